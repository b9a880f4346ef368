/*
 * Carries one clinic branch reservation as settable properties, covering its status, payment,
 * doctor and parent-reservation links. Nothing ties the flags together, so Confirmed, Cancelled,
 * Paied and Completed can all be true at once.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchReservationLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinincBranchID { get; set; }
        /// <summary>
        /// ApplicationID is Nullable&lt;long&gt; here, so a reservation with no application holds
        /// null.
        /// </summary>
        public Nullable<long> ApplicationID { get; set; }
        public long UserID { get; set; }
        public System.DateTime ReservationDate { get; set; }
        public Nullable<System.DateTime> ConfirmedDate { get; set; }
        public bool Confirmed { get; set; }
        public bool Cancelled { get; set; }
        public bool Paied { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public long DoctorID { get; set; }
        public Nullable<long> DoctorUserID { get; set; }
        public Nullable<System.DateTime> CreationDate { get; set; }
        public Nullable<System.DateTime> Modified { get; set; }
        public string ModifiedBy { get; set; }
        public string Note { get; set; }
        public string CancellationReason { get; set; }
        public Nullable<int> PaymentMethodID { get; set; }
        /// <summary>
        /// ParentReservationID and ParentReservationDate are separate nullable values, and nothing
        /// keeps them both set or both null.
        /// </summary>
        public Nullable<long> ParentReservationID { get; set; }
        public Nullable<System.DateTime> ParentReservationDate { get; set; }
        public Nullable<int> ReservationNumber { get; set; }
        public bool Completed { get; set; }
        public Nullable<long> ClinicBranchDoctorSpecialScheduleID { get; set; }
    }
}
