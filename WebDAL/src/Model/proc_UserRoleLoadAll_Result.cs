/*
 * Carries one result row linking a long UserID to an int RoleID within a clinic and a branch, with
 * an Active flag, the creator's name and a nullable creation date.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_UserRoleLoadAll_Result
    {
        public long ID { get; set; }
        public long UserID { get; set; }
        public int RoleID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreationDate { get; set; }
    }
}
