/*
 * Request and response types for treatment medicines and exam notes. The request names a clinic, a
 * branch and a list of treatment IDs. The response carries a list of TreatmentMedicineAndExamNote,
 * each holding a treatment ID, two ExamNoteInfoWithGroup lists and a list of
 * TreatmentMedicineInfo. Only the request and response have DataContract; the two nested classes
 * are serialized through their public fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class TreatmentMedicineRequest
    {
        private string clinicID;
        private string branchID;
        /// <summary>
        /// Despite the singular name this is a list of string IDs, null until assigned.
        /// </summary>
        private List<string> clinicBranchTreatmentID;
        [DataMember]
        public string ClinicID
        {
            get { return clinicID; }
            set { clinicID = value; }
        }
        [DataMember]
        public string BranchID
        {
            get { return branchID; }
            set { branchID = value; }
        }
        [DataMember]
        public List<string> ClinicBranchTreatmentID
        {
            get { return clinicBranchTreatmentID; }
            set { clinicBranchTreatmentID = value; }
        }
    }

    public class TreatmentMedicineInfo
    {
        public string GroupID;
        public string GroupName;
        public string ID;
        public string Name;
        public string Concentration;
        public string Dose;
        /// <summary>
        /// Cost and Times are nullable so a missing value stays distinct from zero, while Periord
        /// is a plain int that defaults to 0.
        /// </summary>
        public decimal? Cost;
        public int Periord;
        public int? Times;
        public string Note;
    }
    public class TreatmentMedicineAndExamNote
    {
        public string TreatmentID;
        public List<ExamNoteInfoWithGroup> DoctorExamNotes;
        public List<ExamNoteInfoWithGroup> PatientExamNotes;
        public List<TreatmentMedicineInfo> TreatmentMedicineInfoList;
    }
    [DataContract]
    public class TreatmentMedicinesAndExamNotesResponse
    {
        private bool result;
        private List<Error> errors;
        private List<TreatmentMedicineAndExamNote> treatmentList;

        [DataMember]
        public List<TreatmentMedicineAndExamNote> TreatmentList
        {
            get { return treatmentList; }
            set { treatmentList = value; }
        }

        [DataMember]
        public bool Result
        {
            get { return result; }
            set { result = value; }
        }
        [DataMember]
        public List<Error> Errors
        {
            get { return errors; }
            set { errors = value; }
        }
    }
}
