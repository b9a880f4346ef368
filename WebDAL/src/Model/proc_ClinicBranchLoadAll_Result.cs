/*
 * Settable data holder for a clinic branch, with its owning clinic, name, address, contact
 * numbers, rating and audit fields. Properties typed Nullable can lack a value, so check HasValue
 * before reading Value.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public string Address { get; set; }
        public Nullable<long> AreaID { get; set; }
        public Nullable<int> CountryID { get; set; }
        /// <summary>
        /// Nullable here, while area rows carry GovernorateID as a plain int, so a branch can lack
        /// a governorate but an area always has one.
        /// </summary>
        public Nullable<int> GovernorateID { get; set; }
        public Nullable<long> BranchAdminUserID { get; set; }
        public string Tel { get; set; }
        public string Tel2 { get; set; }
        public string Mobile { get; set; }
        public string Mobile2 { get; set; }
        public string Fax { get; set; }
        public string Fax2 { get; set; }
        public Nullable<decimal> Rate { get; set; }
        public Nullable<System.DateTime> CreationDate { get; set; }
        public Nullable<System.DateTime> Modified { get; set; }
        public string ModifiedBy { get; set; }
    }
}
