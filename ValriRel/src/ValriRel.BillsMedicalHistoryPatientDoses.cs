/*
 * Adds a lab-order bill to a reservation, lists medical history entries and active doses, and
 * edits a patient's profile and medical history links. Each public operation starts the same way.
 * It reads the incoming web request headers and passes them to ValidateHeader. It then uses that
 * result's error list and flag as its own response state, so header errors and later errors end up
 * in one list. Record IDs travel encrypted: they are decrypted with key on input and encrypted
 * with key on output, and an exception inside an operation becomes an Err10 error carrying the
 * exception message.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using FenroDor;
using System.Net.NetworkInformation;
using MyGeneration.dOOdads;
using WebDAL;
using System.Data.Entity;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        #region Lap Order Reservation
        /// <summary>
        /// Validation runs in two phases. First every encrypted ID and the amount are parsed, and
        /// all format errors are collected together. Then, only if all of them passed, each record
        /// is loaded and the first business failure returns immediately. A bill row is written only
        /// when every check succeeds.
        /// </summary>
        public BaseResponse AddReservationBillToTreatmentCost(AddReservationBillRequest Request)
        {
            BaseResponse retObj = new BaseResponse();
            retObj.Result = true;
            retObj.Errors = new List<Error>();
            try
            {
                // The response uses the header validator's own error list object, so errors added
                // below are appended to it. Result starts from the validator's verdict.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput validationResult = this.ValidateHeader(headers);
                retObj.Errors = validationResult.errors;
                retObj.Result = validationResult.result;
                if (retObj.Result)
                {
                    string appID = validationResult.applicationID;
                    long userID = validationResult.userID;
                    // These stay 0 unless decryption and parsing succeed. Because 0 is also
                    // treated as invalid, the lookups below never run with a zero ID.
                    long clinicID = 0, branchID = 0, patientID = 0, reservationID = 0;
                    if (!string.IsNullOrEmpty(Request.ClinicID))
                    {
                        // A value that decrypts to non-numeric text, or to 0, is rejected with
                        // Err21. The same code is used when the value is missing entirely.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out clinicID) || clinicID == 0)
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err21", ErrorMSG = "Invalid Clinic ID." });
                        }
                    }
                    else
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error { ErrorCode = "Err21", ErrorMSG = "Invalid Clinic ID." });
                    }

                    if (!string.IsNullOrEmpty(Request.BranchID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.BranchID, key), out branchID) || branchID == 0)
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err22", ErrorMSG = "Invalid Branch ID." });
                        }
                    }
                    else
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error { ErrorCode = "Err22", ErrorMSG = "Invalid Branch ID." });
                    }

                    // Unlike clinic and branch, a missing patient ID gets its own code (Err32),
                    // separate from an unparsable one (Err33).
                    if (!string.IsNullOrEmpty(Request.PatientUserID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out patientID) || patientID == 0)
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err33", ErrorMSG = "Invalid Patient ID." });
                        }
                    }
                    else
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error { ErrorCode = "Err32", ErrorMSG = "Missing Patient ID." });
                    }
                    // A missing reservation gives Err43; an unparsable or zero one gives Err56.
                    if (!string.IsNullOrEmpty(Request.ReservatonID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.ReservatonID, key), out reservationID) || reservationID == 0)
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err56", ErrorMSG = "Invalid Reservation ID." });
                        }
                    }
                    else
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error { ErrorCode = "Err43", ErrorMSG = "Missing Reservation." });
                    }
                    // Only a null or zero amount is rejected here. For example, a BillAmount of
                    // -50 passes this check and is saved as -50.
                    if (Request.BillAmount == null || (decimal)Request.BillAmount == 0)
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error { ErrorCode = "Err443", ErrorMSG = "Invalid BillAmount." });
                    }
                    // Reached only if the header and all parse checks passed. From here on, each
                    // failed lookup returns at once with one new error.
                    if (retObj.Result)
                    {
                        Clinic clinic = new Clinic();
                        // LoadByPrimaryKey returning false means no clinic row exists for the ID.
                        // That case reuses the Err21 format error.
                        if (clinic.LoadByPrimaryKey(clinicID))
                        {
                            if (!clinic.Active)
                            {
                                retObj.Result = false;
                                retObj.Errors.Add(new Error { ErrorCode = "Err25", ErrorMSG = "The clinic is not active." });
                                return retObj;
                            }
                        }
                        else
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err21", ErrorMSG = "Invalid Clinic ID." });
                            return retObj;
                        }

                        ClinicBranch branch = new ClinicBranch();
                        // A missing branch row and an inactive branch both report Err27 with the
                        // same message.
                        if (branch.LoadByPrimaryKey(branchID))
                        {
                            if (!branch.Active)
                            {
                                retObj.Result = false;
                                retObj.Errors.Add(new Error { ErrorCode = "Err27", ErrorMSG = "The clinic branch is not active." });
                                return retObj;
                            }
                        }
                        else
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err27", ErrorMSG = "The clinic branch is not active." });
                            return retObj;
                        }
                        // The patient is looked up in the User table by the decrypted patient ID
                        // and must be active.
                        User user = new User();
                        if (user.LoadByPrimaryKey(patientID))
                        {
                            if (!user.Active)
                            {
                                retObj.Result = false;
                                retObj.Errors.Add(new Error { ErrorCode = "Err34", ErrorMSG = "The patient was not active kindly contact your clinic" });
                                return retObj;
                            }
                        }
                        else
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err33", ErrorMSG = "Invalid Patient ID." });
                            return retObj;
                        }

                        // The reservation must belong to the clinic, branch and patient given in
                        // the request, and must not be completed. Clinic and branch mismatches
                        // share Err48. For example, a reservation with ClinicID 3 requested under
                        // clinic 4 fails with Err48 before the completion check runs.
                        ClinicBranchReservation resrvation = new ClinicBranchReservation();
                        if (resrvation.LoadByPrimaryKey(reservationID))
                        {
                            if (resrvation.ClinicID != clinicID)
                            {
                                retObj.Result = false;
                                retObj.Errors.Add(new Error { ErrorCode = "Err48", ErrorMSG = "The Reservation is not belong to this clinic or branch." });
                                return retObj;
                            }
                            if (resrvation.ClinincBranchID != branchID)
                            {
                                retObj.Result = false;
                                retObj.Errors.Add(new Error { ErrorCode = "Err48", ErrorMSG = "The Reservation is not belong to this clinic or branch." });
                                return retObj;
                            }
                            if (resrvation.Completed == true)
                            {
                                retObj.Result = false;
                                retObj.Errors.Add(new Error { ErrorCode = "Err47", ErrorMSG = "The Reservation was already completed." });
                                return retObj;
                            }
                            if (resrvation.UserID != patientID)
                            {
                                retObj.Result = false;
                                retObj.Errors.Add(new Error { ErrorCode = "Err57", ErrorMSG = "The Reservation is not belong to this patient." });
                                return retObj;
                            }
                        }
                        else
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err56", ErrorMSG = "Invalid Reservation ID." });
                            return retObj;
                        }

                        // Every failing path above has already returned, so Result is still true
                        // when this is reached.
                        if (retObj.Result)
                        {
                            // ModifiedBy stores the caller's user name, looked up from the
                            // header's user ID, rather than the numeric ID.
                            string userName = WebDAL.Common.GetUserName(validationResult.userID);

                            var bill = new ClinicBranchReservationBill();
                            // AddNew starts a new row in the entity; nothing reaches the database
                            // until Save.
                            bill.AddNew();
                            bill.Amount = (decimal)Request.BillAmount;
                            bill.ClinicBranchID = branchID;
                            bill.ClinicID = clinicID;
                            bill.CreationDate = DateTime.Now;
                            bill.Modified = DateTime.Now;
                            bill.ModifiedBy = userName;
                            // The note is fixed text. The bill stores clinic, branch and
                            // reservation IDs but not the patient ID; the patient is reachable
                            // through ReservationID.
                            bill.Note = "Reservation Bill Lab Order Amount";
                            bill.ReservationID = reservationID;
                            bill.Save();
                        }
                    }
                }
                // After a successful save, Result is true with no new errors. After a validation
                // failure, the accumulated errors are returned.
                return retObj;
            }
            catch (Exception ex)
            {
                retObj.Result = false;
                retObj.Errors.Add(new Error { ErrorCode = "Err10", ErrorMSG = ex.Message });
                return retObj;
            }
        }
        /// <summary>
        /// Builds a comma-separated list of single-quoted reservation IDs by following
        /// ParentReservationID links upward from the given reservation. For example, reservation 7
        /// whose parent is 5, where 5 has no parent, yields '7','5'.
        /// </summary>
        private string GetReservationIDs(long reservationID)
        {
            // The starting ID is always included, even if no row exists for it.
            string IDs = "'" + reservationID.ToString() + "'";
            bool breakWhile = false;
            while (breakWhile == false)
            {
                ClinicBranchReservation reserv = new ClinicBranchReservation();
                // The walk stops when the current ID has no row, or when the string form of its
                // parent ID is empty. Each pass loads a fresh entity.
                if (reserv.LoadByPrimaryKey(reservationID))
                {
                    if (!string.IsNullOrEmpty(reserv.s_ParentReservationID))
                    {
                        IDs += ",'" + reserv.s_ParentReservationID + "'";
                        // Moving reservationID to the parent makes the next pass load the parent
                        // row.
                        reservationID = reserv.ParentReservationID;
                    }
                    else
                        breakWhile = true;
                }
                else
                    breakWhile = true;
            }
            return IDs;
        }
        #endregion

        /// <summary>
        /// Returns every medical history entry ordered by name. IDs are encrypted with key, the
        /// same form EditPatient decrypts from MedicalHistoryIDs.
        /// </summary>
        public MedicalHistoryResponse GetMedicalHistory()
        {
            MedicalHistoryResponse retObj = new MedicalHistoryResponse();
            retObj.Result = true;
            retObj.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput validationResult = this.ValidateHeader(headers);
                retObj.Errors = validationResult.errors;
                retObj.Result = validationResult.result;
                if (retObj.Result)
                {

                    MedicalHistory medHis = new MedicalHistory();
                    medHis.Query.AddOrderBy(MedicalHistory.ColumnNames.Name, WhereParameter.Dir.ASC);
                    // Load returns false when there are no rows, and Data then stays null rather
                    // than becoming an empty list. The do-while reads the current row before
                    // MoveNext, so the first row is not skipped.
                    if (medHis.Query.Load())
                    {
                        retObj.Data = new List<MedicalHistoryData>();
                        do
                        {
                            MedicalHistoryData dt = new MedicalHistoryData();
                            dt.Description = medHis.Description;
                            // s_ID is the string form of the ID, which is what Encrypt takes.
                            dt.ID = Encrypt_Decrypt.Encrypt(medHis.s_ID, key);
                            dt.Name = medHis.Name;
                            retObj.Data.Add(dt);
                        } while (medHis.MoveNext());
                    }
                }
                return retObj;
            }
            catch (Exception ex)
            {
                retObj.Result = false;
                retObj.Errors.Add(new Error { ErrorCode = "Err10", ErrorMSG = ex.Message });
                return retObj;
            }

        }
        /// <summary>
        /// Updates an existing active patient in stages. All fields are validated together, then
        /// user name, email and mobile are checked for clashes with other users. The user row is
        /// saved, and then the patient's medical history links are replaced wholesale. On success,
        /// Data holds the encrypted user ID.
        /// </summary>
        public LoginResponse EditPatient(UserInfo NewUser)
        {
            LoginResponse retObj = new LoginResponse();
            retObj.Result = true;
            retObj.Errors = new List<Error>();
            // Declared outside the try so the parsed ID carries from validation into the update
            // steps.
            long userID = 0;
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput validationResult = this.ValidateHeader(headers);
                retObj.Errors = validationResult.errors;
                retObj.Result = validationResult.result;
                // The editing user's ID from the header is later written as ModifiedBy on the user
                // row.
                long modifierID = validationResult.userID;
                if (retObj.Result)
                {
                    // A null request is the only field check that returns immediately, because the
                    // later checks dereference NewUser.
                    if (NewUser == null)
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error() { ErrorCode = "Err11", ErrorMSG = "please Fill the form Data" });
                        return retObj;
                    }
                    // IsNullOrEmpty plus Trim means whitespace-only values count as missing.
                    if (string.IsNullOrEmpty(NewUser.LoginName) || NewUser.LoginName.Trim() == "")
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error() { ErrorCode = "Err1", ErrorMSG = "please write your login name" });
                    }
                    if (string.IsNullOrEmpty(NewUser.UserID) || NewUser.UserID.Trim() == "")
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error { ErrorCode = "Err32", ErrorMSG = "Missing Patient ID." });
                    }
                    else
                    {
                        // The encrypted ID is trimmed before decryption. A result of 0, or
                        // non-numeric text, gives Err33.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(NewUser.UserID.Trim(), key), out userID) || userID == 0)
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err33", ErrorMSG = "Invalid Patient ID." });
                        }
                    }
                    if (string.IsNullOrEmpty(NewUser.Password) || NewUser.Password.Trim() == "")
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error() { ErrorCode = "Err2", ErrorMSG = "please write your password" });
                    }
                    if (string.IsNullOrEmpty(NewUser.FirstName) || NewUser.FirstName.Trim() == "")
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error() { ErrorCode = "Err12", ErrorMSG = "please write your first name" });
                    }
                    if (string.IsNullOrEmpty(NewUser.Mobile) || NewUser.Mobile.Trim() == "")
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error() { ErrorCode = "Err13", ErrorMSG = "please write your mobile" });
                    }
                    if (string.IsNullOrEmpty(NewUser.LastName) || NewUser.LastName.Trim() == "")
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error() { ErrorCode = "Err14", ErrorMSG = "please write last name" });
                    }
                    // Age 0 and ages of 150 or more are rejected. Negative ages pass this check
                    // and are stored as 0 further down.
                    if (NewUser.Age == 0 || NewUser.Age >= 150)
                    {
                        retObj.Result = false;
                        retObj.Errors.Add(new Error() { ErrorCode = "Err15", ErrorMSG = "Invalid Age" });
                    }
                    // Uniqueness checks run only when every field is valid, and each clash returns
                    // immediately.
                    if (retObj.Result)
                    {
                        User user = new User();
                        // The query matches the lower-cased, trimmed form that will be stored, and
                        // the ID NotEqual filter excludes the patient's own row. So a patient
                        // keeping the same login name does not clash with itself; for example,
                        // patient 12 resubmitting its current name matches only row 12, which is
                        // filtered out.
                        user.Where.UserName.Value = NewUser.LoginName.ToLower().Trim();
                        user.Where.ID.Value = userID;
                        user.Where.ID.Operator = WhereParameter.Operand.NotEqual;
                        if (user.Query.Load() && user.DefaultView != null && user.DefaultView.Count > 0)
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err16", ErrorMSG = "The User Name : " + NewUser.LoginName + " was already exist. please select another one." });
                            return retObj;
                        }
                        // Email is optional. A blank email skips the clash check and is stored as
                        // an empty string.
                        if (NewUser.Email != null && NewUser.Email.Trim() != "")
                        {
                            // A fresh entity is used for each query so the previous Where filters
                            // do not carry over.
                            user = new User();
                            user.Where.Email.Value = NewUser.Email.Trim();
                            user.Where.ID.Value = userID;
                            user.Where.ID.Operator = WhereParameter.Operand.NotEqual;
                            if (user.Query.Load() && user.DefaultView != null && user.DefaultView.Count > 0)
                            {
                                retObj.Result = false;
                                retObj.Errors.Add(new Error { ErrorCode = "Err17", ErrorMSG = "The Email : " + NewUser.Email + " was already exist. please select another one." });
                                return retObj;
                            }

                        }
                        // Mobile was already required above, so this condition is always true when
                        // reached.
                        if (NewUser.Mobile != null && NewUser.Mobile.Trim() != "")
                        {
                            user = new User();
                            user.Where.Mobile.Value = NewUser.Mobile.Trim();
                            user.Where.ID.Value = userID;
                            user.Where.ID.Operator = WhereParameter.Operand.NotEqual;
                            if (user.Query.Load() && user.DefaultView != null && user.DefaultView.Count > 0)
                            {
                                retObj.Result = false;
                                retObj.Errors.Add(new Error { ErrorCode = "Err18", ErrorMSG = "The Mobile : " + NewUser.Mobile + " was already exist. please select another one." });
                                return retObj;
                            }
                        }
                        User newUser = new User();
                        // A missing user gives Err33 and an inactive one gives Err34. Neither case
                        // changes any row.
                        if (newUser.LoadByPrimaryKey(userID))
                        {
                            if (newUser.Active)
                            {
                                // Optional numeric fields follow two patterns. Age is reset to 0
                                // when not positive, while AreaID, CountryID and GovernorateID
                                // keep their stored values when not positive.
                                if (NewUser.Age > 0)
                                    newUser.Age = NewUser.Age;
                                else
                                    newUser.Age = 0;

                                if (NewUser.AreaID > 0)
                                    newUser.AreaID = NewUser.AreaID;
                                if (NewUser.CountryID > 0)
                                {
                                    newUser.CountryID = NewUser.CountryID;
                                }
                                // Optional text fields are overwritten with an empty string when
                                // blank, so leaving them out clears the stored value.
                                if (NewUser.Email != null && NewUser.Email.Trim() != "")
                                    newUser.Email = NewUser.Email;
                                else
                                    newUser.Email = "";
                                newUser.FirstName = NewUser.FirstName.Trim();
                                if (NewUser.Gender != null && NewUser.Gender.Trim() != "")
                                    newUser.Gender = NewUser.Gender.Trim();
                                else
                                    newUser.Gender = "";
                                if (NewUser.GovernorateID > 0)
                                    newUser.GovernorateID = NewUser.GovernorateID;
                                newUser.LastName = NewUser.LastName.Trim();
                                if (NewUser.MiddleName != null && NewUser.MiddleName.Trim() != "")
                                    newUser.MiddleName = NewUser.MiddleName.Trim();
                                else
                                    newUser.MiddleName = "";
                                newUser.Mobile = NewUser.Mobile.Trim();
                                newUser.Modified = DateTime.Now;
                                newUser.ModifiedBy = modifierID.ToString();
                                // The password is trimmed and stored in encrypted form. Since it
                                // is required on every edit, it is rewritten each time.
                                newUser.Password = Encrypt_Decrypt.Encrypt(NewUser.Password.Trim(), key);
                                // UserImage is base64 text. A malformed string makes
                                // Convert.FromBase64String throw before Save is reached, ending in
                                // the Err10 catch. A null image keeps the existing photo.
                                if (NewUser.UserImage != null)
                                {
                                    newUser.Photo = Convert.FromBase64String(NewUser.UserImage);
                                }
                                newUser.UserName = NewUser.LoginName.ToLower().Trim();
                                if (!string.IsNullOrEmpty(NewUser.BloodGroup))
                                    newUser.BloodGroup = NewUser.BloodGroup;
                                else
                                    newUser.BloodGroup = "";
                                if (!string.IsNullOrEmpty(NewUser.NationalID))
                                    newUser.NationalID = NewUser.NationalID;
                                else
                                    newUser.NationalID = "";
                                // A null DOB keeps the stored date of birth.
                                if (NewUser.DOB != null)
                                    newUser.DOB = (DateTime)NewUser.DOB;

                                newUser.Save();
                                retObj.Result = true;

                                // Data carries the saved ID encrypted again, the same form the
                                // client sent in UserID.
                                retObj.Data = Encrypt_Decrypt.Encrypt(newUser.s_ID.Trim(), key);
                                // All existing history links for the patient are deleted first,
                                // and then the submitted list is inserted. The stored set
                                // therefore mirrors the request, and a null or empty list leaves
                                // the patient with no links.
                                User_MedicalHistory oldMedical = new User_MedicalHistory();
                                oldMedical.Where.UserID.Value = userID;
                                if (oldMedical.Query.Load() && oldMedical.DefaultView != null && oldMedical.DefaultView.Count > 0)
                                {
                                    // DeleteAll marks the loaded rows for deletion; Save applies
                                    // it.
                                    oldMedical.DeleteAll();
                                    oldMedical.Save();
                                }
                                if (NewUser.MedicalHistoryIDs != null && NewUser.MedicalHistoryIDs.Count > 0)
                                {
                                    foreach (string medID in NewUser.MedicalHistoryIDs)
                                    {
                                        int medDicNum = 0;
                                        // Each entry is decrypted and must parse to a positive
                                        // int. Entries that do not are skipped without an error. A
                                        // repeated entry in the list inserts a repeated link row.
                                        if (int.TryParse(Encrypt_Decrypt.Decrypt(medID, key), out medDicNum) && medDicNum > 0)
                                        {
                                            User_MedicalHistory med = new User_MedicalHistory();
                                            med.AddNew();
                                            med.MedicalHistoryID = medDicNum;
                                            // This is the editing user's ID, the same value held
                                            // in modifierID.
                                            med.ModifiedBy = validationResult.userID.ToString();
                                            med.ModifiedDate = DateTime.Now;
                                            med.UserID = newUser.ID;
                                            med.Save();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                retObj.Result = false;
                                retObj.Errors.Add(new Error { ErrorCode = "Err34", ErrorMSG = "The patient was not active kindly contact your clinic" });
                            }
                        }
                        else
                        {
                            retObj.Result = false;
                            retObj.Errors.Add(new Error { ErrorCode = "Err33", ErrorMSG = "Invalid Patient ID." });
                        }

                    }
                }
                return retObj;
            }
            catch (Exception ex)
            {
                retObj.Result = false;
                retObj.Errors.Add(new Error { ErrorCode = "Err10", ErrorMSG = ex.Message });
                return retObj;
            }
        }
        /// <summary>
        /// Returns the Dose text of each active Dose row, loaded with a distinct query and ordered
        /// ascending by that text. Only the texts are returned, with no IDs.
        /// </summary>
        public GetAllDosesResponse GetAllDoses()
        {
            GetAllDosesResponse retObj = new GetAllDosesResponse();
            retObj.Result = true;
            retObj.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput validationResult = this.ValidateHeader(headers);
                retObj.Errors = validationResult.errors;
                retObj.Result = validationResult.result;
                if (retObj.Result)
                {
                    Dose data = new Dose();
                    data.Where.Active.Value = true;
                    data.Query.Distinct = true;
                    data.Query.AddOrderBy(Dose.ColumnNames.Dose, WhereParameter.Dir.ASC);
                    // When no row loads, Data stays null. Otherwise the do-while reads the first
                    // row before MoveNext advances.
                    if (data.Query.Load())
                    {
                        retObj.Data = new List<string>();
                        do
                        {
                            retObj.Data.Add(data.Dose);
                        } while (data.MoveNext());


                    }
                }
                return retObj;
            }
            catch (Exception ex)
            {
                retObj.Result = false;
                retObj.Errors.Add(new Error { ErrorCode = "Err10", ErrorMSG = ex.Message });
                return retObj;
            }
        }
    }
}
