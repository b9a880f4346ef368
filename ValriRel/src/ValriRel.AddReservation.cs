/*
 * Books one or more consecutive reservation slots for a patient with a doctor at a clinic branch.
 * It first passes the request headers to ValidateHeader. It then decrypts and parses each
 * encrypted ID with Encrypt_Decrypt and the class's key, collecting all field errors before
 * stopping. Only when every field passes does it load the clinic, branch, patient, doctor and
 * schedule records and check for conflicting bookings on that date. It also checks that the
 * requested numbers fit the schedule's capacity. It saves the first reservation through the
 * ClinicBranchReservation entity, then inserts each extra slot through a stored procedure, linked
 * to a parent reservation. Any exception is turned into an Err10 error that carries the exception
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net;
using System.Security.Cryptography;
using FenroDor;
using WebDAL.Model;
using WebDAL;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Metadata;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.EntityClient;
using System.Web;

namespace ValriRel
{
    /// <summary>
    /// Contains the implementation of the service as a whole
    /// </summary>
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Result is true only when the reservation was saved, and Errors may hold several entries
        /// because field validation accumulates them. On success ReservationID holds the encrypted
        /// ID of the first saved row, not the IDs of any extra slot rows.
        /// </summary>
        public AddReservationResponse AddReservation(AddReservationRequest Reservation)
        {
            // These IDs stay 0 unless their encrypted request field decrypts to a nonzero long,
            // and 0 is treated as invalid throughout the checks below.
            long DoctorUserID = 0;
            long ClinicID = 0;
            long BranchID = 0;
            long patentUserID = 0;


            // Result starts true and Errors empty, but both are replaced by the header validator's
            // output. Header errors are therefore kept, and field errors are appended to that same
            // list.
            AddReservationResponse response = new AddReservationResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                // The headers of the current WCF web request go to ValidateHeader, whose output
                // supplies the result, the errors, the application ID and the calling user's ID
                // used later.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput validationResult = ValidateHeader(headers);
                response.Errors = validationResult.errors;
                response.Result = validationResult.result;
                if (response.Result)
                {
                    // appID is later matched against Application.ApplicationID to fill the
                    // reservation's ApplicationID. userID is the caller, whose UserName becomes
                    // ModifiedBy, not the patient.
                    string appID = validationResult.applicationID;
                    long userID = validationResult.userID;

                    long DoctorBranchShiftId = 0;
                    // slotsCount defaults to 1 when SlotCount is null or not positive. For
                    // example, SlotCount 3 with ReservationNumber 4 books numbers 4, 5 and 6.
                    // slotMints stays 0 until the schedule is found, and a value of 0 suppresses
                    // the extra-slot inserts.
                    int slotsCount = 1;
                    int slotMints = 0;
                    if (Reservation.SlotCount != null && Reservation.SlotCount > 0)
                    {
                        slotsCount = (int)Reservation.SlotCount;
                    }
                    // A missing value, a string that does not parse after decryption, and a zero
                    // all add the same Err21, so the caller cannot tell these cases apart.
                    // Validation carries on after an error so that every field problem is reported
                    // together.
                    if (!string.IsNullOrEmpty(Reservation.ClinicID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt( Reservation.ClinicID,  key), out ClinicID) || ClinicID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err21";
                            err.ErrorMSG = "Invalid Clinic ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid Clinic ID.";
                        response.Errors.Add(err);
                    }
                    // The branch ID follows the same decrypt-parse-nonzero rule as the clinic ID,
                    // with Err22 for every failing case.
                    if (!string.IsNullOrEmpty(Reservation.ClinicBranchID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Reservation.ClinicBranchID, key), out BranchID) || BranchID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err22";
                            err.ErrorMSG = "Invalid Branch ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err22";
                        err.ErrorMSG = "Invalid Branch ID.";
                        response.Errors.Add(err);
                    }
                    // Unlike the clinic and branch IDs, the patient ID reports a missing value
                    // (Err32) separately from an invalid one (Err33).
                    if (!string.IsNullOrEmpty(Reservation.PatientUserID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Reservation.PatientUserID,key), out patentUserID) || patentUserID == 0)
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
                        err.ErrorCode = "Err32";
                        err.ErrorMSG = "Missing Patient ID.";
                        response.Errors.Add(err);
                    }
                    // The date is compared with today's date at midnight, so any time today passes
                    // and yesterday fails. The time part of ReservationDate is kept and later
                    // serves as the base time for the extra slots.
                    if (Reservation.ReservationDate < DateTime.Now.Date)
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err51";
                        err.ErrorMSG = "Invalid Reservation Date.";
                        response.Errors.Add(err);
                    }
                    // The doctor ID also separates missing (Err44) from invalid (Err45). The
                    // parsed value is later used as the Doctor primary key.
                    if (!string.IsNullOrEmpty(Reservation.DoctorID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Reservation.DoctorID , key), out DoctorUserID) || DoctorUserID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err45";
                            err.ErrorMSG = "Invalid Doctor ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err44";
                        err.ErrorMSG = "Missing Doctor ID.";
                        response.Errors.Add(err);
                    }
                    // ReservationNumber is the slot position within the doctor's schedule and must
                    // be at least 1, because the capacity check below treats the numbers as
                    // starting at 1.
                    if (Reservation.ReservationNumber <= 0)
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err46";
                        err.ErrorMSG = "Invalid Reservation Number.";
                        response.Errors.Add(err);
                    }
                    // The schedule ID must be present and parse to a nonzero value here. Whether
                    // the schedule exists and belongs to the doctor is checked only after the
                    // database lookups.
                    if (!string.IsNullOrEmpty(Reservation.ClinicBranchDoctorSpecialScheduleID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Reservation.ClinicBranchDoctorSpecialScheduleID , key), out DoctorBranchShiftId) || DoctorBranchShiftId == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err78";
                            err.ErrorMSG = "Invalid Schedule ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err78";
                        err.ErrorMSG = "Invalid Schedule ID.";
                        response.Errors.Add(err);
                    }

                    // Database lookups run only when every field parsed. From here on, most
                    // failures return at once with a single error instead of accumulating.
                    if (response.Result)
                    {
                        // For the clinic, a missing row (Err21) is reported differently from an
                        // inactive one (Err25).
                        Clinic clinic = new Clinic();
                        if (clinic.LoadByPrimaryKey(ClinicID))
                        { 
                            if (!clinic.Active)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err25";
                                err.ErrorMSG = "The clinic is not active.";
                                response.Errors.Add(err);

                                return response;
                            }
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err21";
                            err.ErrorMSG = "Invalid Clinic ID.";
                            response.Errors.Add(err);
                            return response;
                        }
                        // For the branch, a missing row and an inactive one both produce Err27
                        // with the same message.
                        ClinicBranch branch = new ClinicBranch();
                        if (branch.LoadByPrimaryKey(BranchID))
                        {
                            if (!branch.Active)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err27";
                                err.ErrorMSG = "The clinic branch is not active.";
                                response.Errors.Add(err);
                                return response;
                            }
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err27";
                            err.ErrorMSG = "The clinic branch is not active.";
                            response.Errors.Add(err);
                            return response;
                        }
                        // The patient is loaded as a User by the decrypted patient ID. A missing
                        // user and an inactive one both produce Err34.
                        User User = new User();
                        if (User.LoadByPrimaryKey(patentUserID))
                        {
                            if (!User.Active)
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
                            err.ErrorCode = "Err34";
                            err.ErrorMSG = "The patient was not active kindly contact your clinic";
                            response.Errors.Add(err);
                            return response;

                        }
                        // Both doctor.ID and doctor.UserID are copied onto every reservation row
                        // written below, so the doctor must load successfully before any insert.
                        Doctor doctor = new Doctor();
                        if (doctor.LoadByPrimaryKey(DoctorUserID))
                        {
                            if (!doctor.Active)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err52";
                                err.ErrorMSG = "The Doctor User was not active kindly contact your clinic";
                                response.Errors.Add(err);
                                return response;
                            }
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err52";
                            err.ErrorMSG = "The Doctor User was not active kindly contact your clinic";
                            response.Errors.Add(err);
                            return response;

                        }
                        
                        // This filter matches the exact ReservationDate value, time included,
                        // together with clinic, branch, doctor and number, and it skips cancelled
                        // rows. A hit needs both a successful Load and at least one row, and it
                        // means this exact numbered slot is already taken.
                        ClinicBranchReservation reservations = new ClinicBranchReservation();
                        reservations.Where.ClinicID.Value = ClinicID;
                        reservations.Where.ClinincBranchID.Value = BranchID;
                        reservations.Where.DoctorID.Value = DoctorUserID;
                        reservations.Where.ReservationDate.Value = Reservation.ReservationDate;
                        reservations.Where.ReservationNumber.Value = Reservation.ReservationNumber;
                        reservations.Where.Cancelled.Value = false;
                        if (reservations.Query.Load() && reservations.DefaultView != null && reservations.DefaultView.Count > 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err53";
                            err.ErrorMSG = "Another Reservation to the same doctor in the same date was already exist";
                            response.Errors.Add(err);
                            return response;
                        }
                        // If the schedule is not found, Err78 is recorded but the method continues
                        // with slotMints still 0. The later Result check then prevents any save.
                        proc_ClinicBranchDoctorSpecialScheduleLoadByPrimaryKey_Result doctorBranchShift = _Context.proc_ClinicBranchDoctorSpecialScheduleLoadByPrimaryKey(DoctorBranchShiftId).FirstOrDefault();
                        if (doctorBranchShift == null)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err78";
                            err.ErrorMSG = "Invalid Schedule ID.";
                            response.Errors.Add(err);
                        }
                        else
                        {
                            // slotMints is the session length in minutes for the branch's working
                            // hours on the schedule's day. It is used only to space the extra
                            // slots apart in time.
                            slotMints = Common.GetSessionTimeDoctorFromBranchWorkingHour(doctorBranchShift.ClinicID, doctorBranchShift.ClinicBranchID, doctorBranchShift.Day);
                            // A schedule owned by another doctor records Err178 without returning.
                            // Like a missing schedule, it blocks the save through the later Result
                            // check.
                            if (doctorBranchShift.DoctorID != DoctorUserID)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err178";
                                err.ErrorMSG = "Invalid Schedule ID Not Related to the doctor.";
                                response.Errors.Add(err);

                            }
                        }
                        // All reservations are loaded and then filtered in memory by doctor,
                        // clinic, branch, non-cancelled status and the same calendar day, ignoring
                        // the time of day. This is unlike the exact-date query above. Allres is
                        // reused for the new-exam rule and the per-slot number check.
                        List<proc_ClinicBranchReservationLoadAll_Result> Allres = _Context.proc_ClinicBranchReservationLoadAll().Where(x => x.DoctorID == DoctorUserID && x.ClinicID == ClinicID && x.ClinincBranchID == BranchID && x.Cancelled == false
                        && x.ReservationDate.Year == Reservation.ReservationDate.Year && x.ReservationDate.Month == Reservation.ReservationDate.Month
                        && x.ReservationDate.Day == Reservation.ReservationDate.Day).ToList();

                        // A patient may hold only one top-level reservation (one without a parent)
                        // with this doctor per day. A request that carries ParentReservationID
                        // skips this rule.
                        if (Allres.Where(x => x.UserID == patentUserID && x.ParentReservationID==null).Count() > 0 && Reservation.ParentReservationID==null)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err201";
                            err.ErrorMSG = "Another Reservation New Exam to the same doctor and the same Patient in the same date was already exist";
                            response.Errors.Add(err);
                            return response;

                        }

 
                        // Every number the request would occupy is checked against the day's
                        // bookings. Each taken number adds its own Err53 without returning, so all
                        // clashes are listed together. For example, number 4 with 3 slots checks
                        // 4, 5 and 6.
                        if (slotsCount > 0)
                        {
                            int ResNO = Reservation.ReservationNumber;
                            for (int i = 0; i < slotsCount; i++)
                            {
                                ResNO = Reservation.ReservationNumber + i;
                                if (Allres.Where(x => x.ReservationNumber == ResNO).Count() > 0)
                                {
                                    response.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err53";
                                    err.ErrorMSG = "Another Reservation to the same doctor in the same date was already exist on Reservation Number : " + ResNO.ToString();
                                    response.Errors.Add(err);

                                }
                            }
                        }

                        // NoOfReservation is the schedule's slot capacity. The last requested
                        // number, ReservationNumber + slotsCount - 1, must not exceed it. With
                        // capacity 10 and number 9, 2 slots gives 10 - 10 = 0 and passes, while 3
                        // slots gives -1 and fails with Err246.
                        int NoOfReservation = Common.GetDoctorReservationNo(DoctorBranchShiftId);

                        if (NoOfReservation - (Reservation.ReservationNumber + slotsCount - 1) < 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err246";
                            err.ErrorMSG = "Invalid Slot Number  NoRes = " + NoOfReservation.ToString()+ " NoRes = "+ Reservation.ReservationNumber.ToString() ;
                            response.Errors.Add(err);
                            return response;
                        }

                        // Result can be false here when a schedule, ownership or slot-clash error
                        // was recorded above. In that case nothing is saved and the collected
                        // errors are returned at the end of the method.
                        if (response.Result)
                        {
                            // AddNew starts a new row in the entity. The fields assigned below are
                            // written to the database by Save.
                            ClinicBranchReservation res = new ClinicBranchReservation();
                            res.AddNew();
                            long ParentResID = 0;
                            long appid = 0;
                            DateTime? ParentResDate = null;
                            // A parent ID marks this booking as a follow-up of an earlier
                            // reservation. It is decrypted and validated like the other IDs, but a
                            // failure here returns at once.
                            if (!string.IsNullOrEmpty(Reservation.ParentReservationID))
                            {
                                if (!long.TryParse(Encrypt_Decrypt.Decrypt(Reservation.ParentReservationID,key), out ParentResID) || ParentResID == 0)
                                {
                                    response.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err55";
                                    err.ErrorMSG = "Invalid parent reservation ID.";
                                    response.Errors.Add(err);
                                    return response;
                                }
                            }
                            // Only a reservation without a parent is charged. Its amount comes
                            // from the branch's ClinicBranchReservationAmount row, and if that row
                            // is missing, Err54 stops the method before anything is saved.
                            // Follow-ups are given amount 0.
                            if (ParentResID == 0)
                            {
                                ClinicBranchReservationAmount cbra = new ClinicBranchReservationAmount();
                                cbra.Where.ClinicBranchID.Value = BranchID;
                                cbra.Where.ClinicID.Value = ClinicID;
                                decimal ResAmount = 0;
                                if (cbra.Query.Load())
                                {
                                    if (cbra.DefaultView != null && cbra.DefaultView.Count > 0)
                                    {
                                        ResAmount = cbra.Amount;
                                    }
                                    else
                                    {
                                        response.Result = false;
                                        Error err = new Error();
                                        err.ErrorCode = "Err54";
                                        err.ErrorMSG = "Missing Reservation Amount.";
                                        response.Errors.Add(err);
                                        return response;
                                    }
                                    res.Amount = ResAmount;
                                }
                                else
                                {
                                    response.Result = false;
                                    Error err = new Error();
                                    err.ErrorCode = "Err54";
                                    err.ErrorMSG = "Missing Reservation Amount.";
                                    response.Errors.Add(err);
                                    return response;
                                }
                            }
                            else
                            {
                                res.Amount = 0;
                            }
                            // When no application matches appID, ApplicationID is left unset on
                            // res, and appid stays 0 for the extra slot inserts.
                            Application application = new Application();
                            application.Where.ApplicationID.Value = appID;
                            if (application.Query.Load() && application.DefaultView != null && application.DefaultView.Count > 0)
                            {
                                res.ApplicationID = application.ID;
                                appid = application.ID;
                            }
                            res.Cancelled = false;
                            res.ClinicID = ClinicID;
                            res.ClinincBranchID = BranchID;
                            res.Completed = false;
                            res.Confirmed = Reservation.Confirmed;
                            res.ConfirmedDate = Reservation.ConfirmationDate;
                            res.CreationDate = DateTime.Now;
                            res.DoctorID = doctor.ID;
                            res.DoctorUserID = doctor.UserID;
                            res.Modified = DateTime.Now;
                            // ModifiedBy is taken from the header's user ID. It stays unset if
                            // that user cannot be loaded, and the extra slots copy whatever value
                            // it holds.
                            User user = new User();
                            if (user.LoadByPrimaryKey(userID))
                            {
                                res.ModifiedBy = user.UserName;
                            }
                            res.Paied = false;
                            // The parent link and parent date are set only if the parent row
                            // loads. Otherwise the reservation is saved without a parent, and
                            // ParentResDate stays null.
                            if (ParentResID != 0)
                            {
                                ClinicBranchReservation ResPar = new ClinicBranchReservation();
                                if (ResPar.LoadByPrimaryKey(ParentResID))
                                {
                                    res.ParentReservationID = ParentResID;
                                    res.ParentReservationDate = ResPar.ReservationDate;
                                    ParentResDate = ResPar.ReservationDate;
                                }
                            }
                            res.ReservationNumber = Reservation.ReservationNumber;
                            res.ReservationDate = Reservation.ReservationDate;
                            res.UserID = patentUserID;
                            res.ClinicBranchDoctorSpecialScheduleID = DoctorBranchShiftId;
                            // Save writes the first row. The response then carries the encrypted
                            // string form of its ID, s_ID.
                            res.Save();
                            response.ReservationID = Encrypt_Decrypt.Encrypt(res.s_ID,key );
                            // Without a parent, the newly saved row becomes the parent of the
                            // extra slots, so each slot points back to the first booking and its
                            // date.
                            if (ParentResID == 0)
                            {
                                ParentResID = res.ID;
                                ParentResDate = Reservation.ReservationDate;


                            }
                            // Extra rows are written only when more than one slot was requested
                            // and the session length is known. For example, slotMints 15, 3 slots
                            // and a 10:00 reservation add rows at 10:15 and 10:30 with numbers N+1
                            // and N+2.
                            if (slotsCount > 1 && slotMints !=0)
                            {
                                for (int i=1; i< slotsCount; i++)
                                {
                                    DateTime NewResDateTime = Reservation.ReservationDate.AddMinutes((double)slotMints*i);

                                    // This output parameter receives the new row's ID from the
                                    // insert procedure, but its value is not read here.
                                    ObjectParameter PReturnID = new ObjectParameter("ID", typeof(long));
                                    // Each extra slot is stored with amount 0, type "Follow up",
                                    // the first row's confirmation data and the same schedule. The
                                    // inserts run separately from the first Save, so if one
                                    // throws, the rows already written remain and the catch
                                    // reports Err10.
                                    _Context.proc_ClinicBranchReservationInsert(
                                        PReturnID,
                                            ClinicID,
                                            BranchID,
                                            appid,
                                            patentUserID,
                                            NewResDateTime,
                                            res.ConfirmedDate,
                                            Reservation.Confirmed,
                                            false,
                                            false,
                                            Amount: 0,
                                            DoctorID: doctor.ID,
                                            DoctorUserID: doctor.UserID,
                                            CreationDate: DateTime.Now,
                                            ModifiedDate: DateTime.Now,
                                            ModifiedBy: res.ModifiedBy,
                                            ReservationType: "Follow up",
                                             Instructions:null,
                                             PaymentMethod: null,
                                            ParentReservationID: ParentResID,
                                            ParentReservationDate: ParentResDate,
                                            ReservationNumber: Reservation.ReservationNumber + i,
                                            IsFolllowUp: false,
                                            ClinicBranchDoctorSpecialScheduleID: DoctorBranchShiftId



                                        );
                                }

                            }

                            // Result is set back to true after all rows have been written.
                            response.Result = true;
                        }

                    }

                }
                // This return is reached both after a successful save and when errors were
                // collected without an early return.
                return response;
            }
            catch (Exception ex)
            {
                // Any exception from header handling, decryption, lookups or inserts becomes Err10
                // with the exception message. Errors collected earlier stay in the list alongside
                // it.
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
