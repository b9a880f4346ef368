/*
 * Declares plain data classes that only hold values through public auto-properties, with no
 * methods, validation or shared state, so no call order matters. Each class is a flat record: IDs
 * as long or int, text as string, money as decimal and optional values as Nullable types. Several
 * classes share the same members yet stay separate types, so moving values between them needs
 * copying property by property.
 */
namespace WebDAL.Model
{
    using System;
    
    /// <summary>
    /// Unset non-nullable members keep their defaults: 0 for the IDs and TotalAmount, false for
    /// Active and DateTime.MinValue for ModifiedDate, so a zero ID looks the same as an unassigned
    /// one.
    /// </summary>
    public class proc_ClinicDentalLabOrderLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicDentalLabID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public long ReservationID { get; set; }
        public long DentalLabID { get; set; }
        public long DentalLabBranchID { get; set; }
        public long PatientUserID { get; set; }
        public long DentistUserID { get; set; }
        public int LabParentCategoryID { get; set; }
        public int LabCategoryID { get; set; }
        public int LabMatrialID { get; set; }
        public int LabDentalColorID { get; set; }
        public string ProductName { get; set; }
        public string Description { get; set; }
        public decimal TotalAmount { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// StatusID and the dates, scores and ConfirmReceiving below may be null; reading .Value on
        /// a null one throws InvalidOperationException, so check HasValue first.
        /// </summary>
        public Nullable<int> StatusID { get; set; }
        public Nullable<System.DateTime> ExpectedDeliveyDate { get; set; }
        public Nullable<System.DateTime> ShippingDate { get; set; }
        public Nullable<System.DateTime> ReceivedByLabInDate { get; set; }
        public Nullable<System.DateTime> ConfirmReceivingDate { get; set; }
        public Nullable<bool> ConfirmReceiving { get; set; }
        public Nullable<decimal> TimeEvaluation { get; set; }
        public Nullable<decimal> QualityEvaluation { get; set; }
        public Nullable<decimal> CostEvaluation { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreationDate is nullable here but not in
        /// proc_ClinicDentalLabOrderLoadByPrimaryKey_Result, so copying it across needs a fallback
        /// such as GetValueOrDefault, which gives DateTime.MinValue for null.
        /// </summary>
        public Nullable<System.DateTime> CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
namespace WebDAL.Model
{
    using System;
    
    /// <summary>
    /// Same members as proc_ClinicDentalLabOrderLoadAll_Result, except that CreationDate is a plain
    /// DateTime that is never null.
    /// </summary>
    public class proc_ClinicDentalLabOrderLoadByPrimaryKey_Result
    {
        public long ID { get; set; }
        public long ClinicDentalLabID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public long ReservationID { get; set; }
        public long DentalLabID { get; set; }
        public long DentalLabBranchID { get; set; }
        public long PatientUserID { get; set; }
        public long DentistUserID { get; set; }
        public int LabParentCategoryID { get; set; }
        public int LabCategoryID { get; set; }
        public int LabMatrialID { get; set; }
        public int LabDentalColorID { get; set; }
        public string ProductName { get; set; }
        public string Description { get; set; }
        public decimal TotalAmount { get; set; }
        public bool Active { get; set; }
        public Nullable<int> StatusID { get; set; }
        public Nullable<System.DateTime> ExpectedDeliveyDate { get; set; }
        public Nullable<System.DateTime> ShippingDate { get; set; }
        public Nullable<System.DateTime> ReceivedByLabInDate { get; set; }
        public Nullable<System.DateTime> ConfirmReceivingDate { get; set; }
        public Nullable<bool> ConfirmReceiving { get; set; }
        public Nullable<decimal> TimeEvaluation { get; set; }
        public Nullable<decimal> QualityEvaluation { get; set; }
        public Nullable<decimal> CostEvaluation { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
namespace WebDAL.Model
{
    using System;
    
    public class proc_ClinicPlanLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public int PlanID { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Nothing here keeps ValidFrom before ValidTo, or CurrentNoDevices at or below
        /// MaxNoDevices; 6 against a maximum of 5 is stored as given.
        /// </summary>
        public System.DateTime ValidFrom { get; set; }
        public System.DateTime ValidTo { get; set; }
        public int MaxNoDevices { get; set; }
        public int CurrentNoDevices { get; set; }
        /// <summary>
        /// Coast with CurrencyID and PlanCost with PlanCurrencyID are two separate
        /// amount-and-currency pairs that are not linked or checked against each other.
        /// </summary>
        public decimal Coast { get; set; }
        public int CurrencyID { get; set; }
        public int PaymentMethodID { get; set; }
        public int PlanNo { get; set; }
        public string PlanName { get; set; }
        public string PlanDescription { get; set; }
        /// <summary>
        /// PlanNoOfMonths is a double, unlike the int counts around it, so it can hold 1.5; casting
        /// that to int truncates it to 1.
        /// </summary>
        public double PlanNoOfMonths { get; set; }
        public int PlanNoOfDevices { get; set; }
        public decimal PlanCost { get; set; }
        public int PlanCurrencyID { get; set; }
        public string PaymentMethod { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
namespace WebDAL.Model
{
    using System;
    
    /// <summary>
    /// This class and the two below have identical members but are unrelated types, so none can be
    /// assigned to another.
    /// </summary>
    public class proc_DiagonsticGroupLoadAll_Result
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> Modified { get; set; }
    }
}
namespace WebDAL.Model
{
    using System;
    
    public class proc_DiagonsticGroupLoadByPrimaryKey_Result
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> Modified { get; set; }
    }
}
namespace WebDAL.Model
{
    using System;
    
    /// <summary>
    /// ID is an int here, not a long as in the order and plan classes, so an unchecked cast from a
    /// long key above int.MaxValue wraps to a wrong value.
    /// </summary>
    public class proc_TreatmentGroupLoadByPrimaryKey_Result
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> Modified { get; set; }
    }
}
