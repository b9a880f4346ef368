/*
 * Settable data holder for a clinic: long key, name, active flag and logo bytes.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicLoadByPrimaryKey_Result
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public byte[] Logo { get; set; }
    }
}
