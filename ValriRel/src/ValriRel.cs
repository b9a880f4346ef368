/*
 * WCF web operations that reset a patient's logged-in state on a clinic reservation, issue an
 * encrypted time-based validation key, and rewrite the caller's current application record with a
 * requested application ID. Each operation starts from a success response with an empty error list
 * and reads the request headers from WebOperationContext. Two of them pass those headers to
 * ValidateHeader and take its result, error list, user ID and application ID from the output. IDs
 * sent by clients are decrypted with the shared static key and checked through stored procedures
 * on _Context. Any exception becomes an Err10 error carrying the exception message.
 */
namespace ValriRel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.ServiceModel.Web;
    using WebDAL;
    using WebDAL.Model;
    using FenroDor;

    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// One entity context per service instance. ResetLoggedInPatientReservation and
        /// ScanQRFromVDentWeb use it for their stored-procedure calls.
        /// </summary>
        VDent_DBEntities _Context = new VDent_DBEntities();
        /// <summary>
        /// Static key shared by every Encrypt_Decrypt call in this class. A client value decrypts
        /// correctly here only if it was encrypted with this same key, as the key issued by
        /// GenerateValidationKey is.
        /// </summary>
        private static string key = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// Calls the patient-logged-in update on a reservation's remain-data row, but only after
        /// several checks pass: the headers, the decrypted patient and reservation IDs, that the
        /// patient exists and is Active, that the reservation belongs to the patient and is neither
        /// completed nor cancelled, and that its remain-data row has a LogedIn value.
        /// </summary>
        public BaseResponse ResetLoggedInPatientReservation(FeaturesPatientReservationRequest Request)
        {
            // Starts as a success with an empty list, so the later checks work by setting Result
            // to false and appending errors.
            BaseResponse response = new BaseResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                // WebOperationContext.Current is available only inside a web operation call.
                // Outside one, this line throws and the catch reports Err10.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput hvo = ValidateHeader(headers);
                // The header check's error list replaces the fresh list, so errors added below are
                // appended to that list.
                response.Errors = hvo.errors;
                response.Result = hvo.result;
                if (response.Result)
                {
                    string appID = hvo.applicationID;
                    // The caller's user ID from the header check, passed later to the remain-data
                    // update.
                    long UserToken = hvo.userID;


                    // Both IDs start at 0, and TryParse leaves 0 on failure. So 0 marks an ID that
                    // decrypted to non-numeric text or to "0".
                    Int64 PateintUserID = 0,ReservationID = 0;
                    // The patient check and the reservation check both run before any early
                    // return, so one request can collect several errors. For example, an empty
                    // PatientUserID and an empty ReservationID yield Err33 followed by Err43.
                    if (!string.IsNullOrEmpty(Request.PatientUserID))
                    {
                        long.TryParse(Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PateintUserID);
                        if (PateintUserID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err33";
                            err.ErrorMSG = "Invalid Patient ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err33";
                        err.ErrorMSG = "Invalid Patient ID.";
                        response.Errors.Add(err);
                    }
                    // A missing ReservationID gives Err43, while one that decrypts to 0 or to
                    // non-numeric text gives Err35.
                    if (!string.IsNullOrEmpty(Request.ReservationID))
                    {
                        Int64.TryParse(Encrypt_Decrypt.Decrypt(Request.ReservationID, key), out ReservationID);
                        if (ReservationID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err35";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err43";
                        err.ErrorMSG = "Missing Reservation.";
                        response.Errors.Add(err);
                    }
                    // Database lookups happen only when every input check above passed. From here
                    // on, each failure returns at once with a single added error.
                    if (response.Result)
                    {
                        // The patient must exist and be Active. A missing user row reports Err33,
                        // the same as a bad ID, and an inactive one reports Err34.
                        var UsrObjreuslt = _Context.proc_UserLoadByPrimaryKey(PateintUserID).FirstOrDefault();
                        if (UsrObjreuslt != null)
                        {
                            if (!UsrObjreuslt.Active)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err34";
                                err.ErrorMSG = "The patient was not active kindly contact your clinic";
                                response.Errors.Add(err);
                                return response;
                            }
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err33";
                            err.ErrorMSG = "Invalid Patient ID.";
                            response.Errors.Add(err);
                            return response;
                        }
                        int res = 0;
                        // The reservation must exist (else Err35), belong to the decrypted patient
                        // (Err57), and be neither completed (Err47) nor cancelled (Err253). The
                        // checks run in that order, so a reservation that is both completed and
                        // cancelled reports Err47.
                        var ReservationObjDB = _Context.proc_ClinicBranchReservationLoadByPrimaryKey(ReservationID).FirstOrDefault();
                        if (ReservationObjDB != null)
                        {
                            if (ReservationObjDB.UserID != PateintUserID)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err57";
                                err.ErrorMSG = "The Reservation is not belong to this patient.";
                                response.Errors.Add(err);
                                return response;
                            }

                            if (ReservationObjDB.Completed)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err47";
                                err.ErrorMSG = "The Reservation was already completed.";
                                response.Errors.Add(err);
                                return response;
                            }
                            if (ReservationObjDB.Cancelled)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err253";
                                err.ErrorMSG = "The Reservation was cancelled.";
                                response.Errors.Add(err);
                                return response;
                            }
                            // Loads every remain-data row, then filters in memory for one matching
                            // this reservation's ID, clinic, branch and patient. Only the first
                            // match is used.
                            var resremInfo = _Context.proc_ClinicBranchReservationRemainDataLoadAll().Where(x => x.ReservationID == ReservationID &&
                            x.ClinicID == ReservationObjDB.ClinicID &&
                            x.ClinicBranchID == ReservationObjDB.ClinincBranchID &&
                            x.PatientUserID == ReservationObjDB.UserID).FirstOrDefault();
                            if (resremInfo != null)
                            {
                                // A null LogedIn is reported with Err261, the same error given
                                // when no matching row exists at all.
                                if (resremInfo.LogedIn == null)
                                {
                                    response.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err261";
                                    err.ErrorMSG = "This Reservation is not Logged In Clinic yet";
                                    response.Errors.Add(err);
                                    return response;
                                }
                                else
                                {
                                    // res holds the stored procedure's returned count. The call
                                    // passes the row's ID, two nulls, the caller's user ID and the
                                    // current time.
                                    res = _Context.proc_ClinicBranchReservationRemainDataUpdate_PatientLoggedIn(resremInfo.ID, null, null, UserToken, DateTime.Now);
                                }
                                
                                // Result is set to true whichever way the count comes out, so a
                                // count of zero still returns success.
                                if (res > 0)
                                {
                                    response.Result = true;
                                }
                                else
                                {
                                    response.Result = true;
                                }
                            }
                            else
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err261";
                                err.ErrorMSG = "This Reservation is not Logged In Clinic yet";
                                response.Errors.Add(err);
                                return response;
                            }
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err35";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            response.Errors.Add(err);
                            return response;
                        }        
                    }
                }
                // Reached on success, or when the header or input checks failed, carrying whatever
                // errors were gathered.
                return response;
            }
            catch (Exception ex)
            {
                // Any exception in the try block becomes Err10 with the exception's message, added
                // to whatever error list the response holds at that point.
                response.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                response.Errors.Add(err);
                return response;
            }

        }
        /// <summary>
        /// Builds a 10-digit timestamp of month, day, minute, second and hundredths of a second,
        /// with no year or hour. For example, 7 March at 14:05:09.37 gives "0307050937". Calls made
        /// in the same hundredth of a second return the same code.
        /// </summary>
        private string generateCode()
        {
            return DateTime.Now.ToString("MMddmmssff");
        }

        /// <summary>
        /// Issues the encrypted generateCode value as Key. If a UserToken header is present and
        /// decrypts to a number, the matching session must load as active with an EndDate after
        /// today's midnight, or Err20 is returned. If the header is absent or does not parse, no
        /// session check runs and a key is still issued.
        /// </summary>
        public GenerateValidationKeyResponse GenerateValidationKey()
        {
            GenerateValidationKeyResponse ret = new GenerateValidationKeyResponse();
            ret.Result = true;
            ret.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                long userToken = 0;
                if (!string.IsNullOrEmpty(headers["UserToken"]) && long.TryParse(Encrypt_Decrypt.Decrypt(headers["UserToken"], key), out userToken))
                {
                    UserSession sessionInfo = new UserSession();
                    sessionInfo.Where.Active.Value = true;
                    sessionInfo.Where.ID.Value = userToken;
                    sessionInfo.Where.EndDate.Value = DateTime.Now.Date;
                    // GreaterThan against today's date rejects a session whose EndDate is exactly
                    // today at midnight, while one ending later today still passes.
                    sessionInfo.Where.EndDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;
                    // Load returns false when no row matches all three conditions: the ID, Active
                    // set to true, and the EndDate comparison.
                    if (!sessionInfo.Query.Load())
                    {
                        Error err = new Error();
                        err.ErrorCode = "Err20";
                        err.ErrorMSG = "Invalid user Session, Please login again";
                        ret.Errors.Add(err);
                        ret.Result = false;
                        return ret;
                    }
                }

                // Result is still true here, since the only failure path above returns early.
                if (ret.Result)
                {
                    ret.Key = Encrypt_Decrypt.Encrypt(generateCode(), key);
                }
                return ret;
            }
            catch (Exception ex)
            {
                ret.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                ret.Errors.Add(err);
                return ret;
            }
        }

        /// <summary>
        /// Validates the headers, then decrypts KeyReq.Key to an application ID and goes on only if
        /// no application row already has that ID. It then calls Logout for the current session and
        /// rewrites the current application row, found through the decrypted AppID header, using
        /// the requested ID.
        /// </summary>
        public BaseResponse ScanQRFromVDentWeb(ValidateKeyRequest KeyReq)
        {
            BaseResponse response = new BaseResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput hvo = ValidateHeader(headers);
                response.Errors = hvo.errors;
                response.Result = hvo.result;
                if (response.Result)
                {
                    if (KeyReq == null)
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err11";
                        err.ErrorMSG = "please Fill the form Data";
                        response.Errors.Add(err);
                        return response;
                    }

                    // The user name is fetched before any key check and is later passed to the
                    // application update.
                    string loggedUserName =Common.GetUserName(hvo.userID);
                    string RequestKey = null;
                    if (string.IsNullOrEmpty(KeyReq.Key))
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err71";
                        err.ErrorMSG = "Kindly send a valid key.";
                        response.Errors.Add(err);
                        return response;
                    }

                    RequestKey = Encrypt_Decrypt.Decrypt(KeyReq.Key, key);
                    // A key that decrypts to "0" is rejected with Err71, the same error as an
                    // empty key.
                    if (RequestKey =="0")
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err71";
                        err.ErrorMSG = "Kindly send a valid key.";
                        response.Errors.Add(err);
                        return response;
                    }
                    // Loads every application row and filters in memory. Any row already holding
                    // the requested ID stops the process.
                    var Application = _Context.proc_ApplicationLoadAll().Where(x => x.ApplicationID == RequestKey).FirstOrDefault(); 
                    if (Application != null)
                    {
                        // A primary application gets Err72 without returning. Because Result is
                        // now false, the blocks below are skipped and the final return sends the
                        // error. Any other existing row returns at once with Err--131.
                        if (Application.PrimaryApplication)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err72";
                            err.ErrorMSG = "The application was already used before";
                            response.Errors.Add(err);
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err--131";
                            err.ErrorMSG = "The application Cannot Use  kindly contact your clinic";
                            response.Errors.Add(err);
                            return response;
                        }
                    }
                    if (response.Result)
                    {
                        // Logout receives the UserToken and AppID headers as sent, still
                        // encrypted, not the decrypted values used below.
                        LogoutRequest logoutReq = new LogoutRequest();
                        logoutReq.ApplicationID = headers["AppID"];
                        logoutReq.SessionID = headers["UserToken"];
                        // Logout runs before the current application row is looked up, so an
                        // Err--110 or Err4 failure below comes back after Logout has already been
                        // called.
                        var logoutRes = this.Logout(logoutReq);
                        if (!logoutRes.Result)
                        {
                            response.Result = false;
                            Error err = new Error();
                            // When Logout fails, the response takes Logout's error list in place
                            // of its own.
                            response.Errors = logoutRes.Errors;
                            return response;
                        }

                        if (response.Result)
                        {
                            // The AppID header decrypts to the ApplicationID of the caller's
                            // current row, which must exist or Err--110 is returned.
                            string OldApplicationID = Encrypt_Decrypt.Decrypt(headers["AppID"], key);
                            string userToken = Encrypt_Decrypt.Decrypt(headers["UserToken"], key);
                            int userID =(int)hvo.userID;
                            var currentApplication = _Context.proc_ApplicationLoadAll().Where(x => x.ApplicationID == OldApplicationID).FirstOrDefault();
                            if (currentApplication == null)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err--110";
                                err.ErrorMSG = "Invalid Current Application ID.";
                                response.Errors.Add(err);
                                return response;
                            }

                            // Keeps the current row's ID, name, description, clinic, branch,
                            // creation and expiration dates and device name. It passes the
                            // requested key, the current time, the logged-in user name and two
                            // fixed flags, true and false.
                            int res = _Context.proc_ApplicationUpdate(currentApplication.ID, RequestKey, currentApplication.Name, currentApplication.Description, true, currentApplication.ClinicID, currentApplication.CreationDate, DateTime.Now, loggedUserName, currentApplication.ExpirationDate, false, currentApplication.ClinicBranchID, currentApplication.DeviceName);
                            // A positive returned count means success, and zero or less gives
                            // Err4.
                            if (res > 0)
                            {
                                response.Result = true;
                                return response;
                            }
                            else // no records update
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err4";
                                err.ErrorMSG = "Invalid Application..";
                                response.Errors.Add(err);
                                return response;
                            }
                        }
                    }

                }
                // Reached when the header check failed or after Err72, returning whatever errors
                // were gathered.
                return response;
            }
            catch (Exception ex)
            {
                // The same Err10 handling as the other operations: the exception message is added
                // to the response's current error list.
                response.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                response.Errors.Add(err);
                return response;
            }
        }

        }
}
