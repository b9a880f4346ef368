/*
 * Serves a patient-facing web service with five operations: it returns the signed-in patient's
 * profile, lists and fetches the patient's x-ray gallery files, builds a progress sheet of
 * diagnoses and treatments per reservation, and uploads a new file to one of the patient's
 * reservations. Every public operation reads the incoming request headers from the current WCF web
 * context. It runs the same two gates in order, ValidateHeader and then ValidatePatient, and does
 * its own work only when both pass. Identifiers leave and enter the service encrypted through
 * Encrypt_Decrypt with the shared key, so clients handle encrypted IDs rather than raw database
 * keys. Failures come back as coded Error entries with Result set to false instead of as thrown
 * exceptions, and any unexpected exception becomes Err10 carrying the exception message.
 */
namespace ValriRel {
    using System;

    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IdentityModel.Selectors;
    using System.IO;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.ServiceModel.Configuration;
    using System.ServiceModel.Description;
    using System.ServiceModel.Web;
    using System.Web;
    using System.Web.Configuration;
    using FenroDor;
    using MyGeneration.dOOdads;
    public partial class ValriRel : IValriRel
    {
        #region WebMethods
        /// <summary>
        /// Returns the calling patient's profile. The patient comes only from the request headers
        /// through ValidatePatient, not from a parameter. An inactive account gives Err34, a key
        /// that loads nothing gives Err33, and any exception gives Err10.
        /// </summary>
        public UserResponse GetPatient()
        {
            // Result starts true with an empty error list, so the catch block has a list to add
            // Err10 to even when the failure happens before header validation runs.
            UserResponse Response = new UserResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection reqHdrs = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput hdrValidate = ValidateHeader(reqHdrs);
                // The header validator's error list replaces the initial one, so errors added
                // later in this method join whatever that check reported.
                Response.Errors = hdrValidate.errors;
                Response.Result = hdrValidate.result;
                if (Response.Result)
                {
                    // Patient validation runs only after the header check passes. Its output
                    // overwrites both Errors and Result, and its userID names the patient whose
                    // data is returned.
                    HearderVaidatorOutput HearderValidate = ValidatePatient(reqHdrs);
                    Response.Errors = HearderValidate.errors;
                    Response.Result = HearderValidate.result;

                    if (Response.Result)
                    {
                        long UserID = HearderValidate.userID;
                        User dalUser = new User();
                        // A false LoadByPrimaryKey and an empty view are both treated as an
                        // unknown patient and report the same Err33.
                        if (dalUser.LoadByPrimaryKey(UserID))
                        {
                            if (dalUser.DefaultView != null && dalUser.DefaultView.Count > 0)
                            {
                                // An inactive patient gets no Data at all, only Err34.
                                if (dalUser.Active)
                                {
                                    Response.Data = new UserInfo();
                                    // Each optional field is copied only when its source is
                                    // non-empty. For typed columns such as Age and AreaID the s_
                                    // string accessor is tested, so an empty column is skipped
                                    // instead of being read through its typed property. Fields
                                    // left unset keep their UserInfo defaults.
                                    if (!string.IsNullOrEmpty(dalUser.s_Age))
                                    {
                                        Response.Data.Age = dalUser.Age;
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.s_AreaID))
                                    {
                                        Response.Data.AreaID = dalUser.AreaID;
                                        // The area, country and governorate names each come from a
                                        // separate lookup by ID through WebDAL.Common.
                                        Response.Data.AreaName = WebDAL.Common.GetAreaName(dalUser.AreaID);
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.s_CountryID))
                                    {
                                        Response.Data.CountryID = dalUser.CountryID;
                                        Response.Data.CountryName = WebDAL.Common.GetCountryName(dalUser.CountryID);
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.s_GovernorateID))
                                    {
                                        Response.Data.GovernorateID = dalUser.GovernorateID;
                                        Response.Data.GovernorateName = WebDAL.Common.GetGovernorateName(dalUser.GovernorateID);
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.Email))
                                    {
                                        Response.Data.Email = dalUser.Email;
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.FirstName))
                                    {
                                        Response.Data.FirstName = dalUser.FirstName;
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.Gender))
                                    {
                                        Response.Data.Gender = dalUser.Gender;
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.LastName))
                                    {
                                        Response.Data.LastName = dalUser.LastName;
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.MiddleName))
                                    {
                                        Response.Data.MiddleName = dalUser.MiddleName;
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.Mobile))
                                    {
                                        Response.Data.Mobile = dalUser.Mobile;
                                    }
                                    // The client receives the user ID encrypted with the shared
                                    // key, which is the same form the other operations accept
                                    // back.
                                    Response.Data.UserID = Encrypt_Decrypt.Encrypt((dalUser.s_ID), key);
                                    if (dalUser.Photo != null)
                                    {
                                        // The photo bytes are not embedded. The client gets a
                                        // ShowImage.ashx link under the configured baseURL
                                        // instead. The encrypted ID is URL-encoded so any reserved
                                        // characters in it survive as a query-string value, and
                                        // type=photo asks for the profile photo rather than an
                                        // x-ray.
                                        Response.Data.UserImageURL = WebConfigurationManager.AppSettings["baseURL"].ToString() + "/ShowImage.ashx?ImageID=" + HttpUtility.UrlEncode(Encrypt_Decrypt.Encrypt((dalUser.s_ID).ToString(), key)) + "&type=photo";
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.BloodGroup))
                                    {
                                        Response.Data.BloodGroup = dalUser.BloodGroup;
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.NationalID))
                                    {
                                        Response.Data.NationalID = dalUser.NationalID;
                                    }
                                    if (!string.IsNullOrEmpty(dalUser.s_DOB))
                                    {
                                        Response.Data.DOB = dalUser.DOB;
                                    }
                                    // The full name is built unconditionally, so when both names
                                    // are missing the result is a single space, because
                                    // concatenating null strings contributes empty text.
                                    Response.Data.UserName = dalUser.FirstName + " " + dalUser.LastName;
                                    Response.Data.Active = dalUser.Active;
                                    Response.Data.CreationDate = dalUser.CreationDate;
                                    Response.Data.Modified = dalUser.Modified;
                                    Response.Data.ModifiedBy = dalUser.ModifiedBy;
                                    //User_MedicalHistory
                                    User_MedicalHistory dalUserMedHistory = new User_MedicalHistory();
                                    // Medical history rows are filtered by the raw user ID.
                                    // Distinct collapses identical rows so a repeated link is
                                    // listed once.
                                    dalUserMedHistory.Where.UserID.Value = UserID;
                                    dalUserMedHistory.Query.Distinct = true;
                                    // Load leaves the cursor on the first row, so the do/while
                                    // reads that row before MoveNext advances, and MoveNext
                                    // returning false ends the loop. MedicalHistoryIDs stays null
                                    // rather than empty when the patient has no history rows.
                                    if (dalUserMedHistory.Query.Load() && dalUserMedHistory.DefaultView != null && dalUserMedHistory.DefaultView.Count > 0)
                                    {
                                        Response.Data.MedicalHistoryIDs = new List<string>();
                                        do
                                        {
                                            Response.Data.MedicalHistoryIDs.Add(Encrypt_Decrypt.Encrypt((dalUserMedHistory.s_MedicalHistoryID), key));
                                        } while (dalUserMedHistory.MoveNext());
                                    }
                                    // Result is set explicitly here because this branch is the
                                    // only success path for a loaded, active patient.
                                    Response.Result = true;
                                }
                                else
                                {
                                    Response.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err34";
                                    err.ErrorMSG = "The patient was not active kindly contact your clinic";
                                    Response.Errors.Add(err);
                                }
                            }
                            else
                            {
                                Response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err33";
                                err.ErrorMSG = "Invalid Patient ID.";
                                Response.Errors.Add(err);
                            }
                        }
                        else
                        {
                            Response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err33";
                            err.ErrorMSG = "Invalid Patient ID.";
                            Response.Errors.Add(err);
                        }
                    }
                }

                return Response;
            }
            catch (Exception ex)
            {
                // Any exception ends here, including one from a missing web context or a missing
                // baseURL setting. The response keeps whatever Data was already filled, with
                // Result false and Err10 holding the exception message.
                Response.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Response.Errors.Add(err);
                return Response;
            }
        }
        /// <summary>
        /// Lists the patient's active x-ray files, optionally limited to one reservation named by
        /// an encrypted ReservationID header. File bytes are left out. Each entry instead carries a
        /// ShowImage.ashx link and encrypted IDs that GetGalleryImage accepts.
        /// </summary>
        public GetGalaryResponse GetGallery()
        {
            GetGalaryResponse Response = new GetGalaryResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection reqHdrs = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput hdrValidate = ValidateHeader(reqHdrs);
                Response.Errors = hdrValidate.errors;
                Response.Result = hdrValidate.result;
                if (Response.Result)
                {
                    HearderVaidatorOutput HearderValidate = ValidatePatient(reqHdrs);
                    Response.Errors = HearderValidate.errors;
                    Response.Result = HearderValidate.result;
                    if (Response.Result)
                    {
                        ClinicBranchReservatinXrayUserFiles dalReservationXFile = new ClinicBranchReservatinXrayUserFiles();
                        long UserID = HearderValidate.userID;
                        // Only the patient's own active files are queried, and the UserID comes
                        // from ValidatePatient rather than from the client.
                        dalReservationXFile.Where.UserID.Value = UserID;
                        dalReservationXFile.Where.Active.Value = true;
                        // The reservation filter is optional. When the header is present it must
                        // decrypt to a number, or the call stops at once with Err35. Any number
                        // that parses, including 0, is applied as the filter value.
                        if (!string.IsNullOrEmpty(reqHdrs["ReservationID"]))
                        {
                            long reserVationID = 0;
                            if (long.TryParse(Encrypt_Decrypt.Decrypt(reqHdrs["ReservationID"], key), out reserVationID))
                            {
                                dalReservationXFile.Where.ClinicBranchReservationID.Value = reserVationID;
                            }
                            else
                            {
                                Response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err35";
                                err.ErrorMSG = "Invalid Reservation ID.";
                                Response.Errors.Add(err);
                                return Response;
                            }
                        }

                        // When no rows match, Data stays null and Result stays true, so an empty
                        // gallery is not reported as an error.
                        if (dalReservationXFile.Query.Load() && dalReservationXFile.DefaultView != null && dalReservationXFile.DefaultView.Count > 0)
                        {
                            Response.Data = new List<Galary>();
                            do
                            {
                                // Each row has its own handler. A row that throws adds an Err10
                                // and sets Result false, but the loop carries on, so the response
                                // can hold the other rows alongside a failed Result.
                                try
                                {
                                    Galary G = new Galary();
                                    G.CreationDate = dalReservationXFile.CreationDate;
                                    // type=xray tells the image handler to serve this file from
                                    // the x-ray records, keyed by the file's encrypted ID.
                                    G.ImageURL = WebConfigurationManager.AppSettings["baseURL"].ToString() + "/ShowImage.ashx?ImageID=" + HttpUtility.UrlEncode(Encrypt_Decrypt.Encrypt((dalReservationXFile.s_ID), key)) + "&type=xray";
                                    // The list carries no bytes and reports the extension as jpg
                                    // for every entry whatever FileExtention holds. The stored
                                    // content and extension come back from GetGalleryImage.
                                    G.FileContent = null;
                                    G.FileExtention = "jpg";
                                    G.FileName = dalReservationXFile.FileName;
                                    G.ReservtionID = Encrypt_Decrypt.Encrypt((dalReservationXFile.s_ClinicBranchReservationID), key);
                                    G.ImageID = Encrypt_Decrypt.Encrypt((dalReservationXFile.s_ID), key);
                                    Response.Data.Add(G);
                                }
                                catch (Exception ex)
                                {
                                    Response.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err10";
                                    err.ErrorMSG = ex.Message;
                                    Response.Errors.Add(err);
                                }
                            } while (dalReservationXFile.MoveNext());
                        }
                    }
                }

                return Response;
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-row handler, such as one from the query itself, end
                // the call here with Err10. Rows already added stay in Data.
                Response.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Response.Errors.Add(err);
                return Response;
            }
        }

        /// <summary>
        /// Returns a single x-ray file with its bytes and stored extension, identified by the
        /// encrypted ImageID header. Every failure reports the same Err39, so the caller cannot
        /// tell them apart. That covers a missing header, a value that does not decrypt to a
        /// number, no row for the key, and a row that belongs to another user or is inactive.
        /// </summary>
        public GetGalaryResponse GetGalleryImage()
        {
            GetGalaryResponse Response = new GetGalaryResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection reqHdrs = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput hdrValidate = ValidateHeader(reqHdrs);
                Response.Errors = hdrValidate.errors;
                Response.Result = hdrValidate.result;
                if (Response.Result)
                {
                    HearderVaidatorOutput HearderValidate = ValidatePatient(reqHdrs);
                    Response.Errors = HearderValidate.errors;
                    Response.Result = HearderValidate.result;
                    if (Response.Result)
                    {
                        ClinicBranchReservatinXrayUserFiles dalReservationXFile = new ClinicBranchReservatinXrayUserFiles();
                        long UserID = HearderValidate.userID;
                        dalReservationXFile.Where.UserID.Value = UserID;
                        dalReservationXFile.Where.Active.Value = true;
                        if (!string.IsNullOrEmpty(reqHdrs["ImageID"]))
                        {
                            long imageId = 0;
                            if (long.TryParse(Encrypt_Decrypt.Decrypt(reqHdrs["ImageID"], key), out imageId))
                            {
                                // The decrypted ID loads at most one row by primary key.
                                if (dalReservationXFile.LoadByPrimaryKey(imageId))
                                {
                                    // Ownership and the Active flag are checked on the loaded row
                                    // itself, against the patient from ValidatePatient, before
                                    // anything is returned.
                                    if (dalReservationXFile.DefaultView != null && dalReservationXFile.DefaultView.Count > 0 && dalReservationXFile.UserID == UserID && dalReservationXFile.Active)
                                    {
                                        // Data is a one-element list, the same shape GetGallery
                                        // returns, here with FileContent and the stored extension
                                        // filled in.
                                        Response.Data = new List<Galary>();
                                        Galary G = new Galary();
                                        G.CreationDate = dalReservationXFile.CreationDate;
                                        G.FileContent = dalReservationXFile.FileContent;
                                        G.FileExtention = dalReservationXFile.FileExtention;
                                        G.FileName = dalReservationXFile.FileName;
                                        G.ReservtionID = Encrypt_Decrypt.Encrypt((dalReservationXFile.s_ClinicBranchReservationID), key);
                                        G.ImageID = Encrypt_Decrypt.Encrypt((dalReservationXFile.s_ID), key);
                                        Response.Data.Add(G);
                                    }
                                    else
                                    {
                                        Response.Result = false;
                                        Error err = new Error();
                                        err.ErrorCode = "Err39";
                                        err.ErrorMSG = "Invalid Image ID.";
                                        Response.Errors.Add(err);
                                        return Response;
                                    }
                                }
                                else
                                {
                                    Response.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err39";
                                    err.ErrorMSG = "Invalid Image ID.";
                                    Response.Errors.Add(err);
                                    return Response;
                                }
                            }
                            else
                            {
                                Response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err39";
                                err.ErrorMSG = "Invalid Image ID.";
                                Response.Errors.Add(err);
                                return Response;
                            }
                        }
                        else
                        {
                            Response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err39";
                            err.ErrorMSG = "Invalid Image ID.";
                            Response.Errors.Add(err);
                            return Response;
                        }
                    }
                }

                return Response;
            }
            catch (Exception ex)
            {
                Response.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Response.Errors.Add(err);
                return Response;
            }
        }

        /// <summary>
        /// Builds one progress sheet per matching reservation of the patient at the calling
        /// application's clinic, listing that reservation's diagnoses and treatments. Optional
        /// header filters are ReservationID (encrypted), FromDate, ToDate, ToothNum and ToothSide.
        /// A reservation with neither a matching diagnosis nor a matching treatment is left out.
        /// </summary>
        public GetProgressSheet GetProgressSheet()
        {
            GetProgressSheet Response = new GetProgressSheet();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection reqHdrs = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput hdrValidate = ValidateHeader(reqHdrs);
                Response.Errors = hdrValidate.errors;
                Response.Result = hdrValidate.result;
                if (Response.Result)
                {
                    HearderVaidatorOutput HearderValidate = ValidatePatient(reqHdrs);
                    Response.Errors = HearderValidate.errors;
                    Response.Result = HearderValidate.result;
                    // Data becomes an empty list here, so when patient validation or a filter
                    // fails the response carries an empty list rather than null.
                    Response.Data = new List<ProgressSheet>();
                    #region Filters
                    if (Response.Result)
                    {
                        #region Validations
                        // Filter validation does not stop at the first problem. Every bad header
                        // adds its own error, and the query runs only if none failed. Defaults of
                        // 0 for the reservation and tooth values mean no filter.
                        long reservationID = 0;
                        DateTime fromDate = DateTime.Now;
                        bool isFromDateValid = false;
                        DateTime toDate = DateTime.Now;
                        bool isToDateValid = false;
                        int toothNum = 0;
                        int toothSide = 0;
                        // A ReservationID that does not decrypt to a number gives Err35. One that
                        // decrypts to 0 or less passes validation but is ignored below, since only
                        // positive values become a filter.
                        if (!string.IsNullOrEmpty(reqHdrs["ReservationID"]))
                        {
                            if (!long.TryParse(Encrypt_Decrypt.Decrypt(reqHdrs["ReservationID"], key), out reservationID))
                            {
                                Response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err35";
                                err.ErrorMSG = "Invalid Reservation ID.";
                                Response.Errors.Add(err);
                            }
                        }
                        // The valid flags, not the date variables, record whether a date filter
                        // was supplied. fromDate and toDate start as the current time, and
                        // TryParse sets them to DateTime.MinValue when parsing fails.
                        if (!string.IsNullOrEmpty(reqHdrs["FromDate"]))
                        {
                            // DateTime.TryParse follows the server's current culture, so the
                            // accepted date formats depend on that setting.
                            isFromDateValid = DateTime.TryParse(reqHdrs["FromDate"], out fromDate);
                            if (!isFromDateValid)
                            {
                                Response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err23";
                                err.ErrorMSG = "Invalid From Date.";
                                Response.Errors.Add(err);
                            }
                        }
                        if (!string.IsNullOrEmpty(reqHdrs["ToDate"]))
                        {
                            isToDateValid = DateTime.TryParse(reqHdrs["ToDate"], out toDate);
                            if (!isToDateValid)
                            {
                                Response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err36";
                                err.ErrorMSG = "Invalid To Date.";
                                Response.Errors.Add(err);
                            }
                        }
                        // Order is only checked when both dates parsed. Equal dates pass and ask
                        // for a single day, and only a from date later than the to date is
                        // rejected with Err24.
                        if ((isFromDateValid == true && isToDateValid == true) && fromDate > toDate)
                        {
                            Response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err24";
                            err.ErrorMSG = "From Date Should be less than to date.";
                            Response.Errors.Add(err);
                        }
                        // ToothNum and ToothSide only need to parse as integers here, and 0 or
                        // negative values do not filter below. For example, ToothNum 0 lists every
                        // tooth, while ToothNum 11 limits both diagnoses and treatments to tooth
                        // 11.
                        if (!string.IsNullOrEmpty(reqHdrs["ToothNum"]))
                        {
                            if (!int.TryParse(reqHdrs["ToothNum"], out toothNum))
                            {
                                Response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err37";
                                err.ErrorMSG = "Invalid Tooth Number.";
                                Response.Errors.Add(err);
                            }
                        }
                        if (!string.IsNullOrEmpty(reqHdrs["ToothSide"]))
                        {
                            if (!int.TryParse(reqHdrs["ToothSide"], out toothSide))
                            {
                                Response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err38";
                                err.ErrorMSG = "Invalid Tooth Side.";
                                Response.Errors.Add(err);
                            }
                        }
                        #endregion
                        if (Response.Result)
                        {
                            // The clinic comes from the application ID found by header validation
                            // and the user from patient validation. A patient therefore sees only
                            // reservations made at the clinic of the calling application.
                            long clinicID = WebDAL.Common.GetClinicIDFromAppID(hdrValidate.applicationID);
                            ClinicBranchReservation dalReservation = new ClinicBranchReservation();
                            long UserID = HearderValidate.userID;
                            dalReservation.Where.ClinicID.Value = clinicID;
                            dalReservation.Where.UserID.Value = UserID;
                            if (reservationID > 0)
                            {
                                dalReservation.Where.ID.Value = reservationID;
                            }
                            // Only the date part is compared, so any time the client sent is
                            // dropped. Both dates give an inclusive Between, one alone gives
                            // at-or-after from or at-or-before to, and neither leaves
                            // ReservationDate unfiltered.
                            if (isFromDateValid == true && isToDateValid == true)
                            {
                                dalReservation.Where.ReservationDate.BetweenBeginValue = fromDate.Date;
                                dalReservation.Where.ReservationDate.BetweenEndValue = toDate.Date;
                                dalReservation.Where.ReservationDate.Operator = WhereParameter.Operand.Between;
                            }
                            else if (isFromDateValid == true)
                            {
                                dalReservation.Where.ReservationDate.Value = fromDate.Date;
                                dalReservation.Where.ReservationDate.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                            }
                            else if (isToDateValid == true)
                            {
                                dalReservation.Where.ReservationDate.Value = toDate.Date;
                                dalReservation.Where.ReservationDate.Operator = WhereParameter.Operand.LessThanOrEqual;
                            }
                            if (dalReservation.Query.Load() && dalReservation.DefaultView != null && dalReservation.DefaultView.Count > 0)
                            {
                                // Load leaves the cursor on the first reservation, and each pass
                                // builds one sheet. The diagnosis and treatment queries use their
                                // own objects, so they do not move this cursor.
                                do
                                {
                                    bool AddSheet = false;
                                    ProgressSheet progressSheet = new ProgressSheet();
                                    progressSheet.ReservationDate = dalReservation.ReservationDate;
                                    progressSheet.ReservationID = Encrypt_Decrypt.Encrypt((dalReservation.s_ID), key);
                                    progressSheet.Diagnosis = new List<ProgreesSheetToothDiagnos>();
                                    progressSheet.Treatments = new List<ProgreesSheetToothTreatment>();

                                    // Diagnoses are read from a view keyed by the reservation's
                                    // raw ID and narrowed by the same positive tooth filters as
                                    // treatments.
                                    V_ClinicBranchReservationDiagonstic daldiagnositc = new V_ClinicBranchReservationDiagonstic();
                                    daldiagnositc.Where.ClinicBranchReservationID.Value = dalReservation.ID;
                                    if (toothNum > 0)
                                    {
                                        daldiagnositc.Where.ToothNum.Value = toothNum;
                                    }
                                    if (toothSide > 0)
                                    {
                                        daldiagnositc.Where.ToothSide.Value = toothSide;
                                    }
                                    if (daldiagnositc.Query.Load() && daldiagnositc.DefaultView != null && daldiagnositc.DefaultView.Count > 0)
                                    {
                                        AddSheet = true;
                                        do
                                        {
                                            ProgreesSheetToothDiagnos progressSheetToothDiagnos = new ProgreesSheetToothDiagnos();
                                            progressSheetToothDiagnos.CreationDate = daldiagnositc.CreationDate;
                                            progressSheetToothDiagnos.DiagnosID = Encrypt_Decrypt.Encrypt((daldiagnositc.s_DiagonsticID), key);
                                            progressSheetToothDiagnos.DiagnosName = daldiagnositc.DiagnosticName;
                                            progressSheetToothDiagnos.ToothNum = daldiagnositc.ToothNum;
                                            progressSheetToothDiagnos.ToothSide = daldiagnositc.ToothSide;
                                            // When the string form of Closed is empty the
                                            // diagnosis is reported as closed, instead of reading
                                            // the typed property.
                                            if (daldiagnositc.s_Closed != "")
                                            {
                                                progressSheetToothDiagnos.Closed = daldiagnositc.Closed;
                                            }
                                            else
                                            {
                                                progressSheetToothDiagnos.Closed = true;
                                            }
                                            progressSheet.Diagnosis.Add(progressSheetToothDiagnos);
                                        } while (daldiagnositc.MoveNext());
                                    }

                                    // Treatments come from a separate view with the same
                                    // reservation key and tooth filters as the diagnoses above.
                                    V_ClinicBranchReservationTreatment daltreatment = new V_ClinicBranchReservationTreatment();
                                    daltreatment.Where.ClinicBranchReservationID.Value = dalReservation.ID;
                                    if (toothNum > 0)
                                    {
                                        daltreatment.Where.ToothNum.Value = toothNum;
                                    }
                                    if (toothSide > 0)
                                    {
                                        daltreatment.Where.ToothSide.Value = toothSide;
                                    }
                                    if (daltreatment.Query.Load() && daltreatment.DefaultView != null && daltreatment.DefaultView.Count > 0)
                                    {
                                        // AddSheet is set when either list has rows, so a sheet
                                        // with diagnoses but no treatments, or the reverse, is
                                        // still returned. With tooth filters set, reservations
                                        // that never touched that tooth drop out entirely.
                                        AddSheet = true;
                                        do
                                        {
                                            ProgreesSheetToothTreatment progressSheetToothTreatment = new ProgreesSheetToothTreatment();
                                            progressSheetToothTreatment.CreationDate = daltreatment.CreationDate;
                                            progressSheetToothTreatment.TreatmentID = Encrypt_Decrypt.Encrypt((daltreatment.s_TreatmentID), key);
                                            progressSheetToothTreatment.TreatmentName = daltreatment.TreatmentName;
                                            progressSheetToothTreatment.ToothNum = daltreatment.ToothNum;
                                            progressSheetToothTreatment.ToothSide = daltreatment.ToothSide;
                                            // Treatments follow the same rule as diagnoses: an
                                            // empty Closed string counts as closed.
                                            if (daltreatment.s_Closed != "")
                                            {
                                                progressSheetToothTreatment.Closed = daltreatment.Closed;
                                            }
                                            else
                                            {
                                                progressSheetToothTreatment.Closed = true;
                                            }
                                            progressSheet.Treatments.Add(progressSheetToothTreatment);
                                        } while (daltreatment.MoveNext());
                                    }

                                    if (AddSheet)
                                    {
                                        Response.Data.Add(progressSheet);
                                    }
                                } while (dalReservation.MoveNext());
                            }
                        }
                    }
                    #endregion
                }

                return Response;
            }
            catch (Exception ex)
            {
                // An exception inside the reservation loop ends the call here. Sheets already
                // added remain in Data alongside the Err10.
                Response.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Response.Errors.Add(err);
                return Response;
            }
        }

        /// <summary>
        /// Finds the installed GDI+ encoder whose MIME type equals the given string, for example
        /// image/jpeg, by a linear scan over ImageCodecInfo.GetImageEncoders. The comparison is
        /// exact and case-sensitive, and null comes back when nothing matches, so a caller must
        /// check the result before using it.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();

            for (int j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        /// <summary>
        /// Reports whether the reservation exists and belongs to the given user. The &amp;&amp;
        /// short-circuits, so UserID is read only when a row loaded, and an unknown reservation
        /// simply yields false.
        /// </summary>
        private static bool IsPatientReservation(long reservationID, long userID)
        {
            ClinicBranchReservation dalReservation = new ClinicBranchReservation();
            return dalReservation.LoadByPrimaryKey(reservationID) && dalReservation.UserID == userID;
        }

        /// <summary>
        /// Stores an uploaded file as a new active x-ray record on one of the patient's
        /// reservations, and that record is what GetGallery and GetGalleryImage later return. The
        /// request checks run in a fixed order, and each returns at its first failure with a single
        /// error, so a client sees only the first problem.
        /// </summary>
        public BaseResponse AddReservationImage(AddImageRequest NewImage)
        {
            BaseResponse Response = new BaseResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                WebHeaderCollection reqHdrs = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput hdrValidate = ValidateHeader(reqHdrs);
                Response.Errors = hdrValidate.errors;
                Response.Result = hdrValidate.result;
                if (Response.Result)
                {
                    // Two users are involved. hdrValidate.userID, from the header check, only
                    // supplies the ModifiedBy user name, while the patient from ValidatePatient
                    // owns the new record.
                    long UserAppID = hdrValidate.userID;
                    long reservationID = 0;
                    HearderVaidatorOutput HearderValidate = ValidatePatient(reqHdrs);
                    Response.Errors = HearderValidate.errors;
                    Response.Result = HearderValidate.result;
                    if (Response.Result)
                    {
                        long UserID = HearderValidate.userID;
                        if (NewImage == null)
                        {
                            Response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err11";
                            err.ErrorMSG = "please Fill the form Data";
                            Response.Errors.Add(err);
                            return Response;
                        }
                        // IsNullOrEmpty alone would let whitespace through, so the trimmed value
                        // is also compared to empty, and a name of only spaces gives Err40.
                        // FileExtension is checked the same way and gives Err41.
                        if (string.IsNullOrEmpty(NewImage.FileName) || NewImage.FileName.Trim() == "")
                        {
                            Response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err40";
                            err.ErrorMSG = "Missing File Name.";
                            Response.Errors.Add(err);
                            return Response;
                        }
                        if (string.IsNullOrEmpty(NewImage.FileExtension) || NewImage.FileExtension.Trim() == "")
                        {
                            Response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err41";
                            err.ErrorMSG = "Missing File Extension.";
                            Response.Errors.Add(err);
                            return Response;
                        }
                        // Only null is rejected here. An empty content string passes and is stored
                        // as a zero-length file, since decoding empty base64 yields no bytes.
                        if (NewImage.FilecontentString == null)
                        {
                            Response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err42";
                            err.ErrorMSG = "Missing File.";
                            Response.Errors.Add(err);
                            return Response;
                        }
                        if (string.IsNullOrEmpty(NewImage.ReservtionID) || NewImage.ReservtionID.Trim() == "")
                        {
                            Response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err43";
                            err.ErrorMSG = "Missing Reservation.";
                            Response.Errors.Add(err);
                            return Response;
                        }
                        else
                        {
                            // The client must send the encrypted reservation ID it received from
                            // another operation. The trimmed value is decrypted and must parse as
                            // a number, or the call returns Err35.
                            if (!long.TryParse(Encrypt_Decrypt.Decrypt(NewImage.ReservtionID.Trim(), key), out reservationID))
                            {
                                Response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err35";
                                err.ErrorMSG = "Invalid Reservation ID.";
                                Response.Errors.Add(err);
                                return Response;
                            }
                            else
                            {
                                // A decrypted 0 is rejected without a lookup. Any other value must
                                // load a reservation owned by this patient, and both failures
                                // report the same Err35.
                                if (reservationID == 0 || !IsPatientReservation(reservationID, UserID))
                                {
                                    Response.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err35";
                                    err.ErrorMSG = "Invalid Reservation ID.";
                                    Response.Errors.Add(err);
                                    return Response;
                                }
                            }
                        }
                        if (Response.Result)
                        {
                            ClinicBranchReservatinXrayUserFiles dalUserReserFiles = new ClinicBranchReservatinXrayUserFiles();
                            // AddNew starts a new row that the following assignments fill, and
                            // nothing reaches the database until Save.
                            dalUserReserFiles.AddNew();
                            dalUserReserFiles.Active = true;
                            dalUserReserFiles.ClinicBranchReservationID = reservationID;
                            dalUserReserFiles.CreationDate = DateTime.Now;
                            // Content arrives as base64 text. Text that is not valid base64 makes
                            // FromBase64String throw a FormatException, which the outer catch
                            // turns into Err10 before anything is saved.
                            dalUserReserFiles.FileContent = Convert.FromBase64String(NewImage.FilecontentString);
                            dalUserReserFiles.FileExtention = NewImage.FileExtension;
                            dalUserReserFiles.FileName = NewImage.FileName;
                            User dalUser = new User();
                            // If the header user cannot be loaded, ModifiedBy is left unset and
                            // the save still goes ahead.
                            if (dalUser.LoadByPrimaryKey(UserAppID))
                            {
                                dalUserReserFiles.ModifiedBy = dalUser.UserName;
                            }
                            dalUserReserFiles.Modified = DateTime.Now;
                            // The record is stored under the patient from ValidatePatient, which
                            // matches the UserID filter the gallery operations query by.
                            dalUserReserFiles.UserID = UserID;

                            dalUserReserFiles.Save();
                            Response.Result = true;
                        }
                    }
                }

                return Response;
            }
            catch (Exception ex)
            {
                // A failure in Save or in any earlier step ends here with Err10. Save is the last
                // step, so an exception raised before it leaves nothing stored.
                Response.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Response.Errors.Add(err);
                return Response;
            }
        }
        #endregion
    }
}
