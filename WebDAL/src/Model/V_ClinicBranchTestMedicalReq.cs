/*
 * A plain data holder with no logic. It pairs a medical test request's keys with its branch,
 * clinic and group names plus audit fields.
 */
using System;

namespace WebDAL.Model
{
    public class V_ClinicBranchTestMedicalReq
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public int TestMedicalReqGroupID { get; set; }
        public int TestMedicalReqID { get; set; }
        public string TestMedicalReqName { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        /// <summary>
        /// The group name property is TestMedicalGroupName, without the Req that
        /// TestMedicalReqGroupID has.
        /// </summary>
        public string TestMedicalGroupName { get; set; }
        public string ClinicBranchName { get; set; }
        public string ClinicName { get; set; }

    }
}
