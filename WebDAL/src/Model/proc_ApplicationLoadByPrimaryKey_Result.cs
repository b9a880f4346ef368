/*
 * Matches proc_ApplicationLoadAll_Result member for member, but as a distinct type it needs each
 * property copied one by one to convert between them.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ApplicationLoadByPrimaryKey_Result
    {
        public long ID { get; set; }
        public string ApplicationID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public long ClinicID { get; set; }
        public System.DateTime CreationDate { get; set; }
        public System.DateTime Modified { get; set; }
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ExpirationDate cannot be null, so if left unset it reads DateTime.MinValue.
        /// </summary>
        public System.DateTime ExpirationDate { get; set; }
        public bool PrimaryApplication { get; set; }
        public long ClinicBranchID { get; set; }
        public string DeviceName { get; set; }
    }
}
