/*
 * Three web operations share one pattern: creating a user, returning one user's profile, and
 * listing a clinic branch's reservations. Each reads the current request's headers through
 * ValidateHeader, copies that result's error list and flag into its response, and goes on only
 * when the flag is true. Input problems become coded Error entries. Some checks collect every
 * failure before stopping, while others return at once. Record IDs cross the service boundary
 * encrypted with Encrypt_Decrypt and the shared key field: incoming IDs are decrypted and parsed
 * as numbers, and outgoing ones are encrypted. Any exception is caught and returned as Result
 * false with an Err10 entry holding the exception message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net;
using FenroDor;
using MyGeneration.dOOdads;
using System.Web;
using System.Web.Configuration;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Registers a user on behalf of the caller identified by the headers. It checks the
        /// required fields, then rejects a login name, email or mobile already on file. Next it
        /// inserts the User row with a generated, encrypted password and links the new user to the
        /// clinic of the calling application, if there is one. Finally it stores the medical
        /// history links and returns the new user's encrypted ID in Data.
        /// </summary>
        public LoginResponse CreateUser(UserInfo NewUser)
        {
            LoginResponse responseARG;
            responseARG = new LoginResponse();
            // These defaults matter for the catch block: if reading the headers or ValidateHeader
            // throws, Errors is still a list the Err10 entry can be added to.
            responseARG.Result = true;
            responseARG.Errors = new List<Error>();

            try
            {

                // The headers carry the credentials that ValidateHeader checks, and are the HTTP
                // request headers of the current WCF web call.
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                HearderVaidatorOutput validationOutput =
                    this.ValidateHeader(headers);

                // The response takes the validator's list object itself, so every error added
                // below goes into that same list next to any header errors.
                responseARG.Errors = validationOutput.errors;
                responseARG.Result = validationOutput.result;

                if (responseARG.Result == true)
                {
                    // A missing body returns at once, because every later check reads a property
                    // of NewUser.
                    if (NewUser == null)
                    {
                        responseARG.Result = false;

                        Error Err11 = new Error();
                        Err11.ErrorCode = "Err11";
                        Err11.ErrorMSG = "please Fill the form Data";
                        responseARG.Errors.Add(Err11);

                        return responseARG;
                    }

                    // From here through the Age check nothing returns early. Each failing check
                    // sets Result false and adds its own code, so one response can report every
                    // missing field. IsNullOrEmpty catches null and "", and the Trim comparison
                    // catches whitespace-only input such as "   ".
                    if (string.IsNullOrEmpty(NewUser.LoginName) || NewUser.LoginName.Trim() == "")
                    {
                        responseARG.Result = false;

                        Error Err1 = new Error();
                        Err1.ErrorCode = "Err1";
                        Err1.ErrorMSG = "please write your login name";

                        responseARG.Errors.Add(Err1);
                    }

                    if (string.IsNullOrEmpty(NewUser.FirstName) || NewUser.FirstName.Trim() == "")
                    {
                        responseARG.Result = false;

                        Error Err12 = new Error();
                        Err12.ErrorCode = "Err12";
                        Err12.ErrorMSG = "please write your first name";

                        responseARG.Errors.Add(Err12);
                    }

                    if (string.IsNullOrEmpty(NewUser.Mobile) || NewUser.Mobile.Trim() == "")
                    {
                        responseARG.Result = false;

                        Error Err13 = new Error();
                        Err13.ErrorCode = "Err13";
                        Err13.ErrorMSG = "please write your mobile";

                        responseARG.Errors.Add(Err13);
                    }
                    // MiddleName is treated as required here, so a request without it stops before
                    // any database work.
                    if (string.IsNullOrEmpty(NewUser.MiddleName) || NewUser.MiddleName.Trim() == "")
                    {
                        responseARG.Result = false;

                        Error Err154 = new Error();
                        Err154.ErrorCode = "Err154";
                        Err154.ErrorMSG = "please write Middle name";

                        responseARG.Errors.Add(Err154);
                    }

                    if (string.IsNullOrEmpty(NewUser.LastName) || NewUser.LastName.Trim() == "")
                    {
                        responseARG.Result = false;

                        Error Err14 = new Error();
                        Err14.ErrorCode = "Err14";
                        Err14.ErrorMSG = "please write last name";

                        responseARG.Errors.Add(Err14);
                    }

                    // The accepted age is any non-zero value below 150. For example, 35 passes,
                    // while 0 and 150 both add Err15.
                    if (NewUser.Age == 0 || NewUser.Age >= 150)
                    {
                        responseARG.Result = false;

                        Error Err15 = new Error();
                        Err15.ErrorCode = "Err15";
                        Err15.ErrorMSG = "Invalid Age";

                        responseARG.Errors.Add(Err15);
                    }

                    // The duplicate checks and the insert run only if every field check above
                    // passed, so at this point LoginName, FirstName, LastName, MiddleName and
                    // Mobile are all non-blank.
                    if (responseARG.Result == true)
                    {

                        // The caller's ID from the header goes into ModifiedBy. Their user name is
                        // looked up here so it can be recorded as creator and modifier of the
                        // clinic link below.
                        long userID = validationOutput.userID;
                        string UserName = WebDAL.Common.GetUserName(userID);

                        // In dOOdads, setting Where values on a fresh entity and calling
                        // Query.Load runs a filtered select. The login name is compared in the
                        // same lowercased, trimmed form stored below, so "Ali " and "ali" count as
                        // the same name.
                        User existingUser = new User();

                        existingUser.Where.UserName.Value = NewUser.LoginName.ToLower().Trim();

                        // A match means a successful Load plus a non-empty DefaultView. Unlike the
                        // field checks, each duplicate check returns at once with its single
                        // error.
                        if (existingUser.Query.Load() && existingUser.DefaultView != null && existingUser.DefaultView.Count > 0)
                        {
                            responseARG.Result = false;

                            Error Err16 = new Error();
                            Err16.ErrorCode = "Err16";
                            Err16.ErrorMSG = "The User Name : " + NewUser.LoginName + " was already exist. please select another one.";

                            responseARG.Errors.Add(Err16);

                            return responseARG;
                        }
                        // Email is optional, so its uniqueness is checked only when a non-blank
                        // value was sent. The lookup uses the trimmed value without changing case.
                        if (NewUser.Email != null && NewUser.Email.Trim() != "")
                        {
                            existingUser = new User();
                            existingUser.Where.Email.Value = NewUser.Email.Trim();

                            if (existingUser.Query.Load() && existingUser.DefaultView != null && existingUser.DefaultView.Count > 0)
                            {
                                responseARG.Result = false;

                                Error Err17 = new Error();
                                Err17.ErrorCode = "Err17";
                                Err17.ErrorMSG = "The Email : " + NewUser.Email + " was already exist. please select another one.";

                                responseARG.Errors.Add(Err17);

                                return responseARG;
                            }

                        }
                        // Mobile already passed the required-field check, so on this path this
                        // uniqueness lookup always runs.
                        if (NewUser.Mobile != null && NewUser.Mobile.Trim() != "")
                        {
                            existingUser = new User();
                            existingUser.Where.Mobile.Value = NewUser.Mobile.Trim();

                            if (existingUser.Query.Load() && existingUser.DefaultView != null && existingUser.DefaultView.Count > 0)
                            {
                                responseARG.Result = false;

                                Error Err18 = new Error();
                                Err18.ErrorCode = "Err18";
                                Err18.ErrorMSG = "The Mobile : " + NewUser.Mobile + " was already exist. please select another one.";

                                responseARG.Errors.Add(Err18);

                                return responseARG;
                            }
                        }
                        // AddNew starts a new row in the entity's table. Nothing reaches the
                        // database until Save.
                        User UserInDB = new User();


                        UserInDB.AddNew();

                        UserInDB.Active = true;

                        // The optional numeric fields are copied only when positive. Otherwise the
                        // column is left unset rather than written as zero.
                        if (NewUser.Age > 0)
                        {
                            UserInDB.Age = NewUser.Age;
                        }

                        if (NewUser.AreaID > 0)
                        {
                            UserInDB.AreaID = NewUser.AreaID;
                        }

                        if (NewUser.CountryID > 0)
                        {
                            UserInDB.CountryID = NewUser.CountryID;
                        }

                        // CreationDate and Modified both take the server's local time.
                        UserInDB.CreationDate = DateTime.Now;

                        if (NewUser.Email != null && NewUser.Email.Trim() != "")
                        {
                            UserInDB.Email = NewUser.Email;
                        }

                        // The required names are trimmed before storing. They are known to be
                        // non-null here because the checks above passed.
                        UserInDB.FirstName = NewUser.FirstName.Trim();

                        if (NewUser.Gender != null && NewUser.Gender.Trim() != "")
                        {
                            UserInDB.Gender = NewUser.Gender.Trim();
                        }
                        if (NewUser.GovernorateID > 0)
                        {
                            UserInDB.GovernorateID = NewUser.GovernorateID;
                        }

                        UserInDB.LastName = NewUser.LastName.Trim();

                        if (NewUser.MiddleName != null && NewUser.MiddleName.Trim() != "")
                        {
                            UserInDB.MiddleName = NewUser.MiddleName.Trim();
                        }


                        UserInDB.Mobile = NewUser.Mobile.Trim();

                        UserInDB.Modified = DateTime.Now;

                        // ModifiedBy stores the caller's numeric ID as text, not the new user's
                        // ID.
                        UserInDB.ModifiedBy = userID.ToString();

                        // The password never comes from the request. It is a value from
                        // generateCode, trimmed and then encrypted with key before being stored.
                        UserInDB.Password = Encrypt_Decrypt.Encrypt(generateCode().Trim(), key);

                        if (NewUser.UserImage != null)
                        {
                            // UserImage is expected as Base64 text. A malformed string makes
                            // FromBase64String throw before Save, so nothing is inserted and the
                            // catch returns Err10.
                            UserInDB.Photo = Convert.FromBase64String(NewUser.UserImage);

                        }

                        // The same lowercased, trimmed form as the duplicate lookup above, which
                        // keeps future lookups matching this row.
                        UserInDB.UserName = NewUser.LoginName.ToLower().Trim();

                        if (!string.IsNullOrEmpty(NewUser.BloodGroup))
                        {
                            UserInDB.BloodGroup = NewUser.BloodGroup;
                        }
                        if (!string.IsNullOrEmpty(NewUser.NationalID))
                        {
                            UserInDB.NationalID = NewUser.NationalID;
                        }
                        if (NewUser.DOB.HasValue)
                        {
                            UserInDB.DOB = NewUser.DOB.Value;
                        }
                        // Save writes the row and fills in its generated ID. A positive ID below
                        // is taken as proof that the insert worked.
                        UserInDB.Save();

                        if (UserInDB.ID > 0)
                        {
                            // The application ID from the header maps to a clinic. A result of 0
                            // means no clinic, and then no clinic link is created.
                            long clinicID = WebDAL.Common.GetClinicIDFromAppID(validationOutput.applicationID);

                            // The link is inserted only if the user is not already a patient of
                            // that clinic, so repeated registrations through the same clinic add
                            // no second link.
                            if (clinicID != 0 && !WebDAL.Common.CheckPatientInThisClinic(clinicID, UserInDB.ID))
                            {
                                // The stored procedure needs an output parameter for the new
                                // link's ID. Its value is not read afterwards.
                                System.Data.Entity.Core.Objects.ObjectParameter outParam = new System.Data.Entity.Core.Objects.ObjectParameter("ID", typeof(Int64));
                                // The true argument and the two DateTime.Now values go into the
                                // new link. The caller's user name is passed as both creator and
                                // modifier.
                                _Context.proc_ClinicPatientUserInsert(outParam, clinicID, UserInDB.ID, true, DateTime.Now, UserName, DateTime.Now, UserName);
                            }

                            responseARG.Result = true;

                            // Data carries the new user's ID encrypted from its string form s_ID,
                            // the same encrypted form later calls expect in their ID headers and
                            // fields.
                            responseARG.Data = Encrypt_Decrypt.Encrypt(UserInDB.s_ID.Trim(), key);

                            // Medical history IDs arrive encrypted. Each is decrypted and must
                            // parse as a positive int, or it is skipped without any error entry.
                            // For example, an item decrypting to "7" stores link 7, while one
                            // decrypting to "0" or "abc" is ignored.
                            if (NewUser.MedicalHistoryIDs != null && NewUser.MedicalHistoryIDs.Count > 0)
                            {
                                foreach (var item in NewUser.MedicalHistoryIDs)
                                {
                                    int ID = 0;
                                    if (int.TryParse(Encrypt_Decrypt.Decrypt(item, key), out ID) && ID > 0)
                                    {

                                        // Each link is saved on its own after the user row. If one
                                        // Save throws, the user and any earlier links stay in the
                                        // database, while the response reports Err10 with Result
                                        // false.
                                        User_MedicalHistory currentItem = new User_MedicalHistory();
                                        currentItem.AddNew();
                                        currentItem.MedicalHistoryID = ID;
                                        currentItem.ModifiedBy = validationOutput.userID.ToString();
                                        currentItem.ModifiedDate = DateTime.Now;
                                        currentItem.UserID = UserInDB.ID;

                                        currentItem.Save();
                                    }
                                }
                            }
                        }

                    }
                }

                // Reached both on success and when a field check failed, so Result and Errors are
                // what tell the caller which one happened.
                return responseARG;

            }
            catch (Exception ex)
            {
                // Every exception lands here, and its message is returned to the client as Err10.
                responseARG.Result = false;
                Error Err10 = new Error();
                Err10.ErrorCode = "Err10";
                Err10.ErrorMSG = ex.Message;
                responseARG.Errors.Add(Err10);

                return responseARG;
            }
        }

        /// <summary>
        /// Returns the profile of the user whose encrypted ID is in the NeededUserID header. The
        /// PatientID header must also decrypt to a number. Besides the User columns, the profile
        /// carries area, country and governorate names, the encrypted medical history IDs, and the
        /// user's encrypted doctor ID if they have one.
        /// </summary>
        public UserResponse GetUser()
        {
            UserResponse responseARG;
            responseARG = new UserResponse();
            responseARG.Result = true;
            responseARG.Errors = new List<Error>();


            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                HearderVaidatorOutput validationOutput =
                    this.ValidateHeader(headers);

                responseARG.Errors = validationOutput.errors;
                responseARG.Result = validationOutput.result;

                if (responseARG.Result == true)
                {

                    // PatientID ends up holding the ID of the user being loaded. Both header
                    // parses below write into it.
                    long PatientID = 0;

                    // If the PatientID header does not decrypt to a long, no branch runs. The
                    // response keeps the validator's Result, has no Data, and gets no error entry.
                    if (long.TryParse(Encrypt_Decrypt.Decrypt(headers["PatientID"], key), out PatientID))
                    {

                        // The second TryParse writes into the same variable, replacing the
                        // PatientID header's number. From here on PatientID is the NeededUserID
                        // value, and that is what the lookups use.
                        if (!string.IsNullOrEmpty(headers["NeededUserID"]) && long.TryParse(Encrypt_Decrypt.Decrypt(headers["NeededUserID"], key), out PatientID))
                        {
                            User currentUser = new User();
                            // LoadByPrimaryKey returns false when no row has that ID, which
                            // produces Err20.
                            if (currentUser.LoadByPrimaryKey(PatientID))
                            {
                                if (currentUser.DefaultView != null && currentUser.DefaultView.Count > 0)
                                {
                                    responseARG.Data = new UserInfo();

                                    // The s_ properties are the string forms of the columns, and
                                    // an empty one means no value. Each typed property is read
                                    // only after this check, so unset columns stay unset in the
                                    // response.
                                    if (!string.IsNullOrEmpty(currentUser.s_Age))
                                    {
                                        responseARG.Data.Age = currentUser.Age;
                                    }

                                    if (!string.IsNullOrEmpty(currentUser.s_AreaID))
                                    {
                                        responseARG.Data.AreaID = currentUser.AreaID;
                                        // Each lookup ID that has a value is also resolved to its
                                        // display name with a separate WebDAL.Common call.
                                        responseARG.Data.AreaName = WebDAL.Common.GetAreaName(currentUser.AreaID);
                                    }

                                    if (!string.IsNullOrEmpty(currentUser.s_CountryID))
                                    {
                                        responseARG.Data.CountryID = currentUser.CountryID;
                                        responseARG.Data.CountryName = WebDAL.Common.GetCountryName(currentUser.CountryID);
                                    }

                                    if (!string.IsNullOrEmpty(currentUser.s_GovernorateID))
                                    {
                                        responseARG.Data.GovernorateID = currentUser.GovernorateID;
                                        responseARG.Data.GovernorateName = WebDAL.Common.GetGovernorateName(currentUser.GovernorateID);
                                    }

                                    if (!string.IsNullOrEmpty(currentUser.Email))
                                    {
                                        responseARG.Data.Email = currentUser.Email;
                                    }

                                    if (!string.IsNullOrEmpty(currentUser.FirstName))
                                    {
                                        responseARG.Data.FirstName = currentUser.FirstName;
                                    }

                                    if (!string.IsNullOrEmpty(currentUser.Gender))
                                    {
                                        responseARG.Data.Gender = currentUser.Gender;
                                    }

                                    if (!string.IsNullOrEmpty(currentUser.LastName))
                                    {
                                        responseARG.Data.LastName = currentUser.LastName;
                                    }

                                    if (!string.IsNullOrEmpty(currentUser.MiddleName))
                                    {
                                        responseARG.Data.MiddleName = currentUser.MiddleName;
                                    }

                                    if (!string.IsNullOrEmpty(currentUser.Mobile))
                                    {
                                        responseARG.Data.Mobile = currentUser.Mobile;
                                    }

                                    // UserID is filled, only when Mobile is non-empty, with the
                                    // NeededUserID header exactly as received, so it stays in its
                                    // encrypted form.
                                    if (!string.IsNullOrEmpty(currentUser.Mobile))
                                    {
                                        responseARG.Data.UserID = headers["NeededUserID"];
                                    }
                                    if (!string.IsNullOrEmpty(currentUser.BloodGroup))
                                    {
                                        responseARG.Data.BloodGroup = currentUser.BloodGroup;
                                    }
                                    if (!string.IsNullOrEmpty(currentUser.NationalID))
                                    {
                                        responseARG.Data.NationalID = currentUser.NationalID;
                                    }
                                    if (!string.IsNullOrEmpty(currentUser.s_DOB))
                                    {
                                        responseARG.Data.DOB = currentUser.DOB;
                                    }

                                    // UserName in this response is the display name built from
                                    // first and last name, not the stored login name.
                                    responseARG.Data.UserName = currentUser.FirstName + " " + currentUser.LastName;
                                    // These four fields are copied without a null check, unlike
                                    // the optional fields above.
                                    responseARG.Data.Active = currentUser.Active;
                                    responseARG.Data.CreationDate = currentUser.CreationDate;

                                    responseARG.Data.Modified = currentUser.Modified;
                                    responseARG.Data.ModifiedBy = currentUser.ModifiedBy;

                                    // Distinct keeps repeated rows for the same user out of the
                                    // list. Each MedicalHistoryID goes out encrypted, the same
                                    // form CreateUser accepts.
                                    User_MedicalHistory history = new User_MedicalHistory();

                                    history.Where.UserID.Value = PatientID;
                                    history.Query.Distinct = true;

                                    if (history.Query.Load() && history.DefaultView != null && history.DefaultView.Count > 0)
                                    {
                                        responseARG.Data.MedicalHistoryIDs = new List<string>();

                                        // The do-while fits dOOdads: a successful Load positions
                                        // on the first row, and MoveNext returns false after the
                                        // last, so every row is read exactly once.
                                        do
                                        {
                                            responseARG.Data.MedicalHistoryIDs.Add(Encrypt_Decrypt.Encrypt(history.s_MedicalHistoryID, key));
                                        }
                                        while (history.MoveNext());
                                    }

                                    // A Doctor row whose UserID matches means this user is also a
                                    // doctor, and that doctor's ID is returned encrypted.
                                    Doctor doctor = new Doctor();
                                    doctor.Where.UserID.Value = PatientID;

                                    if (doctor.Query.Load() && doctor.DefaultView != null && doctor.DefaultView.Count > 0)
                                    {
                                        responseARG.Data.DoctorID = Encrypt_Decrypt.Encrypt(doctor.ID.ToString(), key);
                                    }

                                    responseARG.Result = true;
                                }
                                else
                                {
                                    // The row loaded but produced an empty view, which is reported
                                    // with the same Err20 as a missing row.
                                    responseARG.Result = false;

                                    Error Err20 = new Error();
                                    Err20.ErrorCode = "Err20";
                                    Err20.ErrorMSG = "Invalid user";

                                    responseARG.Errors.Add(Err20);
                                }
                            }
                            else
                            {
                                responseARG.Result = false;

                                Error Err20 = new Error();
                                Err20.ErrorCode = "Err20";
                                Err20.ErrorMSG = "Invalid user";

                                responseARG.Errors.Add(Err20);
                            }
                        }
                        else
                        {
                            // Err19 covers a NeededUserID header that is absent or does not
                            // decrypt to a long.
                            responseARG.Result = false;

                            Error Err19 = new Error();
                            Err19.ErrorCode = "Err19";
                            Err19.ErrorMSG = "Invalid User ID";

                            responseARG.Errors.Add(Err19);
                        }



                    }


                }

                // Any Errors entries from header validation are returned here together with those
                // added above.
                return responseARG;

            }
            catch (Exception ex)
            {
                responseARG.Result = false;
                Error Err10 = new Error();
                Err10.ErrorCode = "Err10";
                Err10.ErrorMSG = ex.Message;
                responseARG.Errors.Add(Err10);

                return responseARG;
            }
        }

        /// <summary>
        /// Lists the reservations of one clinic branch from a start date, optionally up to an end
        /// date and for one doctor, in ascending order of reservation date. The calling application
        /// must belong to the clinic, and both the clinic and the branch must exist and be active.
        /// Each reservation comes back with its IDs encrypted.
        /// </summary>
        public GetScheduelResponse GetScheduel(GetScheduelRequest Request)
        {

            GetScheduelResponse responseARG;
            responseARG = new GetScheduelResponse();
            responseARG.Result = true;
            responseARG.Errors = new List<Error>();

            try
            {

                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                HearderVaidatorOutput validationOutput =
                    this.ValidateHeader(headers);

                responseARG.Errors = validationOutput.errors;
                responseARG.Result = validationOutput.result;

                if (responseARG.Result == true)
                {
                    long userID = validationOutput.userID;

                    // The header's application ID is used below to prove that the calling
                    // application belongs to the requested clinic.
                    string applicationID = validationOutput.applicationID;

                    // A missing body returns at once, because every later check reads a property
                    // of Request.
                    if (Request == null)
                    {
                        responseARG.Result = false;

                        Error Err11 = new Error();
                        Err11.ErrorCode = "Err11";
                        Err11.ErrorMSG = "please Fill the form Data";
                        responseARG.Errors.Add(Err11);

                        return responseARG;
                    }

                    // The clinic, branch and from-date checks below collect their errors without
                    // returning, so a request with all three bad gets Err21, Err22 and Err23
                    // together.
                    long _clinicID = 0;

                    if (string.IsNullOrEmpty(Request.ClinicID) || !long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out _clinicID))
                    {
                        responseARG.Result = false;

                        Error Err21 = new Error();
                        Err21.ErrorCode = "Err21";
                        Err21.ErrorMSG = "Invalid Clinic ID.";
                        responseARG.Errors.Add(Err21);

                    }

                    long _clinicBranchID = 0;

                    if (string.IsNullOrEmpty(Request.BranchID) || !long.TryParse(Encrypt_Decrypt.Decrypt(Request.BranchID, key), out _clinicBranchID))
                    {
                        responseARG.Result = false;

                        Error Err22 = new Error();
                        Err22.ErrorCode = "Err22";
                        Err22.ErrorMSG = "Invalid Branch ID.";
                        responseARG.Errors.Add(Err22);


                    }

                    // The Now value never reaches the query: an empty date fails validation, and
                    // for anything else TryParse assigns fromDate itself.
                    DateTime fromDate = DateTime.Now;

                    // DateTime.TryParse reads the text using the server's current culture, so the
                    // meaning of numeric day/month orders depends on that setting.
                    if (string.IsNullOrEmpty(Request.FromDate) || !DateTime.TryParse(Request.FromDate, out fromDate))
                    {
                        responseARG.Result = false;

                        Error Err23 = new Error();
                        Err23.ErrorCode = "Err23";
                        Err23.ErrorMSG = "Invalid From Date.";
                        responseARG.Errors.Add(Err23);


                    }

                    if (responseARG.Result == true)
                    {

                        // The query needs an Application row that matches both the header's
                        // application ID and the clinic. A failed Load and an empty result both
                        // give Err29, and the request stops there.
                        Application clinicApp = new Application();
                        clinicApp.Where.ApplicationID.Value = applicationID;
                        clinicApp.Where.ClinicID.Value = _clinicID;
                        if (clinicApp.Query.Load())
                        {
                            if (clinicApp.DefaultView == null || clinicApp.DefaultView.Count == 0)
                            {
                                responseARG.Result = false;

                                Error Err29 = new Error();
                                Err29.ErrorCode = "Err29";
                                Err29.ErrorMSG = "The Application was not related to the clinic.";

                                responseARG.Errors.Add(Err29);

                                return responseARG;
                            }
                        }
                        else
                        {
                            responseARG.Result = false;

                            Error Err29 = new Error();
                            Err29.ErrorCode = "Err29";
                            Err29.ErrorMSG = "The Application was not related to the clinic.";

                            responseARG.Errors.Add(Err29);

                            return responseARG;
                        }

                        // The clinic must exist (Err26) and be active (Err25). Each failure
                        // returns at once.
                        FenroDor.Clinic currentClinic = new FenroDor.Clinic();

                        if (currentClinic.LoadByPrimaryKey(_clinicID))
                        {
                            if (currentClinic.Active == false)
                            {
                                responseARG.Result = false;

                                Error Err25 = new Error();
                                Err25.ErrorCode = "Err25";
                                Err25.ErrorMSG = "The clinic is not active.";

                                responseARG.Errors.Add(Err25);

                                return responseARG;
                            }
                        }
                        else
                        {
                            responseARG.Result = false;

                            Error Err26 = new Error();
                            Err26.ErrorCode = "Err26";
                            Err26.ErrorMSG = "Invalid clinic.";

                            responseARG.Errors.Add(Err26);

                            return responseARG;
                        }


                        // The branch must exist (Err28) and be active (Err27). The reservation
                        // filter below also uses the clinic ID, so a branch of a different clinic
                        // returns no rows.
                        ClinicBranch clinicBranch = new ClinicBranch();
                        if (clinicBranch.LoadByPrimaryKey(_clinicBranchID))
                        {
                            if (clinicBranch.Active == false)
                            {
                                responseARG.Result = false;

                                Error Err27 = new Error();
                                Err27.ErrorCode = "Err27";
                                Err27.ErrorMSG = "The clinic branch is not active.";

                                responseARG.Errors.Add(Err27);

                                return responseARG;
                            }
                        }
                        else
                        {
                            responseARG.Result = false;

                            Error Err28 = new Error();
                            Err28.ErrorCode = "Err28";
                            Err28.ErrorMSG = "Invalid clinic branch.";

                            responseARG.Errors.Add(Err28);

                            return responseARG;
                        }

                        // Reservations are read from a view filtered on the clinic and branch IDs.
                        // More Where conditions are added below before the single Load.
                        V_ClinicBranchReservation res = new V_ClinicBranchReservation();
                        res.Where.ClinicID.Value = _clinicID;
                        res.Where.ClinincBranchID.Value = _clinicBranchID;

                        long DoctorID = 0;

                        // The doctor filter is optional. If DoctorID is missing or does not
                        // decrypt to a long, no error is added and reservations of all doctors are
                        // returned.
                        if (!string.IsNullOrEmpty(Request.DoctorID) && long.TryParse(Encrypt_Decrypt.Decrypt(Request.DoctorID, key), out DoctorID))
                        {
                            res.Where.DoctorID.Value = DoctorID;
                        }

                        DateTime toDate;

                        // An end date that is missing or unparseable is treated the same way, with
                        // no error: the query then takes every reservation from fromDate on.
                        if (!string.IsNullOrEmpty(Request.ToDate) && DateTime.TryParse(Request.ToDate, out toDate))
                        {

                            // The order check is made only when an end date was given, and it
                            // returns at once with Err24.
                            if (fromDate > toDate)
                            {
                                responseARG.Result = false;

                                Error Err24 = new Error();
                                Err24.ErrorCode = "Err24";
                                Err24.ErrorMSG = "From Date Should be less than to date.";
                                responseARG.Errors.Add(Err24);

                                return responseARG;
                            }

                            res.Where.ReservationDate.BetweenBeginValue = fromDate;
                            // The end bound is one day past toDate so the whole last day is
                            // included when toDate has no time part. For example, the same date
                            // for both bounds covers that day from midnight to the next midnight,
                            // and Between also matches a reservation at exactly that next
                            // midnight.
                            res.Where.ReservationDate.BetweenEndValue = toDate.AddDays(1);
                            res.Where.ReservationDate.Operator = WhereParameter.Operand.Between;
                        }
                        else
                        {
                            res.Where.ReservationDate.Value = fromDate;
                            // Without an end date the range is open: every reservation at or after
                            // fromDate matches.
                            res.Where.ReservationDate.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                        }

                        // Reservations come back in ascending order of date, and the response list
                        // keeps that order.
                        res.Query.AddOrderBy("ReservationDate", WhereParameter.Dir.ASC);

                        // If nothing matches, Data stays null and Result stays true, so an empty
                        // schedule is not reported as an error.
                        if (res.Query.Load() && res.DefaultView != null && res.DefaultView.Count > 0)
                        {
                            responseARG.Result = true;

                            responseARG.Data = new List<ScheduelInfo>();

                            do
                            {
                                ScheduelInfo Item = new ScheduelInfo();

                                // A missing amount is sent as 0. Missing ApplicationID,
                                // DoctorUserID and ParentReservationID are sent as "". Every ID
                                // that has a value goes out encrypted with key.
                                if (!string.IsNullOrEmpty(res.s_Amount))
                                {
                                    Item.Amount = res.Amount;
                                }
                                else
                                {
                                    Item.Amount = 0.0M;
                                }

                                if (!string.IsNullOrEmpty(res.s_ApplicationID))
                                {
                                    Item.ApplicationID = Encrypt_Decrypt.Encrypt(res.ApplicationID.ToString(), key);
                                }
                                else
                                {
                                    Item.ApplicationID = "";
                                }


                                Item.CancellationReason = res.CancellationReason;
                                Item.Cancelled = res.Cancelled;
                                Item.ClinicID = Encrypt_Decrypt.Encrypt(res.ClinicID.ToString(), key);
                                Item.ClinincBranchID = Encrypt_Decrypt.Encrypt(res.ClinincBranchID.ToString(), key);

                                Item.Confirmed = res.Confirmed;

                                // Dates that may be unset are copied only when their string form
                                // is non-empty. Otherwise the ScheduelInfo field keeps its
                                // default.
                                if (!string.IsNullOrEmpty(res.s_ConfirmedDate))
                                {
                                    Item.ConfirmationDate = res.ConfirmedDate;
                                }

                                if (!string.IsNullOrEmpty(res.s_CreationDate))
                                {
                                    Item.CreationDate = res.CreationDate;
                                }

                                Item.DoctorFirstName = res.DoctorFirstName;
                                Item.DoctorLastName = res.DoctorLastName;
                                Item.DoctorMobile = res.DoctorMobile;

                                if (!string.IsNullOrEmpty(res.s_DoctorUserID))
                                {
                                    Item.DoctorUserID = Encrypt_Decrypt.Encrypt(res.DoctorUserID.ToString(), key);
                                }
                                else
                                {
                                    Item.DoctorUserID = "";
                                }


                                Item.ID = Encrypt_Decrypt.Encrypt(res.ID.ToString(), key);

                                if (!string.IsNullOrEmpty(res.s_Modified))
                                {
                                    Item.Modified = res.Modified;
                                }

                                if (!string.IsNullOrEmpty(res.s_ModifiedBy))
                                {
                                    Item.ModifiedBy = res.ModifiedBy;
                                }
                                Item.Note = res.Note;

                                Item.Paied = res.Paied;

                                if (!string.IsNullOrEmpty(res.s_ParentReservationDate))
                                {
                                    Item.ParentReservationDate = res.ParentReservationDate;
                                }

                                if (!string.IsNullOrEmpty(res.s_ParentReservationID))
                                {
                                    Item.ParentReservationID = Encrypt_Decrypt.Encrypt(res.ParentReservationID.ToString(), key);
                                }
                                else
                                {
                                    Item.ParentReservationID = "";
                                }

                                Item.PatientFirstName = res.PatientFirstName;
                                Item.PatientLastName = res.PatientLastName;
                                Item.PatientMobile = res.PatiantMobile;
                                Item.PatientUserID = Encrypt_Decrypt.Encrypt(res.PatientUserID.ToString(), key);

                                // Unlike the other optional IDs, PaymentMethodID is left unset
                                // rather than "" when the column has no value.
                                if (!string.IsNullOrEmpty(res.s_PaymentMethodID))
                                {
                                    Item.PaymentMethodID = Encrypt_Decrypt.Encrypt(res.PaymentMethodID.ToString(), key);
                                }

                                Item.PaymentMethodName = res.PaymentMethodName;
                                Item.ReservationDate = res.ReservationDate;

                                if (!string.IsNullOrEmpty(res.s_ReservationNumber))
                                {
                                    Item.ReservationNumber = res.ReservationNumber;
                                }
                                Item.Completed = res.Completed;

                                // The image URL is built only for rows whose Photo has data. The
                                // encrypted patient user ID is URL-encoded so it survives as a
                                // query value. If the baseURL app setting is missing, calling
                                // ToString on null throws, and the whole call ends as Err10.
                                if (res.Photo != null)
                                {
                                    Item.PatientImageURL = WebConfigurationManager.AppSettings["baseURL"].ToString() +
                                         "/ShowImage.ashx?ImageID=" + HttpUtility.UrlEncode(Encrypt_Decrypt.Encrypt(res.PatientUserID.ToString(), key))
                                         + "&type=photo";

                                }

                                // Each row becomes one ScheduelInfo, added in the view's date
                                // order. MoveNext ends the loop after the last row.
                                responseARG.Data.Add(Item);
                            }
                            while (res.MoveNext());
                        }
                    }
                }

                // Reached when validation failed without an early return, or when the list was
                // filled or found empty. Result and Errors show which.
                return responseARG;
            }
            catch (Exception ex)
            {
                responseARG.Result = false;
                // Data is cleared so a list half-filled before the exception is not returned
                // alongside Err10.
                responseARG.Data = null;
                Error Err10 = new Error();
                Err10.ErrorCode = "Err10";
                Err10.ErrorMSG = ex.Message;
                responseARG.Errors.Add(Err10);

                return responseARG;
            }
        }
    }
}
