/*
 * Handles a web request that edits an existing clinic dental lab order. It authenticates the
 * caller from the HTTP headers, then decrypts and checks the encrypted IDs and other fields in the
 * request. Next it confirms that the referenced clinic, branch, patient, doctor, reservation,
 * order and clinic-to-lab link exist, are active where checked, and agree with each other. Field
 * problems are collected together so the caller sees them all, while the later database checks
 * stop at the first failure. Once everything passes, it rewrites the order's basic data, brings
 * the order's active tooth rows in line with the requested tooth numbers, and recomputes the
 * clinic-lab link's total, paid and remaining amounts before echoing the saved values and their
 * display names. Exceptions raised inside the handler are caught and reported the same way as
 * validation failures: Result false plus an Error code and message.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Web;
using FenroDor;
using WebDAL;
using WebDAL.Model;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Returns the same response type used when a lab order is created. Most IDs in the request
        /// arrive as encrypted strings and are decrypted with the class's key field before parsing.
        /// ProductName, Note, ExpectedDelivryDate, TotalAmount and ToothNumList arrive in plain
        /// form. On success Result is true and the response echoes the saved values and resolved
        /// names; otherwise Result is false and Errors holds the reasons.
        /// </summary>
        public NewClinicLabWorkOrderResponse UpdateLabWorkOrder(GetClinicLabWorkOrderRequest Request)
        {
            NewClinicLabWorkOrderResponse response = new NewClinicLabWorkOrderResponse();
            // Result starts true and each failed check below sets it to false. The field checks
            // keep going after a failure, so one reply can carry several errors.
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                // Reads the headers of the current WCF web request. Outside a web operation
                // context Current is null, and the resulting exception is handled by the outer
                // catch as Err10.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                // ValidateHeader authenticates the caller and returns an error list, a result flag
                // and the user ID. Its list replaces the empty one created above, so every later
                // Add appends to whatever the header check reported.
                var outputData = ValidateHeader(headers);
                response.Errors = outputData.errors;
                // When the header check fails, nothing else runs and the response goes back with
                // only the header errors.
                response.Result = outputData.result;

                if (response.Result == true)
                {

                    // The caller's user ID, taken from the header. It is checked for zero further
                    // down, and the matching user name is written as the audit user on every
                    // database write.
                    var currentUserID = outputData.userID;
                    string currUserName = "";
                    // Each parsed ID below stays 0 unless parsing succeeds. TryParse also writes 0
                    // when it fails, which is why every check treats 0 as invalid.
                    long ClinicID = 00;
                    long BranchID = 00;
                    long PatientUserID = 00;
                    long ReservationID = 00;
                    long DoctorUserID = 0;
                    long ClinicDentalLabID = 0;
                    long DentalLabSelectedID = 0;
                    int ParentCategoryID = 0;
                    int CategoryID = 0;
                    int MatrialID = 0;
                    int ToothcolorID = 0;
                    string ProductName = "";
                    decimal TotalAmount = 0;
                    long DentalLabBranchID = 0;
                    long ClinicLabOrderID = 00;
                    bool isOrderAlreadyReceived;
                    // The order ID is required and arrives encrypted. A missing or unparseable
                    // value is recorded as Err118, but the remaining checks still run.
                    if (!String.IsNullOrEmpty(Request.ClinicLabOrderID))
                    {
                        if (!long.TryParse((Encrypt_Decrypt.Decrypt(Request.ClinicLabOrderID, key)), out ClinicLabOrderID))
                        {
                            response.Result = false;
                            response.Errors.Add(new Error { ErrorCode = "Err118", ErrorMSG = "Invalid ClinicLabOrderID." });
                         
                        }
                    }
                    else
                    {
                        response.Result = false;
                        response.Errors.Add(new Error { ErrorCode = "Err118", ErrorMSG = "Invalid ClinicLabOrderID."});                      
                    }

                   // Runs before the other field checks and even when the order ID failed to
                   // parse; in that case the helper is asked about order 0. An order the helper
                   // reports as received ends the request at once with Err140, along with any
                   // error already collected.
                   isOrderAlreadyReceived = Common.GetDentalLabOrderConfirmReceivingStatus(ClinicLabOrderID);
                    if (isOrderAlreadyReceived)
                    {
                        response.Result = false;

                        response.Errors.Add(new Error { ErrorCode = "Err140", ErrorMSG = " you Couldn't  update this Order , because It's already Received" });
                        return response;
                    }




                    // A missing or zero amount is not an error. TotalAmount then stays 0, is
                    // written to the order as 0, and adds nothing to the lab total once the
                    // order's old cost has been taken off.
                    if (Request.TotalAmount != null)
                    {
                        if (Request.TotalAmount != 0)
                        {
                            TotalAmount = Request.TotalAmount.Value;
                        }
                    }

                    DateTime ___ExpectedDelivryDate;
                    DateTime? ExpectedDelivryDate = DateTime.Now;
                    // Empty text means no new date was sent, so the value stays null and is filled
                    // from the stored order just before the update. Unparseable text is Err23;
                    // otherwise the parsed value is used. DateTime.TryParse follows the server's
                    // current culture, so the accepted formats and the day/month order depend on
                    // it.
                    if (string.IsNullOrEmpty(Request.ExpectedDelivryDate))
                    {
                        ExpectedDelivryDate = null;
                    }
                    else if (!DateTime.TryParse(Request.ExpectedDelivryDate, out ___ExpectedDelivryDate))
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err23";
                        err.ErrorMSG = "Invalid ExpectedDelivryDate.";
                        response.Errors.Add(err);
                    }
                    else
                    {
                        ExpectedDelivryDate = ___ExpectedDelivryDate;
                    }




                    // Every ID block below follows one pattern: empty text is a "missing" error,
                    // and text that does not decrypt to a nonzero number is an "invalid" error.
                    // Clinic and branch use a single code for both cases; the other IDs use
                    // separate codes.
                    if (!String.IsNullOrEmpty(Request.ClinicID))
                    {
                        // The && short-circuits, so ClinicID != 0 is tested only after a
                        // successful parse. For example, decrypted text "0" parses but still fails
                        // as Err21.
                        if (!(long.TryParse((Encrypt_Decrypt.Decrypt(Request.ClinicID, key)), out ClinicID) && ClinicID != 0))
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
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid ClinicID.";
                        response.Errors.Add(err);
                    }

                    if (!String.IsNullOrEmpty(Request.BranchID))
                    {
                        if (!(long.TryParse((Encrypt_Decrypt.Decrypt(Request.BranchID, key)), out BranchID) && BranchID != 0))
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


                    // The patient ID reports Err32 when absent and Err33 when unusable. Err33 is
                    // used again later if no patient row has that key.
                    if (!String.IsNullOrEmpty(Request.PatientUserID))
                    {
                        if (!(long.TryParse((Encrypt_Decrypt.Decrypt(Request.PatientUserID, key)), out PatientUserID) && PatientUserID != 0))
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

                    // The reservation ID reports Err43 when absent and Err56 when unusable. Err56
                    // is used again later when no reservation row has that key.
                    if (!String.IsNullOrEmpty(Request.ReservationID))
                    {
                        if (!(long.TryParse((Encrypt_Decrypt.Decrypt(Request.ReservationID, key)), out ReservationID) && ReservationID != 0))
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


                    // The doctor ID reports Err44 when absent and Err100 when unusable. The dental
                    // lab ID below also uses Err100 for its invalid case, so only the message text
                    // tells the two apart.
                    if (!String.IsNullOrEmpty(Request.DoctorUserID))
                    {
                        if (!(long.TryParse((Encrypt_Decrypt.Decrypt(Request.DoctorUserID, key)), out DoctorUserID) && DoctorUserID != 0))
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

                    // The dental lab chosen for the order. It must later be linked to this clinic,
                    // and it is also the key used to look up the lab branch ID.
                    if (!String.IsNullOrEmpty(Request.DentalLabSelectedID))
                    {
                        if (!(long.TryParse((Encrypt_Decrypt.Decrypt(Request.DentalLabSelectedID, key)), out DentalLabSelectedID) && DentalLabSelectedID != 0))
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

                    // The category, material and colour IDs parse as int rather than long, and are
                    // only checked for being present and nonzero. No row lookup is done for them
                    // before the update; their display names are fetched only when the response is
                    // filled.
                    if (!String.IsNullOrEmpty(Request.ParentCategoryID))
                    {
                        if (!(int.TryParse((Encrypt_Decrypt.Decrypt(Request.ParentCategoryID, key)), out ParentCategoryID) && ParentCategoryID != 0))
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
                    if (!String.IsNullOrEmpty(Request.CategoryID))
                    {
                        if (!(int.TryParse((Encrypt_Decrypt.Decrypt(Request.CategoryID, key)), out CategoryID) && CategoryID != 0))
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


                    if (!String.IsNullOrEmpty(Request.MatrialID))
                    {
                        if (!(int.TryParse((Encrypt_Decrypt.Decrypt(Request.MatrialID, key)), out MatrialID) && MatrialID != 0))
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


                    if (!String.IsNullOrEmpty(Request.ToothcolorID))
                    {
                        if (!(int.TryParse((Encrypt_Decrypt.Decrypt(Request.ToothcolorID, key)), out ToothcolorID) && ToothcolorID != 0))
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
                    // The product name is taken as sent, without decryption, and only has to be
                    // non-empty.
                    if (!String.IsNullOrEmpty(Request.ProductName))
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
                    // A header user ID of 0 fails as Err113. Otherwise the user name is fetched
                    // once and reused as the created-by and modified-by value on each write.
                    if (currentUserID != 0)
                    {
                        currUserName = Common.GetUserName(currentUserID);
                    }
                    else
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err113";
                        err.ErrorMSG = "Invalid Current UserID.";
                        response.Errors.Add(err);
                    }


                    // Database checks start only when every field check has passed. From here on,
                    // each failure adds one error and returns immediately, so only the first
                    // failing check is reported.
                    if (response.Result == true)
                    {
                        Clinic clinic = new Clinic();
                        // The clinic must exist and be active. A missing row gives Err21 and an
                        // inactive one gives Err25.
                        if (clinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (clinic.Active == false)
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
                        // The branch lookup reports Err27 both when the row is missing and when it
                        // is inactive.
                        if (branch.LoadByPrimaryKey(BranchID))
                        {
                            if (branch.Active == false)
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

                        User pationtUser = new User();
                        // The patient must exist (Err33) and be active (Err34).
                        if (pationtUser.LoadByPrimaryKey(PatientUserID))
                        {
                            if (pationtUser.Active == false)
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

                        // The same User object is reloaded with the doctor's key, replacing the
                        // patient data it held. A missing row gives Err45 and an inactive doctor
                        // gives Err52.
                        if (pationtUser.LoadByPrimaryKey(DoctorUserID))
                        {
                            if (pationtUser.Active == false)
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
                            err.ErrorCode = "Err45";
                            err.ErrorMSG = "Invalid Doctor User ID.";
                            response.Errors.Add(err);
                            return response;
                        }

                        // Only the number of entries is limited, to 1 through 32; the tooth
                        // numbers themselves are not range-checked here. A null or empty list also
                        // gives Err116.
                        if (Request.ToothNumList == null || Request.ToothNumList.Count() == 0 || Request.ToothNumList.Count() > 32)
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err116";
                            err.ErrorMSG = " Invalid List Of Tooth Number must between 1-32";
                            response.Errors.Add(err);
                            return response;


                        }


                        ClinicBranchReservation reservation = new ClinicBranchReservation();
                        // The reservation must match the request's clinic, branch, patient and
                        // doctor, checked in that order. The first mismatch decides the error:
                        // Err48 for clinic or branch, Err57 for patient, Err111 for doctor.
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


                        // The order being edited must exist and belong to the request's clinic.
                        // Otherwise the request fails with Err118, the same code used for an
                        // unusable order ID.
                        var labOrder = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(ClinicLabOrderID).FirstOrDefault();
                        if (labOrder == null || labOrder.ClinicID != ClinicID)
                        {
                            response.Result = false;
                            response.Errors.Add(new Error { ErrorCode = "Err118", ErrorMSG = "Invalid ClinicLabOrderID." });
                            return response;
                        }

                        // Finds the clinic-to-lab link row for this clinic and the chosen lab. The
                        // where clause runs over the rows the load-all procedure returns.
                        // FirstOrDefault over the long IDs yields 0 when no row matches, and 0 is
                        // read as Err112.
                        var c_dl = from y in _Context.proc_ClinicDentalLabLoadAll()
                                   where y.ClinicID == ClinicID && y.DentalLabID == DentalLabSelectedID
                                   select y.ID;
                        var cDL = c_dl.FirstOrDefault();
                        if (cDL != 0)
                        {
                            // This link row is the one whose totals are recomputed after the order
                            // update.
                            ClinicDentalLabID = cDL;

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

                        try
                        {

                            // Any exception from the lab branch lookup becomes Err114, with the
                            // exception text placed in front of the message.
                            DentalLabBranchID =  Common.GetDentalLabBranchID(DentalLabSelectedID);


                        }
                        catch (Exception exb)
                        {

                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err114";
                            err.ErrorMSG = exb.Message + " Invalid when get Dental Branch";
                            response.Errors.Add(err);
                            return response;
                        }



                        try
                        {
                            if (ClinicLabOrderID != 0)
                            {
                                if (isOrderAlreadyReceived==false)
                                {
                                    // When the request carried no date, the value comes from
                                    // Common.GetClinicLabOrderFromLabOrderID for this order, so
                                    // the update receives that value instead of null.
                                    ExpectedDelivryDate = ExpectedDelivryDate != null ? ExpectedDelivryDate : Common.GetClinicLabOrderFromLabOrderID(ClinicLabOrderID);
                                                 // The order's cost, as the helper reports it, is
                                                 // read before the update call below. The later total
                                                 // recalculation therefore subtracts this prior
                                                 // figure, not the new TotalAmount.
                                                 var CLCost = Common.GetCliniclLabOrderTotalCost(ClinicLabOrderID);
                                               // Writes the order's basic data, stamped with the
                                               // audit user and the current time. A return of 0 or
                                               // less counts as a failed update (Err115), and
                                               // neither the tooth sync nor the cost recalculation
                                               // runs.
                                               if( _Context.Myproc_ClinicDentalLabOrderUpdate_BasicData(
                                                   ClinicLabOrderID,
                                                ClinicDentalLabID,
                                                ClinicID,
                                                BranchID,
                                                ReservationID,
                                                DentalLabSelectedID,
                                                DentalLabBranchID,
                                                PatientUserID,
                                                DoctorUserID,
                                                ParentCategoryID,
                                                CategoryID,
                                                MatrialID,
                                                ToothcolorID,
                                                ProductName,
                                                Request.Note,
                                                TotalAmount,
                                                true,
                                                ExpectedDelivryDate,
                                                currUserName,
                                                DateTime.Now) > 0 && ClinicLabOrderID != 0)
                                        {
                                            //this part for get the list of new tooth num if the user update or add new tooth
                                            // and add it to ClinicDentalLabOrderTooth


                                            if (Request.ToothNumList == null || Request.ToothNumList.Count() == 0 || Request.ToothNumList.Count() > 32)
                                            {
                                                response.Result = false;
                                                Error err = new Error();
                                                err.ErrorCode = "Err116";
                                                err.ErrorMSG = " Invalid List Of Tooth Number must between 1-32";
                                                response.Errors.Add(err);
                                                return response;

                                            }


                                            try
                                            {
                                                // Tooth sync loads the order's active tooth rows,
                                                // deletes those whose number is not in the request,
                                                // reloads, then inserts each requested number that
                                                // is still missing. Example: active rows 3, 4 and 5
                                                // with a request of [4, 5, 6] delete 3, reload 4 and
                                                // 5, and insert 6.
                                                if (Request.ToothNumList != null)
                                                {

                                                    //get all the exsit tooth under this ClinichLab order
                                                    var AllToothByClinicOrder = (from f_dt in _Context.proc_ClinicDentalLabOrderToothLoadAll().Where(x => x.ClinicDentalOrderID == ClinicLabOrderID && x.Active).ToList() select f_dt).ToList();


                                                    //delte from ClinicDentalLabOrderTooth

                                                    foreach (var otherTooth in AllToothByClinicOrder)
                                                    {
                                                        // Contains compares each stored tooth number against
                                                        // the requested entries. Rows that were already
                                                        // inactive were filtered out when loading and are
                                                        // left untouched.
                                                        if (!Request.ToothNumList.Contains(otherTooth.ToothNum))
                                                        {
                                                            _Context.proc_ClinicDentalLabOrderToothDelete(otherTooth.ID);
                                                        }
                                                    }


                                                    // Reloaded so the insert step compares against the
                                                    // rows left after deletion, not the list read before
                                                    // it.
                                                    AllToothByClinicOrder = (from f_dt in _Context.proc_ClinicDentalLabOrderToothLoadAll().Where(x => x.ClinicDentalOrderID == ClinicLabOrderID && x.Active).ToList() select f_dt).ToList();

                                                    // After deletion, every remaining active number
                                                    // appears in the request. This test can therefore
                                                    // only be false when several active rows share a
                                                    // tooth number, and in that case no new teeth are
                                                    // inserted.
                                                    if (AllToothByClinicOrder.Count <= Request.ToothNumList.Count)
                                                    {

                                                        foreach (var Itemtooth in Request.ToothNumList)
                                                        {
                                                            // Compares against the numbers of the reloaded rows,
                                                            // so only requested numbers with no active row get a
                                                            // new record.
                                                            if (!AllToothByClinicOrder.Select(x => x.ToothNum).Contains(Itemtooth))
                                                            {
                                                                // The insert procedure's ID output is bound to this
                                                                // parameter. Each new tooth row is active, labelled
                                                                // "Tooth Number", and stamped with the audit user
                                                                // and the current time for both creation and
                                                                // modification.
                                                                ObjectParameter ClinicDentalOrderToothID = new ObjectParameter("ID", typeof(long));
                                                                _Context.proc_ClinicDentalLabOrderToothInsert(
                                                                ClinicDentalOrderToothID,
                                                                ClinicLabOrderID,
                                                                Itemtooth,
                                                                "Tooth Number",
                                                                true, currUserName,
                                                                DateTime.Now,
                                                                currUserName,
                                                                DateTime.Now);



                                                            }

                                                        }
                                                    }



                                                }
                                                // update the ClinicLibOrder Total Cost
                                                var clinicDentalLab = _Context.proc_ClinicDentalLabLoadByPrimaryKey(ClinicDentalLabID).FirstOrDefault();

                                                // The link row loaded just above must exist.
                                                // Otherwise Err120 is returned, after the order and
                                                // its teeth have already been written.
                                                if (ClinicDentalLabID != 0 && clinicDentalLab != null)
                                                {
                                                    // Recalculates the link's total by swapping the
                                                    // order's old cost for its new amount. Example:
                                                    // TotalCost 1000, old cost 200 and TotalAmount 250
                                                    // give 800, then 1050. The old cost is subtracted
                                                    // only when the stored total is nonzero and at least
                                                    // that large: with an old cost of 1200 the 1000
                                                    // stays and becomes 1250.
                                                    decimal _Cost = clinicDentalLab.TotalCost != null ? clinicDentalLab.TotalCost.Value : 0;
                                                    if (_Cost != 0 && _Cost >= CLCost)
                                                    {
                                                        _Cost = _Cost - CLCost;
                                                    }


                                                    decimal newTotalCost = _Cost + TotalAmount;
                                                    decimal paid = clinicDentalLab.Paid != null ? clinicDentalLab.Paid.Value : 0;
                                                    // Remaining never goes negative. With Paid 900 and a
                                                    // new total of 1050, remaining is 150; with Paid
                                                    // 1300, it is 0. Paid is written back unchanged in
                                                    // both cases.
                                                    decimal remaining = newTotalCost >= paid ? newTotalCost - paid : 0;
                                                    _Context.Myproc_ClinicDentalLabUpdate_LabTotalCost(ClinicDentalLabID, newTotalCost, paid, remaining, currUserName, DateTime.Now);

                                                }
                                                else
                                                {
                                                    response.Result = false;
                                                    Error err = new Error();
                                                    err.ErrorCode = "Err120";
                                                    err.ErrorMSG = "Invalid when Update Total Cost for Clinic Lab.";
                                                    response.Errors.Add(err);
                                                    return response;
                                                }
                                            }

                                            catch (Exception exception)
                                            {
                                                // Exceptions from the tooth sync or the total update
                                                // are reported as Err115, by which point the order
                                                // row has already been updated.
                                                response.Result = false;
                                                Error err = new Error();
                                                err.ErrorCode = "Err115";
                                                err.ErrorMSG = exception.Message + " Invalid when Add new Tooth Number List";
                                                response.Errors.Add(err);
                                                return response;
                                            }

                                        }
                                        else
                                        {
                                            // A result of 0 or less from the update procedure
                                            // lands here, and the tooth and cost steps are
                                            // skipped.
                                            response.Result = false;
                                            Error err = new Error();
                                            err.ErrorCode = "Err115";
                                            err.ErrorMSG = "Invalid when Add new Clinic Dental Order";
                                            response.Errors.Add(err);
                                            return response;
                                        }

                                    
                                }
                                else
                                {
                                    response.Result = false;
                                   
                                    response.Errors.Add(new Error { ErrorCode = "Err140", ErrorMSG = " you Couldn't  update this Order , because It's already Received" });
                                    return response;
                                }

                                               }
                        }
                        catch (Exception ex)
                        {
                            // Catches exceptions from the update call itself, and from the date
                            // and cost helpers that run just before it, and reports them as
                            // Err115.
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err115";
                            err.ErrorMSG = ex.Message + " Invalid when Add new Clinic Dental Order";
                            response.Errors.Add(err);
                            return response;
                        }


                        if (response.Result == true)
                        {
                            try
                            {
                                if (ClinicLabOrderID != 0)
                                {
                                    response.ToothNumList = new List<int>();
                                    // The reply echoes the stored state. This query reads every
                                    // tooth row for the order without the Active filter used
                                    // during the sync, so it returns whatever rows remain in the
                                    // table after the delete procedure ran.
                                    var allClinicLabOrderToothList = (_Context.proc_ClinicDentalLabOrderToothLoadAll().Where(x => x.ClinicDentalOrderID == ClinicLabOrderID).Select(x => x.ToothNum).ToList()).ToList();
                                    if (allClinicLabOrderToothList.Count() > 0)
                                    {
                                        foreach (var item in allClinicLabOrderToothList)
                                        {
                                            response.ToothNumList.Add(item);
                                        }
                                    }

                                    // Display names are resolved from the parsed IDs. A failure in
                                    // any of these lookups becomes Err117, even though the update
                                    // has already been saved.
                                    response.DoctorUserName = Common.GetUserName(DoctorUserID);
                                    response.PatientUserName = WebDAL.Common.GetUserName(PatientUserID);
                                    response.DentalLabSelectedName = WebDAL.Common.GetDentalLabName(DentalLabSelectedID);
                                    response.ParentCategory = WebDAL.Common.GetParentCategoryName(ParentCategoryID);
                                    response.Category = WebDAL.Common.GetCategoryName(CategoryID);
                                    response.Matrial = WebDAL.Common.GetMatrialName(MatrialID);
                                    response.Toothcolor = WebDAL.Common.GetToothColorName(ToothcolorID);
                                    response.ProductName = ProductName;
                                    // TotalAmount is the value written to the order, which is 0
                                    // when the request sent none or zero. The date is the one
                                    // passed to the update, and may be the fallback value.
                                    response.TotalAmount = TotalAmount;
                                    response.ExpectedDelivryDate = ExpectedDelivryDate;
                                    // A null note is returned as an empty string, while the update
                                    // call received it as null.
                                    response.Note = Request.Note != null ? Request.Note : "";
                                }
                            }
                            catch (Exception ex)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err117";
                                err.ErrorMSG = ex.Message + " Invalid when fill Response New Lab Order";
                                response.Errors.Add(err);
                                return response;
                            }

                        }

                        // Reached only after every check and write above has succeeded, because
                        // each failure path returns earlier.
                        response.Result = true;

                    }
                }


            }
            catch (Exception ex)
            {
                // Anything not handled by the inner catches ends up here as Err10 with only the
                // exception text. That includes a null Request, a missing web context, and
                // exceptions from decryption or the lookup helpers.
                response.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                response.Errors.Add(err);
                return response;
            }
            return response;
        }
    }

}
