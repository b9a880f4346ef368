/*
 * Attaches uploaded files to an existing clinic dental lab order for a patient. The single
 * operation validates the request headers first for the calling user and then for the patient. It
 * then checks the request body, decrypts the lab order id, and confirms that the patient is active
 * and owns the order. Only after every file passes its checks does it insert each file through a
 * stored procedure. Failures come back in the BaseResponse with Result false and an error code,
 * and any exception is caught and reported as Err10.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Net.Mail;
using System.Data.Entity.Core.Objects;

using System.Net;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Configuration;

using System.Drawing.Imaging;


using WebDAL;


using FenroDor;


namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Returns a response whose Result is true only when both header checks pass, every
        /// validation below passes and every file insert completes; otherwise Errors holds the
        /// reason.
        /// </summary>
        public BaseResponse AddLabWorkOrderFiles(AddLabWorkOrderAttachmentsRequest Request)
        {
            BaseResponse baseResponse = new BaseResponse();
            // This starting value is overwritten straight away by the header validator's outcome.
            baseResponse.Result = true;
            baseResponse.Errors = new List<Error>();

            try
            {
                System.Net.WebHeaderCollection headers = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput result = ValidateHeader(headers);

                // The validator's own error list replaces the empty one, so any errors added later
                // are appended to that list.
                baseResponse.Errors = result.errors;
                baseResponse.Result = result.result;
                if (baseResponse.Result)
                {
                    Int64 UserID = result.userID;
                    string AppID = result.applicationID;
                    Int64 ClinicLabOrderID = 0;

                    // Patient validation runs on the same headers and replaces Errors again, so
                    // the caller check's list is dropped from the response once this line runs.
                    HearderVaidatorOutput patient = (ValidatePatient(headers));
                    baseResponse.Errors = patient.errors;
                    baseResponse.Result = patient.result;
                    if (baseResponse.Result)
                    {
                        Int64 patientUserID = patient.userID;
                        // Stays empty if the caller's user record does not load, and is then
                        // written as both creator and modifier of every attachment.
                        string ModifiedBy = "";

                        #region get the user name

                        // This User instance is reused later to load the patient, so ModifiedBy
                        // must be read from it before that reload.
                        User User = new User();
                        if (User.LoadByPrimaryKey(UserID))
                        {
                            ModifiedBy = User.UserName;
                        }
                        #endregion

                        #region validation
                        if (Request == null)
                        {
                            baseResponse.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err11";
                            error.ErrorMSG = "please Fill the form Data";
                            baseResponse.Errors.Add(error);
                            return baseResponse; ;
                        }

                        if (Request.LabOrderFilesList == null)
                        {
                            baseResponse.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err142";
                            error.ErrorMSG = "please Fill the Lab Order Files List";
                            baseResponse.Errors.Add(error);
                            return baseResponse; ;
                        }
                        // The Trim comparison catches whitespace-only ids, which IsNullOrEmpty
                        // lets through; empty, undecryptable, zero and unknown ids all share the
                        // code Err118.
                        if ((string.IsNullOrEmpty(Request.LabOrderID)) || (Request.LabOrderID.Trim() == ""))
                        {
                            baseResponse.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err118";
                            error.ErrorMSG = "Invalid Clinic LabOrderID.";
                            baseResponse.Errors.Add(error);
                            return baseResponse;
                        }

                        // The lab order id arrives encrypted with the class's key; the decrypted
                        // text must parse as a 64-bit integer, so a text such as "12a" fails here.
                        if (!Int64.TryParse(Encrypt_Decrypt.Decrypt(Request.LabOrderID.Trim(), key), out ClinicLabOrderID))
                        {
                            baseResponse.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err118";
                            error.ErrorMSG = "Invalid ClinicLabOrderID.";
                            baseResponse.Errors.Add(error);
                            return baseResponse;
                        }

                        // A decrypted "0" parses successfully, so zero needs its own rejection.
                        if (ClinicLabOrderID == 0)
                        {
                            baseResponse.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err118";
                            error.ErrorMSG = "Invalid ClinicLabOrderID.";
                            baseResponse.Errors.Add(error);
                            return baseResponse;
                        }

                        // Always true at this point, because every failure above returns early.
                        if (baseResponse.Result)
                        {
                            
                                // Reloads the shared User object with the patient's id: a missing
                                // record gives Err33 and an inactive one gives Err34.
                                if (User.LoadByPrimaryKey(patientUserID))
                                {
                                    if (!User.Active)
                                    {
                                        baseResponse.Result = false;
                                        Error error = new Error();
                                        error.ErrorCode = "Err34";
                                        error.ErrorMSG = "The patient was not active kindly contact your clinic";
                                        baseResponse.Errors.Add(error);
                                        return baseResponse;
                                    }
                                }
                                else
                                {
                                    baseResponse.Result = false;
                                    Error error = new Error();
                                    error.ErrorCode = "Err33";
                                    error.ErrorMSG = "Invalid Patient ID.";
                                    baseResponse.Errors.Add(error);
                                    return baseResponse;
                                }
                            

                            // Takes the first row of the primary-key lookup, or null when no order
                            // has that id.
                            var ClinicLabOrder = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(ClinicLabOrderID).FirstOrDefault();
                            if (ClinicLabOrder != null)
                            {
                                // Compares the order's owner with the patient taken from the
                                // headers, so a request cannot attach files to another patient's
                                // order.
                                if (ClinicLabOrder.PatientUserID != patientUserID)
                                {
                                    baseResponse.Result = false;
                                    Error error = new Error();
                                    error.ErrorCode = "Err143";
                                    error.ErrorMSG = "The LabOrder is not belong to this Patient.";
                                    baseResponse.Errors.Add(error);
                                    return baseResponse;
                                }

                            }
                            else
                            {
                                baseResponse.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err118";
                                error.ErrorMSG = "Invalid ClinicLabOrderID.";
                                baseResponse.Errors.Add(error);
                                return baseResponse;
                            }

                            // The whole list is validated before any insert, so one file with a
                            // missing name, extension or content means no files are stored; an
                            // empty list passes and the call succeeds without inserting anything.
                            foreach (LabOrderFile file in Request.LabOrderFilesList)
                            {
                                if (string.IsNullOrEmpty(file.FileName) || file.FileName.Trim() == "")
                                {
                                    baseResponse.Result = false;
                                    Error error = new Error();
                                    error.ErrorCode = "Err40";
                                    error.ErrorMSG = "Missing File Name.";
                                    baseResponse.Errors.Add(error);
                                    return baseResponse;
                                }

                                if (string.IsNullOrEmpty(file.FileExtension) || file.FileExtension.Trim() == "")
                                {
                                    baseResponse.Result = false;
                                    Error error = new Error();
                                    error.ErrorCode = "Err41";
                                    error.ErrorMSG = "Missing File Extension.";
                                    baseResponse.Errors.Add(error);
                                    return baseResponse;
                                }

                                // Only null content is rejected here; an empty string passes and
                                // decodes to an empty byte array.
                                if (file.FileContentString == null)
                                {
                                    baseResponse.Result = false;
                                    Error error = new Error();
                                    error.ErrorCode = "Err42";
                                    error.ErrorMSG = "Missing File.";
                                    baseResponse.Errors.Add(error);
                                    return baseResponse;
                                }
                            }

                            #endregion

                            if (baseResponse.Result)
                            {
                                // Content that is not valid Base64 only fails when decoded inside
                                // this loop. The FormatException is then reported as Err10, and
                                // any files earlier in the list have already been inserted.
                                foreach (LabOrderFile file in Request.LabOrderFilesList)
                                {
                                    // Output parameter for the id of the new attachment row; its
                                    // value is not read afterwards.
                                    ObjectParameter ID = new ObjectParameter("ID", typeof(Int64));
                                    // Each file is inserted with ModifiedBy and the local
                                    // DateTime.Now in both the created and modified positions, so
                                    // the two timestamps may differ slightly.
                                    _Context.proc_ClinicDentalLabOrderAttachmentsInsert
                                        (ID,
                                        ClinicLabOrderID,
                                        file.FileName,
                                        file.FileExtension,
                                        Convert.FromBase64String(file.FileContentString),
                                        null,
                                        true,
                                        ModifiedBy,
                                        DateTime.Now,
                                        ModifiedBy,
                                        DateTime.Now);
                                }

                                // Set explicitly after the loop, although no step after the
                                // validation checks sets it to false.
                                baseResponse.Result = true;
                            }

                        }
                    }
                }
                // Reached with Result false only when a header or patient validator failed, and
                // with Result true after all inserts finish.
                return baseResponse;
            }
            catch (Exception ex)
            {
                // Any exception, whether from header access, decryption, the database or Base64
                // decoding, ends here and is reported as Err10 with the exception message.
                baseResponse.Result = false;
                Error error = new Error();
                error.ErrorCode = "Err10";
                error.ErrorMSG = ex.Message;
                baseResponse.Errors.Add(error);
                return baseResponse;
            }
        }
    }
}
