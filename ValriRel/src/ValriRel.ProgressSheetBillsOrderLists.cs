/*
 * Serves read-only progress-sheet, billing and dental-order lookups over WCF web requests, and
 * every method returns a response object instead of throwing. Each response starts with Result
 * true and an empty error list, then adopts the result and error list of ValidateHeader; the
 * progress-sheet lists also adopt those of ValidatePatient, and later errors are appended to that
 * list. IDs are encrypted in both directions: incoming ones are decrypted with the shared key and
 * parsed as long, and outgoing lookup IDs are encrypted with it. Any uncaught exception becomes an
 * Err10 error carrying the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenroDor;
using WebDAL.Model;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Web;
using static WebDAL.Common;
using System.Data;
using MyGeneration.dOOdads;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        #region ProgressSheetReservationTestMedicalReq
        /// <summary>
        /// Lists the active test and medical requirement rows of one reservation from the
        /// V_ClinicBranchReservationTestMedicalReq view. The reservation comes from the encrypted
        /// ReservationID request header, and results are returned only after both header and
        /// patient validation pass.
        /// </summary>
        public GetProgressSheetReservationTestMedicalReq GetProgressSheetReservationTestMedicalReq()
        {
            GetProgressSheetReservationTestMedicalReq serviceResult = new GetProgressSheetReservationTestMedicalReq();
            serviceResult.Result = true;
            serviceResult.Errors = new List<Error>();
            //-----------------------------------------------------------------
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput HeaderValidation = ValidateHeader(headers);
                // The validator's error list replaces the empty one created above, so its errors
                // come first and any later error is appended after them.
                serviceResult.Errors = HeaderValidation.errors;
                serviceResult.Result = HeaderValidation.result;

                if (serviceResult.Result == true)
                {
                    HearderVaidatorOutput PatientValidation = ValidatePatient(headers);
                    // This check runs only after header validation passed, and its list and result
                    // replace the header validator's.
                    serviceResult.Errors = PatientValidation.errors;
                    serviceResult.Result = PatientValidation.result;

                    // Data is created before the patient result is checked, so a failed patient
                    // validation still returns an empty list rather than null.
                    serviceResult.Data = new List<ReservationTestMedicalReq>();
                    if (serviceResult.Result == true)
                    {
                        long ReservationID = 0;
                        // An absent or empty header leaves ReservationID at 0 with Result still
                        // true, so the view query below then filters on 0.
                        if (!String.IsNullOrEmpty(headers["ReservationID"]))
                        {
                            // The header is decrypted before parsing. Decrypted text that is not a
                            // long, for example "12a", adds Err35 and skips the query below.
                            if (long.TryParse(Encrypt_Decrypt.Decrypt(headers["ReservationID"], key), out ReservationID) == false)
                            {
                                serviceResult.Result = false;
                                Error err2 = new Error();
                                err2.ErrorCode = "Err35";
                                err2.ErrorMSG = "Invalid Reservation ID.";
                                serviceResult.Errors.Add(err2);
                            }
                        }
                        if (serviceResult.Result == true)
                        {
                            // Only Active rows of this reservation are kept. ToList runs the query
                            // once, and each row's requirement ID, name, group name and group ID
                            // are copied in the order the view returns them.
                            List<V_ClinicBranchReservationTestMedicalReq> resrvationTestMedicalReq = _Context.V_ClinicBranchReservationTestMedicalReq.Where(x => x.Active == true && x.ClinicBranchReservationID == ReservationID).ToList();
                            if (resrvationTestMedicalReq.Count() > 0)
                            {
                                foreach (var item in resrvationTestMedicalReq)
                                {
                                    ReservationTestMedicalReq ProgressSheetReservationTestMedicalReq = new ReservationTestMedicalReq();
                                    ProgressSheetReservationTestMedicalReq.ClinicBranchTestMedicalReqID = item.ClinicBranchTestMedicalReqID;
                                    ProgressSheetReservationTestMedicalReq.Name = item.TestMedicalReqName;
                                    ProgressSheetReservationTestMedicalReq.TestMedicalGroupName = item.TestMedicalReqGroupName;
                                    ProgressSheetReservationTestMedicalReq.TestMedicalGroupID = item.TestMedicalReqGroupID;
                                    serviceResult.Data.Add(ProgressSheetReservationTestMedicalReq);
                                }
                            }
                        }
                    }
                }

                return serviceResult;
            }
            catch (Exception e)
            {
                // Any exception, including one from decryption or the query, sets Result false and
                // appends Err10 with the message; rows already added to Data are returned along
                // with it.
                serviceResult.Result = false;
                Error err2 = new Error();
                err2.ErrorCode = "Err10";
                err2.ErrorMSG = e.Message;
                serviceResult.Errors.Add(err2);
                return serviceResult;
            }
        }
        /// <summary>
        /// Lists the active exam notes of the reservation named in the encrypted ReservationID
        /// header, using the same validation steps as the requirement list above. Each note's ID,
        /// group ID and name, note name and ForDentist flag are read from the
        /// V_ClinicBranchReservationExamNote view.
        /// </summary>
        public GetProgressSheetReservationExamNotes GetProgressSheetReservationExamNotes()
        {
            GetProgressSheetReservationExamNotes serviceResult = new GetProgressSheetReservationExamNotes();
            serviceResult.Result = true;
            serviceResult.Errors = new List<Error>();
            //-----------------------------------------------------------------
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput HeaderValidation = ValidateHeader(headers);
                serviceResult.Errors = HeaderValidation.errors;
                serviceResult.Result = HeaderValidation.result;

                if (serviceResult.Result == true)
                {
                    HearderVaidatorOutput PatientValidation = ValidatePatient(headers);
                    serviceResult.Errors = PatientValidation.errors;
                    serviceResult.Result = PatientValidation.result;
                    // As in the requirement list, Data exists before the patient result is
                    // checked, so a rejected patient still gets an empty list.
                    serviceResult.Data = new List<ReservationExamNote>();
                    if (serviceResult.Result == true)
                    {
                        long ReservationID = 0;
                        if (!String.IsNullOrEmpty(headers["ReservationID"]))
                        {
                            // A missing header leaves ReservationID at 0; decrypted text that is
                            // not a long adds Err35 and the view is not queried.
                            if (long.TryParse(Encrypt_Decrypt.Decrypt(headers["ReservationID"], key), out ReservationID) == false)
                            {
                                serviceResult.Result = false;
                                Error err2 = new Error();
                                err2.ErrorCode = "Err35";
                                err2.ErrorMSG = "Invalid Reservation ID.";
                                serviceResult.Errors.Add(err2);
                            }
                        }
                        if (serviceResult.Result == true)
                        {
                            // ToList runs the filtered query once, and the loop then builds one
                            // ReservationExamNote per active row in view order.
                            List<V_ClinicBranchReservationExamNote> reservationExammNote = _Context.V_ClinicBranchReservationExamNote.Where(x => x.Active == true && x.ClinicBranchReservationID == ReservationID).ToList();
                            if (reservationExammNote.Count() > 0)
                            {
                                foreach (var item in reservationExammNote)
                                {
                                    ReservationExamNote ProgressSheetReservationExamNotes = new ReservationExamNote();
                                    ProgressSheetReservationExamNotes.ClinicBranchExamNoteID = item.ClinicBranchExamNoteID;
                                    ProgressSheetReservationExamNotes.ExamNoteGroupID = item.ExamNoteGroupID;
                                    ProgressSheetReservationExamNotes.ExamNoteGroupName = item.ExamNoteGroupName;
                                    ProgressSheetReservationExamNotes.ExamNoteName = item.ExamNoteName;
                                    ProgressSheetReservationExamNotes.ForDentist = item.ForDentist;
                                    serviceResult.Data.Add(ProgressSheetReservationExamNotes);

                                }
                            }
                        }

                    }

                }

                return serviceResult;
            }
            catch (Exception e)
            {
                serviceResult.Result = false;
                Error err2 = new Error();
                err2.ErrorCode = "Err10";
                err2.ErrorMSG = e.Message;
                serviceResult.Errors.Add(err2);
                return serviceResult;
            }
        }
        #endregion

        /// <summary>
        /// Builds the billing summary of one reservation: bill number, amount and paid status, then
        /// a fee list holding the reservation amount and the treatments, the payments, and one list
        /// combining discounts and insurance. The request's clinic, branch, patient and reservation
        /// IDs are encrypted. Once they parse and the matching rows check out, each section loads
        /// in its own try block, and the first section that throws ends the call with whatever the
        /// earlier sections had already filled in.
        /// </summary>
        public GetProgressSheetReservationBillResponse GetProgressSheetReservationBill(GetProgressSheetReservationBillRequest ReservationRequest)
        {
            GetProgressSheetReservationBillResponse serviceResult = new GetProgressSheetReservationBillResponse();
            serviceResult.Result = true;
            serviceResult.Errors = new List<Error>();
            //-----------------------------------------------------------------
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput HeaderValidation = ValidateHeader(headers);
                serviceResult.Errors = HeaderValidation.errors;
                serviceResult.Result = HeaderValidation.result;

                if (serviceResult.Result == true)
                {
                    // lookupModel holds the decrypted clinic, branch and reservation IDs, which
                    // are written straight into its fields by TryParse.
                    ClinicBranchReservationVM lookupModel = new ClinicBranchReservationVM();
                    string ApplicationID = HeaderValidation.applicationID;
                    long HeaderValidationUserID = HeaderValidation.userID;
                    //--------------------------------------------------------
                    lookupModel.ClinicID = 0;
                    lookupModel.BranchID = 0;
                    long PatientUserID = 0;
                    // The four IDs are checked one after another without stopping, so a single
                    // response can carry several errors. A missing value, a value that is not a
                    // long after decryption, or 0 all fail. For example, an empty ClinicID
                    // together with a bad BranchID yields both Err21 and Err22.
                    if (!string.IsNullOrEmpty(ReservationRequest.ClinicID))
                    {
                        // TryParse writes 0 when it fails, and a successfully decrypted "0" also
                        // fails through the == 0 test.
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(ReservationRequest.ClinicID, key), out lookupModel.ClinicID) || lookupModel.ClinicID == 0)
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err21";
                            err2.ErrorMSG = "Invalid Clinic ID.";
                            serviceResult.Errors.Add(err2);
                        }
                    }
                    else
                    {
                        serviceResult.Result = false;
                        Error err21 = new Error();
                        err21.ErrorCode = "Err21";
                        err21.ErrorMSG = "Invalid Clinic ID.";
                        serviceResult.Errors.Add(err21);
                    }


                    if (!string.IsNullOrEmpty(ReservationRequest.BranchID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(ReservationRequest.BranchID, key), out lookupModel.BranchID) || lookupModel.BranchID == 0)
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err22";
                            err2.ErrorMSG = "Invalid Branch ID.";
                            serviceResult.Errors.Add(err2);
                        }
                    }
                    else
                    {
                        serviceResult.Result = false;
                        Error err21 = new Error();
                        err21.ErrorCode = "Err22";
                        err21.ErrorMSG = "Invalid Branch ID.";
                        serviceResult.Errors.Add(err21);
                    }
                    // A missing patient ID reports Err32, while an unparsable or zero patient ID
                    // reports Err33.
                    if (!string.IsNullOrEmpty(ReservationRequest.PatientUserID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(ReservationRequest.PatientUserID, key), out PatientUserID) || PatientUserID == 0)
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err33";
                            err2.ErrorMSG = "Invalid Patient ID.";
                            serviceResult.Errors.Add(err2);
                        }
                    }
                    else
                    {
                        serviceResult.Result = false;
                        Error err21 = new Error();
                        err21.ErrorCode = "Err32";
                        err21.ErrorMSG = "Missing Patient ID.";
                        serviceResult.Errors.Add(err21);
                    }

                    lookupModel.ReservationID = 0;
                    // A missing reservation reports Err43, while an unparsable or zero reservation
                    // ID reports Err56.
                    if (!string.IsNullOrEmpty(ReservationRequest.ReservatonID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(ReservationRequest.ReservatonID, key), out lookupModel.ReservationID) || lookupModel.ReservationID == 0)
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err56";
                            err2.ErrorMSG = "Invalid Reservation ID.";
                            serviceResult.Errors.Add(err2);
                        }
                    }
                    else
                    {
                        serviceResult.Result = false;
                        Error err21 = new Error();
                        err21.ErrorCode = "Err43";
                        err21.ErrorMSG = "Missing Reservation.";
                        serviceResult.Errors.Add(err21);
                    }
                    // The database checks run only when all four IDs parsed. From here on, each
                    // failed check adds one error and returns at once.
                    if (serviceResult.Result == true)
                    {
                        FenroDor.Clinic clinic = new FenroDor.Clinic();
                        // The clinic must exist and be Active. A missing row reports Err21, the
                        // same code as a bad ID, and an inactive clinic reports Err25.
                        if (clinic.LoadByPrimaryKey(lookupModel.ClinicID))
                        {
                            if (!clinic.Active)
                            {
                                serviceResult.Result = false;
                                Error err2 = new Error();
                                err2.ErrorCode = "Err25";
                                err2.ErrorMSG = "The clinic is not active.";
                                serviceResult.Errors.Add(err2);
                                return serviceResult;
                            }
                        }
                        else
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err21";
                            err2.ErrorMSG = "Invalid Clinic ID.";
                            serviceResult.Errors.Add(err2);
                            return serviceResult;
                        }

                        FenroDor.ClinicBranch clinicBranch = new FenroDor.ClinicBranch();
                        // A missing branch and an inactive branch both report Err27.
                        if (clinicBranch.LoadByPrimaryKey(lookupModel.BranchID))
                        {
                            if (!clinicBranch.Active)
                            {
                                serviceResult.Result = false;
                                Error err2 = new Error();
                                err2.ErrorCode = "Err27";
                                err2.ErrorMSG = "The clinic branch is not active.";
                                serviceResult.Errors.Add(err2);
                                return serviceResult;
                            }
                        }
                        else
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err27";
                            err2.ErrorMSG = "The clinic branch is not active.";
                            serviceResult.Errors.Add(err2);
                            return serviceResult;
                        }
                        FenroDor.User u = new FenroDor.User();
                        // The patient user must exist and be Active; otherwise the call returns
                        // Err33 when the user is missing or Err34 when it is inactive.
                        if (u.LoadByPrimaryKey(PatientUserID))
                        {
                            if (!u.Active)
                            {
                                serviceResult.Result = false;
                                Error err2 = new Error();
                                err2.ErrorCode = "Err34";
                                err2.ErrorMSG = "The patient was not active kindly contact your clinic";
                                serviceResult.Errors.Add(err2);
                                return serviceResult;
                            }
                        }
                        else
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err33";
                            err2.ErrorMSG = "Invalid Patient ID.";
                            serviceResult.Errors.Add(err2);
                            return serviceResult;
                        }
                        FenroDor.ClinicBranchReservation cbr = new FenroDor.ClinicBranchReservation();
                        // The reservation must exist and carry the same clinic, branch and patient
                        // as the request. A clinic or branch mismatch gives Err48, a patient
                        // mismatch gives Err57, and a missing reservation gives Err56. cbr stays
                        // loaded and its parent reservation field is read later.
                        if (cbr.LoadByPrimaryKey(lookupModel.ReservationID))
                        {
                            if (cbr.ClinicID != lookupModel.ClinicID)
                            {
                                serviceResult.Result = false;
                                Error err2 = new Error();
                                err2.ErrorCode = "Err48";
                                err2.ErrorMSG = "The Reservation is not belong to this clinic or branch.";
                                serviceResult.Errors.Add(err2);
                                return serviceResult;
                            }
                            if (cbr.ClinincBranchID != lookupModel.BranchID)
                            {
                                serviceResult.Result = false;
                                Error err2 = new Error();
                                err2.ErrorCode = "Err48";
                                err2.ErrorMSG = "The Reservation is not belong to this clinic or branch.";
                                serviceResult.Errors.Add(err2);
                                return serviceResult;
                            }
                            if (cbr.UserID != PatientUserID)
                            {
                                serviceResult.Result = false;
                                Error err2 = new Error();
                                err2.ErrorCode = "Err57";
                                err2.ErrorMSG = "The Reservation is not belong to this patient.";
                                serviceResult.Errors.Add(err2);
                                return serviceResult;
                            }
                        }
                        else
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err56";
                            err2.ErrorMSG = "Invalid Reservation ID.";
                            serviceResult.Errors.Add(err2);
                            return serviceResult;
                        }
                        #region full Bill Amount

                        try
                        {
                            // These defaults mean a reservation with no bill, or only bills with
                            // Amount 0 or less, returns empty strings and a null amount.
                            serviceResult.billNo = "";
                            serviceResult.billstatus = "";
                            serviceResult.billAmount = null;
                            FenroDor.ClinicBranchReservationBill cbrb = new FenroDor.ClinicBranchReservationBill();
                            cbrb.Where.ReservationID.Value = lookupModel.ReservationID;
                            cbrb.Where.ReservationID.Operator = WhereParameter.Operand.Equal;
                            // The load filters bills on the reservation. The Count check is needed
                            // because the do-while body reads the current row before MoveNext is
                            // ever called.
                            if (cbrb.Query.Load() && cbrb.DefaultView != null && cbrb.DefaultView.Count > 0)
                            {
                                do
                                {
                                    // Each bill row with a positive Amount overwrites the previous
                                    // values, so the last such row wins. With amounts 0, 150 and
                                    // 200 in load order, the third row's ID and 200 are returned.
                                    // The paid status is requested once for each positive row.
                                    if (cbrb.Amount > 0)
                                    {
                                        serviceResult.billNo = cbrb.s_ID;
                                        serviceResult.billAmount = cbrb.Amount;
                                        serviceResult.billstatus = GetReservationPaidStatus(lookupModel.ReservationID);
                                    }
                                } while (cbrb.MoveNext());

                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure while loading the bill is reported as Err99, and the fee,
                            // payment and credit sections are not reached.
                            serviceResult.Result = false;
                            Error er = new Error();
                            er.ErrorCode = "Err99";
                            er.ErrorMSG = ex.Message + " - Invalid when load Bill Amount";
                            serviceResult.Errors.Add(er);
                            return serviceResult;
                        }

                        #endregion full Bill Amount

                        #region Reservation Amount 
                        try
                        {

                            // One list receives both the reservation amount line and the treatment
                            // lines, so it is created here, before either section adds to it.
                            serviceResult.BillsTreatmentFees = new List<BillTreatmentFees>();
                            // Only a reservation with no parent adds its own Amount as a fee line.
                            // s_ParentReservationID is the string form of that column and is
                            // tested for empty.
                            if (string.IsNullOrEmpty(cbr.s_ParentReservationID))
                            {
                                FenroDor.ClinicBranchReservation cbrr = new FenroDor.ClinicBranchReservation();
                                cbrr.Where.ID.Value = lookupModel.ReservationID;
                                cbrr.Where.ID.Operator = WhereParameter.Operand.Equal;
                                // The reservation is queried again by its ID instead of reusing
                                // cbr. Each loaded row whose Amount is above 0 becomes a
                                // "Reservation Amount" line with a blank tooth and status.
                                if (cbrr.Query.Load() && cbrr.DefaultView != null && cbrr.DefaultView.Count > 0)
                                {
                                    do
                                    {
                                        if (cbrr.Amount > 0)
                                        {
                                            BillTreatmentFees billTreatmentFees = new BillTreatmentFees();
                                            billTreatmentFees.ToothNumAndSide = "";
                                            billTreatmentFees.Cost = cbrr.Amount;
                                            billTreatmentFees.Type = ("Reservation Amount");
                                            billTreatmentFees.Status = ("");
                                            serviceResult.BillsTreatmentFees.Add(billTreatmentFees);
                                        }


                                    } while (cbrr.MoveNext());

                                }
                            }


                        }
                        catch (Exception e)
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err10";
                            err2.ErrorMSG = e.Message + " - Invalid when load Reservation Amount";
                            serviceResult.Errors.Add(err2);
                            return serviceResult;
                        }
                        #endregion Reservation Amount 

                        #region Treatment List
                        try
                        {
                            // Every treatment row of the reservation becomes a line, including
                            // rows whose Amount is 0. The bill and reservation-amount sections
                            // skip such rows.
                            FenroDor.ClinicBranchReservationTreatment cbrp = new FenroDor.ClinicBranchReservationTreatment();
                            cbrp.Where.ClinicBranchReservationID.Value = lookupModel.ReservationID;
                            cbrp.Where.ClinicBranchReservationID.Operator = WhereParameter.Operand.Equal;
                            if (cbrp.Query.Load() && cbrp.DefaultView != null && cbrp.DefaultView.Count > 0)
                            {
                                do
                                {
                                    BillTreatmentFees billTreatmentFees = new BillTreatmentFees();

                                    // The string forms of tooth number and side are joined with "
                                    // / ", so tooth 14 and side "L" give "14 / L".
                                    billTreatmentFees.ToothNumAndSide = cbrp.s_ToothNum + " / " + cbrp.s_ToothSide;
                                    billTreatmentFees.Cost = cbrp.Amount;

                                    billTreatmentFees.Type = ("Treatement");
                                    // A Closed value of true maps to "Closed"; any other value
                                    // maps to "Open".
                                    billTreatmentFees.Status = cbrp.Closed == true ? "Closed" : "Open";
                                    // TreatmentName is left unset when TreatmentID is 0. Otherwise
                                    // the name is looked up with GetClinicBranchTreatmentName.
                                    if (cbrp.TreatmentID != 0)
                                    {
                                        billTreatmentFees.TreatmentName = GetClinicBranchTreatmentName(cbrp.TreatmentID);
                                    }
                                    serviceResult.BillsTreatmentFees.Add(billTreatmentFees);

                                } while (cbrp.MoveNext());

                            }
                        }
                        catch (Exception e)
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err10";
                            err2.ErrorMSG = e.Message + " - Invalid when load Treatment list";
                            serviceResult.Errors.Add(err2);
                            return serviceResult;
                        }
                        #endregion Treatment List

                        #region Paymnet List

                        try
                        {
                            // Payments are returned as ReservationExtraFee objects. One entry is
                            // added per payment row of the reservation, in load order.
                            serviceResult.Payments = new List<ReservationExtraFee>();
                            FenroDor.ClinicBranchReservationPayment reservationPayment = new FenroDor.ClinicBranchReservationPayment();
                            reservationPayment.Where.ReservationID.Value = lookupModel.ReservationID;
                            reservationPayment.Where.ReservationID.Operator = WhereParameter.Operand.Equal;
                            if (reservationPayment.Query.Load() && reservationPayment.DefaultView != null && reservationPayment.DefaultView.Count > 0)
                            {
                                do
                                {
                                    ReservationExtraFee reservationExtraFee = new ReservationExtraFee();

                                    reservationExtraFee.Amount = reservationPayment.Amount;
                                    // The response's Note field carries the payment creation date
                                    // as two-digit day, two-digit month and four-digit year
                                    // separated by slashes. The response's Type field carries the
                                    // payment row's own Note.
                                    reservationExtraFee.Note = (reservationPayment.CreationDate.ToString("dd/MM/yyyy"));

                                    reservationExtraFee.Type = reservationPayment.Note;
                                    serviceResult.Payments.Add(reservationExtraFee);
                                } while (reservationPayment.MoveNext());

                            }
                        }
                        catch (Exception e)
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err10";
                            err2.ErrorMSG = e.Message + " - Invalid when load Payment list";
                            serviceResult.Errors.Add(err2);
                            return serviceResult;
                        }

                        #endregion Payment List

                        #region Descount And Credit Memo

                        try
                        {
                            // This list first receives the non-"CreditMemo" rows and then, in the
                            // insurance section, the insurance entries.
                            serviceResult.ReservationDiscountAndInsurance = new List<ReservationCreditMemoAndInsurance>();
                            FenroDor.ClinicBranchReservationCreditMemo reservationCreditMemo = new FenroDor.ClinicBranchReservationCreditMemo();
                            reservationCreditMemo.Where.ReservationID.Value = lookupModel.ReservationID;
                            reservationCreditMemo.Where.ReservationID.Operator = WhereParameter.Operand.Equal;
                            reservationCreditMemo.Where.Type.Value = "CreditMemo";
                            // The NotEqual operator turns this into Type <> "CreditMemo", so only
                            // rows of other credit types are listed. Their Note is left unset.
                            reservationCreditMemo.Where.Type.Operator = WhereParameter.Operand.NotEqual;
                            if (reservationCreditMemo.Query.Load() && reservationCreditMemo.DefaultView != null && reservationCreditMemo.DefaultView.Count > 0)
                            {

                                do
                                {
                                    ReservationCreditMemoAndInsurance rCM = new ReservationCreditMemoAndInsurance();
                                    rCM.CreditType = reservationCreditMemo.Type;
                                    rCM.Date = reservationCreditMemo.CreationDate;
                                    rCM.Amount = reservationCreditMemo.Amount;
                                    serviceResult.ReservationDiscountAndInsurance.Add(rCM);
                                } while (reservationCreditMemo.MoveNext());
                            }
                        }
                        catch (Exception e)
                        {
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err10";
                            err2.ErrorMSG = e.Message + " - Invalid when load Discount and credit memo";
                            serviceResult.Errors.Add(err2);
                            return serviceResult;
                        }
                        #endregion Descount And Credit Memo End

                        #region Insurance
                        try
                        {
                            // The stored procedure returns all insurance rows, and the
                            // ReservationID filter is then applied to those results in memory.
                            List<proc_ClinicBranchReservationInsuranceLoadAll_Result> iNS = _Context.proc_ClinicBranchReservationInsuranceLoadAll().Where(x => x.ReservationID == lookupModel.ReservationID).ToList();

                            // Each insurance row is appended with the type "Insurance", its
                            // creation date and amount, and the insurance company name from
                            // GetInuranceCompanyName as Note.
                            foreach (var item in iNS)
                            {
                                serviceResult.ReservationDiscountAndInsurance.Add(
                                     new ReservationCreditMemoAndInsurance()
                                     {
                                         CreditType = "Insurance",
                                         Date = item.CreatedDate,
                                         Amount = item.Amount,
                                         Note = GetInuranceCompanyName(item.InsuranceCompanyID)
                                     }
                                    );
                            }


                        }
                        catch (Exception e)
                        {
                            // An exception here ends the call with Err10, and the discounts
                            // already gathered stay in the response.
                            serviceResult.Result = false;
                            Error err2 = new Error();
                            err2.ErrorCode = "Err10";
                            err2.ErrorMSG = e.Message + " - Invalid when load Discount and credit memo";
                            serviceResult.Errors.Add(err2);
                            return serviceResult;
                        }

                        #endregion Insurance

                        // This line is reached only when every section succeeded, because each
                        // failure returned early.
                        serviceResult.Result = true;


                    }
                }
                // The response is also returned here when validation failed, with Result false and
                // every error collected so far.
                return serviceResult;
            }
            catch (Exception e)
            {
                // Exceptions outside the section try blocks, such as from the primary-key loads,
                // end here with Err10 and the exception message.
                serviceResult.Result = false;
                Error err2 = new Error();
                err2.ErrorCode = "Err10";
                err2.ErrorMSG = e.Message;
                serviceResult.Errors.Add(err2);
                return serviceResult;
            }
        }

        #region DentalOrder

        /// <summary>
        /// Returns the active dental lab order statuses as ID and name pairs. Each ID is encrypted
        /// with the shared key, so clients never see the raw numeric value.
        /// </summary>
        public DentalOrderDataDDLResponse GetDentalOrderStatus()
        {
            DentalOrderDataDDLResponse serviceResult = new DentalOrderDataDDLResponse();
            serviceResult.Result = true;
            serviceResult.Errors = new List<Error>();
            //-----------------------------------------------------------------
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput HeaderValidation = ValidateHeader(headers);
                serviceResult.Errors = HeaderValidation.errors;
                serviceResult.Result = HeaderValidation.result;
                if (serviceResult.Result == true)
                {
                    // Data is created only after header validation passes, so a rejected request
                    // returns Data as null, unlike the progress-sheet lists.
                    serviceResult.Data = new List<DentalOrderDDLData>();
                    // status data
                    List<proc_DentalLabOrderStatusLoadAll_Result> Status = _Context.proc_DentalLabOrderStatusLoadAll().Where(x => x.Active).ToList();
                    // The procedure loads every status and the Active filter runs in memory. Items
                    // keep the order the procedure returns them in.
                    foreach (var item in Status)
                    {
                        // ---------- Create Object--------
                        DentalOrderDDLData dentalOrderDDLResult = new DentalOrderDDLData();
                        // The numeric ID is turned into text and then encrypted, so ID 3 becomes
                        // the encryption of "3". Callers send that value back to operations that
                        // decrypt it with the same key.
                        dentalOrderDDLResult.ID = Encrypt_Decrypt.Encrypt(item.ID.ToString(), key);
                        dentalOrderDDLResult.Name = item.Status;
                        serviceResult.Data.Add(dentalOrderDDLResult);
                    }
                }
                return serviceResult;
            }
            catch (Exception e)
            {
                serviceResult.Result = false;
                Error err2 = new Error();
                err2.ErrorCode = "Err10";
                err2.ErrorMSG = e.Message;
                serviceResult.Errors.Add(err2);
                return serviceResult;
            }
        }
        /// <summary>
        /// Returns the active dental lab order materials as encrypted ID and name pairs, taking the
        /// name from the Matrial column. It follows the same header check and null-Data rule as
        /// GetDentalOrderStatus.
        /// </summary>
        public DentalOrderDataDDLResponse GetDentalOrderMatrial()
        {
            DentalOrderDataDDLResponse serviceResult = new DentalOrderDataDDLResponse();
            serviceResult.Result = true;
            serviceResult.Errors = new List<Error>();
            //-----------------------------------------------------------------
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput HeaderValidation = ValidateHeader(headers);
                serviceResult.Errors = HeaderValidation.errors;
                serviceResult.Result = HeaderValidation.result;
                if (serviceResult.Result == true)
                {
                    serviceResult.Data = new List<DentalOrderDDLData>();
                    // Matrial data
                    List<proc_DentalLabOrderMatrialLoadAll_Result> All = _Context.proc_DentalLabOrderMatrialLoadAll().Where(x => x.Active).ToList();
                    foreach (var item in All)
                    {
                        // ---------- Create Object--------
                        DentalOrderDDLData dentalOrderDDLResult = new DentalOrderDDLData();
                        // As with statuses, the row ID's text form is encrypted with the shared
                        // key before it is sent.
                        dentalOrderDDLResult.ID = Encrypt_Decrypt.Encrypt(item.ID.ToString(), key);
                        dentalOrderDDLResult.Name = item.Matrial;
                        serviceResult.Data.Add(dentalOrderDDLResult);
                    }
                }
                return serviceResult;
            }
            catch (Exception e)
            {
                serviceResult.Result = false;
                Error err2 = new Error();
                err2.ErrorCode = "Err10";
                err2.ErrorMSG = e.Message;
                serviceResult.Errors.Add(err2);
                return serviceResult;
            }
        }
        /// <summary>
        /// Returns the active dental lab order colors as encrypted ID and name pairs, using the
        /// same flow as GetDentalOrderStatus.
        /// </summary>
        public DentalOrderDataDDLResponse GetDentalOrderColor()
        {
            DentalOrderDataDDLResponse serviceResult = new DentalOrderDataDDLResponse();
            serviceResult.Result = true;
            serviceResult.Errors = new List<Error>();
            //-----------------------------------------------------------------
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput HeaderValidation = ValidateHeader(headers);
                serviceResult.Errors = HeaderValidation.errors;
                serviceResult.Result = HeaderValidation.result;
                if (serviceResult.Result == true)
                {
                    serviceResult.Data = new List<DentalOrderDDLData>();
                    // Color data
                    List<proc_DentalLabOrderColorLoadAll_Result> All = _Context.proc_DentalLabOrderColorLoadAll().Where(x => x.Active).ToList();
                    foreach (var item in All)
                    {
                        // ---------- Create Object--------
                        DentalOrderDDLData dentalOrderDDLResult = new DentalOrderDDLData();
                        dentalOrderDDLResult.ID = Encrypt_Decrypt.Encrypt(item.ID.ToString(), key);
                        dentalOrderDDLResult.Name = item.Color;
                        serviceResult.Data.Add(dentalOrderDDLResult);
                    }
                }
                return serviceResult;
            }
            catch (Exception e)
            {
                serviceResult.Result = false;
                Error err2 = new Error();
                err2.ErrorCode = "Err10";
                err2.ErrorMSG = e.Message;
                serviceResult.Errors.Add(err2);
                return serviceResult;
            }
        }
        /// <summary>
        /// Returns the active dental lab order parent categories as encrypted ID and name pairs,
        /// using the same flow as GetDentalOrderStatus.
        /// </summary>
        public DentalOrderDataDDLResponse GetDentalOrderParentCategory()
        {
            DentalOrderDataDDLResponse serviceResult = new DentalOrderDataDDLResponse();
            serviceResult.Result = true;
            serviceResult.Errors = new List<Error>();
            //-----------------------------------------------------------------
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput HeaderValidation = ValidateHeader(headers);
                serviceResult.Errors = HeaderValidation.errors;
                serviceResult.Result = HeaderValidation.result;
                if (serviceResult.Result == true)
                {
                    serviceResult.Data = new List<DentalOrderDDLData>();
                    // ParentCategory data
                    List<proc_DentalLabOrderParentCategoryLoadAll_Result> All = _Context.proc_DentalLabOrderParentCategoryLoadAll().Where(x => x.Active).ToList();
                    foreach (var item in All)
                    {
                        // ---------- Create Object--------
                        DentalOrderDDLData dentalOrderDDLResult = new DentalOrderDDLData();
                        dentalOrderDDLResult.ID = Encrypt_Decrypt.Encrypt(item.ID.ToString(), key);
                        dentalOrderDDLResult.Name = item.ParentCategory;
                        serviceResult.Data.Add(dentalOrderDDLResult);
                    }
                }
                return serviceResult;
            }
            catch (Exception e)
            {
                serviceResult.Result = false;
                Error err2 = new Error();
                err2.ErrorCode = "Err10";
                err2.ErrorMSG = e.Message;
                serviceResult.Errors.Add(err2);
                return serviceResult;
            }
        }
        #endregion DentalOrder
    }
}
