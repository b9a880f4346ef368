/*
 * Serves dropdown lists and two reservation actions for a web service. It lists clinic branches
 * and dentists for one clinic, and lookup lists for medicine manufacturers, types, groups,
 * countries, governorates and areas. It also removes an x-ray image from a reservation and
 * confirms a patient's reservation. Every method starts a response with Result true and an empty
 * error list, then sets Result to false and appends coded Error entries as checks fail. The
 * clinic-scoped lists and both actions first run ValidateHeader on the request headers and take
 * over its result and error list; the plain lookup lists skip that step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Web;
using System.Web.Configuration;
using WebDAL;
using WebDAL.Model;
using FenroDor;
using System.Web;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Returns the active branches of the clinic named by the encrypted ClinicID request
        /// header. It does so only after the header check passes, the ID decrypts to a number, and
        /// the clinic exists and is active. Branch IDs are returned encrypted and names as stored.
        /// </summary>
        public GetClinicBranchDDLResponse GetClinicBranch()
        {
            GetClinicBranchDDLResponse Response = new GetClinicBranchDDLResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                // Headers come from the current WebOperationContext, so this works only while
                // serving a web request; outside one, Current is null and the resulting exception
                // is reported as Err10 by the catch block.
                WebHeaderCollection headerCollection = WebOperationContext.Current.IncomingRequest.Headers;
                var Hearderoutput = ValidateHeader(headerCollection);
                // The error list is replaced, not merged, by the list ValidateHeader produced, so
                // every later error in this method is appended after any header errors. When the
                // header check fails, Result is false and every clinic check below is skipped.
                Response.Errors = Hearderoutput.errors;
                Response.Result = Hearderoutput.result;
                if (Response.Result)
                {
                    long ClinicID = 0;
                    // A missing header and a value whose decrypted text is not a long both yield
                    // Err21. For example, an encrypted value whose plaintext is "abc" fails
                    // TryParse, leaving ClinicID at 0 and Result false. If Decrypt itself throws
                    // on a malformed value, the catch block reports Err10 instead.
                    if (!string.IsNullOrEmpty(headerCollection["ClinicID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headerCollection["ClinicID"], key), out ClinicID))
                        {
                            Response.Result = false;
                            var Err = new Error();
                            Err.ErrorCode = "Err21";
                            Err.ErrorMSG = "Invalid Clinic ID.";
                            Response.Errors.Add(Err);
                        }
                    }
                    else
                    {
                        Response.Result = false;
                        var Err = new Error();
                        Err.ErrorCode = "Err21"; // "Invalid Clinic ID";
                        Err.ErrorMSG = "Invalid Clinic ID.";
                        Response.Errors.Add(Err);
                    }
                    if (Response.Result)
                    {
                        Clinic Clinic = new Clinic();
                        // LoadByPrimaryKey reports whether a clinic row was found. An unknown ID
                        // gives Err26 and an inactive clinic gives Err25, and both return at once
                        // with no branch list set.
                        if (Clinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!Clinic.Active)
                            {
                                Response.Result = false;
                                Error Err = new Error();
                                Err.ErrorCode = "Err25";
                                Err.ErrorMSG = "The clinic is not active.";
                                Response.Errors.Add(Err);
                                return Response;
                            }
                        }
                        else
                        {
                            Response.Result = false;
                            Error Err = new Error();
                            Err.ErrorCode = "Err26";
                            Err.ErrorMSG = "Invalid clinic.";
                            Response.Errors.Add(Err);
                            return Response;
                        }
                        if (Response.Result)
                        {
                            // The Where runs over the rows the procedure returns and keeps only
                            // active rows whose ClinicID matches. ToList never yields null, so a
                            // clinic with no active branches produces an empty ClinicBranchList
                            // rather than a missing one.
                            var ClinicBranchList = _Context.proc_ClinicBranchLoadAll().Where(x => x.Active && x.ClinicID == ClinicID).ToList();
                            if (ClinicBranchList != null)
                            {
                                Response.ClinicBranchList = new List<ClinicBranchDDL>();
                                foreach (var item in ClinicBranchList)
                                {
                                    var ClinicBranch = new ClinicBranchDDL();
                                    // Each branch ID is encrypted with the same key field used to
                                    // decrypt incoming IDs, so returned IDs have the same form as
                                    // the ClinicID header the client sent.
                                    ClinicBranch.ID = Encrypt_Decrypt.Encrypt(item.ID.ToString(), key);
                                    ClinicBranch.BranchName = item.Name;
                                    Response.ClinicBranchList.Add(ClinicBranch);
                                }
                            }
                        }
                    }
                }
                return Response;
            }
            catch (Exception ex)
            {
                // Err10 carries the raw exception message. Any errors already appended, including
                // header errors, stay in the list ahead of it, and Result is forced to false.
                Response.Result = false;
                Error Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                Response.Errors.Add(Err);
                return Response;
            }
        }

        /// <summary>
        /// Runs the same header and clinic checks as GetClinicBranch. It then lists the distinct
        /// users that have an active user-role row with role ID 3 for that clinic, each with an
        /// encrypted ID, a name and, when a photo exists, an image URL.
        /// </summary>
        public GetClinicDentistDDLResponse GetClinicDentist()
        {
            GetClinicDentistDDLResponse Response = new GetClinicDentistDDLResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headerCollection = WebOperationContext.Current.IncomingRequest.Headers;
                var Hearderoutput = ValidateHeader(headerCollection);
                Response.Errors = Hearderoutput.errors;
                Response.Result = Hearderoutput.result;
                if (Response.Result)
                {
                    long ClinicID = 0;
                    if (!string.IsNullOrEmpty(headerCollection["ClinicID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headerCollection["ClinicID"], key), out ClinicID))
                        {
                            Response.Result = false;
                            var Err = new Error();
                            Err.ErrorCode = "Err21";
                            Err.ErrorMSG = "Invalid Clinic ID.";
                            Response.Errors.Add(Err);
                        }
                    }
                    else
                    {
                        Response.Result = false;
                        var Err = new Error();
                        Err.ErrorCode = "Err21"; // "Invalid Clinic ID";
                        Err.ErrorMSG = "Invalid Clinic ID.";
                        Response.Errors.Add(Err);
                    }
                    if (Response.Result)
                    {
                        Clinic Clinic = new Clinic();
                        if (Clinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!Clinic.Active)
                            {
                                Response.Result = false;
                                Error Err = new Error();
                                Err.ErrorCode = "Err25";
                                Err.ErrorMSG = "The clinic is not active.";
                                Response.Errors.Add(Err);
                                return Response;
                            }
                        }
                        else
                        {
                            Response.Result = false;
                            Error Err = new Error();
                            Err.ErrorCode = "Err26";
                            Err.ErrorMSG = "Invalid clinic.";
                            Response.Errors.Add(Err);
                            return Response;
                        }
                        if (Response.Result)
                        {
                            // Only the UserID values are kept and Distinct removes repeats, so a
                            // user who matches on two rows for this clinic appears once in the
                            // list.
                            var ClinicDentistList = _Context.proc_UserRoleLoadAll().Where(x => x.Active && x.ClinicID == ClinicID && x.RoleID == 3).Select(x => x.UserID).Distinct().ToList();
                            if (ClinicDentistList != null)
                            {
                                Response.ClinicDentistList = new List<ClinicDentistDDL>();
                                foreach (var item in ClinicDentistList)
                                {
                                    var ClinicBranch = new ClinicDentistDDL();
                                    ClinicBranch.ID = Encrypt_Decrypt.Encrypt(item.ToString(), key);
                                    // Name and photo are fetched separately for each user through
                                    // Common. The GetUserPhoto result is only tested against null;
                                    // its value is not copied into the response.
                                    ClinicBranch.DentistName =Common.GetUserName(item);
                                    if(Common.GetUserPhoto(item)!=null)
                                    {
                                        // The URL joins the baseURL app setting, the
                                        // ShowImage.ashx handler path, the encrypted user ID and
                                        // type=photo. The ID is URL-encoded so characters that are
                                        // reserved in a query string survive. If baseURL is absent
                                        // from configuration, calling ToString on null throws and
                                        // the whole call reports Err10.
                                        ClinicBranch.DentistImageURL = WebConfigurationManager.AppSettings["baseURL"].ToString() + "/ShowImage.ashx?ImageID=" + System.Web.HttpUtility.UrlEncode(Encrypt_Decrypt.Encrypt(item.ToString(), key)) + "&type=photo";
                                    }
                                    Response.ClinicDentistList.Add(ClinicBranch);
                                }
                            }
                        }
                    }
                }
                return Response;
            }
            catch (Exception ex)
            {
                Response.Result = false;
                Error Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                Response.Errors.Add(Err);
                return Response;
            }
        }

        /// <summary>
        /// Returns every active medicine manufacturer as an ID and name pair, with the name taken
        /// from the Manufacturer column. No header validation runs and IDs are returned as plain
        /// numbers, not encrypted.
        /// </summary>
        public DataDDLResponse GetMedicineManufacturer()
        {
            DataDDLResponse response = new DataDDLResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                if (response.Result)
                {
                    // Data is set to an empty list before loading, so a caller sees an empty list
                    // rather than null when no row is active. If the load or loop throws, Data
                    // keeps whatever was added before the failure, alongside Err10.
                    response.Data = new List<DDLData>();
                    var Medicine = _Context.proc_MedicineManufacturerLoadAll().Where(x => x.Active).ToList();
                    foreach (var item in Medicine)
                    {
                        response.Data.Add(new DDLData() { ID = item.ID, Name = item.Manufacturer });
                    }
                }

                return response;
            }
            catch (Exception ex)
            {
                response.Result = false;
                var Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                response.Errors.Add(Err);
                return response;
            }
        }

        /// <summary>
        /// Same shape as GetMedicineManufacturer, mapping each active medicine type's Type column
        /// into the Name of its dropdown item.
        /// </summary>
        public DataDDLResponse GetMedicineType()
        {
            DataDDLResponse response = new DataDDLResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                if (response.Result)
                {
                    response.Data = new List<DDLData>();
                    var Medicine = _Context.proc_MedicineTypeLoadAll().Where(x => x.Active).ToList();
                    foreach (var item in Medicine)
                    {
                        response.Data.Add(new DDLData() { ID = item.ID, Name = item.Type });
                    }
                }

                return response;
            }
            catch (Exception ex)
            {
                response.Result = false;
                var Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                response.Errors.Add(Err);
                return response;
            }
        }

        /// <summary>
        /// Same shape again, here using each active medicine group's Name column.
        /// </summary>
        public DataDDLResponse GetMedicineGroup()
        {
            DataDDLResponse response = new DataDDLResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                if (response.Result)
                {
                    response.Data = new List<DDLData>();
                    var Medicine = _Context.proc_MedicineGroupLoadAll().Where(x => x.Active).ToList();
                    foreach (var item in Medicine)
                    {
                        response.Data.Add(new DDLData() { ID = item.ID, Name = item.Name });
                    }
                }

                return response;
            }
            catch (Exception ex)
            {
                response.Result = false;
                var Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                response.Errors.Add(Err);
                return response;
            }
        }

        /// <summary>
        /// Lists active countries with plain numeric IDs. GetCity accepts one of these IDs back,
        /// unencrypted, in its CountryID header.
        /// </summary>
        public DataDDLResponse GetCountry()
        {
            DataDDLResponse response = new DataDDLResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                if (response.Result)
                {
                    response.Data = new List<DDLData>();
                    var Countries = _Context.proc_CountryLoadAll().Where(x => x.Active).ToList();
                    foreach (var item in Countries)
                    {
                        response.Data.Add(new DDLData() { ID = item.ID, Name = item.Name });
                    }
                }

                return response;
            }
            catch (Exception ex)
            {
                response.Result = false;
                var Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                response.Errors.Add(Err);
                return response;
            }
        }

        /// <summary>
        /// Lists active governorates, optionally narrowed to one country by a plain integer
        /// CountryID header. No ValidateHeader call is made here.
        /// </summary>
        public DataDDLResponse GetCity()
        {
            DataDDLResponse response = new DataDDLResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headerCollection = WebOperationContext.Current.IncomingRequest.Headers;
                if (response.Result)
                {
                    int CountryID = 0;
                    // An absent or empty header means no filter. A present value must parse as an
                    // int, or the call stops with Err-P78. A header of "0" parses but leaves
                    // CountryID at 0, which also means no filter. A number that matches no
                    // governorate's CountryID parses and yields an empty list.
                    if (!string.IsNullOrEmpty(headerCollection["CountryID"]) && !int.TryParse(headerCollection["CountryID"], out CountryID))
                    {
                        response.Result = false;
                        Error Err = new Error();
                        Err.ErrorCode = "Err-P78";
                        Err.ErrorMSG = "Invalid CountryID.";
                        response.Errors.Add(Err);
                        return response;
                    }
                    response.Data = new List<DDLData>();
                    var Cities = _Context.proc_GovernorateLoadAll().Where(x => x.Active).ToList();
                    // Filtering happens after the active rows are loaded and only for a non-zero
                    // CountryID. For example, CountryID 5 keeps only governorates whose CountryID
                    // is 5.
                    if (CountryID != 0)
                    {
                        Cities = Cities.Where(x => x.CountryID == CountryID).ToList();
                    }
                    foreach (var item in Cities)
                    {
                        response.Data.Add(new DDLData() { ID = item.ID, Name = item.Name });
                    }
                }

                return response;
            }
            catch (Exception ex)
            {
                response.Result = false;
                var Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                response.Errors.Add(Err);
                return response;
            }
        }

        /// <summary>
        /// Mirrors GetCity one level down: it returns active areas, optionally narrowed by a plain
        /// integer GovernorateID header that takes the IDs GetCity returns.
        /// </summary>
        public DataDDLResponse GetArea()
        {
            DataDDLResponse response = new DataDDLResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headerCollection = WebOperationContext.Current.IncomingRequest.Headers;
                if (response.Result)
                {
                    int GovID = 0;
                    // A non-numeric GovernorateID gives Err-P79 and returns at once. An empty
                    // header or a value of 0 returns all active areas.
                    if (!string.IsNullOrEmpty(headerCollection["GovernorateID"]) && !int.TryParse(headerCollection["GovernorateID"], out GovID))
                    {
                        response.Result = false;
                        Error Err = new Error();
                        Err.ErrorCode = "Err-P79";
                        Err.ErrorMSG = "Invalid GovernorateID.";
                        response.Errors.Add(Err);
                        return response;
                    }
                    response.Data = new List<DDLData>();
                    var Areas = _Context.proc_AreaLoadAll().Where(x => x.Active).ToList();
                    if (GovID != 0)
                    {
                        Areas = Areas.Where(x => x.GovernorateID == GovID).ToList();
                    }
                    foreach (var item in Areas)
                    {
                        response.Data.Add(new DDLData() { ID = item.ID, Name = item.Name });
                    }
                }

                return response;
            }
            catch (Exception ex)
            {
                response.Result = false;
                var Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                response.Errors.Add(Err);
                return response;
            }
        }

        /// <summary>
        /// Deletes one reservation x-ray image record. Both encrypted request IDs must decrypt to
        /// non-zero numbers, and the stored image must be linked to the given reservation.
        /// </summary>
        public BaseResponse RemoveReservationImageXray(RemoveReservationImageRequest Request)
        {
            BaseResponse Response = new BaseResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headerCollection = WebOperationContext.Current.IncomingRequest.Headers;
                var Hearderoutput = ValidateHeader(headerCollection);
                Response.Errors = Hearderoutput.errors;
                Response.Result = Hearderoutput.result;
                if (Response.Result)
                {
                    // Both IDs are validated before either is used. A request with a bad image ID
                    // and a missing reservation ID therefore gets Err148 and Err43 together in one
                    // response.
                    long ImageID = 0;
                    long ReservationID = 0;
                    if (!string.IsNullOrEmpty(Request.ImageID))
                    {
                        // The ImageID == 0 test rejects an encrypted zero even though it parses,
                        // so a zero image ID never reaches the database lookup.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.ImageID, key), out ImageID) || ImageID==0)
                        {
                            Response.Result = false;
                            var Err = new Error();
                            Err.ErrorCode = "Err148";
                            Err.ErrorMSG = "Invalid Image ID.";
                            Response.Errors.Add(Err);
                        }
                    }
                    else
                    {
                        Response.Result = false;
                        var Err = new Error();
                        Err.ErrorCode = "Err148";
                        Err.ErrorMSG = "Invalid Image ID.";
                        Response.Errors.Add(Err);
                    }

                    // A missing reservation ID is reported as Err43. A reservation ID that is
                    // present but does not decrypt to a non-zero long is reported as Err35, so the
                    // two cases carry different codes.
                    if (!string.IsNullOrEmpty(Request.ReservationID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.ReservationID, key), out ReservationID) || ReservationID==0)
                        {
                            Response.Result = false;
                            var Err = new Error();
                            Err.ErrorCode = "Err35";
                            Err.ErrorMSG = "Invalid Reservation ID.";
                            Response.Errors.Add(Err);
                        }
                    }
                    else
                    {
                        Response.Result = false;
                        var Err = new Error();
                        Err.ErrorCode = "Err43";
                        Err.ErrorMSG = "Missing Reservation.";
                        Response.Errors.Add(Err);
                    }
                    if (Response.Result)
                    {
                        // FirstOrDefault turns an empty procedure result into null, which is
                        // reported as Err148, the same code used for a malformed image ID.
                        var Image = _Context.proc_ClinicBranchReservatinXrayUserFilesLoadByPrimaryKey(ImageID).FirstOrDefault();
                        if (Image != null)
                        {
                            if (Image.ClinicBranchReservationID != null)
                            {
                                // Ownership check: the image's stored reservation ID must equal
                                // the decrypted request value. Otherwise Err149 is returned and
                                // the delete procedure is never called.
                                if (Image.ClinicBranchReservationID != ReservationID)
                                {
                                    Response.Result = false;
                                    var Err = new Error();
                                    Err.ErrorCode = "Err149";
                                    Err.ErrorMSG = "This Image not belong to this Reservation ID.";
                                    Response.Errors.Add(Err);
                                    return Response;
                                }
                                else
                                {
                                    // The delete procedure's return value is compared with zero,
                                    // and a positive value ends the call with Result true.
                                    if(_Context.proc_ClinicBranchReservatinXrayUserFilesDelete(ImageID)> 0)
                                    {
                                        Response.Result = true;
                                        return Response;
                                    }
                                }
                            }
                        }
                        else
                        {
                            Response.Result = false;
                            var Err = new Error();
                            Err.ErrorCode = "Err148";
                            Err.ErrorMSG = "Invalid Image ID.";
                            Response.Errors.Add(Err);
                            return Response;
                        }
                    }
                }
                return Response;
            }
            catch (Exception ex)
            {
                Response.Result = false;
                Error Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                Response.Errors.Add(Err);
                return Response;
            }
        }

        /// <summary>
        /// Marks a reservation as confirmed after several checks pass. The header must validate,
        /// the patient must exist and be active, and the reservation must exist, belong to that
        /// patient and not already be confirmed.
        /// </summary>
        public BaseResponse ConfirmPatientReservation(FeaturesPatientReservationRequest Request)
        {
            BaseResponse Response = new BaseResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headerCollection = WebOperationContext.Current.IncomingRequest.Headers;
                var Hearderoutput = ValidateHeader(headerCollection);
                Response.Errors = Hearderoutput.errors;
                Response.Result = Hearderoutput.result;
                if (Response.Result)
                {
                    // The userID from the header result is used only to look up the user name
                    // passed to the confirm update. It is separate from the patient ID carried in
                    // the request body.
                    var userID = Hearderoutput.userID;
                    long PatientID = 0;
                    long ReservationID = 0;
                    // Patient and reservation IDs are both checked before anything returns, so one
                    // response can list Err33 and Err43 together. A value that decrypts to zero
                    // counts as invalid, the same as a parse failure.
                    if (!string.IsNullOrEmpty(Request.PatientUserID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PatientID) || PatientID==0)
                        {
                            Response.Result = false;
                            var Err = new Error();
                            Err.ErrorCode = "Err33";
                            Err.ErrorMSG = "Invalid Patient ID.";
                            Response.Errors.Add(Err);
                        }
                    }
                    else
                    {
                        Response.Result = false;
                        var Err = new Error();
                        Err.ErrorCode = "Err33";
                        Err.ErrorMSG = "Invalid Patient ID.";
                        Response.Errors.Add(Err);
                    }
                    if (!string.IsNullOrEmpty(Request.ReservationID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.ReservationID, key), out ReservationID) || ReservationID==0)
                        {
                            Response.Result = false;
                            var Err = new Error();
                            Err.ErrorCode = "Err35";
                            Err.ErrorMSG = "Invalid Reservation ID.";
                            Response.Errors.Add(Err);
                        }
                    }
                    else
                    {
                        Response.Result = false;
                        var Err = new Error();
                        Err.ErrorCode = "Err43";
                        Err.ErrorMSG = "Missing Reservation.";
                        Response.Errors.Add(Err);
                    }
                    if (Response.Result)
                    {
                        // The patient must exist (otherwise Err33) and be active (otherwise Err34)
                        // before the reservation is loaded.
                        var Patient = _Context.proc_UserLoadByPrimaryKey(PatientID).FirstOrDefault();
                        if (Patient != null)
                        {
                            if (!Patient.Active)
                            {
                                Response.Result = false;
                                var Err = new Error();
                                Err.ErrorCode = "Err34";
                                Err.ErrorMSG = "The patient was not active kindly contact your clinic";
                                Response.Errors.Add(Err);
                                return Response;
                            }
                        }
                        else
                        {
                            Response.Result = false;
                            var Err = new Error();
                            Err.ErrorCode = "Err33";
                            Err.ErrorMSG = "Invalid Patient ID.";
                            Response.Errors.Add(Err);
                            return Response;
                        }
                        var Reservation = _Context.proc_ClinicBranchReservationLoadByPrimaryKey(ReservationID).FirstOrDefault();
                        if (Reservation != null)
                        {
                            // Reservation.UserID must equal the patient ID. A real reservation
                            // sent with another patient's ID fails with Err57 and is not
                            // confirmed.
                            if (Reservation.UserID != PatientID)
                            {
                                Response.Result = false;
                                var Err = new Error();
                                Err.ErrorCode = "Err57";
                                Err.ErrorMSG = "The Reservation is not belong to this patient.";
                                Response.Errors.Add(Err);
                                return Response;
                            }
                            // Err150 stops a second confirmation, so the update is not called
                            // again for a reservation whose Confirmed flag is already set.
                            if (Reservation.Confirmed)
                            {
                                Response.Result = false;
                                var Err = new Error();
                                Err.ErrorCode = "Err150";
                                Err.ErrorMSG = "This Reservation is already Confirmed";
                                Response.Errors.Add(Err);
                                return Response;
                            }
                            // When the header result's userID is 0, an empty string is passed as
                            // the user name and GetUserName is not called.
                            string userName = "";
                            if (userID != 0)
                                userName = Common.GetUserName(userID);
                            // The update receives the reservation ID, the current local time
                            // twice, true and the user name. A positive return keeps Result true.
                            if (_Context.Myproc_ClinicBranchReservationUpdate_Confirmed(ReservationID, DateTime.Now, true, DateTime.Now ,userName ) > 0)
                            {
                                Response.Result = true;
                            }
                        }
                        else
                        {
                            // A reservation ID that decrypts cleanly but matches no row is
                            // reported as Err35, the same code used for a value that fails to
                            // decrypt.
                            Response.Result = false;
                            var Err = new Error();
                            Err.ErrorCode = "Err35";
                            Err.ErrorMSG = "Invalid Reservation ID.";
                            Response.Errors.Add(Err);
                            return Response;
                        }
                    }
                }
                return Response;
            }
            catch (Exception ex)
            {
                // As in the other methods, the exception message goes out as Err10 after any
                // errors already collected, including header and validation errors.
                Response.Result = false;
                Error Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                Response.Errors.Add(Err);
                return Response;
            }
        }
    }
}
