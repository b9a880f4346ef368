/*
 * A plain data holder with no logic. It places a medicine's keys next to the clinic, branch, type,
 * group and manufacturer names for the same record, with audit fields.
 */
using System;

namespace WebDAL.Model
{
    public class V_ClinicBranchMedicine
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public int MedicineGroupID { get; set; }
        public long MedicineID { get; set; }
        public string MedicineName { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// The manufacturer and type keys are nullable, so a record can lack either one.
        /// </summary>
        public int? ManufacturerID { get; set; }
        public int? TypeID { get; set; }
        /// <summary>
        /// Insertedby is an int, unlike the string CreatedBy and ModifiedBy fields.
        /// </summary>
        public int Insertedby { get; set; }
        public bool IsFavorite { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string ClinicName { get; set; }
        public string ClinicBranchName { get; set; }
        public string Type { get; set; }
        public string MedicineGroupName { get; set; }
        public string Manufacturer { get; set; }
    }
}
