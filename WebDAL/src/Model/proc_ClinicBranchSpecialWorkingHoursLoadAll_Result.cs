/*
 * Carries one branch special working-hours record for a day. It holds a first interval with
 * required hour and minute ints, an optional second interval, a ReservationPerHour count, and a
 * range from StartDate to an optional EndDate.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchSpecialWorkingHoursLoadAll_Result
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public string Day { get; set; }
        public int FirstIntervalFromHour { get; set; }
        public int FirstIntervalToHour { get; set; }
        /// <summary>
        /// The second-interval fields are Nullable&lt;int&gt;, so a day with only one interval
        /// leaves them null, and nothing here checks that all four are set together.
        /// </summary>
        public Nullable<int> SecondIntervalHour { get; set; }
        public Nullable<int> SecondIntervalToHour { get; set; }
        public Nullable<System.DateTime> CreationDate { get; set; }
        public Nullable<System.DateTime> Modified { get; set; }
        public string ModifiedBy { get; set; }
        public int FirstIntervalFromMin { get; set; }
        public int FirstIntervalToMin { get; set; }
        public Nullable<int> SecondIntervalMin { get; set; }
        public Nullable<int> SecondIntervalToMin { get; set; }
        public int ReservationPerHour { get; set; }
        public System.DateTime StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
    }
}
