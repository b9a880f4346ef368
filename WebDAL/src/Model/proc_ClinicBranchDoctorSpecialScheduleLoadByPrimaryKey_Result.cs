/*
 * Carries one doctor special schedule record for a clinic branch, using settable properties only.
 * Hour and minute fields are separate ints, and nothing here checks their ranges or that FromHour
 * comes before ToHour.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchDoctorSpecialScheduleLoadByPrimaryKey_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public string Day { get; set; }
        public int FromHour { get; set; }
        public int ToHour { get; set; }
        public Nullable<System.DateTime> CreationDate { get; set; }
        public Nullable<System.DateTime> Modified { get; set; }
        public string ModifiedBy { get; set; }
        public int FirstIntervalFromMin { get; set; }
        public int FirstIntervalToMin { get; set; }
        public long DoctorID { get; set; }
        public long UserID { get; set; }
        /// <summary>
        /// Amount is Nullable&lt;decimal&gt;, so null means no amount was set, which is distinct
        /// from 0.
        /// </summary>
        public Nullable<decimal> Amount { get; set; }
        public int Shift { get; set; }
        public string RoomName { get; set; }
        public Nullable<bool> Active { get; set; }
        /// <summary>
        /// StartDate is non-nullable and must hold a value, while EndDate may be null.
        /// </summary>
        public System.DateTime StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
    }
}
