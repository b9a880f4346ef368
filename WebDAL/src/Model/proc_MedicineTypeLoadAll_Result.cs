/*
 * Carries one result row: an int ID, the type text and an Active flag.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_MedicineTypeLoadAll_Result
    {
        public int ID { get; set; }
        public string Type { get; set; }
        public bool Active { get; set; }
    }
}
