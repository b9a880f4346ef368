/*
 * Carries one result row as settable properties: an int ID, the status text and an Active flag.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_DentalLabOrderStatusLoadByPrimaryKey_Result
    {
        public int ID { get; set; }
        public string Status { get; set; }
        public bool Active { get; set; }
    }
}
