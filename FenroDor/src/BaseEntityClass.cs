/*
 * Sets each entity's SQL Server connection string to the "connectionString" app setting followed
 * by the password decrypted from the "pass" app setting.
 */
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace FenroDor
{
    public abstract class BaseEntityClass : SqlClientEntity
    {
        public BaseEntityClass()
        {
            string password = Encrypt_Decrypt.Decrypt(System.Web.Configuration.WebConfigurationManager.AppSettings["pass"].ToString(), "PASSPHRASE_PLACEHOLDER");

            this.ConnectionString = System.Web.Configuration.WebConfigurationManager.AppSettings["connectionString"].ToString() + password;
        }
    }
}
