/*
 * Settable data holder for one dental lab order attachment, with the same properties and types as
 * the load-all attachment row.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicDentalLabOrderAttachmentsLoadByPrimaryKey_Result
    {
        public long ID { get; set; }
        public long OrderID { get; set; }
        public string FileName { get; set; }
        public string FileExtension { get; set; }
        /// <summary>
        /// The array is held by reference, so changing its contents changes what this object
        /// reports.
        /// </summary>
        public byte[] FileContent { get; set; }
        public string FilePath { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
