/*
 * Carries one result row: an int ID, a name, and the ForDentist and Active flags.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ExamNoteGroupLoadByPrimaryKey_Result
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool ForDentist { get; set; }
        public bool Active { get; set; }
    }
}
