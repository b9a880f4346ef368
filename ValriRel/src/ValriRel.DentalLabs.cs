/*
 * Serves two lookup calls for dental-lab ordering on the ValriRel service class: one lists the
 * active order categories under a parent category, and one lists the active dental labs linked to
 * a clinic. Both take the same path: check the incoming web request headers with ValidateHeader,
 * decrypt the caller's ID with the shared key, filter a stored-procedure result in memory, and
 * return each row's ID encrypted again with that key. Failures come back through Result and Errors
 * rather than as thrown exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;

using FenroDor;
using WebDAL;
using WebDAL.Model;
using System.Net.Http;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Returns drop-down entries for the active child categories of the encrypted parent
        /// category named in the request.
        /// </summary>
        public DentalOrderDataDDLResponse GetDentalOrderCategory(GetDentalOrderParentCategoryRequest Request)
        {
            DentalOrderDataDDLResponse Response = new DentalOrderDataDDLResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();

            try
            {
                var header = WebOperationContext.Current.IncomingRequest.Headers;

                // The validator's error list and result replace the initial ones, so header errors
                // reach the caller and later errors are added to that same list.
                var Validate = ValidateHeader(header);
                Response.Errors = Validate.errors;
                Response.Result = Validate.result;
                
               if(Response.Result == true)
                {
                    int rel_ParentCategoryID = 0;
                    if (!string.IsNullOrEmpty(Request.ParentCategoryID))
                    {
                        // The ID must decrypt to a nonzero integer; text that fails to parse, or
                        // parses to 0, gets the same message as a missing ID.
                        if (!int.TryParse(Encrypt_Decrypt.Decrypt(Request.ParentCategoryID, key), out rel_ParentCategoryID) || rel_ParentCategoryID == 0)
                        {
                            Response.Result = false;
                            Response.Errors.Add(new Error { ErrorCode = "Err", ErrorMSG = "Invalid Parent Category ID." });
                        }
                    }
                    else
                    {
                        Response.Result = false;
                        Response.Errors.Add(new Error { ErrorCode = "Err", ErrorMSG = "Invalid Parent Category ID." });
                    }

                    Response.Data = new List<DentalOrderDDLData>();
                    // The procedure loads every category and the filter runs in memory, keeping
                    // only rows under this parent that are marked active.
                    List<proc_DentalLabOrderCategoryLoadAll_Result> GetData = _Context.proc_DentalLabOrderCategoryLoadAll().Where(x => x.ParentOrderCategoryID == rel_ParentCategoryID && x.IsActive == true).ToList();
                    foreach (var dt in GetData)
                    {
                        // Outgoing IDs are encrypted with the same key used to decrypt incoming
                        // ones, so a client can send an entry's ID back as a later
                        // ParentCategoryID.
                        Response.Data.Add(new DentalOrderDDLData { ID = Encrypt_Decrypt.Encrypt(dt.ID.ToString(), key), Name = dt.Category });
                    }
                }
                return Response;

            }
            catch (Exception ex)
            {
                // Any exception, including one from decryption or the database call, becomes a
                // failed response with code Err10 and the exception's message instead of leaving
                // the service.
                Response.Result = false;
                Response.Errors.Add(new Error { ErrorCode = "Err10", ErrorMSG = ex.Message });
                return Response;
            }
        }

        /// <summary>
        /// Returns the active dental labs linked to the encrypted clinic ID, each with a display
        /// name and an evaluation taken from Common.
        /// </summary>
        public DentalLabDDLResponse GetClinicDentalLabs(GetClinicDentalLabRequest Request)
        {
            DentalLabDDLResponse Response = new DentalLabDDLResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();

            try
            {
                var header = WebOperationContext.Current.IncomingRequest.Headers;

                var Validate = ValidateHeader(header);
                Response.Errors = Validate.errors;
                Response.Result = Validate.result;

                if (Response.Result == true)
                {
                    long rel_ClinicID = 0;
                    if (!string.IsNullOrEmpty(Request.ClinicID))
                    {
                        // Clinic IDs parse as long; a value that fails to parse, or parses to 0,
                        // gives error Err21.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out rel_ClinicID) || rel_ClinicID == 0)
                        {
                            Response.Result = false;
                            Response.Errors.Add(new Error { ErrorCode = "Err21", ErrorMSG = "Invalid ClinicID." });
                        }
                    }
                    else
                    {
                        Response.Result = false;
                        Response.Errors.Add(new Error { ErrorCode = "Err21", ErrorMSG = "Invalid ClinicID." });
                    }

                    Response.Data = new List<ClinicDentalLabsDDLData>();
                    List<proc_ClinicDentalLabLoadAll_Result> GetData = _Context.proc_ClinicDentalLabLoadAll().Where(x => x.ClinicID == rel_ClinicID && x.IsActive == true).ToList();
                    foreach (var dt in GetData)
                    {
                        // Name and evaluation come from separate Common calls made for each lab
                        // row.
                        Response.Data.Add(new ClinicDentalLabsDDLData { ID = Encrypt_Decrypt.Encrypt(dt.DentalLabID.ToString(), key), Name = Common.GetDentalLabForDDL(dt.DentalLabID), Evaluation = Common.GetDentalEvaluation(dt.DentalLabID) });
                    }
                }
                return Response;
            }
            catch (Exception ex)
            {
                Response.Result = false;
                Response.Errors.Add(new Error { ErrorCode = "Err10", ErrorMSG = ex.Message });
                return Response;
            }
        }
    }
}
