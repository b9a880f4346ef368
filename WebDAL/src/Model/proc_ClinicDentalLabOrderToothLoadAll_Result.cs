/*
 * Settable data holder for one tooth entry on a dental lab order: order reference, tooth number,
 * description, active flag and audit fields.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicDentalLabOrderToothLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicDentalOrderID { get; set; }
        /// <summary>
        /// Plain int with no range check in this class.
        /// </summary>
        public int ToothNum { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
