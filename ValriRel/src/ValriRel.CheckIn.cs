/*
 * Three web service operations move a clinic reservation through its arrival states: recording
 * check-in, undoing check-in and recording log-in. Each takes the same path: read the request
 * headers for ValidateHeader, decrypt and parse the patient and reservation IDs, and load both
 * records through stored procedures on the shared _Context. It then rejects inactive patients and
 * reservations that belong to another patient or are completed or cancelled, and finds the
 * reservation's remain-data row. Check-in and log-in update that row or insert one, while reset
 * only updates an existing checked-in row.
 */
namespace ValriRel
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.Activation;
    using System.ServiceModel.Web;

    using System.Web;
    using System.Security.Cryptography;
    using WebDAL.Model;
    using MyGeneration.dOOdads;
    using FenroDor;
    using System.Data.Entity.Validation;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using System.ServiceModel;
    using System.Web.UI.WebControls.WebParts;

    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Records that the patient has arrived for the reservation. It stores the check-in time,
        /// the minutes of lateness and the header user as creator or updater. It returns Result
        /// true with no added errors on success, and a second check-in of the same reservation
        /// fails with Err251.
        /// </summary>
        public BaseResponse CheckedInPatientReservation(FeaturesPatientReservationRequest Request)
        {
            // Result starts true and only a failed check turns it false, so callers read the codes
            // from Errors.
            BaseResponse objResult = new BaseResponse();
            objResult.Result = true;
            objResult.Errors = new List<Error>();


            // Header reading, decryption and every stored procedure call sit inside this try. A
            // missing web operation context, a null Request, a decryption failure or a database
            // error all end in the Err10 handler instead of reaching the caller.
            try
            {
                /////-------Check Header And Security--------------
                var headers = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                // ValidateHeader supplies the error list, the pass or fail flag and the acting
                // user's ID. Its list replaces the one created above, so later errors are appended
                // to whatever the header check returned.
                HearderVaidatorOutput objVal = ValidateHeader(headers);
                objResult.Errors = objVal.errors;
                objResult.Result = objVal.result;
                /////-------Check Header And Security--------------

                if (objResult.Result)
                {
                    // The user taken from the headers is the one recorded as creator or last
                    // updater of the remain-data row. The patient comes from the request body
                    // instead.
                    long userID = objVal.userID;

                    // Start check required information
                    long PaitntID = 0;
                    if (!string.IsNullOrEmpty(Request.PatientUserID))
                    {
                        // The ID arrives encrypted and must decrypt to a parseable long that is
                        // not zero. A failed parse leaves PaitntID at 0, which the same test also
                        // rejects. This check does not return, so one response can carry errors
                        // for both IDs.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PaitntID) || PaitntID == 0)
                        {
                            // Marking failure here also stops the database lookups below, because
                            // they run only while Result is still true.
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err33";
                            error.ErrorMSG = "Invalid Patient ID.";
                            objResult.Errors.Add(error);
                        }

                    }
                    else
                    {
                        // A null or empty patient ID reports the same Err33 as one that fails to
                        // decrypt or parse.
                        objResult.Result = false;
                        Error error = new Error();
                        error.ErrorCode = "Err33";
                        error.ErrorMSG = "Invalid Patient ID.";
                        objResult.Errors.Add(error);
                    }
                    long ReservationID = 0;
                    if (!string.IsNullOrEmpty(Request.ReservationID))
                    {
                        // Same decrypt-and-parse rule as the patient ID. An unparseable or zero
                        // value gives Err35, while an absent value gives Err43 below.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.ReservationID, key), out ReservationID) || ReservationID == 0)
                        {
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err35";
                            error.ErrorMSG = "Invalid Reservation ID.";
                            objResult.Errors.Add(error);
                        }
                    }
                    else
                    {
                        // Both ID checks have run by this point. For example, an empty patient ID
                        // with an empty reservation ID yields Err33 followed by Err43 in the same
                        // response.
                        objResult.Result = false;
                        Error error = new Error();
                        error.ErrorCode = "Err43";
                        error.ErrorMSG = "Missing Reservation.";
                        objResult.Errors.Add(error);

                    }
                    // End check required information

                    // check that patient is exist
                    if (objResult.Result)
                    {
                        // This block is reached only when both IDs passed. From here on, each
                        // failed check returns at once with a single error.
                        proc_UserLoadByPrimaryKey_Result objPat = _Context.proc_UserLoadByPrimaryKey(PaitntID).FirstOrDefault();


                        if (objPat != null)
                        {
                            // Check if account is avaialble and not disabled.
                            if (!objPat.Active)
                            {
                                // An inactive patient is stopped before the reservation is loaded,
                                // so Err34 hides any problem the reservation might also have.
                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err34";
                                error.ErrorMSG = "The patient was not active kindly contact your clinic";
                                objResult.Errors.Add(error);
                                return objResult;

                            }
                        }
                        else
                        {
                            // The ID decrypted and parsed correctly but matched no user record.
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err33";
                            error.ErrorMSG = "Invalid Patient ID.";
                            objResult.Errors.Add(error);
                            return objResult;

                        }
                        // End check that patient is exist

                        // Check that reservation is exist
                        proc_ClinicBranchReservationLoadByPrimaryKey_Result ReservationObjDB = _Context.proc_ClinicBranchReservationLoadByPrimaryKey(ReservationID).FirstOrDefault();

                        // A reservation ID that decrypts but matches no row falls to the final
                        // else branch and reports Err35.
                        if (ReservationObjDB != null)
                        {
                            // check that reservation belong to this patient
                            if (ReservationObjDB.UserID != PaitntID)
                            {
                                // The stored UserID must equal the decrypted patient ID, so a
                                // valid patient ID cannot be used to act on another patient's
                                // reservation.
                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err57";
                                error.ErrorMSG = "The Reservation is not belong to this patient.";
                                objResult.Errors.Add(error);
                                return objResult;
                            }

                            // Because the field is compared with true, only an explicit true value
                            // blocks the reservation here.
                            if (ReservationObjDB.Completed == true)
                            {

                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err47";
                                error.ErrorMSG = "The Reservation was already completed.";
                                objResult.Errors.Add(error);
                                return objResult;

                            }

                            // Cancellation is tested after completion, so a reservation marked
                            // both completed and cancelled reports Err47.
                            if (ReservationObjDB.Cancelled == true)
                            {
                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err253";
                                error.ErrorMSG = "The Reservation was cancelled.";
                                objResult.Errors.Add(error);
                                return objResult;
                            }

                            // This is the lateness in minutes past the booked time, fractional and
                            // never negative. For example, booked 10:00 and checked in at 10:07:30
                            // gives 7.5, while arriving at 9:50 leaves 0. It uses the server's
                            // local time from DateTime.Now against the stored ReservationDate.
                            double PatientDelayTime = 0;
                            if (DateTime.Now > ReservationObjDB.ReservationDate)
                            {
                                PatientDelayTime = DateTime.Now.Subtract(ReservationObjDB.ReservationDate).TotalMinutes;
                            }

                            // The load procedure returns all remain-data rows, and this filter
                            // runs in memory. It takes the first row whose reservation, clinic,
                            // branch and patient all match the loaded reservation, so a row for
                            // the same reservation under a different branch or patient is not
                            // found.
                            proc_ClinicBranchReservationRemainDataLoadAll_Result ReservationRemainData = _Context.proc_ClinicBranchReservationRemainDataLoadAll().Where(x => x.ReservationID == ReservationID && x.ClinicID == ReservationObjDB.ClinicID && x.ClinicBranchID == ReservationObjDB.ClinincBranchID && x.PatientUserID == ReservationObjDB.UserID).FirstOrDefault();
                            int res = 0;
                            if (ReservationRemainData != null)
                            {
                                // A non-null CheckIn time marks the row as already checked in. The
                                // row is left untouched and Err251 is returned.
                                if (ReservationRemainData.CheckIn != null)
                                {
                                    objResult.Result = false;
                                    Error error = new Error();
                                    error.ErrorCode = "Err251";
                                    error.ErrorMSG = "This Reservation is already Checked In Clinic";
                                    objResult.Errors.Add(error);
                                    return objResult;
                                }
                                // The row exists but is not checked in yet. The update receives
                                // the row ID, the delay cast to decimal, the check-in time, the
                                // acting user and the update time, in that order.
                                res = _Context.proc_ClinicBranchReservationRemainDataUpdate_PatientCheckedIn(ReservationRemainData.ID, (decimal)(PatientDelayTime), DateTime.Now, userID, DateTime.Now);
                            }
                            else
                            {
                                // There is no remain-data row yet, so one is created with check-in
                                // already set. The ID output parameter lets the insert procedure
                                // hand back the new row's key.
                                ObjectParameter ObjectParameterParam = new ObjectParameter("ID", typeof(long));
                                // Only clinic, branch, reservation, patient, the on-check-in
                                // delay, the check-in time and the audit fields are filled. The
                                // eight unlabelled slots, PatientDelayPerMin and LogedIn are
                                // passed as null, so a later log-in finds LogedIn unset and can
                                // proceed.
                                res = _Context.proc_ClinicBranchReservationRemainDataInsert(
                                    ObjectParameterParam,
                                    ReservationObjDB.ClinicID,//@ClinicID bigint,
                                    ReservationObjDB.ClinincBranchID,//@ClinicBranchID bigint,
                                    ReservationObjDB.ID,//@ReservationID bigint,
                                    ReservationObjDB.UserID,//@PatientUserID bigint,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,//@PatientDelayPerMin decimal(18,2),
                                    (decimal)(PatientDelayTime),//@PatientDelayPerMinOnCheckin decimal(18,2),
                                    DateTime.Now,//@CheckIn datetime,
                                    null,//@LogedIn datetime,
                                    userID,//@CreatedBy bigint,
                                    DateTime.Now,//@CreatedOn datetime,
                                    userID,//@LastUpdateBy bigint,
                                    DateTime.Now//@LastUpdateDate datetime
                                    );
                            }

                            if (res > 0)
                            {
                                objResult.Result = true;
                            }
                            else
                            {
                                objResult.Result = true;
                            }


                        }
                        else
                        {
                            // The reservation lookup found no row for an ID that parsed correctly.
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err35";
                            error.ErrorMSG = "Invalid Reservation ID.";
                            objResult.Errors.Add(error);
                            return objResult;

                        }
                        // End check that reservation is exist
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception sets Result false and adds Err10 with the raw exception message.
                // Errors gathered before the throw stay in the list ahead of it.
                objResult.Result = false;
                Error error = new Error();
                error.ErrorCode = "Err10";
                error.ErrorMSG = ex.Message;
                objResult.Errors.Add(error);
            }
            // This is the exit for a run that went through every check and for the exception path.
            // All other outcomes returned early from inside the try.
            return objResult;
        }


        /// <summary>
        /// Undoes a check-in by sending null delay and null check-in time to the same update
        /// procedure used for check-in, for a reservation whose remain-data row is checked in.
        /// Validation up to the reservation state checks matches CheckedInPatientReservation, so
        /// the same error codes apply there.
        /// </summary>
        public BaseResponse ResetCheckInPatientReservation(FeaturesPatientReservationRequest Request)
        {
            BaseResponse objResult = new BaseResponse();
            objResult.Result = true;
            objResult.Errors = new List<Error>();


            try
            {
                /////-------Check Header And Security--------------
                var headers = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput objVal = ValidateHeader(headers);
                objResult.Errors = objVal.errors;
                objResult.Result = objVal.result;
                /////-------Check Header And Security--------------

                if (objResult.Result)
                {
                    // The header user becomes the LastUpdateBy of the reset row.
                    long userID = objVal.userID;

                    // Start check required information
                    long PaitntID = 0;
                    if (!string.IsNullOrEmpty(Request.PatientUserID))
                    {
                        // The same encrypted-ID rule applies: the value must decrypt to a nonzero
                        // long, or Err33 is added without returning.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PaitntID) || PaitntID == 0)
                        {
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err33";
                            error.ErrorMSG = "Invalid Patient ID.";
                            objResult.Errors.Add(error);
                        }

                    }
                    else
                    {
                        objResult.Result = false;
                        Error error = new Error();
                        error.ErrorCode = "Err33";
                        error.ErrorMSG = "Invalid Patient ID.";
                        objResult.Errors.Add(error);
                    }
                    long ReservationID = 0;
                    if (!string.IsNullOrEmpty(Request.ReservationID))
                    {
                        // An unparseable or zero reservation ID gives Err35, and an absent one
                        // gives Err43, as in check-in.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.ReservationID, key), out ReservationID) || ReservationID == 0)
                        {
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err35";
                            error.ErrorMSG = "Invalid Reservation ID.";
                            objResult.Errors.Add(error);
                        }
                    }
                    else
                    {
                        objResult.Result = false;
                        Error error = new Error();
                        error.ErrorCode = "Err43";
                        error.ErrorMSG = "Missing Reservation.";
                        objResult.Errors.Add(error);

                    }
                    // End check required information

                    // check that patient is exist
                    if (objResult.Result)
                    {
                        // The lookups start only after both IDs parsed, and each failure below
                        // returns immediately.
                        proc_UserLoadByPrimaryKey_Result objPat = _Context.proc_UserLoadByPrimaryKey(PaitntID).FirstOrDefault();


                        if (objPat != null)
                        {
                            // Check if account is avaialble and not disabled.
                            if (!objPat.Active)
                            {
                                // An inactive patient cannot have a check-in reset, and this is
                                // tested before the reservation is loaded.
                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err34";
                                error.ErrorMSG = "The patient was not active kindly contact your clinic";
                                objResult.Errors.Add(error);
                                return objResult;

                            }
                        }
                        else
                        {
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err33";
                            error.ErrorMSG = "Invalid Patient ID.";
                            objResult.Errors.Add(error);
                            return objResult;

                        }
                        // End check that patient is exist

                        // Check that reservation is exist
                        proc_ClinicBranchReservationLoadByPrimaryKey_Result ReservationObjDB = _Context.proc_ClinicBranchReservationLoadByPrimaryKey(ReservationID).FirstOrDefault();

                        if (ReservationObjDB != null)
                        {
                            // check that reservation belong to this patient
                            if (ReservationObjDB.UserID != PaitntID)
                            {
                                // Ownership is checked before reservation state, so a foreign
                                // reservation reports Err57 even when it is also completed or
                                // cancelled.
                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err57";
                                error.ErrorMSG = "The Reservation is not belong to this patient.";
                                objResult.Errors.Add(error);
                                return objResult;
                            }

                            if (ReservationObjDB.Completed == true)
                            {

                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err47";
                                error.ErrorMSG = "The Reservation was already completed.";
                                objResult.Errors.Add(error);
                                return objResult;

                            }

                            // A completed or cancelled reservation cannot be reset, just as it
                            // cannot be checked in.
                            if (ReservationObjDB.Cancelled == true)
                            {
                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err253";
                                error.ErrorMSG = "The Reservation was cancelled.";
                                objResult.Errors.Add(error);
                                return objResult;
                            }


                            // This uses the same in-memory four-field match as check-in, so it
                            // finds the row that check-in updated or inserted.
                            proc_ClinicBranchReservationRemainDataLoadAll_Result ReservationRemainData = _Context.proc_ClinicBranchReservationRemainDataLoadAll().Where(x => x.ReservationID == ReservationID && x.ClinicID == ReservationObjDB.ClinicID && x.ClinicBranchID == ReservationObjDB.ClinincBranchID && x.PatientUserID == ReservationObjDB.UserID).FirstOrDefault();
                            int res = 0;

                            if (ReservationRemainData != null)
                            {
                                // Reset needs a row that has a check-in time. A row without one
                                // and a missing row both give Err258, so reset never creates a
                                // row.
                                if (ReservationRemainData.CheckIn == null)
                                {
                                    objResult.Result = false;
                                    Error error = new Error();
                                    error.ErrorCode = "Err258";
                                    error.ErrorMSG = "This Reservation Not Checked In Yet";
                                    objResult.Errors.Add(error);
                                    return objResult;
                                }

                                // Null goes in the slots where check-in passes the delay and the
                                // check-in time, with the acting user and the current time as the
                                // update stamp. Nothing is passed for LogedIn, so a recorded
                                // log-in is not cleared through this call.
                                res = _Context.proc_ClinicBranchReservationRemainDataUpdate_PatientCheckedIn(
                                  ReservationRemainData.ID,//@ID bigint,
                                  null,//@PatientDelayPerMin decimal(18,2),
                                  null,//@CheckIn datetime,
                                  userID,//@LastUpdateBy bigint,
                                  DateTime.Now//@LastUpdateDate datetime
                                    );
                            }
                            else
                            {
                                // Item Not foud
                                objResult.Result = false;
                                // A missing remain-data row is reported the same way as a row that
                                // was never checked in.
                                Error error = new Error();
                                error.ErrorCode = "Err258";
                                error.ErrorMSG = "This Reservation Not Checked In Yet";
                                objResult.Errors.Add(error);
                                return objResult;
                            }


                            if (res > 0)
                            {
                                objResult.Result = true;
                            }
                            else
                            {
                                objResult.Result = true;
                            }


                        }
                        else
                        {
                            // The reservation ID parsed but matched no reservation.
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err35";
                            error.ErrorMSG = "Invalid Reservation ID.";
                            objResult.Errors.Add(error);
                            return objResult;

                        }
                        // End check that reservation is exist
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the update procedure, ends here with Err10 and
                // the exception message.
                objResult.Result = false;
                Error error = new Error();
                error.ErrorCode = "Err10";
                error.ErrorMSG = ex.Message;
                objResult.Errors.Add(error);
            }
            return objResult;
        }

        /// <summary>
        /// Records that the patient was logged in at the clinic, checking the patient in as well
        /// when that has not happened yet. It refuses a second log-in with Err252 but accepts a row
        /// that is already checked in. Depending on the state of the remain-data row, it makes one
        /// or two update calls or a single insert.
        /// </summary>
        public BaseResponse LoggedInPatientReservation(FeaturesPatientReservationRequest Request)
        {
            BaseResponse objResult = new BaseResponse();
            objResult.Result = true;
            objResult.Errors = new List<Error>();


            try
            {
                /////-------Check Header And Security--------------
                var headers = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput objVal = ValidateHeader(headers);
                objResult.Errors = objVal.errors;
                objResult.Result = objVal.result;
                /////-------Check Header And Security--------------

                if (objResult.Result)
                {
                    // The header user is written as updater or creator of whatever row the log-in
                    // touches.
                    long userID = objVal.userID;

                    // Start check required information
                    long PaitntID = 0;
                    if (!string.IsNullOrEmpty(Request.PatientUserID))
                    {
                        // The same encrypted-ID rule as the other operations applies: the value
                        // must decrypt to a nonzero long, or Err33 is added.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PaitntID) || PaitntID == 0)
                        {
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err33";
                            error.ErrorMSG = "Invalid Patient ID.";
                            objResult.Errors.Add(error);
                        }

                    }
                    else
                    {
                        objResult.Result = false;
                        Error error = new Error();
                        error.ErrorCode = "Err33";
                        error.ErrorMSG = "Invalid Patient ID.";
                        objResult.Errors.Add(error);
                    }
                    long ReservationID = 0;
                    if (!string.IsNullOrEmpty(Request.ReservationID))
                    {
                        // A bad reservation ID adds Err35 and an empty one adds Err43, and both ID
                        // errors can appear together.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.ReservationID, key), out ReservationID) || ReservationID == 0)
                        {
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err35";
                            error.ErrorMSG = "Invalid Reservation ID.";
                            objResult.Errors.Add(error);
                        }
                    }
                    else
                    {
                        objResult.Result = false;
                        Error error = new Error();
                        error.ErrorCode = "Err43";
                        error.ErrorMSG = "Missing Reservation.";
                        objResult.Errors.Add(error);

                    }
                    // End check required information

                    // check that patient is exist
                    if (objResult.Result)
                    {
                        // Reached only when both IDs parsed. Later failures return at once with
                        // one error.
                        proc_UserLoadByPrimaryKey_Result objPat = _Context.proc_UserLoadByPrimaryKey(PaitntID).FirstOrDefault();


                        if (objPat != null)
                        {
                            // Check if account is avaialble and not disabled.
                            if (!objPat.Active)
                            {
                                // An inactive patient is refused before any reservation data is
                                // read.
                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err34";
                                error.ErrorMSG = "The patient was not active kindly contact your clinic";
                                objResult.Errors.Add(error);
                                return objResult;

                            }
                        }
                        else
                        {
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err33";
                            error.ErrorMSG = "Invalid Patient ID.";
                            objResult.Errors.Add(error);
                            return objResult;

                        }
                        // End check that patient is exist
                        int res = 0;
                        // Check that reservation is exist
                        proc_ClinicBranchReservationLoadByPrimaryKey_Result ReservationObjDB = _Context.proc_ClinicBranchReservationLoadByPrimaryKey(ReservationID).FirstOrDefault();

                        if (ReservationObjDB != null)
                        {
                            // check that reservation belong to this patient
                            if (ReservationObjDB.UserID != PaitntID)
                            {
                                // The reservation must belong to the decrypted patient before its
                                // state is examined.
                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err57";
                                error.ErrorMSG = "The Reservation is not belong to this patient.";
                                objResult.Errors.Add(error);
                                return objResult;
                            }

                            if (ReservationObjDB.Completed == true)
                            {

                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err47";
                                error.ErrorMSG = "The Reservation was already completed.";
                                objResult.Errors.Add(error);
                                return objResult;

                            }

                            // A cancelled reservation cannot be logged in, and completion is
                            // checked first.
                            if (ReservationObjDB.Cancelled == true)
                            {
                                objResult.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err253";
                                error.ErrorMSG = "The Reservation was cancelled.";
                                objResult.Errors.Add(error);
                                return objResult;
                            }
                            // This delay is computed before the remain-data lookup. It is used
                            // only on the branch where the row is already checked in.
                            double PatientDelayTime = 0;
                            if (DateTime.Now > ReservationObjDB.ReservationDate)
                            {
                                PatientDelayTime = DateTime.Now.Subtract(ReservationObjDB.ReservationDate).TotalMinutes;
                            }

                            proc_ClinicBranchReservationRemainDataLoadAll_Result ReservationRemainData = _Context.proc_ClinicBranchReservationRemainDataLoadAll().Where(x => x.ReservationID == ReservationID && x.ClinicID == ReservationObjDB.ClinicID && x.ClinicBranchID == ReservationObjDB.ClinincBranchID && x.PatientUserID == ReservationObjDB.UserID).FirstOrDefault();
                            if (ReservationRemainData != null)
                            {
                                // Log-in is tested before check-in, so a row that is already
                                // logged in reports Err252 whatever its CheckIn value.
                                if (ReservationRemainData.LogedIn != null)
                                {
                                    objResult.Result = false;
                                    Error error = new Error();
                                    error.ErrorCode = "Err252";
                                    error.ErrorMSG = "This Reservation is already Logged In Clinic";
                                    objResult.Errors.Add(error);
                                    return objResult;
                                }

                                //Update Here
                                if (ReservationRemainData.CheckIn == null)
                                {
                                    // The delay is measured again here from the same
                                    // ReservationDate, using the clock at this moment.
                                    double PatientDelayTime1 = 0;
                                    if (DateTime.Now > ReservationObjDB.ReservationDate)
                                    {
                                        PatientDelayTime1 = DateTime.Now.Subtract(ReservationObjDB.ReservationDate).TotalMinutes;
                                    }

                                    // A row that skipped check-in is checked in first with the
                                    // current lateness. This call's return value is not kept, and
                                    // only the log-in call below sets res.
                                    _Context.proc_ClinicBranchReservationRemainDataUpdate_PatientCheckedIn(ReservationRemainData.ID, (decimal)(PatientDelayTime1), DateTime.Now, userID, DateTime.Now);

                                    // After this implicit check-in, the log-in passes 0 as its
                                    // delay, since the lateness was just stored by the check-in
                                    // call.
                                    res = _Context.proc_ClinicBranchReservationRemainDataUpdate_PatientLoggedIn(ReservationRemainData.ID, 0, DateTime.Now, userID, DateTime.Now);
                                }
                                else
                                {
                                    // When the row already holds a positive PatientDelayPerMin,
                                    // the log-in sends 0 instead of the fresh delay, while a null
                                    // or zero value lets the current lateness through. For
                                    // example, booked 10:00 and logged in 10:20 sends 20 when
                                    // PatientDelayPerMin is null, but 0 when it is 5.
                                    if ((ReservationRemainData.PatientDelayPerMin > 0))
                                    {
                                        PatientDelayTime = 0;
                                    }
                                    // The arguments follow the same order as the check-in update:
                                    // row ID, delay, time, acting user and update time.
                                    res = _Context.proc_ClinicBranchReservationRemainDataUpdate_PatientLoggedIn(ReservationRemainData.ID, (decimal)(PatientDelayTime), DateTime.Now, userID, DateTime.Now);

                                }

                            }
                            else
                            {
                                // There is no row at all, so one insert records both check-in and
                                // log-in, each stamped with the current time.
                                double TmpPatientDelayTime = 0;

                                if (DateTime.Now > ReservationObjDB.ReservationDate)
                                {
                                    TmpPatientDelayTime = DateTime.Now.Subtract(ReservationObjDB.ReservationDate).TotalMinutes;
                                }

                                ObjectParameter ObjectParameterParam = new ObjectParameter("ID", typeof(long));
                                // PatientDelayPerMin is 0 here rather than null, and LogedIn is
                                // set. The lateness goes only into the on-check-in delay slot, so
                                // a repeat call meets the Err252 check.
                                res = _Context.proc_ClinicBranchReservationRemainDataInsert(
                                    ObjectParameterParam,
                                    ReservationObjDB.ClinicID,//@ClinicID bigint,
                                    ReservationObjDB.ClinincBranchID,//@ClinicBranchID bigint,
                                    ReservationObjDB.ID,//@ReservationID bigint,
                                    ReservationObjDB.UserID,//@PatientUserID bigint,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    0,//@PatientDelayPerMin decimal(18,2),
                                    (decimal)(TmpPatientDelayTime),//@PatientDelayPerMinOnCheckin decimal(18,2),
                                    DateTime.Now,//@CheckIn datetime,
                                    DateTime.Now,//@LogedIn datetime,
                                    userID,//@CreatedBy bigint,
                                    DateTime.Now,//@CreatedOn datetime,
                                    userID,//@LastUpdateBy bigint,
                                    DateTime.Now//@LastUpdateDate datetime
                                    );
                            }

                            if (res > 0)
                            {
                                objResult.Result = true;
                            }
                            else
                            {
                                objResult.Result = true;
                            }

                        }
                        else
                        {
                            // The reservation ID parsed but matched no reservation.
                            objResult.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err35";
                            error.ErrorMSG = "Invalid Reservation ID.";
                            objResult.Errors.Add(error);
                            return objResult;

                        }
                        // End check that reservation is exist
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception, possibly raised after the implicit check-in update already ran,
                // sets Result false and adds Err10 with the exception message.
                objResult.Result = false;
                Error error = new Error();
                error.ErrorCode = "Err10";
                error.ErrorMSG = ex.Message;
                objResult.Errors.Add(error);
            }
            return objResult;
        }
    }
}
