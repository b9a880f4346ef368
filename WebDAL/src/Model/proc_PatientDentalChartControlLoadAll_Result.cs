/*
 * Carries one result row with long ids for the row, the patient and the creating and modifying
 * clinics, an ISAdult flag, and creator and modifier names whose dates are nullable.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_PatientDentalChartControlLoadAll_Result
    {
        public long ID { get; set; }
        public long PatientUserID { get; set; }
        public bool ISAdult { get; set; }
        public long CreatorClinicID { get; set; }
        public long ModifierClinicID { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}
