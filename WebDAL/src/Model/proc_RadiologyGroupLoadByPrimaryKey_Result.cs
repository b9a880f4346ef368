/*
 * Carries one result row made of an int ID and a name.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_RadiologyGroupLoadByPrimaryKey_Result
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
