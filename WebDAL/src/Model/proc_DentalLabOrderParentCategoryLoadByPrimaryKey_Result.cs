/*
 * Settable data holder for one order parent category: int key, name text, active flag.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_DentalLabOrderParentCategoryLoadByPrimaryKey_Result
    {
        public int ID { get; set; }
        public string ParentCategory { get; set; }
        public bool Active { get; set; }
    }
}
