/*
 * Settable data holder for a country keyed by int, with a name, an active flag and nullable audit
 * dates.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_CountryLoadAll_Result
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public Nullable<System.DateTime> CreationDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> Modified { get; set; }
    }
}
