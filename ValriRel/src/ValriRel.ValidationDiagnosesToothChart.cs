/*
 * Serves the diagnosis and treatment catalogues, adds new diagnoses and builds a patient's tooth
 * chart as web operations, each of which first checks the request headers. ValidateHeader decrypts
 * the AppID and UserToken headers with key and checks the application, clinic, branch and session
 * records in turn. ValidatePatient does the same for a PatientID header. Each public method copies
 * the validator's result and error list into its response, and it queries data only when that
 * result is true. Record IDs leave the service encrypted with key, and an exception inside a
 * method becomes an error entry with its message instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Net;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.ServiceModel.Web;
using System.Web.Configuration;
using MyGeneration.dOOdads;
using FenroDor;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Checks that a request comes from an active, unexpired application with a current user
        /// session. Each failed check adds one coded error (Err4, Err5, Err19, Err20, Err25 or
        /// Err27) and skips the later checks. A successful check fills result, applicationID and
        /// the session's userID and returns at once. The returned object is never null, and errors
        /// is always a list.
        /// </summary>
        private HearderVaidatorOutput ValidateHeader(WebHeaderCollection headers)
        {
            HearderVaidatorOutput output = new HearderVaidatorOutput();
            // The list is created before any check so callers can read output.errors directly,
            // even after a failed check or a caught exception.
            output.errors = new List<Error>();
          
            try
            {
                // With no AppID header nothing is decrypted, and the plain "Invalid Application."
                // Err4 is returned.
                if(string.IsNullOrEmpty(headers["AppID"])==false)
                {
                    // The decrypted text is matched against the application's ApplicationID column
                    // below. The session lookup later uses the loaded row's own ID instead.
                    string ApplicationID = FenroDor.Encrypt_Decrypt.Decrypt(headers["AppID"], key);

                    // Stays 0 when the UserToken header is missing or its decrypted text is not a
                    // long, and the Err19 branch is then taken.
                    long UserToken = 0;

                    // Both conditions must hold. For example, a token that decrypts to "abc" fails
                    // TryParse and gives Err19 "Invalid Token".
                    if (string.IsNullOrEmpty(headers["UserToken"]) == false
                      && long.TryParse( FenroDor.Encrypt_Decrypt.Decrypt(headers["UserToken"], key), out UserToken))
                    {
                        FenroDor.Application obj_application = new FenroDor.Application();
                        obj_application.Where.ApplicationID.Value = ApplicationID;

                        // Load returning false and an empty view both end in the same Err4
                        // "Invalid Application (From Header)." error.
                        if (obj_application.Query.Load())
                        {
                            if (obj_application.DefaultView != null && obj_application.DefaultView.Count > 0)
                            {
                                // An expiration date equal to today still passes, while
                                // yesterday's date gives Err5. The s_ExpirationDate null test runs
                                // first, so ExpirationDate is only compared when a value is
                                // stored.
                                if (obj_application.Active && obj_application.s_ExpirationDate != null
                                    && obj_application.ExpirationDate >= DateTime.Now.Date)
                                {
                                    // Starts false, so a clinic row that cannot be loaded counts
                                    // as inactive and gives Err25.
                                    bool allPathsAreActive = false;
                                    FenroDor.Clinic obj_clinic = new FenroDor.Clinic();
                                    if (obj_clinic.LoadByPrimaryKey(obj_application.ClinicID))
                                    {
                                        allPathsAreActive = obj_clinic.Active;

                                    }
                                    // The clinic must be active before the branch is looked at.
                                    // The branch's Active value then decides the next step.
                                    if (allPathsAreActive)
                                    {
                                        
                                        FenroDor.ClinicBranch obj_clinicBranch = new FenroDor.ClinicBranch();
                                        
                                        if (obj_clinicBranch.LoadByPrimaryKey(obj_application.ClinicBranchID))
                                        {
                                            allPathsAreActive = obj_clinicBranch.Active;
                                        }

                                        if (allPathsAreActive)
                                        {
                                            // The session must belong to this application row's
                                            // ID, be active, have the decrypted token as its ID
                                            // and have an EndDate after today's date. A session
                                            // whose EndDate is today's date is rejected.
                                            FenroDor.UserSession obj_userSession = new FenroDor.UserSession();
                                            obj_userSession.Where.ApplicationID.Value = obj_application.ID;
                                            obj_userSession.Where.Active.Value = true;
                                            obj_userSession.Where.ID.Value = UserToken;
                                            obj_userSession.Where.EndDate.Value = DateTime.Now.Date;
                                            // GreaterThan makes the EndDate comparison strict
                                            // against the date part of the current time.
                                            obj_userSession.Where.EndDate.Operator = WhereParameter.Operand.GreaterThan;
                                            if (obj_userSession.Query.Load())
                                            {
                                                if (obj_userSession.DefaultView != null && obj_userSession.DefaultView.Count > 0)
                                                {
                                                    // This is the only place that sets result to true
                                                    // and fills applicationID and userID.
                                                    output.result = true;
                                                    output.applicationID = ApplicationID;
                                                    output.userID = obj_userSession.UserID;
                                                    return output;
                                                }
                                            }
                                            else
                                            {
                                                // Err20 is added only when the session query does
                                                // not load.
                                                output.errors.Add(new Error() { ErrorCode = "Err20", ErrorMSG = "Invalid user Session, Please login again" });
                                                output.result = false;
                                            }
                                        }
                                        else
                                        {
                                            output.errors.Add(new Error() { ErrorCode = "Err27", ErrorMSG = "The clinic branch is not active." });
                                            output.result = false;
                                        }

                                    }
                                    else
                                    {
                                        output.errors.Add(new Error() { ErrorCode = "Err25", ErrorMSG = "The clinic is not active."});
                                            output.result = false;
                                    }


                                }
                                else
                                {
                                    output.errors.Add(new Error() { ErrorCode = "Err5", ErrorMSG = "The application was not active kindly contact your clinic." });
                                    output.result = false;
                                }
                                    
                            }
                            else
                            {
                                output.errors.Add(new Error() { ErrorCode = "Err4", ErrorMSG = "Invalid Application (From Header)."});
                                output.result = false;
                            }
                        }
                        else
                        {
                            output.errors.Add(new Error() { ErrorCode = "Err4", ErrorMSG = "Invalid Application (From Header)." });
                            output.result = false;
                        }
                    }
                    else
                    {
                        output.errors.Add(new Error() { ErrorCode = "Err19", ErrorMSG = "Invalid Token, Please Login again" });
                        output.result = false;
                    }
                    
                }
                else
                {
                    output.errors.Add(new Error() { ErrorCode = "Err4", ErrorMSG = "Invalid Application." });
                    output.result = false;
                }
                
                return output;
            
            }
            catch (Exception e)
            {
                // An exception raised while decrypting or querying is returned as Err10 with the
                // exception's message, with result set to false.
                output.errors.Add(new Error() { ErrorCode = "Err10", ErrorMSG = e.Message });
                output.result = false;
                return output;
            }
        }

        /// <summary>
        /// Returns all diagnosis groups in Name order, each with its active diagnoses also in Name
        /// order. After header validation, the group rows are loaded, and for each group a second
        /// query fetches the active diagnoses with that GroupID. A group is added only when its
        /// diagnosis query loads. Group and diagnosis IDs are encrypted with key.
        /// </summary>
        public GetDiagonsticResponse GetDiagnoses()
        {
            GetDiagonsticResponse output = new GetDiagonsticResponse();
            output.Result = true;
            output.Errors = new List<Error>();
           
            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                HearderVaidatorOutput isValid = ValidateHeader(headers);
                // The response reuses the validator's error list, so an Err10 added in the catch
                // goes into that same list.
                output.Errors = isValid.errors;
                output.Result = isValid.result;

                // When validation fails, Data is never assigned and the validator's errors are
                // returned as they are.
                if (output.Result)
                {
                    DiagonsticGroup obj_diaGroup = new DiagonsticGroup();

                    obj_diaGroup.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
                   
                    if (obj_diaGroup.Query.Load())
                    {
                        if (obj_diaGroup.DefaultView != null && obj_diaGroup.DefaultView.Count > 0)
                        {
                            // Data is assigned only once at least one group row is present.
                            output.Data = new List<DiagonsticInfoWithGroup>();

                            // The loop is a do/while because the first loaded row is already
                            // current. MoveNext moves to the next row and ends the loop after the
                            // last one.
                            do
                            {
                                // A new entity is created for each group so that the filter and
                                // rows from the previous group are not carried over.
                                Diagonstic obj_dia = new Diagonstic();
                                obj_dia.Where.Active.Value = true;
                                obj_dia.Where.GroupID.Value = obj_diaGroup.ID;
                                obj_dia.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
                                // A group whose query for active diagnoses does not load is
                                // skipped and does not appear in Data.
                                if (obj_dia.Query.Load())
                                {
                                    DiagonsticInfoWithGroup NewObj = new DiagonsticInfoWithGroup();
                                    // The group ID is read from the diagnosis row's GroupID, which
                                    // matches the current group because of the filter above.
                                    NewObj.GroupID = Encrypt_Decrypt.Encrypt(obj_dia.s_GroupID, key);
                                    NewObj.GroupName = obj_diaGroup.Name;
                                    NewObj.list = new List<DiagonsticInfo>();
                                    do
                                    {
                                        DiagonsticInfo newdia = new DiagonsticInfo();
                                        newdia.Color = obj_dia.Color;
                                        newdia.Description = obj_dia.Description;
                                        newdia.ID = Encrypt_Decrypt.Encrypt(obj_dia.s_ID, key);
                                        newdia.Name = obj_dia.Name;
                                        
                                        NewObj.list.Add(newdia);
                                    } while (obj_dia.MoveNext());

                                    output.Data.Add(NewObj);
                                }

                            } while (obj_diaGroup.MoveNext());
                        }
                    }
                }

                return output;

            }
            catch (Exception e)
            {
                output.Result = false;
                output.Errors.Add(new Error() { ErrorCode = "Err10", ErrorMSG = e.Message });
                return output;
            }
        }

        /// <summary>
        /// Works like GetDiagnoses, but over treatment groups and their active treatments. It
        /// returns them in the same DiagonsticInfoWithGroup and DiagonsticInfo shapes, with groups
        /// and entries in Name order. Groups whose treatment query does not load are left out, and
        /// IDs are encrypted with key.
        /// </summary>
        public GetDiagonsticResponse GetTreatments()
        {
            GetDiagonsticResponse output = new GetDiagonsticResponse();
            output.Result = true;
            output.Errors = new List<Error>();

            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                HearderVaidatorOutput isValid = ValidateHeader(headers);
                output.Errors = isValid.errors;
                output.Result = isValid.result;

                if (output.Result)
                {
                    TreatmentGroup obj_treatGroup = new TreatmentGroup();

                    obj_treatGroup.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);

                    if (obj_treatGroup.Query.Load())
                    {
                        if (obj_treatGroup.DefaultView != null && obj_treatGroup.DefaultView.Count > 0)
                        {
                            output.Data = new List<DiagonsticInfoWithGroup>();

                            do
                            {
                                Treatment obj_treat = new Treatment();
                                obj_treat.Where.Active.Value = true;
                                obj_treat.Where.GroupID.Value = obj_treatGroup.ID;
                                obj_treat.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
                                // Only groups whose query for active treatments loads are added to
                                // Data.
                                if (obj_treat.Query.Load())
                                {
                                    DiagonsticInfoWithGroup NewObj = new DiagonsticInfoWithGroup();
                                    NewObj.GroupID =Encrypt_Decrypt.Encrypt( obj_treat.s_GroupID,key);
                                    NewObj.GroupName = obj_treatGroup.Name;
                                    NewObj.list = new List<DiagonsticInfo>();
                                    do
                                    {
                                        DiagonsticInfo newtreat = new DiagonsticInfo();
                                        newtreat.Color = obj_treat.Color;
                                        newtreat.Description = obj_treat.Description;
                                        newtreat.ID =Encrypt_Decrypt.Encrypt( obj_treat.s_ID, key);
                                        newtreat.Name = obj_treat.Name;
                                        NewObj.list.Add(newtreat);
                                    } while (obj_treat.MoveNext());
                                    output.Data.Add(NewObj);
                                }

                            } while (obj_treatGroup.MoveNext());
                        }
                    }
                }

                return output;

            }
            catch (Exception e)
            {
                output.Result = false;
                output.Errors.Add(new Error() { ErrorCode = "Err10", ErrorMSG = e.Message });
                return output;
            }
        }

        /// <summary>
        /// Creates a new active diagnosis from a name and an optional description, and returns its
        /// encrypted ID in Data. The checks run in this order: header validation, null request
        /// (Err11), blank name (Err30) and existing name (Err31). Each failure returns at once with
        /// Result false and no row written.
        /// </summary>
        public LoginResponse AddDiagnos(NameDescriptionRequest NewDiagnos)
        {
            LoginResponse output = new LoginResponse();
            output.Result = true;
            output.Errors = new List<Error>();

            try 
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                HearderVaidatorOutput isValid = ValidateHeader(headers);
                output.Errors = isValid.errors;
                output.Result = isValid.result;
                if (output.Result)
                {
                    // This is the session user from the header check, stored later as ModifiedBy
                    // text.
                    long UserID = isValid.userID;
                    string ApplicationID = isValid.applicationID;
                    
                   
                    if (NewDiagnos == null)
                    {
                        output.Result = false;
                        output.Errors.Add(new Error() { ErrorCode = "Err11", ErrorMSG = "please Fill the form Data"});
                        return output;
                    }

                  

                    // Names that are only whitespace are rejected as well: "  " passes
                    // IsNullOrEmpty but trims to "".
                    if (string.IsNullOrEmpty(NewDiagnos.Name) || NewDiagnos.Name.Trim() == "")
                    {
                        output.Result = false;
                        output.Errors.Add(new Error() { ErrorCode = "Err30", ErrorMSG = "Missing Name." });
                        return output;
                    }

                    if (output.Result)
                    {
                        FenroDor.Diagonstic NewObj_Chk = new FenroDor.Diagonstic();
                        // The duplicate lookup compares the trimmed name and has no Active filter,
                        // so any stored row with that name blocks the insert, active or not.
                        NewObj_Chk.Where.Name.Value = NewDiagnos.Name.Trim();

                        if (NewObj_Chk.Query.Load())
                        {
                            if (NewObj_Chk.DefaultView != null && NewObj_Chk.DefaultView.Count > 0)
                            {
                                output.Result = false;
                                // The message quotes the Name of the stored row, not the text that
                                // was submitted.
                                output.Errors.Add(new Error() { ErrorCode = "Err31", ErrorMSG = "The Name " + NewObj_Chk.Name + " was already exist." });
                                return output;
                            }
                        }
                        FenroDor.Diagonstic NewObj = new FenroDor.Diagonstic();
                        // AddNew starts a new row on this entity. The values set below are written
                        // when Save is called.
                        NewObj.AddNew();
                        NewObj.Active = true;
                        NewObj.CreationDate = DateTime.Now;
                        // The description is optional and is trimmed when given. When it is null
                        // or empty, the column is left unset.
                        if (!string.IsNullOrEmpty(NewDiagnos.Description))
                        {
                            NewObj.Description = NewDiagnos.Description.Trim();
                        }
                        
                        NewObj.Modified = DateTime.Now;
                 
                        // The user ID is stored as text, so 42 becomes "42".
                        NewObj.ModifiedBy = UserID.ToString();
                        NewObj.Name = NewDiagnos.Name.Trim();
                        NewObj.Save();
                        // Data carries the new row's ID, read after Save and encrypted with key.
                        output.Data = Encrypt_Decrypt.Encrypt(NewObj.s_ID, key);
                        output.Result = true;
                    }
                }
                return output;
            }
            catch (Exception e)
            {
                output.Result = false;
                output.Errors.Add(new Error() { ErrorCode = "Err10", ErrorMSG = e.Message });
                return output;
            }
        }

        /// <summary>
        /// Builds one ToothChart for each distinct tooth number and side that the user has in
        /// reservation treatments or diagnoses. Each chart holds that tooth side's open treatments
        /// and diagnoses. The keys are collected first, and then one status call and two view
        /// queries run for each key. Failures are reported with the code "Err10 - Tr".
        /// </summary>
        private GetToothChartResponse CreatToothChart(long UserID)
        {
            GetToothChartResponse output = new GetToothChartResponse();
            output.Result = true;
            output.Errors = new List<Error>();
            // Data starts as an empty list, so a user with no rows gets an empty chart list. If an
            // exception occurs, the charts already built stay in the list.
            output.Data = new List<ToothChart>();
            try
            {
                // Each key has the form "ToothNum#ToothSide"; for example, tooth 14 side 2 gives
                // "14#2".
                List<string> AllKeys = new List<string>();

                FenroDor.ClinicBranchReservationTreatment obj_treatments = new ClinicBranchReservationTreatment();
                obj_treatments.Where.UserID.Value = UserID;
                // Distinct plus grouping on ToothNum and ToothSide, with only those two columns
                // returned, yields one row per pair for this user.
                obj_treatments.Query.Distinct = true;
                obj_treatments.Query.AddGroupBy(ClinicBranchReservationTreatment.ColumnNames.ToothNum);
                obj_treatments.Query.AddGroupBy(ClinicBranchReservationTreatment.ColumnNames.ToothSide);
                obj_treatments.Query.AddOrderBy(ClinicBranchReservationTreatment.ColumnNames.ToothNum, WhereParameter.Dir.ASC);
                obj_treatments.Query.AddOrderBy(ClinicBranchReservationTreatment.ColumnNames.ToothSide, WhereParameter.Dir.ASC);
                obj_treatments.Query.AddResultColumn(ClinicBranchReservationTreatment.ColumnNames.ToothNum);
                obj_treatments.Query.AddResultColumn(ClinicBranchReservationTreatment.ColumnNames.ToothSide);

                if (obj_treatments.Query.Load())
                {
                    do
                    {
                        AllKeys.Add(obj_treatments.ToothNum.ToString() + "#" + obj_treatments.ToothSide.ToString() );
                    }
                    while (obj_treatments.MoveNext());
                }

                // The same query is run against the diagnosis rows, so teeth that have only
                // diagnoses also get a chart.
                FenroDor.ClinicBranchReservationDiagonstic obj_Diagnos = new ClinicBranchReservationDiagonstic();
                obj_Diagnos.Where.UserID.Value = UserID;
                obj_Diagnos.Query.Distinct = true;
                obj_Diagnos.Query.AddGroupBy(ClinicBranchReservationDiagonstic.ColumnNames.ToothNum);
                obj_Diagnos.Query.AddGroupBy(ClinicBranchReservationDiagonstic.ColumnNames.ToothSide);
                obj_Diagnos.Query.AddOrderBy(ClinicBranchReservationDiagonstic.ColumnNames.ToothNum, WhereParameter.Dir.ASC);
                obj_Diagnos.Query.AddOrderBy(ClinicBranchReservationDiagonstic.ColumnNames.ToothSide, WhereParameter.Dir.ASC);
                obj_Diagnos.Query.AddResultColumn(ClinicBranchReservationDiagonstic.ColumnNames.ToothNum);
                obj_Diagnos.Query.AddResultColumn(ClinicBranchReservationDiagonstic.ColumnNames.ToothSide);

                if (obj_Diagnos.Query.Load())
                {
                    do
                    {
                        // Pairs already collected from treatments are skipped, so a tooth side
                        // that has both a treatment and a diagnosis still gets a single chart.
                        if (!AllKeys.Contains(obj_Diagnos.ToothNum.ToString() + "#" + obj_Diagnos.ToothSide.ToString()))
                        {
                            AllKeys.Add(obj_Diagnos.ToothNum.ToString() + "#" + obj_Diagnos.ToothSide.ToString());
                        }
                    }
                    while (obj_Diagnos.MoveNext());
                }
                // The keys are sorted as strings, not as numbers. For example, "11#1" comes before
                // "2#1" because '1' precedes '2', and the charts follow that order.
                AllKeys.Sort();

                foreach (string key1 in AllKeys)
                {
                    // Splitting on '#' gives the tooth number at index 0 and the side at index 1,
                    // and both are parsed back to int below.
                    string tothnum = key1.Split("#".ToCharArray() , StringSplitOptions.RemoveEmptyEntries)[0];
                    string toothside = key1.Split("#".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                    ToothChart ch = new ToothChart();

                    ch.OpenDiagnos = new List<ToothChartDiagnos>();
                    ch.OpenTreatment = new List<ToothChartTreatment>();
                    ch.ToothNum = int.Parse(tothnum);
                    ch.ToothSide = int.Parse(toothside);
                    // The status is looked up by user and tooth number only, so every side of the
                    // same tooth makes the same status query.
                    ch.ToothStatus = WebDAL.Common.CheckPatientToothStatus(UserID, ch.ToothNum);

                    FenroDor.V_ClinicBranchReservationTreatment obj_trs = new V_ClinicBranchReservationTreatment();
                    obj_trs.Where.UserID.Value = UserID;
                    obj_trs.Where.ToothNum.Value = ch.ToothNum;
                    obj_trs.Where.ToothSide.Value = ch.ToothSide;
                    // Only entries that are not Closed are listed, oldest first by CreationDate.
                    // Only the columns named below are fetched.
                    obj_trs.Where.Closed.Value = false;
                    obj_trs.Query.AddOrderBy(V_ClinicBranchReservationTreatment.ColumnNames.CreationDate, WhereParameter.Dir.ASC);
                    obj_trs.Query.AddResultColumn(V_ClinicBranchReservationTreatment.ColumnNames.ID);
                    obj_trs.Query.AddResultColumn(V_ClinicBranchReservationTreatment.ColumnNames.CreationDate);
                    obj_trs.Query.AddResultColumn(V_ClinicBranchReservationTreatment.ColumnNames.TreatmentID);
                    obj_trs.Query.AddResultColumn(V_ClinicBranchReservationTreatment.ColumnNames.TreatmentGroupID);
                    obj_trs.Query.AddResultColumn(V_ClinicBranchReservationTreatment.ColumnNames.ClinicBranchReservationID);
                    obj_trs.Query.AddResultColumn(V_ClinicBranchReservationTreatment.ColumnNames.TreatmentName);
                    obj_trs.Query.AddResultColumn(V_ClinicBranchReservationTreatment.ColumnNames.ActionID);
                    obj_trs.Query.AddResultColumn(V_ClinicBranchReservationTreatment.ColumnNames.ActionName);

                    if (obj_trs.Query.Load())
                    {
                        do
                        {
                            ToothChartTreatment newtr = new ToothChartTreatment();
                            // The row ID, treatment ID, group ID and reservation ID are each
                            // encrypted with key before they leave the service.
                            newtr.ClinicBranchReservationTreatmentID = Encrypt_Decrypt.Encrypt(obj_trs.s_ID, key);
                            newtr.CreationDate = obj_trs.CreationDate;
                            newtr.TreatmentID = Encrypt_Decrypt.Encrypt(obj_trs.s_TreatmentID, key);
                            newtr.GroupID = Encrypt_Decrypt.Encrypt(obj_trs.s_TreatmentGroupID, key);
                            newtr.ReservationID = Encrypt_Decrypt.Encrypt(obj_trs.s_ClinicBranchReservationID, key);
                            newtr.TreatmentName = obj_trs.TreatmentName;
                            // An action counts only when ActionName is non-null and non-empty.
                            // Otherwise TreatmentHasAction is false and TreatmentAction is ""
                            // rather than null.
                            newtr.TreatmentHasAction = (obj_trs.ActionName != null && obj_trs.ActionName != "") ? true : false;
                            newtr.TreatmentAction = ((obj_trs.ActionName != null && obj_trs.ActionName != "") ? obj_trs.ActionName : "");

                            ch.OpenTreatment.Add(newtr);
                        }
                        while (obj_trs.MoveNext());
                    }

                    // Open diagnoses for the same user, tooth number and side are fetched with the
                    // same filter and ordering as the treatments above.
                    FenroDor.V_ClinicBranchReservationDiagonstic obj_Dias = new V_ClinicBranchReservationDiagonstic();
                    obj_Dias.Where.UserID.Value = UserID;
                    obj_Dias.Where.ToothNum.Value = ch.ToothNum;
                    obj_Dias.Where.ToothSide.Value = ch.ToothSide;
                    obj_Dias.Where.Closed.Value = false;
                    obj_Dias.Query.AddOrderBy(V_ClinicBranchReservationDiagonstic.ColumnNames.CreationDate, WhereParameter.Dir.ASC);
                    obj_Dias.Query.AddResultColumn(V_ClinicBranchReservationDiagonstic.ColumnNames.ID);
                    obj_Dias.Query.AddResultColumn(V_ClinicBranchReservationDiagonstic.ColumnNames.CreationDate);
                    obj_Dias.Query.AddResultColumn(V_ClinicBranchReservationDiagonstic.ColumnNames.DiagonsticID);
                    obj_Dias.Query.AddResultColumn(V_ClinicBranchReservationDiagonstic.ColumnNames.DiagnosticGroupID);
                    obj_Dias.Query.AddResultColumn(V_ClinicBranchReservationDiagonstic.ColumnNames.ClinicBranchReservationID);
                    obj_Dias.Query.AddResultColumn(V_ClinicBranchReservationDiagonstic.ColumnNames.DiagnosticName);


                    if (obj_Dias.Query.Load())
                    {
                        do
                        {
                            ToothChartDiagnos newDiagnos = new ToothChartDiagnos();
                            newDiagnos.ClinicBranchReservationDiagnosID = Encrypt_Decrypt.Encrypt(obj_Dias.s_ID, key);
                            newDiagnos.CreationDate = obj_Dias.CreationDate;
                            newDiagnos.DiagnosID =Encrypt_Decrypt.Encrypt(obj_Dias.s_DiagonsticID ,key);
                            newDiagnos.GroupID = Encrypt_Decrypt.Encrypt(obj_Dias.s_DiagnosticGroupID , key);
                            newDiagnos.ReservationID =Encrypt_Decrypt.Encrypt(obj_Dias.s_ClinicBranchReservationID , key);
                            newDiagnos.DiagnosName = obj_Dias.DiagnosticName;
                            ch.OpenDiagnos.Add(newDiagnos);
                        }
                        while (obj_Dias.MoveNext());
                    }
                    // Each chart is added even when both of its lists are empty, since its key
                    // came from a treatment or diagnosis row.
                    output.Data.Add(ch);
                }
                return output;
            }

            catch (Exception e)
            {
                output.Result = false;
                // Uses the code "Err10 - Tr", unlike the plain "Err10" of the other methods in
                // this class.
                output.Errors.Add(new Error() { ErrorCode = "Err10 - Tr", ErrorMSG = e.Message });
                return output;
            }
        }
        /// <summary>
        /// Compares two charts by tooth number and side. It returns -1 only when both of a's values
        /// are no greater than b's, otherwise 1, and it never returns 0. For example, (3,1) against
        /// (5,2) gives -1, (5,1) against (3,2) gives 1, and two equal charts give -1.
        /// </summary>
        private static int CompareToothChart(ToothChart a, ToothChart b)
        {
            if (a.ToothNum <= b.ToothNum && a.ToothSide <= b.ToothSide)
            {
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// Reads the PatientID header, decrypts it with key, parses it as a long and loads the
        /// matching User row. A missing header gives Err32. An unparsable value, a row that does
        /// not load or an empty view each give Err33, and an inactive user gives Err34. On success,
        /// result is true and userID holds the patient ID. applicationID is not set here.
        /// </summary>
        private HearderVaidatorOutput ValidatePatient(WebHeaderCollection headers)
        {
            HearderVaidatorOutput output = new HearderVaidatorOutput();
            output.errors = new List<Error>();
            
            try
            {
                if (string.IsNullOrEmpty( headers["PatientID"]) == false)
                {
                    long PatienetID = 0;

                    // Decrypted text that is not a long, such as "x12", goes to the Err33 branch
                    // without any database lookup.
                    if (long.TryParse ( FenroDor.Encrypt_Decrypt.Decrypt(headers["PatientID"], key) , out PatienetID))
                    {
                        FenroDor.User obj_user = new User();
                        if (obj_user.LoadByPrimaryKey(PatienetID))
                        {
                            if (obj_user.DefaultView != null && obj_user.DefaultView.Count > 0)
                            {
                                // The patient must be active. Finding the row alone is not enough.
                                if (obj_user.Active)
                                {
                                    output.result = true;
                                    output.userID = PatienetID;
                                    return output;
                                }
                                else
                                {
                                    output.errors.Add(new Error() { ErrorCode = "Err34", ErrorMSG = "The patient was not active kindly contact your clinic" });
                                    output.result = false;
                                }
                            }
                            else
                            {
                                output.errors.Add(new Error() { ErrorCode = "Err33", ErrorMSG = "Invalid Patient ID." });
                                output.result = false;
                            }
                        }
                        else
                        {
                            output.errors.Add(new Error() { ErrorCode = "Err33", ErrorMSG = "Invalid Patient ID." });
                            output.result = false;
                        }
                    }
                    else
                    {
                        output.errors.Add(new Error() { ErrorCode = "Err33", ErrorMSG = "Invalid Patient ID."  });
                        output.result = false;
                    }
                }
                else
                {
                    output.errors.Add(new Error() { ErrorCode = "Err32", ErrorMSG = "Missing Patient ID."});
                    output.result = false;
                }
                return output;
            }
            catch(Exception e)
            {
                output.errors.Add(new Error() { ErrorCode = "Err10", ErrorMSG = e.Message });
                output.result = false;
                return output;
            }
        }


        /// <summary>
        /// Returns the tooth chart of the patient given in the PatientID header. The caller's AppID
        /// and UserToken are checked first and the patient second. The chart is built for that
        /// patient, not for the session user found by ValidateHeader.
        /// </summary>
        public GetToothChartResponse GetToothChart()
        {
            GetToothChartResponse output = new GetToothChartResponse();
            output.Result = true;
            output.Errors = new List<Error>();

            try
            {
                WebHeaderCollection headers = WebOperationContext.Current.IncomingRequest.Headers;

                HearderVaidatorOutput isValid = ValidateHeader(headers);
                output.Errors = isValid.errors;
                output.Result = isValid.result;

                if (output.Result)
                {
                    // Patient validation reads the same header collection and runs only after the
                    // header check has passed.
                    HearderVaidatorOutput isValidPatient = ValidatePatient(headers);
                    // The header validator's error list is replaced by the patient validator's
                    // list.
                    output.Errors = isValidPatient.errors;
                    output.Result = isValidPatient.result;

                    if (output.Result)
                    {
                        long PatientID = isValidPatient.userID;
                        // The whole response is replaced by the one from CreatToothChart, so its
                        // Result, Errors and Data are what the caller receives.
                        output = CreatToothChart(PatientID);
                    }
                }
                return output;
            }
            catch (Exception e)
            {
                output.Result = false;
                // Exceptions from CreatToothChart are caught inside it, so this catch handles only
                // failures from reading the headers and from validation.
                output.Errors.Add(new Error() { ErrorCode = "Err10", ErrorMSG = e.Message });
                return output;
            }

        }


    }
}
