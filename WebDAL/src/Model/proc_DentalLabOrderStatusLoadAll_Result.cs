/*
 * Settable data holder for an order status: int key, status text, active flag.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_DentalLabOrderStatusLoadAll_Result
    {
        public int ID { get; set; }
        public string Status { get; set; }
        public bool Active { get; set; }
    }
}
