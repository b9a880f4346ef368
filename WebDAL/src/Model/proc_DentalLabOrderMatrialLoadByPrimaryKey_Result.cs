/*
 * Settable data holder for one order material: int key, Matrial text, active flag.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_DentalLabOrderMatrialLoadByPrimaryKey_Result
    {
        public int ID { get; set; }
        public string Matrial { get; set; }
        public bool Active { get; set; }
    }
}
