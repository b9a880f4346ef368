/*
 * Carries one stored file record as settable properties, holding the file's bytes, name, extension
 * and path.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_ClinicBranchReservatinXrayUserFilesLoadByPrimaryKey_Result
    {
        public long ID { get; set; }
        public long UserID { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Arrays are reference types, so the setter keeps the given byte[] reference, and later
        /// changes to that array show through this property.
        /// </summary>
        public byte[] FileContent { get; set; }
        public string FileExtention { get; set; }
        public System.DateTime CreationDate { get; set; }
        public System.DateTime Modified { get; set; }
        public string ModifiedBy { get; set; }
        public bool Active { get; set; }
        public Nullable<long> ClinicBranchReservationID { get; set; }
        public Nullable<int> NextIndex { get; set; }
        public string FilePath { get; set; }
    }
}
