/*
 * Carries one keyed user result row with the same properties as the user list row, photo bytes and
 * password included.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_UserLoadByPrimaryKey_Result
    {
        public long ID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public byte[] Photo { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Age, DOB and the three location ids may be null; the two audit dates are plain DateTime
        /// and cannot be.
        /// </summary>
        public Nullable<int> Age { get; set; }
        public string Gender { get; set; }
        public string BloodGroup { get; set; }
        public Nullable<System.DateTime> DOB { get; set; }
        public string NationalID { get; set; }
        public Nullable<int> CountryID { get; set; }
        public Nullable<int> GovernorateID { get; set; }
        public Nullable<long> AreaID { get; set; }
        public System.DateTime CreationDate { get; set; }
        public System.DateTime Modified { get; set; }
        public string ModifiedBy { get; set; }
        public string SecondName { get; set; }
        public string ThirdName { get; set; }
    }
}
