/*
 * Serves four catalog lookups for one clinic branch (drugs, exam notes, radiology and lab test
 * requests), each taking its inputs from HTTP request headers rather than a request body. Every
 * operation follows the same path: read headers from the current WebOperationContext, run
 * ValidateHeader, decrypt the ClinicID and ClinicBranchID headers with key, confirm both records
 * exist and are active, then query a view through _Context and map the rows into response objects.
 * Problems are reported as Error entries with Result set to false rather than as faults, and any
 * exception is caught and reported under Err10. The drug lookup also calls
 * GetMedicineDoseConcentrationCostList once per returned medicine to attach its dose and cost
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using FenroDor;
using WebDAL;
using WebDAL.Model;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        #region Drugs

        /// <summary>
        /// Returns the active medicines of one clinic branch, optionally narrowed by the SearchKey,
        /// TypeID, ManufacturerID, IsFavorite and InsertedBy headers. Header problems are all
        /// collected before any database work. A missing or inactive clinic or branch returns at
        /// once with a single added error.
        /// </summary>
        public GetMedicineResponse GetClinicBranchDrugs()
        {
            // Result starts true with an empty error list so the catch block below always has a
            // list to append to, even if reading the headers throws.
            GetMedicineResponse result = new GetMedicineResponse();
            result.Result = true;
            result.Errors = new List<Error>();
            try
            {
                // Get Headers Of Request
                System.Net.WebHeaderCollection headers = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                // The validator's error list replaces result.Errors here, so every error added
                // later in this method is appended after whatever ValidateHeader already reported.
                HearderVaidatorOutput outptut = ValidateHeader(headers);
                result.Errors = outptut.errors;
                result.Result = outptut.result;

                // Process The Header
                if (result.Result)
                {
                    // Zero for the optional integer filters and null for IsFavorite mean "no
                    // filter"; the query below skips any filter left at these values.
                    long ClinicID = 0;
                    long ClinicBranchID = 0;
                    int ManufacturerID = 0;
                    int InsertedBy = 0;
                    int TypeID = 0;
                    bool? IsFavorite = null;
                    // ClinicID is required and arrives encrypted: it is decrypted with key and
                    // then parsed as a 64-bit integer. A missing header and a value that does not
                    // parse both produce the same Err21 entry.
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        if (!Int64.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err21";
                            TempErr.ErrorMSG = "Invalid Clinic ID.";
                            result.Errors.Add(TempErr);
                        }
                    }
                    else
                    {
                        result.Result = false;
                        Error TempErr = new Error();
                        TempErr.ErrorCode = "Err21";
                        TempErr.ErrorMSG = "Invalid Clinic ID.";
                        result.Errors.Add(TempErr);
                    }
                    // ClinicBranchID follows the same rule as ClinicID and reports Err28 on a
                    // missing or unparseable value. Both checks run even when the first fails, so
                    // a request with two bad IDs gets two errors.
                    if (!string.IsNullOrEmpty(headers["ClinicBranchID"]))
                    {
                        if (!Int64.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicBranchID"], key), out ClinicBranchID))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err28";
                            TempErr.ErrorMSG = "Invalid clinic branch.";
                            result.Errors.Add(TempErr);
                        }
                    }
                    else
                    {
                        result.Result = false;
                        Error TempErr = new Error();
                        TempErr.ErrorCode = "Err28";
                        TempErr.ErrorMSG = "Invalid clinic branch.";
                        result.Errors.Add(TempErr);
                    }

                    // The optional filters are plain integers, not encrypted. A header of "0"
                    // parses but still applies no filter, because zero is treated as absent below.
                    if (!string.IsNullOrEmpty(headers["ManufacturerID"]))
                    {
                        if (!Int32.TryParse(headers["ManufacturerID"], out ManufacturerID))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err301";
                            TempErr.ErrorMSG = "Invalid Manufacturer ID.";
                            result.Errors.Add(TempErr);
                        }
                    }

                    // InsertedBy is optional in the same way. A non-numeric value adds Err302 and
                    // stops the query, while an absent header simply leaves the filter off.
                    if (!string.IsNullOrEmpty(headers["InsertedBy"]))
                    {
                        if (!Int32.TryParse(headers["InsertedBy"], out InsertedBy))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err302";
                            TempErr.ErrorMSG = "Invalid Inserted By .";
                            result.Errors.Add(TempErr);
                        }
                    }

                    // TypeID is optional; for example, "abc" adds Err303, and "5" later keeps only
                    // rows whose TypeID is 5.
                    if (!string.IsNullOrEmpty(headers["TypeID"]))
                    {
                        if (!Int32.TryParse(headers["TypeID"], out TypeID))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err303";
                            TempErr.ErrorMSG = "Invalid Type ID .";
                            result.Errors.Add(TempErr);
                        }
                    }

                    // A plain bool is needed as the TryParse target because an out argument cannot
                    // be the nullable IsFavorite directly.
                    bool tempIsFav = false;

                    // Boolean.TryParse accepts "true" or "false" in any letter case. Any other
                    // non-empty value adds Err304.
                    if (!string.IsNullOrEmpty(headers["IsFavorite"]))
                    {
                        if (!Boolean.TryParse(headers["IsFavorite"], out tempIsFav))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err304";
                            TempErr.ErrorMSG = "Invalid is Favorite .";
                            result.Errors.Add(TempErr);
                        }
                        // This assignment also runs when parsing failed, but Result is then false,
                        // so the query that reads IsFavorite never runs.
                        IsFavorite = tempIsFav;
                    }

                    // This gate is reached with Result true only when the header validator and
                    // every header parse above succeeded.
                    if (result.Result)
                    {
                        // The clinic is loaded by its decrypted primary key. A clinic that is not
                        // found adds Err26, and one that is inactive adds Err25; both return
                        // immediately without checking the branch.
                        Clinic objClinic = new Clinic();
                        if (objClinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!objClinic.Active)
                            {
                                result.Result = false;
                                Error TempErr = new Error();
                                TempErr.ErrorCode = "Err25";
                                TempErr.ErrorMSG = "The clinic is not active.";
                                result.Errors.Add(TempErr);
                                return result;
                            }
                        }
                        else
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err26";
                            TempErr.ErrorMSG = "Invalid clinic.";
                            result.Errors.Add(TempErr);
                            return result;
                        }

                        // The branch check mirrors the clinic check, using Err28 for not found and
                        // Err27 for inactive. Because the query also filters on ClinicID, a branch
                        // that belongs to another clinic yields an empty list rather than an
                        // error.
                        ClinicBranch objClinicBranch = new ClinicBranch();
                        if (objClinicBranch.LoadByPrimaryKey(ClinicBranchID))
                        {
                            if (!objClinicBranch.Active)
                            {
                                result.Result = false;
                                Error TempErr = new Error();
                                TempErr.ErrorCode = "Err27";
                                TempErr.ErrorMSG = "The clinic branch is not active.";
                                result.Errors.Add(TempErr);
                                return result;
                            }
                        }
                        else
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err28";
                            TempErr.ErrorMSG = "Invalid clinic branch.";
                            result.Errors.Add(TempErr);
                            return result;
                        }

                        if (result.Result)
                        {
                            // The query is composed as IQueryable and does not run until ToList,
                            // so each optional filter below is added to the same database query as
                            // an AND condition.
                            var q = _Context.V_ClinicBranchMedicine.Where(x => x.Active == true && x.ClinicID == ClinicID && x.ClinicBranchID == ClinicBranchID);
                            // SearchKey is an exact, case-insensitive match after trimming, not a
                            // substring search. For example, " Aspirin " becomes "aspirin" and
                            // matches a MedicineName of "ASPIRIN" but not "Aspirin 100".
                            if (!string.IsNullOrEmpty(headers["SearchKey"]))
                            {
                                String InputSearchVal = headers["SearchKey"].ToLower().Trim();
                                q = q.Where(x => x.MedicineName.ToLower().Trim() == InputSearchVal).Distinct();
                            }
                            if (TypeID != 0)
                                q = q.Where(x => x.TypeID == TypeID);

                            if (ManufacturerID != 0)
                                q = q.Where(x => x.ManufacturerID == ManufacturerID);

                            // The comparison uses the nullable value. With the header "false",
                            // only rows whose IsFavorite equals false are kept.
                            if (IsFavorite != null)
                                q = q.Where(x => x.IsFavorite == IsFavorite);

                            if (InsertedBy != 0)
                                q = q.Where(x => x.Insertedby == InsertedBy);

                            // The composed query runs against the database here, once, with all
                            // the chosen filters applied.
                            List<V_ClinicBranchMedicine> all = q.ToList();
                            if (all != null)
                            {
                                result.Data = new List<MedicineInfo>();
                                foreach (var item in all)
                                {
                                    MedicineInfo newMed = new MedicineInfo();
                                    // The row ID is sent back encrypted with the same key used to
                                    // decrypt the incoming IDs, so clients only ever handle the
                                    // encrypted form.
                                    newMed.ID = Encrypt_Decrypt.Encrypt(item.ID.ToString(), key);
                                    newMed.Name = item.MedicineName;
                                    newMed.ManufacturerName = item.Manufacturer;
                                    newMed.Type = item.Type;
                                    // The raw Insertedby value is passed through
                                    // Common.GetDrugsInsertedby instead of being returned as a
                                    // number.
                                    newMed.Insertedby = Common.GetDrugsInsertedby(item.Insertedby);
                                    newMed.IsFavorite = item.IsFavorite;
                                    // The unencrypted row ID is used for the cost lookup, which
                                    // runs once per medicine, so N medicines mean N further calls.
                                    newMed.MedicineDoseConcentrationCostList = GetMedicineDoseConcentrationCostList(item.ID);
                                    result.Data.Add(newMed);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported as Err10 with its message. Data built before the
                // failure is left in place, so a failure partway through the loop can return a
                // partial list alongside Result false.
                result.Result = false;
                Error Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                result.Errors.Add(Err);
            }

            return result;
        }

        /// <summary>
        /// Returns the dose, concentration and cost rows for one branch medicine, identified by its
        /// unencrypted ID. An ID of zero returns an empty list without querying; an ID with no rows
        /// also returns an empty list, never null.
        /// </summary>
        public List<MedicineDoseConcentrationCost> GetMedicineDoseConcentrationCostList(long MedicineID)
        {

            long APIMedicineID = MedicineID;
            List<MedicineDoseConcentrationCost> AllResult = new List<MedicineDoseConcentrationCost>();
            if (APIMedicineID != 0)
            {
                // The stored procedure takes no arguments, so its rows are read and then kept only
                // where ClinicBranchMedicineID matches the requested ID.
                List<proc_ClinicBranchMedicineCostLoadAll_Result> lstMedicineCost = _Context.proc_ClinicBranchMedicineCostLoadAll().Where(q => q.ClinicBranchMedicineID == APIMedicineID).ToList();
                foreach (var item in lstMedicineCost)
                {
                    // Each row is copied field by field. Its ID is returned as a plain number,
                    // unlike the encrypted medicine ID.
                    AllResult.Add(new MedicineDoseConcentrationCost()
                    {
                        ID = item.ID,
                        Concentration = item.Concentration,
                        Dose = item.Dose,
                        Cost = item.Cost
                    }
                    );

                }

            }

            return AllResult;
        }

        #endregion Drugs

        #region Exam Notes

        /// <summary>
        /// Returns the active exam notes of one clinic branch for either dentists or non-dentists,
        /// grouped by exam note group. Apart from ForDentist, it uses the same header, clinic and
        /// branch checks as the drug lookup.
        /// </summary>
        public GetBranchExamNoteResponse GetClinicBranchExamNotes()
        {
            GetBranchExamNoteResponse result = new GetBranchExamNoteResponse();
            result.Result = true;
            result.Errors = new List<Error>();
            try
            {
                // Get Headers Of Request
                System.Net.WebHeaderCollection headers = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput outptut = ValidateHeader(headers);
                result.Errors = outptut.errors;
                result.Result = outptut.result;

                // Process The Header
                if (result.Result)
                {
                    long ClinicID = 0;
                    long ClinicBranchID = 0;
                    // This default is never used by the query: a missing ForDentist header sets
                    // Result to false below, so the query is skipped.
                    bool ForDentist = true;
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        if (!Int64.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err21";
                            TempErr.ErrorMSG = "Invalid Clinic ID.";
                            result.Errors.Add(TempErr);
                        }
                    }
                    else
                    {
                        result.Result = false;
                        Error TempErr = new Error();
                        TempErr.ErrorCode = "Err21";
                        TempErr.ErrorMSG = "Invalid Clinic ID.";
                        result.Errors.Add(TempErr);
                    }
                    if (!string.IsNullOrEmpty(headers["ClinicBranchID"]))
                    {
                        if (!Int64.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicBranchID"], key), out ClinicBranchID))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err28";
                            TempErr.ErrorMSG = "Invalid clinic branch.";
                            result.Errors.Add(TempErr);
                        }
                    }
                    else
                    {
                        result.Result = false;
                        Error TempErr = new Error();
                        TempErr.ErrorCode = "Err28";
                        TempErr.ErrorMSG = "Invalid clinic branch.";
                        result.Errors.Add(TempErr);
                    }
                    // Unlike the drug filters, ForDentist is required. A missing header and a
                    // value other than true or false (in any case) both add Err280.
                    if (!string.IsNullOrEmpty(headers["ForDentist"]))
                    {
                        if (!Boolean.TryParse(headers["ForDentist"], out ForDentist))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err280";
                            TempErr.ErrorMSG = "Invalid Variable ForDentist.";
                            result.Errors.Add(TempErr);
                        }
                    }
                    else
                    {
                        result.Result = false;
                        Error TempErr = new Error();
                        TempErr.ErrorCode = "Err280";
                        TempErr.ErrorMSG = "Invalid Variable ForDentist.";
                        result.Errors.Add(TempErr);
                    }

                    // All header errors are collected first; the clinic and branch records are
                    // only loaded when every header was valid.
                    if (result.Result)
                    {
                        // A clinic that is not found adds Err26, and one that is inactive adds
                        // Err25; either returns before the branch is loaded.
                        Clinic objClinic = new Clinic();
                        if (objClinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!objClinic.Active)
                            {
                                result.Result = false;
                                Error TempErr = new Error();
                                TempErr.ErrorCode = "Err25";
                                TempErr.ErrorMSG = "The clinic is not active.";
                                result.Errors.Add(TempErr);
                                return result;
                            }
                        }
                        else
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err26";
                            TempErr.ErrorMSG = "Invalid clinic.";
                            result.Errors.Add(TempErr);
                            return result;
                        }
                        // A branch that is not found adds Err28, and one that is inactive adds
                        // Err27; either returns with no Data.
                        ClinicBranch objClinicBranch = new ClinicBranch();
                        if (objClinicBranch.LoadByPrimaryKey(ClinicBranchID))
                        {
                            if (!objClinicBranch.Active)
                            {
                                result.Result = false;
                                Error TempErr = new Error();
                                TempErr.ErrorCode = "Err27";
                                TempErr.ErrorMSG = "The clinic branch is not active.";
                                result.Errors.Add(TempErr);
                                return result;
                            }
                        }
                        else
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err28";
                            TempErr.ErrorMSG = "Invalid clinic branch.";
                            result.Errors.Add(TempErr);
                            return result;
                        }

                        if (result.Result)
                        {
                            // Active notes for the clinic, branch and ForDentist value are grouped
                            // by ExamNoteGroupID. Grouping and filtering run when ToList is
                            // called.
                            var q =
                                   _Context.V_ClinicBranchExamNote
                                   .Where(x => x.Active == true && x.ClinicID == ClinicID && x.ClinicBranchID == ClinicBranchID && x.ForDentist == ForDentist)
                                   .GroupBy(x => x.ExamNoteGroupID);

                            // Each grouping's Key is the integer ExamNoteGroupID, and its elements
                            // are the note rows in that group.
                            List<IGrouping<int, V_ClinicBranchExamNote>> all = q.ToList();
                            if (all != null)
                            {
                                result.Data = new List<ExamInfoWithGroup>();
                                foreach (var item in all)
                                {
                                ExamInfoWithGroup dataitem = new ExamInfoWithGroup();
                                // The exam note group ID is returned as a plain integer, while the
                                // radiology and lab lookups return their group IDs encrypted.
                                dataitem.GroupID = item.Key;
                                // Group names come from Common.GetExamNoteGroupName, called once
                                // per group.
                                dataitem.GroupName = Common.GetExamNoteGroupName(item.Key);
                                dataitem.list = new List<ExamNoteInfo>();
                                    foreach (var notes in item)
                                    {
                                        ExamNoteInfo examNote = new ExamNoteInfo();
                                        // Note IDs are returned unencrypted.
                                        examNote.ID = notes.ID;
                                        examNote.Name = notes.ExamNoteName;
                                        dataitem.list.Add(examNote);
                                    }

                                result.Data.Add(dataitem);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes an Err10 entry carrying its message, appended to any
                // errors already present.
                result.Result = false;
                Error Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                result.Errors.Add(Err);
            }

            return result;

            }

        #endregion Exam Notes
        
        #region Radiology

        /// <summary>
        /// Returns the active radiology items of one clinic branch, grouped by radiology group.
        /// Only the ClinicID and ClinicBranchID headers are read, with the same checks and error
        /// codes as the other lookups.
        /// </summary>
        public GetBranchRadiologyResponse GetClinicBranchRadiology()
        {
            GetBranchRadiologyResponse result = new GetBranchRadiologyResponse();
            result.Result = true;
            result.Errors = new List<Error>();
            try
            {
                // Get Headers Of Request
                System.Net.WebHeaderCollection headers = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput outptut = ValidateHeader(headers);
                result.Errors = outptut.errors;
                result.Result = outptut.result;

                // Process The Header
                if (result.Result)
                {
                    long ClinicID = 0;
                    long ClinicBranchID = 0;
                    // A missing ClinicID and a value that does not decrypt to a 64-bit integer
                    // both add Err21.
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        if (!Int64.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err21";
                            TempErr.ErrorMSG = "Invalid Clinic ID.";
                            result.Errors.Add(TempErr);
                        }
                    }
                    else
                    {
                        result.Result = false;
                        Error TempErr = new Error();
                        TempErr.ErrorCode = "Err21";
                        TempErr.ErrorMSG = "Invalid Clinic ID.";
                        result.Errors.Add(TempErr);
                    }
                    // The branch ID gets the same treatment and adds Err28; both checks run, so
                    // both errors can appear together.
                    if (!string.IsNullOrEmpty(headers["ClinicBranchID"]))
                    {
                        if (!Int64.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicBranchID"], key), out ClinicBranchID))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err28";
                            TempErr.ErrorMSG = "Invalid clinic branch.";
                            result.Errors.Add(TempErr);
                        }
                    }
                    else
                    {
                        result.Result = false;
                        Error TempErr = new Error();
                        TempErr.ErrorCode = "Err28";
                        TempErr.ErrorMSG = "Invalid clinic branch.";
                        result.Errors.Add(TempErr);
                    }


                    if (result.Result)
                    {
                        // The clinic must exist and be active; Err26 and Err25 return immediately.
                        Clinic objClinic = new Clinic();
                        if (objClinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!objClinic.Active)
                            {
                                result.Result = false;
                                Error TempErr = new Error();
                                TempErr.ErrorCode = "Err25";
                                TempErr.ErrorMSG = "The clinic is not active.";
                                result.Errors.Add(TempErr);
                                return result;
                            }
                        }
                        else
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err26";
                            TempErr.ErrorMSG = "Invalid clinic.";
                            result.Errors.Add(TempErr);
                            return result;
                        }
                        // The branch must exist and be active; Err28 and Err27 return immediately.
                        ClinicBranch objClinicBranch = new ClinicBranch();
                        if (objClinicBranch.LoadByPrimaryKey(ClinicBranchID))
                        {
                            if (!objClinicBranch.Active)
                            {
                                result.Result = false;
                                Error TempErr = new Error();
                                TempErr.ErrorCode = "Err27";
                                TempErr.ErrorMSG = "The clinic branch is not active.";
                                result.Errors.Add(TempErr);
                                return result;
                            }
                        }
                        else
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err28";
                            TempErr.ErrorMSG = "Invalid clinic branch.";
                            result.Errors.Add(TempErr);
                            return result;
                        }

                        if (result.Result)
                        {
                            // Active radiology rows for the clinic and branch are grouped by
                            // RadiologyGroupID. The query runs at ToList.
                            var q = _Context.V_ClinicBranchRadiology
                                    .Where(x => x.Active == true && x.ClinicID == ClinicID && x.ClinicBranchID == ClinicBranchID)
                                    .GroupBy(x => x.RadiologyGroupID);

                            List<IGrouping<int, V_ClinicBranchRadiology>> all = q.ToList();
                            if (all != null)
                            {
                                result.Data = new List<RadiologyWithGroup>();
                                foreach (var item in all)
                                {
                                    RadiologyWithGroup dataitem = new RadiologyWithGroup();
                                    // The integer group key is turned into a string and encrypted
                                    // with key. For example, group 3 is sent as the encrypted form
                                    // of "3".
                                    dataitem.GroupID = Encrypt_Decrypt.Encrypt(item.Key.ToString(), key);
                                    // The group name is looked up through
                                    // Common.GetRadiologyGroupName for each group.
                                    dataitem.GroupName = Common.GetRadiologyGroupName(item.Key);
                                    dataitem.list = new List<RadiologyInfo>();
                                    foreach (var Radio in item)
                                    {
                                        RadiologyInfo radiology = new RadiologyInfo();
                                        // Item IDs stay plain numbers even though the group ID is
                                        // encrypted.
                                        radiology.ID = Radio.ID;
                                        radiology.Name = Radio.RadiologyName;
                                        dataitem.list.Add(radiology);
                                    }

                                    result.Data.Add(dataitem);
                                }
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception adds Err10 with the exception message; groups added before the
                // failure remain in Data.
                result.Result = false;
                Error Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                result.Errors.Add(Err);
            }

            return result;
        }
        #endregion Radiology

        #region Lab Test Request

        /// <summary>
        /// Returns the active lab test requests of one clinic branch, grouped by request group,
        /// using the same header, clinic and branch checks as the radiology lookup.
        /// </summary>
        public GetBranchLabTestReqResponse GetClinicBranchLabTestReq()
        {
            GetBranchLabTestReqResponse result = new GetBranchLabTestReqResponse();
            result.Result = true;
            result.Errors = new List<Error>();
            try
            {
                // Get Headers Of Request
                System.Net.WebHeaderCollection headers = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers;
                HearderVaidatorOutput outptut = ValidateHeader(headers);
                result.Errors = outptut.errors;
                result.Result = outptut.result;

                // Process The Header
                if (result.Result)
                {
                    long ClinicID = 0;
                    long ClinicBranchID = 0;
                    // ClinicID must be present and decrypt to a 64-bit integer, otherwise Err21 is
                    // added.
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        if (!Int64.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err21";
                            TempErr.ErrorMSG = "Invalid Clinic ID.";
                            result.Errors.Add(TempErr);
                        }
                    }
                    else
                    {
                        result.Result = false;
                        Error TempErr = new Error();
                        TempErr.ErrorCode = "Err21";
                        TempErr.ErrorMSG = "Invalid Clinic ID.";
                        result.Errors.Add(TempErr);
                    }
                    // ClinicBranchID must be present and decrypt to a 64-bit integer, otherwise
                    // Err28 is added.
                    if (!string.IsNullOrEmpty(headers["ClinicBranchID"]))
                    {
                        if (!Int64.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicBranchID"], key), out ClinicBranchID))
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err28";
                            TempErr.ErrorMSG = "Invalid clinic branch.";
                            result.Errors.Add(TempErr);
                        }
                    }
                    else
                    {
                        result.Result = false;
                        Error TempErr = new Error();
                        TempErr.ErrorCode = "Err28";
                        TempErr.ErrorMSG = "Invalid clinic branch.";
                        result.Errors.Add(TempErr);
                    }


                    if (result.Result)
                    {
                        // A clinic that is not found returns Err26, and one that is inactive
                        // returns Err25.
                        Clinic objClinic = new Clinic();
                        if (objClinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!objClinic.Active)
                            {
                                result.Result = false;
                                Error TempErr = new Error();
                                TempErr.ErrorCode = "Err25";
                                TempErr.ErrorMSG = "The clinic is not active.";
                                result.Errors.Add(TempErr);
                                return result;
                            }
                        }
                        else
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err26";
                            TempErr.ErrorMSG = "Invalid clinic.";
                            result.Errors.Add(TempErr);
                            return result;
                        }
                        // A branch that is not found returns Err28, and one that is inactive
                        // returns Err27.
                        ClinicBranch objClinicBranch = new ClinicBranch();
                        if (objClinicBranch.LoadByPrimaryKey(ClinicBranchID))
                        {
                            if (!objClinicBranch.Active)
                            {
                                result.Result = false;
                                Error TempErr = new Error();
                                TempErr.ErrorCode = "Err27";
                                TempErr.ErrorMSG = "The clinic branch is not active.";
                                result.Errors.Add(TempErr);
                                return result;
                            }
                        }
                        else
                        {
                            result.Result = false;
                            Error TempErr = new Error();
                            TempErr.ErrorCode = "Err28";
                            TempErr.ErrorMSG = "Invalid clinic branch.";
                            result.Errors.Add(TempErr);
                            return result;
                        }

                        if (result.Result)
                        {
                            // Active requests for the clinic and branch are grouped by
                            // TestMedicalReqGroupID and fetched in one query at ToList.
                            var q = _Context.V_ClinicBranchTestMedicalReq
                                    .Where(x => x.Active == true && x.ClinicID == ClinicID && x.ClinicBranchID == ClinicBranchID)
                                    .GroupBy(x => x.TestMedicalReqGroupID);

                            List<IGrouping<int, V_ClinicBranchTestMedicalReq>> all = q.ToList();
                            if (all != null)
                            {
                                result.Data = new List<LabTestReqWithGroup>();
                                foreach (var item in all)
                                {
                                    LabTestReqWithGroup dataitem = new LabTestReqWithGroup();
                                    // As in the radiology lookup, the group key is encrypted as a
                                    // string before it is returned.
                                    dataitem.GroupID = Encrypt_Decrypt.Encrypt(item.Key.ToString(), key);
                                    // The group name is looked up through
                                    // Common.GetTestMedicalReqGroupName for each group.
                                    dataitem.GroupName = Common.GetTestMedicalReqGroupName(item.Key);
                                    dataitem.list = new List<LabTestReqInfo>();
                                    foreach (var labRequests in item)
                                    {
                                        LabTestReqInfo labTest = new LabTestReqInfo();
                                        // Request IDs are returned as plain numbers.
                                        labTest.ID = labRequests.ID;
                                        labTest.Name = labRequests.TestMedicalReqName;
                                        dataitem.list.Add(labTest);
                                    }

                                    result.Data.Add(dataitem);
                                }
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported as Err10 with its message, and Result is set to false.
                result.Result = false;
                Error Err = new Error();
                Err.ErrorCode = "Err10";
                Err.ErrorMSG = ex.Message;
                result.Errors.Add(Err);
            }

            return result;
        }
        #endregion Lab Test Request
    }
}
