/*
 * Settable data holder linking a clinic to a patient user, with an active flag and audit fields.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicPatientUserLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long PatientUserID { get; set; }
        public bool Active { get; set; }
        public System.DateTime CreationDate { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Unlike the clinic branch rows, Modified here is non-nullable.
        /// </summary>
        public System.DateTime Modified { get; set; }
        public string ModifiedBy { get; set; }
    }
}
