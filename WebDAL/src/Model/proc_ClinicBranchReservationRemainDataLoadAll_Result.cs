/*
 * Carries one record of follow-up data for a reservation: evaluation scores, a patient cancel
 * request, waiting and delay values, and check-in times.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchReservationRemainDataLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public long ReservationID { get; set; }
        public long PatientUserID { get; set; }
        /// <summary>
        /// The evaluation scores are Nullable&lt;decimal&gt;, and nothing here computes
        /// TotalEvaluation from the other four, so it holds whatever value is assigned.
        /// </summary>
        public Nullable<decimal> CostEvaluation { get; set; }
        public Nullable<decimal> QualityEvaluation { get; set; }
        public Nullable<decimal> TimeEvaluation { get; set; }
        public Nullable<decimal> DentistEvaluation { get; set; }
        public Nullable<decimal> TotalEvaluation { get; set; }
        public string EvaluationComment { get; set; }
        public Nullable<bool> PatientCancelRequest { get; set; }
        public string PatientCancellationReason { get; set; }
        /// <summary>
        /// PatientWaitingPerMin and PatientDelayPerMin are nullable decimals, so fractional values
        /// fit and null marks a missing one.
        /// </summary>
        public Nullable<decimal> PatientWaitingPerMin { get; set; }
        public Nullable<decimal> PatientDelayPerMin { get; set; }
        public Nullable<System.DateTime> CheckIn { get; set; }
        public Nullable<System.DateTime> LogedIn { get; set; }
        /// <summary>
        /// CreatedBy and ModifiedBy are long values, and their matching dates are non-nullable.
        /// </summary>
        public long CreatedBy { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
