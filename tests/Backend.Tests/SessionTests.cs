/*
 * Checks that GenerateValidationKey gives an open session an encrypted numeric key. Scanning that
 * key with ScanQRFromVDentWeb deactivates the session and writes the key into the caller's
 * Application row, after which a new session under the key works. Error cases expect a single code
 * for an ended session, an empty key, and a key whose application has been marked primary.
 */
using System;
using System.Linq;
using FenroDor;
using ValriRel;
using Xunit;

namespace Backend.Tests
{
    // The device key a web session shows as a QR code, and the device that scans it taking over that key.
    public class SessionTests
    {
        [Fact]
        public void GenerateValidationKeyGivesAnEncryptedCode()
        {
            Caller caller = new Caller();
            GenerateValidationKeyResponse response = Service.Call<GenerateValidationKeyResponse>("GenerateValidationKey", null, caller.Headers());
            Assert.True(response.Result);
            // The key decrypts with Service.Key to exactly ten digits.
            Assert.Matches("^[0-9]{10}$", Encrypt_Decrypt.Decrypt(response.Key, Service.Key));

            // An EndDate of today already counts as ended, so the next call fails with Err20.
            Db.Scalar("UPDATE \"UserSession\" SET \"EndDate\" = @p0 WHERE \"ID\" = @p1", DateTime.Today, caller.SessionID);
            response = Service.Call<GenerateValidationKeyResponse>("GenerateValidationKey", null, caller.Headers());
            Assert.False(response.Result);
            Assert.Equal("Err20", response.Errors.Single().ErrorCode);
        }

        [Fact]
        public void ScanQRFromVDentWebLogsOutAndMovesTheApplicationToTheKey()
        {
            Caller caller = new Caller();
            string key = Service.Call<GenerateValidationKeyResponse>("GenerateValidationKey", null, caller.Headers()).Key;
            BaseResponse response = Service.Call<BaseResponse>("ScanQRFromVDentWeb", new ValidateKeyRequest { Key = key }, caller.Headers());
            Assert.True(response.Result);
            // After the scan, the old session row is inactive and the Application row's
            // ApplicationID holds the decrypted key.
            Assert.Equal(false, Db.Scalar("SELECT \"Active\" FROM \"UserSession\" WHERE \"ID\" = @p0", caller.SessionID));
            Assert.Equal(Encrypt_Decrypt.Decrypt(key, Service.Key), Db.Scalar("SELECT \"ApplicationID\" FROM \"Application\" WHERE \"ID\" = @p0", caller.ApplicationRowID));

            // The old headers now get Err4. A new active session on the same Application row, sent
            // with the key as ApplicationID, is accepted again.
            Assert.Equal("Err4", Service.Call<MedicalHistoryResponse>("GetMedicalHistory", null, caller.Headers()).Errors.Single().ErrorCode);
            long session = Db.Insert("UserSession", "UserID", caller.UserID, "ApplicationID", caller.ApplicationRowID, "Active", true,
                "CreationDate", DateTime.Now, "EndDate", DateTime.Today.AddDays(1));
            Caller moved = new Caller { ApplicationID = Encrypt_Decrypt.Decrypt(key, Service.Key), SessionID = session };
            Assert.True(Service.Call<MedicalHistoryResponse>("GetMedicalHistory", null, moved.Headers()).Result);

            Caller other = new Caller();
            // An empty key gives Err71. Once the caller's application is marked primary, another
            // caller scanning its key gets Err72.
            Assert.Equal("Err71", Scan(other, ""));
            Db.Scalar("UPDATE \"Application\" SET \"PrimaryApplication\" = true WHERE \"ID\" = @p0", caller.ApplicationRowID);
            Assert.Equal("Err72", Scan(other, key));
        }

        /// <summary>
        /// Scans as the given caller, asserts that the call fails, and returns its only error code.
        /// </summary>
        private static string Scan(Caller caller, string key)
        {
            BaseResponse response = Service.Call<BaseResponse>("ScanQRFromVDentWeb", new ValidateKeyRequest { Key = key }, caller.Headers());
            Assert.False(response.Result);
            return response.Errors.Single().ErrorCode;
        }
    }
}
