/*
 * Defines the payload sent when a reservation is finished, plus the small record types that its
 * lists hold. FinishReservationRequest identifies the clinic, branch, reservation, doctor and
 * patient, and carries free-text prescription and note fields. It also holds lists of diagnoses,
 * treatments, medicines, radiographs, extra fees, medical tests, radiology items and exam notes,
 * two lists of IDs and a completed flag. The record classes are plain public fields with no
 * attributes or logic, while the request exposes each value through a [DataMember] property. Any
 * list the client leaves out stays null, so code reading the request must handle null as well as
 * empty lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    /// <summary>
    /// Serves both the Diagnosis and the Treatments lists of the request, so any change to its
    /// fields alters both. A tooth position is the pair ToothNum and ToothSide.
    /// </summary>
    public class ReservationDiagnos
    {
        public string ID;
        public DateTime CreationDate;
        public int ToothNum;
        public int ToothSide;
        public bool Closed;
    }

    /// <summary>
    /// Identifies a radiology item by a 64-bit ID and groups it by an int group ID and a name;
    /// FinishReservationResponse reuses this type for TestRadiology.
    /// </summary>
    public class ReservationRadiology
    {
        public string Name;
        public Int64 ClinicBranchRadiologyID;
        public int RadiologyGroupID;
        public string RadiologyGroupName ;
    }

    /// <summary>
    /// Same ID-plus-group shape as ReservationRadiology. ForDentist is nullable, so null is a third
    /// case distinct from false.
    /// </summary>
    public class ReservationExamNote
    {
        public string ExamNoteName ;
        public Int64 ClinicBranchExamNoteID ;
        public int ExamNoteGroupID ;
        public string ExamNoteGroupName ;
        public bool? ForDentist;
    }
    public class ReservationTestMedicalReq
    {
        public string Name ;
        public Int64 ClinicBranchTestMedicalReqID;
        public int TestMedicalGroupID ;
        public string TestMedicalGroupName;
    }


    /// <summary>
    /// Name, Note, Dose, Time and MedicineID are all strings; NumOfDay is the only numeric field
    /// and is 0 when omitted.
    /// </summary>
    public class ReservationPrescriptionMedicen
    {
        public string Name;
        public string Note;
        public int NumOfDay;
        public string Dose;
        public string MedicineID;
        public string MedicineConcentration;
        public string Time;
    }

    public class ReservationPrescriptionRadioGraphic
    {
        public string Name;
        public string Note;
    }
    [DataContract]
    public class FinishReservationRequest  
    {
        private string clinicID;
        private string branchID;
        private string reservatonID;
        private string doctorUserID;
        private string patientUserID;
        private string prescription;
        /// <summary>
        /// Diagnosis and treatments share the ReservationDiagnos type; ExtraFee uses
        /// ReservationExtraFee, which is declared next to the response.
        /// </summary>
        private List<ReservationDiagnos> diagnosis;
        private List<ReservationPrescriptionMedicen> prescriptionMedicen;
        private List<ReservationPrescriptionRadioGraphic> prescriptionRadioGraphic;
        private List<ReservationDiagnos> treatments;
        private List<ReservationExtraFee> extraFee;

        /// <summary>
        /// These ID lists are kept apart from the Diagnosis and Treatments entries; nothing in this
        /// class checks that an ID here matches any entry's ID.
        /// </summary>
        private List<string> closedClinicBranchReservationDiagnosID;
        private List<string> closedClinicBranchReservationTreatmentID;
        /// <summary>
        /// A plain bool, so a client that omits it sends false.
        /// </summary>
        private bool completed;
        private string note;

        private List< ReservationTestMedicalReq> testMedical;
        private List<ReservationRadiology> radiology;
        private List< ReservationExamNote> examNote;


        [DataMember]
        public string ClinicID
        {
            set { clinicID = value; }
            get { return clinicID; }
        }

        [DataMember]
        public string BranchID
        {
            set { branchID = value; }
            get { return branchID; }
        }
        [DataMember]
        public string ReservatonID
        {
            set { reservatonID = value; }
            get { return reservatonID; }
        }
        [DataMember]
        public string DoctorUserID
        {
            set { doctorUserID = value; }
            get { return doctorUserID; }
        }
        [DataMember]
        public string PatientUserID
        {
            set { patientUserID = value; }
            get { return patientUserID; }
        }

        [DataMember]
        public string Prescription
        {
            set { prescription = value; }
            get { return prescription; }
        }
        [DataMember]
        public List<ReservationDiagnos> Diagnosis
        {
            set { diagnosis = value; }
            get { return diagnosis; }
        }
        [DataMember]
        public List< ReservationPrescriptionMedicen> PrescriptionMedicen
        {
            set { prescriptionMedicen = value; }
            get { return prescriptionMedicen; }
        }

        [DataMember]
        public List<ReservationDiagnos> Treatments
        {
            set { treatments = value; }
            get { return treatments; }
        }
        [DataMember]
        public List<ReservationExtraFee> ExtraFee
        {
            set { extraFee = value; }
            get { return extraFee; }
        }
        [DataMember]
        public bool Completed
        {
            set { completed = value; }
            get { return completed; }
        }
        [DataMember]
        public List<string> ClosedClinicBranchReservationDiagnosID
        {
            set { closedClinicBranchReservationDiagnosID = value; }
            get { return closedClinicBranchReservationDiagnosID; }
        }
        [DataMember]
        public List<string> ClosedClinicBranchReservationTreatmentID
        {
            set { closedClinicBranchReservationTreatmentID = value; }
            get { return closedClinicBranchReservationTreatmentID; }
        }
        [DataMember]
        public List<ReservationPrescriptionRadioGraphic> PrescriptionRadioGraphic
        {
            set { prescriptionRadioGraphic = value; }
            get { return prescriptionRadioGraphic; }
        }
        [DataMember]
        public string Note
        {
            set { note = value; }
            get { return note; }
        }
        [DataMember]
        public List<ReservationTestMedicalReq> TestMedical
        {
            set { testMedical = value; }
            get { return testMedical; }
        }
        [DataMember]
        public List<ReservationRadiology> Radiology
        {
            set { radiology = value; }
            get { return radiology; }
        }
        [DataMember]
        public List<ReservationExamNote> ExamNote
        {
            set { examNote = value; }
            get { return examNote; }
        }
    }
}
