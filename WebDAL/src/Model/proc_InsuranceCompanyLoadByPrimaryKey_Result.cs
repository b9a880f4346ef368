/*
 * Carries one result row made of an int ID and a company name.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_InsuranceCompanyLoadByPrimaryKey_Result
    {
        public int ID { get; set; }
        public string CompanyName { get; set; }
    }
}
