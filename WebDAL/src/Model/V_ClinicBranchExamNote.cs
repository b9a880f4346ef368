/*
 * A plain data holder with no logic. Each object combines an exam note's keys with the clinic,
 * branch and group names that go with it, plus audit fields.
 */
using System;

namespace WebDAL.Model
{
    public class V_ClinicBranchExamNote
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        /// <summary>
        /// The group key is an int, while the note, clinic and branch keys are long.
        /// </summary>
        public int ExamNoteGroupID { get; set; }
        public long ExamNoteID { get; set; }
        public string ExamNoteName { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string ClinicName { get; set; }
        public string ClinicBranchName { get; set; }
        public string ExamNoteGroupName { get; set; }
        public bool ForDentist { get; set; }
        public bool ExamNoteGroupActive { get; set; }
    }
}
