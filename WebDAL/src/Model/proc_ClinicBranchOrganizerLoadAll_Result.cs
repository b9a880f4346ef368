/*
 * Carries one organizer assignment for a clinic branch. OrganizerUserID is a non-nullable long,
 * and both timestamps may be null.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchOrganizerLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public long OrganizerUserID { get; set; }
        /// <summary>
        /// Active reads false until it is assigned.
        /// </summary>
        public bool Active { get; set; }
        public Nullable<System.DateTime> CreationDate { get; set; }
        public Nullable<System.DateTime> Modified { get; set; }
        public string ModifiedBy { get; set; }
    }
}
