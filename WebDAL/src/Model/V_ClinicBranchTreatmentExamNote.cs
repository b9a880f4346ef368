/*
 * A plain data holder with no logic. It links an exam note to a treatment and adds the note name,
 * group key and group name.
 */
using System;

namespace WebDAL.Model
{
    public class V_ClinicBranchTreatmentExamNote
    {
        public long ID { get; set; }
        public long ClinicBranchTreatmentID { get; set; }
        public long ClinicBranchExamNoteID { get; set; }
        public bool ForDentist { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// The creation time is named CreatedDate here, not CreationDate.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string ExamNoteName { get; set; }
        public string ExamNoteGroupName { get; set; }
        public int ExamNoteGroupID { get; set; }
    }
}
