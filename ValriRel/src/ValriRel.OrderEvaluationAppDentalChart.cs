/*
 * Provides three web service operations that each start by checking request headers with
 * ValidateHeader and then turn encrypted IDs into numbers with Encrypt_Decrypt.Decrypt and the
 * shared key. AddOrderEvauation records a cost, time and quality score on a dental lab order, then
 * adds that order's mean score to the lab's running count, sum and rate, and calls the same update
 * procedures with the earlier values if the rate step fails. GetAppDentalChartControl reads the
 * tooth numbering setting stored for a clinic and the calling application.
 * AddAppDentalChartControl inserts or updates that setting and then reads it back to fill the
 * response. Every method runs in two phases: format checks first collect all their errors, then
 * database checks return at the first failure. Failures set Result to false and add coded Error
 * entries to the response.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Net;
using System.ServiceModel.Web;
using FenroDor;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        #region Dental_Evaluation
        /// <summary>
        /// The format checks below do not stop at the first problem, so one bad request can report
        /// several errors at once. The database checks after them each return right away. The order
        /// update and the lab rate update run only when every check has passed, and the response is
        /// then filled from a fresh read of the order.
        /// </summary>
        public OrderEvaluationResponse AddOrderEvauation(GetOrderEvaluationRequest Request)
        {
            var result = new OrderEvaluationResponse();

            result.Result = true;
            result.Errors = new List<Error>();
            try
            {
            // Headers come from the incoming WCF web request. Any exception from reading or
            // validating them lands in the outer catch and is reported as Err10.
            WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
            HearderVaidatorOutput hV = ValidateHeader(headers);
            // The method keeps adding errors to the list returned by the header validator, so
            // header errors and field errors come back together.
            result.Errors = hV.errors;
            result.Result = hV.result;

            if (result.Result)
            {
                #region Fields

                string AppID = hV.applicationID;
                long currentUserID = hV.userID;
                string UserName = "";

                // Zero means "not set" for every ID local here. Each ID check below also rejects a
                // parsed value of 0, so an ID that decrypts to "0" is reported as invalid, not
                // accepted.
                long ClinicId = 0;
                long LabOrderId = 0;
                long PatientUserID = 0;
                long ReservationID = 0;
                string PatientName = "";
                decimal CostEvaluation = 0;
                decimal QualityEvaluation = 0;
                decimal TimeEvaluation = 0;
                #endregion
                #region Validation

                #region Clinic
                //Clinic Validation
                if (!string.IsNullOrEmpty(Request.ClinicID))
                {

                    // Both conditions must hold: the decrypted text must parse as a long, and the
                    // value must be nonzero. A ClinicID that decrypts to "abc" or to "0" gets the
                    // same Err21 as a missing one.
                    if (!(long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out ClinicId) && ClinicId != 0))
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err21";
                        E.ErrorMSG = "Invalid ClinicID.";
                        result.Errors.Add(E);
                    }
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err21";
                    E.ErrorMSG = "Invalid ClinicID.";
                    result.Errors.Add(E);

                }
                #endregion
                #region LabOrder
                //LabOrder Validation
                if (!string.IsNullOrEmpty(Request.LabOrderID))
                {

                    // Follows the same decrypt, parse and nonzero rule as the clinic ID. Missing
                    // and invalid lab order IDs share Err118.
                    if (!(long.TryParse(Encrypt_Decrypt.Decrypt(Request.LabOrderID, key), out LabOrderId) && LabOrderId != 0))
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err118";
                        E.ErrorMSG = "Invalid Lab Order ID.";
                        result.Errors.Add(E);
                    }
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err118";
                    E.ErrorMSG = "Invalid Lab Order ID.";
                    result.Errors.Add(E);

                }
                #endregion
                #region PatientUserID
                //PatientDentistID Validation
                if (!string.IsNullOrEmpty(Request.PatientUserID))
                {
                    // Unlike the clinic and lab order checks, a patient ID that is present but bad
                    // is reported as Err33, while a missing one is reported as Err32.
                    if (!(long.TryParse(Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PatientUserID) && PatientUserID != 0))
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err33";
                        E.ErrorMSG = "Invalid Patient ID.";
                        result.Errors.Add(E);
                    }
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err32";
                    E.ErrorMSG = "Missing Patient ID.";
                    result.Errors.Add(E);

                }
                #endregion
                #region ReservationID
                //Reservation Validation
                if (!string.IsNullOrEmpty(Request.ReservationID))
                {

                    // A reservation ID that is present but fails to decrypt or parse to a nonzero
                    // long gives Err56. A missing one gives Err43.
                    if (!(long.TryParse(Encrypt_Decrypt.Decrypt(Request.ReservationID, key), out ReservationID) && ReservationID != 0))
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err56";
                        E.ErrorMSG = "Invalid Reservation ID.";
                        result.Errors.Add(E);
                    }
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err43";
                    E.ErrorMSG = "Missing Reservation.";
                    result.Errors.Add(E);

                }
                #endregion
                #region Evaluations
                //Cost Evaluation
                if (Request.CostEvaluation > 0 && Request.CostEvaluation <= 10)
                {
                    CostEvaluation = Request.CostEvaluation;
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err122";
                    E.ErrorMSG = "Invalid Cost Evaluation.";
                    result.Errors.Add(E);
                }
                //Time Evaluation
                if (Request.TimeEvaluation > 0 && Request.TimeEvaluation <= 10)
                {
                    TimeEvaluation = Request.TimeEvaluation;
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err123";
                    E.ErrorMSG = "Invalid Time Evaluation.";
                    result.Errors.Add(E);
                }
                //Quality Evaluation
                if (Request.QualityEvaluation > 0  && Request.QualityEvaluation <= 10)
                {
                    QualityEvaluation = Request.QualityEvaluation;
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err124";
                    E.ErrorMSG = "Invalid Quality Evaluation.";
                    result.Errors.Add(E);
                }
                #endregion
                #region Current UserID
                //Current UserID Validation
                if (currentUserID != 0)
                {
                    UserName = WebDAL.Common.GetUserName(currentUserID);
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err113";
                    E.ErrorMSG = "Invalid Current UserID.";
                    result.Errors.Add(E);
                }
                #endregion

                #endregion
                // Database checks start only after every format check has passed. From this point
                // each failure adds exactly one error and returns immediately.
                if (result.Result)
                {
                    //Check if clinic is exist
                    Clinic tmpClinic = new Clinic();
                    // A missing clinic row and an inactive clinic both stop the request, with
                    // Err21 and Err25 respectively.
                    if (tmpClinic.LoadByPrimaryKey(ClinicId))
                    {
                        if (tmpClinic.Active)
                        {
                            //ok
                        }
                        else
                        {
                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err25";
                            E.ErrorMSG = "The clinic is not active.";
                            result.Errors.Add(E);
                            return result;
                        }

                    }
                    else
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err21";
                        E.ErrorMSG = "Invalid Clinic ID.";
                        result.Errors.Add(E);
                        return result;
                    }
                    //Check if Patient is Exist
                    User tmpPatient = new User();
                    // The patient must exist and be active. The name is built as first name, a
                    // space, then last name, and is returned later as PatientUsername.
                    if (tmpPatient.LoadByPrimaryKey(PatientUserID))
                    {
                        if (tmpPatient.Active)
                        {
                            PatientName = tmpPatient.FirstName + " " + tmpPatient.LastName;
                        }
                        else
                        {
                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err34";
                            E.ErrorMSG = "The patient was not active kindly contact your clinic";
                            result.Errors.Add(E);
                            return result;
                        }

                    }
                    else
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err33";
                        E.ErrorMSG = "Invalid Patient ID.";
                        result.Errors.Add(E);
                        return result;
                    }
                    //Reservation
                    ClinicBranchReservation tmpReservation = new ClinicBranchReservation();
                    // The reservation is used only for checking. It must exist, belong to the same
                    // clinic and belong to the same patient, otherwise the evaluation is refused.
                    if (tmpReservation.LoadByPrimaryKey(ReservationID))
                    {
                        //Check if the reservation Belong to the clinic

                        if (tmpReservation.ClinicID != ClinicId)
                        {

                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err48";
                            E.ErrorMSG = "The Reservation is not belong to this clinic.";
                            result.Errors.Add(E);
                            return result;
                        }
                        //Check if the reservation Belong to the user
                        if (tmpReservation.UserID != PatientUserID)
                        {

                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err57";
                            E.ErrorMSG = "The Reservation is not belong to this patient.";
                            result.Errors.Add(E);
                            return result;
                        }


                    }
                    else
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err56";
                        E.ErrorMSG = "Invalid Reservation ID.";
                        result.Errors.Add(E);
                        return result;
                    }
                    // This is always true when reached, because every failing branch above has
                    // already returned.
                    if (result.Result)
                    {
                        #region Check fields are NULL or not

                       // The order must exist and belong to the requesting clinic. An order of
                       // another clinic is reported as Err118, exactly like a missing order.
                       var orderData = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(LabOrderId).FirstOrDefault();
                        if (orderData == null || orderData.ClinicID != ClinicId)
                        {
                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err118";
                            E.ErrorMSG = "Invalid Lab Order ID.";
                            result.Errors.Add(E);
                            return result;
                        }
                        // The order's stored scores are captured before any write. They decide
                        // whether the order has already been evaluated, and they are the values
                        // sent back on the write-back paths below.
                        decimal? orderTimeEvaluation = orderData.TimeEvaluation;
                        decimal? orderCostEvaluation = orderData.CostEvaluation;
                        decimal? orderQualityEvaluation = orderData.QualityEvaluation;

                        // The lab's current order count, accumulated score sum and rate are
                        // captured before the update so that the write-back paths can send them
                        // back.
                        var DentalLabData = _Context.proc_DentalLabLoadByPrimaryKey(orderData.DentalLabID).FirstOrDefault();
                        long? DentalLabOrderCount = DentalLabData.DentalLabOrderCount;
                        decimal? DentalLabAccumelativeEvaluate = DentalLabData.AccumelativeEvaluate;
                        decimal? DentalLabEvaluate = DentalLabData.Rate;

                        //if all not null will note allow to set new evaluations
                        //cuz rate work on order ones 
                        if (orderTimeEvaluation != null && orderCostEvaluation != null  && orderQualityEvaluation != null)
                        {
                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err136";
                            E.ErrorMSG = "Dental Lab Order Evaluation already updated.";
                            result.Errors.Add(E);
                            return result;
                        }
                        #endregion
                        bool EvaluationUpdated = false;
                        int Dresult = 0;
                        try
                        {
                            //Update The Lab Evaluation Order
                            if (!WebDAL.Common.CheckIfOrderHaveEvaluation(LabOrderId)) // Check if This order already evaluted or not
                            {
                                // Dresult is the value returned by the order update procedure.
                                // Only a positive value leads on to the lab rate calculation.
                                Dresult = _Context.Myproc_ClinicDentalLabOrderUpdate_Evaluation(LabOrderId,
                                       TimeEvaluation, QualityEvaluation, CostEvaluation, UserName, DateTime.Now);
                            }
                            else
                            {
                                result.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err144";
                                E.ErrorMSG = " This Lab Order Evaluation is already updated.";
                                result.Errors.Add(E);
                                return result;
                            }
                            if (Dresult > 0)
                            {
                                //Calculate The Dental Evaluation( Rate ) AND Update

                                // الحساب
                                decimal labOrderEvaluation = (TimeEvaluation + QualityEvaluation + CostEvaluation) / 3;
                                // A lab with no stored count starts at 1. Otherwise the stored
                                // count is increased by one for this order.
                                long DLOCount = DentalLabOrderCount == null ? 1 : DentalLabOrderCount.Value + 1;
                                // The accumulated sum starts at this order's mean when the lab has
                                // none yet. For example, a lab with count 4 and sum 30 that
                                // receives a mean of 8 becomes count 5, sum 38, and rate 38 / 5 =
                                // 7.6.
                                decimal DLAEvaluation = DentalLabAccumelativeEvaluate == null ? labOrderEvaluation : labOrderEvaluation + DentalLabAccumelativeEvaluate.Value;
                                // This guard keeps the division from using a zero count. If the
                                // guard fails, EvaluationUpdated stays false and the write-back
                                // below runs.
                                if (DLOCount != 0 && DLAEvaluation != 0)
                                {
                                    decimal DLEvaluation = DLAEvaluation / DLOCount;
                                    // A positive return from the lab update is the only path that
                                    // sets EvaluationUpdated to true.
                                    if (_Context.Myproc_DentalLabUpdate_DentalEvaluation(orderData.DentalLabID, DLOCount, DLAEvaluation, DLEvaluation, UserName, DateTime.Now) > 0)
                                        EvaluationUpdated = true;
                                }
                            }

                        }
                        catch (Exception err)
                        {
                            //Rool Back

                            _Context.Myproc_ClinicDentalLabOrderUpdate_Evaluation(LabOrderId, orderTimeEvaluation,
                                orderCostEvaluation, orderQualityEvaluation, UserName, DateTime.Now);
                            // Together with the order call just above, this calls the same two
                            // update procedures with the values captured before the update. These
                            // calls sit outside any try, so an exception here escapes to the outer
                            // catch as Err10.
                            _Context.Myproc_DentalLabUpdate_DentalEvaluation(orderData.DentalLabID, DentalLabOrderCount,
                                DentalLabAccumelativeEvaluate, DentalLabEvaluate, UserName, DateTime.Now);

                            result.Result = false;
                            Error E2 = new Error();
                            E2.ErrorCode = "Err125";
                            // The exception message comes first in the error text, and a fixed
                            // suffix follows it.
                            E2.ErrorMSG = err.Message + " Invalid when update Lab Order Evaluation.";
                            result.Errors.Add(E2);
                            return result;
                        }

                        //if failed Rool Back
                        if (!EvaluationUpdated)
                        {
                            // Runs when the order update returned no positive count, when the rate
                            // guard failed, or when the lab update returned no positive count. It
                            // calls the same two procedures with the captured values and returns
                            // Err125 without any exception text.
                            _Context.Myproc_ClinicDentalLabOrderUpdate_Evaluation(LabOrderId, orderTimeEvaluation, orderCostEvaluation,
                                orderQualityEvaluation, UserName, DateTime.Now);
                            _Context.Myproc_DentalLabUpdate_DentalEvaluation(orderData.DentalLabID, DentalLabOrderCount, DentalLabAccumelativeEvaluate,
                                DentalLabEvaluate, UserName, DateTime.Now);

                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err125";
                            E.ErrorMSG = " Invalid when update Lab Order Evaluation.";
                            result.Errors.Add(E);
                            return result;
                        }

                        //get order evaluation data
                        if (result.Result)
                        {
                            try
                            {
                                // The order is read again after the update, so the response shows
                                // the scores as stored, not the request's values. Any null stored
                                // score is reported as 0.
                                if (LabOrderId != 0)
                                {
                                    var evaluations = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(LabOrderId).FirstOrDefault();
                                    if (evaluations != null)
                                    {
                                        result.PatientUsername = PatientName;
                                        // The lab's display name is looked up from the DentalLabID
                                        // on the order that was just read again.
                                        result.DentalLabName = WebDAL.Common.GetDentalLabName(evaluations.DentalLabID);
                                        result.CostEvaluation = evaluations.CostEvaluation == null ? 0 : evaluations.CostEvaluation.Value;
                                        result.QualityEvaluation = evaluations.QualityEvaluation == null ? 0 : evaluations.QualityEvaluation.Value;
                                        result.TimeEvaluation = evaluations.TimeEvaluation == null ? 0 : evaluations.TimeEvaluation.Value;
                                    }
                                }

                            }
                            catch (Exception Err)
                            {
                                // An exception while filling the response gives Err126. The scores
                                // already written stay in place, because this path makes no
                                // write-back calls.
                                result.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err126";
                                E.ErrorMSG = Err.Message + " Invalid when fill  Lab Order Evaluation";
                                result.Errors.Add(E);
                                return result;
                            }
                        }
                        // Marks the request as successful once the evaluation has been stored and
                        // the response filled.
                        result.Result = true;
                    }

                }
            }
            }
            catch (Exception err)
            {
                // This is the outer catch for anything not handled above. It adds Err10 carrying
                // only the exception message and then falls through to the single final return.
                result.Result = false;
                Error E = new Error();
                E.ErrorCode = "Err10";
                E.ErrorMSG = err.Message;
                result.Errors.Add(E);
            }
            return result;
        }
        #endregion
        #region App Dental Chart Control
        /// <summary>
        /// A read-only lookup. After the header, clinic ID, application and current user checks
        /// pass and the clinic is found active, it maps the header's application string to a
        /// numeric ID. It then returns the numbering setting row for that application and clinic.
        /// </summary>
        public AppDentalChartControlResponse GetAppDentalChartControl(GetAppDentalChartControlRequest Request)
        {
            var result = new AppDentalChartControlResponse();

            // Result starts true, but the header validator's verdict overrides it a few lines
            // below.
            result.Result = true;
            result.Errors = new List<Error>();
            try
            {
            WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
            HearderVaidatorOutput hV = ValidateHeader(headers);
            result.Errors = hV.errors;
            result.Result = hV.result;
            if (result.Result)
            {
                #region Fields

                string AppID = hV.applicationID;
                long currentUserID = hV.userID;

                long ClinicID = 0;
                // These response strings are set to empty first, so any failing path returns empty
                // text in them rather than null.
                result.NumberingSystem = "";
                result.CreatedBy = "";
                result.ModifiedBy = "";


                #endregion
                #region Validation
                #region ClinicID Validation
                if (!string.IsNullOrEmpty(Request.ClinicID))
                {

                    // Uses the same decrypt, parse and nonzero rule as in the evaluation method.
                    // Missing and invalid clinic IDs share Err21.
                    if (!(long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out ClinicID) && ClinicID != 0))
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err21";
                        E.ErrorMSG = "Invalid ClinicID.";
                        result.Errors.Add(E);
                    }
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err21";
                    E.ErrorMSG = "Invalid ClinicID.";
                    result.Errors.Add(E);

                }
                #endregion
                #region Application ID
                //Application ID Validation
                if (string.IsNullOrEmpty(AppID))
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err4";
                    E.ErrorMSG = "Invalid Application.";
                    result.Errors.Add(E);
                }
                #endregion
                #region currentUserID
                if (currentUserID != 0)
                {
                    var userName = WebDAL.Common.GetUserName(currentUserID);
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err113";
                    E.ErrorMSG = "Invalid Current UserID.";
                    result.Errors.Add(E);
                }
                #endregion
                #endregion
                // The clinic lookup runs only when every format check passed. A missing clinic
                // returns Err21 and an inactive one returns Err25.
                if (result.Result)
                {
                    //Check if clinic is exist
                    Clinic tmpClinic = new Clinic();
                    if (tmpClinic.LoadByPrimaryKey(ClinicID))
                    {
                        if (tmpClinic.Active)
                        {
                            //ok
                        }
                        else
                        {
                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err25";
                            E.ErrorMSG = "The clinic is not active.";
                            result.Errors.Add(E);
                            return result;
                        }

                    }
                    else
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err21";
                        E.ErrorMSG = "Invalid Clinic ID.";
                        result.Errors.Add(E);
                        return result;
                    }

                    if (result.Result)
                    {
                        try
                        {
                            // The application string is matched against the rows returned by the
                            // procedure, and the first match's numeric ID is taken. When nothing
                            // matches, FirstOrDefault yields 0 for the long, which leads to
                            // Err128.
                            long IDApplication = _Context.proc_ApplicationLoadAll().Where(x => x.ApplicationID == AppID).Select(x => x.ID).FirstOrDefault();

                            if (IDApplication != 0)
                            {
                                // The setting is keyed by numeric application ID and clinic ID. If
                                // several rows match, only the first one is used.
                                var Data = _Context.proc_AppDentalChartControlLoadAll().Where(x => x.ApplicationID == IDApplication && x.ClinicID == ClinicID).FirstOrDefault();

                                if (Data != null)
                                {
                                    result.NumberingSystem = Data.NumberingSystem;
                                    result.CreatedBy = Data.CreatedBy;
                                    result.ModifiedBy = Data.ModifiedBy;
                                    result.CreationDate = Data.CreattionDate;
                                    result.ModifiedDate = Data.ModifiedDate;
                                }
                                else
                                {
                                    // The application exists but no setting row exists for it and
                                    // this clinic, so Err127 is returned with the response strings
                                    // still empty.
                                    result.Result = false;
                                    Error E2 = new Error();
                                    E2.ErrorCode = "Err127";
                                    E2.ErrorMSG = " Not have Numbering System setting for this Application yet ";
                                    result.Errors.Add(E2);
                                    return result;
                                }

                            }
                            else
                            {
                                result.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err128";
                                E.ErrorMSG = " Invalid when try to get Application ID From AppID : " + AppID;
                                result.Errors.Add(E);
                                return result;
                            }
                        }
                        catch (Exception Err)
                        {
                            // An exception during either lookup gives Err129, with the exception
                            // message at the front of the text.
                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err129";
                            E.ErrorMSG = Err.Message + " Invalid when fill  App Dental Chart Control";
                            result.Errors.Add(E);
                            return result;
                        }
                        // Reached only after the setting row was found and copied into the
                        // response.
                        result.Result = true;
                    }
                }
            }
            }
            catch (Exception err)
            {
                result.Result = false;
                Error E = new Error();
                E.ErrorCode = "Err10";
                E.ErrorMSG = err.Message;
                result.Errors.Add(E);
            }
            return result;
        }

        /// <summary>
        /// An insert-or-update operation. It checks the same inputs as the read operation, and in
        /// addition the requested numbering system must be one of two allowed names. It then
        /// updates the clinic's setting row for this application, or inserts one if none exists.
        /// Finally it reads the row back so the response shows what is stored.
        /// </summary>
        public AppDentalChartControlResponse AddAppDentalChartControl(GetAppDentalChartControlRequest Request)
        {
            var result = new AppDentalChartControlResponse();

            result.Result = true;
            result.Errors = new List<Error>();
            try
            {
            WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
            HearderVaidatorOutput hV = ValidateHeader(headers);
            result.Errors = hV.errors;
            result.Result = hV.result;
            if (result.Result)
            {
                #region Fields

                string AppID = hV.applicationID;
                long currentUserID = hV.userID;

                string CreatedBy = "";

                long ClinicID = 0;
                result.NumberingSystem = "";

                // Holds the accepted numbering system name. It is set only when the request's
                // value passes the check below.
                string NSValue = "";
                result.CreatedBy = "";
                result.ModifiedBy = "";

                #endregion
                #region Validation
                #region ClinicID Validation
                if (!string.IsNullOrEmpty(Request.ClinicID))
                {

                    if (!(long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out ClinicID) && ClinicID != 0))
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err21";
                        E.ErrorMSG = "Invalid ClinicID.";
                        result.Errors.Add(E);
                    }
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err21";
                    E.ErrorMSG = "Invalid ClinicID.";
                    result.Errors.Add(E);

                }
                #endregion
                #region Application ID
                //Application ID Validation
                if (string.IsNullOrEmpty(AppID))
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err4";
                    E.ErrorMSG = "Invalid Application.";
                    result.Errors.Add(E);
                }
                #endregion
                #region NumberingSystem Selection
                if (!string.IsNullOrEmpty(Request.NumberingSystem))
                {
                    // The comparison is an exact, case-sensitive string match, so "universal" or
                    // "Palmer" is rejected with Err130. A null or empty value gets Err131 instead.
                    if (Request.NumberingSystem == "Universal" || Request.NumberingSystem == "PALMER")
                    {
                        NSValue = Request.NumberingSystem;
                    }
                    else
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err130";
                        E.ErrorMSG = "Invalid Numbering System Selection must be equal Universal or PALMER.";
                        result.Errors.Add(E);
                    }
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err131";
                    E.ErrorMSG = "Invalid or missing NumberingSystem selection.";
                    result.Errors.Add(E);

                }
                #endregion
                #region Current UserID
                //Current UserID Validation
                if (currentUserID != 0)
                {
                    // The current user's name serves as the creator on an insert and as the
                    // modifier on both insert and update.
                    CreatedBy = WebDAL.Common.GetUserName(currentUserID);
                }
                else
                {
                    result.Result = false;
                    Error E = new Error();
                    E.ErrorCode = "Err113";
                    E.ErrorMSG = "Invalid Current UserID.";
                    result.Errors.Add(E);
                }
                #endregion
                #endregion
                if (result.Result)
                {
                    //Check if clinic is exist
                    Clinic tmpClinic = new Clinic();
                    // A missing clinic returns Err21 and an inactive clinic returns Err25. Both
                    // return before anything is written.
                    if (tmpClinic.LoadByPrimaryKey(ClinicID))
                    {
                        if (tmpClinic.Active)
                        {
                            //ok
                        }
                        else
                        {
                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err25";
                            E.ErrorMSG = "The clinic is not active.";
                            result.Errors.Add(E);
                            return result;
                        }

                    }
                    else
                    {
                        result.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err21";
                        E.ErrorMSG = "Invalid Clinic ID.";
                        result.Errors.Add(E);
                        return result;
                    }

                    if (result.Result)
                    {
                        try
                        {
                            // Uses the same mapping from application string to numeric ID as the
                            // read operation. A result of 0 means no application matched and leads
                            // to Err128.
                            long IDApplication = _Context.proc_ApplicationLoadAll().Where(x => x.ApplicationID == AppID).Select(x => x.ID).FirstOrDefault();

                            if (IDApplication != 0)
                            {
                                var Data = _Context.proc_AppDentalChartControlLoadAll().Where(x => x.ApplicationID == IDApplication && x.ClinicID == ClinicID).FirstOrDefault();

                                if (Data != null)
                                {
                                    // The update keeps the row's ID, clinic, application, original
                                    // creator and creation date. It replaces only the numbering
                                    // system, and records the current user and the current time as
                                    // modifier and modification date.
                                    _Context.proc_AppDentalChartControlUpdate(Data.ID, Data.ClinicID, Data.ApplicationID, NSValue,
                                        Data.CreatedBy, Data.CreattionDate, CreatedBy, DateTime.Now);
                                }
                                else
                                {
                                    // The insert procedure reports the new row's ID through this
                                    // output parameter, typed as long.
                                    var newID = new ObjectParameter("ID", typeof(long));
                                    // A new row gets the current user and the current time as both
                                    // its creator and its modifier.
                                    _Context.proc_AppDentalChartControlInsert(newID, ClinicID, IDApplication, NSValue, CreatedBy, DateTime.Now, CreatedBy, DateTime.Now);
                                }

                            }
                            else
                            {
                                result.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err128";
                                E.ErrorMSG = " Invalid when try to get Application ID From AppID : " + AppID;
                                result.Errors.Add(E);
                                return result;
                            }
                        }
                        catch (Exception Err)
                        {
                            // An exception during the insert or update gives Err129 with text
                            // naming the add or update step. The read-back below does not run.
                            result.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err129";
                            E.ErrorMSG = Err.Message + " Invalid when Add or update App Dental Chart Control";
                            result.Errors.Add(E);
                            return result;
                        }
                        //get Numbering System data
                        if (result.Result)
                        {
                            try
                            {
                                // Looks up the application and the setting row again after the
                                // write, so the response reflects the stored data. If the row is
                                // not found at this point, the method returns Err127 even though
                                // the write step completed.
                                long IDApplication = _Context.proc_ApplicationLoadAll().Where(x => x.ApplicationID == AppID).Select(x => x.ID).FirstOrDefault();

                                if (IDApplication != 0)
                                {
                                    var Data = _Context.proc_AppDentalChartControlLoadAll().Where(x => x.ApplicationID == IDApplication && x.ClinicID == ClinicID).FirstOrDefault();

                                if (Data != null)
                                {
                                    result.NumberingSystem = Data.NumberingSystem;
                                    result.CreatedBy = Data.CreatedBy;
                                    result.ModifiedBy = Data.ModifiedBy;
                                    result.CreationDate = Data.CreattionDate;
                                    result.ModifiedDate = Data.ModifiedDate;
                                }
                                else
                                {
                                    result.Result = false;
                                    Error E2 = new Error();
                                    E2.ErrorCode = "Err127";
                                    E2.ErrorMSG = " Not have Numbering System setting for this Application yet ";
                                    result.Errors.Add(E2);
                                    return result;
                                }
                                }
                                else
                                {
                                    result.Result = false;
                                    Error E = new Error();
                                    E.ErrorCode = "Err128";
                                    E.ErrorMSG = " Invalid when try to get Application ID From AppID : " + AppID;
                                    result.Errors.Add(E);
                                    return result;
                                }
                            }
                            catch (Exception Err)
                            {
                                // An exception during the read-back also gives Err129, but its
                                // text names the fill step rather than the write.
                                result.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err129";
                                E.ErrorMSG = Err.Message + " Invalid when fill  App Dental Chart Control";
                                result.Errors.Add(E);
                                return result;
                            }
                        }
                        // Reached only after the write and the read-back have both completed.
                        result.Result = true;
                    }
                }
            }
            }
            catch (Exception err)
            {
                // Any exception not caught above, including one from the header step, is reported
                // as Err10 with its message. The method then returns the accumulated response.
                result.Result = false;
                Error E = new Error();
                E.ErrorCode = "Err10";
                E.ErrorMSG = err.Message;
                result.Errors.Add(E);
            }
            return result;

        }
        #endregion


    }
}
