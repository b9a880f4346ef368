/*
 * Static helpers that turn an ID into a display string, flag, amount, date or count by calling the
 * model's stored-procedure loaders and reading the first matching row. Every database-backed
 * method goes through _Context, which builds a new entity context on each access, so calls share
 * no state and need no particular order. Nearly all methods skip the query for a zero key and fall
 * back to a neutral value ("", 0, false, null or the current time) when the key is zero or no row
 * matches, so that value also stands for "not found". The scheduling helpers work together:
 * GetDoctorReservationNo divides a schedule window by the session length from
 * GetSessionTimeDoctorFromBranchWorkingHour, and GetReservationNOSlot counts a patient's
 * reservations at slot offsets. The tooth helpers map tooth numbers 1–32 to Palmer and pediatric
 * labels and check whether a tooth is permanent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WebDAL.Model;

namespace WebDAL
{
    public class Common
    {
        /// <summary>
        /// Each read of this property constructs a fresh VDent_DBEntities, so every call below gets
        /// its own context and nothing is cached between calls; a method that reads _Context twice,
        /// such as GetApplicationClinicNumberingSystem or the Check...AlreadyExist pair, runs its
        /// two queries through two separate contexts.
        /// </summary>
        private static VDent_DBEntities _Context { get { return new VDent_DBEntities(); } }

        /// <summary>
        /// To get one user username
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static string GetUserName(long UserID)
        {
            string Str = "";
            // Zero is treated as "no user": the database is not queried and the empty string is
            // returned, the same result as an ID that matches no row.
            if (UserID != 0)
            {
                var User = _Context.proc_UserLoadByPrimaryKey(UserID).FirstOrDefault();
                if (User != null)
                {
                    // Both parts are joined with one space, and a null part concatenates as empty,
                    // so FirstName "X" with a null LastName gives "X " rather than failing.
                    Str = User.FirstName + " " + User.LastName;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one user phone number
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static string GetPatientMobile(long UserID)
        {
            string Str = "";
            if (UserID != 0)
            {
                var User = _Context.proc_UserLoadByPrimaryKey(UserID).FirstOrDefault();
                if (User != null)
                {
                    // A null Mobile column is mapped to the empty string, so this method always
                    // returns a non-null string.
                    if (User.Mobile != null)
                    {
                        Str = User.Mobile;
                    }
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one numbering system from the clinic and application id
        /// </summary>
        /// <param name="ClinicID"></param>
        /// <param name="ApplicationID"></param>
        /// <returns></returns>
        public static string GetApplicationClinicNumberingSystem(long ClinicID, string ApplicationID)
        {
            string Str = "";
            // Translates the string application key into the numeric ID of the first matching
            // application row; FirstOrDefault on a long yields 0 when nothing matches, so 0
            // doubles as "unknown application". This lookup runs even when ClinicID is 0.
            long IDApplication = _Context.proc_ApplicationLoadAll().Where(x => x.ApplicationID == ApplicationID).Select(x => x.ID).FirstOrDefault();
            if (IDApplication != 0 && ClinicID != 0)
            {
                // The control row must match both the numeric application ID found above and the
                // clinic; its NumberingSystem is returned as stored, and the empty string is
                // returned when no row matches.
                var ClinicApp = _Context.proc_AppDentalChartControlLoadAll().Where(x => x.ApplicationID == IDApplication && x.ClinicID == ClinicID).FirstOrDefault();
                if (ClinicApp != null)
                {
                    Str = ClinicApp.NumberingSystem;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one user photo
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static byte[] GetUserPhoto(long UserID)
        {
            byte[] Photo = null;
            if (UserID != 0)
            {
                var User = _Context.proc_UserLoadByPrimaryKey(UserID).FirstOrDefault();
                if (User != null)
                {
                    // Returns the stored byte array, or null (not an empty array) when the ID is 0
                    // or no user matches, so callers must check for null before using the photo.
                    Photo = User.Photo;
                }
            }
            return Photo;
        }

        /// <summary>
        /// To get one clinic name
        /// </summary>
        /// <param name="ClinicID"></param>
        /// <returns></returns>
        public static string GetClinicName(long ClinicID)
        {
            string Str = "";
            if (ClinicID != 0)
            {
                var Clinic = _Context.proc_ClinicLoadByPrimaryKey(ClinicID).FirstOrDefault();
                if (Clinic != null)
                {
                    Str = Clinic.Name;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one clinic branch name
        /// </summary>
        /// <param name="ClinicBranchID"></param>
        /// <returns></returns>
        public static string GetClinicBranchName(long ClinicBranchID)
        {
            string Str = "";
            if (ClinicBranchID != 0)
            {
                var ClinicBranch = _Context.proc_ClinicBranchLoadByPrimaryKey(ClinicBranchID).FirstOrDefault();
                if (ClinicBranch != null)
                {
                    Str = ClinicBranch.Name;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one insurance from InsuranceID
        /// </summary>
        /// <param name="InsuranceCompanyID"></param>
        /// <returns></returns>
        public static string GetInuranceCompanyName(int InsuranceCompanyID)
        {
            string Str = "";

            if (InsuranceCompanyID != 0)
            {
                // Unlike the sibling name lookups, this projects CompanyName before
                // FirstOrDefault, so a non-zero key with no matching company yields null rather
                // than the empty string; only a zero key returns "".
                Str = _Context.proc_InsuranceCompanyLoadByPrimaryKey(InsuranceCompanyID).Select(x => x.CompanyName).FirstOrDefault();
            }
            return Str;
        }

        // To get Dental Labe For DDL in Add new lab order
        /// <summary>
        /// To get Dental Labe For DDL in Add new lab order
        /// </summary>
        /// <param name="DentalLabID"></param>
        /// <returns></returns>
        public static string GetDentalLabForDDL(long DentalLabID)
        {
            string Str = "";
            if (DentalLabID != 0)
            {
                var DentalLab = _Context.proc_DentalLabLoadByPrimaryKey(DentalLabID).FirstOrDefault();
                if (DentalLab != null)
                {
                    // Builds a drop-down label as "Name - Public" or "Name - Private", with " - "
                    // and the rate appended only when a rate exists, so a private lab with no rate
                    // gives "Name - Private".
                    string ISPublic = DentalLab.ISPublic ? "Public" : "Private";
                    // The rate text comes from the nullable value's ToString, which formats with
                    // the current culture's number format.
                    string Rate = DentalLab.Rate != null ? " - " + DentalLab.Rate.ToString() : "";

                    Str = DentalLab.Name + " - " + ISPublic + Rate;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one dental lab rate evaluation
        /// </summary>
        /// <param name="DentalLabID"></param>
        /// <returns></returns>
        public static decimal GetDentalEvaluation(long DentalLabID)
        {
            decimal Rate = 0;
            if (DentalLabID != 0)
            {
                var DentalLab = _Context.proc_DentalLabLoadByPrimaryKey(DentalLabID).FirstOrDefault();
                if (DentalLab != null)
                {
                    // A null Rate and a missing lab both give 0, which cannot be told apart from a
                    // lab actually rated 0.
                    if (DentalLab.Rate != null)
                    {
                        Rate = DentalLab.Rate.Value;
                    }
                }
            }
            return Rate;
        }

        /// <summary>
        /// To get one dental lab  name
        /// </summary>
        /// <param name="DentalLabID"></param>
        /// <returns></returns>
        public static string GetDentalLabName(long DentalLabID)
        {
            string Str = "";
            if (DentalLabID != 0)
            {
                var DentalLab = _Context.proc_DentalLabLoadByPrimaryKey(DentalLabID).FirstOrDefault();
                if (DentalLab != null)
                {
                    Str = DentalLab.Name;
                }
            }
            return Str;
        }


        /// <summary>
        /// To get one reservation paied status
        /// </summary>
        /// <param name="ReservationID"></param>
        /// <returns></returns>
        public static string GetReservationPaidStatus(long ReservationID)
        {
            string Str = "";
            if (ReservationID != 0)
            {
                var Reservation = _Context.proc_ClinicBranchReservationLoadByPrimaryKey(ReservationID).FirstOrDefault();
                if (Reservation != null)
                {
                    // Paied maps to the labels "Closed" (true) and "Open" (false); a zero ID or
                    // missing reservation gives the empty string, a third value callers may need
                    // to handle.
                    Str = Reservation.Paied ? "Closed" : "Open";
                }
            }
            return Str;
        }

        public static DateTime GetReservationDate(long ReservationID)
        {
            // The fallback is the current local time, so a zero ID or missing reservation looks
            // like a reservation dated now rather than an error.
            DateTime ReservationDate = DateTime.Now;
            if (ReservationID != 0)
            {
                var Reservation = _Context.proc_ClinicBranchReservationLoadByPrimaryKey(ReservationID).FirstOrDefault();
                if (Reservation != null)
                {
                    ReservationDate = Reservation.ReservationDate;
                }
            }
            return ReservationDate;
        }

        /// <summary>
        /// To get one reservation Note
        /// </summary>
        /// <param name="ReservationID"></param>
        /// <returns></returns>
        public static string GetReservationNote(long ReservationID)
        {
            string Str = "";
            if (ReservationID != 0)
            {
                var Reservation = _Context.proc_ClinicBranchReservationLoadByPrimaryKey(ReservationID).FirstOrDefault();
                if (Reservation != null)
                {
                    // The stored Note text is returned as is; only a zero or unknown ID guarantees
                    // the empty string.
                    Str = Reservation.Note;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get Doctor Reservation Number
        /// </summary>
        /// <param name="ScheduleID"></param>
        /// <returns></returns>
        public static int GetDoctorReservationNo(long ScheduleID)
        {
            int NoOfReservation = 0;
            if (ScheduleID != 0)
            {
                var Schedule = _Context.proc_ClinicBranchDoctorSpecialScheduleLoadByPrimaryKey(ScheduleID).FirstOrDefault();
                int HoursInMin = 0;
                if (Schedule != null)
                {
                    // Both ends of the schedule window are converted to minutes since midnight:
                    // FromHour 9 with FirstIntervalFromMin 30 gives 570, and ToHour 13 with
                    // FirstIntervalToMin 0 gives 780, a 210-minute window.
                    int FromTime = (Schedule.FromHour * 60) + Schedule.FirstIntervalFromMin;
                    int ToTime = (Schedule.ToHour * 60) + Schedule.FirstIntervalToMin;
                    // A window that ends at or before its start leaves HoursInMin at 0, so such a
                    // schedule yields 0 reservations rather than a negative count.
                    if (ToTime > FromTime)
                    {
                        HoursInMin = ToTime - FromTime;
                    }
                    // The session length comes from the branch's working-hours row for the
                    // schedule's clinic, branch and day, not from the doctor's schedule itself.
                    int SessionTime = GetSessionTimeDoctorFromBranchWorkingHour(Schedule.ClinicID, Schedule.ClinicBranchID, Schedule.Day);
                    // Integer division drops partial sessions: 210 minutes of 30-minute sessions
                    // gives 7, and 210 minutes of 20-minute sessions gives 10, not 10.5. A session
                    // time of 0 (no matching working-hours row or an unmapped
                    // reservations-per-hour value) is caught here so the division never runs with
                    // 0.
                    NoOfReservation = SessionTime == 0 ? 0 : HoursInMin / SessionTime;
                }
            }
            return NoOfReservation;
        }

        /// <summary>
        /// To get Number Of reservation for the Doctor per time
        /// </summary>
        /// <param name="ClinicID"></param>
        /// <param name="BranchID"></param>
        /// <param name="DoctorID"></param>
        /// <param name="CurrentDate"></param>
        /// <param name="NumberOfReservationPerHour"></param>
        /// <returns></returns>
        public static int GetReservationNOSlot(long ClinicID, long BranchID, long PatientUserID, long DoctorID, DateTime CurrentDate, int NumberOfReservationPerHour,DateTime CreationDate)
        {
            // Starts at 1 to count the slot at CurrentDate itself; this is also the result when
            // any of the four IDs is 0.
            int counter = 1;
            if (ClinicID != 0 && BranchID != 0 && DoctorID != 0 && PatientUserID != 0)
            {
                // Collects this patient's non-cancelled reservations with the same clinic, branch
                // and doctor on CurrentDate's calendar day; a reservation with a CreationDate is
                // kept only if it was created in the same second as CreationDate, while
                // reservations with no CreationDate are always kept.
                List<DateTime> ReservationDates = _Context.proc_ClinicBranchReservationLoadAll()
                                            .Where(x => x.ClinicID == ClinicID && x.ClinincBranchID == BranchID && x.DoctorID == DoctorID && x.UserID == PatientUserID && x.Cancelled == false && x.ReservationDate.Year == CurrentDate.Year && x.ReservationDate.Month == CurrentDate.Month && x.ReservationDate.Day == CurrentDate.Day && (x.CreationDate == null || (x.CreationDate.Value.Year == CreationDate.Year && x.CreationDate.Value.Month == CreationDate.Month && x.CreationDate.Value.Day == CreationDate.Day && x.CreationDate.Value.Hour == CreationDate.Hour && x.CreationDate.Value.Minute == CreationDate.Minute && x.CreationDate.Value.Second == CreationDate.Second)))
                                            .OrderBy(x => x.ReservationDate).Select(x => x.ReservationDate).ToList();
                if (ReservationDates != null)
                {
                    // Slot length in whole minutes by integer division: 2 per hour gives 30, 3
                    // gives 20, 4 gives 15 and 7 gives 8. A zero NumberOfReservationPerHour throws
                    // DivideByZeroException once the ID guard above has passed.
                    int MinPerTime = 60 / NumberOfReservationPerHour;
                    // Looks outward from CurrentDate in both directions, one slot further on each
                    // pass, for as many passes as there are reservations, and adds one for each
                    // exact DateTime match. Gaps do not stop the scan. Example with 30-minute
                    // slots, CurrentDate 10:00 and reservations at 10:00, 10:30 and 11:00: pass 1
                    // finds 10:30, pass 2 finds 11:00 and pass 3 finds nothing, so the result is
                    // 3.
                    for (int i = 1; i <= ReservationDates.Count; i++)
                    {
                        DateTime SlotToAdd = CurrentDate.AddMinutes(MinPerTime * i);
                        DateTime SlotToRemove = CurrentDate.AddMinutes(MinPerTime * -i);
                        if (ReservationDates.Contains(SlotToAdd))
                        {
                            counter++;
                        }
                        if (ReservationDates.Contains(SlotToRemove))
                        {
                            counter++;
                        }
                    }
                }
            }
            return counter;
        }

        /// <summary>
        /// To get one session time doctor(30) from clinic branch working hour
        /// </summary>
        /// <param name="ClinicID"></param>
        /// <param name="ClinicBranchID"></param>
        /// <param name="Day"></param>
        /// <returns></returns>
        public static int GetSessionTimeDoctorFromBranchWorkingHour(long ClinicID, long ClinicBranchID, string Day)
        {
            // Only working-hours rows whose EndDate equals exactly this date, midnight on 1
            // January of year 3333, are considered; rows with any other EndDate are ignored.
            DateTime FutureDate = new DateTime(3333, 1, 1);
            int SessionTime = 0;
            // Day is compared with the stored value by string equality, so its text must match
            // exactly; an empty Day skips the query and gives 0.
            if (ClinicID != 0 && ClinicBranchID != 0 && Day != "")
            {
                var Schedule = _Context.proc_ClinicBranchSpecialWorkingHoursLoadAll().Where(x => x.ClinicBranchID == ClinicBranchID && x.ClinicID == ClinicID && x.Day == Day && x.EndDate == FutureDate).FirstOrDefault();
                if (Schedule != null)
                {
                    int DoctorSessionNumber = Schedule.ReservationPerHour;
                    // Maps reservations per hour to minutes per session (60 divided by the count)
                    // for the values 2, 3 and 4 only; any other count, such as 1 or 6, leaves
                    // SessionTime at 0, which GetDoctorReservationNo turns into 0 reservations.
                    switch (DoctorSessionNumber)
                    {
                        case 2:
                            SessionTime = 30;
                            break;
                        case 3:
                            SessionTime = 20;
                            break;
                        case 4:
                            SessionTime = 15;
                            break;
                    }
                }
            }
            return SessionTime;
        }

        /// <summary>
        /// To get one dental lab branch id
        /// </summary>
        /// <param name="DentalLabID"></param>
        /// <returns></returns>
        public static long GetDentalLabBranchID(long DentalLabID)
        {
            long BranchID = 0;
            if (DentalLabID != 0)
            {
                // Takes the first active branch of the lab in the order the load-all procedure
                // returns rows; a lab with several active branches yields only one of them, and a
                // lab with none yields 0.
                var Branch = _Context.proc_DentalLabBranchLoadAll().Where(x => x.DentalLabID == DentalLabID && x.Active == true).FirstOrDefault();
                if (Branch != null)
                {
                    BranchID = Branch.ID;
                }
            }
            return BranchID;
        }

        /// <summary>
        /// To get one paret category name
        /// </summary>
        /// <param name="ParentCategoryID"></param>
        /// <returns></returns>
        public static string GetParentCategoryName(int ParentCategoryID)
        {
            string Str = "";
            if (ParentCategoryID != 0)
            {
                var ParentCategory = _Context.proc_DentalLabOrderParentCategoryLoadByPrimaryKey(ParentCategoryID).FirstOrDefault();
                if (ParentCategory != null)
                {
                    // Returns the row's ParentCategory text column; the category, material, color
                    // and status lookups below follow the same pattern, each returning "" for a
                    // zero or unknown key.
                    Str = ParentCategory.ParentCategory;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one category Name
        /// </summary>
        /// <param name="CategoryID"></param>
        /// <returns></returns>
        public static string GetCategoryName(int CategoryID)
        {
            string Str = "";
            if (CategoryID != 0)
            {
                var Cat = _Context.proc_DentalLabOrderCategoryLoadByPrimaryKey(CategoryID).FirstOrDefault();
                if (Cat != null)
                {
                    Str = Cat.Category;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one matrial name
        /// </summary>
        /// <param name="MatrialID"></param>
        /// <returns></returns>
        public static string GetMatrialName(int MatrialID)
        {
            string Str = "";
            if (MatrialID != 0)
            {
                var Matrial = _Context.proc_DentalLabOrderMatrialLoadByPrimaryKey(MatrialID).FirstOrDefault();
                if (Matrial != null)
                {
                    Str = Matrial.Matrial;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get tooth color name
        /// </summary>
        /// <param name="ColorID"></param>
        /// <returns></returns>
        public static string GetToothColorName(int ColorID)
        {
            string Str = "";
            if (ColorID != 0)
            {
                var Clr = _Context.proc_DentalLabOrderColorLoadByPrimaryKey(ColorID).FirstOrDefault();
                if (Clr != null)
                {
                    Str = Clr.Color;
                }
            }
            return Str;
        }


        /// <summary>
        /// To get one dental lab order status
        /// </summary>
        /// <param name="StatusID"></param>
        /// <returns></returns>
        public static string GetDentalLabOrderStatus(int StatusID)
        {
            string Str = "";
            if (StatusID != 0)
            {
                var Status = _Context.proc_DentalLabOrderStatusLoadByPrimaryKey(StatusID).FirstOrDefault();
                if (Status != null)
                {
                    Str = Status.Status;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get on ClinicDentalLabID From Lab Order ID
        /// </summary>
        /// <param name="LabOrderID"></param>
        /// <returns></returns>
        public static long GetClinicDentalLabFromLabOrderID(long LabOrderID)
        {
            long ClinicDenatlLabID = 0;
            if (LabOrderID != 0)
            {
                var ClinicDentalLabOrderDet = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(LabOrderID).FirstOrDefault();
                if (ClinicDentalLabOrderDet != null)
                {
                    // Reads the clinic-to-lab link ID stored on the order;
                    // GetDentalLabIDFromLabOrderID reads the lab ID from the same row through its
                    // own separate query.
                    ClinicDenatlLabID = ClinicDentalLabOrderDet.ClinicDentalLabID;
                }
            }
            return ClinicDenatlLabID;
        }

        /// <summary>
        /// To get one Dental Lab ID from Lab Order ID
        /// </summary>
        /// <param name="LabOrderID"></param>
        /// <returns></returns>
        public static long GetDentalLabIDFromLabOrderID(long LabOrderID)
        {
            long DentalLadID = 0;
            if (LabOrderID != 0)
            {
                var ClinicDentalLabOrderDet = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(LabOrderID).FirstOrDefault();
                if (ClinicDentalLabOrderDet != null)
                {
                    DentalLadID = ClinicDentalLabOrderDet.DentalLabID;
                }
            }
            return DentalLadID;
        }

        /// <summary>
        /// To get clinic lab order date fromlaboratory expected delivery date 
        /// </summary>
        /// <param name="LabOrderID"></param>
        /// <returns></returns>
        public static DateTime? GetClinicLabOrderFromLabOrderID(long LabOrderID)
        {
            // Stays null when the ID is 0 or no order matches, as well as when the stored expected
            // delivery date is itself null, so null alone does not tell these cases apart.
            DateTime? ExpectedDlieveryDate = null;
            if (LabOrderID != 0)
            {
                var ClinicDentalLabOrderDet = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(LabOrderID).FirstOrDefault();
                if (ClinicDentalLabOrderDet != null)
                {
                    ExpectedDlieveryDate = ClinicDentalLabOrderDet.ExpectedDeliveyDate;
                }
            }
            return ExpectedDlieveryDate;
        }

        /// <summary>
        /// To get Dental order confirm receving if it is confirmaed or not
        /// </summary>
        /// <param name="LabOrderID"></param>
        /// <returns></returns>
        public static bool GetDentalLabOrderConfirmReceivingStatus(long LabOrderID)
        {
            bool Status = false;
            if (LabOrderID != 0)
            {
                var ClinicDentalLabOrderDet = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(LabOrderID).FirstOrDefault();
                if (ClinicDentalLabOrderDet != null)
                {
                    // A null ConfirmReceiving is reported as false, the same as an explicit "not
                    // confirmed" or a missing order.
                    if (ClinicDentalLabOrderDet.ConfirmReceiving != null)
                    {
                        Status = ClinicDentalLabOrderDet.ConfirmReceiving.Value;
                    }
                }
            }
            return Status;
        }

        /// <summary>
        /// To get dental lab order cost
        /// </summary>
        /// <param name="LabOrderID"></param>
        /// <returns></returns>
        public static decimal GetCliniclLabOrderTotalCost(long LabOrderID)
        {
            decimal Amount = 0;
            if (LabOrderID != 0)
            {
                var ClinicDentalLabOrderDet = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(LabOrderID).FirstOrDefault();
                if (ClinicDentalLabOrderDet != null)
                {
                    // Returns the TotalAmount stored on the order row as is; no order lines are
                    // summed here.
                    Amount = ClinicDentalLabOrderDet.TotalAmount;
                }
            }
            return Amount;
        }

        /// <summary>
        /// To get dental Lab total cost till now
        /// </summary>
        /// <param name="ClinicDentalLabID"></param>
        /// <returns></returns>
        public static decimal GetDentalLAbTotalAmountTillNow(long ClinicDentalLabID)
        {
            decimal Amount = 0;
            if (ClinicDentalLabID != 0)
            {
                var ClinicLabDet = _Context.proc_ClinicDentalLabLoadByPrimaryKey(ClinicDentalLabID).FirstOrDefault();
                if (ClinicLabDet != null)
                {
                    // Reads the running TotalCost stored on the clinic-lab link row rather than
                    // summing its orders; a null total is reported as 0.
                    if (ClinicLabDet.TotalCost != null)
                    {
                        Amount = ClinicLabDet.TotalCost.Value;
                    }
                }
            }
            return Amount;
        }

        /// <summary>
        /// To Check Patient Tooth Status
        /// </summary>
        /// <param name="PatientUserID"></param>
        /// <param name="ToothNum"></param>
        /// <returns></returns>
        public static string CheckPatientToothStatus(long PatientUserID, int ToothNum)
        {
            string Status = "";
            if (PatientUserID != 0)
            {
                // Uses the first dental chart control row found for the patient; with no such row
                // the result is the empty string, a third outcome besides the two labels.
                var PatientControl = _Context.proc_PatientDentalChartControlLoadAll().Where(x => x.PatientUserID == PatientUserID).FirstOrDefault();
                if (PatientControl != null)
                {
                    // An adult chart marks every tooth "Permanent" without looking at ToothNum;
                    // any other ISAdult value falls through to the per-tooth list.
                    if (PatientControl.ISAdult == true)
                    {
                        Status = "Permanent";
                    }
                    else
                    {
                        Status = "Not Permanent yet";
                        var PermanentTooth = _Context.proc_PatientToothPermanentLoadAll().Where(x => x.PatientID == PatientUserID).FirstOrDefault();
                        if (PermanentTooth != null)
                        {
                            // ToothNumber holds comma-separated integers: "3,14,19" with ToothNum
                            // 14 gives "Permanent", while ToothNum 15 stays "Not Permanent yet".
                            // int.Parse accepts surrounding spaces but throws FormatException on
                            // an empty entry such as a trailing comma, and a null ToothNumber
                            // throws before any parsing.
                            List<int> ToothNumber = PermanentTooth.ToothNumber.Split(',').Select(int.Parse).ToList<int>();
                            if (ToothNumber.Contains(ToothNum))
                            {
                                Status = "Permanent";
                            }
                        }
                    }
                }
            }
            return Status;
        }

        /// <summary>
        /// To get the Treatment Group Name
        /// </summary>
        /// <param name="TreatmentGroupID"></param>
        /// <returns></returns>
        public static string GetTreatmentGroupName(int TreatmentGroupID)
        {
            string Str = "";
            if (TreatmentGroupID != 0)
            {
                var Group = _Context.proc_TreatmentGroupLoadByPrimaryKey(TreatmentGroupID).FirstOrDefault();
                if (Group != null)
                {
                    Str = Group.Name;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one radiology group name
        /// </summary>
        /// <param name="GroupID"></param>
        /// <returns></returns>
        public static string GetRadiologyGroupName(int GroupID)
        {
            string Str = "";
            if (GroupID != 0)
            {
                var Group = _Context.proc_RadiologyGroupLoadByPrimaryKey(GroupID).FirstOrDefault();
                if (Group != null)
                {
                    Str = Group.Name;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one test med group name
        /// </summary>
        /// <param name="GroupID"></param>
        /// <returns></returns>
        public static string GetTestMedicalReqGroupName(int GroupID)
        {
            string Str = "";
            if (GroupID != 0)
            {
                var Group = _Context.proc_TestMedicalReqGroupLoadByPrimaryKey(GroupID).FirstOrDefault();
                if (Group != null)
                {
                    Str = Group.Name;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get the exams note group name
        /// </summary>
        /// <param name="GroupID"></param>
        /// <returns></returns>
        public static string GetExamNoteGroupName(int GroupID)
        {
            string Str = "";
            if (GroupID != 0)
            {
                var Group = _Context.proc_ExamNoteGroupLoadByPrimaryKey(GroupID).FirstOrDefault();
                if (Group != null)
                {
                    Str = Group.Name;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get the Diagnosis Group Name
        /// </summary>
        /// <param name="GroupID"></param>
        /// <returns></returns>
        public static string GetDiagnosisGroupName(int GroupID)
        {
            string Str = "";
            if (GroupID != 0)
            {
                var Group = _Context.proc_DiagonsticGroupLoadByPrimaryKey(GroupID).FirstOrDefault();
                if (Group != null)
                {
                    Str = Group.Name;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get drugs insert [by]
        /// </summary>
        /// <param name="Insertedby"></param>
        /// <returns></returns>
        public static string GetDrugsInsertedby(int Insertedby)
        {
            string InsertedBy = "";

            // A plain mapping with no database access: 1 is "System", 2 is "Clinic", and every
            // other value, including 0, gives the empty string.
            if (Insertedby == 1)
            {
                InsertedBy = "System";
            }
            else if (Insertedby == 2)
            {
                InsertedBy = "Clinic";
            }
            return InsertedBy;
        }

        /// <summary>
        /// To Get the Clinic Branch Treatment Name
        /// </summary>
        /// <param name="ClinicBranchTreatmentID"></param>
        /// <returns></returns>
        public static string GetClinicBranchTreatmentName(long ClinicBranchTreatmentID)
        {
            string Str = "";
            if (ClinicBranchTreatmentID != 0)
            {
                // GetClinicBranchTreatmentAmount calls the same procedure to read Amount, so a
                // caller needing both name and amount makes two queries through two contexts.
                var Treatment = _Context.proc_ClinicBranchTreatmentAmountLoadByPrimaryKey(ClinicBranchTreatmentID).FirstOrDefault();
                if (Treatment != null)
                {
                    Str = Treatment.TreatmentName;
                }
            }
            return Str;
        }

        /// <summary>
        /// To Get the Clinic Branch Diagnostic Name
        /// </summary>
        /// <param name="ClinicBranchDiagnosticID"></param>
        /// <returns></returns>
        public static string GetClinicBranchDiagnosticName(long ClinicBranchDiagnosticID)
        {
            string Str = "";
            if (ClinicBranchDiagnosticID != 0)
            {
                var Diagnosis = _Context.proc_ClinicBranchDiagnosticLoadByPrimaryKey(ClinicBranchDiagnosticID).FirstOrDefault();
                if (Diagnosis != null)
                {
                    Str = Diagnosis.DiagnosticName;
                }
            }
            return Str;
        }

        /// <summary>
        /// To Get the Clinic Branch Treatment Amount
        /// </summary>
        /// <param name="ClinicBranchTreatmentID"></param>
        /// <returns></returns>
        public static decimal GetClinicBranchTreatmentAmount(long ClinicBranchTreatmentID)
        {
            decimal Amount = 0;
            if (ClinicBranchTreatmentID != 0)
            {
                var Treatment = _Context.proc_ClinicBranchTreatmentAmountLoadByPrimaryKey(ClinicBranchTreatmentID).FirstOrDefault();
                if (Treatment != null)
                {
                    // Returns 0 both for a zero or unknown ID and for a treatment priced at 0.
                    Amount = Treatment.Amount;
                }
            }
            return Amount;
        }

        /// <summary>
        /// To Check if Adult or not
        /// </summary>
        /// <param name="PatientDentalControlID"></param>
        /// <returns></returns>
        public static bool? CheckIfPatientAdult(long PatientDentalControlID)
        {
            bool? ISAdult = null;
            if (PatientDentalControlID != 0)
            {
                // The key is the dental chart control record's own ID, not the patient's user ID
                // that CheckPatientToothStatus uses; a zero ID or an ID with no matching record
                // returns null.
                var PatientControl = _Context.proc_PatientDentalChartControlLoadByPrimaryKey(PatientDentalControlID).FirstOrDefault();
                if (PatientControl != null)
                {
                    ISAdult = PatientControl.ISAdult;
                }
            }
            return ISAdult;
        }

        /// <summary>
        /// To get the Palmer notation of a tooth number
        /// </summary>
        /// <param name="ToothNum"></param>
        /// <returns></returns>
        public static string GetToothPalmer(int ToothNum)
        {
            string Str = "";
            if (ToothNum != 0)
            {
                // Converts tooth numbers to Palmer quadrant form, numbering each tooth 1–8 outward
                // from the midline: 1 gives "8 UR", 8 gives "1 UR", 9 gives "1 UL" and 16 gives "8
                // UL".
                if (ToothNum >= 1 && ToothNum <= 8)
                {
                    Str = (8 -(ToothNum - 1)).ToString() + " UR";
                }
                else if (ToothNum >= 9 && ToothNum <= 16)
                {
                    Str = (ToothNum - 8).ToString() + " UL";
                }
                else if (ToothNum >= 17 && ToothNum <= 24)
                {
                    // The lower left quadrant is spelled out case by case and runs backward, equal
                    // to 8 minus (ToothNum - 17): 17 gives "8 LL" down to 24 giving "1 LL".
                    if (ToothNum == 17)
                    {
                        Str = "8 LL";
                    }
                    else if (ToothNum == 18)
                    {
                        Str = "7 LL";
                    }
                    else if (ToothNum == 19)
                    {
                        Str = "6 LL";
                    }
                    else if (ToothNum == 20)
                    {
                        Str = "5 LL";
                    }
                    else if (ToothNum == 21)
                    {
                        Str = "4 LL";
                    }
                    else if (ToothNum == 22)
                    {
                        Str = "3 LL";
                    }
                    else if (ToothNum == 23)
                    {
                        Str = "2 LL";
                    }
                    else if (ToothNum == 24)
                    {
                        Str = "1 LL";
                    }
                }
                else if (ToothNum >= 24 && ToothNum <= 32)
                {
                    // Because 24 is handled by the branch above, this branch sees only 25–32: 25
                    // gives "1 LR" and 32 gives "8 LR". Numbers below 1 or above 32 match no
                    // branch and give the empty string.
                    Str = (ToothNum - 24).ToString() + " LR";
                }
            }
            return Str;
        }

        /// <summary>
        /// To get the pediatric notation of a tooth number
        /// </summary>
        /// <param name="ToothNum"></param>
        /// <returns></returns>
        public static string GetToothPediatric(int ToothNum)
        {
            string Str = "";
            if (ToothNum != 0)
            {
                // Maps only 20 of the 32 tooth numbers to a letter-and-quadrant code, with A next
                // to the midline (8, 9, 24, 25) moving outward to E (2, 15, 18, 31). The other
                // twelve numbers, such as 1, 4, 5 or 16, and anything outside 1–32 give the empty
                // string.
                if (ToothNum == 2)
                {
                    Str = "EUR";
                }
                else if (ToothNum == 3)
                {
                    Str = "DUR";
                }
                else if (ToothNum == 6)
                {
                    Str = "CUR";
                }
                else if (ToothNum == 7)
                {
                    Str = "BUR";
                }
                else if (ToothNum == 8)
                {
                    Str = "AUR";
                }
                else if (ToothNum == 9)
                {
                    Str = "AUL";
                }
                else if (ToothNum == 10)
                {
                    Str = "BUL";
                }
                else if (ToothNum == 11)
                {
                    Str = "CUL";
                }
                else if (ToothNum == 14)
                {
                    Str = "DUL";
                }
                else if (ToothNum == 15)
                {
                    Str = "EUL";
                }
                else if (ToothNum == 18)
                {
                    Str = "ELL";
                }
                else if (ToothNum == 19)
                {
                    Str = "DLL";
                }
                else if (ToothNum == 22)
                {
                    Str = "CLL";
                }
                else if (ToothNum == 23)
                {
                    Str = "BLL";
                }
                else if (ToothNum == 24)
                {
                    Str = "ALL";
                }
                else if (ToothNum == 25)
                {
                    Str = "ALR";
                }
                else if (ToothNum == 26)
                {
                    Str = "BLR";
                }
                else if (ToothNum == 27)
                {
                    Str = "CLR";
                }
                else if (ToothNum == 30)
                {
                    Str = "DLR";
                }
                else if (ToothNum == 31)
                {
                    Str = "ELR";
                }
            }
            return Str;
        }

        /// <summary>
        /// To Check If Order Have Evaluation
        /// </summary>
        /// <param name="LabOrderID"></param>
        /// <returns></returns>
        public static bool CheckIfOrderHaveEvaluation(long LabOrderID)
        {
            bool Check = false;
            // There is no zero-ID guard here: 0 is passed to the load procedure like any other key
            // and gives false when no row matches.
            var LabDet = _Context.proc_ClinicDentalLabOrderLoadByPrimaryKey(LabOrderID).FirstOrDefault();
            if (LabDet != null)
            {
                // Comparisons on null values give false, so the condition holds exactly when at
                // least one of the three evaluations is greater than 0: Time null, Cost 0 and
                // Quality 3 gives true, while all three 0 or null gives false.
                if ((LabDet.TimeEvaluation != null || LabDet.CostEvaluation != null || LabDet.QualityEvaluation != null) && (LabDet.TimeEvaluation > 0 || LabDet.CostEvaluation > 0 || LabDet.QualityEvaluation > 0))
                {
                    Check = true;
                }
            }
            return Check;
        }

        /// <summary>
        /// To get one country name
        /// </summary>
        /// <param name="CountryID"></param>
        /// <returns></returns>
        public static string GetCountryName(int CountryID)
        {
            string Str = "";
            if (CountryID != 0)
            {
                var Country = _Context.proc_CountryLoadByPrimaryKey(CountryID).FirstOrDefault();
                if (Country != null)
                {
                    Str = Country.Name;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one governate name
        /// </summary>
        /// <param name="GovernorateID"></param>
        /// <returns></returns>
        public static string GetGovernorateName(int GovernorateID)
        {
            string Str = "";
            if (GovernorateID != 0)
            {
                var GOV = _Context.proc_GovernorateLoadByPrimaryKey(GovernorateID).FirstOrDefault();
                if (GOV != null)
                {
                    Str = GOV.Name;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get one area name
        /// </summary>
        /// <param name="AreaID"></param>
        /// <returns></returns>
        public static string GetAreaName(long AreaID)
        {
            string Str = "";
            if (AreaID != 0)
            {
                var Area = _Context.proc_AreaLoadByPrimaryKey(AreaID).FirstOrDefault();
                if (Area != null)
                {
                    Str = Area.Name;
                }
            }
            return Str;
        }

        /// <summary>
        /// To get if this patient cancel request
        /// </summary>
        /// <param name="PatientUserID"></param>
        /// <returns></returns>
        public static bool CheckIFPatientCancelRequest(long ClinicID, long ClinicBranchID, long ReservationID, long PatientUserID)
        {
            bool Status = false;
            if (ClinicID != 0 && ClinicBranchID != 0 && ReservationID != 0 && PatientUserID != 0)
            {
                // All four keys must match the remain-data row, and only the first matching row is
                // read.
                var RemainData = _Context.proc_ClinicBranchReservationRemainDataLoadAll().Where(x => x.ClinicID == ClinicID && x.ClinicBranchID == ClinicBranchID && x.ReservationID == ReservationID && x.PatientUserID == PatientUserID).FirstOrDefault();
                if (RemainData != null)
                {
                    // A null PatientCancelRequest, like a missing row or any zero key, reads as no
                    // cancel request.
                    if (RemainData.PatientCancelRequest != null)
                    {
                        Status = RemainData.PatientCancelRequest.Value;
                    }
                }
            }
            return Status;
        }

        /// <summary>
        /// To check if that user is staff in this clinic
        /// </summary>
        /// <param name="ClinicID"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static bool CheckUserInClinicStaff(long UserID, long ClinicID)
        {
            bool Check = false;
            // The signature takes UserID before ClinicID, so callers must pass the arguments in
            // that order.
            if (ClinicID != 0 && UserID != 0)
            {
                // The user counts as staff if any active organizer row links them to the clinic,
                // in any of its branches; inactive rows are ignored.
                var Organizer = _Context.proc_ClinicBranchOrganizerLoadAll().Where(x => x.ClinicID == ClinicID && x.OrganizerUserID == UserID && x.Active == true).FirstOrDefault();
                if (Organizer != null)
                {
                    Check = true;
                }
            }
            return Check;
        }

        /// <summary>
        /// To Check User In Clinic Role
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="ClinicID"></param>
        /// <returns></returns>
        public static bool CheckUserInClinicRole(long UserID, long ClinicID)
        {
            bool Check = false;
            if (ClinicID != 0 && UserID != 0)
            {
                // Any role row for the user in the clinic counts, with no active flag checked,
                // unlike CheckUserInClinicStaff.
                var UserRole = _Context.proc_UserRoleLoadAll().Where(x => x.ClinicID == ClinicID && x.UserID == UserID).FirstOrDefault();
                if (UserRole != null)
                {
                    Check = true;
                }
            }
            return Check;
        }

        /// <summary>
        /// To Check User In Branch Role
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="BranchID"></param>
        /// <returns></returns>
        public static bool CheckUserInClinicBranchRole(long UserID, long BranchID)
        {
            bool Check = false;
            if (BranchID != 0 && UserID != 0)
            {
                // Matches on branch alone, so a role in that branch counts whatever ClinicID the
                // row carries.
                var UserRole = _Context.proc_UserRoleLoadAll().Where(x => x.ClinicBranchID == BranchID && x.UserID == UserID).FirstOrDefault();
                if (UserRole != null)
                {
                    Check = true;
                }
            }
            return Check;
        }

        /// <summary>
        /// To Check IF treatmentAlready Exist in this tooth in saem clinic and patient
        /// </summary>
        /// <param name="TratmentID"></param>
        /// <param name="ClinicID"></param>
        /// <param name="patentUserID"></param>
        /// <param name="treatmentClosed"></param>
        /// <param name="ToothNum"></param>
        /// <param name="ToothSide"></param>
        /// <returns></returns>
        public static bool CheckIFTreatmentAlreadyExist(long TratmentID, long ClinicID, long patentUserID, bool treatmentClosed, int ToothNum, int ToothSide)
        {
            bool Check = false;
            // When the caller marks the treatment as closed, no duplicate check is done and false
            // is returned. ToothNum and ToothSide are not checked for 0, so 0 is matched literally
            // against stored values.
            if (treatmentClosed == false && TratmentID != 0 && ClinicID != 0 && patentUserID != 0)
            {
                // First materializes the IDs of every reservation this patient has at the clinic,
                // in any branch and whether cancelled or not; the second query then keeps only
                // treatments attached to one of those reservations.
                List<long> IDSReservationLoadForThisClinicAndPAtient = _Context.proc_ClinicBranchReservationLoadAll().Where(x => x.ClinicID == ClinicID && x.UserID == patentUserID).Select(x => x.ID).ToList();
                // Closed != true treats both false and null as still open, so a treatment with no
                // Closed value counts as an existing duplicate just like an open one.
                var Treatment = _Context.proc_ClinicBranchReservationTreatmentLoadAll().Where(x => IDSReservationLoadForThisClinicAndPAtient.Contains(x.ClinicBranchReservationID) == true && x.UserID == patentUserID && x.TreatmentID == TratmentID && x.Closed != true && x.ToothNum == ToothNum && x.ToothSide == ToothSide).FirstOrDefault();
                if (Treatment != null)
                {
                    Check = true;
                }
            }
            return Check;
        }

        /// <summary>
        /// To Check IF Diagnosis Already Exist in this tooth in saem clinic and patient
        /// </summary>
        /// <param name="DiagID"></param>
        /// <param name="ClinicID"></param>
        /// <param name="patentUserID"></param>
        /// <param name="DiagClosed"></param>
        /// <param name="ToothNum"></param>
        /// <param name="ToothSide"></param>
        /// <returns></returns>
        public static bool CheckIFDiagnosisAlreadyExist(long DiagID, long ClinicID, long patentUserID, bool DiagClosed, int ToothNum, int ToothSide)
        {
            bool Check = false;
            // Same two-step check as CheckIFTreatmentAlreadyExist, applied to diagnoses:
            // reservation IDs for the clinic and patient first, then an open diagnosis with the
            // same ID, tooth number and tooth side.
            if (DiagClosed == false && DiagID != 0 && ClinicID != 0 && patentUserID != 0)
            {
                List<long> IDSReservationLoadForThisClinicAndPAtient = _Context.proc_ClinicBranchReservationLoadAll().Where(x => x.ClinicID == ClinicID && x.UserID == patentUserID).Select(x => x.ID).ToList();
                var Diagnosis = _Context.proc_ClinicBranchReservationDiagonsticLoadAll().Where(x => IDSReservationLoadForThisClinicAndPAtient.Contains(x.ClinicBranchReservationID) == true && x.UserID == patentUserID && x.DiagonsticID == DiagID && x.Closed != true && x.ToothNum == ToothNum && x.ToothSide == ToothSide).FirstOrDefault();
                if (Diagnosis != null)
                {
                    Check = true;
                }
            }
            return Check;
        }


        /// <summary>
        /// To get Clinic Id From Application ID
        /// </summary>
        /// <param name="AppID"></param>
        /// <returns></returns>
        public static long GetClinicIDFromAppID(string AppID)
        {
            long ClinicID = 0;
            // Only null is rejected, so an empty string still runs the query and gives 0 unless a
            // row has that key.
            if (AppID != null)
            {
                // Only an application row flagged PrimaryApplication resolves to a clinic; a key
                // found only on non-primary rows gives 0.
                var App = _Context.proc_ApplicationLoadAll().Where(x => x.ApplicationID == AppID && x.PrimaryApplication == true).FirstOrDefault();
                if (App != null)
                {
                    ClinicID = App.ClinicID;
                }
            }
            return ClinicID;
        }

        /// <summary>
        /// To Check IF Patient already in this clinic
        /// </summary>
        /// <param name="ClinicID"></param>
        /// <param name="PatientID"></param>
        /// <returns></returns>
        public static bool CheckPatientInThisClinic(long ClinicID, long PatientID)
        {
            bool Check = false;
            if (ClinicID != 0 && PatientID != 0)
            {
                // Only an active clinic-patient link counts; an inactive one gives false, the same
                // as no link at all.
                var UserPAtient = _Context.proc_ClinicPatientUserLoadAll().Where(x => x.ClinicID == ClinicID && x.PatientUserID == PatientID && x.Active == true).FirstOrDefault();
                if (UserPAtient != null)
                {
                    Check = true;
                }
            }
            return Check;
        }
    }
}
