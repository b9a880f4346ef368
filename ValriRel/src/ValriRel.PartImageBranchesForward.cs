/*
 * Implements four service operations on the partial ValriRel class: a chunked upload of an image
 * file attached to a patient's reservation, a listing of a clinic's branches, a listing of a
 * branch's active doctors, and the reassignment of a reservation to another doctor. Each operation
 * reads the incoming request headers from WebOperationContext and runs ValidateHeader first. It
 * fills its response only while Result.Result stays true, and reports each problem as an Error
 * with a fixed code. Identifiers arrive and leave as strings passed through Encrypt_Decrypt with
 * the key field, and are parsed to long before any database lookup. Every operation catches all
 * exceptions itself and returns them as Err10 with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using FenroDor;
using System.Net;
using System.IO;
using System.Web;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Stores one chunk of an image per call. With no FileID it creates a new file row from the
        /// chunk. With a FileID it appends the chunk to that row's stored bytes, but only when
        /// Index equals the row's NextIndex. The response carries the row ID passed through
        /// Encrypt_Decrypt.Encrypt and the NextIndex to send next, or -1 once Complete was set.
        /// Example: a 3-byte first chunk without Complete returns NextIndex 1; sending Index 1 with
        /// 2 more bytes stores 5 bytes and returns 2; a further chunk with Complete returns -1.
        /// </summary>
        public AddImageResponse AddPartReservationImage(AddImageRequest NewImage)
        {
            // Starts optimistic: Result stays true unless a validation step or the catch sets it
            // false, and every exit returns this same object.
            AddImageResponse Result = new AddImageResponse();
            Result.Result = true;
            Result.Errors = new List<Error>();
            // The try covers the whole operation, so database, decoding and parsing exceptions
            // become an Err10 entry instead of escaping the service method.
            try
            {
                #region Validate Header
                // WebOperationContext.Current is only set while a web request is being handled, so
                // the headers come from the call in progress.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                // ValidateHeader decides who the caller is. Its errors list replaces the fresh
                // one, so any Error added later in this method goes into the list it returned.
                var validation = this.ValidateHeader(headers);
                Result.Errors = validation.errors;
                Result.Result = validation.result;
                #endregion
                // When the header check fails, nothing below runs and the method returns the
                // validation result as it stands.
                if (Result.Result)
                {
                    // UserID is the caller from the header check and is used only to look up the
                    // user name written to ModifiedBy; the file row itself gets the patient's ID
                    // found below.
                    long UserID = validation.userID;
                    string ApplicationID = validation.applicationID;
                    // ReservationID stays 0 until the reservation string parses, and 0 is rejected
                    // further down.
                    long ReservationID = 0;
                    #region Validate Patient
                    // The patient check reads the same headers. Its errors and result replace
                    // those from ValidateHeader, which had already passed at this point.
                    var PatientValidation = this.ValidatePatient(headers);
                    Result.Errors = PatientValidation.errors;
                    Result.Result = PatientValidation.result;
                    #endregion
                    if (Result.Result)
                    {
                        // PatientUserID becomes the file's UserID, and the reservation must belong
                        // to this user.
                        long PatientUserID = PatientValidation.userID;


                        #region Validate Image
                        // Each check below returns at once with a single error, so a request with
                        // several problems reports only the first, in this order: body, file name,
                        // extension, content, reservation.
                        if (NewImage == null)
	                            {
		                            Result.Result = false;
		                            Error err = new Error();
		                            err.ErrorCode = "Err11";
		                            err.ErrorMSG = "please Fill the form Data";
		                            Result.Errors.Add(err);
                                    return Result;
	                            }
                        // A name made only of whitespace counts as missing, because the trimmed
                        // value is compared with an empty string.
                        if (string.IsNullOrEmpty(NewImage.FileName) || NewImage.FileName.Trim() =="")
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err40";
                            err.ErrorMSG = "Missing File Name.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        if (string.IsNullOrEmpty(NewImage.FileExtension) || NewImage.FileExtension.Trim() == "")
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err41";
                            err.ErrorMSG = "Missing File Extension.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        // Only null content is rejected. An empty string passes and
                        // Convert.FromBase64String turns it into a zero-length array, while
                        // malformed Base64 throws FormatException and ends in the catch as Err10.
                        if (NewImage.FilecontentString == null)
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err42";
                            err.ErrorMSG = "Missing File.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        // Whitespace-only reservation strings are treated as missing, the same way
                        // as the file name.
                        if (string.IsNullOrEmpty(NewImage.ReservtionID) || NewImage.ReservtionID.Trim() == "")
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err43";
                            err.ErrorMSG = "Missing Reservation.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        
                        // The trimmed reservation string goes through Encrypt_Decrypt.Decrypt and
                        // must parse as a long, otherwise Err35 is returned.
                        if (! long.TryParse(Encrypt_Decrypt.Decrypt(NewImage.ReservtionID.Trim(), key), out ReservationID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err35";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        // Because || short-circuits, ID 0 fails without calling
                        // IsPatientReservation. A nonzero ID must belong to PatientUserID. Both
                        // cases share Err35, so the caller cannot tell an unknown reservation from
                        // another patient's.
                        if (ReservationID == 0 || !IsPatientReservation(ReservationID, PatientUserID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err35";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        #endregion
                        #region Validate File

                            if (Result.Result)
                            {
                                
                                #region Add New File
                                // A null or empty FileID selects creating a new file; any other
                                // value is taken as an existing file to append to.
                                if (string.IsNullOrEmpty(NewImage.FileID))
                                {
                                    #region Add New mobile image
                                    // The new row is filled field by field after AddNew, and it
                                    // only reaches the database at Save below.
                                    FenroDor.ClinicBranchReservatinXrayUserFiles NewUserFile = new ClinicBranchReservatinXrayUserFiles();
                                    NewUserFile.AddNew();
                                    NewUserFile.Active = true;
                                    NewUserFile.ClinicBranchReservationID = ReservationID;
                                    NewUserFile.CreationDate = DateTime.Now;
                                    // The first chunk becomes the whole stored content; later
                                    // chunks are concatenated onto it in the append branch.
                                    NewUserFile.FileContent = Convert.FromBase64String(NewImage.FilecontentString);
                                    NewUserFile.FileExtention = NewImage.FileExtension;
                                    NewUserFile.FileName = NewImage.FileName;
                                    // ModifiedBy is set only when the caller's UserID loads a User
                                    // row; otherwise it stays unset and the save still goes ahead.
                                    FenroDor.User ActiveUser = new User();
                                    if (ActiveUser.LoadByPrimaryKey(UserID))
                                    {
                                        NewUserFile.ModifiedBy = ActiveUser.UserName;
                                    }
                                    NewUserFile.Modified = DateTime.Now;
                                    NewUserFile.UserID = PatientUserID;
                                    // NextIndex is the upload cursor. A value of 1 means the next
                                    // chunk must carry Index 1, and -1 marks the file finished so
                                    // that no more appends are accepted.
                                    if(NewImage.Complete)
                                    {
                                        NewUserFile.NextIndex = -1;                                        
                                    }else
                                    {
                                        NewUserFile.NextIndex = 1;
                                    }
                                    NewUserFile.Save();
                                    Result.Result = true;
                                    // The client must send this encrypted ID back as FileID with
                                    // every later chunk of the same file.
                                    Result.FileID = Encrypt_Decrypt.Encrypt(NewUserFile.s_ID, key);
                                    Result.NextIndex = NewUserFile.NextIndex;
                                    #endregion
                                }

                                #endregion

                                #region Update Existing File
                                else
                                {
                                    #region Append Data
                                    // Append path: the FileID must decrypt to a positive long,
                                    // load an existing row, belong to the request's reservation,
                                    // still be open, and expect this Index. Each failure returns
                                    // its own code: Err67, Err68, Err69 or Err70.
                                    FenroDor.ClinicBranchReservatinXrayUserFiles UserFile = new ClinicBranchReservatinXrayUserFiles();                                   
                                    long ImageID = 0;
                                    // A FileID that does not decrypt to a number ends in the
                                    // outermost else as Err67.
                                    if (long.TryParse(Encrypt_Decrypt.Decrypt(NewImage.FileID, key), out ImageID))
                                    {
                                        // Zero and negative IDs get the same Err67 as an
                                        // unparsable one.
                                        if (ImageID > 0)
                                        {
                                            // An ID with no matching row also yields Err67.
                                            if (UserFile.LoadByPrimaryKey(ImageID))
                                            {
                                                // Ownership is compared as strings: the row's
                                                // reservation ID in string form against the
                                                // decrypted request value. The ReservationID parsed
                                                // earlier is not used in this comparison.
                                                if (UserFile.s_ClinicBranchReservationID == Encrypt_Decrypt.Decrypt(NewImage.ReservtionID, key))
                                                {
                                                    // A negative NextIndex means an earlier chunk was
                                                    // sent with Complete, so further data is refused
                                                    // with Err69.
                                                    if (UserFile.NextIndex >= 0)
                                                    {
                                                        // Index must equal the stored cursor exactly. A
                                                        // repeated or skipped chunk gets Err70 and leaves
                                                        // the stored bytes untouched.
                                                        if (UserFile.NextIndex == NewImage.Index)
                                                        {
                                                            byte[] NewContent = Convert.FromBase64String(NewImage.FilecontentString);
                                                            // A new buffer sized to the old length plus the new
                                                            // length receives both arrays. For example, 3 stored
                                                            // bytes and a 2-byte chunk give a 5-byte array, with
                                                            // the chunk at offsets 3 and 4.
                                                            Byte[] DataToSave = new Byte[UserFile.FileContent.Length + NewContent.Length];
                                                            System.Buffer.BlockCopy(UserFile.FileContent, 0, DataToSave, 0, UserFile.FileContent.Length);
                                                            System.Buffer.BlockCopy(NewContent, 0, DataToSave, UserFile.FileContent.Length, NewContent.Length);
                                                            UserFile.FileContent = DataToSave;
                                                            // Complete closes the file with -1; otherwise the
                                                            // cursor moves up by one, so after the creating call
                                                            // the chunk indexes run 1, 2, 3 and so on.
                                                            if (NewImage.Complete)
                                                            {
                                                                UserFile.NextIndex = -1;
                                                            }else
                                                            {
                                                                UserFile.NextIndex = UserFile.NextIndex + 1;
                                                            }
                                                            // As in the creation path, ModifiedBy changes only
                                                            // when the caller's User row loads.
                                                            FenroDor.User ActiveUser = new User();
                                                            if (ActiveUser.LoadByPrimaryKey(UserID))
                                                            {
                                                                UserFile.ModifiedBy = ActiveUser.UserName;
                                                            }
                                                            UserFile.Modified = DateTime.Now;
                                                            UserFile.Save();
                                                            Result.Result = true;
                                                            // Every append returns the same encrypted ID,
                                                            // together with the updated cursor.
                                                            Result.FileID = Encrypt_Decrypt.Encrypt(UserFile.s_ID, key);
                                                            Result.NextIndex = UserFile.NextIndex;
                                                        }
                                                        else
                                                        {
                                                            Result.Result = false;
                                                            Error err = new Error();
                                                            err.ErrorCode = "Err70";
                                                            err.ErrorMSG = "Invalid File Index";
                                                            Result.Errors.Add(err);
                                                            return Result;
                                                        }
                                                    }else
                                                    {
                                                        Result.Result = false;
                                                        Error err = new Error();
                                                        err.ErrorCode = "Err69";
                                                        err.ErrorMSG = "The file was already completed";
                                                        Result.Errors.Add(err);
                                                        return Result;
                                                    }                                                    
                                                }else
                                                {
                                                    Result.Result = false;
                                                    Error err = new Error();
                                                    err.ErrorCode = "Err68";
                                                    err.ErrorMSG = "The File is not belong to the reservation.";
                                                    Result.Errors.Add(err);
                                                    return Result;
                                                }
                                            }else
                                            {
                                                Result.Result = false;
                                                Error err = new Error();
                                                err.ErrorCode = "Err67";
                                                err.ErrorMSG = "Invalid Image ID.";
                                                Result.Errors.Add(err);
                                                return Result;

                                            }
                                        }else
                                        {
                                            Result.Result = false;
                                            Error err = new Error();
                                            err.ErrorCode = "Err67";
                                            err.ErrorMSG = "Invalid Image ID.";
                                            Result.Errors.Add(err);
                                            return Result;
                                        }
                                    }else
                                    {
                                        Result.Result = false;
                                        Error err = new Error();
                                        err.ErrorCode = "Err67";
                                        err.ErrorMSG = "Invalid Image ID.";
                                        Result.Errors.Add(err);
                                        return Result;
                                    }
                                    #endregion
                                }
                                #endregion

                            }
                            #endregion

                    }
                }
                // Reached after a successful create or append, or directly after a failed header
                // or patient check; Result reflects whichever of these happened.
                return Result;
            }
            catch (Exception ex)
            {
                // The Err10 entry goes into whichever list Result.Errors holds at that moment, so
                // entries already added by validation stay in front of it.
                Result.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Result.Errors.Add(err);
                return Result;
            }
        }

        /// <summary>
        /// Lists every branch of the clinic named by the encrypted ClinicID header. IDs are
        /// re-encrypted, the area name is looked up, and today's shift start times are added. A
        /// missing or unparsable header gives Err21 and leaves Data unassigned; a clinic with no
        /// branches yields an empty list.
        /// </summary>
        public GetBranchesResponse GetClinicBranches()
        {

            GetBranchesResponse Result = new GetBranchesResponse();
            Result.Result = true;
            Result.Errors = new List<Error>();
            try
            {
                #region Validate Header
                // Same header source and ValidateHeader step as the upload method, including the
                // replacement of the errors list.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                var validation = this.ValidateHeader(headers);
                Result.Errors = validation.errors;
                Result.Result = validation.result;
                #endregion

                if (Result.Result)
                {
                    // If parsing fails, this path is already marked failed, so the branch query
                    // never runs with that value.
                    long ClinicID = 0;

                    #region Validate Clinic ID
                    // A missing or empty header and a header that does not parse both report Err21
                    // with the same message.
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err21";
                            err.ErrorMSG = "Invalid Clinic ID.";
                            Result.Errors.Add(err);
                        }
                    }
                    else
                    {
                        Result.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid Clinic ID.";
                        Result.Errors.Add(err);
                    }
                    #endregion

                    #region Load Clinic
                    // Only a successfully parsed ClinicID reaches the branch query.
                    if (Result.Result)
                    {

                        // Data is created before the query, so a clinic with no branches, or a
                        // load that returns false, still gives an empty list.
                        Result.Data = new List<ClinicBranchs>();
                        FenroDor.ClinicBranch Branches = new ClinicBranch();
                        // The Where filter limits the load to rows whose ClinicID equals the
                        // parsed value.
                        Branches.Where.ClinicID.Value = ClinicID;
                        if (Branches.Query.Load())
                        {
                            if (Branches.DefaultView != null && Branches.DefaultView.Count > 0)
                            {
                                // The do-while reads the current row before advancing with
                                // MoveNext, so the DefaultView count check above is what keeps an
                                // empty result from being read.
                                do
                                {
                                    ClinicBranchs ClinicBranchIns = new ClinicBranchs();
                                    ClinicBranchIns.Address = Branches.Address;
                                    // AreaID is encrypted from its string form even when that
                                    // string is empty; the area name lookup below runs only when
                                    // it is not empty.
                                    ClinicBranchIns.AreaID = Encrypt_Decrypt.Encrypt(Branches.s_AreaID, key);
                                    if (Branches.s_AreaID != "")
                                    {
                                        FenroDor.Area ClinicArea = new Area();
                                        if (ClinicArea.LoadByPrimaryKey(Branches.AreaID))
                                        {
                                            ClinicBranchIns.AreaName = ClinicArea.Name;
                                        }
                                    }
                                    // Every ID field leaves through Encrypt_Decrypt.Encrypt,
                                    // matching the way the service decrypts IDs it receives.
                                    ClinicBranchIns.BranchAdminUserID = Encrypt_Decrypt.Encrypt(Branches.s_BranchAdminUserID, key);
                                    ClinicBranchIns.BranchID = Encrypt_Decrypt.Encrypt(Branches.s_ID, key);
                                    ClinicBranchIns.CountryID = Encrypt_Decrypt.Encrypt(Branches.s_CountryID, key);
                                    ClinicBranchIns.CreationDate = Branches.CreationDate;
                                    ClinicBranchIns.Fax = Branches.Fax;
                                    ClinicBranchIns.Fax2 = Branches.Fax2;
                                    ClinicBranchIns.GovernorateID = Encrypt_Decrypt.Encrypt(Branches.s_GovernorateID, key);
                                    ClinicBranchIns.Mobile = Branches.Mobile;
                                    ClinicBranchIns.Mobile2 = Branches.Mobile2;
                                    ClinicBranchIns.Modified = Branches.Modified;
                                    ClinicBranchIns.ModifiedBy = Branches.ModifiedBy;
                                    // Rate is copied only when its string form is non-empty, so a
                                    // branch without a rate leaves the rate field at its default.
                                    if (Branches.s_Rate != "")
                                    {
                                        ClinicBranchIns.rate = Branches.Rate;
                                    }

                                    ClinicBranchIns.Tel = Branches.Tel;
                                    ClinicBranchIns.Tel2 = Branches.Tel2;
                                    ClinicBranchIns.Name = Branches.Name;
                                    #region Get Dates
                                    // Working hours are looked up per branch for the current day
                                    // only, which costs one extra query for each branch.
                                    FenroDor.ClinicBranchWorkingHours BranchHours = new ClinicBranchWorkingHours();
                                    BranchHours.Where.ClinicBranchID.Value = Branches.ID;
                                    // Day is matched against DayOfWeek.ToString(), the enum name
                                    // such as Monday, taken from the server's local clock.
                                    BranchHours.Where.Day.Value = DateTime.Now.DayOfWeek.ToString();
                                    if (BranchHours.Query.Load())
                                    {
                                        if (BranchHours.DefaultView != null && BranchHours.DefaultView.Count > 0)
                                        {
                                            // Only the current row of the hours query is used, and
                                            // its first-interval start is copied without an
                                            // emptiness check.
                                            ClinicBranchIns.firstShiftStartHour = BranchHours.FirstIntervalFromHour;
                                            ClinicBranchIns.firstShiftStartMin = BranchHours.FirstIntervalFromMin;
                                            // The second-interval hour and minute are checked
                                            // separately, so either one can be -1 while the other
                                            // holds a value.
                                            if (BranchHours.s_SecondIntervalHour != "")
                                            {
                                                ClinicBranchIns.secondShiftStartHour = BranchHours.SecondIntervalHour;
                                            }else
                                            {
                                                ClinicBranchIns.secondShiftStartHour = -1;
                                            }
                                            if (BranchHours.s_SecondIntervalMin != "")
                                            {
                                                ClinicBranchIns.secondShiftStartMin = BranchHours.SecondIntervalMin;
                                            }else
                                            {
                                                ClinicBranchIns.secondShiftStartMin = -1;
                                            }
                                            ClinicBranchIns.DayName = DateTime.Now.DayOfWeek.ToString();
                                        }else
                                        {
                                            // -1 in all four shift fields means the branch has no
                                            // hours row for today. DayName is still filled so the
                                            // client knows which day was asked about.
                                            ClinicBranchIns.firstShiftStartHour = -1;
                                            ClinicBranchIns.firstShiftStartMin = -1;
                                            ClinicBranchIns.secondShiftStartHour = -1;
                                            ClinicBranchIns.secondShiftStartMin = -1;
                                            ClinicBranchIns.DayName = DateTime.Now.DayOfWeek.ToString();
                                        }
                                    }else
                                    {
                                        // A failed hours load is reported the same way as an empty
                                        // result.
                                        ClinicBranchIns.firstShiftStartHour = -1;
                                        ClinicBranchIns.firstShiftStartMin = -1;
                                        ClinicBranchIns.secondShiftStartHour = -1;
                                        ClinicBranchIns.secondShiftStartMin = -1;
                                        ClinicBranchIns.DayName = DateTime.Now.DayOfWeek.ToString();
                                    }
                                    #endregion
                                    // Each branch row is added whether or not hours were found for
                                    // it.
                                    Result.Data.Add(ClinicBranchIns);
                                } while (Branches.MoveNext());
                            }
                        }
                    }
                    #endregion

                }
                return Result;
            }
            catch (Exception ex)
            {
                // As in the upload method, any exception becomes Err10 with the exception message,
                // appended to the current errors list.
                Result.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Result.Errors.Add(err);
                return Result;
            }
        }

        /// <summary>
        /// Returns the doctors of one branch from the V_ClinicBranchDoctor_User view, filtered on
        /// both clinic and branch and requiring both Active and UserActive to be true. The ClinicID
        /// and BranchID headers are both required and are checked one after the other without
        /// returning early, so a request lacking both gets Err21 and Err22 together.
        /// </summary>
        public GetClinicBrancheDoctorsResponse GetClinicBrancheDoctors()
        {

            GetClinicBrancheDoctorsResponse Result = new GetClinicBrancheDoctorsResponse();
            Result.Result = true;
            Result.Errors = new List<Error>();
            try
            {
                #region Validate Header
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                var validation = this.ValidateHeader(headers);
                Result.Errors = validation.errors;
                Result.Result = validation.result;
                #endregion

               


                if (Result.Result)
                {

                    long ClinicID = 0;
                    long BranchID = 0;

                    #region Validate Clinic ID
                    // Same ClinicID handling as GetClinicBranches, giving Err21 when the header is
                    // missing or does not parse.
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err21";
                            err.ErrorMSG = "Invalid Clinic ID.";
                            Result.Errors.Add(err);
                        }
                    }
                    else
                    {
                        Result.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid Clinic ID.";
                        Result.Errors.Add(err);
                    }
                    #endregion

                    #region Validate Branch ID
                    // This check runs even when the clinic check failed, so both errors can be
                    // added to the list in a single response.
                    if (!string.IsNullOrEmpty(headers["BranchID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["BranchID"], key), out BranchID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err22";
                            err.ErrorMSG = "Invalid Branch ID.";
                            Result.Errors.Add(err);
                        }
                    }
                    else
                    {
                        Result.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err22";
                        err.ErrorMSG = "Invalid Branch ID.";
                        Result.Errors.Add(err);
                    }
                    #endregion

                    // The query runs only when the header check passed and both IDs parsed.
                    if (Result.Result)
                    {
                        Result.Data = new List<DoctorInfo>();
                        FenroDor.V_ClinicBranchDoctor_User BranchDoctor = new V_ClinicBranchDoctor_User();
                        BranchDoctor.Where.ClinicID.Value = ClinicID;
                        BranchDoctor.Where.ClinicBranchID.Value = BranchID;
                        // Active and UserActive are separate columns of the view, and both must be
                        // true for a row to be returned.
                        BranchDoctor.Where.Active.Value = true;
                        BranchDoctor.Where.UserActive.Value = true;
                        if (BranchDoctor.Query.Load())
                        {
                            if (BranchDoctor.DefaultView != null && BranchDoctor.DefaultView.Count > 0)
                            {
                                // Same do-while pattern as the branch listing, guarded by the row
                                // count check above.
                                do
                                {
                                    DoctorInfo Info = new DoctorInfo();
                                    // Age is copied only when its string form is non-empty;
                                    // otherwise the field keeps its default.
                                    if (BranchDoctor.s_Age != "")
                                    {
                                        Info.Age = BranchDoctor.Age;
                                    }
                                    Info.ClinicBranchDoctorActive = BranchDoctor.Active;
                                    Info.CreationDate = BranchDoctor.CreationDate;
                                    // ForwardReservationToDoctor decrypts its DoctorID the same
                                    // way and matches it against ClinicBranchDoctor.DoctorID.
                                    Info.DoctorID = Encrypt_Decrypt.Encrypt(BranchDoctor.s_DoctorID, key);
                                    Info.Email = BranchDoctor.Email;
                                    Info.FirstName = BranchDoctor.FirstName;
                                    Info.Gender = BranchDoctor.Gender;
                                    Info.LastName = BranchDoctor.LastName;
                                    Info.MiddleName = BranchDoctor.MiddleName;
                                    Info.Mobile = BranchDoctor.Mobile;
                                    Info.Modified = BranchDoctor.Modified;
                                    Info.ModifiedBy = BranchDoctor.ModifiedBy;
                                    Info.UserActive = BranchDoctor.UserActive;
                                    Info.UserID = Encrypt_Decrypt.Encrypt(BranchDoctor.s_UserID, key);
                                    // Photo is passed through unchanged as UserImage.
                                    Info.UserImage = BranchDoctor.Photo;
                                    Result.Data.Add(Info);
                                } while (BranchDoctor.MoveNext());
                            }
                        }
                    }


                }
                return Result;
            }
            catch (Exception ex)
            {
                Result.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Result.Errors.Add(err);
                return Result;
            }
        }

        /// <summary>
        /// Moves a reservation to another doctor in the same clinic branch, with a new date and
        /// number. After the header, ClinicID and BranchID checks it validates DoctorID,
        /// ReservationID and ReservationNumber. It then loads the reservation and refuses it when
        /// it is completed, lies outside the header's clinic or branch, when the doctor is not
        /// active there, or when that doctor already has a reservation with the same date and
        /// number. The response carries only Result and Errors.
        /// </summary>
        public BaseResponse ForwardReservationToDoctor(ForwardToDoctorRequest ReservationToForward)
        {
            BaseResponse Result = new BaseResponse();
            Result.Result = true;
            Result.Errors = new List<Error>();
            try
            {
                #region Validate Header
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                var validation = this.ValidateHeader(headers);
                Result.Errors = validation.errors;
                Result.Result = validation.result;
                #endregion
                // UserID is read before the result check, and it is used only later to set
                // ModifiedBy.
                long UserID = validation.userID;
                if (Result.Result)
                {
                    long ClinicID =0;
                    long BranchID = 0;
                    #region Validate Clinic ID
                    // Clinic and branch checks follow the same rules as GetClinicBrancheDoctors,
                    // so both Err21 and Err22 can be reported together.
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err21";
                            err.ErrorMSG = "Invalid Clinic ID.";
                            Result.Errors.Add(err);
                        }
                    }
                    else
                    {
                        Result.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid Clinic ID.";
                        Result.Errors.Add(err);
                    }
                    #endregion

                    #region Validate Branch ID
                    if (!string.IsNullOrEmpty(headers["BranchID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["BranchID"], key), out BranchID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err22";
                            err.ErrorMSG = "Invalid Branch ID.";
                            Result.Errors.Add(err);
                        }
                    }
                    else
                    {
                        Result.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err22";
                        err.ErrorMSG = "Invalid Branch ID.";
                        Result.Errors.Add(err);
                    }
                    #endregion

                    // From here on every failure returns at once, unlike the clinic and branch
                    // checks above, which can both add errors.
                    if (Result.Result)
                    {


                        long DoctorID = 0;
                        #region Validate Doctor
                        // A null request body throws NullReferenceException here, and the catch
                        // returns it as Err10.
                        if (string.IsNullOrEmpty(ReservationToForward.DoctorID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err44";
                            err.ErrorMSG = "Missing Doctor ID.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        // A missing DoctorID gives Err44; one that does not parse or parses to
                        // zero gives Err45.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(ReservationToForward.DoctorID, key), out DoctorID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err45";
                            err.ErrorMSG = "Invalid Doctor ID.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        if (DoctorID == 0)
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err45";
                            err.ErrorMSG = "Invalid Doctor ID.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        #endregion
                        long ReservationID = 0;
                        #region Validate Reservation
                        // The reservation checks use Err35 for a missing, unparsable or zero ID
                        // alike.
                        if (string.IsNullOrEmpty(ReservationToForward.ReservationID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err35";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(ReservationToForward.ReservationID, key), out ReservationID))
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err35";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        if (ReservationID == 0)
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err35";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        // ReservationNumber is compared numerically and must be at least 1.
                        if (ReservationToForward.ReservationNumber <= 0)
                        {
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err46";
                            err.ErrorMSG = "Invalid Reservation Number.";
                            Result.Errors.Add(err);
                            return Result;
                        }

                        // When LoadByPrimaryKey returns false there is no such reservation, and
                        // the else branch returns Err35.
                        FenroDor.ClinicBranchReservation Reservation = new ClinicBranchReservation();
                        if (Reservation.LoadByPrimaryKey(ReservationID))
                        {
                            // If the load succeeds but DefaultView is empty, the method skips
                            // everything below without saving and returns with Result still true.
                            if (Reservation.DefaultView != null && Reservation.DefaultView.Count > 0)
                            {
                                // Completed is tested only when its string form is non-empty, so a
                                // reservation with no value there counts as not completed.
                                if (Reservation.s_Completed !="" && Reservation.Completed)
                                {
                                    Result.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err47";
                                    err.ErrorMSG = "The Reservation was already completed.";
                                    Result.Errors.Add(err);
                                    return Result;
                                }
                                // The reservation must match both the clinic and the branch from
                                // the headers; a mismatch in either gives Err48.
                                if (Reservation.ClinicID != ClinicID || Reservation.ClinincBranchID != BranchID)
                                {
                                    Result.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err48";
                                    err.ErrorMSG = "The Reservation is not belong to this clinic or branch.";
                                    Result.Errors.Add(err);
                                    return Result;
                                }
                                // The doctor needs an active ClinicBranchDoctor row for this
                                // clinic and branch. A failed load and an empty result both give
                                // Err49, and the loaded row is kept for its UserID below.
                                FenroDor.ClinicBranchDoctor Doctor = new ClinicBranchDoctor();
                                Doctor.Where.Active.Value = true;
                                Doctor.Where.ClinicBranchID.Value = BranchID;
                                Doctor.Where.ClinicID.Value = ClinicID;
                                Doctor.Where.DoctorID.Value = DoctorID;
                                if (Doctor.Query.Load())
                                {
                                    if (Doctor.DefaultView == null || Doctor.DefaultView.Count == 0)
                                    {
                                        Result.Result = false;
                                        Error err = new Error();
                                        err.ErrorCode = "Err49";
                                        err.ErrorMSG = "The doctor is not belong to this clinic or branch.";
                                        Result.Errors.Add(err);
                                        return Result;
                                    }
                                }
                                else
                                {
                                    Result.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err49";
                                    err.ErrorMSG = "The doctor is not belong to this clinic or branch.";
                                    Result.Errors.Add(err);
                                    return Result;
                                }
                                // Any reservation that already has this DoctorID, ReservationDate
                                // and ReservationNumber together blocks the move with Err50; all
                                // three values must match for a conflict.
                                FenroDor.ClinicBranchReservation DoctorReservation = new ClinicBranchReservation();
                                DoctorReservation.Where.DoctorID.Value = DoctorID;
                                DoctorReservation.Where.ReservationDate.Value = ReservationToForward.ReservationDate;
                                DoctorReservation.Where.ReservationNumber.Value = ReservationToForward.ReservationNumber;
                                if (DoctorReservation.Query.Load() && DoctorReservation.DefaultView != null && DoctorReservation.DefaultView.Count > 0)
                                {
                                    Result.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err50";
                                    err.ErrorMSG = "The doctor has another reservation with the same number or same date.";
                                    Result.Errors.Add(err);
                                    return Result;
                                }
                                // These assignments change the reservation row loaded above and
                                // are written by the single Save at the end; none of the earlier
                                // returns saves anything.
                                Reservation.DoctorID = DoctorID;
                                // DoctorUserID is taken from the current ClinicBranchDoctor row,
                                // not from the request.
                                Reservation.DoctorUserID = Doctor.UserID;
                                Reservation.Modified = DateTime.Now;
                                // As in the upload method, ModifiedBy is set only when the
                                // caller's User row loads.
                                FenroDor.User ActiveUser = new User();
                                if (ActiveUser.LoadByPrimaryKey(UserID))
                                {
                                    Reservation.ModifiedBy = ActiveUser.UserName;
                                }
                                Reservation.ReservationDate = ReservationToForward.ReservationDate;
                                Reservation.ReservationNumber = ReservationToForward.ReservationNumber;
                                // After this save the method falls through to the final return
                                // with Result true.
                                Reservation.Save();
                            }
                        }
                        else
                        {
                            // An unknown reservation ID reuses Err35, the same code as a malformed
                            // one.
                            Result.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err35";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            Result.Errors.Add(err);
                            return Result;
                        }
                        #endregion
                    }
                }
                // The success path ends here, and so does a failed header, clinic or branch check,
                // with its errors.
                return Result;
            }
            catch (Exception ex)
            {
                // Any exception, including database failures during the checks or the save,
                // becomes Err10 with the exception message.
                Result.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Result.Errors.Add(err);
                return Result;
            }
        }
    }
}
