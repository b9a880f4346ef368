/*
 * Carries one branch medicine record as settable properties with no logic.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchMedicineLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public int MedicineGroupID { get; set; }
        public long MedicineID { get; set; }
        public string MedicineName { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// ManufacturerID and TypeID are Nullable&lt;int&gt;, so they can be null, whereas
        /// MedicineGroupID, a plain int, reads 0 when unset.
        /// </summary>
        public Nullable<int> ManufacturerID { get; set; }
        public Nullable<int> TypeID { get; set; }
        /// <summary>
        /// Insertedby is an int, while CreatedBy and ModifiedBy are strings.
        /// </summary>
        public int Insertedby { get; set; }
        public bool IsFavorite { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
