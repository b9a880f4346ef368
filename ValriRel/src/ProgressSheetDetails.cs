/*
 * Response shapes for a patient's progress sheet. They cover reservation dates, both flat and
 * grouped by year, tooth numbers under three numberings, and each reservation's drugs, radiology,
 * medical tests, exam notes and per-tooth-side diagnoses and treatments. Each DataContract
 * response pairs a Result flag and an Errors list with its payload. The plain classes with public
 * fields are the rows inside those payloads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenroDor;
using WebDAL;

namespace ValriRel
{
    /// <summary>
    /// One reservation on the sheet: its ID, date and note.
    /// </summary>
    public class ProgressSheetReservationDate
    {
        public string ReservationID;
        public DateTime ReservationDate;
        public string Note;
    }
    /// <summary>
    /// Groups reservation rows under a Year, which is held as a string rather than a number.
    /// </summary>
    public class ProgressSheetReservationDatePerYear
    {
        public string Year;
        public List<ProgressSheetReservationDate> ProgressSheetReservationDateList;
    }
    /// <summary>
    /// Carries a flat Data list and a year-grouped DataList side by side. The two are independent
    /// properties, and either may be null.
    /// </summary>
    [DataContract]
    public class GetProgressSheetReservationDate
    {
        private bool result;
        private List<Error> errors;
        private List<ProgressSheetReservationDate> data;
        private List<ProgressSheetReservationDatePerYear> dataList;

        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public List<ProgressSheetReservationDate> Data { get => data; set => data = value; }
        [DataMember]
        public List<ProgressSheetReservationDatePerYear> DataList { get => dataList; set => dataList = value; }
    }

    /// <summary>
    /// One tooth under three numberings. Universal is an int, while Palmer and Pediatric are
    /// strings, so those two labels are not limited to digits.
    /// </summary>
    public class ToothNumber
    {
        public int Universal;
        public string Palmer;
        public string Pediatric;
    }

    [DataContract]
    public class GetProgressSheetToothNum
    {
        private bool result;
        private List<Error> errors;
        private List<ToothNumber> data;
        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public List<ToothNumber> Data { get => data; set => data = value; }
    }


    /// <summary>
    /// The drug, radiology, medical-test and exam-note responses share one shape and differ only in
    /// the element type of Data.
    /// </summary>
    [DataContract]
    public class GetProgressSheetReservationDrugs
    {
        private bool result;
        private List<Error> errors;
        private List<ReservationPrescriptionMedicen> data;

        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public List<ReservationPrescriptionMedicen> Data { get => data; set => data = value; }
    }

    [DataContract]
    public class GetProgressSheetReservationRadiology
    {
        private bool result;
        private List<Error> errors;
        private List<ReservationRadiology> data;

        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public List<ReservationRadiology> Data { get => data; set => data = value; }
    }

    [DataContract]
    public class GetProgressSheetReservationTestMedicalReq
    {
        private bool result;
        private List<Error> errors;
        private List<ReservationTestMedicalReq> data;

        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public List<ReservationTestMedicalReq> Data { get => data; set => data = value; }
    }

    [DataContract]
    public class GetProgressSheetReservationExamNotes
    {
        private bool result;
        private List<Error> errors;
        private List<ReservationExamNote> data;

        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public List<ReservationExamNote> Data { get => data; set => data = value; }
    }

    /// <summary>
    /// One diagnosis or treatment mark on a side of a tooth. ToothSide is an int whose valid values
    /// are not set here, and Closed is a plain bool that defaults to false.
    /// </summary>
    public class ProgressSheetToothSideDiagnos
    {
        public int ToothSide;
        public string Name;
        public bool Closed;
    }
    /// <summary>
    /// Diagnosis and Treatments use the same row type, so the list a row sits in is what tells a
    /// diagnosis from a treatment.
    /// </summary>
    public class ProgressSheetToothSide
    {
        public List<ProgressSheetToothSideDiagnos> Diagnosis;
        public List<ProgressSheetToothSideDiagnos> Treatments;
    }

    /// <summary>
    /// Unlike the other progress-sheet responses, its Data is a single ProgressSheetToothSide
    /// object rather than a list.
    /// </summary>
    [DataContract]
    public class GetProgressSheetToothSide
    {
        private bool result;
        private List<Error> errors;
        private ProgressSheetToothSide data;

        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public ProgressSheetToothSide Data { get => data; set => data = value; }

    }
}
