/*
 * Carries one result row: long ID and PatientID, the tooth number as text, and audit names with
 * dates that, unlike the chart-control rows, are plain DateTime and cannot be null.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_PatientToothPermanentLoadAll_Result
    {
        public long ID { get; set; }
        public long PatientID { get; set; }
        public string ToothNumber { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
