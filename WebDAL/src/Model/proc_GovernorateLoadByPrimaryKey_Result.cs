/*
 * Carries one keyed result row with the same four properties as the governorate list row.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_GovernorateLoadByPrimaryKey_Result
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public int CountryID { get; set; }
    }
}
