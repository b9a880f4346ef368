/*
 * Settable data holder for one order color: int key, color text, active flag.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_DentalLabOrderColorLoadByPrimaryKey_Result
    {
        public int ID { get; set; }
        public string Color { get; set; }
        public bool Active { get; set; }
    }
}
