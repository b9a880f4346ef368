/*
 * A plain data holder with no logic. It links a radiology item to a reservation and a user, with
 * its name, group and audit fields.
 */
using System;

namespace WebDAL.Model
{
    public class V_ClinicBranchReservationRadiology
    {
        public long ID { get; set; }
        public long ClinicBranchReservationID { get; set; }
        public long UserID { get; set; }
        public long ClinicBranchRadiologyID { get; set; }
        public string RadiologyName { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime Modified { get; set; }
        public string ModifiedBy { get; set; }
        public string RadiologyGroupName { get; set; }
        /// <summary>
        /// RadiologyGroupID is nullable, so a row can carry no group key.
        /// </summary>
        public int? RadiologyGroupID { get; set; }
    }
}
