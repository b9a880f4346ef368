/*
 * Starts the service once inside the test process and calls its operations over HTTP, seeds rows
 * straight into PostgreSQL, and builds callers with their request headers. Caller inserts a
 * clinic, branch, application, user and session in that order. Its Headers method hands the
 * encrypted application ID and session ID to Service.Call.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using FenroDor;
using Npgsql;

namespace Backend.Tests
{
    // The started program (Program.Start on the test config's baseURL), called over HTTP as a client does.
    public static class Service
    {
        /// <summary>
        /// Every value the tests send in encrypted form goes through Encrypt_Decrypt with this key.
        /// </summary>
        public const string Key = "ENCRYPTION_KEY_PLACEHOLDER";
        public static readonly string BaseURL = ConfigurationManager.AppSettings["baseURL"];
        /// <summary>
        /// The Lazy delays Program.Start until the first call. In its default thread-safe mode it
        /// also runs the start only once, even when several threads ask for it.
        /// </summary>
        private static readonly Lazy<object> Host = new Lazy<object>(() => ValriRel.Program.Start(BaseURL));

        public static string Encrypt(object value)
        {
            return Encrypt_Decrypt.Encrypt(value.ToString(), Key);
        }

        // GET when body is null, else POST of the body as JSON; headers are name, value pairs.
        public static T Call<T>(string operation, object body, params string[] headers)
        {
            // Reading Value starts the host before the first request; the ToString result is
            // discarded.
            Host.Value.ToString();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(BaseURL + "/ValriRel.svc/" + operation);
            request.Method = body == null ? "GET" : "POST";
            // Headers are read in name and value pairs, so an odd count throws
            // IndexOutOfRangeException on the last name.
            for (int i = 0; i < headers.Length; i += 2)
                request.Headers[headers[i]] = headers[i + 1];
            if (body != null)
            {
                request.ContentType = "application/json";
                using (Stream stream = request.GetRequestStream())
                    new DataContractJsonSerializer(body.GetType()).WriteObject(stream, body);
            }
            // GetResponse throws WebException on an error status, so a failing call raises an
            // exception instead of returning a T.
            return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(new MemoryStream(Get(request)));
        }

        public static byte[] Get(string url)
        {
            Host.Value.ToString();
            return Get(WebRequest.Create(url));
        }

        private static byte[] Get(WebRequest request)
        {
            using (WebResponse response = request.GetResponse())
            using (MemoryStream data = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(data);
                return data.ToArray();
            }
        }
    }

    // Rows a test puts in the database itself, as the clinic's admin side does.
    public static class Db
    {
        private static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["VDent_DBEntities"].ConnectionString;

        // Insert("Clinic", "Name", "C", "Active", true) returns the new row's ID.
        public static long Insert(string table, params object[] columnsAndValues)
        {
            // Insert("Clinic", "Name", "C", "Active", true) builds INSERT INTO "Clinic" ("Name",
            // "Active") VALUES (@p0, @p2) RETURNING *. Each parameter is named by its column's
            // array index, and null values are sent as DBNull.
            string columns = "", values = "";
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = conn.CreateCommand())
            {
                for (int i = 0; i < columnsAndValues.Length; i += 2)
                {
                    // Double quotes stop PostgreSQL from folding mixed-case names such as
                    // ClinicBranchID to lower case.
                    columns += (i > 0 ? ", " : "") + "\"" + columnsAndValues[i] + "\"";
                    values += (i > 0 ? ", " : "") + "@p" + i;
                    cmd.Parameters.AddWithValue("p" + i, columnsAndValues[i + 1] ?? DBNull.Value);
                }
                cmd.CommandText = "INSERT INTO \"" + table + "\" (" + columns + ") VALUES (" + values + ") RETURNING *";
                conn.Open();
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    // The returned row must have an ID column; otherwise the read throws.
                    return Convert.ToInt64(reader["ID"]);
                }
            }
        }

        // The first column of the first row of a query with parameters @p0, @p1, ...
        public static object Scalar(string sql, params object[] parameters)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < parameters.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, parameters[i] ?? DBNull.Value);
                conn.Open();
                // ExecuteScalar returns null when the query yields no rows.
                return cmd.ExecuteScalar();
            }
        }
    }

    // A clinic with a branch, an Application on it and a user's session on that Application.
    public class Caller
    {
        public long ClinicID, BranchID, ApplicationRowID, UserID, SessionID;
        /// <summary>
        /// The 32-hex-digit GUID also goes into UserName, which keeps each Caller's user row
        /// distinct.
        /// </summary>
        public string ApplicationID = Guid.NewGuid().ToString("N");

        public Caller(bool clinicActive = true, int expiresInDays = 30)
        {
            // Rows are inserted in this order because each one references IDs from the rows before
            // it. clinicActive false creates an inactive clinic, and expiresInDays moves the
            // application's expiry relative to today.
            ClinicID = Db.Insert("Clinic", "Name", "Clinic", "Active", clinicActive);
            BranchID = Db.Insert("ClinicBranch", "ClinicID", ClinicID, "Name", "Branch", "Active", true);
            ApplicationRowID = Db.Insert("Application", "ApplicationID", ApplicationID, "Name", "Tablet", "Active", true,
                "ClinicID", ClinicID, "ClinicBranchID", BranchID, "ExpirationDate", DateTime.Today.AddDays(expiresInDays),
                "PrimaryApplication", false, "CreationDate", DateTime.Now);
            UserID = Db.Insert("User", "UserName", "doctor" + ApplicationID, "FirstName", "Mona", "LastName", "Adel", "Active", true);
            // The session ends tomorrow.
            SessionID = Db.Insert("UserSession", "UserID", UserID, "ApplicationID", ApplicationRowID, "Active", true,
                "CreationDate", DateTime.Now, "EndDate", DateTime.Today.AddDays(1));
        }

        // The AppID and UserToken headers, then the given name, value pairs.
        public string[] Headers(params string[] more)
        {
            // The result is AppID, the encrypted GUID string (not ApplicationRowID), then
            // UserToken, the encrypted session row ID, followed by the extra pairs.
            string[] headers = new string[4 + more.Length];
            headers[0] = "AppID";
            headers[1] = Service.Encrypt(ApplicationID);
            headers[2] = "UserToken";
            headers[3] = Service.Encrypt(SessionID);
            more.CopyTo(headers, 4);
            return headers;
        }
    }
}
