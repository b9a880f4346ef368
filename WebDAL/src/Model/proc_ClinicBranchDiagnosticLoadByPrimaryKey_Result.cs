/*
 * Has the same members and types as proc_ClinicBranchDiagnosticLoadAll_Result, held in a separate
 * class that has only auto-properties.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchDiagnosticLoadByPrimaryKey_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public int DiagnosticGroupID { get; set; }
        public long DiagnosticID { get; set; }
        public string DiagnosticName { get; set; }
        /// <summary>
        /// Active reads false on a new instance until it is assigned.
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// ActionID and ActionName may both be absent: ActionID as a null Nullable&lt;int&gt; and
        /// ActionName as a null string.
        /// </summary>
        public Nullable<int> ActionID { get; set; }
        public string ActionName { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
