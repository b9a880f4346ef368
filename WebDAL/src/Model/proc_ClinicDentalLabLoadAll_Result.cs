/*
 * Settable data holder linking a clinic to a dental lab, with an active flag, money totals and
 * audit fields.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicDentalLabLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long DentalLabID { get; set; }
        public bool IsActive { get; set; }
        public Nullable<decimal> TotalCost { get; set; }
        public Nullable<decimal> Paid { get; set; }
        /// <summary>
        /// Balance is held as its own value and is not computed from TotalCost and Paid in this
        /// class.
        /// </summary>
        public Nullable<decimal> Balance { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}
