/*
 * A plain data holder with no logic. It ties one exam note to a reservation and a user, and
 * carries the note and group names beside their keys.
 */
using System;

namespace WebDAL.Model
{
    public class V_ClinicBranchReservationExamNote
    {
        public long ID { get; set; }
        public long ClinicBranchReservationID { get; set; }
        public long UserID { get; set; }
        public long ClinicBranchExamNoteID { get; set; }
        public string ExamNoteName { get; set; }
        public int ExamNoteGroupID { get; set; }
        public bool ForDentist { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// The modification time is named Modified here, not ModifiedDate.
        /// </summary>
        public DateTime Modified { get; set; }
        public string ModifiedBy { get; set; }
        public string ExamNoteGroupName { get; set; }
    }
}
