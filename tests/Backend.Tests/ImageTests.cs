/*
 * Checks the reservation image calls of the service end to end. Each test gets a new instance, so
 * the constructor inserts a fresh patient and reservation and builds headers that carry the
 * encrypted patient ID. Images are added through AddReservationImage or through
 * AddPartReservationImage in parts. They are then checked in two ways: directly in the files
 * table, or through the gallery calls and the ShowImage.ashx URLs they return. ShowImage is also
 * checked for clinic logos, user photos and lab order attachments that are inserted straight into
 * their tables.
 */
using System;
using System.Linq;
using ValriRel;
using Xunit;

namespace Backend.Tests
{
    // Reservation images (whole and in parts), the gallery, their removal, and the ShowImage.ashx handler.
    public class ImageTests
    {
        private readonly Caller caller = new Caller();
        private readonly long patient, reservation;
        private readonly string[] headers;

        public ImageTests()
        {
            patient = Db.Insert("User", "UserName", "patient" + caller.ApplicationID, "Active", true);
            reservation = Db.Insert("ClinicBranchReservation", "ClinicID", caller.ClinicID, "ClinincBranchID", caller.BranchID, "UserID", patient);
            // Headers is a flat array of name and value pairs; the gallery calls append
            // ReservationID or ImageID to it as two more entries.
            headers = caller.Headers("PatientID", Service.Encrypt(patient));
        }

        // A small JPEG: start and end markers around bytes of its own (the service stores the bytes, it does not decode them).
        private static byte[] Jpeg()
        {
            return new byte[] { 0xFF, 0xD8, 0xFF, 0xE0 }.Concat(Guid.NewGuid().ToByteArray()).Concat(new byte[] { 0xFF, 0xD9 }).ToArray();
        }

        private AddImageRequest Request(byte[] content)
        {
            // A null content leaves FilecontentString null, and the error checks use this to
            // trigger Err42.
            return new AddImageRequest { FileName = "tooth", FileExtension = "jpg", ReservtionID = Service.Encrypt(reservation),
                FilecontentString = content == null ? null : Convert.ToBase64String(content) };
        }

        private long AddImage(byte[] content)
        {
            Assert.True(Service.Call<BaseResponse>("AddReservationImage", Request(content), headers).Result);
            // The new row's ID is taken as the highest ID stored for this patient, which is the
            // image just added because every test has its own patient.
            return Convert.ToInt64(Db.Scalar("SELECT max(\"ID\") FROM \"ClinicBranchReservatinXrayUserFiles\" WHERE \"UserID\" = @p0", patient));
        }

        private GetGalaryResponse Gallery()
        {
            return Service.Call<GetGalaryResponse>("GetGallery", null, headers.Concat(new[] { "ReservationID", Service.Encrypt(reservation) }).ToArray());
        }

        [Fact]
        public void AddReservationImageStoresTheImage()
        {
            byte[] jpeg = Jpeg();
            long id = AddImage(jpeg);
            Assert.Equal(jpeg, (byte[])Db.Scalar("SELECT \"FileContent\" FROM \"ClinicBranchReservatinXrayUserFiles\" WHERE \"ID\" = @p0", id));

            // A request with no content fails with exactly one error, Err42.
            Assert.Equal("Err42", Service.Call<BaseResponse>("AddReservationImage", Request(null), headers).Errors.Single().ErrorCode);
        }

        [Fact]
        public void AddPartReservationImageAppendsThePartsInOrder()
        {
            byte[] jpeg = Jpeg();
            // The first part carries no FileID or Index; the response returns the new FileID and
            // asks for index 1 next.
            AddImageRequest first = Request(jpeg.Take(10).ToArray());
            AddImageResponse started = Service.Call<AddImageResponse>("AddPartReservationImage", first, headers);
            Assert.True(started.Result);
            Assert.Equal(1, started.NextIndex);

            AddImageRequest last = Request(jpeg.Skip(10).ToArray());
            last.FileID = started.FileID;
            last.Index = 1;
            // Complete on the last part ends the upload, and NextIndex -1 signals that no more
            // parts are expected. The stored content must equal the two parts joined in order: the
            // first 10 bytes, then the rest.
            last.Complete = true;
            AddImageResponse finished = Service.Call<AddImageResponse>("AddPartReservationImage", last, headers);
            Assert.True(finished.Result);
            Assert.Equal(-1, finished.NextIndex);
            Assert.Equal(started.FileID, finished.FileID);
            Assert.Equal(jpeg, (byte[])Db.Scalar("SELECT \"FileContent\" FROM \"ClinicBranchReservatinXrayUserFiles\" WHERE \"UserID\" = @p0", patient));

            Assert.Equal("Err42", Service.Call<AddImageResponse>("AddPartReservationImage", Request(null), headers).Errors.Single().ErrorCode);
        }

        [Fact]
        public void GetGalleryListsTheImageAndItsURLGivesTheBytes()
        {
            byte[] jpeg = Jpeg();
            long id = AddImage(jpeg);

            Galary image = Assert.Single(Gallery().Data);
            Assert.Equal(Service.Encrypt(id), image.ImageID);
            Assert.Equal("tooth", image.FileName);
            // The gallery entry does not carry the bytes; it carries an encrypted ID and a
            // ShowImage.ashx URL, and fetching that URL returns the stored bytes.
            Assert.StartsWith(Service.BaseURL + "/ShowImage.ashx?", image.ImageURL);
            Assert.Equal(jpeg, Service.Get(image.ImageURL));
        }

        [Fact]
        public void GetGalleryImageReturnsTheBytes()
        {
            byte[] jpeg = Jpeg();
            long id = AddImage(jpeg);

            GetGalaryResponse response = Service.Call<GetGalaryResponse>("GetGalleryImage", null, headers.Concat(new[] { "ImageID", Service.Encrypt(id) }).ToArray());
            Assert.True(response.Result);
            Assert.Equal(jpeg, Assert.Single(response.Data).FileContent);
        }

        [Fact]
        public void RemoveReservationImageXrayRemovesItFromTheGallery()
        {
            long id = AddImage(Jpeg());
            Assert.Single(Gallery().Data);
            RemoveReservationImageRequest request = new RemoveReservationImageRequest { ImageID = Service.Encrypt(id), ReservationID = Service.Encrypt(reservation) };
            // The removal call is sent with the caller's plain headers, without the patient
            // header. Once the only image is gone, the gallery returns null Data rather than an
            // empty list.
            Assert.True(Service.Call<BaseResponse>("RemoveReservationImageXray", request, caller.Headers()).Result);
            Assert.Null(Gallery().Data);
        }

        [Fact]
        public void ShowImageReturnsLogoPhotoAndLabOrderAttachment()
        {
            byte[] logo = Jpeg(), photo = Jpeg(), attachment = Jpeg();
            // The type query parameter selects the source: "icon" reads the clinic's Logo, "photo"
            // the user's Photo, and "LabOrder" an attachment's FileContent.
            long clinic = Db.Insert("Clinic", "Name", "Clinic", "Active", true, "Logo", logo);
            long user = Db.Insert("User", "UserName", "photo" + caller.ApplicationID, "Active", true, "Photo", photo);
            long file = Db.Insert("ClinicDentalLabOrderAttachments", "OrderID", 1L, "FileContent", attachment, "Active", true,
                "CreationDate", DateTime.Now, "ModifiedDate", DateTime.Now);

            Assert.Equal(logo, Service.Get(Url(clinic, "icon")));
            Assert.Equal(photo, Service.Get(Url(user, "photo")));
            Assert.Equal(attachment, Service.Get(Url(file, "LabOrder")));
        }

        private static string Url(long id, string type)
        {
            // The encrypted ID is escaped so that characters with a meaning in a query string
            // reach the handler unchanged.
            return Service.BaseURL + "/ShowImage.ashx?ImageID=" + Uri.EscapeDataString(Service.Encrypt(id)) + "&type=" + type;
        }
    }
}
