/*
 * Drives the service by operation name through Service.Call and checks its answers against rows
 * written straight to the database with Db.Insert and Db.Scalar. Each test inserts its own
 * uniquely named rows so it can pick them out of shared tables, and failures are checked by the
 * single error code returned.
 */
using System;
using System.Linq;
using ValriRel;
using Xunit;

namespace Backend.Tests
{
    // The lookups that need no headers, and the header check that every other operation rests on.
    public class LookupTests
    {
        [Theory]
        [InlineData("GetCountry", "Country", "Name")]
        [InlineData("GetCity", "Governorate", "Name")]
        [InlineData("GetArea", "Area", "Name")]
        [InlineData("GetMedicineManufacturer", "MedicineManufacturer", "Manufacturer")]
        [InlineData("GetMedicineType", "MedicineType", "Type")]
        [InlineData("GetMedicineGroup", "MedicineGroup", "Name")]
        public void LookupListsTheActiveItems(string operation, string table, string nameColumn)
        {
            // A GUID name means the StartsWith filter below matches only this case's two rows, the
            // active one and its inactive twin.
            string name = Guid.NewGuid().ToString();
            long active = Db.Insert(table, nameColumn, name, "Active", true);
            Db.Insert(table, nameColumn, name + " old", "Active", false);

            DataDDLResponse response = Service.Call<DataDDLResponse>(operation, null);
            Assert.True(response.Result);
            // Single fails if the inactive row is listed too, so this checks the exclusion as well
            // as the ID.
            DDLData item = Assert.Single(response.Data, d => d.Name.StartsWith(name));
            Assert.Equal(active, item.ID);
        }

        [Fact]
        public void CityAndAreaFilterByTheirHeader()
        {
            long country = Db.Insert("Country", "Name", "Egypt", "Active", true);
            long city = Db.Insert("Governorate", "Name", "Cairo", "CountryID", country, "Active", true);
            // These rows point 1000 past the new country or city id, so the header filter must
            // drop them.
            Db.Insert("Governorate", "Name", "Paris", "CountryID", country + 1000, "Active", true);
            long area = Db.Insert("Area", "Name", "Maadi", "GovernorateID", city, "Active", true);
            Db.Insert("Area", "Name", "Louvre", "GovernorateID", city + 1000, "Active", true);

            DataDDLResponse cities = Service.Call<DataDDLResponse>("GetCity", null, "CountryID", country.ToString());
            Assert.Equal(new[] { city }, cities.Data.Select(d => d.ID));
            DataDDLResponse areas = Service.Call<DataDDLResponse>("GetArea", null, "GovernorateID", city.ToString());
            Assert.Equal(new[] { area }, areas.Data.Select(d => d.ID));

            // A non-numeric header is refused with an operation-specific code rather than read as
            // no filter.
            Assert.Equal("Err-P78", Service.Call<DataDDLResponse>("GetCity", null, "CountryID", "x").Errors.Single().ErrorCode);
            Assert.Equal("Err-P79", Service.Call<DataDDLResponse>("GetArea", null, "GovernorateID", "x").Errors.Single().ErrorCode);
        }

        [Fact]
        public void HeaderCheckRefusesUnknownExpiredInactiveAndEnded()
        {
            Caller caller = new Caller();
            Assert.True(Service.Call<MedicalHistoryResponse>("GetMedicalHistory", null, caller.Headers()).Result);

            Assert.Equal("Err4", Error(new Caller { ApplicationID = "unknown" }));
            Assert.Equal("Err5", Error(new Caller(expiresInDays: -1)));
            Assert.Equal("Err25", Error(new Caller(clinicActive: false)));
            Assert.Equal("Err20", Error(new Caller { SessionID = -1 }));
            Caller ended = new Caller();
            // An end date of today already counts as ended, giving the same code as a session id
            // that does not exist.
            Db.Scalar("UPDATE \"UserSession\" SET \"EndDate\" = @p0 WHERE \"ID\" = @p1", DateTime.Today, ended.SessionID);
            Assert.Equal("Err20", Error(ended));
        }

        /// <summary>
        /// Reduces each header case to one comparison: the call must fail with exactly one error,
        /// whose code is returned.
        /// </summary>
        private static string Error(Caller caller)
        {
            MedicalHistoryResponse response = Service.Call<MedicalHistoryResponse>("GetMedicalHistory", null, caller.Headers());
            Assert.False(response.Result);
            return response.Errors.Single().ErrorCode;
        }
    }
}
