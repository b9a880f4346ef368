/*
 * Carries one result row: an int ID, the manufacturer text and an Active flag.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_MedicineManufacturerLoadAll_Result
    {
        public int ID { get; set; }
        public string Manufacturer { get; set; }
        public bool Active { get; set; }
    }
}
