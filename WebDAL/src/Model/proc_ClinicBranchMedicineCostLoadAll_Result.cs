/*
 * Carries one medicine cost record for a branch. Concentration and Dose are free-text strings, and
 * Cost is a decimal that holds the exact assigned value, with no rounding here.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchMedicineCostLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public long ClinicBranchMedicineID { get; set; }
        public string Concentration { get; set; }
        public string Dose { get; set; }
        public decimal Cost { get; set; }
        public bool Active { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime Modified { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
    }
}
