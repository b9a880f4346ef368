/*
 * Closes out a reservation. It checks the request headers, then decrypts and validates the clinic,
 * branch, patient, reservation and doctor IDs. Next it writes the visit's results in fixed stages:
 * completion flag and note, prescription, radiology, lab tests, exam notes, medicines,
 * radiographs, diagnoses, treatments with a bill, extra fees, then closing earlier diagnoses and
 * treatments. Nothing here opens a transaction; each stage keeps the IDs it wrote, and a later
 * failure runs hand-written code that deletes or reverts them. On success it reads the
 * reservation's bills, payments and treatments back into the response.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Collections.Generic;
using MyGeneration.dOOdads;
using FenroDor;
using System.Net;
using WebDAL;
using System.Drawing.Imaging;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Returns Result false with at least one Error on any failure. On success Result is true,
        /// but Errors may still hold non-fatal duplicate warnings (Err155, Err156). The order is:
        /// validate what needs no database, load each referenced record and stop at the first
        /// problem, then write. Later stages undo earlier ones by hand, so adding or reordering a
        /// stage means extending every catch and invalid-ID block after it.
        /// </summary>
        public FinishReservationResponse FinishReservation(FinishReservationRequest ReservationRequest)
        {
            // Result starts true and only a failed check turns it false. The validation block
            // relies on this so it can test Result once after all five IDs.
            FinishReservationResponse OutpuObj = new FinishReservationResponse();
            OutpuObj.Result = true;
            // Replaced by the header check's list a few lines down; this initial list only matters
            // if the header read itself throws.
            OutpuObj.Errors = new List<Error>();
            // Running sum of catalog prices for the treatments added in this call. It feeds the
            // single bill created after the treatment loop.
            decimal amount = 0;
            // Outer guard: any exception not caught by a stage-level catch ends here as Err10.
            // This handler reports only; undoing writes is done solely by the inner catches.
            try
            {
                // Headers come from the current WCF web operation context, so the method must run
                // inside an HTTP request. Outside one, Current is null and the dereference falls
                // into the outer catch.
                System.Net.WebHeaderCollection headerCollection = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                // ValidateHeader supplies an error list, a pass/fail result and the caller's
                // application and user IDs.
                var validationHeader = ValidateHeader(headerCollection);
                // The response adopts the header check's own list object, so every error added
                // below is appended after any header errors.
                OutpuObj.Errors = validationHeader.errors;
                OutpuObj.Result = validationHeader.result;
                // When the header check fails, everything else is skipped and the response carries
                // only the header errors.
                if (OutpuObj.Result == true)
                {
                    string applicationID = validationHeader.applicationID;
                    long userID = validationHeader.userID;

                    // Zero means "not supplied". Each of these five IDs must decrypt to a non-zero
                    // value to be accepted.
                    long clinicID = 0, branchID = 0, patientID = 0, doctorID = 0;
                    // Each ID arrives encrypted, is decrypted with the class's key and must parse
                    // as a non-zero long. For the clinic, both a missing and a bad value give
                    // Err21. Example: text that decrypts to non-digits fails TryParse; one that
                    // decrypts to 0 parses but is still rejected.
                    if (!string.IsNullOrEmpty(ReservationRequest.ClinicID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(ReservationRequest.ClinicID, key), out clinicID) || clinicID == 0)
                        {
                            OutpuObj.Result = false;
                            Error err = new Error { ErrorCode = "Err21", ErrorMSG = "Invalid Clinic ID." };
                            OutpuObj.Errors.Add(err);
                        }
                    }
                    else
                    {
                        OutpuObj.Result = false;
                        Error err = new Error { ErrorCode = "Err21", ErrorMSG = "Invalid Clinic ID." };
                        OutpuObj.Errors.Add(err);
                    }
                    // The branch follows the same pattern and also uses one code, Err22, for both
                    // the missing and the invalid case.
                    if (!string.IsNullOrEmpty(ReservationRequest.BranchID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(ReservationRequest.BranchID, key), out branchID) || branchID == 0)
                        {
                            OutpuObj.Result = false;
                            Error err = new Error { ErrorCode = "Err22", ErrorMSG = "Invalid Branch ID." };
                            OutpuObj.Errors.Add(err);
                        }
                    }
                    else
                    {
                        OutpuObj.Result = false;
                        Error err = new Error { ErrorCode = "Err22", ErrorMSG = "Invalid Branch ID." };
                        OutpuObj.Errors.Add(err);
                    }
                    // The patient ID is a user ID. Unlike clinic and branch, a missing value
                    // (Err32) and an invalid one (Err33) get different codes.
                    if (!string.IsNullOrEmpty(ReservationRequest.PatientUserID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(ReservationRequest.PatientUserID, key), out patientID) || patientID == 0)
                        {
                            OutpuObj.Result = false;
                            Error err = new Error { ErrorCode = "Err33", ErrorMSG = "Invalid Patient ID." };
                            OutpuObj.Errors.Add(err);
                        }
                    }
                    else
                    {
                        OutpuObj.Result = false;
                        Error err = new Error { ErrorCode = "Err32", ErrorMSG = "Missing Patient ID." };
                        OutpuObj.Errors.Add(err);
                    }
                    // Holds the decrypted reservation ID, the key that every row written later is
                    // attached to.
                    long ClinicBranchReservationID = 0;
                    // Invalid gives Err56 and missing gives Err43. The request field is spelled
                    // ReservatonID and must be used as is.
                    if (!string.IsNullOrEmpty(ReservationRequest.ReservatonID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(ReservationRequest.ReservatonID, key), out ClinicBranchReservationID) || ClinicBranchReservationID == 0)
                        {
                            OutpuObj.Result = false;
                            Error err = new Error { ErrorCode = "Err56", ErrorMSG = "Invalid Reservation ID." };
                            OutpuObj.Errors.Add(err);
                        }
                    }
                    else
                    {
                        OutpuObj.Result = false;
                        Error err = new Error { ErrorCode = "Err43", ErrorMSG = "Missing Reservation." };
                        OutpuObj.Errors.Add(err);
                    }
                    // The doctor ID is a key in the Doctor table, not a user ID. Missing is Err44
                    // and invalid is Err45.
                    if (!string.IsNullOrEmpty(ReservationRequest.DoctorUserID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(ReservationRequest.DoctorUserID, key), out doctorID) || doctorID == 0)
                        {
                            OutpuObj.Result = false;
                            Error err = new Error { ErrorCode = "Err45", ErrorMSG = "Invalid Doctor ID." };
                            OutpuObj.Errors.Add(err);
                        }
                    }
                    else
                    {
                        OutpuObj.Result = false;
                        Error err = new Error { ErrorCode = "Err44", ErrorMSG = "Missing Doctor ID." };
                        OutpuObj.Errors.Add(err);
                    }

                    // The five checks above accumulate errors instead of returning early, so one
                    // response can report, for example, both Err21 and Err44. The database is
                    // touched only when all five parsed.
                    if (OutpuObj.Result == true)
                    {
                        // From here each lookup returns at the first problem, so only one error is
                        // reported.
                        FenroDor.Clinic UserClinic = new FenroDor.Clinic();
                        // The clinic must exist and be Active. An ID that decrypts fine but
                        // matches no row gets the same Err21 as a malformed one.
                        if (UserClinic.LoadByPrimaryKey(clinicID))
                        {
                            if (UserClinic.Active == false)
                            {
                                OutpuObj.Result = false;
                                Error err = new Error { ErrorCode = "Err25", ErrorMSG = "The clinic is not active." };
                                OutpuObj.Errors.Add(err);
                                return OutpuObj;
                            }
                        }
                        else
                        {
                            OutpuObj.Result = false;
                            Error err = new Error { ErrorCode = "Err21", ErrorMSG = "Invalid Clinic ID." };
                            OutpuObj.Errors.Add(err);
                            return OutpuObj;
                        }

                        // The branch must exist and be Active. A missing branch is reported with
                        // the inactive code Err27, not a separate not-found code.
                        FenroDor.ClinicBranch ClinicBrunch = new FenroDor.ClinicBranch();
                        if (ClinicBrunch.LoadByPrimaryKey(branchID))
                        {
                            if (ClinicBrunch.Active == false)
                            {
                                OutpuObj.Result = false;
                                Error err = new Error { ErrorCode = "Err27", ErrorMSG = "The clinic branch is not active." };
                                OutpuObj.Errors.Add(err);
                                return OutpuObj;
                            }
                        }
                        else
                        {
                            OutpuObj.Result = false;
                            Error err = new Error { ErrorCode = "Err27", ErrorMSG = "The clinic branch is not active." };
                            OutpuObj.Errors.Add(err);
                            return OutpuObj;
                        }

                        // The patient is loaded from the user table and must be Active (Err34). If
                        // not found, the result is Err33.
                        FenroDor.User user = new FenroDor.User();
                        if (user.LoadByPrimaryKey(patientID))
                        {
                            if (user.Active == false)
                            {
                                OutpuObj.Result = false;
                                Error err = new Error { ErrorCode = "Err34", ErrorMSG = "The patient was not active kindly contact your clinic" };
                                OutpuObj.Errors.Add(err);
                                return OutpuObj;
                            }
                        }
                        else
                        {
                            OutpuObj.Result = false;
                            Error err = new Error { ErrorCode = "Err33", ErrorMSG = "Invalid Patient ID." };
                            OutpuObj.Errors.Add(err);
                            return OutpuObj;
                        }
                        // The doctor row must exist and be Active: Err52 if inactive, Err45 if
                        // absent. Its UserID then leads to the user record that supplies the
                        // display name.
                        FenroDor.Doctor doctor = new FenroDor.Doctor();
                        // Keeps its initial value if the doctor's user record cannot be loaded.
                        // Whatever it holds is written as ModifiedBy on every row this method
                        // creates.
                        string DoctorUserName = "";
                        if (doctor.LoadByPrimaryKey(doctorID))
                        {
                            if (doctor.Active == false)
                            {
                                OutpuObj.Result = false;
                                Error err = new Error { ErrorCode = "Err52", ErrorMSG = "The Doctor User was not active kindly contact your clinic" };
                                OutpuObj.Errors.Add(err);
                                return OutpuObj;
                            }
                            else
                            {
                                FenroDor.User DoctorUser = new FenroDor.User();
                                if (DoctorUser.LoadByPrimaryKey(doctor.UserID))
                                {
                                    // First and last name joined by a single space.
                                    DoctorUserName = DoctorUser.FirstName + " " + DoctorUser.LastName;
                                }
                            }
                        }
                        else
                        {
                            OutpuObj.Result = false;
                            Error err = new Error { ErrorCode = "Err45", ErrorMSG = "Invalid Doctor ID." };
                            OutpuObj.Errors.Add(err);
                            return OutpuObj;
                        }

                        // The reservation must belong to both the clinic and the branch (Err48
                        // either way), must not already be completed (Err47) and must belong to
                        // the patient (Err57). The completed check runs before the patient check,
                        // so another patient's completed reservation reports Err47.
                        FenroDor.ClinicBranchReservation reservation = new FenroDor.ClinicBranchReservation();
                        if (reservation.LoadByPrimaryKey(ClinicBranchReservationID))
                        {
                            if (reservation.ClinicID != clinicID)
                            {
                                OutpuObj.Result = false;
                                Error err = new Error { ErrorCode = "Err48", ErrorMSG = "The Reservation is not belong to this clinic or branch." };
                                OutpuObj.Errors.Add(err);
                                return OutpuObj;
                            }
                            if (reservation.ClinincBranchID != branchID)
                            {
                                OutpuObj.Result = false;
                                Error err = new Error { ErrorCode = "Err48", ErrorMSG = "The Reservation is not belong to this clinic or branch." };
                                OutpuObj.Errors.Add(err);
                                return OutpuObj;
                            }
                            if (reservation.Completed == true)
                            {
                                OutpuObj.Result = false;
                                Error err = new Error { ErrorCode = "Err47", ErrorMSG = "The Reservation was already completed." };
                                OutpuObj.Errors.Add(err);
                                return OutpuObj;
                            }
                            if (reservation.UserID != patientID)
                            {
                                OutpuObj.Result = false;
                                Error err = new Error { ErrorCode = "Err57", ErrorMSG = "The Reservation is not belong to this patient." };
                                OutpuObj.Errors.Add(err);
                                return OutpuObj;
                            }
                        }
                        else
                        {
                            OutpuObj.Result = false;
                            Error err = new Error { ErrorCode = "Err56", ErrorMSG = "Invalid Reservation ID." };
                            OutpuObj.Errors.Add(err);
                            return OutpuObj;
                        }

                        // From here the method writes. The completion flag is saved first. Every
                        // later failure path re-checks the request's Completed and, if it was
                        // true, saves Completed back to false so a failed call does not leave the
                        // reservation finished. A request whose Completed is not true leaves the
                        // flag untouched.
                        if (ReservationRequest.Completed == true)
                        {
                            reservation.Completed = true;
                            reservation.Save();

                        }
                        // A null or empty Note keeps the stored note. A non-empty one overwrites
                        // it with its own Save.
                        if (!string.IsNullOrEmpty(ReservationRequest.Note))
                        {
                            reservation.Note = ReservationRequest.Note;
                            reservation.Save();
                        }
                        // Zero means no prescription header exists yet in this call. The
                        // Prescription text creates one here; the medicine and radiograph stages
                        // create an empty one later only if this is still zero.
                        long ClinicBranchReservaionPrescriptionID = 0;
                        // Null, empty and whitespace-only text are skipped. Accepted text is
                        // stored trimmed.
                        if (!string.IsNullOrEmpty(ReservationRequest.Prescription) && (ReservationRequest.Prescription.Trim() != "" && ReservationRequest.Prescription.Trim() != " "))
                        {
                            try
                            {
                                FenroDor.ClinicBranchReservationPrescription crp = new ClinicBranchReservationPrescription();
                                crp.AddNew();
                                crp.ClinicBranchReservationID = ClinicBranchReservationID;
                                crp.CreationDate = DateTime.Now;
                                crp.Modified = DateTime.Now;
                                crp.ModifiedBy = DoctorUserName;
                                crp.Note = ReservationRequest.Prescription.Trim();
                                crp.UserID = patientID;
                                crp.Save();
                                // The new row's ID is available after Save, and the medicine and
                                // radiograph rows reference it.
                                ClinicBranchReservaionPrescriptionID = crp.ID;
                            }
                            catch (Exception ex)
                            {
                                if (ReservationRequest.Completed == true)
                                {
                                    reservation.Completed = false;
                                    reservation.Save();
                                }
                                OutpuObj.Result = false;
                                Error err = new Error { ErrorCode = "Err101", ErrorMSG = ex.Message };
                                OutpuObj.Errors.Add(err);
                                return OutpuObj;
                            }
                        }
                        // IDs of radiology rows inserted in this call. They let a later failure
                        // delete exactly these rows through the delete procedure.
                        List<long> ClinicBranchReservationRadiologyIDs = new List<long>();
                        // A null or empty Radiology list skips the stage.
                        if (ReservationRequest.Radiology != null && ReservationRequest.Radiology.Count() > 0)
                        {

                            foreach (var item in ReservationRequest.Radiology)
                            {
                                try
                                {
                                    // The insert procedure returns the new row's ID through this
                                    // output parameter, which is read after the call.
                                    var objectParameter = new System.Data.Entity.Core.Objects.ObjectParameter("ID", typeof(long));
                                    // Arguments are positional and must match the procedure's
                                    // parameter order: output ID, reservation, patient, catalog
                                    // radiology ID, name, a true flag, DoctorUserName, two
                                    // timestamps, and DoctorUserName again.
                                    _Context.proc_ClinicBranchReservationRadiologyInsert(objectParameter, ClinicBranchReservationID, patientID, item.ClinicBranchRadiologyID, item.Name, true, DoctorUserName, DateTime.Now, DateTime.Now, DoctorUserName);
                                    ClinicBranchReservationRadiologyIDs.Add(Convert.ToInt64(objectParameter.Value));
                                }
                                catch (Exception ex)
                                {
                                    if (ReservationRequest.Completed == true)
                                    {
                                        reservation.Completed = false;
                                        reservation.Save();
                                    }
                                    if (ClinicBranchReservationRadiologyIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                        }
                                    }
                                    // Medicine rows linked to the current prescription ID are also
                                    // cleared. DeleteAll followed by Save removes every row the
                                    // query loaded.
                                    FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                    pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                    {
                                        pm.DeleteAll();
                                        pm.Save();
                                    }
                                    OutpuObj.Result = false;
                                    Error err = new Error { ErrorCode = "Err102", ErrorMSG = ex.ToString() };
                                    OutpuObj.Errors.Add(err);
                                    return OutpuObj;
                                }
                            }

                        }
                        // Lab test requests use the same output-parameter pattern. A null list
                        // skips the stage; an empty one loops zero times.
                        List<long> ClinicBranchReservaionTestMedicalReqIDs = new List<long>();
                        if (ReservationRequest.TestMedical != null)
                        {

                            foreach (var item in ReservationRequest.TestMedical)
                            {
                                try
                                {
                                    var objectParameter = new System.Data.Entity.Core.Objects.ObjectParameter("ID", typeof(long));
                                    _Context.proc_ClinicBranchReservationTestMedicalReqInsert(objectParameter, ClinicBranchReservationID, patientID, item.ClinicBranchTestMedicalReqID, item.Name, true, DoctorUserName, DateTime.Now, DateTime.Now, DoctorUserName);
                                    ClinicBranchReservaionTestMedicalReqIDs.Add(Convert.ToInt64(objectParameter.Value));
                                }
                                catch (Exception ex)
                                {
                                    if (ReservationRequest.Completed == true)
                                    {
                                        reservation.Completed = false;
                                        reservation.Save();
                                    }
                                    if (ClinicBranchReservationRadiologyIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                        }
                                    }
                                    {

                                        FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                        pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                        if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                        {
                                            pm.DeleteAll();
                                            pm.Save();
                                        }
                                        OutpuObj.Result = false;
                                        {
                                            Error err = new Error { ErrorCode = "Err103", ErrorMSG = ex.Message };
                                            OutpuObj.Errors.Add(err);
                                            return OutpuObj;
                                        }
                                    }

                                }
                            }
                        }
                        List<long> ClinicBranchReservationExamNoteIDs = new List<long>();
                        // Exam note IDs are kept for the same compensation purpose as the
                        // radiology and test lists.
                        if (ReservationRequest.ExamNote != null)
                        {

                            foreach (var item in ReservationRequest.ExamNote)
                            {
                                try
                                {
                                    // Items without ForDentist, or with ExamNoteGroupID 0, are
                                    // skipped silently: no row and no error. The null check is
                                    // what makes the Boolean cast in the call valid.
                                    if (item.ForDentist != null && item.ExamNoteGroupID != 0)
                                    {
                                        var objectParameter = new System.Data.Entity.Core.Objects.ObjectParameter("ID", typeof(long));
                                        _Context.proc_ClinicBranchReservationExamNoteInsert(objectParameter, ClinicBranchReservationID, patientID, item.ClinicBranchExamNoteID, item.ExamNoteName, item.ExamNoteGroupID, (Boolean)item.ForDentist, true, DoctorUserName, DateTime.Now, DateTime.Now, DoctorUserName);
                                        ClinicBranchReservationExamNoteIDs.Add(Convert.ToInt64(objectParameter.Value));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (ReservationRequest.Completed == true)
                                    {
                                        reservation.Completed = false;
                                        reservation.Save();
                                    }
                                    if (ClinicBranchReservationRadiologyIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservationExamNoteIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                        }
                                    }
                                    {

                                        FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                        pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                        if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                        {
                                            pm.DeleteAll();
                                            pm.Save();
                                        }
                                        OutpuObj.Result = false;
                                        {
                                            Error err = new Error { ErrorCode = "Err104", ErrorMSG = ex.Message };
                                            OutpuObj.Errors.Add(err);
                                            return OutpuObj;
                                        }
                                    }

                                }
                            }
                        }
                        // Medicines need a prescription header. If no Prescription text created
                        // one, a header with a single-space note is made here so the medicine rows
                        // have an ID to reference.
                        if (ReservationRequest.PrescriptionMedicen != null && ReservationRequest.PrescriptionMedicen.Count > 0)
                        {
                            if (ClinicBranchReservaionPrescriptionID == 0)
                            {
                                FenroDor.ClinicBranchReservationPrescription dp = new FenroDor.ClinicBranchReservationPrescription();
                                dp.AddNew();
                                dp.ClinicBranchReservationID = ClinicBranchReservationID;
                                dp.CreationDate = DateTime.Now;
                                dp.Modified = DateTime.Now;
                                dp.ModifiedBy = DoctorUserName;
                                dp.Note = " ";
                                dp.UserID = patientID;
                                dp.Save();
                                ClinicBranchReservaionPrescriptionID = dp.ID;
                            }
                            foreach (var item in ReservationRequest.PrescriptionMedicen)
                            {
                                try
                                {
                                    // Each medicine row is saved individually. If one fails
                                    // midway, the catch below removes the earlier ones by querying
                                    // on the prescription ID.
                                    FenroDor.ClinicBranchReservationPrescriptionMedicine org = new ClinicBranchReservationPrescriptionMedicine();
                                    org.AddNew();
                                    org.ClinicBranchReservaionPrescriptionID = ClinicBranchReservaionPrescriptionID;
                                    org.CreationDate = DateTime.Now;
                                    // A missing Dose is stored as a single space instead of null
                                    // or empty.
                                    org.Dose = String.IsNullOrEmpty(item.Dose) ? " " : item.Dose;
                                    org.Modified = DateTime.Now;
                                    org.ModifiedBy = DoctorUserName;
                                    org.Name = item.Name;
                                    org.Note = item.Note;
                                    org.NumOfDay = item.NumOfDay;
                                    org.UserID = patientID;
                                    org.MedicineConcentration = item.MedicineConcentration;
                                    // MedicineID is optional and encrypted. If it is missing, does
                                    // not decrypt to a number, or is not positive, the row is
                                    // still saved without a MedicineID rather than failing.
                                    if (!string.IsNullOrEmpty(item.MedicineID))
                                    {

                                        long MedicineID = 0;
                                        if (long.TryParse(Encrypt_Decrypt.Decrypt(item.MedicineID, key), out MedicineID) && MedicineID > 0)
                                        {
                                            org.MedicineID = MedicineID;
                                        }
                                    }
                                    // Time, like Name, Note, NumOfDay and MedicineConcentration,
                                    // is copied as given without checks.
                                    org.Time = item.Time;
                                    org.Save();
                                }
                                catch (Exception ex)
                                {
                                    if (ReservationRequest.Completed == true)
                                    {
                                        reservation.Completed = false;
                                        reservation.Save();
                                    }
                                    if (ClinicBranchReservationRadiologyIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservationRadiologyIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                        }

                                    }
                                    if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservationExamNoteIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                        }
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                    pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                    {
                                        pm.DeleteAll();
                                        pm.Save();
                                    }
                                    // The header is removed with LoadByPrimaryKey, then
                                    // MarkAsDeleted and Save. If the ID matches no row, nothing is
                                    // deleted.
                                    FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                    if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                    {
                                        org.MarkAsDeleted();
                                        org.Save();
                                    }
                                    OutpuObj.Result = false;
                                    {
                                        Error err = new Error { ErrorCode = "Err105", ErrorMSG = ex.Message };
                                        OutpuObj.Errors.Add(err);
                                        return OutpuObj;
                                    }

                                }
                            }
                        }
                        // Radiographs follow the medicine pattern: reuse the prescription header
                        // if one exists, otherwise create one with a single-space note.
                        if (ReservationRequest.PrescriptionRadioGraphic != null && ReservationRequest.PrescriptionRadioGraphic.Count > 0)
                        {
                            if (ClinicBranchReservaionPrescriptionID == 0)
                            {
                                FenroDor.ClinicBranchReservationPrescription dp = new FenroDor.ClinicBranchReservationPrescription();
                                dp.AddNew();
                                dp.ClinicBranchReservationID = ClinicBranchReservationID;
                                dp.CreationDate = DateTime.Now;
                                dp.Modified = DateTime.Now;
                                dp.ModifiedBy = DoctorUserName;
                                dp.Note = " ";
                                dp.UserID = patientID;
                                dp.Save();
                                ClinicBranchReservaionPrescriptionID = dp.ID;
                            }

                            foreach (var item in ReservationRequest.PrescriptionRadioGraphic)
                            {
                                try
                                {
                                    // One row per item, linked to the prescription ID, with name
                                    // and note copied from the request.
                                    FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                    rg.AddNew();
                                    rg.ClinicBranchReservaionPrescriptionID = ClinicBranchReservaionPrescriptionID;
                                    rg.CreationDate = DateTime.Now;
                                    rg.Modified = DateTime.Now;
                                    rg.ModifiedBy = DoctorUserName;
                                    rg.Name = item.Name;
                                    rg.Note = item.Note;
                                    rg.UserID = patientID;
                                    rg.Save();
                                }
                                catch (Exception ex)
                                {

                                    if (ReservationRequest.Completed == true)
                                    {
                                        reservation.Completed = false;
                                        reservation.Save();
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                    pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                    {
                                        pm.DeleteAll();
                                        pm.Save();
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rpg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                    rpg.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (rpg.Query.Load() && rpg.DefaultView != null && (rpg.DefaultView.Count > 0))
                                    {
                                        rpg.DeleteAll();
                                        rpg.Save();
                                    }
                                    FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                    if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                    {
                                        org.MarkAsDeleted();
                                        org.Save();
                                    }
                                    OutpuObj.Result = false;
                                    {
                                        Error err = new Error { ErrorCode = "Err106", ErrorMSG = ex.Message };
                                        OutpuObj.Errors.Add(err);
                                        return OutpuObj;
                                    }
                                }
                            }
                        }
                        // Stays null when no diagnoses were sent. Every later rollback checks for
                        // null before iterating.
                        List<long> listClinicBranchReservationDiagonstics = null;
                        if (ReservationRequest.Diagnosis != null && ReservationRequest.Diagnosis.Count > 0)
                        {
                            listClinicBranchReservationDiagonstics = new List<long>();

                            foreach (var item in ReservationRequest.Diagnosis)
                            {
                                // Set when the item's ID is blank or does not decrypt to a number.
                                // It is tested after the try, so an invalid ID triggers the full
                                // rollback and Err58.
                                bool InvalidDiagnoseID = false;
                                // The ID is trimmed before decrypting. A null ID would throw here,
                                // outside the inner try, and reach the outer catch as Err10.
                                if (item.ID.Trim() != "")
                                {
                                    long ClinicBranchDiagnosticID = 0;
                                    if (long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(item.ID.Trim(), key), out ClinicBranchDiagnosticID))
                                    {
                                        try
                                        {
                                            // Looks for an existing diagnosis with the same
                                            // catalog ID, clinic, patient, Closed value, tooth
                                            // number and tooth side. A new row is written only
                                            // when none exists.
                                            if (!WebDAL.Common.CheckIFDiagnosisAlreadyExist(ClinicBranchDiagnosticID, clinicID, patientID, item.Closed, item.ToothNum, item.ToothSide))
                                            {
                                                FenroDor.ClinicBranchReservationDiagonstic dp = new FenroDor.ClinicBranchReservationDiagonstic();
                                                dp.AddNew();
                                                dp.ClinicBranchReservationID = ClinicBranchReservationID;
                                                // For diagnoses, the creation and modified dates
                                                // come from the client's CreationDate. The treatment
                                                // stage below uses the server clock instead.
                                                dp.CreationDate = item.CreationDate;
                                                dp.DiagonsticID = ClinicBranchDiagnosticID;
                                                dp.Modified = item.CreationDate;
                                                dp.ModifiedBy = DoctorUserName;
                                                dp.ToothNum = item.ToothNum;
                                                dp.ToothSide = item.ToothSide;
                                                dp.UserID = patientID;
                                                dp.Closed = item.Closed;
                                                dp.Save();
                                                // Recorded so a later failure can delete the
                                                // diagnoses added in this call.
                                                listClinicBranchReservationDiagonstics.Add(dp.ID);
                                            }
                                            else
                                            {
                                                // A duplicate is not fatal. The Err155 message is
                                                // built from the catalog name, tooth number and
                                                // tooth side; Result stays true and the loop moves
                                                // on.
                                                Error err = new Error { ErrorCode = "Err155", ErrorMSG = WebDAL.Common.GetClinicBranchDiagnosticName(ClinicBranchDiagnosticID) + " was already Open with the same ToothNum : " + item.ToothNum.ToString() + " and ToothSide :" + item.ToothSide.ToString() };
                                                OutpuObj.Errors.Add(err);
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            if (ReservationRequest.Completed == true)
                                            {
                                                reservation.Completed = false;
                                                reservation.Save();
                                            }
                                            if (ClinicBranchReservationRadiologyIDs != null)
                                            {
                                                foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                                {
                                                    _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                                }
                                            }
                                            if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                            {
                                                foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                                {
                                                    _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                                }
                                            }
                                            if (ClinicBranchReservationExamNoteIDs != null)
                                            {
                                                foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                                {
                                                    _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                                }
                                            }
                                            FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                            pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                            if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                            {
                                                pm.DeleteAll();
                                                pm.Save();
                                            }

                                            FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rpg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                            rpg.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                            if (rpg.Query.Load() && rpg.DefaultView != null && rpg.DefaultView.Count > 0)
                                            {
                                                rpg.DeleteAll();
                                                rpg.Save();
                                            }
                                            {
                                                FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                                if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                                {
                                                    org.MarkAsDeleted();
                                                    org.Save();
                                                }
                                                if (listClinicBranchReservationDiagonstics != null && listClinicBranchReservationDiagonstics.Count > 0)
                                                {
                                                    foreach (var it in listClinicBranchReservationDiagonstics)
                                                    {
                                                        FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                                        if (cbrd.LoadByPrimaryKey(it))
                                                        {
                                                            cbrd.MarkAsDeleted();
                                                            cbrd.Save();
                                                        }
                                                    }
                                                }
                                                OutpuObj.Result = false;
                                                {
                                                    Error err = new Error { ErrorCode = "Err107", ErrorMSG = ex.Message };
                                                    OutpuObj.Errors.Add(err);
                                                    return OutpuObj;
                                                }
                                            }




                                        }
                                    }
                                    else
                                    {
                                        InvalidDiagnoseID = true;

                                    }
                                }
                                else
                                {
                                    InvalidDiagnoseID = true;
                                }
                                // The first invalid ID aborts the whole call, even if earlier
                                // items in the same list were saved. Those items are in the list
                                // and are deleted with everything else before Err58 is returned.
                                if (InvalidDiagnoseID)
                                {
                                    if (ReservationRequest.Completed == true)
                                    {
                                        reservation.Completed = false;
                                        reservation.Save();
                                    }

                                    if (ClinicBranchReservationRadiologyIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservationExamNoteIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                        }
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                    pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                    {
                                        pm.DeleteAll();
                                        pm.Save();
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rpg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                    rpg.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (rpg.Query.Load() && rpg.DefaultView != null && rpg.DefaultView.Count > 0)
                                    {
                                        rpg.DeleteAll();
                                        rpg.Save();
                                    }
                                    FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                    if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                    {
                                        org.MarkAsDeleted();
                                        org.Save();
                                    }
                                    if (listClinicBranchReservationDiagonstics != null && listClinicBranchReservationDiagonstics.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationDiagonstics)
                                        {
                                            FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    OutpuObj.Result = false;
                                    {
                                        Error err = new Error { ErrorCode = "Err58", ErrorMSG = "Invalid Diagnose ID." };
                                        OutpuObj.Errors.Add(err);
                                        return OutpuObj;
                                    }
                                }
                            }
                        }

                        // The treatment and bill ID lists are null until the treatment stage runs.
                        // Rollbacks after it test both for null.
                        List<long> listClinicBranchReservationTreatments = null;
                        List<long> listClinicBranchReservationBill = null;

                        if (ReservationRequest.Treatments != null && ReservationRequest.Treatments.Count > 0)
                        {
                            listClinicBranchReservationTreatments = new List<long>();
                            listClinicBranchReservationBill = new List<long>();
                            foreach (var item in ReservationRequest.Treatments)
                            {
                                bool InvalidTreatmentID = false;
                                // Treatment IDs are handled like diagnosis IDs: a blank or
                                // non-numeric decrypted ID marks the item invalid.
                                if (item.ID.Trim() != "")
                                {
                                    long ClinicBranchTreatmentID = 0;
                                    if (long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(item.ID.Trim(), key), out ClinicBranchTreatmentID))
                                    {
                                        try
                                        {
                                            // Duplicate check over catalog treatment, clinic,
                                            // patient, Closed, tooth number and tooth side,
                                            // mirroring the diagnosis check.
                                            if (!WebDAL.Common.CheckIFTreatmentAlreadyExist(ClinicBranchTreatmentID, clinicID, patientID, item.Closed, item.ToothNum, item.ToothSide))
                                            {
                                                FenroDor.ClinicBranchReservationTreatment dp = new FenroDor.ClinicBranchReservationTreatment();
                                                dp.AddNew();
                                                dp.ClinicBranchReservationID = ClinicBranchReservationID;
                                                // Unlike diagnoses, treatment timestamps come from
                                                // the server clock, not from the request.
                                                dp.CreationDate = DateTime.Now;
                                                dp.Modified = DateTime.Now;
                                                dp.TreatmentID = ClinicBranchTreatmentID;
                                                dp.ModifiedBy = DoctorUserName;
                                                dp.ToothNum = item.ToothNum;
                                                dp.ToothSide = item.ToothSide;
                                                dp.UserID = patientID;
                                                dp.Closed = item.Closed;
                                                // The row is first saved with Amount 0 and added to
                                                // the rollback list, then updated with the branch
                                                // catalog price if that price is positive. Example:
                                                // new treatments priced 150 and 200 leave amount at
                                                // 350; one priced 0 adds nothing and keeps Amount 0.
                                                dp.Amount = 0;
                                                dp.Save();
                                                listClinicBranchReservationTreatments.Add(dp.ID);
                                                decimal ClinicBranchTreatmentAmount = WebDAL.Common.GetClinicBranchTreatmentAmount(ClinicBranchTreatmentID);
                                                if (ClinicBranchTreatmentAmount > 0)
                                                {
                                                    amount += ClinicBranchTreatmentAmount;
                                                    dp.Amount = ClinicBranchTreatmentAmount;
                                                    dp.Save();
                                                }
                                            }
                                            else
                                            {
                                                // A duplicate treatment records Err156 and skips the
                                                // item without aborting.
                                                Error err = new Error { ErrorCode = "Err156", ErrorMSG = WebDAL.Common.GetClinicBranchTreatmentName(ClinicBranchTreatmentID) + " was already Open with the same ToothNum : " + item.ToothNum.ToString() + " and ToothSide :" + item.ToothSide.ToString() };
                                                OutpuObj.Errors.Add(err);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            if (ReservationRequest.Completed == true)
                                            {
                                                reservation.Completed = false;
                                                reservation.Save();
                                            }
                                            if (ClinicBranchReservationRadiologyIDs != null)
                                            {
                                                foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                                {
                                                    _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                                }
                                            }
                                            if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                            {
                                                foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                                {
                                                    _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                                }
                                            }
                                            if (ClinicBranchReservationExamNoteIDs != null)
                                            {
                                                foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                                {
                                                    _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                                }
                                            }
                                            FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                            pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                            if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                            {
                                                pm.DeleteAll();
                                                pm.Save();
                                            }

                                            FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rpg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                            rpg.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                            if (rpg.Query.Load() && rpg.DefaultView != null && rpg.DefaultView.Count > 0)
                                            {
                                                rpg.DeleteAll();
                                                rpg.Save();
                                            }
                                            {
                                                FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                                if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                                {
                                                    org.MarkAsDeleted();
                                                    org.Save();
                                                }
                                                if (listClinicBranchReservationDiagonstics != null && listClinicBranchReservationDiagonstics.Count > 0)
                                                {
                                                    foreach (var it in listClinicBranchReservationDiagonstics)
                                                    {
                                                        FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                                        if (cbrd.LoadByPrimaryKey(it))
                                                        {
                                                            cbrd.MarkAsDeleted();
                                                            cbrd.Save();
                                                        }
                                                    }
                                                }
                                                if (listClinicBranchReservationTreatments != null && listClinicBranchReservationTreatments.Count > 0)
                                                {
                                                    foreach (var it in listClinicBranchReservationTreatments)
                                                    {
                                                        FenroDor.ClinicBranchReservationTreatment cbrd = new ClinicBranchReservationTreatment();

                                                        if (cbrd.LoadByPrimaryKey(it))
                                                        {
                                                            cbrd.MarkAsDeleted();
                                                            cbrd.Save();
                                                        }
                                                    }
                                                }
                                                if (listClinicBranchReservationBill != null && listClinicBranchReservationBill.Count > 0)
                                                {
                                                    foreach (var it in listClinicBranchReservationBill)
                                                    {
                                                        FenroDor.ClinicBranchReservationBill cbrd = new ClinicBranchReservationBill();
                                                        if (cbrd.LoadByPrimaryKey(it))
                                                        {
                                                            cbrd.MarkAsDeleted();
                                                            cbrd.Save();
                                                        }
                                                    }
                                                }
                                                OutpuObj.Result = false;
                                                {
                                                    Error err = new Error { ErrorCode = "Err108", ErrorMSG = ex.Message };
                                                    OutpuObj.Errors.Add(err);
                                                    return OutpuObj;
                                                }
                                            }




                                        }
                                    }
                                    else
                                    {
                                        InvalidTreatmentID = true;

                                    }
                                }
                                else
                                {
                                    InvalidTreatmentID = true;
                                }
                                // An invalid treatment ID gets the same full rollback as the catch
                                // above, then Err59.
                                if (InvalidTreatmentID)
                                {
                                    if (ReservationRequest.Completed == true)
                                    {
                                        reservation.Completed = false;
                                        reservation.Save();
                                    }
                                    if (ClinicBranchReservationRadiologyIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservationExamNoteIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                        }
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                    pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                    {
                                        pm.DeleteAll();
                                        pm.Save();
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rpg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                    rpg.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (rpg.Query.Load() && rpg.DefaultView != null && rpg.DefaultView.Count > 0)
                                    {
                                        rpg.DeleteAll();
                                        rpg.Save();
                                    }
                                    FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                    if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                    {
                                        org.MarkAsDeleted();
                                        org.Save();
                                    }
                                    if (listClinicBranchReservationDiagonstics != null && listClinicBranchReservationDiagonstics.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationDiagonstics)
                                        {
                                            FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationTreatments != null && listClinicBranchReservationTreatments.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationTreatments)
                                        {
                                            FenroDor.ClinicBranchReservationTreatment cbrd = new ClinicBranchReservationTreatment();

                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationBill != null && listClinicBranchReservationBill.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationBill)
                                        {
                                            FenroDor.ClinicBranchReservationBill cbrd = new ClinicBranchReservationBill();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    OutpuObj.Result = false;
                                    {
                                        Error err = new Error { ErrorCode = "Err59", ErrorMSG = "Invalid Treatment ID." };
                                        OutpuObj.Errors.Add(err);
                                        return OutpuObj;
                                    }
                                }
                            }
                            // One bill is created per call, and only if the new treatments carried
                            // a positive total.
                            if (amount > 0)
                            {
                                decimal ParentReservationAmount = 0;
                                // An empty string accessor means the reservation has no parent ID.
                                // Such a reservation adds its own Amount to the bill; a child
                                // reservation's bill covers treatments only. Example: treatments
                                // of 350 on a reservation with Amount 100 and no parent give a
                                // bill of 450; with a parent, 350.
                                if (string.IsNullOrEmpty(reservation.s_ParentReservationID))
                                {
                                    ParentReservationAmount = reservation.Amount;

                                }
                                FenroDor.ClinicBranchReservationBill _cbrb = new ClinicBranchReservationBill();
                                _cbrb.AddNew();
                                _cbrb.Amount = amount + ParentReservationAmount;
                                _cbrb.ClinicBranchID = branchID;
                                _cbrb.ClinicID = clinicID;
                                _cbrb.CreationDate = DateTime.Now;
                                _cbrb.Modified = DateTime.Now;
                                _cbrb.ModifiedBy = DoctorUserName;
                                _cbrb.Note = "Total Amount Tratment For Reservation";
                                _cbrb.ReservationID = ClinicBranchReservationID;
                                _cbrb.Save();

                                // The bill ID joins the rollback list used by the extra-fee and
                                // closing stages.
                                listClinicBranchReservationBill.Add(_cbrb.ID);
                            }
                        }

                        // Extra fees become credit memo rows. Each is saved on its own, marked
                        // Active, with amount, note and type taken from the request.
                        List<long> listClinicBranchReservationCreditMemoIDs = null;
                        if (ReservationRequest.ExtraFee != null && ReservationRequest.ExtraFee.Count > 0)
                        {
                            listClinicBranchReservationCreditMemoIDs = new List<long>();
                            foreach (var item in ReservationRequest.ExtraFee)
                            {
                                try
                                {
                                    FenroDor.ClinicBranchReservationCreditMemo cm = new FenroDor.ClinicBranchReservationCreditMemo();
                                    cm.AddNew();
                                    cm.Amount = item.Amount;
                                    cm.ClinicBranchID = branchID;
                                    cm.ClinicID = clinicID;
                                    cm.CreationDate = DateTime.Now;
                                    cm.Modified = DateTime.Now;
                                    cm.ModifiedBy = DoctorUserName;
                                    cm.Note = item.Note;
                                    cm.ReservationID = ClinicBranchReservationID;
                                    cm.Type = item.Type;
                                    cm.Active = true;
                                    cm.Save();
                                    listClinicBranchReservationCreditMemoIDs.Add(cm.ID);
                                }
                                catch (Exception ex)
                                {
                                    if (ReservationRequest.Completed == true)
                                    {
                                        reservation.Completed = false;
                                        reservation.Save();
                                    }
                                    if (ClinicBranchReservationRadiologyIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservationExamNoteIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                        }
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                    pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                    {
                                        pm.DeleteAll();
                                        pm.Save();
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rpg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                    rpg.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (rpg.Query.Load() && rpg.DefaultView != null && rpg.DefaultView.Count > 0)
                                    {
                                        rpg.DeleteAll();
                                        rpg.Save();
                                    }
                                    FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                    if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                    {
                                        org.MarkAsDeleted();
                                        org.Save();
                                    }
                                    if (listClinicBranchReservationDiagonstics != null && listClinicBranchReservationDiagonstics.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationDiagonstics)
                                        {
                                            FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationTreatments != null && listClinicBranchReservationTreatments.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationTreatments)
                                        {
                                            FenroDor.ClinicBranchReservationTreatment cbrd = new ClinicBranchReservationTreatment();

                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationBill != null && listClinicBranchReservationBill.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationBill)
                                        {
                                            FenroDor.ClinicBranchReservationBill cbrd = new ClinicBranchReservationBill();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationCreditMemoIDs != null && listClinicBranchReservationCreditMemoIDs.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationCreditMemoIDs)
                                        {
                                            FenroDor.ClinicBranchReservationCreditMemo cbrd = new FenroDor.ClinicBranchReservationCreditMemo();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    OutpuObj.Result = false;
                                    {
                                        Error err = new Error { ErrorCode = "Err109", ErrorMSG = ex.Message };
                                        OutpuObj.Errors.Add(err);
                                        return OutpuObj;
                                    }
                                }
                            }
                        }

                        // Closing stage for diagnoses from earlier visits. Each item is the
                        // encrypted ID of an existing reservation diagnosis row to mark Closed.
                        List<long> listClosedClinicBranchDiagnosticIDs = null;
                        if (ReservationRequest.ClosedClinicBranchReservationDiagnosID != null && ReservationRequest.ClosedClinicBranchReservationDiagnosID.Count > 0)
                        {
                            listClosedClinicBranchDiagnosticIDs = new List<long>();
                            foreach (var item in ReservationRequest.ClosedClinicBranchReservationDiagnosID)
                            {
                                try
                                {
                                    long ClinicBranchDiagnosticID = 0;
                                    // A value that does not decrypt to a positive number aborts
                                    // the call with a rollback and Err60.
                                    if (long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(item, key), out ClinicBranchDiagnosticID) && ClinicBranchDiagnosticID > 0)
                                    {
                                        FenroDor.ClinicBranchReservationDiagonstic dp = new FenroDor.ClinicBranchReservationDiagonstic();
                                        FenroDor.ClinicBranchReservation dpReservation = new FenroDor.ClinicBranchReservation();
                                        // The row must belong to the patient and to a reservation
                                        // of the same clinic. If any part fails, the item is
                                        // skipped with no error. Short-circuiting loads the
                                        // reservation only after the diagnosis row loaded and
                                        // matched the patient.
                                        if (dp.LoadByPrimaryKey(ClinicBranchDiagnosticID) && dp.UserID == patientID && dpReservation.LoadByPrimaryKey(dp.ClinicBranchReservationID) && dpReservation.ClinicID == clinicID)
                                        {
                                            dp.Closed = true;
                                            dp.Save();
                                            // Only IDs that were actually closed are recorded, so
                                            // a rollback reopens exactly those.
                                            listClosedClinicBranchDiagnosticIDs.Add(ClinicBranchDiagnosticID);
                                        }
                                    }
                                    else
                                    {
                                        if (ReservationRequest.Completed == true)
                                        {
                                            reservation.Completed = false;
                                            reservation.Save();
                                        }
                                        if (ClinicBranchReservationRadiologyIDs != null)
                                        {
                                            foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                            {
                                                _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                            }
                                        }
                                        if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                        {
                                            foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                            {
                                                _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                            }
                                        }
                                        if (ClinicBranchReservationExamNoteIDs != null)
                                        {
                                            foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                            {
                                                _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                            }
                                        }

                                        FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                        pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                        if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                        {
                                            pm.DeleteAll();
                                            pm.Save();
                                        }

                                        FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rpg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                        rpg.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                        if (rpg.Query.Load() && rpg.DefaultView != null && rpg.DefaultView.Count > 0)
                                        {
                                            rpg.DeleteAll();
                                            rpg.Save();
                                        }
                                        FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                        if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                        {
                                            org.MarkAsDeleted();
                                            org.Save();
                                        }
                                        if (listClinicBranchReservationDiagonstics != null && listClinicBranchReservationDiagonstics.Count > 0)
                                        {
                                            foreach (var it in listClinicBranchReservationDiagonstics)
                                            {
                                                FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.MarkAsDeleted();
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        if (listClinicBranchReservationTreatments != null && listClinicBranchReservationTreatments.Count > 0)
                                        {
                                            foreach (var it in listClinicBranchReservationTreatments)
                                            {
                                                FenroDor.ClinicBranchReservationTreatment cbrd = new ClinicBranchReservationTreatment();

                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.MarkAsDeleted();
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        if (listClinicBranchReservationBill != null && listClinicBranchReservationBill.Count > 0)
                                        {
                                            foreach (var it in listClinicBranchReservationBill)
                                            {
                                                FenroDor.ClinicBranchReservationBill cbrd = new ClinicBranchReservationBill();
                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.MarkAsDeleted();
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        if (listClinicBranchReservationCreditMemoIDs != null && listClinicBranchReservationCreditMemoIDs.Count > 0)
                                        {
                                            foreach (var it in listClinicBranchReservationCreditMemoIDs)
                                            {
                                                FenroDor.ClinicBranchReservationCreditMemo cbrd = new FenroDor.ClinicBranchReservationCreditMemo();
                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.MarkAsDeleted();
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        // Reversal here is not a delete: diagnoses closed earlier
                                        // in this loop are set back to open.
                                        if (listClosedClinicBranchDiagnosticIDs != null && listClosedClinicBranchDiagnosticIDs.Count > 0)
                                        {
                                            foreach (var it in listClosedClinicBranchDiagnosticIDs)
                                            {
                                                FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.Closed = false;
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        OutpuObj.Result = false;
                                        {
                                            Error err = new Error { ErrorCode = "Err60", ErrorMSG = "Invalid Closed Diagnosis ID" };
                                            OutpuObj.Errors.Add(err);
                                            return OutpuObj;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (ReservationRequest.Completed == true)
                                    {
                                        reservation.Completed = false;
                                        reservation.Save();
                                    }
                                    if (ClinicBranchReservationRadiologyIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservationExamNoteIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                        }
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                    pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                    {
                                        pm.DeleteAll();
                                        pm.Save();
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rpg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                    rpg.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (rpg.Query.Load() && rpg.DefaultView != null && rpg.DefaultView.Count > 0)
                                    {
                                        rpg.DeleteAll();
                                        rpg.Save();
                                    }
                                    FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                    if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                    {
                                        org.MarkAsDeleted();
                                        org.Save();
                                    }
                                    if (listClinicBranchReservationDiagonstics != null && listClinicBranchReservationDiagonstics.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationDiagonstics)
                                        {
                                            FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationTreatments != null && listClinicBranchReservationTreatments.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationTreatments)
                                        {
                                            FenroDor.ClinicBranchReservationTreatment cbrd = new ClinicBranchReservationTreatment();

                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationBill != null && listClinicBranchReservationBill.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationBill)
                                        {
                                            FenroDor.ClinicBranchReservationBill cbrd = new ClinicBranchReservationBill();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationCreditMemoIDs != null && listClinicBranchReservationCreditMemoIDs.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationCreditMemoIDs)
                                        {
                                            FenroDor.ClinicBranchReservationCreditMemo cbrd = new FenroDor.ClinicBranchReservationCreditMemo();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClosedClinicBranchDiagnosticIDs != null && listClosedClinicBranchDiagnosticIDs.Count > 0)
                                    {
                                        foreach (var it in listClosedClinicBranchDiagnosticIDs)
                                        {
                                            FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.Closed = false;
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    OutpuObj.Result = false;
                                    {
                                        Error err = new Error { ErrorCode = "Err1010", ErrorMSG = ex.Message };
                                        OutpuObj.Errors.Add(err);
                                        return OutpuObj;
                                    }
                                }
                            }
                        }

                        // Closing stage for earlier treatments, with the same ownership check and
                        // skip-on-mismatch rule as the diagnosis closing stage.
                        List<long> listClosedClinicBranchReservationTreatmentIDs = null;
                        if (ReservationRequest.ClosedClinicBranchReservationTreatmentID != null && ReservationRequest.ClosedClinicBranchReservationTreatmentID.Count > 0)
                        {
                            listClosedClinicBranchReservationTreatmentIDs = new List<long>();
                            foreach (var item in ReservationRequest.ClosedClinicBranchReservationTreatmentID)
                            {
                                try
                                {
                                    long ClinicBranchReservationTreatmentID = 0;
                                    if (long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(item, key), out ClinicBranchReservationTreatmentID) && ClinicBranchReservationTreatmentID > 0)
                                    {
                                        FenroDor.ClinicBranchReservationTreatment dp = new FenroDor.ClinicBranchReservationTreatment();
                                        FenroDor.ClinicBranchReservation dpReservation = new FenroDor.ClinicBranchReservation();
                                        if (dp.LoadByPrimaryKey(ClinicBranchReservationTreatmentID) && dp.UserID == patientID && dpReservation.LoadByPrimaryKey(dp.ClinicBranchReservationID) && dpReservation.ClinicID == clinicID)
                                        {
                                            dp.Closed = true;
                                            dp.Save();
                                            listClosedClinicBranchReservationTreatmentIDs.Add(ClinicBranchReservationTreatmentID);
                                        }
                                    }
                                    else
                                    {
                                        // A bad encrypted treatment ID triggers the full rollback,
                                        // which reopens both the closed diagnoses and the
                                        // treatments closed so far, then returns Err61.
                                        if (ReservationRequest.Completed == true)
                                        {
                                            reservation.Completed = false;
                                            reservation.Save();
                                        }
                                        if (ClinicBranchReservationRadiologyIDs != null)
                                        {
                                            foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                            {
                                                _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                            }
                                        }
                                        if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                        {
                                            foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                            {
                                                _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                            }
                                        }
                                        if (ClinicBranchReservationExamNoteIDs != null)
                                        {
                                            foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                            {
                                                _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                            }
                                        }

                                        FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                        pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                        if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                        {
                                            pm.DeleteAll();
                                            pm.Save();
                                        }

                                        FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rpg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                        rpg.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                        if (rpg.Query.Load() && rpg.DefaultView != null && rpg.DefaultView.Count > 0)
                                        {
                                            rpg.DeleteAll();
                                            rpg.Save();
                                        }
                                        FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                        if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                        {
                                            org.MarkAsDeleted();
                                            org.Save();
                                        }
                                        if (listClinicBranchReservationDiagonstics != null && listClinicBranchReservationDiagonstics.Count > 0)
                                        {
                                            foreach (var it in listClinicBranchReservationDiagonstics)
                                            {
                                                FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.MarkAsDeleted();
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        if (listClinicBranchReservationTreatments != null && listClinicBranchReservationTreatments.Count > 0)
                                        {
                                            foreach (var it in listClinicBranchReservationTreatments)
                                            {
                                                FenroDor.ClinicBranchReservationTreatment cbrd = new ClinicBranchReservationTreatment();

                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.MarkAsDeleted();
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        if (listClinicBranchReservationBill != null && listClinicBranchReservationBill.Count > 0)
                                        {
                                            foreach (var it in listClinicBranchReservationBill)
                                            {
                                                FenroDor.ClinicBranchReservationBill cbrd = new ClinicBranchReservationBill();
                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.MarkAsDeleted();
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        if (listClinicBranchReservationCreditMemoIDs != null && listClinicBranchReservationCreditMemoIDs.Count > 0)
                                        {
                                            foreach (var it in listClinicBranchReservationCreditMemoIDs)
                                            {
                                                FenroDor.ClinicBranchReservationCreditMemo cbrd = new FenroDor.ClinicBranchReservationCreditMemo();
                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.MarkAsDeleted();
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        if (listClosedClinicBranchDiagnosticIDs != null && listClosedClinicBranchDiagnosticIDs.Count > 0)
                                        {
                                            foreach (var it in listClosedClinicBranchDiagnosticIDs)
                                            {
                                                FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.Closed = false;
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        // Treatments closed by this call are set back to open.
                                        if (listClosedClinicBranchReservationTreatmentIDs != null && listClosedClinicBranchReservationTreatmentIDs.Count > 0)
                                        {
                                            foreach (var it in listClosedClinicBranchReservationTreatmentIDs)
                                            {
                                                FenroDor.ClinicBranchReservationTreatment cbrd = new ClinicBranchReservationTreatment();
                                                if (cbrd.LoadByPrimaryKey(it))
                                                {
                                                    cbrd.Closed = false;
                                                    cbrd.Save();
                                                }
                                            }
                                        }
                                        OutpuObj.Result = false;
                                        {
                                            Error err = new Error { ErrorCode = "Err61", ErrorMSG = "Invalid Closed Treatment ID" };
                                            OutpuObj.Errors.Add(err);
                                            return OutpuObj;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (ReservationRequest.Completed == true)
                                    {
                                        reservation.Completed = false;
                                        reservation.Save();
                                    }
                                    if (ClinicBranchReservationRadiologyIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationRadiologyIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationRadiologyDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservaionTestMedicalReqIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservaionTestMedicalReqIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationTestMedicalReqDelete(item_);
                                        }
                                    }
                                    if (ClinicBranchReservationExamNoteIDs != null)
                                    {
                                        foreach (long item_ in ClinicBranchReservationExamNoteIDs)
                                        {
                                            _Context.proc_ClinicBranchReservationExamNoteDelete(item_);
                                        }
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionMedicine pm = new ClinicBranchReservationPrescriptionMedicine();
                                    pm.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (pm.Query.Load() && pm.DefaultView != null && pm.DefaultView.Count > 0)
                                    {
                                        pm.DeleteAll();
                                        pm.Save();
                                    }

                                    FenroDor.ClinicBranchReservationPrescriptionRadioGraphic rpg = new ClinicBranchReservationPrescriptionRadioGraphic();
                                    rpg.Where.ClinicBranchReservaionPrescriptionID.Value = ClinicBranchReservaionPrescriptionID;
                                    if (rpg.Query.Load() && rpg.DefaultView != null && rpg.DefaultView.Count > 0)
                                    {
                                        rpg.DeleteAll();
                                        rpg.Save();
                                    }
                                    FenroDor.ClinicBranchReservationPrescription org = new FenroDor.ClinicBranchReservationPrescription();
                                    if (org.LoadByPrimaryKey(ClinicBranchReservaionPrescriptionID))
                                    {
                                        org.MarkAsDeleted();
                                        org.Save();
                                    }
                                    if (listClinicBranchReservationDiagonstics != null && listClinicBranchReservationDiagonstics.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationDiagonstics)
                                        {
                                            FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationTreatments != null && listClinicBranchReservationTreatments.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationTreatments)
                                        {
                                            FenroDor.ClinicBranchReservationTreatment cbrd = new ClinicBranchReservationTreatment();

                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationBill != null && listClinicBranchReservationBill.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationBill)
                                        {
                                            FenroDor.ClinicBranchReservationBill cbrd = new ClinicBranchReservationBill();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClinicBranchReservationCreditMemoIDs != null && listClinicBranchReservationCreditMemoIDs.Count > 0)
                                    {
                                        foreach (var it in listClinicBranchReservationCreditMemoIDs)
                                        {
                                            FenroDor.ClinicBranchReservationCreditMemo cbrd = new FenroDor.ClinicBranchReservationCreditMemo();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.MarkAsDeleted();
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    if (listClosedClinicBranchDiagnosticIDs != null && listClosedClinicBranchDiagnosticIDs.Count > 0)
                                    {
                                        foreach (var it in listClosedClinicBranchDiagnosticIDs)
                                        {
                                            FenroDor.ClinicBranchReservationDiagonstic cbrd = new ClinicBranchReservationDiagonstic();
                                            if (cbrd.LoadByPrimaryKey(it))
                                            {
                                                cbrd.Closed = false;
                                                cbrd.Save();
                                            }
                                        }
                                    }
                                    OutpuObj.Result = false;
                                    {
                                        Error err = new Error { ErrorCode = "Err1011", ErrorMSG = ex.Message };
                                        OutpuObj.Errors.Add(err);
                                        return OutpuObj;
                                    }
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(reservation.s_ParentReservationID))
                        {
                            GetReservationIDs(ClinicBranchReservationID);
                        }

                        // From here the method only reads, building the bill summary returned to
                        // the caller.
                        OutpuObj.Bills = new List<ReservationExtraFee>();
                        // For a reservation without a parent, its own Amount is listed first as a
                        // "Reservation Amount" line, if positive.
                        if (string.IsNullOrEmpty(reservation.s_ParentReservationID))
                        {
                            FenroDor.ClinicBranchReservation reservationParent = new FenroDor.ClinicBranchReservation();
                            // Filtering ID with the In operator and a single value loads just this
                            // reservation. The do/while then walks the loaded rows, starting at
                            // the first.
                            reservationParent.Where.ID.Value = ClinicBranchReservationID;
                            reservationParent.Where.ID.Operator = WhereParameter.Operand.In;
                            if (reservationParent.Query.Load() && reservationParent.DefaultView != null && reservationParent.DefaultView.Count > 0)
                            {
                                do
                                {
                                    if (reservationParent.Amount > 0)
                                    {
                                        ReservationExtraFee tempBill = new ReservationExtraFee();
                                        tempBill.Type = "Reservation Amount";
                                        tempBill.Amount = reservationParent.Amount;
                                        // The note embeds the reservation date in its default
                                        // string form, which follows the server's culture.
                                        tempBill.Note = "Reservation Fees for reservation MM: " + reservation.ReservationDate;
                                        OutpuObj.Bills.Add(tempBill);
                                    }
                                } while (reservationParent.MoveNext());
                            }
                        }
                        // Lists every bill stored for this reservation, including bills from
                        // earlier calls and the one created above, with the bill's ID as BillNo.
                        FenroDor.ClinicBranchReservationBill b = new FenroDor.ClinicBranchReservationBill();
                        b.Where.ReservationID.Value = ClinicBranchReservationID;
                        b.Where.ReservationID.Operator = WhereParameter.Operand.In;
                        if (b.Query.Load() && b.DefaultView != null && b.DefaultView.Count > 0)
                        {
                            do
                            {

                                ReservationExtraFee tempBill = new ReservationExtraFee();
                                tempBill.BillNo = b.s_ID;
                                tempBill.Type = "Bill";
                                tempBill.Amount = b.Amount;
                                tempBill.Note = b.Note;
                                OutpuObj.Bills.Add(tempBill);
                            } while (b.MoveNext());
                        }

                        // For each payment of the reservation: its amount, its creation date as
                        // day/month/year in Note, and the payment's own note in Type.
                        OutpuObj.Payments = new List<ReservationExtraFee>();
                        FenroDor.ClinicBranchReservationPayment rp = new FenroDor.ClinicBranchReservationPayment();
                        rp.Where.ReservationID.Value = ClinicBranchReservationID;
                        rp.Where.ReservationID.Operator = WhereParameter.Operand.In;
                        if (rp.Query.Load() && rp.DefaultView != null && rp.DefaultView.Count > 0)
                        {
                            do
                            {
                                ReservationExtraFee tempBill = new ReservationExtraFee();
                                tempBill.Amount = rp.Amount;
                                tempBill.Note = rp.CreationDate.ToString("dd/MM/yyyy");
                                tempBill.Type = rp.Note;
                                OutpuObj.Payments.Add(tempBill);
                            } while (rp.MoveNext());
                        }

                        // Lists all treatment rows of the reservation, from this call and earlier
                        // ones, with their amounts.
                        OutpuObj.BillTreatments = new List<ReservationExtraFee>();
                        FenroDor.ClinicBranchReservationTreatment rt = new FenroDor.ClinicBranchReservationTreatment();
                        rt.Where.ClinicBranchReservationID.Value = ClinicBranchReservationID;
                        rt.Where.ClinicBranchReservationID.Operator = WhereParameter.Operand.In;
                        if (rt.Query.Load() && rt.DefaultView != null && rt.DefaultView.Count > 0)
                        {
                            do
                            {
                                ReservationExtraFee tempBill = new ReservationExtraFee();
                                tempBill.Amount = rt.Amount;
                                // Example note: a treatment named Filling on tooth 14, side 2,
                                // still open becomes "Filling-14 / 2-  (Open)". Rows with
                                // TreatmentID 0 get no note.
                                var Con = rt.Closed ? "Closed" :"Open";
                                var strToothNumAndSide = rt.s_ToothNum + " / " + rt.s_ToothSide;
                                if (rt.TreatmentID != 0)
                                {
                                    tempBill.Note = WebDAL.Common.GetClinicBranchTreatmentName(rt.TreatmentID) + "-" + strToothNumAndSide + "-  (" + Con + ")";
                                }
                                OutpuObj.BillTreatments.Add(tempBill);
                            } while (rt.MoveNext());
                        }
                        // Result is set true even if duplicate warnings were added, so callers
                        // must read Errors as well as Result.
                        OutpuObj.Result = true;

                    }
                }
                // This return is also reached when the header or ID checks failed, and then
                // carries Result false with their errors.
                return OutpuObj;
            }
            catch (Exception ex)
            {
                // Err10 carries only the exception message. No rollback runs in this handler.
                OutpuObj.Result = false;
                Error err = new Error { ErrorCode = "Err10", ErrorMSG = ex.Message };
                OutpuObj.Errors.Add(err);
                return OutpuObj;
            }
        }
    }
}
