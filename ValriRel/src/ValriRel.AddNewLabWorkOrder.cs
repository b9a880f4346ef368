/*
 * Creates a dental lab work order for a clinic reservation through a web service operation, and
 * reports the outcome as a Result flag plus an error list. The request's identifiers arrive
 * encrypted; they are decrypted and parsed one after another, and every format problem is
 * collected before anything touches the database. Only when all of them pass does the method check
 * the clinic, branch, patient, doctor, reservation and clinic-lab link, returning at the first
 * failure. It then inserts the order and one row per tooth through stored procedures on _Context
 * and adds the order amount to the clinic-lab running totals. It deletes what it inserted if a
 * later step fails, and on success it reads the saved tooth numbers back and resolves display
 * names for the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net;
using System.Reflection;
using System.ServiceModel.Activation;
using FenroDor;
using WebDAL.Model;
using Common = WebDAL.Common;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Exceptions raised inside the outer try do not reach the caller; each ends as an error
        /// entry with Result false. A null Request also ends this way, as Err10 from the outer
        /// catch.
        /// </summary>
        public NewClinicLabWorkOrderResponse AddNewLabWorkOrder(GetClinicLabWorkOrderRequest Request)
        {
            // Result starts true and is only turned false by failed checks; the success path sets
            // it true again explicitly before returning.
            NewClinicLabWorkOrderResponse response = new NewClinicLabWorkOrderResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                // WebOperationContext.Current is only set while a WCF web request is being served;
                // elsewhere it is null, and the resulting exception lands in the outer catch as
                // Err10.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                // ValidateHeader supplies three things used below: a pass flag, a list of errors,
                // and the ID of the calling user, whose name later becomes the audit name on every
                // inserted row.
                HearderVaidatorOutput HeaderVaidating = ValidateHeader(headers);


                // The header's error list replaces the empty one created above, so every later
                // error is appended after whatever the header check reported.
                response.Errors = HeaderVaidating.errors;
                response.Result = HeaderVaidating.result;
                if (response.Result)
                {
                    // A zero user ID does not fail here; it is rejected later with Err113, after
                    // all the field checks have run.
                    long CurrentUserID = HeaderVaidating.userID;

                    // This ends up holding the ID of the clinic-to-lab link row found at the
                    // membership check, not the lab's own ID; that link ID is what the order
                    // insert and the cost update receive.
                    long DentalLabID = 0;

                    string CreatedByName = "";
                    long ClinicID = 0;
                    long BranchID = 0;
                    long ReservationID = 0;
                    long DentalLabBranchID = 0;
                    // The lab's own ID as decrypted from the request; it is used to find the link
                    // row, the lab's branch and the lab name in the response.
                    long DentalLabSelectedID = 0;
                    long PatientUserID = 0;
                    long DoctorUserID = 0;
                    int ParentCategoryID = 0;
                    int CategoryID = 0;
                    int MatrialID = 0;
                    int ToothcolorID = 0;
                    string ProductName = "";
                    decimal TotalAmount = 0;
                    // Starts at the current time but is overwritten below: null when the request
                    // gives no date, or the parsed date when it does.
                    DateTime? ExpectedDelivryDate = DateTime.Now;
                    DateTime DateOut = DateTime.Now;
                    // Stays zero until the insert's output parameter is read; the cleanup deletes
                    // and the response step key on it.
                    long ClinicLabOrderID = 0;
                    // Null and zero both leave TotalAmount at 0, so an order with no amount is
                    // still accepted. For example, 250.00 is copied as it is, while null gives 0
                    // and later adds nothing to the lab totals.
                    if (Request.TotalAmount.HasValue && Request.TotalAmount != 0)
                    {
                        TotalAmount = Request.TotalAmount.Value;
                       
                    }
                    
                    ExpectedDelivryDate = DateTime.Now;
                    // An empty date is allowed and stored as null. A non-empty value must parse
                    // with DateTime.TryParse under the server's current culture, or else Err23 is
                    // recorded and the insert is never reached because Result is false.
                    if (string.IsNullOrEmpty(Request.ExpectedDelivryDate))
                    {
                        ExpectedDelivryDate = null;
                    }
                    else
                    {
                        bool valid = DateTime.TryParse(Request.ExpectedDelivryDate, out DateOut);
                        if (!valid)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err23";
                            err.ErrorMSG = "Invalid ExpectedDelivryDate.";
                            response.Errors.Add(err);
                        }
                        else
                        {
                            ExpectedDelivryDate = DateOut;
                        }
                    }



                    // Each identifier block below follows the same pattern: decrypt with key,
                    // parse, and treat a parse failure or a value of 0 as invalid. Errors are
                    // added but execution continues, so one call can report several bad fields at
                    // once. For example, a ClinicID whose decrypted text is "0" yields Err21, just
                    // like a missing one.
                    if (!string.IsNullOrEmpty(Request.ClinicID))
                    {
                        bool valid = long.TryParse((Encrypt_Decrypt.Decrypt(Request.ClinicID, key)), out ClinicID);
                        if (!valid || ClinicID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err21";
                            err.ErrorMSG = "Invalid ClinicID.";
                            response.Errors.Add(err);
                        }

                    }
                    else
                    {
                        // Missing and malformed clinic IDs share code Err21 and the same message.
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid ClinicID.";
                        response.Errors.Add(err);
                    }

                    if (!string.IsNullOrEmpty(Request.BranchID))
                    {

                        // Branch ID reports Err22 whether it is absent, unparsable or zero.
                        bool valid = long.TryParse(Encrypt_Decrypt.Decrypt(Request.BranchID, key), out BranchID);
                        if (!valid || BranchID == 0)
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


                    // Patient ID separates the cases: Err32 when missing, Err33 when it does not
                    // parse or is zero. Err33 appears again later when no user row matches.
                    if (!string.IsNullOrEmpty(Request.PatientUserID))
                    {

                        bool valid = long.TryParse(Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PatientUserID);
                        if (!valid || PatientUserID == 0)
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
                    // Reservation: Err43 when missing, Err56 when unparsable or zero. Err56 is
                    // reused if the row is not found.
                    if (!string.IsNullOrEmpty(Request.ReservationID))
                    {
                        bool valid = long.TryParse((Encrypt_Decrypt.Decrypt(Request.ReservationID, key)), out ReservationID);
                        if (!valid || ReservationID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err56";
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
                    // Doctor: Err44 when missing, Err100 when unparsable or zero.
                    if (!string.IsNullOrEmpty(Request.DoctorUserID))
                    {
                        bool valid = long.TryParse((Encrypt_Decrypt.Decrypt(Request.DoctorUserID, key)), out DoctorUserID);
                        if (!valid || DoctorUserID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err100";
                            err.ErrorMSG = "Invalid DoctorUserID ID.";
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
                    // Selected lab: Err101 when missing. An unparsable or zero value is reported
                    // as Err100, the same code as the doctor check, so only the message tells the
                    // two apart.
                    if (!string.IsNullOrEmpty(Request.DentalLabSelectedID))
                    {
                        bool valid = long.TryParse((Encrypt_Decrypt.Decrypt(Request.DentalLabSelectedID, key)), out DentalLabSelectedID);
                        if (!valid || DentalLabSelectedID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err100";
                            err.ErrorMSG = "Invalid DentalLab ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err101";
                        err.ErrorMSG = "Missing DentalLab ID.";
                        response.Errors.Add(err);
                    }

                    // The next four IDs parse into int rather than long, so a decrypted value
                    // beyond int range fails TryParse and is reported as invalid. Their codes come
                    // in pairs, even for invalid and odd for missing: 102/103 parent category,
                    // 104/105 category, 106/107 material, 108/109 color.
                    if (!string.IsNullOrEmpty(Request.ParentCategoryID))
                    {
                        bool valid = int.TryParse((Encrypt_Decrypt.Decrypt(Request.ParentCategoryID, key)), out ParentCategoryID);
                        if (!valid || ParentCategoryID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err102";
                            err.ErrorMSG = "Invalid ParentCategory ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err103";
                        err.ErrorMSG = "Missing ParentCategory ID.";
                        response.Errors.Add(err);
                    }
                    if (!string.IsNullOrEmpty(Request.CategoryID))
                    {
                        bool valid = int.TryParse((Encrypt_Decrypt.Decrypt(Request.CategoryID, key)), out CategoryID);
                        if (!valid || CategoryID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err104";
                            err.ErrorMSG = "Invalid Category ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err105";
                        err.ErrorMSG = "Missing Category ID.";
                        response.Errors.Add(err);
                    }
                    if (!string.IsNullOrEmpty(Request.MatrialID))
                    {
                        bool valid = int.TryParse((Encrypt_Decrypt.Decrypt(Request.MatrialID, key)), out MatrialID);
                        if (!valid || MatrialID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err106";
                            err.ErrorMSG = "Invalid Matrial ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err107";
                        err.ErrorMSG = "Missing Matrial ID.";
                        response.Errors.Add(err);
                    }
                    if (!string.IsNullOrEmpty(Request.ToothcolorID))
                    {
                        bool valid = int.TryParse((Encrypt_Decrypt.Decrypt(Request.ToothcolorID, key)), out ToothcolorID);
                        if (!valid || ToothcolorID == 0)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err108";
                            err.ErrorMSG = "Invalid Color ID.";
                            response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err109";
                        err.ErrorMSG = "Missing Color ID.";
                        response.Errors.Add(err);
                    }
                    // The product name is taken as plain text without decryption. Any non-empty
                    // string is accepted, including one made only of spaces; otherwise Err110 is
                    // recorded.
                    if (!string.IsNullOrEmpty(Request.ProductName))
                    {
                        ProductName = Request.ProductName;
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err110";
                        err.ErrorMSG = "Missing Product Name.";
                        response.Errors.Add(err);
                    }


                    // The creator's name is looked up once. It is reused as both the created-by
                    // and modified-by value on the order and on every tooth row, and also on the
                    // lab cost update.
                    if (CurrentUserID != 0)
                    {
                        CreatedByName = Common.GetUserName(CurrentUserID);
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err113";
                        err.ErrorMSG = "Invalid Current UserID.";
                        response.Errors.Add(err);
                    }

                    // Everything below runs only when the header and all field checks passed. From
                    // here on the method stops at the first failed check and returns, unlike the
                    // field checks above, which accumulate errors.
                    if (response.Result)
                    {
                        Clinic ClinicCheck = new Clinic();
                        // LoadByPrimaryKey reports whether a row exists. A clinic that exists but
                        // is inactive gives Err25; one that does not exist gives Err21 again.
                        if (ClinicCheck.LoadByPrimaryKey(ClinicID))
                        {
                            if (!ClinicCheck.Active)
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

                        ClinicBranch branch = new ClinicBranch();
                        // The branch's existence and active flag are checked here, but not its
                        // link to ClinicID; that link is enforced through the reservation, whose
                        // clinic and branch must both match. A missing branch and an inactive one
                        // both return Err27 with the same message.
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
                        // The same User instance is loaded first for the patient and then reloaded
                        // for the doctor, so the patient's fields are no longer held after the
                        // doctor load.
                        User user = new User();
                        if (user.LoadByPrimaryKey(PatientUserID))
                        {
                            if (!user.Active)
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
                        if (user.LoadByPrimaryKey(DoctorUserID))
                        {
                            if (!user.Active)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err52";
                                err.ErrorMSG = "The Doctor User was not active kindly contact your clinic";
                                response.Errors.Add(err);
                                return response;
                            }
                            string DocotrUserName = user.FirstName + " " + user.LastName;
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err45";
                            err.ErrorMSG = "Invalid Doctor User ID.";
                            response.Errors.Add(err);
                            return response;
                        }
                        // Only the number of entries is bounded, from 1 to 32; the tooth numbers
                        // themselves are not range-checked or de-duplicated here. A list of 33
                        // entries, or an empty or null list, returns Err116 before anything is
                        // written.
                        if (Request.ToothNumList == null || Request.ToothNumList.Count() == 0 || Request.ToothNumList.Count() > 32)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err116";
                            err.ErrorMSG = " Invalid List Of Tooth Number must between 1-32";
                            response.Errors.Add(err);
                            return response;
                        }
                        //Validate Patient reservation params

                        ClinicBranchReservation reservation = new ClinicBranchReservation();
                        // The checks above test each record alone; this block ties them together.
                        // The reservation must exist and match every identifier given: a clinic or
                        // branch mismatch gives Err48, a different patient Err57 and a different
                        // doctor Err111.
                        if (reservation.LoadByPrimaryKey(ReservationID))
                        {
                            if (reservation.ClinicID != ClinicID)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err48";
                                err.ErrorMSG = "The Reservation is not belong to this clinic or branch.";
                                response.Errors.Add(err);
                                return response;
                            }
                            if (reservation.ClinincBranchID != BranchID)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err48";
                                err.ErrorMSG = "The Reservation is not belong to this clinic or branch.";
                                response.Errors.Add(err);
                                return response;
                            }
                            if (reservation.UserID != PatientUserID)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err57";
                                err.ErrorMSG = "The Reservation is not belong to this patient.";
                                response.Errors.Add(err);
                                return response;
                            }
                            if (reservation.DoctorUserID != DoctorUserID)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err111";
                                err.ErrorMSG = "The Reservation is not belong to this Doctor.";
                                response.Errors.Add(err);
                                return response;
                            }
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err56";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            response.Errors.Add(err);
                            return response;
                        }
                        // Loads every clinic-lab link row through the procedure, filters them in
                        // memory and takes the ID of the first row that pairs this clinic with the
                        // selected lab. FirstOrDefault on a sequence of long yields 0 when nothing
                        // matches, so 0 means the lab is not linked to the clinic, which gives
                        // Err112.
                        long clinicDentalID = _Context.proc_ClinicDentalLabLoadAll().Where(x => x.ClinicID == ClinicID && x.DentalLabID == DentalLabSelectedID).Select(x => x.ID).FirstOrDefault();
                        if (clinicDentalID != 0)
                        {
                            DentalLabID = clinicDentalID;
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err112";
                            err.ErrorMSG = "The Dental Lab is not belong to this Clinic.";
                            response.Errors.Add(err);
                            return response;
                        }

                        //DentalLapBranch
                        try
                        {
                            // The helper may throw; its exception text is put in front of the
                            // Err114 message. Nothing has been written yet, so returning here
                            // needs no cleanup.
                            DentalLabBranchID = Common.GetDentalLabBranchID(DentalLabSelectedID);
                        }
                        catch (Exception ex)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err114";
                            err.ErrorMSG = ex.Message + " Invalid when get Dental Branch";
                            response.Errors.Add(err);
                            return response;
                        }

                        // Holds the integer returned by the insert procedure call. Only a positive
                        // value, together with a nonzero new ID, lets the tooth rows be added.
                        int Result = 0;
                        try
                        {
                            // The new order's ID comes back through this Entity Framework output
                            // parameter named "ID". It can be read only after the procedure has
                            // run.
                            System.Data.Entity.Core.Objects.ObjectParameter newID = new System.Data.Entity.Core.Objects.ObjectParameter("ID", typeof(long));
                            // Arguments are positional and must stay in the order of the
                            // procedure's import. The order is: link ID, clinic, branch,
                            // reservation, selected lab, lab branch, patient, doctor, the four
                            // catalog IDs, product name, note, amount, a literal true, one null,
                            // the expected date, seven nulls, then created-by name and time and
                            // modified-by name and time. Adding or moving a parameter in the
                            // procedure means updating this list.
                            Result = _Context.proc_ClinicDentalLabOrderInsert(newID
                                                                              , DentalLabID
                                                                              , ClinicID
                                                                              , BranchID
                                                                              , ReservationID
                                                                              , DentalLabSelectedID
                                                                              , DentalLabBranchID
                                                                              , PatientUserID
                                                                              , DoctorUserID
                                                                              , ParentCategoryID
                                                                              , CategoryID
                                                                              , MatrialID
                                                                              , ToothcolorID
                                                                              , ProductName
                                                                              , Request.Note
                                                                              , TotalAmount
                                                                              , true
                                                                              , null
                                                                              , ExpectedDelivryDate
                                                                              , null
                                                                              , null
                                                                              , null
                                                                              , null
                                                                              , null
                                                                              , null
                                                                              , null
                                                                              , CreatedByName
                                                                              , DateTime.Now
                                                                              , CreatedByName
                                                                              , DateTime.Now);
                            // The cast unboxes the output value; a failure here or in the call
                            // above is reported by the catch below as Err115, with no delete
                            // attempted.
                            ClinicLabOrderID = (long)newID.Value;
                        }
                        catch (Exception ex)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err115";
                            err.ErrorMSG = ex.Message + " Invalid when Add new Clinic Dental Order";
                            response.Errors.Add(err);
                            return response;
                        }

                        // Both conditions are needed before children are written: a positive count
                        // from the call and a real new ID to hang the tooth rows on.
                        if (Result > 0 && ClinicLabOrderID != 0)
                        {
                            // The same count rule as the earlier check; failing here deletes the
                            // just-inserted order before returning Err116.
                            if (Request.ToothNumList == null || Request.ToothNumList.Count() == 0 || Request.ToothNumList.Count() > 32)
                            {
                                _Context.proc_ClinicDentalLabOrderDelete(ClinicLabOrderID);
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err116";
                                err.ErrorMSG = " Invalid List Of Tooth Number must between 1-32";
                                response.Errors.Add(err);
                                return response;
                            }
                            // Collects the ID of each tooth row as it is inserted, so the catch
                            // and the cost-failure branch can delete exactly those rows.
                            List<long> ClinicDentalLabOrderToothIDList = new List<long>();

                            try
                            {
                                if (Request.ToothNumList != null)
                                {
                                    // One procedure call is made per entry, each labelled "Tooth
                                    // Number", and duplicate numbers in the request become
                                    // separate rows. If the third insert throws, the first two IDs
                                    // are already in the list and are deleted along with the
                                    // order.
                                    foreach (int ToothNum in Request.ToothNumList)
                                    {
                                        System.Data.Entity.Core.Objects.ObjectParameter newClinicDentalLabOrderToothID = new System.Data.Entity.Core.Objects.ObjectParameter("ID", typeof(long));
                                        _Context.proc_ClinicDentalLabOrderToothInsert(newClinicDentalLabOrderToothID
                                                                              , ClinicLabOrderID
                                                                              , ToothNum
                                                                              , "Tooth Number"
                                                                              , true
                                                                              , CreatedByName
                                                                              , DateTime.Now
                                                                              , CreatedByName
                                                                              , DateTime.Now);
                                        long ClinicDentalLabOrderToothID = (long)newClinicDentalLabOrderToothID.Value;
                                        ClinicDentalLabOrderToothIDList.Add(ClinicDentalLabOrderToothID);

                                    }

                                    // Reads the link row by its own ID to get its running total
                                    // cost and paid amount.
                                    WebDAL.Model.proc_ClinicDentalLabLoadByPrimaryKey_Result DentalLapCurrent = _Context.proc_ClinicDentalLabLoadByPrimaryKey(DentalLabID).FirstOrDefault();
                                    if (DentalLabID != 0 && DentalLapCurrent != null)
                                    {
                                        // The new order's amount is added to the link's running
                                        // total and the balance is recomputed, never going below
                                        // zero. Example: current total 1000, this order 250, paid
                                        // 300 gives total 1250 and balance 950; with paid 1500 the
                                        // balance is clamped to 0 rather than -250. A null total
                                        // or a null paid amount counts as 0.
                                        decimal NewTotalCost = TotalAmount;
                                        decimal CurrentTotalCost = DentalLapCurrent.TotalCost.HasValue ? DentalLapCurrent.TotalCost.Value : 0;
                                        var totalCost = CurrentTotalCost + NewTotalCost;

                                        decimal Paid = DentalLapCurrent.Paid.HasValue ? DentalLapCurrent.Paid.Value : 0;
                                        var Balance = totalCost >= Paid ? totalCost - Paid : 0;

                                        // Writes back the new total, the unchanged paid amount and
                                        // the new balance, stamped with the caller's name and the
                                        // current time.
                                        _Context.Myproc_ClinicDentalLabUpdate_LabTotalCost(DentalLabID, totalCost, Paid, Balance, CreatedByName, DateTime.Now);
                                    }
                                    else
                                    {
                                        // If the link row cannot be read, the order is deleted and
                                        // then its tooth rows, and Err120 is returned. This leaves
                                        // no stored order whose amount was not added to the lab
                                        // totals.
                                        _Context.proc_ClinicDentalLabOrderDelete(ClinicLabOrderID);
                                        if (ClinicDentalLabOrderToothIDList != null && ClinicDentalLabOrderToothIDList.Count() > 0)
                                        {
                                            foreach (var ClinicDentalLabOrderToothID in ClinicDentalLabOrderToothIDList)
                                            {
                                                _Context.proc_ClinicDentalLabOrderToothDelete(ClinicDentalLabOrderToothID);
                                            }
                                        }
                                        response.Result = false;
                                        Error err = new Error();
                                        err.ErrorCode = "Err120";
                                        err.ErrorMSG = "Invalid when Add Total Cost for Clinic Lab.";
                                        response.Errors.Add(err);
                                        return response;
                                    }
                                }
                                else
                                {
                                    _Context.proc_ClinicDentalLabOrderDelete(ClinicLabOrderID);

                                }

                            }
                            catch (Exception ex)
                            {
                                // Any exception during the tooth inserts or the cost update lands
                                // here. The order is deleted, then each recorded tooth row, and
                                // Err115 carries the exception text. A tooth insert that itself
                                // threw never added its ID to the list.
                                _Context.proc_ClinicDentalLabOrderDelete(ClinicLabOrderID);
                                if (ClinicDentalLabOrderToothIDList != null && ClinicDentalLabOrderToothIDList.Count() > 0)
                                {
                                    foreach (var ClinicDentalLabOrderToothID in ClinicDentalLabOrderToothIDList)
                                    {
                                        _Context.proc_ClinicDentalLabOrderToothDelete(ClinicDentalLabOrderToothID);
                                    }
                                }
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err115";
                                err.ErrorMSG = ex.Message + " Invalid when Add new Tooth Number List";
                                response.Errors.Add(err);
                                return response;
                            }


                        }
                        else
                        {
                            // Reached when the insert reported a non-positive count or gave back
                            // ID 0; no delete is attempted on this path.
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err115";
                            err.ErrorMSG = "Invalid when Add new Clinic Dental Order";
                            response.Errors.Add(err);
                            return response;
                        }


                        // Builds the response only from saved data. Tooth numbers are read back
                        // from the database by order ID instead of being echoed from the request,
                        // and names are resolved through the Common helpers from the decrypted
                        // IDs.
                        if (response.Result)
                        {
                            try
                            {
                                if (ClinicLabOrderID != 0)
                                {
                                    response.ToothNumList = new List<int>();
                                    // Loads all tooth rows and filters them in memory by order ID.
                                    // The numbers come back in whatever order the procedure
                                    // returns them, not necessarily the request's order.
                                    List<int> ToothNumList = _Context.proc_ClinicDentalLabOrderToothLoadAll().Where(x => x.ClinicDentalOrderID == ClinicLabOrderID).Select(x => x.ToothNum).ToList();
                                    if (ToothNumList.Count() > 0)
                                    {
                                        foreach (var item in ToothNumList)
                                        {
                                            response.ToothNumList.Add(item);
                                        }
                                    }
                                    response.DoctorUserName = Common.GetUserName(DoctorUserID);
                                    response.PatientUserName = Common.GetUserName(PatientUserID);
                                    response.DentalLabSelectedName = Common.GetDentalLabName(DentalLabSelectedID);
                                    response.ParentCategory = Common.GetParentCategoryName(ParentCategoryID);
                                    response.Category = Common.GetCategoryName(CategoryID);
                                    response.Matrial = Common.GetMatrialName(MatrialID);
                                    response.Toothcolor = Common.GetToothColorName(ToothcolorID);
                                    response.ProductName = ProductName;
                                    response.TotalAmount = TotalAmount;
                                    response.ExpectedDelivryDate = ExpectedDelivryDate;
                                    // A null note becomes an empty string in the response, while
                                    // the order itself was stored with the note as it was
                                    // received.
                                    response.Note = Request.Note != null ? Request.Note : "";
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure while filling the response returns Err117. The order,
                                // tooth rows and cost update already written are not deleted on
                                // this path; only the response is left partly filled.
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err117";
                                err.ErrorMSG = ex.Message + " Invalid when fill Response New Lab Order";
                                response.Errors.Add(err);
                                return response;
                            }
                        }

                        // Set explicitly true once the order is stored and the response filled.
                        response.Result = true;
                    }

                    // Also the exit for failed field checks, carrying every error collected in the
                    // validation phase.
                    return response;
                }
                else
                {
                    // The header check failed: returns with the errors from ValidateHeader, and no
                    // field checks run.
                    return response;
                }



            }
            catch (Exception ex)
            {
                // Catches everything not handled by an inner catch, such as a missing web context,
                // a null request, or any exception from decryption or name lookups. The raw
                // exception message becomes the Err10 text.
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
