/*
 * Serves three read operations for one clinic branch, all driven by HTTP headers. The first
 * returns the branch's drug catalogue grouped by medicine group, with optional filters. The second
 * returns the medicines and exam notes attached to a list of branch treatments. The third returns
 * the branch's diagnoses grouped by diagnostic group. Each method runs ValidateHeader, decrypts
 * and parses the ClinicID and ClinicBranchID headers with the shared key, and loads both records
 * to confirm they exist and are active. It then queries _Context and encrypts database IDs before
 * returning them. Failures add coded Error entries and set Result false, and exceptions are caught
 * and reported as Err10 rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Web;
using System.Net;
using System.ServiceModel.Channels;
using System.ServiceModel;
using WebDAL.Model;
using WebDAL;
using FenroDor;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        #region MODIFY DRUG
        /// <summary>
        /// Get All Medicine With Groups
        /// </summary>
        /// <returns></returns>
        public GetMedicineWithGroupsResponse GetClinicBranchDrugsWithGroups()
        {
            // The response starts as successful with its own error list, so the catch block can
            // append Err10 even if the exception happens before header validation replaces that
            // list.
            GetMedicineWithGroupsResponse Output = new GetMedicineWithGroupsResponse();
            Output.Result = true;
            Output.Errors = new List<Error>();

            try
            {
                // Every input for this operation comes from the current web request's headers; the
                // method takes no parameters.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                // The validator's error list replaces the one created above, so all later errors
                // are appended after any header-validation errors, and a false result skips all
                // remaining work.
                HearderVaidatorOutput HearderVaidatorOutput = ValidateHeader(headers);
                Output.Errors = HearderVaidatorOutput.errors;
                Output.Result = HearderVaidatorOutput.result;

                if (Output.Result)
                {
                    // The defaults mean "no filter": a null IsFavorite and zero IDs skip the
                    // matching Where clauses further down, so an explicit header value of "0" also
                    // behaves as absent.
                    bool? IsFavorite = null;
                    long ClinicID = 0;
                    long ClinicBranchID = 0;
                    int ManufacturerID = 0;
                    int InsertedBy = 0;
                    int TypeID = 0;

                    // ClinicID is required and arrives encrypted; it is decrypted with the shared
                    // key before parsing, and a missing header and an unparsable value both
                    // produce the same Err21.
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            Output.Result = false;

                            Error ErrClinicid = new Error();
                            ErrClinicid.ErrorCode = "Err21";
                            ErrClinicid.ErrorMSG = "Invalid Clinic ID.";
                            Output.Errors.Add(ErrClinicid);
                        }
                    }
                    else
                    {
                        Output.Result = false;

                        Error ErrClinicid = new Error();
                        ErrClinicid.ErrorCode = "Err21";
                        ErrClinicid.ErrorMSG = "Invalid Clinic ID.";
                        Output.Errors.Add(ErrClinicid);
                    }

                    // The branch is checked even when the clinic failed, so a caller with both
                    // headers wrong gets Err21 and Err28 together in one response.
                    if (!string.IsNullOrEmpty(headers["ClinicBranchID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicBranchID"], key), out ClinicBranchID))
                        {
                            Output.Result = false;

                            Error ErrClinicBranchID = new Error();
                            ErrClinicBranchID.ErrorCode = "Err28";
                            ErrClinicBranchID.ErrorMSG = "Invalid clinic branch.";
                            Output.Errors.Add(ErrClinicBranchID);
                        }
                    }
                    else
                    {
                        Output.Result = false;

                        Error ErrClinicBranch = new Error();
                        ErrClinicBranch.ErrorCode = "Err28";
                        ErrClinicBranch.ErrorMSG = "Invalid clinic branch.";
                        Output.Errors.Add(ErrClinicBranch);
                    }

                    // The optional filter headers ManufacturerID, InsertedBy and TypeID are plain
                    // integers, not encrypted; only a present but non-numeric value is an error
                    // (Err301, Err302, Err303).
                    if (!string.IsNullOrEmpty(headers["ManufacturerID"]))
                    {
                        if (!int.TryParse(headers["ManufacturerID"], out ManufacturerID))
                        {
                            Output.Result = false;

                            Error ErrManufacturerIDd = new Error();
                            ErrManufacturerIDd.ErrorCode = "Err301";
                            ErrManufacturerIDd.ErrorMSG = "Invalid Manufacturer ID.";
                            Output.Errors.Add(ErrManufacturerIDd);
                        }
                    }

                    if (!string.IsNullOrEmpty(headers["InsertedBy"]))
                    {
                        if (!int.TryParse(headers["InsertedBy"], out InsertedBy))
                        {
                            Output.Result = false;

                            Error ErrInsertedById = new Error();
                            ErrInsertedById.ErrorCode = "Err302";
                            ErrInsertedById.ErrorMSG = "Invalid Inserted By .";
                            Output.Errors.Add(ErrInsertedById);
                        }
                    }

                    if (!string.IsNullOrEmpty(headers["TypeID"]))
                    {
                        if (!int.TryParse(headers["TypeID"], out TypeID))
                        {
                            Output.Result = false;

                            Error ErrTypeID = new Error();
                            ErrTypeID.ErrorCode = "Err303";
                            ErrTypeID.ErrorMSG = "Invalid Type ID .";
                            Output.Errors.Add(ErrTypeID);
                        }
                    }




                    // bool.TryParse accepts "true" or "false" in any letter case. When the header
                    // is absent, IsFavorite stays null and favourites are not filtered.
                    bool TempIsFavorite = false;
                    if (!string.IsNullOrEmpty(headers["IsFavorite"]))
                    {
                        if (!bool.TryParse(headers["IsFavorite"], out TempIsFavorite))
                        {
                            Output.Result = false;

                            Error ErrIsFavorite = new Error();
                            ErrIsFavorite.ErrorCode = "Err304";
                            ErrIsFavorite.ErrorMSG = "Invalid is Favorite .";
                            Output.Errors.Add(ErrIsFavorite);

                        }

                        IsFavorite = TempIsFavorite;
                    }



                    // The database is touched only after every header parsed cleanly; from here
                    // on, each failure returns immediately instead of collecting further errors.
                    if (Output.Result)
                    {
                        FenroDor.Clinic clinic = new FenroDor.Clinic();
                        // The clinic must both exist (otherwise Err26) and be active (otherwise
                        // Err25) before the branch is examined.
                        if (clinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!clinic.Active)
                            {
                                Output.Result = false;
                                Error ErrclinicNeActive = new Error();
                                ErrclinicNeActive.ErrorCode = "Err25";
                                ErrclinicNeActive.ErrorMSG = "The clinic is not active.";
                                Output.Errors.Add(ErrclinicNeActive);
                                return Output;
                            }
                        }
                        else
                        {
                            Output.Result = false;
                            Error Errclinicid = new Error();
                            Errclinicid.ErrorCode = "Err26";
                            Errclinicid.ErrorMSG = "Invalid clinic.";
                            Output.Errors.Add(Errclinicid);
                            return Output;
                        }

                        FenroDor.ClinicBranch clincBranch = new FenroDor.ClinicBranch();
                        // Same two-step check for the branch: a missing record reuses Err28 from
                        // header parsing, while an inactive one gives Err27.
                        if (clincBranch.LoadByPrimaryKey(ClinicBranchID))
                        {
                            if (!clincBranch.Active)
                            {
                                Output.Result = false;
                                Error ErrclinicBranchNeActive = new Error();
                                ErrclinicBranchNeActive.ErrorCode = "Err27";
                                ErrclinicBranchNeActive.ErrorMSG = "The clinic branch is not active.";
                                Output.Errors.Add(ErrclinicBranchNeActive);
                                return Output;
                            }
                        }
                        else
                        {
                            Output.Result = false;
                            Error ErrclinicBranchID = new Error();
                            ErrclinicBranchID.ErrorCode = "Err28";
                            ErrclinicBranchID.ErrorMSG = "Invalid clinic branch.";
                            Output.Errors.Add(ErrclinicBranchID);
                            return Output;
                        }

                        if (Output.Result)
                        {

                            // All active rows of the branch view for this clinic and branch are
                            // loaded into memory once; every filter below then runs on this
                            // in-memory list.
                            List<V_ClinicBranchMedicine> medTemps = _Context.V_ClinicBranchMedicine.Where(x => x.Active == true && x.ClinicID == ClinicID && x.ClinicBranchID == ClinicBranchID).ToList();

                            if (!string.IsNullOrEmpty(headers["SearchKey"]))
                            {
                                // The search is an exact, case-insensitive match on the whole name
                                // after trimming, not a substring search. For example, a SearchKey
                                // of " Amox " matches a stored name of "AMOX" but not
                                // "Amoxicillin".
                                var InputSearchVal = headers["SearchKey"].ToLower().Trim();
                                medTemps = medTemps.Where(x => x.MedicineName.ToLower().Trim() == InputSearchVal).Distinct().ToList();

                            }


                            // Each optional filter narrows the list in turn, so they combine with
                            // AND: TypeID 2 and ManufacturerID 5 keep only rows that have both
                            // values.
                            if (TypeID != 0)
                                medTemps = medTemps.Where(x => x.TypeID == TypeID).ToList();


                            if (ManufacturerID != 0)
                                medTemps = medTemps.Where(x => x.ManufacturerID == ManufacturerID).ToList();

                            if (IsFavorite != null)
                                medTemps = medTemps.Where(x => x.IsFavorite == IsFavorite).ToList();

                            if (InsertedBy != 0)
                                medTemps = medTemps.Where(x => x.Insertedby == InsertedBy).ToList();



                            // The groups come from the unfiltered active rows of the same view. A
                            // group therefore still appears when the search or filters remove all
                            // of its medicines, and it is returned with an empty Medicine list.
                            var groupedMedicine = _Context.V_ClinicBranchMedicine.Where(x => x.Active == true && x.ClinicID == ClinicID && x.ClinicBranchID == ClinicBranchID).Select(x => new { x.MedicineGroupID, x.MedicineGroupName }).ToList();

                            if (groupedMedicine != null)
                            {
                                // Data is assigned here, so the response carries a list whenever
                                // the query succeeds, even when the branch has no medicine at all.
                                Output.Data = new List<MedicineInfoGroup>();
                                foreach (var med in groupedMedicine)
                                {
                                    // Groups are de-duplicated by name, not ID, because the
                                    // projection yields one row per medicine. For example, rows
                                    // (3, "Antibiotics"), (3, "Antibiotics") and (7,
                                    // "Antibiotics") produce a single group whose GroupID encrypts
                                    // 3, the first ID seen.
                                    if (Output.Data.Where(x => x.GroupName == med.MedicineGroupName).FirstOrDefault() == null)
                                    {
                                        MedicineInfoGroup group = new MedicineInfoGroup();
                                        group.GroupID = Encrypt_Decrypt.Encrypt(med.MedicineGroupID.ToString(), key);
                                        group.GroupName = med.MedicineGroupName;
                                        // A group's medicines are picked from the filtered list by
                                        // matching group name. This is consistent with the
                                        // name-based de-duplication above, so a medicine whose row
                                        // carries group ID 7 still lands in the group shown with
                                        // ID 3.
                                        group.Medicine = (from c in medTemps
                                                          where c.MedicineGroupName == med.MedicineGroupName
                                                          select new MedicineInfo()
                                                          {
                                                              // Row IDs are encrypted with the same key used to
                                                              // decrypt the headers. Each medicine also triggers
                                                              // its own GetMedicineDoseConcentrationCostList call,
                                                              // so the cost of this loop grows with the number of
                                                              // medicines returned.
                                                              ID = Encrypt_Decrypt.Encrypt(c.ID.ToString(), key),
                                                              Name = c.MedicineName,
                                                              ManufacturerName = c.Manufacturer,
                                                              Type = c.Type,
                                                              Insertedby = Common.GetDrugsInsertedby(c.Insertedby),
                                                              IsFavorite = c.IsFavorite,
                                                              MedicineDoseConcentrationCostList = GetMedicineDoseConcentrationCostList(c.ID)
                                                          }).ToList();

                                        Output.Data.Add(group);
                                    }
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from decryption, the database or the helper calls, is
                // turned into an Err10 holding the exception message. Data may already be partly
                // filled when this happens.
                Output.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Output.Errors.Add(err);

                return Output;

            }
            return Output;
        }

      
        #endregion



        #region Treatment Medicine

        /// <summary>
        /// Takes encrypted branch treatment IDs in the request body. For each one it returns the
        /// active medicines plus exam notes split into doctor and patient lists, after the same
        /// header and clinic/branch checks used above.
        /// </summary>
        public TreatmentMedicinesAndExamNotesResponse GetClinicBranchTreatmentMedicinsAndExamNotes(TreatmentMedicineRequest Request)
        {
            TreatmentMedicinesAndExamNotesResponse Output = new TreatmentMedicinesAndExamNotesResponse();
            Output.Result = true;
            Output.Errors = new List<Error>();
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                // This operation uses only the shared header validation and the
                // ClinicID/ClinicBranchID headers; no filter headers are read.
                HearderVaidatorOutput HearderVaidatorOutput = ValidateHeader(headers);
                Output.Errors = HearderVaidatorOutput.errors;
                Output.Result = HearderVaidatorOutput.result;

                if (Output.Result)
                {

                    long ClinicID = 0;
                    long ClinicBranchID = 0;


                    // ClinicID and ClinicBranchID are decrypted and parsed as in the drug listing,
                    // with the same Err21/Err28 codes and both errors reported together.
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            Output.Result = false;

                            Error ErrClinicid = new Error();
                            ErrClinicid.ErrorCode = "Err21";
                            ErrClinicid.ErrorMSG = "Invalid Clinic ID.";
                            Output.Errors.Add(ErrClinicid);
                        }
                    }
                    else
                    {
                        Output.Result = false;

                        Error ErrClinicid = new Error();
                        ErrClinicid.ErrorCode = "Err21";
                        ErrClinicid.ErrorMSG = "Invalid Clinic ID.";
                        Output.Errors.Add(ErrClinicid);
                    }

                    if (!string.IsNullOrEmpty(headers["ClinicBranchID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicBranchID"], key), out ClinicBranchID))
                        {
                            Output.Result = false;

                            Error ErrClinicBranchID = new Error();
                            ErrClinicBranchID.ErrorCode = "Err28";
                            ErrClinicBranchID.ErrorMSG = "Invalid clinic branch.";
                            Output.Errors.Add(ErrClinicBranchID);
                        }
                    }
                    else
                    {
                        Output.Result = false;

                        Error ErrClinicBranch = new Error();
                        ErrClinicBranch.ErrorCode = "Err28";
                        ErrClinicBranch.ErrorMSG = "Invalid clinic branch.";
                        Output.Errors.Add(ErrClinicBranch);
                    }

                    // The existence and active checks return as soon as one fails, so at most one
                    // of Err25, Err26, Err27 or Err28 is added here.
                    if (Output.Result)
                    {
                        FenroDor.Clinic clinic = new FenroDor.Clinic();
                        if (clinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!clinic.Active)
                            {
                                Output.Result = false;
                                Error ErrclinicNeActive = new Error();
                                ErrclinicNeActive.ErrorCode = "Err25";
                                ErrclinicNeActive.ErrorMSG = "The clinic is not active.";
                                Output.Errors.Add(ErrclinicNeActive);
                                return Output;
                            }
                        }
                        else
                        {
                            Output.Result = false;
                            Error Errclinicid = new Error();
                            Errclinicid.ErrorCode = "Err26";
                            Errclinicid.ErrorMSG = "Invalid clinic.";
                            Output.Errors.Add(Errclinicid);
                            return Output;
                        }

                        FenroDor.ClinicBranch clincBranch = new FenroDor.ClinicBranch();
                        if (clincBranch.LoadByPrimaryKey(ClinicBranchID))
                        {
                            if (!clincBranch.Active)
                            {
                                Output.Result = false;
                                Error ErrclinicBranchNeActive = new Error();
                                ErrclinicBranchNeActive.ErrorCode = "Err27";
                                ErrclinicBranchNeActive.ErrorMSG = "The clinic branch is not active.";
                                Output.Errors.Add(ErrclinicBranchNeActive);
                                return Output;
                            }
                        }
                        else
                        {
                            Output.Result = false;
                            Error ErrclinicBranchID = new Error();
                            ErrclinicBranchID.ErrorCode = "Err28";
                            ErrclinicBranchID.ErrorMSG = "Invalid clinic branch.";
                            Output.Errors.Add(ErrclinicBranchID);
                            return Output;
                        }

                        if (Output.Result)
                        {
                            // A null or empty ClinicBranchTreatmentID list is not an error; the
                            // response is successful with an empty TreatmentList.
                            List<TreatmentMedicineAndExamNote> result = new List<TreatmentMedicineAndExamNote>();

                            if (Request.ClinicBranchTreatmentID != null && Request.ClinicBranchTreatmentID.Count > 0)
                            {

                                foreach (string ClinicBranchTreatmentID in Request.ClinicBranchTreatmentID)
                                {
                                    long ID = 0;
                                    // An entry is processed only if it decrypts to a positive
                                    // long. For example, a value that decrypts to "0" or to text
                                    // goes to the else branch below.
                                    if (long.TryParse(Encrypt_Decrypt.Decrypt(ClinicBranchTreatmentID, key), out ID) && ID > 0)
                                    {
                                        List<TreatmentMedicineInfo> treatmentMedicinelist = new List<TreatmentMedicineInfo>();
                                        // Only active treatment-medicine rows are returned. Their
                                        // order follows the view's query result, and a treatment
                                        // with none still gets an entry with an empty medicine
                                        // list.
                                        List<V_ClinicBranchTreatmentMedicine> MedicineData = _Context.V_ClinicBranchTreatmentMedicine.Where(x => x.Active == true && x.ClinicBranchTreatmentID == ID).ToList();
                                        if (MedicineData.Count() > 0)
                                        {
                                            foreach (V_ClinicBranchTreatmentMedicine med in MedicineData)
                                            {
                                                // Medicine row IDs and group IDs are encrypted with
                                                // the shared key, while dose, concentration, cost,
                                                // period and time are copied from the view
                                                // unchanged.
                                                treatmentMedicinelist.Add(new TreatmentMedicineInfo()
                                                {
                                                    ID = Encrypt_Decrypt.Encrypt(med.ID.ToString(), key),
                                                    GroupID = Encrypt_Decrypt.Encrypt(med.MedicineGroupID.ToString(), key),
                                                    GroupName = med.MedicineGroupName,
                                                    Name = med.MedicineName,
                                                    Note = med.Note,
                                                    Concentration = med.Concentration,
                                                    Dose = med.Dose,
                                                    Cost = med.Cost,
                                                    Periord = med.Period,
                                                    Times = med.Time
                                                });
                                            }
                                        }

                                        // ExamNoteData stays a query. Each of the two Where/ToList
                                        // calls below sends its own database query for the same
                                        // treatment.
                                        var ExamNoteData = _Context.V_ClinicBranchTreatmentExamNote.AsQueryable().Where(x => x.Active == true && x.ClinicBranchTreatmentID == ID);

                                        List<ExamNoteInfoWithGroup> ExamNoteForDoctor = new List<ExamNoteInfoWithGroup>();
                                        // Notes flagged ForDentist true go to the doctor list; the
                                        // second query below takes those flagged false for the
                                        // patient list.
                                        List<V_ClinicBranchTreatmentExamNote> ExamNoteDataForDoctor = ExamNoteData.Where(x => x.ForDentist == true).ToList();
                                        if (ExamNoteDataForDoctor.Count > 0)
                                        {
                                            foreach (V_ClinicBranchTreatmentExamNote examNote in ExamNoteDataForDoctor)
                                            {
                                                // Unlike the medicine IDs, exam note IDs and group
                                                // IDs are returned as stored, without encryption.
                                                ExamNoteForDoctor.Add(new ExamNoteInfoWithGroup()
                                                {
                                                    ID = examNote.ClinicBranchExamNoteID,
                                                    Name = examNote.ExamNoteName,
                                                    GroupName = examNote.ExamNoteGroupName,
                                                    GroupID = examNote.ExamNoteGroupID
                                                });
                                            }
                                        }

                                        List<ExamNoteInfoWithGroup> ExamNoteForPatient = new List<ExamNoteInfoWithGroup>();
                                        List<V_ClinicBranchTreatmentExamNote> ExamNoteDataForPatient = ExamNoteData.Where(x => x.ForDentist == false).ToList();
                                        if (ExamNoteDataForPatient.Count > 0)
                                        {
                                            foreach (V_ClinicBranchTreatmentExamNote examNote in ExamNoteDataForPatient)
                                            {
                                                ExamNoteForPatient.Add(new ExamNoteInfoWithGroup()
                                                {
                                                    ID = examNote.ClinicBranchExamNoteID,
                                                    Name = examNote.ExamNoteName,
                                                    GroupName = examNote.ExamNoteGroupName,
                                                    GroupID = examNote.ExamNoteGroupID
                                                });
                                            }
                                        }

                                        // TreatmentID echoes the caller's encrypted string as
                                        // received, so clients can match each result to their
                                        // request entry without decrypting.
                                        result.Add(new TreatmentMedicineAndExamNote()
                                        {
                                            TreatmentID = ClinicBranchTreatmentID,
                                            TreatmentMedicineInfoList = treatmentMedicinelist, DoctorExamNotes = ExamNoteForDoctor, PatientExamNotes = ExamNoteForPatient
                                        });
                                    }
                                    else
                                    {
                                        // A bad treatment ID does not fail the call. Result is set
                                        // true, an Err401 naming the submitted value is added, and
                                        // no result entry is produced for it, so Errors can be
                                        // non-empty on a successful response.
                                        Output.Result = true;

                                        Error ErrInvalidTreatment = new Error();
                                        ErrInvalidTreatment.ErrorCode = "Err401";
                                        ErrInvalidTreatment.ErrorMSG = "Invalid  TreatmentID :" + ClinicBranchTreatmentID;
                                        Output.Errors.Add(ErrInvalidTreatment);
                                    }

                                }
                            }

                            // TreatmentList is only assigned once the clinic and branch have
                            // passed; on any earlier failure it stays unset.
                            Output.TreatmentList = result;

                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions, including one partway through the treatment loop, are reported as
                // Err10 and the partial result list is not attached.
                Output.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Output.Errors.Add(err);
                return Output;

            }
            return Output;
        }
        #endregion

        #region Diagnostic

        /// <summary>
        /// Lists the branch's active diagnoses, grouped by diagnostic group, after the same header
        /// and clinic/branch checks used above.
        /// </summary>
        public GetBranchDiagnosticResponse GetClinicBranchDiagnosis()
        {
            GetBranchDiagnosticResponse Output = new GetBranchDiagnosticResponse();
            Output.Result = true;
            Output.Errors = new List<Error>();

            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                HearderVaidatorOutput HearderVaidatorOutput = ValidateHeader(headers);
                Output.Errors = HearderVaidatorOutput.errors;
                Output.Result = HearderVaidatorOutput.result;

                if (Output.Result)
                {
                    long ClinicID = 0;
                    long ClinicBranchID = 0;

                    // Header parsing repeats the ClinicID/ClinicBranchID rules of the other two
                    // operations, including the shared Err21 and Err28 codes.
                    if (!string.IsNullOrEmpty(headers["ClinicID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicID"], key), out ClinicID))
                        {
                            Output.Result = false;

                            Error ErrClinicid = new Error();
                            ErrClinicid.ErrorCode = "Err21";
                            ErrClinicid.ErrorMSG = "Invalid Clinic ID.";
                            Output.Errors.Add(ErrClinicid);
                        }
                    }
                    else
                    {
                        Output.Result = false;

                        Error ErrClinicid = new Error();
                        ErrClinicid.ErrorCode = "Err21";
                        ErrClinicid.ErrorMSG = "Invalid Clinic ID.";
                        Output.Errors.Add(ErrClinicid);
                    }

                    if (!string.IsNullOrEmpty(headers["ClinicBranchID"]))
                    {
                        if (!long.TryParse(Encrypt_Decrypt.Decrypt(headers["ClinicBranchID"], key), out ClinicBranchID))
                        {
                            Output.Result = false;

                            Error ErrClinicBranchID = new Error();
                            ErrClinicBranchID.ErrorCode = "Err28";
                            ErrClinicBranchID.ErrorMSG = "Invalid clinic branch.";
                            Output.Errors.Add(ErrClinicBranchID);
                        }
                    }
                    else
                    {
                        Output.Result = false;

                        Error ErrClinicBranch = new Error();
                        ErrClinicBranch.ErrorCode = "Err28";
                        ErrClinicBranch.ErrorMSG = "Invalid clinic branch.";
                        Output.Errors.Add(ErrClinicBranch);
                    }

                    // Database validation of clinic and branch runs only when both headers
                    // decrypted and parsed successfully.
                    if (Output.Result)
                    {
                        FenroDor.Clinic clinic = new FenroDor.Clinic();
                        if (clinic.LoadByPrimaryKey(ClinicID))
                        {
                            if (!clinic.Active)
                            {
                                Output.Result = false;
                                Error ErrclinicNeActive = new Error();
                                ErrclinicNeActive.ErrorCode = "Err25";
                                ErrclinicNeActive.ErrorMSG = "The clinic is not active.";
                                Output.Errors.Add(ErrclinicNeActive);
                                return Output;
                            }
                        }
                        else
                        {
                            Output.Result = false;
                            Error Errclinicid = new Error();
                            Errclinicid.ErrorCode = "Err26";
                            Errclinicid.ErrorMSG = "Invalid clinic.";
                            Output.Errors.Add(Errclinicid);
                            return Output;
                        }

                        FenroDor.ClinicBranch clincBranch = new FenroDor.ClinicBranch();
                        if (clincBranch.LoadByPrimaryKey(ClinicBranchID))
                        {
                            if (!clincBranch.Active)
                            {
                                Output.Result = false;
                                Error ErrclinicBranchNeActive = new Error();
                                ErrclinicBranchNeActive.ErrorCode = "Err27";
                                ErrclinicBranchNeActive.ErrorMSG = "The clinic branch is not active.";
                                Output.Errors.Add(ErrclinicBranchNeActive);
                                return Output;
                            }
                        }
                        else
                        {
                            Output.Result = false;
                            Error ErrclinicBranchID = new Error();
                            ErrclinicBranchID.ErrorCode = "Err28";
                            ErrclinicBranchID.ErrorMSG = "Invalid clinic branch.";
                            Output.Errors.Add(ErrclinicBranchID);
                            return Output;
                        }

                        if (Output.Result)
                        {
                            // The stored procedure returns every diagnostic row, and the active,
                            // clinic and branch filter and the grouping are applied to its result.
                            // Groups keep the order in which each DiagnosticGroupID first appears.
                            var groupedDiagnostic =
                                (from x in _Context.proc_ClinicBranchDiagnosticLoadAll()
                                 where x.Active == true && x.ClinicID == ClinicID && x.ClinicBranchID == ClinicBranchID
                                 group x by x.DiagnosticGroupID).ToList();
                                
                            if (groupedDiagnostic != null)
                            {
                                // Data is created before the loop, so a branch with no matching
                                // diagnoses gets an empty list rather than none.
                                Output.Data = new List<DiagnosticInfoWithGroup>();
                                foreach (var diagnosticGroup in groupedDiagnostic)
                                {
                                    DiagnosticInfoWithGroup group = new DiagnosticInfoWithGroup();
                                    // The group key is encrypted with the shared key, like every
                                    // other ID this class returns.
                                    group.GroupID =
                                        Encrypt_Decrypt.Encrypt(diagnosticGroup.Key.ToString(), key);
                                    // The group's display name is looked up by ID through
                                    // Common.GetDiagnosisGroupName, not read from the diagnostic
                                    // rows.
                                    group.GroupName = Common.GetDiagnosisGroupName(diagnosticGroup.Key);
                                    group.list = new List<DiagnosticInfo>();
                                    foreach (var s in diagnosticGroup)
                                    {
                                        DiagnosticInfo info = new DiagnosticInfo();
										// Each diagnosis becomes an encrypted ID plus its name;
										// the row order within a group follows the procedure's
										// output.
										info.ID = Encrypt_Decrypt.Encrypt(s.ID.ToString(), key);
                                        info.Name = s.DiagnosticName;
                                        group.list.Add(info);
                                    }

                                    Output.Data.Add(group);
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception is reported as Err10 with its message, and a partly built Data
                // list may remain on the response.
                Output.Result = false;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                Output.Errors.Add(err);

                return Output;

            }

            // Reached both on success and when a header or validation error cleared Result, so
            // callers must check Result and Errors rather than Data alone.
            return Output;
        }

        #endregion
    }
}
