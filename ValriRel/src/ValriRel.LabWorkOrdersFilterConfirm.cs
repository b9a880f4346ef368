/*
 * Serves two web operations on clinic dental lab work orders: one lists a clinic's orders narrowed
 * by optional filters, and the other records that a lab order was received. Both take the same
 * path: header validation through ValidateHeader, decryption and parsing of encrypted ID strings
 * with the shared key, a first pass that collects every field error, database checks that stop at
 * the first failure, and finally a read or update through _Context. Errors build up in
 * Response.Errors as code-and-message pairs, and Response.Result tells the caller whether the call
 * succeeded. Any exception not handled by an inner catch becomes an Err10 entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using WebDAL.Model;
using VDentWebDAL = WebDAL;
using System.Collections;
using FenroDor;
using System.Data;
using System.ServiceModel.Web;
using Exception = System.Exception;

namespace ValriRel
{
    public partial class ValriRel
    {
        /// <summary>
        /// Returns one clinic's lab orders, optionally narrowed by branch, patient ID, patient
        /// name, dentist, confirmation state and an inclusive creation-day range. Only the clinic
        /// ID is required; an optional ID left empty stays 0, which turns its filter off. Each
        /// returned record carries encrypted IDs, looked-up display names, image URLs, tooth
        /// numbers and attachment links.
        /// </summary>
        public DentalLabWorkOrderResponse GetDentalLabWorkOrdersListFilteration(GetDentalLabWorkOrderWithFilterationRequest Request)
        {
            // Result starts true so that each later check only has to switch it off. During the
            // parsing stage, errors are appended instead of being returned one at a time.
            var Response = new DentalLabWorkOrderResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                // WebOperationContext.Current is only set inside a WCF web call; outside one, this
                // line throws and the outer catch reports Err10.
                var heds = WebOperationContext.Current.IncomingRequest.Headers;
                var validator = ValidateHeader(heds);
                // The validator's error list replaces the empty one created above, so later Add
                // calls append to whatever the header check already reported.
                Response.Errors = validator.errors;
                Response.Result = validator.result;
                #region Init Validate variable
                var applicationID = validator.applicationID;

                // An ID of 0 and an empty PatientUserName mean "not supplied", and the filter
                // stage below uses exactly these values to decide whether to apply each filter.
                var ClinicID = 0L;
                var ClinicBranchID = 0L;
                var PatientUserID = 0L;
                string PatientUserName = "";
                var DentistUserID = 0L;

                // The ...Val locals only serve as TryParse targets; the filters read the nullable
                // copies, where null means no bound on that side.
                var OrderCreationFromDateVal = DateTime.Now;
                DateTime? OrderCreationFromDate = DateTime.Now;
                var OrderCreationToDateVal = DateTime.Now;
                DateTime? OrderCreationToDate = DateTime.Now;
                // Left null, the confirmation filter is skipped, so confirmed and unconfirmed
                // orders are both returned.
                bool? ConfirmRecevingStatus = null;
                #endregion

                // The parsing checks below run only if the header passed, and none of them returns
                // early, so one response can list several field errors together, for example both
                // Err22 and Err139.
                if (Response.Result)
                {
                    #region Validate ClinicID

                    // ClinicID is the one required field: an empty value, or one whose decrypted
                    // text is not a long, gives Err21.
                    ClinicID = 0;
                    if (String.IsNullOrEmpty(Request.ClinicID)
                        || !long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out ClinicID))
                    {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid Clinic ID.";
                        Response.Errors.Add(err);
                    }
                    

                    #endregion

                    // The flag is copied only when the request carries a value, so an omitted flag
                    // keeps ConfirmRecevingStatus null.
                    if (Request.ConfirmReceivingStatus == true || Request.ConfirmReceivingStatus == false)
                    {
                        ConfirmRecevingStatus = Request.ConfirmReceivingStatus;
                    }

                    #region Validate ClinicBranchID

                    // Branch, patient and dentist IDs are optional: an empty string skips the
                    // check and leaves 0, while a non-empty value must decrypt to a long. A failed
                    // TryParse also sets the out variable to 0.
                    if (!String.IsNullOrEmpty(Request.ClinicBranchID) && !long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicBranchID, key), out ClinicBranchID))
                    {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err22";
                        err.ErrorMSG = "Invalid Branch ID.";
                        Response.Errors.Add(err);
                    }

                    #endregion

                    #region Validate PatientUserID

                    if (!String.IsNullOrEmpty(Request.PatientUserID) && !long.TryParse(Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PatientUserID))
                    {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err33";
                        err.ErrorMSG = "Invalid Patient ID.";
                        Response.Errors.Add(err);
                    }


                    // The name is kept as typed; later it is matched as a substring against users'
                    // name parts.
                    if (!String.IsNullOrEmpty(Request.PatientName))
                    {
                        PatientUserName = Request.PatientName;
                    }
                    #endregion

                    #region Validate DentistUserID
                    if (!String.IsNullOrEmpty(Request.DentistUserID) && !long.TryParse(Encrypt_Decrypt.Decrypt(Request.DentistUserID, key), out DentistUserID))
                    {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err45";
                        err.ErrorMSG = "Invalid Doctor ID.";
                        Response.Errors.Add(err);
                    }
                    #endregion
                   
                    #region Validate OrderCreationFromDate
                    // Both values are reset before parsing. An empty string makes the bound null;
                    // an unparsable string adds Err138 and leaves the bound at the current time,
                    // which is never read because Result is now false.
                    OrderCreationFromDateVal = DateTime.Now;
                    OrderCreationFromDate = DateTime.Now;
                    if (String.IsNullOrEmpty(Request.OrderCreationFrom))
                    {
                        OrderCreationFromDate = null;
                    }
                    else if (!DateTime.TryParse(Request.OrderCreationFrom, out OrderCreationFromDateVal))
                    {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err138";
                        err.ErrorMSG = "Invalid Order Creation Date From.";
                        Response.Errors.Add(err);
                    }
                    else
                    {
                        OrderCreationFromDate = OrderCreationFromDateVal;
                    }
                    #endregion

                    #region Validate OrderCreationToDate
                    // Same scheme as the from bound, with Err139 for text that DateTime.TryParse
                    // rejects under the server's current culture.
                    OrderCreationToDateVal = DateTime.Now;
                    OrderCreationToDate = DateTime.Now;
                    if (String.IsNullOrEmpty(Request.OrderCreationTo))
                    {
                        OrderCreationToDate = null;
                    }
                    else if (!DateTime.TryParse(Request.OrderCreationTo, out OrderCreationToDateVal))
                    {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err139";
                        err.ErrorMSG = "Invalid Order Creation Date To.";
                        Response.Errors.Add(err);
                    }
                    else
                    {
                        OrderCreationToDate = OrderCreationToDateVal;
                    }
                    #endregion
                    // Database checks start only once every field has parsed; from here on, each
                    // failure adds a single error and returns at once.
                    if (Response.Result)
                    {

                        #region Validate applicatiob
                        // Looks up an Application row that matches both the header's application
                        // ID and the requested clinic. A failed load and an empty result both give
                        // Err29.
                        var appModel = new Application();
                        appModel.Where.ApplicationID.Value = applicationID;
                        appModel.Where.ClinicID.Value = ClinicID;
                        if (appModel.Query.Load())
                        {
                            if (appModel.DefaultView == null || appModel.DefaultView.Count == 0)
                            {
                                Response.Result = false;
                                var err = new Error();
                                err.ErrorCode = "Err29";
                                err.ErrorMSG = "The Application was not related to the clinic.";
                                Response.Errors.Add(err);
                                return Response;
                            }
                        }
                        else
                        {
                            Response.Result = false;
                            var err = new Error();
                            err.ErrorCode = "Err29";
                            err.ErrorMSG = "The Application was not related to the clinic.";
                            Response.Errors.Add(err);
                            return Response;
                        }

                        #endregion

                        #region Validate User

                        #region Validate ClinicID
                        var clinic = new Clinic();

                        // A clinic ID with no row gives Err26, and an inactive clinic gives Err25.
                        if (clinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!clinic.Active)
                            {
                                Response.Result = false;
                                var err = new Error();
                                err.ErrorCode = "Err25";
                                err.ErrorMSG = "The clinic is not active.";
                                Response.Errors.Add(err);
                                return Response;
                            }
                        }
                        else
                        {
                            Response.Result = false;
                            var err = new Error();
                            err.ErrorCode = "Err26";
                            err.ErrorMSG = "Invalid clinic.";
                            Response.Errors.Add(err);
                            return Response;
                        }
                        #endregion

                        #region Validate ClinicBranchID

                        // The branch is checked only when one was supplied, and only for being
                        // inactive (Err27); a branch ID with no row passes this check.
                        if (ClinicBranchID != 0)
                        {
                            var branch = new ClinicBranch();

                            if (branch.LoadByPrimaryKey(ClinicBranchID))
                            {
                                if (!branch.Active)
                                {
                                    Response.Result = false;
                                    var err = new Error();
                                    err.ErrorCode = "Err27";
                                    err.ErrorMSG = "The clinic branch is not active.";
                                    Response.Errors.Add(err);
                                    return Response;
                                }
                            }
                        }
                        #endregion

                        #region Validate PatientUserID
                        // As with the branch, a patient ID with no user row passes; only an
                        // existing, inactive patient stops the call, with Err34.
                        if (PatientUserID != 0)
                        {
                            var user = new User();
                            if (user.LoadByPrimaryKey(PatientUserID))
                            {
                                if (!user.Active)
                                {
                                    Response.Result = false;
                                    var err = new Error();
                                    err.ErrorCode = "Err34";
                                    err.ErrorMSG = "The patient was not active kindly contact your clinic";
                                    Response.Errors.Add(err);
                                    return Response;
                                }
                            }
                        }
                        #endregion

                        #region Validate DentistUserID
                        // The dentist follows the same rule, with Err52 for an inactive user.
                        if (DentistUserID != 0)
                        {
                            var user = new User();
                            if (user.LoadByPrimaryKey(DentistUserID))
                            {
                                if (!user.Active)
                                {
                                    Response.Result = false;
                                    var err = new Error();
                                    err.ErrorCode = "Err52";
                                    err.ErrorMSG = "The Doctor User was not active kindly contact your clinic";
                                    Response.Errors.Add(err);
                                    return Response;
                                }
                            }

                        }

                        #endregion

                        #endregion


                        if (Response.Result) {

                            #region Fill variables

                            // The list is created before filtering, so a call that passes
                            // validation but matches nothing returns an empty list rather than
                            // null.
                            Response.ListOfDentalLabOrders = new List<DentalLabWorkOrderData>();

                            // proc_ClinicDentalLabOrderLoadAll returns every order row, and the
                            // clinic filter runs in memory. Each block below narrows _list1
                            // further, so a kept order must match every supplied filter.
                            IEnumerable<proc_ClinicDentalLabOrderLoadAll_Result> _list1 =
                                _Context.proc_ClinicDentalLabOrderLoadAll()
                                    .AsEnumerable()
                                    .Where(s => 
                                                (s.ClinicID == ClinicID)
                                            )
                                    .ToList();

                            if (ClinicBranchID != 0)
                            {
                                _list1 = _list1.AsEnumerable()
                                   .Where(
                                        s => ((s.ClinicBranchID == ClinicBranchID))
                                          ).ToList();
                            }
                            if (PatientUserID != 0)
                            {
                                _list1 = _list1.AsEnumerable()
                                   .Where(
                                        s => (((s.PatientUserID == PatientUserID))
                                                )                                        
                                          ).ToList();
                            }
                            if (DentistUserID != 0)
                            {
                                _list1 = _list1.AsEnumerable()
                                   .Where(
                                        s => (((s.DentistUserID == DentistUserID))
                                                )
                                          ).ToList();
                            }
                            if (ConfirmRecevingStatus != null)
                            {
                                _list1 = _list1.AsEnumerable()
                                   .Where(
                                        s => (((s.ConfirmReceiving == ConfirmRecevingStatus))
                                                )
                                          ).ToList();
                            }
                            // Inside this guard the HasValue alternative is always false, so an
                            // order stays only if it has a creation date whose calendar day is on
                            // or after the from day. Comparing .Date makes the bound inclusive by
                            // whole day: a from value of 15:30 still keeps an order created at
                            // 08:00 that day. Orders with no creation date are dropped by either
                            // date bound.
                            if (OrderCreationFromDate != null)
                            {
                                _list1 = _list1.AsEnumerable()
                                   .Where(
                                        s => ((

                                            (s.CreationDate.HasValue &&
                                             s.CreationDate.Value.Date >=
                                             OrderCreationFromDate.Value.Date)
                                            || !OrderCreationFromDate.HasValue)
                                                )
                                          ).ToList();
                            }
                            // Mirrors the from bound, and the to day is inclusive too: a to value
                            // of 00:00 still keeps an order created at 23:59 on that same day.
                            if (OrderCreationToDate != null)
                            {
                                _list1 = _list1.AsEnumerable()
                                   .Where(
                                        s => ((

                                            (s.CreationDate.HasValue &&
                                             s.CreationDate.Value.Date <=
                                             OrderCreationToDate.Value.Date)
                                            || !OrderCreationToDate.HasValue)
                                                )
                                          ).ToList();
                            }
                            // The name filter searches every user, not only this clinic's
                            // patients, for a first, second, third or last name containing the
                            // text, with null name parts treated as empty. string.Contains is
                            // ordinal and case-sensitive, so the text "Al" does not match a stored
                            // "al". Orders are then kept when their PatientUserID is among the
                            // matched user IDs.
                            if (PatientUserName != "")
                            {
                                var UserListFilters = _Context.proc_UserLoadAll()
                                    .AsEnumerable()
                                    .Where(s => ((s.FirstName ?? "").Contains(PatientUserName)
                                                || (s.SecondName ?? "").Contains(PatientUserName)
                                                || (s.ThirdName ?? "").Contains(PatientUserName)
                                                || (s.LastName ?? "").Contains(PatientUserName)
                                                )
                                              )                                    
                                    .Select(s => s.ID).ToList();

                                _list1 = _list1.AsEnumerable()
                                  
                                    .Where(s =>
                                   (((UserListFilters.Contains(s.PatientUserID))) )

                                            ).ToList();
                            }

                            // Each remaining order becomes one DentalLabWorkOrderData. Every
                            // record costs several Common lookups plus two more full procedure
                            // loads, one for teeth and one for attachments.
                            foreach (var item in _list1)
                            {
                                #region Fill Response

                                var record = new DentalLabWorkOrderData();
                                // The order ID is sent out encrypted with the shared key, which is
                                // the form ConfirmReceivingOrder decrypts. OrderNumber below
                                // carries the raw number.
                                record.LabOrderID = Encrypt_Decrypt.Encrypt(item.ID.ToString(), key);
                                record.DentalLabSelectedName = VDentWebDAL.Common.GetDentalLabName(item.DentalLabID);
                                record.ClinicBranchName = VDentWebDAL.Common.GetClinicBranchName(item.ClinicBranchID);
                                record.Matrial = VDentWebDAL.Common.GetMatrialName(item.LabMatrialID);
                                record.Toothcolor = VDentWebDAL.Common.GetToothColorName(item.LabDentalColorID);
                                record.ParentCategory = VDentWebDAL.Common.GetParentCategoryName(item.LabParentCategoryID);
                                record.Category = VDentWebDAL.Common.GetCategoryName(item.LabCategoryID);
                                record.DoctorUserName = VDentWebDAL.Common.GetUserName(item.DentistUserID);
                                record.PatientUserName = VDentWebDAL.Common.GetUserName(item.PatientUserID);
                                record.ProductName = item.ProductName;
                                record.Note = item.Description;
                                record.TotalAmount = item.TotalAmount;
                                record.ExpectedDelivryDate = item.ExpectedDeliveyDate;
                                record.ShippingDate = item.ShippingDate;
                                record.ReceivedByLabInDate = item.ReceivedByLabInDate;
                                record.ConfirmReceivingDate = item.ConfirmReceivingDate;
                                // An order with no creation date is reported as DateTime.MinValue.
                                record.CreationDate = item.CreationDate.GetValueOrDefault();
                                record.CreatedBy = item.CreatedBy;   
                                record.ConfirmReceiving = item.ConfirmReceiving;
                                // A missing status becomes an empty string, and missing cost,
                                // quality and time evaluations become 0, so a null in the row is
                                // not passed on as null for these fields.
                                record.Status = item.StatusID.HasValue ? VDentWebDAL.Common.GetDentalLabOrderStatus(item.StatusID.Value) : "";
                                record.CostEvaluation = (item.CostEvaluation.HasValue) ? item.CostEvaluation.Value : 0;
                                record.QualityEvaluation = (item.QualityEvaluation.HasValue) ? item.QualityEvaluation.Value : 0;
                                record.TimeEvaluation = (item.TimeEvaluation.HasValue) ? item.TimeEvaluation.Value : 0;

                                // An image URL is built only when GetUserPhoto returns a photo.
                                // The user ID is encrypted and then URL-encoded so the encrypted
                                // text survives as a query value. If the baseURL app setting is
                                // absent, ToString on the null value throws and the call ends with
                                // Err10.
                                if (VDentWebDAL.Common.GetUserPhoto(item.DentistUserID) != null)
                                {
                                    record.DoctorImageURL =
                                        WebConfigurationManager.AppSettings["baseURL"].ToString() +
                                        @"/ShowImage.ashx?ImageID=" +
                                        HttpUtility.UrlEncode(Encrypt_Decrypt.Encrypt(item.DentistUserID.ToString(), key)) +
                                        @"&type=photo";
                                }

                                // The patient's photo follows the same rule, keyed on
                                // PatientUserID.
                                if (VDentWebDAL.Common.GetUserPhoto(item.PatientUserID) != null)
                                {
                                    record.PatientImageURL =
                                        WebConfigurationManager.AppSettings["baseURL"].ToString() +
                                        @"/ShowImage.ashx?ImageID=" +
                                        HttpUtility.UrlEncode(Encrypt_Decrypt.Encrypt(item.PatientUserID.ToString(), key)) +
                                        @"&type=photo";
                                }
                                record.OrderNumber = item.ID;
                                record.PatientMobile = VDentWebDAL.Common.GetPatientMobile(item.PatientUserID);
                                #region Fill Tooth List
                                record.ToothNumList = new List<int>();
                                // Loads all tooth rows and keeps those whose ClinicDentalOrderID
                                // equals this order's ID; the numbers are copied in the order the
                                // procedure returned them.
                                var ToothRes = _Context.proc_ClinicDentalLabOrderToothLoadAll()
                                 .AsEnumerable().Where(s=> s.ClinicDentalOrderID == item.ID)
                                 .Select(s => s.ToothNum)
                                 .ToList();
                                foreach (int tootNumber in ToothRes)
                                {                                    
                                    record.ToothNumList.Add(tootNumber);
                                }
                                #endregion
                                #region Fill order files
                                // Each attachment becomes a file entry whose link is keyed on the
                                // attachment's own ID, encrypted and URL-encoded, with
                                // type=LabOrder. An order with no attachments gets an empty list,
                                // not null.
                                List<LabOrderFile> lstFiles = new List<LabOrderFile>();
                                var resultFiles = _Context.proc_ClinicDentalLabOrderAttachmentsLoadAll()
                                      .AsEnumerable()
                                      .Where(s => s.OrderID == item.ID)
                                      .ToList();
                                if (resultFiles != null)
                                {
                                    foreach (var file in resultFiles)
                                    {
                                        lstFiles.Add(new LabOrderFile
                                        {
                                            FileName = file.FileName,
                                            FileExtension = file.FileExtension,
                                            OrderImageURL =
                                                WebConfigurationManager.AppSettings["baseURL"].ToString() +
                                                @"/ShowImage.ashx?ImageID=" +
                                                HttpUtility.UrlEncode(Encrypt_Decrypt.Encrypt(file.ID.ToString(), key)) +
                                                @"&type=LabOrder"                                            
                                        });
                                    }

                                }

                                record.LabOrderFilesList = lstFiles;
                                #endregion
                                Response.ListOfDentalLabOrders.Add(record);
                                #endregion
                            }
                            // This line is reached only after every record was built.
                            Response.Result = true;
                            #endregion
                        }
                    }
                }


            }
            catch (Exception x)
            {
                // Any exception, whether from a lookup, a missing baseURL setting or the database,
                // lands here as Err10 with its message. Records added to ListOfDentalLabOrders
                // before the failure stay in the response alongside Result false.
                Response.Result = false;
                var err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = x.Message;
                Response.Errors.Add(err);
            }

            return Response;
        }

        /// <summary>
        /// Records that a lab order was received, after checking that the clinic, patient,
        /// reservation and order fit together, then reads the order back to report its status and
        /// dates. Unlike the list call, every ID here is required and must decrypt to a non-zero
        /// long, and the acting user comes from the validated header.
        /// </summary>
        public ConfirmReceivingOrderResponse ConfirmReceivingOrder(GetConfirmReceivingOrderRequest Request)
        {
            var Response = new ConfirmReceivingOrderResponse();
            Response.Result = true;
            Response.Errors = new List<Error>();
            try
            {
                var heds = WebOperationContext.Current.IncomingRequest.Headers;
                var validator = ValidateHeader(heds);
                Response.Errors = validator.errors;
                Response.Result = validator.result;
                #region Init Validate variable
                var applicationID = validator.applicationID;
                // The header's user ID identifies who is confirming; that user's display name is
                // passed to the update as the modifying user.
                var ModificationUserID = validator.userID;
                string PatientUserName = "";
                string ModificationUserName = "";
                var ClinicID = 0L;
                var PatientUserID = 0L;
                var ReservationID = 0L;
                var LabOrderID = 0L;
                #endregion
                if (Response.Result)
                {
                    #region Validate ClinicID
                    ClinicID = 0;
                    // On success, control falls through the empty branch. Empty text, a decrypted
                    // value that is not a long, or 0 all land in the else branch with Err21.
                    if (!String.IsNullOrEmpty(Request.ClinicID)
                        && long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out ClinicID)
                        && ClinicID!=0 )
                    {
                       
                    }
                    else
                    {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid ClinicID.";
                        Response.Errors.Add(err);
                    }



                    #endregion
                    
                    #region Validate LabOrderID
                    LabOrderID = 0;
                    // The lab order ID gets the same three-way test and fails with Err118.
                    if (!String.IsNullOrEmpty(Request.LabOrderID)
                        && long.TryParse(Encrypt_Decrypt.Decrypt(Request.LabOrderID, key), out LabOrderID)
                        && LabOrderID != 0)
                    {
                       
                    }
                    else
                    {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err118";
                        err.ErrorMSG = "Invalid Lab Order ID.";
                        Response.Errors.Add(err);
                    }



                    #endregion

                    #region Validatepatientid
                    PatientUserID = 0;
                    // Patient and reservation IDs split their errors: an empty value gives the
                    // "missing" code (Err32, Err43), and a value that does not decrypt to a
                    // non-zero long gives the "invalid" code (Err33, Err56).
                    if (!String.IsNullOrEmpty(Request.PatientUserID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PatientUserID)
                            || PatientUserID == 0)
                        {
                            Response.Result = false;
                            var err = new Error();
                            err.ErrorCode = "Err33";
                            err.ErrorMSG = "Invalid Patient ID.";
                            Response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err32";
                        err.ErrorMSG = "Missing Patient ID.";
                        Response.Errors.Add(err);
                    }
                    #endregion
                    #region Validatereservationid
                    ReservationID = 0;
                    if (!String.IsNullOrEmpty(Request.ReservationID))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(Request.ReservationID, key), out ReservationID)
                            || ReservationID == 0)
                        {
                            Response.Result = false;
                            var err = new Error();
                            err.ErrorCode = "Err56";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            Response.Errors.Add(err);
                        }
                    }
                    else
                    {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err43";
                        err.ErrorMSG = "Missing Reservation.";
                        Response.Errors.Add(err);
                    }
                    #endregion
                    // A zero user ID from the header fails with Err113. Otherwise the name is
                    // looked up now because the update below records it.
                    if (ModificationUserID !=0)
                    {
                        ModificationUserName = VDentWebDAL.Common.GetUserName(ModificationUserID);
                    }
                    else {
                        Response.Result = false;
                        var err = new Error();
                        err.ErrorCode = "Err113";
                        err.ErrorMSG = "Invalid Current UserID.";
                        Response.Errors.Add(err);
                    }
                    // As in the list call, field errors are gathered together first; only then do
                    // the database checks run, each returning on its first failure.
                    if (Response.Result)
                    {
                        #region Validate application
                        var appModel = new Application();
                        appModel.Where.ApplicationID.Value = applicationID;
                        appModel.Where.ClinicID.Value = ClinicID;
                        // Short-circuit order matters here: DefaultView is read only after Load
                        // has succeeded.
                        if (!appModel.Query.Load() || appModel.DefaultView == null || appModel.DefaultView.Count == 0)
                        {
                            Response.Result = false;
                            var err = new Error();
                            err.ErrorCode = "Err29";
                            err.ErrorMSG = "The Application was not related to the clinic.";
                            Response.Errors.Add(err);
                            return Response;
                        }
                        #endregion
                        #region Validate User

                        #region Validate ClinicID
                        var clinic = new Clinic();

                        // A clinic ID with no row reports Err21 here, where the list call uses
                        // Err26 for the same case.
                        if (clinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!clinic.Active)
                            {
                                Response.Result = false;
                                var err = new Error();
                                err.ErrorCode = "Err25";
                                err.ErrorMSG = "The clinic is not active.";
                                Response.Errors.Add(err);
                                return Response;
                            }
                        }
                        else
                        {
                            Response.Result = false;
                            var err = new Error();
                            err.ErrorCode = "Err21";
                            err.ErrorMSG = "Invalid Clinic ID.";
                            Response.Errors.Add(err);
                            return Response;
                        }
                        #endregion
                        #region Validate PatientUserID
                        User patient = new User();
                        // Unlike the list call, the patient must exist (Err33) as well as be
                        // active (Err34). The response shows the name built here, first and last
                        // name joined by a space.
                        if (patient.LoadByPrimaryKey(PatientUserID))
                        {
                            if (!patient.Active)
                            {
                                Response.Result = false;
                                var err = new Error();
                                err.ErrorCode = "Err34";
                                err.ErrorMSG = "The patient was not active kindly contact your clinic";
                                Response.Errors.Add(err);
                                return Response;
                            }
                            PatientUserName = patient.FirstName + " "+ patient.LastName;

                        }
                        else
                        {
                            Response.Result = false;
                            var err = new Error();
                            err.ErrorCode = "Err33";
                            err.ErrorMSG = "Invalid Patient ID.";
                            Response.Errors.Add(err);
                            return Response;
                        }
                        #endregion
                        #region Validate ReservationID
                        var reservation = new ClinicBranchReservation();

                        // The reservation must exist (Err56), belong to the same clinic (Err48)
                        // and belong to the same patient (Err57). The clinic test runs first, so a
                        // reservation wrong on both counts reports only Err48.
                        if (reservation.LoadByPrimaryKey(ReservationID))
                        {
                            if (reservation.ClinicID != ClinicID)
                            {
                                Response.Result = false;
                                var err = new Error();
                                err.ErrorCode = "Err48";
                                err.ErrorMSG = "The Reservation is not belong to this clinic.";
                                Response.Errors.Add(err);
                                return Response;
                            }
                            else if (reservation.UserID != PatientUserID)
                            {
                                Response.Result = false;
                                var err = new Error();
                                err.ErrorCode = "Err57";
                                err.ErrorMSG = "The Reservation is not belong to this patient.";
                                Response.Errors.Add(err);
                                return Response;
                            }
                        }
                        else
                        {
                            Response.Result = false;
                            var err = new Error();
                            err.ErrorCode = "Err56";
                            err.ErrorMSG = "Invalid Reservation ID.";
                            Response.Errors.Add(err);
                            return Response;
                        }
                        #endregion
                        #endregion
                        if (Response.Result)
                        {
                            #region Update Order 
                            // The order is fetched before the update, so an unknown ID, or an
                            // order belonging to another clinic, fails with Err118 and nothing is
                            // written.
                            var labOrder = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(LabOrderID).FirstOrDefault();
                            if (labOrder == null || labOrder.ClinicID != ClinicID)
                            {
                                Response.Result = false;
                                var err = new Error();
                                err.ErrorCode = "Err118";
                                err.ErrorMSG = "Invalid Lab Order ID.";
                                Response.Errors.Add(err);
                                return Response;
                            }
                            try
                            {
                                // Runs the confirm-receiving procedure with the order ID, true and
                                // the modifying user's name. DateTime.Now is read separately for
                                // each of the two time arguments, so the two stamps can differ
                                // slightly. A failure here becomes Err119, with the exception
                                // message placed first.
                                _Context.Myproc_ClinicDentalLabOrderUpdate_ConfirmReceiving(LabOrderID,DateTime.Now,true,ModificationUserName, DateTime.Now);
                            }
                            catch (Exception ex)
                            {
                                Response.Result = false;
                                var err = new Error();
                                err.ErrorCode = "Err119";
                                err.ErrorMSG = ex.Message+ " Invalid when Confirm Lab Order.";
                                Response.Errors.Add(err);
                                return Response;                               
                            }                    
                            if (Response.Result)
                            {
                                #region Fill response model
                                try
                                {
                                    if (LabOrderID != 0)
                                    {
                                        // Reloads the order after the update so the response
                                        // reports the stored values. If the reload finds no row,
                                        // the detail fields stay unset and Result is still set
                                        // true below.
                                        var ResultOrder = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(LabOrderID).FirstOrDefault();
                                        if (ResultOrder != null)
                                        {
                                            Response.PatientUserName = PatientUserName;
                                            // A null status becomes an empty string, and a null
                                            // ConfirmReceiving becomes false.
                                            Response.Status = ResultOrder.StatusID == null ? "" : VDentWebDAL.Common.GetDentalLabOrderStatus(ResultOrder.StatusID.Value);
                                            Response.ConfirmReceiving = ResultOrder.ConfirmReceiving == null ? false : ResultOrder.ConfirmReceiving.Value ? true : false;
                                            Response.ExpectedDelivryDate = ResultOrder.ExpectedDeliveyDate;
                                            Response.ShippingDate = ResultOrder.ShippingDate;
                                            Response.ReceivedByLabInDate = ResultOrder.ReceivedByLabInDate;
                                            Response.ConfirmReceivingDate = ResultOrder.ConfirmReceivingDate;
                                           

                                        }
                                    }
                                }catch (Exception ex)
                                {
                                    // Read-back failures use their own code, Err121, which tells
                                    // the caller the update had already run.
                                    Response.Result = false;
                                    var err = new Error();
                                    err.ErrorCode = "Err121";
                                    err.ErrorMSG = ex.Message + " Invalid when fill Response Confirm Lab Order";
                                    Response.Errors.Add(err);
                                    return Response;
                                }
                                #endregion
                            }
                            
                            #region Return Response
                            // This runs after a successful update whether or not the reload filled
                            // the details; only the early returns above leave Result false.
                            Response.Result = true;
                            #endregion

                            #endregion
                        }
                    }
                }


            }
            catch (Exception x)
            {
                // Any exception not handled by the inner catches, such as one thrown while reading
                // headers, decrypting or loading records, is reported as Err10.
                Response.Result = false;
                var err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = x.Message;
                Response.Errors.Add(err);
            }

            return Response;
        }
    }
}
