/*
 * Settable data holder for an order category whose ParentOrderCategoryID is a non-nullable int.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_DentalLabOrderCategoryLoadAll_Result
    {
        public int ID { get; set; }
        public string Category { get; set; }
        public int ParentOrderCategoryID { get; set; }
        public bool IsActive { get; set; }
    }
}
