/*
 * Ends a user session for the ValriRel service. Logout decrypts the application and session
 * identifiers with the shared key and loads both. It checks that the session belongs to that
 * application and is still active before marking it ended.
 */
namespace ValriRel
{
    using System;
    using System.Collections.Generic;
    using FenroDor;

    public partial class ValriRel : IValriRel
    {
        // Ends the session SessionID (the encrypted UserToken) of the Application ApplicationID (the encrypted AppID).
        private BaseResponse Logout(LogoutRequest Request)
        {
            BaseResponse response = new BaseResponse();
            // Result starts true. Each failure path sets it false and adds exactly one Error.
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                long SessionID = 0;
                FenroDor.Application obj_application = new FenroDor.Application();
                obj_application.Where.ApplicationID.Value = Encrypt_Decrypt.Decrypt(Request.ApplicationID, key);
                UserSession obj_userSession = new UserSession();
                // Evaluated left to right with short-circuiting, so a session ID that does not
                // decrypt to a number skips all loading. Every condition must hold, otherwise the
                // caller gets Err20.
                if (long.TryParse(Encrypt_Decrypt.Decrypt(Request.SessionID, key), out SessionID) && obj_application.Query.Load()
                    && obj_userSession.LoadByPrimaryKey(SessionID) && obj_userSession.ApplicationID == obj_application.ID && obj_userSession.Active)
                {
                    obj_userSession.Active = false;
                    obj_userSession.EndDate = DateTime.Now;
                    obj_userSession.Save();
                }
                else
                {
                    response.Result = false;
                    response.Errors.Add(new Error() { ErrorCode = "Err20", ErrorMSG = "Invalid user Session, Please login again" });
                }
                return response;
            }
            catch (Exception ex)
            {
                // Any exception from decryption, loading or saving becomes Err10 carrying the
                // exception's message.
                response.Result = false;
                response.Errors.Add(new Error() { ErrorCode = "Err10", ErrorMSG = ex.Message });
                return response;
            }
        }
    }
}
