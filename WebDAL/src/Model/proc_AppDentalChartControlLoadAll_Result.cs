/*
 * Carries one dental chart control record as settable properties, with no logic or validation.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_AppDentalChartControlLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ApplicationID { get; set; }
        public string NumberingSystem { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreattionDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime CreattionDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
