/*
 * A plain data holder with no logic. It links a medicine and one of its cost entries to a
 * treatment, with dosing details, the cost, and the group and medicine names.
 */
using System;

namespace WebDAL.Model
{
    public class V_ClinicBranchTreatmentMedicine
    {
        public long ID { get; set; }
        public long ClinicBranchTreatmentID { get; set; }
        public long ClinicBranchMedicineID { get; set; }
        public long ClinicBranchMedicineCostID { get; set; }
        public int Period { get; set; }
        public int? Time { get; set; }
        public string Note { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string Concentration { get; set; }
        public string Dose { get; set; }
        /// <summary>
        /// Cost, MedicineGroupID and MedicineID are nullable, so any of them can be absent even
        /// though ClinicBranchMedicineID is a plain long.
        /// </summary>
        public decimal? Cost { get; set; }
        public int? MedicineGroupID { get; set; }
        public long? MedicineID { get; set; }
        public string MedicineName { get; set; }
        public string MedicineGroupName { get; set; }
    }
}
