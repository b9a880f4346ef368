/*
 * Reads and writes a patient's dental chart control record and lists the treatments priced for a
 * clinic branch. All three operations follow the same path. The request headers go through
 * ValidateHeader, and IDs are decrypted with the shared key and parsed. Each failed check adds an
 * Error while R.Result carries overall success, and the clinic, patient and data context _Context
 * are touched only after every check passes. AddPatientDentalChartControl inserts or updates the
 * chart control and its permanent-tooth row, then reads them back with the same fill steps
 * GetPatientDentalChartControl uses. Exceptions not caught by an inner block become an Err10 entry
 * instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {

        /// <summary>
        /// Returns the stored adult or pediatric selection, audit names, clinic names and dates for
        /// the patient whose encrypted ID arrives in Request.PatientUserID. Pediatric charts also
        /// get their permanent tooth numbers. Every failure is reported through R.Errors with
        /// R.Result false, never thrown.
        /// </summary>
        public PatientDentalChartControlResponse GetPatientDentalChartControl(GetPatientDentalChartControlRequest Request)
        {

            var R = new PatientDentalChartControlResponse();
            R.Result = true;
            // The list is created before the try so the outer catch can still add Err10 if reading
            // or validating the headers throws.
            R.Errors = new List<Error>();
            try
            {
                // WebOperationContext.Current is only set inside a WCF web operation; outside one
                // it is null, and this line throws into the Err10 catch.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput Output = ValidateHeader(headers);
                // This replaces the empty list with the validator's list, so header errors and the
                // input errors added below are returned together in one list.
                R.Errors = Output.errors;
                R.Result = Output.result;

                if (R.Result)
                {
                    //parse and validate input.
                    string application = Output.applicationID;
                    long currentUserID = Output.userID;
                    // Stays 0 when the ID is missing or unparsable; R.Result is then false, so the
                    // 0 never reaches a lookup.
                    long PatientUserID = 0;
                    string PatientUserName = "";
                    // These defaults make an early return carry empty strings and an empty tooth
                    // list instead of nulls.
                    R.PatientUserName = "";

                    R.CreatedBy = "";
                    R.ModifiedBy = "";
                    R.CreatorClinicName = "";
                    R.ModifierClinicName = "";

                    R.PermanentToothNumList = new List<int>();

                    // The ID is decrypted and then parsed. A value that parses as 0 or not at all
                    // gives Err33, and an absent or empty value gives Err32. The checks below
                    // still run, so one response can report several input errors.
                    if (!string.IsNullOrEmpty(Request.PatientUserID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PatientUserID) || PatientUserID == 0)
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err33";
                            E.ErrorMSG = "Invalid Patient ID.";
                            R.Errors.Add(E);
                        }
                    }
                    else
                    {
                        R.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err32";
                        E.ErrorMSG = "Missing Patient ID.";
                        R.Errors.Add(E);
                    }

                    // A zero user ID from the header validator adds Err113 but does not stop the
                    // remaining checks.
                    if (currentUserID != 0)
                    {
                        WebDAL.Common.GetUserName(currentUserID);
                    }
                    else
                    {
                        R.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err113";
                        E.ErrorMSG = "Invalid Current UserID.";
                        R.Errors.Add(E);
                    }

                    // R.Result is the accumulated gate: the patient and chart lookups run only
                    // when the header and every input check succeeded.
                    if (R.Result)
                    {
                        FenroDor.User user = new FenroDor.User();
                        // A patient ID with no matching user returns at once with Err33, the same
                        // code used for an unparsable ID.
                        if (user.LoadByPrimaryKey(PatientUserID))
                        {
                            // An inactive patient stops here with Err34, before any chart data is
                            // read.
                            if (!user.Active)
                            {
                                R.Result = false;
                                var E = new Error();
                                E.ErrorCode = "Err34";
                                E.ErrorMSG = "The patient was not active kindly contact your clinic";
                                R.Errors.Add(E);
                                return R;
                            }
                            // The display name joins first and last name with one space, e.g.
                            // "Sam" and "Lee" give "Sam Lee".
                            PatientUserName = user.FirstName + " " + user.LastName;
                            R.PatientUserName = PatientUserName;
                        }
                        else
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err33";
                            E.ErrorMSG = "Invalid Patient ID.";
                            R.Errors.Add(E);
                            return R;
                        }
                        if (R.Result)
                        {
                            #region Fill Patent Dental Chart Control

                            // This inner try reports chart-read failures as Err132 with the
                            // exception message in front, separate from the outer Err10.
                            try
                            {
                                // The stored procedure returns every chart control row, and the
                                // Where runs in memory on that result. If several rows match the
                                // patient, the first one is used.
                                var PatientDentalChartControl = _Context.proc_PatientDentalChartControlLoadAll().Where(x => x.PatientUserID == PatientUserID).FirstOrDefault();
                                if (PatientDentalChartControl != null)
                                {
                                    // The stored boolean is mapped back to the same two strings
                                    // that AddPatientDentalChartControl accepts.
                                    R.AdultOrPediatricSelection = PatientDentalChartControl.ISAdult ? "Adult" : "Pediatric";
                                    R.PatientUserName = PatientUserName;
                                    R.CreatedBy = PatientDentalChartControl.CreatedBy;
                                    R.ModifiedBy = PatientDentalChartControl.ModifiedBy;
                                    // Only clinic IDs are stored on the row, so both clinic names
                                    // are looked up here.
                                    R.CreatorClinicName = WebDAL.Common.GetClinicName(PatientDentalChartControl.CreatorClinicID);
                                    R.ModifierClinicName = WebDAL.Common.GetClinicName(PatientDentalChartControl.ModifierClinicID);
                                    R.CreationDate = PatientDentalChartControl.CreationDate;
                                    R.ModifiedDate = PatientDentalChartControl.ModifiedDate;
                                }
                                else
                                {
                                    // A patient with no chart yet gets Err133 and an early return,
                                    // with the tooth list left empty.
                                    R.Result = false;
                                    Error E = new Error();
                                    E.ErrorCode = "Err133";
                                    E.ErrorMSG = " Not have Patient Dental Chart Control yet  ";
                                    R.Errors.Add(E);
                                    return R;
                                }
                                // Only pediatric charts read permanent teeth; adult charts keep
                                // the empty list set earlier.
                                if (!PatientDentalChartControl.ISAdult)
                                {
                                    var PatientPerminant = _Context.proc_PatientToothPermanentLoadAll().Where(x => x.PatientID == PatientUserID).FirstOrDefault();
                                    if (PatientPerminant != null)
                                    {
                                        // ToothNumber holds comma-separated integers, e.g.
                                        // "11,12,21" becomes [11, 12, 21]. An empty string splits
                                        // into one empty piece, and int.Parse then throws into the
                                        // Err132 catch, as does any non-numeric piece.
                                        R.PermanentToothNumList = PatientPerminant.ToothNumber.Split(',').Select(int.Parse).ToList();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                R.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err132";
                                E.ErrorMSG = ex.Message + " Invalid when Fill Patient Dental Chart Control";
                                R.Errors.Add(E);
                                return R;
                            }

                            #endregion fill patent dental chart control

                            // This is reached only after a chart was found and filled, because
                            // every failing branch above returns.
                            R.Result = true;
                        }
                    }
                }
                // This also returns when validation failed, with R.Result false and the collected
                // errors.
                return R;
            }
            catch (Exception e)
            {
                // Any exception outside the inner try ends here, and its message is reported under
                // Err10.
                R.Result = false;
                Error E = new Error();
                E.ErrorCode = "Err10";
                E.ErrorMSG = e.Message;
                R.Errors.Add(E);
                return R;
            }
        }

        /// <summary>
        /// Creates the patient's chart control when none exists, or updates an existing one when
        /// CheckIfPatientAdult for it returns false. Pediatric charts also store the permanent
        /// tooth list. The stored state is then read back into the response exactly as
        /// GetPatientDentalChartControl does.
        /// </summary>
        public PatientDentalChartControlResponse AddPatientDentalChartControl(GetPatientDentalChartControlRequest Request)
        {

            var R = new PatientDentalChartControlResponse();
            R.Result = true;
            R.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput Output = ValidateHeader(headers);
                R.Errors = Output.errors;
                R.Result = Output.result;

                if (R.Result)
                {
                    //parse and validate input.
                    string application = Output.applicationID;
                    long currentUserID = Output.userID;
                    string currentUserName = "";
                    // ClinicID is recorded as the creating or modifying clinic of the chart
                    // control.
                    long ClinicID = 0;
                    long PatientUserID = 0;
                    string AdultOrPediatricSelection = "";
                    string PatientUserName = "";
                    R.PatientUserName = "";

                    R.CreatedBy = "";
                    R.ModifiedBy = "";
                    R.CreatorClinicName = "";
                    R.ModifierClinicName = "";

                    R.PermanentToothNumList = new List<int>();

                    // A missing ClinicID and one that parses as 0 or not at all both give Err21.
                    if (!string.IsNullOrEmpty(Request.ClinicID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out ClinicID) || ClinicID == 0)
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err21";
                            E.ErrorMSG = "Invalid ClinicID.";
                            R.Errors.Add(E);
                        }
                    }
                    else
                    {
                        R.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err21";
                        E.ErrorMSG = "Invalid ClinicID.";
                        R.Errors.Add(E);
                    }

                    if (!string.IsNullOrEmpty(Request.PatientUserID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out PatientUserID) || PatientUserID == 0)
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err33";
                            E.ErrorMSG = "Invalid Patient ID.";
                            R.Errors.Add(E);
                        }
                    }
                    else
                    {
                        R.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err32";
                        E.ErrorMSG = "Missing Patient ID.";
                        R.Errors.Add(E);
                    }

                    // Only the exact, case-sensitive strings "Adult" and "Pediatric" are accepted.
                    // For example "adult" gives Err134 and an empty value gives Err135.
                    if (!string.IsNullOrEmpty(Request.AdultOrPediatricSelection))
                    {
                        if (Request.AdultOrPediatricSelection == "Adult" || Request.AdultOrPediatricSelection == "Pediatric")
                        {
                            AdultOrPediatricSelection = Request.AdultOrPediatricSelection;
                        }
                        else
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err134";
                            E.ErrorMSG = " Invalid AdultOrPediatric Selection must select Adult or Pediatric";
                            R.Errors.Add(E);
                        }
                    }
                    else
                    {
                        R.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err135";
                        E.ErrorMSG = "Missing AdultOrPediatric Selection";
                        R.Errors.Add(E);
                    }
                    // This checks the raw request value, so it runs even when other checks failed.
                    // Any non-null list with "Adult", even an empty one, gives Err137.
                    if (Request.AdultOrPediatricSelection == "Adult" && Request.PermanentToothNumList != null)
                    {
                        R.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err137";
                        E.ErrorMSG = "You must not set Permanent Tooth Num List";
                        R.Errors.Add(E);
                    }
                    if (currentUserID != 0)
                    {
                        // The user name stored here becomes the creator and modifier name written
                        // by the insert and update below.
                        currentUserName = WebDAL.Common.GetUserName(currentUserID);
                    }
                    else
                    {
                        R.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err113";
                        E.ErrorMSG = "Invalid Current UserID.";
                        R.Errors.Add(E);
                    }

                    if (R.Result)
                    {
                        // The clinic must exist and be active. An unknown clinic returns Err21 and
                        // an inactive one returns Err25, before the patient is checked.
                        FenroDor.Clinic clinic = new FenroDor.Clinic();
                        if (clinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!clinic.Active)
                            {
                                R.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err25";
                                E.ErrorMSG = "The clinic is not active.";
                                R.Errors.Add(E);
                                return R;
                            }
                        }
                        else
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err21";
                            E.ErrorMSG = "Invalid Clinic ID.";
                            R.Errors.Add(E);
                            return R;
                        }
                        // The patient checks match GetPatientDentalChartControl: an unknown ID
                        // returns Err33 and an inactive patient returns Err34.
                        FenroDor.User user = new FenroDor.User();
                        if (user.LoadByPrimaryKey(PatientUserID))
                        {
                            if (!user.Active)
                            {
                                R.Result = false;
                                var E = new Error();
                                E.ErrorCode = "Err34";
                                E.ErrorMSG = "The patient was not active kindly contact your clinic";
                                R.Errors.Add(E);
                                return R;
                            }
                            PatientUserName = user.FirstName + " " + user.LastName;
                            R.PatientUserName = PatientUserName;
                        }
                        else
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err33";
                            E.ErrorMSG = "Invalid Patient ID.";
                            R.Errors.Add(E);
                            return R;
                        }
                        if (R.Result)
                        {
                            #region add or Update Patent Dental Chart Control

                            try
                            {
                                // The validation above leaves only "Adult" or "Pediatric", so
                                // anything not "Adult" is pediatric here.
                                bool isAdult = AdultOrPediatricSelection == "Adult" ? true : false;
                                // As in the fill step, all rows are loaded and filtered in memory,
                                // and the first match decides between insert and update.
                                var PatientDentalChartControl = _Context.proc_PatientDentalChartControlLoadAll().Where(x => x.PatientUserID == PatientUserID).FirstOrDefault();
                                if (PatientDentalChartControl == null)
                                {
                                    // The procedure writes the new row ID into this output
                                    // parameter; the value is not read afterwards.
                                    ObjectParameter id = new ObjectParameter("ID", typeof(long));
                                    // A new row uses the request ClinicID as both creator and
                                    // modifier clinic, and the current user and time as both
                                    // creation and modification audit.
                                    var result = _Context.proc_PatientDentalChartControlInsert(id, PatientUserID, isAdult, ClinicID, ClinicID, currentUserName, DateTime.Now, currentUserName, DateTime.Now);
                                    // The tooth row is written only when the insert reports a
                                    // positive result, the chart is pediatric and the list is
                                    // non-empty. For example, Pediatric with [11, 12] stores
                                    // "11,12". A pediatric request with a null or empty list
                                    // stores no tooth row.
                                    if (result > 0 && Request.PermanentToothNumList != null && !isAdult && Request.PermanentToothNumList.Count > 0)
                                    {
                                        string PermanentStr = string.Join(",", Request.PermanentToothNumList);
                                        ObjectParameter id2 = new ObjectParameter("ID", typeof(long));
                                        _Context.proc_PatientToothPermanentInsert(id2, PatientUserID, PermanentStr, currentUserName, DateTime.Now, currentUserName, DateTime.Now);

                                    }
                                }
                                else
                                {
                                    // GetValueOrDefault turns a null result into false, so the
                                    // update also runs when the check returns null. A true result
                                    // goes to Err141 and leaves the stored rows unchanged.
                                    if (!WebDAL.Common.CheckIfPatientAdult(PatientDentalChartControl.ID).GetValueOrDefault())
                                    {
                                        // The update keeps the stored creator clinic, creator and
                                        // creation date. It sets the modifier clinic from the
                                        // request and the modifier to the current user with the
                                        // current time.
                                        var result = _Context.proc_PatientDentalChartControlUpdate(PatientDentalChartControl.ID, PatientDentalChartControl.PatientUserID, isAdult, PatientDentalChartControl.CreatorClinicID,
                                                   ClinicID, PatientDentalChartControl.CreatedBy, PatientDentalChartControl.CreationDate, currentUserName, DateTime.Now);
                                        // These are the same conditions as for a new chart, so a
                                        // pediatric update without a list leaves any stored tooth
                                        // row as it was.
                                        if (result > 0 && Request.PermanentToothNumList != null && !isAdult && Request.PermanentToothNumList.Count > 0)
                                        {

                                            string PermanentStr = string.Join(",", Request.PermanentToothNumList);
                                            // An existing tooth row gets the new string and keeps
                                            // its stored creation fields; if there is none, a new
                                            // row is inserted with the current user as creator.
                                            var PatientPerminant = _Context.proc_PatientToothPermanentLoadAll().Where(x => x.PatientID == PatientUserID).FirstOrDefault();
                                            if (PatientPerminant != null)
                                            {
                                                _Context.proc_PatientToothPermanentUpdate(PatientPerminant.ID, PatientUserID, PermanentStr, PatientPerminant.CreatedBy, PatientPerminant.CreationDate, PatientPerminant.ModifiedBy, PatientPerminant.ModifiedDate);
                                            }
                                            else
                                            {
                                                ObjectParameter id2 = new ObjectParameter("ID", typeof(long));
                                                _Context.proc_PatientToothPermanentInsert(id2, PatientUserID, PermanentStr, currentUserName, DateTime.Now, currentUserName, DateTime.Now);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // This returns before the fill section, so the response
                                        // has no chart data and only the Err141 entry added here.
                                        R.Result = false;
                                        Error E = new Error();
                                        E.ErrorCode = "Err141";
                                        E.ErrorMSG = " Invalid Cannot Update Patient Dental Chart Control from Adult to Pediatric or he's already Adult";
                                        R.Errors.Add(E);
                                        return R;

                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                // Insert or update failures are reported as Err136 with the
                                // exception message first, and the fill step is skipped.
                                R.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err136";
                                E.ErrorMSG = ex.Message + " Invalid when Update Patient Dental Chart Control";
                                R.Errors.Add(E);
                                return R;
                            }
                            #endregion add patent dental chart control

                            #region Fill Patent Dental Chart Control

                            // The rows are read back after the write, so the response shows what
                            // is stored and not what the request asked for.
                            try
                            {
                                var PatientDentalChartControl = _Context.proc_PatientDentalChartControlLoadAll().Where(x => x.PatientUserID == PatientUserID).FirstOrDefault();
                                if (PatientDentalChartControl != null)
                                {
                                    R.AdultOrPediatricSelection = PatientDentalChartControl.ISAdult ? "Adult" : "Pediatric";
                                    R.PatientUserName = PatientUserName;
                                    R.CreatedBy = PatientDentalChartControl.CreatedBy;
                                    R.ModifiedBy = PatientDentalChartControl.ModifiedBy;
                                    R.CreatorClinicName = WebDAL.Common.GetClinicName(PatientDentalChartControl.CreatorClinicID);
                                    R.ModifierClinicName = WebDAL.Common.GetClinicName(PatientDentalChartControl.ModifierClinicID);
                                    R.CreationDate = PatientDentalChartControl.CreationDate;
                                    R.ModifiedDate = PatientDentalChartControl.ModifiedDate;
                                }
                                else
                                {
                                    R.Result = false;
                                    Error E = new Error();
                                    E.ErrorCode = "Err133";
                                    E.ErrorMSG = " Not have Patient Dental Chart Control yet  ";
                                    R.Errors.Add(E);
                                    return R;
                                }
                                // Unlike GetPatientDentalChartControl, this tests the request's
                                // selection rather than the stored ISAdult. Both paths above write
                                // that same selection before reaching here.
                                if (AdultOrPediatricSelection != "Adult")
                                {
                                    var PatientPerminant = _Context.proc_PatientToothPermanentLoadAll().Where(x => x.PatientID == PatientUserID).FirstOrDefault();
                                    if (PatientPerminant != null)
                                    {
                                        // The list comes from the stored row, so a pediatric
                                        // update sent without a list still returns the tooth
                                        // numbers stored earlier.
                                        R.PermanentToothNumList = PatientPerminant.ToothNumber.Split(',').Select(int.Parse).ToList();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                R.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err132";
                                E.ErrorMSG = ex.Message + " Invalid when Fill Patient Dental Chart Control";
                                R.Errors.Add(E);
                                return R;
                            }

                            #endregion fill patent dental chart control

                            // This is reached only after both the write and the read-back
                            // succeeded.
                            R.Result = true;
                        }
                    }


                }
                return R;
            }
            catch (Exception e)
            {
                R.Result = false;
                Error E = new Error();
                E.ErrorCode = "Err10";
                E.ErrorMSG = e.Message;
                R.Errors.Add(E);
                return R;
            }
        }

        /// <summary>
        /// Takes no request body. It reads the encrypted clinic and branch IDs from the "ClinicID"
        /// and "ClinicBranchID" headers and returns the active treatment amounts for that pair. The
        /// results are grouped by treatment group, and group and treatment IDs are re-encrypted.
        /// </summary>
        public GetBranchTreatmentResponse GetClinicBranchTreatments()
        {
            var R = new GetBranchTreatmentResponse();
            R.Result = true;
            R.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput Output = ValidateHeader(headers);
                R.Errors = Output.errors;
                R.Result = Output.result;

                if (R.Result)
                {
                    //parse and validate input.
                    long ClinicID = 0;
                    long ClinicBranchID = 0;
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        // Unlike the chart methods, a value that parses as 0 is not rejected here;
                        // it goes on to the clinic lookup.
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err21";
                            E.ErrorMSG = "Invalid Clinic ID.";
                            R.Errors.Add(E);
                        }
                    }
                    else
                    {
                        R.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err21";
                        E.ErrorMSG = "Invalid Clinic ID.";
                        R.Errors.Add(E);
                    }

                    if (!string.IsNullOrEmpty(headers["ClinicBranchID"]))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(headers["ClinicBranchID"], key), out ClinicBranchID))
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err28";
                            E.ErrorMSG = "Invalid clinic branch.";
                            R.Errors.Add(E);
                        }
                    }
                    else
                    {
                        R.Result = false;
                        Error E = new Error();
                        E.ErrorCode = "Err28";
                        E.ErrorMSG = "Invalid clinic branch.";
                        R.Errors.Add(E);
                    }

                    if (R.Result)
                    {
                        FenroDor.Clinic clinic = new FenroDor.Clinic();
                        // An unknown clinic returns Err26 here, while a missing or unparsable
                        // clinic header gives Err21.
                        if (clinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!clinic.Active)
                            {
                                R.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err25";
                                E.ErrorMSG = "The clinic is not active.";
                                R.Errors.Add(E);
                                return R;
                            }
                        }
                        else
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err26";
                            E.ErrorMSG = "Invalid clinic.";
                            R.Errors.Add(E);
                            return R;
                        }

                        // The branch is loaded by its own ID only. Its link to the clinic is
                        // enforced only by the query filter below, which returns no rows for a
                        // mismatched pair.
                        FenroDor.ClinicBranch clinicBranch = new FenroDor.ClinicBranch();
                        if (clinicBranch.LoadByPrimaryKey(ClinicBranchID))
                        {
                            if (!clinicBranch.Active)
                            {
                                R.Result = false;
                                Error E = new Error();
                                E.ErrorCode = "Err27";
                                E.ErrorMSG = "The clinic branch is not active.";
                                R.Errors.Add(E);
                                return R;
                            }
                        }
                        else
                        {
                            R.Result = false;
                            Error E = new Error();
                            E.ErrorCode = "Err28";
                            E.ErrorMSG = "Invalid clinic branch.";
                            R.Errors.Add(E);
                            return R;
                        }

                        if (R.Result)
                        {
                            // All rows come from the procedure, and only active rows for this
                            // clinic and branch are kept. They are grouped by TreatmentGroupID,
                            // and ToList materializes the groups so the loop below enumerates them
                            // once.
                            var group = _Context.proc_ClinicBranchTreatmentAmountLoadAll().Where(x => x.Active && x.ClinicID == ClinicID && x.ClinicBranchID == ClinicBranchID).GroupBy(x => x.TreatmentGroupID).ToList();
                            if (group != null)
                            {
                                // When no rows match, Data is an empty list rather than null.
                                R.Data = new List<TreatmentInfoWithGroup>();
                                foreach (var t in group)
                                {
                                    TreatmentInfoWithGroup Res = new TreatmentInfoWithGroup();
                                    // Group and treatment IDs are encrypted with the same key used
                                    // to decrypt incoming IDs, so they leave the service in the
                                    // same form as the IDs it accepts.
                                    Res.GroupID = FenroDor.Encrypt_Decrypt.Encrypt(t.Key.ToString(), key);
                                    Res.GroupName = WebDAL.Common.GetTreatmentGroupName(t.Key);
                                    Res.list = new List<TreatmentInfo>();
                                    foreach (var treat in t)
                                    {
                                        TreatmentInfo temp = new TreatmentInfo();
                                        temp.ID = FenroDor.Encrypt_Decrypt.Encrypt(treat.ID.ToString(), key);
                                        temp.Name = treat.TreatmentName;
                                        temp.Amount = treat.Amount;
                                        // HasAction is true only when ActionID has a non-zero
                                        // value; null and 0 both give false. ActionName is copied
                                        // in every case.
                                        temp.HasAction = (treat.ActionID != null && treat.ActionID != 0) ? true : false;
                                        temp.Action = treat.ActionName;
                                        Res.list.Add(temp);
                                    }
                                    R.Data.Add(Res);
                                }
                            }
                        }
                    }
                }
                // Validation failures also return here, with R.Result false and Data left unset.
                return R;
            }
            catch (Exception e)
            {
                // Any exception, including from a lookup or the encryption calls, is reported
                // under Err10 with its message.
                R.Result = false;
                Error E = new Error();
                E.ErrorCode = "Err10";
                E.ErrorMSG = e.Message;
                R.Errors.Add(E);
                return R;
            }
        }
    }
}
