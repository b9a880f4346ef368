/*
 * Builds one day's appointment grid for a clinic branch and one shift, with each slot marked as
 * free, outside the doctor's session, or already booked. The method validates the headers and
 * request fields, then confirms the application, clinic, branch and the caller's role. It then
 * rejects branch or doctor off days. Next it reads the branch's special working hours to frame the
 * shift, and walks each matching doctor session row in fixed-length slots. For each slot inside a
 * session it looks up a non-cancelled reservation and copies that reservation's details, with IDs
 * encrypted under `key`. Failures add coded errors and return early, and any exception becomes
 * `Err10`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Web;
using System.Web;
using System.Web.Configuration;
using MyGeneration.dOOdads;
using FenroDor;
using WebDAL;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {        
        /// <summary>
        /// Returns a response whose `Result`, `Errors`, `NumberingSystem` and `Data` report the
        /// outcome. An empty `Data` list with `Result` true means no special working hours or no
        /// doctor sessions matched the day.
        /// </summary>
        public GetClinicBranchScheduelResponse GetClinicBranchScheduel(GetClinicBranchScheduelRequest Request)
        {
            GetClinicBranchScheduelResponse response = new GetClinicBranchScheduelResponse();
            response.Result = true;
            response.Errors = new List<Error>();

            // These values are set while validating and are read later when building slots.
            // `currrentUserRole` decides whether free slots are offered as reservable, and the two
            // names are copied into every doctor entry.
            int currrentUserRole = 0;
            string ClinicNAme = "";
            string ClinicBranchNAme = "";
            try
            {
                var headers = WebOperationContext.Current.IncomingRequest.Headers;
                // `ValidateHeader` supplies the error list, result flag, user ID and application
                // ID. Its list replaces the one created above, so later errors are appended to it.
                var valRes = ValidateHeader(headers);
                response.Errors = valRes.errors;
                response.Result = valRes.result;
                if (response.Result == false)
                {
                    return response;
                }

                long UserID = valRes.userID;
                string ApplicationID = valRes.applicationID;

                // The null check runs only after header validation, so a bad header is reported
                // even when the body is missing.
                if (Request == null)
                {
                    response.Result = false;
                    Error error2 = new Error();
                    error2.ErrorCode = "Err11";
                    error2.ErrorMSG = "please Fill the form Data";
                    response.Errors.Add(error2);
                    return response;
                }

                // The ClinicID, BranchID, FromDate and Shift checks below do not return early.
                // Every failing field adds its own error, and the `if (response.Result)` block
                // further down is skipped, so the caller gets all field errors at once.
                long iClinicID = 0;
                // The ID arrives encrypted. It must be non-empty, must decrypt with `key`, and
                // must parse as a long. A failure at any of these steps gives `Err21`.
                if (string.IsNullOrEmpty(Request.ClinicID) || long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out iClinicID) == false)
                {
                    response.Result = false;
                    Error error = new Error();
                    error.ErrorCode = "Err21";
                    error.ErrorMSG = "Invalid Clinic ID.";
                    response.Errors.Add(error);
                }

                long iClinicBranchID = 0;
                if (string.IsNullOrEmpty(Request.BranchID) || long.TryParse(Encrypt_Decrypt.Decrypt(Request.BranchID, key), out iClinicBranchID) == false)
                {
                    response.Result = false;
                    Error error6 = new Error();
                    error6.ErrorCode = "Err22";
                    error6.ErrorMSG = "Invalid Branch ID.";
                    response.Errors.Add(error6);
                }

                DateTime iFromDate = DateTime.Now;
                // `DateTime.TryParse` uses the current culture. The default of `DateTime.Now` is
                // overwritten by the parse, and it only matters as a starting value.
                if (string.IsNullOrEmpty(Request.FromDate) || DateTime.TryParse(Request.FromDate, out iFromDate) == false)
                {
                    response.Result = false;
                    Error error7 = new Error();
                    error7.ErrorCode = "Err23";
                    error7.ErrorMSG = "Invalid From Date.";
                    response.Errors.Add(error7);
                }
                // Dropping the time part makes the later equality match on off days and the
                // inclusive StartDate/EndDate range checks compare at midnight of the requested
                // day.
                iFromDate = iFromDate.Date;

                int iShift = 0;
                // When parsing fails, `iShift` stays 0. That value also fails the range check
                // below, so input such as "abc" yields two `Err62` entries, while "3" yields one.
                if (string.IsNullOrEmpty(Request.Shift) || int.TryParse(Request.Shift, out iShift) == false)
                {
                    response.Result = false;
                    Error error10 = new Error();
                    error10.ErrorCode = "Err62";
                    error10.ErrorMSG = "Invalid Shift.";
                    response.Errors.Add(error10);
                }

                // Shift 1 selects the first working interval and shift 2 the second interval of
                // the special hours.
                if (iShift != 1 && iShift != 2)
                {
                    response.Result = false;
                    Error error16 = new Error();
                    error16.ErrorCode = "Err62";
                    error16.ErrorMSG = "Invalid Shift.";
                    response.Errors.Add(error16);
                }

                if (response.Result)
                {
                    // The application from the header must be registered for the requested clinic.
                    // A failed load and an empty result are both reported as `Err29`.
                    FenroDor.Application obj = new FenroDor.Application();
                    obj.Where.ApplicationID.Value = ApplicationID;
                    obj.Where.ClinicID.Value = iClinicID;
                    if (obj.Query.Load())
                    {
                        if (obj.DefaultView == null || obj.DefaultView.Count == 0)
                        {
                            response.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err29";
                            error.ErrorMSG = "The Application was not related to the clinic.";
                            response.Errors.Add(error);
                            return response;
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error error = new Error();
                        error.ErrorCode = "Err29";
                        error.ErrorMSG = "The Application was not related to the clinic.";
                        response.Errors.Add(error);
                        return response;
                    }

                    FenroDor.Clinic objClinic = new FenroDor.Clinic();
                    // A missing clinic gives `Err26` and an inactive one gives `Err25`. The clinic
                    // name is kept only when the clinic is active.
                    if (objClinic.LoadByPrimaryKey(iClinicID))
                    {
                        if (objClinic.Active == false)
                        {
                            response.Result = false;
                            Error error = new Error();
                            error.ErrorCode = "Err25";
                            error.ErrorMSG = "The clinic is not active.";
                            response.Errors.Add(error);
                            return response;
                        }
                        else
                        {
                            ClinicNAme = objClinic.Name;
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error error8 = new Error();
                        error8.ErrorCode = "Err26";
                        error8.ErrorMSG = "Invalid clinic.";
                        response.Errors.Add(error8);
                        return response;
                    }

                    FenroDor.ClinicBranch objClinicBranch = new FenroDor.ClinicBranch();
                    // The branch is loaded by its ID alone, without a check against the clinic ID.
                    // Missing gives `Err28` and inactive gives `Err27`.
                    if (objClinicBranch.LoadByPrimaryKey(iClinicBranchID))
                    {
                        if (objClinicBranch.Active == false)
                        {
                            response.Result = false;
                            Error error9 = new Error();
                            error9.ErrorCode = "Err27";
                            error9.ErrorMSG = "The clinic branch is not active.";
                            response.Errors.Add(error9);
                            return response;
                        }
                        else
                        {
                            ClinicBranchNAme = objClinicBranch.Name;
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error error10 = new Error();
                        error10.ErrorCode = "Err28";
                        error10.ErrorMSG = "Invalid clinic branch.";
                        response.Errors.Add(error10);
                        return response;
                    }

                    // Finds the caller's active roles on this clinic and branch. Rows are sorted
                    // by RoleID ascending and only the current (first) row is read, so the lowest
                    // RoleID wins when the user holds several.
                    FenroDor.V_UserRole objUserChek = new FenroDor.V_UserRole();
                    objUserChek.Where.Active.Value = true;
                    objUserChek.Where.ClinicBranchID.Value = iClinicBranchID;
                    objUserChek.Where.ClinicID.Value = iClinicID;
                    objUserChek.Where.UserID.Value = UserID;
                    objUserChek.Query.AddOrderBy(V_UserRole.ColumnNames.RoleID, WhereParameter.Dir.ASC);
                    if (objUserChek.Query.Load())
                    {
                        if (objUserChek.DefaultView != null && objUserChek.DefaultView.Count > 0)
                        {
                            // Roles 1 and 2 pass without further checks. Role 3 needs a DoctorID
                            // in the request, and any other RoleID, an empty result or a failed
                            // load gives `Err79`.
                            if (objUserChek.RoleID == 1)
                            {
                                currrentUserRole = 1;
                            }
                            else if (objUserChek.RoleID == 2)
                            {
                                currrentUserRole = 2;
                            }
                            else if (objUserChek.RoleID == 3)
                            {//doctor
                                long DoctorID = 0;
                                // A doctor caller must name a doctor record whose UserID equals
                                // their own. A DoctorID that is missing or does not decrypt gives
                                // `Err45`, and an unknown doctor or a different owner gives
                                // `Err80`.
                                if (!string.IsNullOrEmpty(Request.DoctorID) && long.TryParse(Encrypt_Decrypt.Decrypt(Request.DoctorID, key), out DoctorID))
                                {
                                    FenroDor.Doctor obj2 = new FenroDor.Doctor();
                                    if (obj2.LoadByPrimaryKey(DoctorID))
                                    {
                                        if (objUserChek.UserID == obj2.UserID)
                                        {
                                            // Role 3 later turns every free in-session slot into
                                            // `CanReserve = false`, so a doctor sees the grid but
                                            // is not offered booking.
                                            currrentUserRole = 3; //is a doctor
                                        }
                                        else
                                        {
                                            response.Result = false;
                                            Error error = new Error();
                                            error.ErrorCode = "Err80";
                                            error.ErrorMSG = "You don't have doctor role on the clinic branch";
                                            response.Errors.Add(error);
                                            return response;
                                        }
                                    }
                                    else
                                    {
                                        response.Result = false;
                                        Error error = new Error();
                                        error.ErrorCode = "Err80";
                                        error.ErrorMSG = "You don't have doctor role on the clinic branch";
                                        response.Errors.Add(error);
                                        return response;
                                    }
                                }
                                else
                                {
                                    response.Result = false;
                                    Error error14 = new Error();
                                    error14.ErrorCode = "Err45";
                                    error14.ErrorMSG = "Invalid Doctor ID.";
                                    response.Errors.Add(error14);
                                    return response;
                                }
                            }
                            else
                            {
                                response.Result = false;
                                Error error15 = new Error();
                                error15.ErrorCode = "Err79";
                                error15.ErrorMSG = "Invalid Role.";
                                response.Errors.Add(error15);
                                return response;
                            }
                        }
                        else
                        {
                            response.Result = false;
                            Error error15 = new Error();
                            error15.ErrorCode = "Err79";
                            error15.ErrorMSG = "Invalid Role.";
                            response.Errors.Add(error15);
                            return response;
                        }
                    }
                    else
                    {
                        response.Result = false;
                        Error error15 = new Error();
                        error15.ErrorCode = "Err79";
                        error15.ErrorMSG = "Invalid Role.";
                        response.Errors.Add(error15);
                        return response;
                    }

                    // Any active off-day row for this clinic, branch and exact date blocks the
                    // whole day with `Err81`.
                    FenroDor.ClinicBranchOffDay objBranchOffDay = new FenroDor.ClinicBranchOffDay();
                    objBranchOffDay.Where.Active.Value = true;
                    objBranchOffDay.Where.ClinicBranchID.Value = iClinicBranchID;
                    objBranchOffDay.Where.ClinicID.Value = iClinicID;
                    objBranchOffDay.Where.Day.Value = iFromDate;
                    if (objBranchOffDay.Query.Load())
                    {
                        if (objBranchOffDay.DefaultView != null && objBranchOffDay.DefaultView.Count > 0)
                        {
                            response.Result = false;
                            Error error4 = new Error();
                            error4.ErrorCode = "Err81";
                            error4.ErrorMSG = "Clinic Off Day..";
                            response.Errors.Add(error4);
                            return response;
                        }
                    }


                    long DoctorUserIdNew = 0;
                    // The doctor off-day check runs only when a DoctorID is supplied and decrypts.
                    // Without one, no doctor-level off day is applied here.
                    if (!string.IsNullOrEmpty(Request.DoctorID) && long.TryParse(Encrypt_Decrypt.Decrypt(Request.DoctorID, key), out DoctorUserIdNew))
                    {
                        FenroDor.ClinicBranchDoctorOffDay objDoctorOffDay = new FenroDor.ClinicBranchDoctorOffDay();
                        objDoctorOffDay.Where.Active.Value = true;
                        objDoctorOffDay.Where.ClinicBranchID.Value = iClinicBranchID;
                        objDoctorOffDay.Where.ClinicID.Value = iClinicID;
                        objDoctorOffDay.Where.Day.Value = iFromDate;
                        objDoctorOffDay.Where.DoctorID.Value = DoctorUserIdNew;
                        if (objDoctorOffDay.Query.Load())
                        {
                            if (objDoctorOffDay.DefaultView != null && objDoctorOffDay.DefaultView.Count > 0)
                            {
                                response.Result = false;
                                Error error = new Error();
                                error.ErrorCode = "Err82";
                                error.ErrorMSG = "Doctor Off Day..";
                                response.Errors.Add(error);
                                return response;
                            }
                        }
                    }

                    response.Result = true;

                    // The numbering system is set before any slot is built. It is therefore
                    // present even when no working hours or sessions are found.
                    response.NumberingSystem = Common.GetApplicationClinicNumberingSystem(iClinicID, ApplicationID);

                    response.Data = new List<ScheduelInfoClinicBranch>();

                    // `DayOfWeek.ToString()` gives the English day name, for example "Monday". The
                    // special-hours row must store the same text, and its StartDate..EndDate range
                    // must include the requested date.
                    string day = iFromDate.Date.DayOfWeek.ToString();
                    FenroDor.ClinicBranchSpecialWorkingHours objSPH = new FenroDor.ClinicBranchSpecialWorkingHours();
                    objSPH.Where.ClinicBranchID.Value = iClinicBranchID;
                    objSPH.Where.ClinicID.Value = iClinicID;
                    objSPH.Where.Day.Value = day;
                    objSPH.Where.StartDate.Value = iFromDate;
                    objSPH.Where.StartDate.Operator = WhereParameter.Operand.LessThanOrEqual;
                    objSPH.Where.EndDate.Value = iFromDate;
                    objSPH.Where.EndDate.Operator = WhereParameter.Operand.GreaterThanOrEqual;

                    // With no special working hours, the response returns true with an empty
                    // `Data` list. The same happens, further down, when no doctor sessions match.
                    if (objSPH.Query.Load() && objSPH.DefaultView != null && objSPH.DefaultView.Count > 0)
                    {
                        // This is slots per hour. The slot length is 60 divided by it in integer
                        // minutes, so 4 gives 15-minute slots and 7 gives 8-minute slots. A value
                        // of 0 makes the division throw, and the catch block then returns `Err10`.
                        int NumberOfReservation = objSPH.ReservationPerHour;

                        DateTime FromDate1;
                        DateTime ToDate1;
                        // These two values bound the whole shift on the requested date. Every
                        // doctor row is laid out across this same window.
                        if (iShift == 1)
                        {
                            FromDate1 = new DateTime(iFromDate.Year, iFromDate.Month, iFromDate.Day, objSPH.FirstIntervalFromHour, objSPH.FirstIntervalFromMin, 0);
                            ToDate1 = new DateTime(iFromDate.Year, iFromDate.Month, iFromDate.Day, objSPH.FirstIntervalToHour, objSPH.FirstIntervalToMin, 0);
                        }
                        else
                        {
                            // The `s_` members are the string forms of the columns. If any part of
                            // the second interval is empty, the branch has no second shift that
                            // day, and the response returns with `Data` still empty.
                            if (objSPH.s_SecondIntervalHour == "" || objSPH.s_SecondIntervalMin == "" || objSPH.s_SecondIntervalToHour == "" || objSPH.s_SecondIntervalToMin == "")
                            {
                                return response;
                            }
                            else
                            {
                                FromDate1 = new DateTime(iFromDate.Year, iFromDate.Month, iFromDate.Day, objSPH.SecondIntervalHour, objSPH.SecondIntervalMin, 0);
                                ToDate1 = new DateTime(iFromDate.Year, iFromDate.Month, iFromDate.Day, objSPH.SecondIntervalToHour, objSPH.SecondIntervalToMin, 0);
                            }
                        }


                        // Loads doctor sessions for this day name, shift and date range. When a
                        // DoctorID decrypts, the list narrows to that doctor, and otherwise every
                        // doctor's sessions for the branch are returned.
                        FenroDor.ClinicBranchDoctorSpecialSchedule objSessions = new FenroDor.ClinicBranchDoctorSpecialSchedule();
                        objSessions.Where.ClinicID.Value = iClinicID;
                        objSessions.Where.ClinicBranchID.Value = iClinicBranchID;
                        objSessions.Where.Day.Value = day;
                        objSessions.Where.Shift.Value = iShift;
                        objSessions.Where.StartDate.Value = iFromDate;
                        objSessions.Where.StartDate.Operator = WhereParameter.Operand.LessThanOrEqual;
                        objSessions.Where.EndDate.Value = iFromDate;
                        objSessions.Where.EndDate.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                        long iDoctorID = 0;
                        if (!string.IsNullOrEmpty(Request.DoctorID) && long.TryParse(Encrypt_Decrypt.Decrypt(Request.DoctorID, key), out iDoctorID))
                        {
                            objSessions.Where.DoctorID.Value = iDoctorID;
                        }
                        objSessions.Query.Distinct = true;
                        if (objSessions.Query.Load() && objSessions.DefaultView != null && objSessions.DefaultView.Count > 0)
                        {
                            // One `ScheduelInfoClinicBranch` is produced per session row. The
                            // `do`/`while` walks the rows with `MoveNext`, and the row at the
                            // cursor is read on each pass.
                            do
                            {
                                ScheduelInfoClinicBranch doctorSCH = new ScheduelInfoClinicBranch();
                                doctorSCH.DoctorID = Encrypt_Decrypt.Encrypt(objSessions.s_DoctorID, key);
                                doctorSCH.Scheduel = new List<ClinicBranchScheduelInfo>();
                                // This list holds the reservations already placed in this doctor's
                                // grid. It is used by the duplicate check below and is reset for
                                // each session row.
                                List<ScheduelInfo> ForListofreservation = new List<ScheduelInfo>();//for reservation info
                                doctorSCH.ClinicBranchName = ClinicBranchNAme;
                                doctorSCH.ClinicName = ClinicNAme;
                                // This reports the same integer slot length used by the loop. With
                                // more than 60 reservations per hour it reports 0, while the loop
                                // still advances by 1 minute.
                                doctorSCH.ReservationTime = 60 / NumberOfReservation;

                                FenroDor.User objDoc = new FenroDor.User();
                                // Doctor details come from the user behind the session row. A
                                // photo URL is built only when the user has a photo, and it points
                                // at the `ShowImage.ashx` handler under the configured `baseURL`
                                // with the encrypted, URL-encoded user ID.
                                if (objDoc.LoadByPrimaryKey(objSessions.UserID))
                                {
                                    doctorSCH.DoctorFirstName = objDoc.FirstName;
                                    doctorSCH.DoctorLastName = objDoc.LastName;
                                    doctorSCH.DoctorMobile = objDoc.s_Mobile;
                                    if (objDoc.Photo != null)
                                    {
                                        doctorSCH.DoctorPhotoURL = (WebConfigurationManager.AppSettings["baseURL"].ToString() + "/ShowImage.ashx?ImageID=" + HttpUtility.UrlEncode(Encrypt_Decrypt.Encrypt(objDoc.s_ID, key)) + "&type=photo");
                                    }
                                }

                                // The session window takes its date and seconds from the shift
                                // bounds, and its hour and minute from the session row. Slots
                                // outside this window stay in the grid but cannot be reserved.
                                DateTime Session1From = new DateTime(FromDate1.Year, FromDate1.Month, FromDate1.Day, objSessions.FromHour, objSessions.FirstIntervalFromMin, FromDate1.Second);
                                DateTime Session1To = new DateTime(ToDate1.Year, ToDate1.Month, ToDate1.Day, objSessions.ToHour, objSessions.FirstIntervalToMin, ToDate1.Second);


                                // Slots start at the shift start and stop before the shift end.
                                // For example, a 09:00 to 11:00 shift with 4 per hour gives 09:00,
                                // 09:15 … 10:45. With a 09:30 to 10:30 session, 09:00, 09:15,
                                // 10:30 and 10:45 are closed, and 09:30 through 10:15 are open.
                                for (DateTime i = FromDate1; i < ToDate1; i = i.AddMinutes(Math.Max(1, 60 / NumberOfReservation)))
                                {
                                    ClinicBranchScheduelInfo s1 = new ClinicBranchScheduelInfo();
                                    s1.ScheduelID = Encrypt_Decrypt.Encrypt(objSessions.s_ID, key);

                                    // A slot that starts before the session start is closed and is
                                    // added without a reservation lookup.
                                    if (DateTime.Compare(Session1From, i) > 0)
                                    {
                                        s1.CanReserve = false;
                                        s1.Date = i;
                                        s1.HasReservation = false;
                                        doctorSCH.Scheduel.Add(s1);
                                    }
                                    else if (DateTime.Compare(Session1To, i) <= 0)
                                    {
                                        s1.CanReserve = false;
                                        s1.Date = i;
                                        s1.HasReservation = false;
                                        doctorSCH.Scheduel.Add(s1);
                                    }
                                    else
                                    {
                                        if (currrentUserRole == 3)
                                        {
                                            s1.CanReserve = false;
                                        }
                                        else
                                        { s1.CanReserve = true; }

                                        s1.Date = i;
                                        s1.HasReservation = false;

                                        // A reservation is matched by exact equality of
                                        // ReservationDate with the slot start, together with the
                                        // clinic, branch and doctor, and it must not be cancelled.
                                        // Only the first loaded row is read for the slot.
                                        FenroDor.V_ClinicBranchReservation reservation = new FenroDor.V_ClinicBranchReservation();
                                        reservation.Where.ClinicID.Value = iClinicID;
                                        reservation.Where.ClinincBranchID.Value = iClinicBranchID;
                                        reservation.Where.DoctorID.Value = objSessions.DoctorID;
                                        reservation.Where.ReservationDate.Value = i;
                                        reservation.Where.Cancelled.Value = false;
                                        if (reservation.Query.Load() && reservation.DefaultView != null && reservation.DefaultView.Count > 0)
                                        {
                                            // Any match makes the slot non-reservable, whatever
                                            // the caller's role. The slot number comes from
                                            // `Common.GetReservationNOSlot` using the patient,
                                            // doctor, slot time, rate and creation date.
                                            int slotNo = Common.GetReservationNOSlot(iClinicID, iClinicBranchID, reservation.PatientUserID, objSessions.DoctorID, i, NumberOfReservation, reservation.CreationDate);
                                            s1.CanReserve = false;
                                            s1.SlotNO = slotNo;
                                            s1.HasReservation = true;
                                            s1.Reservation = new ScheduelInfo();
                                            // Checking the string form first leaves `Amount` at 0
                                            // when the column is empty, instead of reading the
                                            // typed value.
                                            if (!string.IsNullOrEmpty(reservation.s_Amount))
                                            {
                                                s1.Reservation.Amount = reservation.Amount;
                                            }
                                            else
                                            {
                                                s1.Reservation.Amount = 0;
                                            }
                                            // Each optional ID is encrypted only when present, and
                                            // otherwise set to "". The duplicate check compares
                                            // these strings, so a missing ID equals any other
                                            // missing ID.
                                            if (!string.IsNullOrEmpty(reservation.s_ApplicationID))
                                            {
                                                s1.Reservation.ApplicationID = Encrypt_Decrypt.Encrypt(reservation.ApplicationID.ToString(), key);
                                            }
                                            else { s1.Reservation.ApplicationID = ""; }
                                            s1.Reservation.DoctorMobile = reservation.DoctorMobile;
                                            s1.Reservation.PatientMobile = reservation.PatiantMobile;
                                            s1.Reservation.CancellationReason = reservation.CancellationReason;
                                            s1.Reservation.Cancelled = reservation.Cancelled;
                                            s1.Reservation.ClinicID = Encrypt_Decrypt.Encrypt(reservation.ClinicID.ToString(), key);
                                            s1.Reservation.ClinincBranchID = Encrypt_Decrypt.Encrypt(reservation.ClinincBranchID.ToString(), key);
                                            s1.Reservation.Confirmed = reservation.Confirmed;
                                            // The confirmation and creation dates stay unset when
                                            // their string forms are empty. An unset
                                            // `CreationDate` counts as 0/0/0 0:0:0 in the
                                            // duplicate key below.
                                            if (!string.IsNullOrEmpty(reservation.s_ConfirmedDate))
                                            {
                                                s1.Reservation.ConfirmationDate = reservation.ConfirmedDate;
                                            }
                                            if (!string.IsNullOrEmpty(reservation.s_CreationDate))
                                            {
                                                s1.Reservation.CreationDate = reservation.CreationDate;
                                                s1.Reservation.CreationDateSTR = reservation.CreationDate.ToString();
                                            }

                                            s1.Reservation.DoctorFirstName = reservation.DoctorFirstName;
                                            s1.Reservation.DoctorLastName = reservation.DoctorLastName;

                                            if (!string.IsNullOrEmpty(reservation.s_DoctorUserID))
                                            {
                                                s1.Reservation.DoctorUserID = Encrypt_Decrypt.Encrypt(reservation.DoctorUserID.ToString(), key);
                                            }
                                            else
                                            { s1.Reservation.DoctorUserID = ""; }
                                            s1.Reservation.ID = Encrypt_Decrypt.Encrypt(reservation.ID.ToString(), key);
                                            if (!string.IsNullOrEmpty(reservation.s_Modified))
                                            {
                                                s1.Reservation.Modified = reservation.Modified;
                                            }
                                            if (!string.IsNullOrEmpty(reservation.s_ModifiedBy))
                                            {
                                                s1.Reservation.ModifiedBy = reservation.ModifiedBy;
                                            }
                                            s1.Reservation.Note = reservation.Note;
                                            s1.Reservation.Paied = reservation.Paied;
                                            if (!string.IsNullOrEmpty(reservation.s_ParentReservationDate))
                                            {
                                                s1.Reservation.ParentReservationDate = reservation.ParentReservationDate;
                                            }
                                            if (!string.IsNullOrEmpty(reservation.s_ParentReservationID))
                                            {
                                                s1.Reservation.ParentReservationID = Encrypt_Decrypt.Encrypt(reservation.ParentReservationID.ToString(), key);
                                            }
                                            else
                                            {
                                                s1.Reservation.ParentReservationID = "";
                                            }
                                            s1.Reservation.PatientFirstName = reservation.PatientFirstName;
                                            s1.Reservation.PatientLastName = reservation.PatientLastName;
                                            s1.Reservation.PatientUserID = Encrypt_Decrypt.Encrypt(reservation.PatientUserID.ToString(), key);
                                            if (!string.IsNullOrEmpty(reservation.s_PaymentMethodID))
                                            {
                                                s1.Reservation.PaymentMethodID = Encrypt_Decrypt.Encrypt(reservation.PaymentMethodID.ToString(), key);
                                            }
                                            s1.Reservation.PaymentMethodName = reservation.PaymentMethodName;
                                            s1.Reservation.ReservationDate = reservation.ReservationDate;
                                            s1.Reservation.ReservationDateSTR = reservation.ReservationDate.ToString();
                                            if (!string.IsNullOrEmpty(reservation.s_ReservationNumber))
                                            {
                                                s1.Reservation.ReservationNumber = reservation.ReservationNumber;
                                            }
                                            s1.Reservation.Completed = reservation.Completed;
                                            // The reservation date is read a second time through
                                            // the `_Context` stored procedure for this reservation
                                            // ID. If that returns no rows, `FirstOrDefault` leaves
                                            // the type's default value.
                                            s1.Reservation.ReservationDateFromEntity = (from x in _Context.proc_ClinicBranchReservationLoadByPrimaryKey(reservation.ID)
                                                                                        select x.ReservationDate).FirstOrDefault();
                                            if (reservation.Photo != null)
                                            {
                                                s1.Reservation.PatientImageURL = (WebConfigurationManager.AppSettings["baseURL"].ToString() + "/ShowImage.ashx?ImageID=" + HttpUtility.UrlEncode(Encrypt_Decrypt.Encrypt(reservation.PatientUserID.ToString(), key)) + "&type=photo");
                                            }

                                            // All remaining-data rows are loaded and filtered in
                                            // memory on clinic, branch, reservation and patient.
                                            // The first match, if any, is used.
                                            var reservationDataRemains = (from x in _Context.proc_ClinicBranchReservationRemainDataLoadAll()
                                                                          where x.ClinicID == reservation.ClinicID && x.ClinicBranchID == reservation.ClinincBranchID && x.ReservationID == reservation.ID && x.PatientUserID == reservation.PatientUserID
                                                                          select x).FirstOrDefault();

                                            // The defaults are set first, so a reservation with no
                                            // remaining-data row still reports no cancel request,
                                            // empty check-in and login times, and zero delay and
                                            // waiting minutes.
                                            s1.Reservation.PatientCancelRequest = false;
                                            s1.Reservation.PatientCancellationReason = "";
                                            s1.Reservation.CheckedIn = "";
                                            s1.Reservation.LogedIn = "";
                                            s1.Reservation.DelayPerMin = 0;
                                            s1.Reservation.WaitingPerMin = 0;
                                            if (reservationDataRemains != null)
                                            {
                                                // The cancellation reason is copied only when the
                                                // cancel-request flag has a value. Otherwise the
                                                // empty default is kept.
                                                if (reservationDataRemains.PatientCancelRequest.HasValue)
                                                {
                                                    s1.Reservation.PatientCancelRequest = reservationDataRemains.PatientCancelRequest.Value;
                                                    s1.Reservation.PatientCancellationReason = reservationDataRemains.PatientCancellationReason;
                                                }
                                                // Check-in and login times are sent as short time
                                                // strings in the current culture, with the date
                                                // dropped.
                                                s1.Reservation.CheckedIn = reservationDataRemains.CheckIn.HasValue ? reservationDataRemains.CheckIn.Value.ToShortTimeString() : "";
                                                s1.Reservation.LogedIn = reservationDataRemains.LogedIn.HasValue ? reservationDataRemains.LogedIn.Value.ToShortTimeString() : "";
                                                s1.Reservation.DelayPerMin = reservationDataRemains.PatientDelayPerMin.HasValue ? reservationDataRemains.PatientDelayPerMin.Value : 0;
                                                s1.Reservation.WaitingPerMin = reservationDataRemains.PatientWaitingPerMin.HasValue ? reservationDataRemains.PatientWaitingPerMin.Value : 0;
                                            }
                                        }

                                        // A booked slot is added only when its reservation is not
                                        // already in this doctor's list. Slots without a
                                        // reservation are added directly.
                                        if (s1.Reservation != null)
                                        {
                                            // Anonymous-type `Contains` compares every listed
                                            // field by value, with the creation date taken down to
                                            // the second. A second slot whose reservation has the
                                            // same application, clinic, branch, doctor user,
                                            // patient, cancelled flag and creation second is left
                                            // out of `Scheduel` entirely.
                                            if (ForListofreservation.Select(x => new { x.ApplicationID, x.ClinicID, x.ClinincBranchID, x.DoctorUserID, x.PatientUserID, x.Cancelled, X = x.CreationDate.HasValue ? x.CreationDate.Value.Year : 0, M = x.CreationDate.HasValue ? x.CreationDate.Value.Month : 0, D = x.CreationDate.HasValue ? x.CreationDate.Value.Day : 0, h = x.CreationDate.HasValue ? x.CreationDate.Value.Hour : 0, mi = x.CreationDate.HasValue ? x.CreationDate.Value.Minute : 0, s = x.CreationDate.HasValue ? x.CreationDate.Value.Second : 0 }).Contains(new { s1.Reservation.ApplicationID, s1.Reservation.ClinicID, s1.Reservation.ClinincBranchID, s1.Reservation.DoctorUserID, s1.Reservation.PatientUserID, s1.Reservation.Cancelled, X = s1.Reservation.CreationDate.HasValue ? s1.Reservation.CreationDate.Value.Year : 0, M = s1.Reservation.CreationDate.HasValue ? s1.Reservation.CreationDate.Value.Month : 0, D = s1.Reservation.CreationDate.HasValue ? s1.Reservation.CreationDate.Value.Day : 0, h = s1.Reservation.CreationDate.HasValue ? s1.Reservation.CreationDate.Value.Hour : 0, mi = s1.Reservation.CreationDate.HasValue ? s1.Reservation.CreationDate.Value.Minute : 0, s = s1.Reservation.CreationDate.HasValue ? s1.Reservation.CreationDate.Value.Second : 0 }) == false)
                                            {
                                                ForListofreservation.Add(s1.Reservation);
                                                doctorSCH.Scheduel.Add(s1);
                                            }
                                        }
                                        else
                                        {
                                            doctorSCH.Scheduel.Add(s1);
                                        }
                                    }
                                }
                                // The doctor entry is added even when no slot falls inside its
                                // session. In that case it contains only closed slots.
                                response.Data.Add(doctorSCH);

                            } while (objSessions.MoveNext());
                        }
                    }

                }

                return response;
            }
            catch (Exception e)
            {
                // Any exception clears `Data` and appends `Err10`, keeping errors gathered
                // earlier. The message is taken from the inner exception when one exists, since
                // that is usually the one that carries the underlying cause.
                response.Result = false;
                response.Data = null;
                Error error = new Error();
                error.ErrorCode = "Err10";
                error.ErrorMSG = e.InnerException != null ? e.InnerException.Message : e.Message;
                response.Errors.Add(error);
                return response;
            }

        }

    }
}
