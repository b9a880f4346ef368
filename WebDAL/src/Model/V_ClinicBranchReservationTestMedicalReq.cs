/*
 * A plain data holder with no logic. It links a medical test request to a reservation and a user,
 * with its name, group key and group name.
 */
using System;

namespace WebDAL.Model
{
    public class V_ClinicBranchReservationTestMedicalReq
    {
        public long ID { get; set; }
        public long ClinicBranchReservationID { get; set; }
        public long UserID { get; set; }
        public long ClinicBranchTestMedicalReqID { get; set; }
        public string TestMedicalReqName { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime Modified { get; set; }
        public string ModifiedBy { get; set; }
        /// <summary>
        /// The group key is a non-nullable int, so it defaults to 0 when unset.
        /// </summary>
        public int TestMedicalReqGroupID { get; set; }
        public string TestMedicalReqGroupName { get; set; }
    }
}
