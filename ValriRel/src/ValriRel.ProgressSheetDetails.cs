/*
 * Serves progress-sheet data for one patient as web operations whose inputs all arrive as HTTP
 * request headers. Each operation runs ValidateHeader, then ValidatePatient, then parses its
 * optional headers, and queries the database only while Result is still true. Failures are
 * collected as coded Error entries, and any exception becomes Err10.
 * GetProgressSheetReservationDate lists reservation dates with IDs encrypted by the shared key
 * field. The other operations decrypt a ReservationID header with that same key, so an ID returned
 * by the first call can be passed back to narrow the tooth, drug, tooth-side and radiology
 * lookups.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.ServiceModel.Security;
using System.Collections.Generic;
using MyGeneration.dOOdads;

using WebDAL;
using System.Data.SqlClient;
using FenroDor;

using WebDAL.Model;




namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Returns the patient's reservation dates grouped by year. The dates come from completed
        /// reservations, from reservations with X-ray files and from reservations with active lab
        /// orders, optionally bounded by the FromDate and ToDate headers.
        /// </summary>
        public GetProgressSheetReservationDate GetProgressSheetReservationDate()
        {
            GetProgressSheetReservationDate output = new GetProgressSheetReservationDate();
            // Result starts true and is switched off by any failed check; each later stage tests
            // it to decide whether to go on.
            output.Result = true;
            output.Errors = new List<Error>();
           

            try
            {

                // Every parameter of this call is read from the request headers of the current WCF
                // web operation, not from the URL or body.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;


                #region Validate
                // Errors is replaced by the validator's list and later parse errors are added to
                // that same list, so one response can carry validation and input errors together.
                HearderVaidatorOutput validationHeaderOutput = ValidateHeader(headers);
                output.Errors = validationHeaderOutput.errors;
                output.Result = validationHeaderOutput.result;

                // When the header check fails, Data is never assigned and the response returns
                // with only the validator's errors.
                if (output.Result)
                {
                    // Patient validation runs only after the header passed. It supplies userID,
                    // the patient key used in every query below, and again replaces Errors and
                    // Result.
                    HearderVaidatorOutput validationPatientOutput = ValidatePatient(headers);
                    output.Errors = validationPatientOutput.errors;
                    output.Result = validationPatientOutput.result;
                    // Data is created before the patient check, so a failed patient validation
                    // still returns an empty list rather than no list.
                    output.Data = new List<ProgressSheetReservationDate>();

                    if (output.Result)
                    {
                        #region Patient Loaded OK
                        var DBPatentID = validationPatientOutput.userID;

                      

                        #region From Date and To Date
                        // DateTime.Now only fills the out variable. The bound is used only when
                        // hasFromDate is true, so an absent header means no lower limit.
                        DateTime fromDate = DateTime.Now;
                        bool hasFromDate = false;
                        if (!string.IsNullOrEmpty(headers["FromDate"]))
                        {
                            // DateTime.TryParse follows the server's current culture. A header
                            // that fails to parse sets Result false, but the remaining headers are
                            // still checked so that all input errors are reported together.
                            hasFromDate = DateTime.TryParse(headers["FromDate"], out fromDate);

                            if (!hasFromDate)
                            {
                                output.Result = false;
                                Error myError = new Error();
                                myError.ErrorCode = "Err23";
                                myError.ErrorMSG = "Invalid From Date.";
                                output.Errors.Add(myError);
                            }

                        }



                        DateTime toDate = DateTime.Now;
                        bool hasToDate = false;
                        if (!string.IsNullOrEmpty(headers["ToDate"]))
                        {
                            // Same rules as FromDate: an absent ToDate leaves the range open at
                            // the top, and an unparsable one adds Err36.
                            hasToDate = DateTime.TryParse(headers["ToDate"], out toDate);

                            if (!hasToDate)
                            {
                                output.Result = false;
                                Error myError = new Error();
                                myError.ErrorCode = "Err36";
                                myError.ErrorMSG = "Invalid To Date.";
                                output.Errors.Add(myError);
                            }
                        }

                        // The order check applies only when both bounds parsed. A FromDate later
                        // than ToDate yields Err24, while equal dates pass.
                        if (hasFromDate && hasToDate && fromDate > toDate)
                        {
                            output.Result = false;
                            Error myError = new Error();
                            myError.ErrorCode = "Err24";
                            myError.ErrorMSG = "From Date Should be less than to date.";
                            output.Errors.Add(myError);
                        }
                        #endregion

                        #region ToothNum
                        int ToothNum = 0;
                        // An empty ToothNum header leaves it 0; a non-integer value fails the
                        // whole request with Err37 before any query runs.
                        if (!string.IsNullOrEmpty( headers["ToothNum"]))
                        {
                            if (!Int32.TryParse(headers["ToothNum"], out ToothNum))
                            {
                                output.Result = false;
                                Error myError = new Error();
                                myError.ErrorCode = "Err37";
                                myError.ErrorMSG = "Invalid Tooth Number.";
                                output.Errors.Add(myError);
                            }
                        }
                        #endregion

                        #region Check 
                        // Database work starts only if every header check above succeeded.
                        if (output.Result)
                        {
                            var applicationID = validationHeaderOutput.applicationID;
                            // Reservations are scoped to the clinic resolved from the validated
                            // application ID, so the patient's reservations at other clinics are
                            // excluded.
                            var ClinicID = WebDAL.Common.GetClinicIDFromAppID(applicationID);

                            // ReservationsIDS accumulates every matching reservation ID, completed
                            // or not, as a comma list of quoted values. For example, IDs 5 and 12
                            // give '5','12'. The list drives both the X-ray IN filter and the
                            // lab-order match.
                            string ReservationsIDS = "";
                         


                            // listLoaded holds the reservation IDs already added to Data. Each
                            // reservation therefore appears once, even if it is completed, has
                            // X-rays and has lab orders.
                            List<long> listLoaded = new List<long>();
                            #region Reservation
                            FenroDor.ClinicBranchReservation cmrReservation = new FenroDor.ClinicBranchReservation();
                            // The clinic and patient conditions are ANDed; a date condition is
                            // added below only for the bounds that were supplied.
                            cmrReservation.Where.ClinicID.Value = ClinicID;
                            cmrReservation.Where.ClinicID.Conjuction = WhereParameter.Conj.And;
                            cmrReservation.Where.UserID.Value = DBPatentID;
                            cmrReservation.Where.UserID.Conjuction = WhereParameter.Conj.And;

                            if (hasFromDate && hasToDate)
                            {
                                // With both bounds the query uses BETWEEN on the date parts, so
                                // any time component of the parsed header values is dropped.
                                cmrReservation.Where.ReservationDate.BetweenBeginValue = fromDate.Date;
                                cmrReservation.Where.ReservationDate.BetweenEndValue = toDate.Date;
                                cmrReservation.Where.ReservationDate.Operator = WhereParameter.Operand.Between;
                            }
                            else if (hasFromDate)
                            {
                                // With only FromDate, reservations on or after that day are
                                // loaded; with only ToDate, those on or before it.
                                cmrReservation.Where.ReservationDate.Value = fromDate.Date;
                                cmrReservation.Where.ReservationDate.Operator = WhereParameter.Operand.GreaterThanOrEqual;

                            }
                            else if (hasToDate)
                            {
                                cmrReservation.Where.ReservationDate.Value = toDate.Date;
                                cmrReservation.Where.ReservationDate.Operator = WhereParameter.Operand.LessThanOrEqual;
                            }

                            // Distinct rows sorted by ReservationDate ascending, so completed
                            // reservations enter Data in date order.
                            cmrReservation.Query.Distinct = true;
                            cmrReservation.Query.AddOrderBy("ReservationDate", WhereParameter.Dir.ASC);
                            cmrReservation.Query.Load();
                            // The do-while reads the current row before MoveNext advances. The
                            // count check keeps it from reading an empty view.
                            if (cmrReservation.DefaultView != null && cmrReservation.DefaultView.Count > 0)
                            {
                                do
                                {
                                    #region Add Reservation Reservations to String
                                    // The first ID is written without a leading comma and every
                                    // later one is prefixed with it.
                                    if (ReservationsIDS == "")
                                    {
                                        ReservationsIDS = "'" + cmrReservation.ID.ToString() + "'";
                                    }
                                    else
                                    {
                                        ReservationsIDS = ReservationsIDS + ",'" + cmrReservation.ID.ToString() + "'";
                                    }
                                    #endregion

                                    #region if compleated Add To Output
                                    // Only completed reservations are listed here. Incomplete ones
                                    // still sit in ReservationsIDS and can be listed through their
                                    // X-rays or lab orders below.
                                    if (cmrReservation.Completed)
                                    {

                                        ProgressSheetReservationDate myReservationDate = new ProgressSheetReservationDate();
                                        // The ID is recorded as soon as the entry is built, so the
                                        // X-ray and lab-order passes skip this reservation.
                                        listLoaded.Add(cmrReservation.ID);
                                        myReservationDate.ReservationDate = cmrReservation.ReservationDate;
                                        // The ID is sent out encrypted with the key field; the
                                        // other operations decrypt their ReservationID header with
                                        // the same key.
                                        myReservationDate.ReservationID = Encrypt_Decrypt.Encrypt(cmrReservation.s_ID, key);
                                        myReservationDate.Note = cmrReservation.Note;
                                        output.Data.Add(myReservationDate);

                                    }
                                    #endregion

                                }
                                while (cmrReservation.MoveNext());

                            }
                            #endregion

                            #region Rays
                            // X-ray user files are matched with an IN condition over the quoted ID
                            // list built above.
                            ClinicBranchReservatinXrayUserFiles cmrRays = new ClinicBranchReservatinXrayUserFiles();
                            cmrRays.Where.ClinicBranchReservationID.Value = ReservationsIDS;
                            cmrRays.Where.ClinicBranchReservationID.Operator = WhereParameter.Operand.In;

                           
                            // When no reservation matched, ReservationsIDS is empty and the &&
                            // skips Load, so no IN query runs with an empty list.
                            if (ReservationsIDS != "" && cmrRays.Query.Load())
                            {
                                if (cmrRays.DefaultView != null && cmrRays.DefaultView.Count > 0)
                                {
                                    do
                                    {
                                        // Reservations already listed are skipped. A reservation
                                        // with several X-ray files is added only on its first
                                        // file.
                                        if (!listLoaded.Contains(cmrRays.ClinicBranchReservationID))
                                        {
                                            ProgressSheetReservationDate myReservationDate = new ProgressSheetReservationDate();
                                            listLoaded.Add(cmrRays.ClinicBranchReservationID);
                                            // This row is an X-ray file record, so the date and
                                            // note are looked up by its reservation ID through
                                            // WebDAL.Common helpers.
                                            myReservationDate.ReservationDate = WebDAL.Common.GetReservationDate(cmrRays.ClinicBranchReservationID);
                                            myReservationDate.ReservationID = Encrypt_Decrypt.Encrypt(cmrRays.s_ClinicBranchReservationID, key);
                                            myReservationDate.Note = WebDAL.Common.GetReservationNote(cmrRays.ClinicBranchReservationID);
                                            output.Data.Add(myReservationDate);
                                        }
                                    }
                                    while (cmrRays.MoveNext());
                                }
                            }



                            #endregion

                            #region LabOrders
                            // Takes the rows of proc_ClinicDentalLabOrderLoadAll and keeps the
                            // active ones of this patient whose reservation ID appears in
                            // ReservationsIDS. Quoting each ID stops partial matches: ID 1,
                            // searched as '1', is not found in '5','12'.
                            var labOrdersReservationIDs = _Context.proc_ClinicDentalLabOrderLoadAll().Where(x => x.Active == true && x.PatientUserID == DBPatentID && ReservationsIDS.Contains("'" + x.ReservationID.ToString() + "'")).Select(x => x.ReservationID).ToList();

                            if (labOrdersReservationIDs.Count() > 0)
                            {
                                foreach (var childItem in labOrdersReservationIDs)
                                {
                                    // Again skipped when already listed. Data ends up ordered as
                                    // completed reservations, then X-ray-only ones, then
                                    // lab-order-only ones.
                                    if (!listLoaded.Contains(childItem))
                                    {
                                        ProgressSheetReservationDate myReservationDate = new ProgressSheetReservationDate();
                                        listLoaded.Add(childItem);
                                        myReservationDate.ReservationDate = WebDAL.Common.GetReservationDate(childItem);
                                        // childItem is the raw numeric ID, so it is turned into
                                        // text before encryption, just as the string s_ID is used
                                        // for completed reservations.
                                        myReservationDate.ReservationID = Encrypt_Decrypt.Encrypt(childItem.ToString(), key);
                                        myReservationDate.Note = WebDAL.Common.GetReservationNote(childItem);
                                        output.Data.Add(myReservationDate);
                                    }
                                }
                            }








                            #endregion

                            // The merged entries are regrouped by year into DataList, while Data
                            // keeps the flat list as well.
                            List<ProgressSheetReservationDatePerYear> finalOuptuList = new List<ProgressSheetReservationDatePerYear>();
                            if (output.Data != null)
                            {
                                var queryResult = output.Data.AsQueryable();
                                // The supplied date bounds are applied again in memory to the
                                // merged list, compared against the date parts of the parsed
                                // headers.
                                if (hasFromDate && hasToDate)
                                {
                                    queryResult = queryResult.Where(x => x.ReservationDate >= fromDate.Date && x.ReservationDate <= toDate.Date);
                                }
                                else if (hasFromDate)
                                {
                                    queryResult = queryResult.Where(x => x.ReservationDate >= fromDate.Date);
                                }
                                else if (hasToDate)
                                {
                                    queryResult = queryResult.Where(x => x.ReservationDate <= toDate.Date);
                                }

                                // Groups by calendar year in ascending order, and within a year
                                // entries keep their order from Data. For example, one entry in an
                                // earlier year and two in a later year give two groups, holding
                                // one and two entries.
                                foreach (var item in queryResult.GroupBy(x => x.ReservationDate.Year).OrderBy(x=>x.Key).ToList())
                                {
                                    ProgressSheetReservationDatePerYear finalOuptu = new ProgressSheetReservationDatePerYear();
                                    List<ProgressSheetReservationDate> myList = new List<ProgressSheetReservationDate>();
                                    // The year is sent as the text form of the integer group key.
                                    finalOuptu.Year = item.Key.ToString();

                                    if (item != null)
                                    {
                                        foreach (var mitem in item)
                                        {
                                            // Each entry is copied into a new object with the same
                                            // three fields instead of reusing the object held in
                                            // Data.
                                            myList.Add(new ProgressSheetReservationDate() { ReservationDate = mitem.ReservationDate, Note = mitem.Note, ReservationID = mitem.ReservationID });
                                        }


                                    }
                                    finalOuptu.ProgressSheetReservationDateList = myList;
                                    finalOuptuList.Add(finalOuptu);
                                }

                            }

                            // DataList is set only when every check passed; otherwise it keeps
                            // whatever the response type starts with.
                            output.DataList = finalOuptuList;
                        }


                        #endregion
                       

                        #endregion

                    }






                }
                #endregion

                return output;

            }
            catch (Exception ex)
            {
                // Data may already hold entries added before the failure.
                output.Result = false;
                Error myError = new Error();
                myError.ErrorCode = "Err10";
                // Err10 carries the inner exception's message when there is one, otherwise the
                // exception's own message.
                myError.ErrorMSG = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                output.Errors.Add(myError);
                return output;
            }
        }

        /// <summary>
        /// Lists the distinct tooth numbers recorded for the patient, optionally limited to one
        /// reservation, each with its Universal, Palmer and pediatric notation.
        /// </summary>
        public GetProgressSheetToothNum GetProgressSheetToothNum()
        {
            GetProgressSheetToothNum output = new GetProgressSheetToothNum();
            output.Result = true;
            output.Errors = new List<Error>();
            try
            {

                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                #region Validate
                HearderVaidatorOutput validationHeaderOutput = ValidateHeader(headers);
                // Errors and Result come from ValidateHeader; when it fails, Data stays unassigned
                // and the response returns at once.
                output.Errors = validationHeaderOutput.errors;
                output.Result = validationHeaderOutput.result;
                if (output.Result)
                {
                    HearderVaidatorOutput validationPatientOutput = ValidatePatient(headers);
                    output.Errors = validationPatientOutput.errors;
                    output.Result = validationPatientOutput.result;
                    output.Data = new List<ToothNumber>();

                    if (output.Result)
                    {
                        #region Patient Loaded OK
                       

                        #region ReservationID
                        long reservationID = 0;
                        // ReservationID is optional. When present it must decrypt with the key
                        // field to a long, or Err35 is added. When absent it stays 0 and no
                        // reservation filter is applied.
                        if (!string.IsNullOrEmpty(headers["ReservationID"]))
                        {
                            if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ReservationID"], key), out reservationID))
                            {
                                output.Result = false;
                                Error myError = new Error();
                                myError.ErrorCode = "Err35";
                                myError.ErrorMSG = "Invalid Reservation ID.";
                                output.Errors.Add(myError);
                            }
                        }
                        #endregion


                        // Lookups run only if the optional ReservationID header decoded cleanly.
                        if (output.Result)
                        {
                           
                            #region Reservation
                            var applicationID = validationHeaderOutput.applicationID;
                            var ClinicID = WebDAL.Common.GetClinicIDFromAppID(applicationID);

                            // Collects the IDs of every reservation of the clinic resolved from
                            // the application ID.
                            var allReservations = _Context.proc_ClinicBranchReservationLoadAll().Where(x => x.ClinicID == ClinicID).Select(x => x.ID).ToList();

                            string ReservationsIDS = "";

                            // Builds the same quoted, comma-separated ID list as
                            // GetProgressSheetReservationDate, here over all reservations of the
                            // clinic, with no patient or date condition.
                            FenroDor.ClinicBranchReservation cmrReservation = new FenroDor.ClinicBranchReservation();
                            cmrReservation.Where.ClinicID.Value = ClinicID;
                            cmrReservation.Query.Load();
                            if (cmrReservation.DefaultView != null && cmrReservation.DefaultView.Count > 0)
                            {
                                do
                                {
                                    #region Add Reservation Reservations to String
                                    if (ReservationsIDS == "")
                                    {
                                        ReservationsIDS = "'" + cmrReservation.ID.ToString() + "'";
                                    }
                                    else
                                    {
                                        ReservationsIDS = ReservationsIDS + ",'" + cmrReservation.ID.ToString() + "'";
                                    }
                                    #endregion
                                }
                                while (cmrReservation.MoveNext());

                            }

                            #endregion

                            FenroDor.V_ReservationWithTooth cmr = new FenroDor.V_ReservationWithTooth();
                            var UserID = validationPatientOutput.userID;


                            // The tooth query is filtered by the patient's user ID and, when a
                            // positive reservation ID was decrypted, also by that reservation.
                            cmr.Where.UserID.Value = UserID;

                            if (reservationID > 0)
                            {
                                cmr.Where.ClinicBranchReservationID.Value = reservationID;
                            }
                            
                            // Distinct over the single result column ToothNum, sorted ascending,
                            // so each tooth appears once even when several reservation rows
                            // mention it.
                            cmr.Query.Distinct = true;
                            cmr.Query.AddOrderBy("ToothNum", WhereParameter.Dir.ASC);
                            cmr.Query.AddResultColumn("ToothNum");

                            // Rows are read only when Load reports success and the view is
                            // non-empty.
                            if (cmr.Query.Load())
                            {
                                if (cmr.DefaultView != null && cmr.DefaultView.Count > 0)
                                {
                                    do
                                    {
                                        ToothNumber myToothNumber = new ToothNumber();

                                        // The stored number is the Universal value; the Palmer and
                                        // pediatric forms are derived from it through
                                        // WebDAL.Common.
                                        myToothNumber.Universal = cmr.ToothNum;
                                        myToothNumber.Palmer = WebDAL.Common.GetToothPalmer(cmr.ToothNum);
                                        myToothNumber.Pediatric= WebDAL.Common.GetToothPediatric(cmr.ToothNum);
                                        // One ToothNumber is appended per distinct tooth, in
                                        // ascending number order.
                                        output.Data.Add(myToothNumber);
                                    }
                                    while (cmr.MoveNext());
                                }
                            }



                           


                        }
                        #endregion
                    }






                }
                #endregion
                return output;
            }
            catch (Exception ex)
            {
                output.Result = false;
                Error myError = new Error();
                myError.ErrorCode = "Err10";
                // Unlike GetProgressSheetReservationDate, only the outer exception message is
                // returned here.
                myError.ErrorMSG = ex.Message;
                output.Errors.Add(myError);
                return output;
            }
        }
        /// <summary>
        /// Lists the prescribed medicines for the patient: for one reservation when the
        /// ReservationID header is given, otherwise across all of the patient's reservations in the
        /// view.
        /// </summary>
        public GetProgressSheetReservationDrugs GetProgressSheetReservationDrugs()
        {
            GetProgressSheetReservationDrugs output = new GetProgressSheetReservationDrugs();
            output.Result = true;
            output.Errors = new List<Error>();
            try
            {

                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                #region Validate
                HearderVaidatorOutput validationHeaderOutput = ValidateHeader(headers);
                output.Errors = validationHeaderOutput.errors;
                output.Result = validationHeaderOutput.result;
                if (output.Result)
                {
                    HearderVaidatorOutput validationPatientOutput = ValidatePatient(headers);
                    output.Errors = validationPatientOutput.errors;
                    output.Result = validationPatientOutput.result;
                    output.Data = new List<ReservationPrescriptionMedicen>();

                    if (output.Result)
                    {
                        #region Patient Loaded OK


                        #region ReservationID
                        long reservationID = 0;
                        if (!string.IsNullOrEmpty(headers["ReservationID"]))
                        {
                            // An absent header leaves 0 and no reservation filter; a value that
                            // does not decrypt to a number gives Err35.
                            if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ReservationID"], key), out reservationID))
                            {
                                output.Result = false;
                                Error myError = new Error();
                                myError.ErrorCode = "Err35";
                                myError.ErrorMSG = "Invalid Reservation ID.";
                                output.Errors.Add(myError);
                            }
                        }
                        #endregion


                      

                        if (output.Result)
                        {
                            FenroDor.V_ClinicBranchReservationPrescriptionMedicine cmr = new FenroDor.V_ClinicBranchReservationPrescriptionMedicine();
                            var UserID = validationPatientOutput.userID;


                            cmr.Where.UserID.Value = UserID;

                            if (reservationID > 0)
                            {
                                cmr.Where.ClinicBranchReservationID.Value = reservationID;
                            }
                            // Distinct removes identical view rows. No ordering is set, so
                            // medicines come back in the order the database returns them.
                            cmr.Query.Distinct = true;

                            if (cmr.Query.Load())
                            {
                                if (cmr.DefaultView != null && cmr.DefaultView.Count > 0)
                                {
                                    do
                                    {
                                        ReservationPrescriptionMedicen myReservationPrescriptionMedicen = new ReservationPrescriptionMedicen();

                                        myReservationPrescriptionMedicen.Dose = cmr.Dose;
                                        myReservationPrescriptionMedicen.MedicineConcentration= cmr.MedicineConcentration;
                                        myReservationPrescriptionMedicen.Name = cmr.Name;
                                        myReservationPrescriptionMedicen.Note = cmr.Note;

                                        // NumOfDay is copied only when the column's string form is
                                        // non-empty. A row with no day count therefore leaves the
                                        // property at its default instead of being read through
                                        // the typed accessor.
                                        if (cmr.s_NumOfDay != "")
                                        {
                                            myReservationPrescriptionMedicen.NumOfDay = cmr.NumOfDay;
                                        }

                                        myReservationPrescriptionMedicen.Time = cmr.Time;
                                     
                                        output.Data.Add(myReservationPrescriptionMedicen);
                                    }
                                    while (cmr.MoveNext());
                                }
                            }
                        }
                        #endregion
                    }






                }
                #endregion
                return output;
            }
            catch (Exception ex)
            {
                output.Result = false;
                Error myError = new Error();
                myError.ErrorCode = "Err10";
                myError.ErrorMSG = ex.Message;
                output.Errors.Add(myError);
                return output;
            }
        }
        /// <summary>
        /// Returns the diagnoses and treatments recorded per tooth side for the patient, optionally
        /// narrowed by reservation and tooth number, taken from two separate views.
        /// </summary>
        public GetProgressSheetToothSide GetProgressSheetToothSide()
        {
            GetProgressSheetToothSide output = new GetProgressSheetToothSide();
            output.Result = true;
            output.Errors = new List<Error>();
            try
            {

                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                #region Validate
                HearderVaidatorOutput validationHeaderOutput = ValidateHeader(headers);
                output.Errors = validationHeaderOutput.errors;
                output.Result = validationHeaderOutput.result;
                if (output.Result)
                {
                    HearderVaidatorOutput validationPatientOutput = ValidatePatient(headers);
                    output.Errors = validationPatientOutput.errors;
                    output.Result = validationPatientOutput.result;
                    // Data is a single object, and its Diagnosis and Treatments lists are created
                    // only when their own query returns rows.
                    output.Data = new ProgressSheetToothSide();
                   

                    if (output.Result)
                    {
                        #region Patient Loaded OK

                        #region ReservationID
                        long reservationID = 0;
                        // Err35 is added when the header is present but does not decrypt to a
                        // number.
                        if (!string.IsNullOrEmpty(headers["ReservationID"]))
                        {
                            if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ReservationID"], key), out reservationID))
                            {
                                output.Result = false;
                                Error myError = new Error();
                                myError.ErrorCode = "Err35";
                                myError.ErrorMSG = "Invalid Reservation ID.";
                                output.Errors.Add(myError);
                            }
                        }
                        #endregion

                        #region ToothNum
                        int ToothNum = 0;
                        if (!string.IsNullOrEmpty(headers["ToothNum"]))
                        {
                            // A ToothNum of 0, whether absent or sent as 0, means no tooth filter;
                            // a non-integer value gives Err37.
                            if (!Int32.TryParse(headers["ToothNum"], out ToothNum))
                            {
                                output.Result = false;
                                Error myError = new Error();
                                myError.ErrorCode = "Err37";
                                myError.ErrorMSG = "Invalid Tooth Number.";
                                output.Errors.Add(myError);
                            }
                        }
                        #endregion

                        if (output.Result)
                        {

                            FenroDor.V_ClinicBranchReservationDiagonstic cmr = new FenroDor.V_ClinicBranchReservationDiagonstic();
                            var UserID = validationPatientOutput.userID;


                            // The filters combine user, reservation when positive and tooth when
                            // positive, and rows are sorted by ToothSide ascending.
                            cmr.Where.UserID.Value = UserID;

                            if (reservationID > 0)
                            {
                                cmr.Where.ClinicBranchReservationID.Value = reservationID;
                            }
                            if (ToothNum > 0)
                            {
                                cmr.Where.ToothNum.Value = ToothNum;
                            }
                            cmr.Query.Distinct = true;
                            cmr.Query.AddOrderBy("ToothSide", WhereParameter.Dir.ASC);


                            if (cmr.Query.Load())
                            {
                                if (cmr.DefaultView != null && cmr.DefaultView.Count > 0)
                                {
                                    // The list is created only at the first row, so with no
                                    // diagnoses Diagnosis keeps the state the new
                                    // ProgressSheetToothSide gave it.
                                    output.Data.Diagnosis = new List<ProgressSheetToothSideDiagnos>();
                                    do
                                    {
                                        ProgressSheetToothSideDiagnos ProgressSheetToothSideDiagnos = new ProgressSheetToothSideDiagnos();


                                        // An empty Closed column is reported as closed; only a
                                        // stored value is read through the typed accessor.
                                        if (cmr.s_Closed != "")
                                        {
                                            ProgressSheetToothSideDiagnos.Closed = cmr.Closed;
                                        }
                                        else
                                        {
                                            ProgressSheetToothSideDiagnos.Closed = true;
                                        }
                                        ProgressSheetToothSideDiagnos.Name = cmr.DiagnosticName;
                                        ProgressSheetToothSideDiagnos.ToothSide = cmr.ToothSide;
                                        output.Data.Diagnosis.Add(ProgressSheetToothSideDiagnos);
                                    }
                                    while (cmr.MoveNext());
                                }
                            }


                            // Treatments are queried with the same filters, independently of
                            // whether any diagnoses were found. They are mapped into the same
                            // ProgressSheetToothSideDiagnos type, with TreatmentName as Name.
                            FenroDor.V_ClinicBranchReservationTreatment cmrTreatment= new FenroDor.V_ClinicBranchReservationTreatment();


                            cmrTreatment.Where.UserID.Value = UserID;

                            if (reservationID > 0)
                            {
                                cmrTreatment.Where.ClinicBranchReservationID.Value = reservationID;
                            }
                            if (ToothNum > 0)
                            {
                                cmrTreatment.Where.ToothNum.Value = ToothNum;
                            }
                            cmrTreatment.Query.Distinct = true;
                            cmrTreatment.Query.AddOrderBy("ToothSide", WhereParameter.Dir.ASC);


                            if (cmrTreatment.Query.Load())
                            {
                                if (cmrTreatment.DefaultView != null && cmrTreatment.DefaultView.Count > 0)
                                {
                                    output.Data.Treatments = new List<ProgressSheetToothSideDiagnos>();
                                    do
                                    {
                                        ProgressSheetToothSideDiagnos ProgressSheetToothSideDiagnos = new ProgressSheetToothSideDiagnos();


                                        if (cmrTreatment.s_Closed != "")
                                        {
                                            ProgressSheetToothSideDiagnos.Closed = cmrTreatment.Closed;
                                        }
                                        else
                                        {
                                            ProgressSheetToothSideDiagnos.Closed = true;
                                        }
                                        ProgressSheetToothSideDiagnos.Name = cmrTreatment.TreatmentName;
                                        ProgressSheetToothSideDiagnos.ToothSide = cmrTreatment.ToothSide;
                                        output.Data.Treatments.Add(ProgressSheetToothSideDiagnos);
                                    }
                                    while (cmrTreatment.MoveNext());
                                }
                            }
                        }
                        #endregion
                    }






                }
                #endregion
                return output;
            }
            catch (Exception ex)
            {
                output.Result = false;
                Error myError = new Error();
                myError.ErrorCode = "Err10";
                myError.ErrorMSG = ex.Message;
                output.Errors.Add(myError);
                return output;
            }
        }

        /// <summary>
        /// Returns the active radiology entries of one reservation, after confirming that the
        /// reservation belongs to the validated patient at the caller's clinic.
        /// </summary>
        public GetProgressSheetReservationRadiology GetProgressSheetReservationRadiology()
        {
            GetProgressSheetReservationRadiology output = new GetProgressSheetReservationRadiology();
            output.Result = true;
            output.Errors = new List<Error>();
          
            try
            {

                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;


                #region Validate
                HearderVaidatorOutput validationHeaderOutput = ValidateHeader(headers);
                output.Errors = validationHeaderOutput.errors;
                output.Result = validationHeaderOutput.result;

                if (output.Result)
                {
                    HearderVaidatorOutput validationPatientOutput = ValidatePatient(headers);
                    output.Errors = validationPatientOutput.errors;
                    output.Result = validationPatientOutput.result;
                    output.Data = new List<ReservationRadiology>();
                   

                    if (output.Result)
                    {
                        #region Patient Loaded OK
                        #region ReservationID
                        // Without the header ReservationID stays 0, and the ownership check below
                        // can then match only a reservation whose ID is 0.
                        long ReservationID = 0;
                        if (!string.IsNullOrEmpty(headers["ReservationID"]))
                        {
                            if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ReservationID"], key), out ReservationID))
                            {
                                output.Result = false;
                                Error myError = new Error();
                                myError.ErrorCode = "Err35";
                                myError.ErrorMSG = "Invalid Reservation ID.";
                                output.Errors.Add(myError);
                            }
                        }
                        #endregion
                        if (output.Result)
                        {
                            var applicationID = validationHeaderOutput.applicationID;
                            // ClinicID is resolved from the application ID returned by the header
                            // check.
                            var ClinicID = WebDAL.Common.GetClinicIDFromAppID(applicationID);
                            var UserID = validationPatientOutput.userID;

                            bool isPatientReservation = false;
                            // Loads every reservation of this patient at this clinic to test
                            // whether ReservationID is one of them.
                            FenroDor.ClinicBranchReservation cmrReservation = new FenroDor.ClinicBranchReservation();
                            cmrReservation.Where.ClinicID.Value = ClinicID;
                            cmrReservation.Where.ClinicID.Conjuction = WhereParameter.Conj.And;
                            cmrReservation.Where.UserID.Value = UserID;
                            cmrReservation.Where.UserID.Conjuction = WhereParameter.Conj.And;
                            cmrReservation.Query.Load();
                            if (cmrReservation.DefaultView != null && cmrReservation.DefaultView.Count > 0)
                            {
                                do
                                {
                                    // The scan stops at the first matching ID; if none matches,
                                    // isPatientReservation stays false.
                                    if (cmrReservation.ID == ReservationID)
                                    {
                                        isPatientReservation = true;
                                        break;
                                    }
                                }
                                while (cmrReservation.MoveNext());
                            }

                            // A reservation that is not the patient's yields an empty list rather
                            // than an error, so Result stays true with no data.
                            var models = isPatientReservation
                                ? _Context.V_ClinicBranchReservationRadiology.Where(x => x.Active == true && x.ClinicBranchReservationID == ReservationID).ToList()
                                : new List<V_ClinicBranchReservationRadiology>();

                            if (models.Count() > 0)
                            {
                                foreach (var item in models)
                                {
                                    ReservationRadiology myReservationRadiology = new ReservationRadiology();

                                    // Each active view row maps to one ReservationRadiology
                                    // carrying its radiology ID, name and group fields.
                                    myReservationRadiology.ClinicBranchRadiologyID = item.ClinicBranchRadiologyID;
                                    myReservationRadiology.Name = item.RadiologyName;
                                    // A missing radiology group ID is sent as 0.
                                    myReservationRadiology.RadiologyGroupID = item.RadiologyGroupID.HasValue ? item.RadiologyGroupID.Value : 0;
                                    myReservationRadiology.RadiologyGroupName = item.RadiologyGroupName;
                                    output.Data.Add(myReservationRadiology);




                                }
                            }
                        }
                       







                        #endregion






                    }
                }
                #endregion

                return output;

            }
            catch (Exception ex)
            {
                output.Result = false;
                Error myError = new Error();
                myError.ErrorCode = "Err10";
                // As in the other operations, any exception gives Err10 with the outer exception's
                // message, and any entries already added stay in Data.
                myError.ErrorMSG = ex.Message;
                output.Errors.Add(myError);
                return output;
            }
        }



     




    }
}
