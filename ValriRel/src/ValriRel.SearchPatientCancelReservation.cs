/*
 * Implements two service operations of the partial ValriRel class: finding active users by a
 * keyword, and cancelling a clinic branch reservation. Both operations start by reading the
 * incoming request headers and running ValidateHeader. Each check that fails adds a coded Error
 * and turns the response's Result flag false. Any exception is caught and returned as Err10
 * carrying its message. SearchPatient filters the whole user list in memory and maps the matches
 * to UserInfo, encrypting their IDs with the class's key. CancelReservation checks everything,
 * including every follow-on slot, before it writes anything; only then does it zero the bills and
 * save the reservation and its slots.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net;
using System.Security.Cryptography;

using System.Data;
using System.Data.SqlClient;
using WebDAL.Model;
using System.Web.Configuration;
using System.Collections.Generic;
using System.Linq;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        #region Operations Section


        #region Search Patient
        /// <summary>
        /// Returns the active users whose name, mobile, email, national ID or user name exactly
        /// matches the SearchKey header. Case and surrounding spaces are ignored. A ClinicID header
        /// that decrypts to a number is required but does not narrow the search.
        /// </summary>
        public SearchPatientResponse SearchPatient()
        {
            // Result starts true and is turned false by any failed check; the Errors list collects
            // every failure so the caller sees them all at once.
            SearchPatientResponse RES = new SearchPatientResponse();
            RES.Result = true;
            RES.Errors = new List<Error>();

            try
            {

                // Every input for this operation comes from HTTP headers, not from a request body.
                WebHeaderCollection reqHeader = WebOperationContext.Current.IncomingRequest.Headers;

                // The validator's error list replaces the one created above, so later checks
                // append to whatever ValidateHeader already reported.
                HearderVaidatorOutput headerResult = ValidateHeader(reqHeader);
                RES.Errors = headerResult.errors;
                RES.Result = headerResult.result;

                // Filled by TryParse below. Here it only proves the ClinicID header decrypts to a
                // number; unlike CancelReservation, a value of zero passes.
                long clinicIDConv = 0;

                if (RES.Result)
                {

                    #region SearchKey

                    // A missing or empty SearchKey is recorded but does not stop the clinic check,
                    // so both errors can be returned together.
                    if (string.IsNullOrEmpty(reqHeader["SearchKey"]))
                    {
                        RES.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err63";
                        err.ErrorMSG = "Missing Search keyword";
                        RES.Errors.Add(err);
                    }

                    #endregion

                    #region Clinic check

                    if (!string.IsNullOrEmpty(reqHeader["ClinicID"]))
                    {
                        // The header value must decrypt with the class key to text that parses as
                        // a long; otherwise Err21 is added.
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(reqHeader["ClinicID"], key), out clinicIDConv))
                        {
                            RES.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err21";
                            err.ErrorMSG = "Invalid Clinic ID.";
                            RES.Errors.Add(err);
                        }
                    }
                    else
                    {
                        RES.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid Clinic ID.";
                        RES.Errors.Add(err);
                    }

                    #endregion

                    // Searching only starts when the SearchKey and ClinicID checks both passed.
                    if (RES.Result)
                    {
                        // The key is lower-cased and trimmed once; every candidate field below
                        // gets the same treatment, so " JOHN " matches "john".
                        var InputSearchVal = reqHeader["SearchKey"].ToLower().Trim();

                        // proc_UserLoadAll returns every user and the filtering happens in memory
                        // after ToList. Each alternative is an exact match, not a substring match.
                        // Searching "john smith" hits a user with FirstName "John" and LastName
                        // "Smith" through the first+last combination. The middle-name, email and
                        // national ID alternatives are guarded against null. FirstName, LastName,
                        // Mobile and UserName are lowered without a guard, so a null there throws
                        // and the catch returns Err10.
                        var patients = _Context.proc_UserLoadAll().ToList().Where(x => x.Active == true
                            && (x.FirstName.ToLower().Trim() == InputSearchVal
                            || x.LastName.ToLower().Trim() == InputSearchVal
                            || (x.FirstName + " " + x.LastName).ToLower().Trim() == InputSearchVal
                            || (x.MiddleName != null && x.MiddleName.ToLower().Trim() == InputSearchVal)
                            || (x.MiddleName != null && (x.FirstName + " " + x.MiddleName).ToLower().Trim() == InputSearchVal)
                            || (x.MiddleName != null && (x.FirstName + " " + x.MiddleName + " " + x.LastName).ToLower().Trim() == InputSearchVal)
                            || x.Mobile.ToLower().Trim() == InputSearchVal.ToLower().Trim()
                            || (x.Email != null && x.Email.ToLower().Trim() == InputSearchVal)
                            || (x.NationalID != null && x.NationalID.ToLower().Trim() == InputSearchVal)
                            || (x.UserName.ToLower().Trim() == InputSearchVal))).Distinct();

                        // Data is always an initialised list once the search runs, even when
                        // nothing matched.
                        RES.Data = new List<UserInfo>();

                        // Count() runs the deferred query; the foreach below enumerates it again.
                        if (patients.Count() > 0)
                        {

                            // Each matching row becomes one UserInfo. Nullable value fields are
                            // copied only when set, and string fields only when they are
                            // non-empty, so absent values keep the UserInfo defaults.
                            foreach (WebDAL.Model.proc_UserLoadAll_Result item in patients)
                            {
                                UserInfo info = new UserInfo();
                                if (item.Age != null)
                                    info.Age = item.Age.Value;

                                if (item.AreaID != null)
                                {
                                    info.AreaID = item.AreaID.Value;
                                    // The display name is looked up per row from the ID, which
                                    // means one lookup call per matched user for each of area,
                                    // country and governorate.
                                    info.AreaName = WebDAL.Common.GetAreaName(item.AreaID.Value);
                                }

                                if (item.CountryID != null)
                                {
                                    info.CountryID = item.CountryID.Value;
                                    info.CountryName = WebDAL.Common.GetCountryName(item.CountryID.Value);
                                }

                                if (item.GovernorateID != null)
                                {
                                    info.GovernorateID = item.GovernorateID.Value;
                                    info.GovernorateName = WebDAL.Common.GetGovernorateName(item.GovernorateID.Value);
                                }

                                if (!string.IsNullOrEmpty(item.Email))
                                {
                                    info.Email = item.Email;
                                }

                                if (!string.IsNullOrEmpty(item.FirstName))
                                {
                                    info.FirstName = item.FirstName;
                                }

                                if (!string.IsNullOrEmpty(item.Gender))
                                {
                                    info.Gender = item.Gender;
                                }

                                if (!string.IsNullOrEmpty(item.LastName))
                                {
                                    info.LastName = item.LastName;
                                }

                                if (!string.IsNullOrEmpty(item.MiddleName))
                                {
                                    info.MiddleName = item.MiddleName;
                                }

                                if (!string.IsNullOrEmpty(item.Mobile))
                                {
                                    info.Mobile = item.Mobile;
                                }

                                // The raw numeric ID is never returned; callers get the encrypted
                                // form, which CancelReservation and the other operations decrypt
                                // with the same key.
                                info.UserID = FenroDor.Encrypt_Decrypt.Encrypt(item.ID.ToString(), key);

                                // The image URL is built only when a photo exists. It points at
                                // ShowImage.ashx under the configured baseURL and passes the
                                // encrypted user ID, URL-encoded so characters such as '+' or '/'
                                // survive in the query string.
                                if (item.Photo != null)
                                {
                                    info.UserImageURL = WebConfigurationManager.AppSettings["baseURL"].ToString()
                                        + "/ShowImage.ashx?ImageID=" +
                                        HttpUtility.UrlEncode(FenroDor.Encrypt_Decrypt.Encrypt(item.ID.ToString(), key))
                                        + "&type=" + "photo";
                                }

                                if (!string.IsNullOrEmpty(item.BloodGroup))
                                {
                                    info.BloodGroup = item.BloodGroup;
                                }

                                if (!string.IsNullOrEmpty(item.NationalID))
                                {
                                    info.NationalID = item.NationalID;
                                }

                                if (item.DOB != null)
                                {
                                    info.DOB = item.DOB.Value;
                                }

                                // UserName in the response is the display name "First Last", not
                                // the account user name that the search matched against.
                                info.UserName = item.FirstName + " " + item.LastName;

                                info.Active = item.Active;

                                info.CreationDate = item.CreationDate;
                                info.Modified = item.Modified;
                                info.ModifiedBy = item.ModifiedBy;

                                RES.Data.Add(info);
                                // Result was already true on this path; setting it per row keeps
                                // success tied to having at least one mapped user.
                                RES.Result = true;
                            }
                        }
                        else
                        {
                            // An empty match set is a failure with Err63, the same code used for a
                            // missing search keyword.
                            RES.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err63";
                            err.ErrorMSG = "No Result Found";
                            RES.Errors.Add(err);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null field during filtering or a missing baseURL
                // setting, is reported as Err10 with the exception message instead of a fault.
                RES.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                RES.Errors.Add(err);
            }

            // The single return point; every failure path above only sets flags and appends
            // errors.
            return RES;
        }

        #endregion

        #region Cancel Reservation
        /// <summary>
        /// Cancels a reservation identified by encrypted clinic, branch and reservation IDs. When
        /// SlotNo and ReservationTime are given, it also cancels the follow-on slots that the same
        /// patient booked with the same doctor. Cancellation is refused when the reservation or any
        /// of those slots is completed, or when the reservation has diagnostics, treatments or
        /// payments.
        /// </summary>
        public BaseResponse CancelReservation(CancelReservationRequest Reservation)
        {
            // Uses the same accumulate-then-gate pattern as SearchPatient; Result starts true and
            // each failed check turns it false.
            BaseResponse RES = new BaseResponse();
            RES.Result = true;
            RES.Errors = new List<Error>();

            try
            {

                // Authentication data comes from headers, while the reservation identifiers come
                // from the request body.
                WebHeaderCollection reqHeader = WebOperationContext.Current.IncomingRequest.Headers;

                HearderVaidatorOutput headerResult = ValidateHeader(reqHeader);
                RES.Errors = headerResult.errors;
                RES.Result = headerResult.result;

                if (RES.Result)
                {

                    // appID is read but not used below; userID names the caller, whose UserName is
                    // written to ModifiedBy on every saved record.
                    string appID = headerResult.applicationID;
                    long userID = headerResult.userID;

                    // All three IDs must decrypt to non-zero longs; zero is treated as invalid, so
                    // an empty or default ID cannot select a row.
                    long clinicIDConv = 0;
                    long clinicBranchIDConv = 0;
                    long reservationIDConv = 0;

                    #region Clinic check

                    // The three ID checks run independently, so one response can report a clinic,
                    // a branch and a reservation error together.
                    if (!string.IsNullOrEmpty(Reservation.ClinicID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(Reservation.ClinicID, key), out clinicIDConv))
                        {
                            RES.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err21";
                            err.ErrorMSG = "Invalid Clinic ID.";
                            RES.Errors.Add(err);
                        }
                        else
                        {
                            // A value that decrypts and parses but equals 0 is rejected with the
                            // same Err21 as an unparsable one.
                            if (clinicIDConv == 0)
                            {
                                RES.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err21";
                                err.ErrorMSG = "Invalid Clinic ID.";
                                RES.Errors.Add(err);
                            }
                        }
                    }
                    else
                    {
                        RES.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid Clinic ID.";
                        RES.Errors.Add(err);
                    }

                    #endregion

                    #region Clinic Branch Check

                    // Same rule for the branch ID, reported as Err22.
                    if (!string.IsNullOrEmpty(Reservation.ClinicBranchID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(Reservation.ClinicBranchID, key), out clinicBranchIDConv))
                        {
                            RES.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err22";
                            err.ErrorMSG = "Invalid Branch ID.";
                            RES.Errors.Add(err);
                        }
                        else
                        {
                            if (clinicBranchIDConv == 0)
                            {
                                RES.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err22";
                                err.ErrorMSG = "Invalid Branch ID.";
                                RES.Errors.Add(err);
                            }
                        }
                    }
                    else
                    {
                        RES.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err22";
                        err.ErrorMSG = "Invalid Branch ID.";
                        RES.Errors.Add(err);
                    }

                    #endregion

                    #region Reservation ID

                    // Same rule for the reservation ID. A missing value is reported as Err43,
                    // while a bad or zero value is reported as Err35.
                    if (!string.IsNullOrEmpty(Reservation.ReservationID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(Reservation.ReservationID, key), out reservationIDConv))
                        {
                            RES.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err35";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            RES.Errors.Add(err);
                        }
                        else
                        {
                            if (reservationIDConv == 0)
                            {
                                RES.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err35";
                                err.ErrorMSG = "Invalid Reservation ID.";
                                RES.Errors.Add(err);
                            }
                        }
                    }
                    else
                    {
                        RES.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err43";
                        err.ErrorMSG = "Missing Reservation.";
                        RES.Errors.Add(err);
                    }

                    #endregion

                    // Database checks start only after all three IDs decoded. From here on, each
                    // failure returns at once instead of accumulating.
                    if (RES.Result)
                    {
                        #region Clinic Check

                        FenroDor.Clinic clinicEntity = new FenroDor.Clinic();

                        // The clinic must exist and be active. A missing clinic reuses Err21, and
                        // an inactive one is Err25.
                        if (clinicEntity.LoadByPrimaryKey(clinicIDConv))
                        {
                            //Check if clinics is active
                            if (!clinicEntity.Active)
                            {
                                RES.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err25";
                                err.ErrorMSG = "The clinic is not active.";
                                RES.Errors.Add(err);
                                return RES;
                            }
                        }
                        else
                        {
                            RES.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err21";
                            err.ErrorMSG = "Invalid Clinic ID.";
                            RES.Errors.Add(err);
                            return RES;
                        }

                        #endregion

                        #region Clinic Branch Check

                        FenroDor.ClinicBranch clinicBranch = new FenroDor.ClinicBranch();

                        // A missing branch is reported with the same Err27 as an inactive branch.
                        if (clinicBranch.LoadByPrimaryKey(clinicBranchIDConv))
                        {
                            //Check if clinics is active
                            if (!clinicBranch.Active)
                            {
                                RES.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err27";
                                err.ErrorMSG = "The clinic branch is not active.";
                                RES.Errors.Add(err);
                                return RES;
                            }
                        }
                        else
                        {
                            RES.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err27";
                            err.ErrorMSG = "The clinic branch is not active.";
                            RES.Errors.Add(err);
                            return RES;
                        }

                        #endregion

                        // The reservation must match the clinic, branch and ID together, so an ID
                        // from another clinic or branch is not found.
                        FenroDor.ClinicBranchReservation selectedReservation =
                            new FenroDor.ClinicBranchReservation();

                        selectedReservation.Where.ClinicID.Value = clinicIDConv;
                        selectedReservation.Where.ClinincBranchID.Value = clinicBranchIDConv;
                        selectedReservation.Where.ID.Value = reservationIDConv;
                        // Already-cancelled reservations are excluded by the filter, so cancelling
                        // twice ends in Err35 rather than a second update.
                        selectedReservation.Where.Cancelled.Value = false;

                        // A failed load and an empty result both lead to Err35 in the else
                        // branches below.
                        if (selectedReservation.Query.Load())
                        {
                            if (selectedReservation.DefaultView != null && selectedReservation.DefaultView.Count > 0)
                            {
                                //CHECK if reservation is complete
                                if (selectedReservation.Completed)
                                {
                                    RES.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err47";
                                    err.ErrorMSG = "The Reservation was already completed.";
                                    RES.Errors.Add(err);
                                    return RES;
                                }

                                //? Check diagonistics, treatments and payments
                                FenroDor.ClinicBranchReservationDiagonstic diagonostics =
                                    new FenroDor.ClinicBranchReservationDiagonstic();

                                // Any diagnostic, treatment or payment row linked to the
                                // reservation blocks cancellation. Each block has its own code
                                // (Err64, Err65, Err66), and nothing has been written at that
                                // point.
                                diagonostics.Where.ClinicBranchReservationID.Value = reservationIDConv;


                                if (diagonostics.Query.Load()
                                    && diagonostics.DefaultView != null
                                    && diagonostics.DefaultView.Count > 0)
                                {
                                    RES.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err64";
                                    err.ErrorMSG = "The Reservation was already have Diagnostics.";
                                    RES.Errors.Add(err);
                                    return RES;
                                }


                                // Treatments are matched through ClinicBranchReservationID, the
                                // same link column the diagnostics use.
                                FenroDor.ClinicBranchReservationTreatment treatments =
                                    new FenroDor.ClinicBranchReservationTreatment();

                                treatments.Where.ClinicBranchReservationID.Value = reservationIDConv;

                                if (treatments.Query.Load()
                                    && treatments.DefaultView != null
                                    && treatments.DefaultView.Count > 0)
                                {
                                    RES.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err65";
                                    err.ErrorMSG = "The Reservation was already have Treatments.";
                                    RES.Errors.Add(err);
                                    return RES;
                                }


                                // Payments are linked through ReservationID rather than
                                // ClinicBranchReservationID.
                                FenroDor.ClinicBranchReservationPayment payments =
                                    new FenroDor.ClinicBranchReservationPayment();

                                payments.Where.ReservationID.Value = reservationIDConv;

                                if (payments.Query.Load() && payments.DefaultView != null && payments.DefaultView.Count > 0)
                                {
                                    RES.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err66";
                                    err.ErrorMSG = "The Reservation was already have Payments.";
                                    RES.Errors.Add(err);
                                    return RES;
                                }

                                // The caller's user record supplies ModifiedBy for the bills, the
                                // reservation and the slots. The return value of LoadByPrimaryKey
                                // is not checked.
                                FenroDor.User user = new FenroDor.User();
                                user.LoadByPrimaryKey(userID);
                                // Follow-on slots are loaded and changed here but saved only after
                                // the main reservation, so a failure on any slot leaves nothing
                                // saved.
                                List<FenroDor.ClinicBranchReservation> slotsToCancel =
                                    new List<FenroDor.ClinicBranchReservation>();

                                // Extra slots are processed only when both SlotNo and
                                // ReservationTime are supplied and SlotNo is positive. SlotNo 1
                                // gives an empty loop, so only the main reservation is cancelled.
                                if (Reservation.SlotNo != null
                                    && Reservation.ReservationTime != null
                                    && Reservation.SlotNo > 0)
                                {


                                    // The main reservation counts as slot 1, so the loop visits
                                    // slots 2 to SlotNo.
                                    for (int j = 1; j <= Reservation.SlotNo - 1; j++)
                                    {
                                        // Each slot starts ReservationTime minutes after the
                                        // previous one. With a 10:00 reservation, ReservationTime
                                        // 15 and SlotNo 3, the loop looks up 10:15 (j=1) and 10:30
                                        // (j=2), and the error text calls them slots #2 and #3.
                                        DateTime newReservation =
                                            selectedReservation.ReservationDate.AddMinutes((double)(Reservation.ReservationTime.Value * (j)));

                                        FenroDor.ClinicBranchReservation newSlot =
                                            new FenroDor.ClinicBranchReservation();

                                        // A slot must match the same clinic, branch, patient and
                                        // doctor, be uncancelled, and start at exactly the
                                        // computed time.
                                        newSlot.Where.ClinicID.Value = clinicIDConv;
                                        newSlot.Where.ClinincBranchID.Value = clinicBranchIDConv;
                                        newSlot.Where.UserID.Value = selectedReservation.UserID;
                                        newSlot.Where.DoctorUserID.Value = selectedReservation.DoctorUserID;
                                        newSlot.Where.Cancelled.Value = false;
                                        newSlot.Where.ReservationDate.Value = newReservation;

                                        // A missing slot aborts the whole cancellation with Err35
                                        // before anything is saved.
                                        if (newSlot.Query.Load())
                                        {
                                            if (newSlot.DefaultView != null && newSlot.DefaultView.Count > 0)
                                            {
                                                // A completed slot aborts with Err47 and names the
                                                // slot number as j+1.
                                                if (newSlot.Completed)
                                                {
                                                    RES.Result = false;
                                                    Error err = new Error();
                                                    err.ErrorCode = "Err47";
                                                    err.ErrorMSG = "The Reservation was already completed For Reservation Slot #" + (j + 1);
                                                    RES.Errors.Add(err);
                                                    return RES;
                                                }

                                                // The slot's changes stay in memory until the save
                                                // loop at the end.
                                                newSlot.Cancelled = true;
                                                newSlot.Note += " - Cancelled";
                                                newSlot.Modified = DateTime.Now;
                                                newSlot.ModifiedBy = user.UserName;
                                                slotsToCancel.Add(newSlot);
                                            }
                                            else
                                            {
                                                RES.Result = false;
                                                Error err = new Error();
                                                err.ErrorCode = "Err35";
                                                err.ErrorMSG = "Invalid Reservation ID.";
                                                RES.Errors.Add(err);
                                                return RES;
                                            }
                                        }
                                        else
                                        {
                                            RES.Result = false;
                                            Error err = new Error();
                                            err.ErrorCode = "Err35";
                                            err.ErrorMSG = "Invalid Reservation ID.";
                                            RES.Errors.Add(err);
                                            return RES;
                                        }
                                    }

                                }

                                // Every bill row linked to the reservation is kept but zeroed, and
                                // " - Cancelled" is appended to its note.
                                FenroDor.ClinicBranchReservationBill Bills =
                                    new FenroDor.ClinicBranchReservationBill();
                                Bills.Where.ReservationID.Value = reservationIDConv;

                                // The do/while needs at least one loaded row, which the Count
                                // check guarantees, and MoveNext steps through the remaining rows.
                                // Each row is saved on its own.
                                if (Bills.Query.Load() && Bills.DefaultView != null && Bills.DefaultView.Count > 0)
                                {
                                    do
                                    {
                                        // Bills are saved before the reservation, so an exception
                                        // after this point can leave zeroed bills on a reservation
                                        // that is still active.
                                        Bills.Amount = new decimal(0);
                                        Bills.Note += " - Cancelled";
                                        Bills.Modified = DateTime.Now;
                                        Bills.ModifiedBy = user.UserName;
                                        Bills.Save();

                                    } while (Bills.MoveNext());

                                }

                                // The main reservation is flagged cancelled and its note is
                                // marked.
                                selectedReservation.Cancelled = true;
                                selectedReservation.Note += " - Cancelled";
                                selectedReservation.Modified = DateTime.Now;
                                selectedReservation.ModifiedBy = user.UserName;
                                selectedReservation.Save();

                                // Follow-on slots are written last; all of them passed the
                                // completed check above.
                                foreach (FenroDor.ClinicBranchReservation slot in slotsToCancel)
                                {
                                    slot.Save();
                                }

                            }
                            else
                            {
                                // The load succeeded but returned no row matching clinic, branch,
                                // ID and not cancelled.
                                RES.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err35";
                                err.ErrorMSG = "Invalid Reservation ID.";
                                RES.Errors.Add(err);
                                return RES;
                            }
                        }
                        else
                        {
                            RES.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err35";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            RES.Errors.Add(err);
                            return RES;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Database or decryption exceptions become Err10 with the exception message.
                // Writes that finished before the exception stay in place.
                RES.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                RES.Errors.Add(err);
            }

            // Success returns Result true with an empty error list, unless ValidateHeader added
            // entries while still reporting success.
            return RES;
        }
        #endregion
      
        #endregion
    }
}
