/*
 * Settable data holder for a dental lab branch: long key, owning lab, active flag.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_DentalLabBranchLoadAll_Result
    {
        public long ID { get; set; }
        public long DentalLabID { get; set; }
        public bool Active { get; set; }
    }
}
