/*
 * Carries one insurance entry for a reservation as settable properties.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchReservationInsuranceLoadAll_Result
    {
        public long ID { get; set; }
        public long ReservationID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public int InsuranceCompanyID { get; set; }
        /// <summary>
        /// PercentNum is a double, so fractional percents carry binary rounding, while Amount is an
        /// exact decimal.
        /// </summary>
        public double PercentNum { get; set; }
        public decimal Amount { get; set; }
        public bool Active { get; set; }
        public string FileName { get; set; }
        public string FileExtention { get; set; }
        public string AttachmentPath { get; set; }
        /// <summary>
        /// CreatedBy and ModifiedBy are long values here, unlike the string CreatedBy of
        /// proc_ClinicBranchMedicineCostLoadAll_Result.
        /// </summary>
        public long CreatedBy { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
