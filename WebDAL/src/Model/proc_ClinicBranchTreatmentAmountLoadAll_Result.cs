/*
 * Carries one treatment price record for a branch. Amount is a decimal paired with a CurrencyID
 * int, and nothing here converts between currencies.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchTreatmentAmountLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public int TreatmentGroupID { get; set; }
        /// <summary>
        /// TreatmentID is Nullable&lt;long&gt;, so a row can carry a TreatmentGroupID and
        /// TreatmentName with no TreatmentID.
        /// </summary>
        public Nullable<long> TreatmentID { get; set; }
        public string TreatmentName { get; set; }
        public bool Active { get; set; }
        public decimal Amount { get; set; }
        public int CurrencyID { get; set; }
        public Nullable<int> ActionID { get; set; }
        public string ActionName { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime Modified { get; set; }
    }
}
