/*
 * Carries one diagnosis line on a reservation, which may optionally be tied to a tooth.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchReservationDiagonsticLoadAll_Result
    {
        public long ID { get; set; }
        public long DiagonsticID { get; set; }
        public long ClinicBranchReservationID { get; set; }
        public long UserID { get; set; }
        public Nullable<System.DateTime> CreationDate { get; set; }
        public Nullable<System.DateTime> Modified { get; set; }
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ToothNum, ToothSide and Closed are nullable, so null marks a value that was never given
        /// rather than 0 or false.
        /// </summary>
        public Nullable<int> ToothNum { get; set; }
        public Nullable<int> ToothSide { get; set; }
        public Nullable<bool> Closed { get; set; }
    }
}
