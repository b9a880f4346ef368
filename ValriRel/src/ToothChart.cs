/*
 * Shapes the dental chart and related billing rows. GetToothChartResponse returns a list of
 * ToothChart entries, each keyed by ToothNum and ToothSide and holding lists of open treatments
 * and diagnoses tied to a reservation and group by string IDs. BillTreatmentFees and
 * ReservationCreditMemoAndInsurance are separate row types that this response does not carry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    public class ToothChart
    {
        public int ToothNum;
        /// <summary>
        /// ToothNum and ToothSide are plain ints with no range check here, so any numbering scheme
        /// and duplicate entries are accepted.
        /// </summary>
        public int ToothSide;
        public List<ToothChartTreatment> OpenTreatment;
        public List<ToothChartDiagnos> OpenDiagnos;
        public string ToothStatus;


    }

    public class ToothChartTreatment
    {
        public string ClinicBranchReservationTreatmentID;
        public DateTime CreationDate;
        public string TreatmentID;
        public string GroupID;
        public string ReservationID;
        public string TreatmentName;
        /// <summary>
        /// TreatmentHasAction and TreatmentAction are stored separately, so an action text may be
        /// present even when the flag is false.
        /// </summary>
        public bool TreatmentHasAction;
        public string TreatmentAction;

    }
    public class ToothChartDiagnos
    {
        public string ClinicBranchReservationDiagnosID;
        public DateTime CreationDate;
        public string DiagnosID;
        public string GroupID;
        public string ReservationID;
        public string DiagnosName;

    }
    public class BillTreatmentFees
    {
        /// <summary>
        /// ToothNumAndSide combines tooth and side in one string, unlike the two int fields of
        /// ToothChart, so its format is set by the code that builds it.
        /// </summary>
        public string ToothNumAndSide;
        public string Status;
        public string Type;
        public decimal Cost;

        public string TreatmentName;

    }

    public class ReservationCreditMemoAndInsurance
    {
        public string CreditType;
        public DateTime Date;
        public decimal Amount;
        public string Note;

    }


    [DataContract]
    public class GetToothChartResponse
    {

        private bool result;
        private List<Error> errors;

        private List<ToothChart> data;

        [DataMember]
        public bool Result
        {
            get
            {
                return result;
            }

            set
            {
                result = value;
            }
        }
        [DataMember]
        public List<Error> Errors
        {
            get
            {
                return this.errors;
            }
            set
            {
                this.errors = value;
            }
        }
        [DataMember]
        public List<ToothChart> Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
            }
        }
    }
}
