/*
 * Flat record for one clinic branch: IDs, audit fields, location, phone numbers, a decimal rate,
 * names and two shift start times. Everything is held in public fields with no logic, and
 * GetBranchesResponse returns lists of these records.
 */
using System;

namespace ValriRel
{
    public class ClinicBranchs
    {
        public string BranchID;
        public string BranchAdminUserID;
        public string ModifiedBy;
        public DateTime Modified;
        public DateTime CreationDate;
        public string CountryID;
        public string GovernorateID;
        public string AreaID;
        public string Address;
        public string Tel;
        public string Tel2;
        public string Mobile;
        public string Mobile2;
        public string Fax;
        public string Fax2;
        public decimal rate;
        public string Name;
        public string AreaName;
        /// <summary>
        /// Each shift start is split into hour and minute ints, so a 9:30 start is
        /// firstShiftStartHour 9 and firstShiftStartMin 30.
        /// </summary>
        public int firstShiftStartHour;
        public int secondShiftStartHour;
        public int firstShiftStartMin;
        public int secondShiftStartMin;
        public string DayName;
    }
}
