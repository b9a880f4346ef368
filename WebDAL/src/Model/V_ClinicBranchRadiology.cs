/*
 * A plain data holder with no logic. It pairs a radiology item's keys with its clinic, branch and
 * group names and its audit fields.
 */
using System;

namespace WebDAL.Model
{
    public class V_ClinicBranchRadiology
    {
        public long ID { get; set; }
        public long ClinicID { get; set; }
        public long ClinicBranchID { get; set; }
        public int RadiologyGroupID { get; set; }
        /// <summary>
        /// RadiologyID is an int, while the row, clinic and branch keys are long.
        /// </summary>
        public int RadiologyID { get; set; }
        public string RadiologyName { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string ClinicName { get; set; }
        public string ClinicBranchName { get; set; }
        public string RadiologyGroupName { get; set; }

    }
}
