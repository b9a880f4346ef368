/*
 * Flat record for one doctor as returned by GetClinicBrancheDoctorsResponse: IDs, names, contact
 * details, image bytes, two active flags, audit fields, rate, age and gender, all in public fields
 * with no logic.
 */
using System;

namespace ValriRel
{
    public class DoctorInfo
    {
        public string DoctorID;
        public string UserID;
        public string FirstName;
        public string Email;
        public string Mobile;
        public byte[] UserImage;
        public bool UserActive;
        public bool ClinicBranchDoctorActive;
        public DateTime CreationDate;
        public string ModifiedBy;
        public DateTime Modified;
        public int Rate;
        public string LastName;
        public string MiddleName;
        public int Age;
        public string Gender;
    }
}
