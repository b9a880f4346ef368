/*
 * Serves a stored image by id: ProcessRequest decrypts the ImageID query value into a record id,
 * ShowImageData uses the Type value to choose which record's bytes to wrap in a stream, and
 * ProcessRequest copies that stream to the response. Each handler instance holds its own data
 * context, which only the LabOrder case uses.
 */
using System;
using System.Linq;
using System.Web;
using WebDAL.Model;
using FenroDor;
using System.IO;

namespace FenroDor
{
    public class ShowImage : IHttpHandler
    {
        WebDAL.Model.VDent_DBEntities _Context = new WebDAL.Model.VDent_DBEntities();

        public void ProcessRequest(HttpContext context)
        {
            // Stays 0 when ImageID is absent, so the body below is skipped and the response is
            // empty.
            long ItemID = 0;
            if (context.Request.QueryString["ImageID"] != null)
                ItemID = long.Parse(Encrypt_Decrypt.Decrypt(context.Request.QueryString["ImageID"], key));
            if (ItemID > 0 && context.Request.QueryString["Type"] != null)
            {
                byte[] data = new byte[4096];
                // Set before the lookup, and set to JPEG whatever format the stored bytes are in.
                context.Response.ContentType = "image/jpeg";
                Stream img = ShowImageData(ItemID, context.Request.QueryString["Type"]);
                // No record or no bytes leaves a response with headers and no body.
                if (img == null)
                    return;
                // Read returns 0 at the end of the stream, which ends the loop; 10000 bytes go out
                // as 4096, 4096 and 1808.
                int i = img.Read(data, 0, 4096);
                while (i > 0)
                {
                    context.Response.OutputStream.Write(data, 0, i);
                    i = img.Read(data, 0, 4096);
                }
            }
        }

        /// <summary>
        /// Type is matched case-sensitively; an unknown type or an id with no record reaches the
        /// final return with img still null.
        /// </summary>
        public Stream ShowImageData(long ItemID, string type)
        {
            MemoryStream img = null;
            if (type == "xray")
            {
                ClinicBranchReservatinXrayUserFiles xray = new ClinicBranchReservatinXrayUserFiles();
                if (xray.LoadByPrimaryKey(ItemID))
                {
                    img = new MemoryStream(xray.FileContent);
                    return img;
                }
            }
            if (type == "icon")
            {
                Clinic clinic = new Clinic();
                if (clinic.LoadByPrimaryKey(ItemID))
                {
                    if (clinic.Logo != null)
                    {
                        img = new MemoryStream(clinic.Logo);
                        return img;
                    }
                    else
                        return null;
                }
            }
            if (type == "photo")
            {
                User user = new User();
                if (user.LoadByPrimaryKey(ItemID))
                {
                    if (user.Photo != null)
                    {
                        img = new MemoryStream(user.Photo);
                        return img;
                    }
                    else
                        return null;
                }
            }
            if (type == "LabOrder")
            {
                var Attachments = _Context.proc_ClinicDentalLabOrderAttachmentsLoadByPrimaryKey(ItemID).FirstOrDefault();
                if (Attachments != null)
                {
                    if (Attachments.FileContent != null)
                    {
                        img = new MemoryStream(Attachments.FileContent);
                        return img;
                    }
                    else
                        return null;
                }
            }

            return img;
        }
        #region Fields

        /// <summary>
        /// False makes ASP.NET create a new handler, and so a new context, for each request.
        /// </summary>
        public bool IsReusable
        {
            get { return false; }
        }

        /// <summary>
        /// Used to decrypt ImageID, so the id must have been encrypted with this same key.
        /// </summary>
        private static string key = "ENCRYPTION_KEY_PLACEHOLDER";

        #endregion

    }
}
