/*
 * Returns, for one clinic branch, every active doctor with that doctor's reservations from a start
 * date onward, or within a date range. It first runs ValidateHeader on the incoming headers, then
 * decodes the clinic and branch IDs and parses the start date, collecting every field error before
 * stopping. Next it checks that the caller's application is tied to the clinic and that the clinic
 * and branch exist and are active, returning at the first failure. It then runs one reservation
 * query per doctor and maps each row to a ScheduelInfo, encoding IDs with the same key used to
 * decode the input. Any exception becomes an Err10 error with Data cleared.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel.Web;
using System.Security;
using System.Web;
using FenroDor;
using System.Web.Configuration;
namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Result starts true and is only ever lowered by a failed check. The Errors list carries
        /// every reason, so callers should read both fields rather than Result alone.
        /// </summary>
        public GetScheduelGroupByDoctorResponse GetScheduelGroupByDoctor(GetScheduelGroupByDoctorRequest Request)
        {
            GetScheduelGroupByDoctorResponse response = new GetScheduelGroupByDoctorResponse();
            response.Result = true;
            response.Errors = new List<Error>();
            try
            {
                // Outside a WCF web operation, WebOperationContext.Current is null and this line
                // throws, so the call ends in the catch block as Err10.
                WebHeaderCollection myWebHeaderCollection = WebOperationContext.Current.IncomingRequest.Headers;
                /// +++++++++++++++++ Hearder +++++++++++++++++
                HearderVaidatorOutput headerVaidatorOutput = ValidateHeader(myWebHeaderCollection);
                // The empty list created above is replaced by the validator's own list, and every
                // later error is appended to that list after any header errors.
                response.Errors = headerVaidatorOutput.errors;
                response.Result = headerVaidatorOutput.result;

                // When the header check fails, the method skips everything and falls through to
                // the final return with only the validator's errors.
                if (response.Result)
                {
                    long userID = headerVaidatorOutput.userID;
                    string applicationID = headerVaidatorOutput.applicationID;

                    // This returns at once, because every check below reads fields of Request and
                    // would otherwise throw.
                    if (Request == null)
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err11";
                        err.ErrorMSG = "please Fill the form Data";
                        response.Errors.Add(err);
                        return response;
                    }

                    // None of the three field checks return early, so one response can report
                    // several of them together. For example, an empty ClinicID and an unparsable
                    // FromDate give both Err21 and Err23.
                    long LClinicID = 0;
                    // The empty-string test short-circuits, so Decrypt is never called on a
                    // missing value. A value that decodes to non-numeric text fails TryParse and
                    // gets the same Err21.
                    if (string.IsNullOrEmpty(Request.ClinicID) || !long.TryParse(Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out LClinicID))
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err21";
                        err.ErrorMSG = "Invalid Clinic ID.";
                        response.Errors.Add(err);
                    }

                    long LBranchID = 0;
                    if (string.IsNullOrEmpty(Request.BranchID) || !long.TryParse(Encrypt_Decrypt.Decrypt(Request.BranchID, key), out LBranchID))
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err22";
                        err.ErrorMSG = "Invalid Branch ID.";
                        response.Errors.Add(err);
                    }

                    // The DateTime.Now default does not survive a failed parse, because TryParse
                    // overwrites it with DateTime.MinValue. That value is never used, since Result
                    // is then false.
                    DateTime FromDate = DateTime.Now;
                    // TryParse reads the text with the server's current culture, so the same
                    // string can parse differently under another culture.
                    if (string.IsNullOrEmpty(Request.FromDate) || !DateTime.TryParse(Request.FromDate, out FromDate))
                    {
                        response.Result = false;
                        Error err = new Error();
                        err.ErrorCode = "Err23";
                        err.ErrorMSG = "Invalid From Date.";
                        response.Errors.Add(err);

                    }


                    // Database work starts only if the clinic ID, branch ID and start date all
                    // parsed.
                    if (response.Result)
                    {
                        // first we chaeck if the Application Releted or not to the clinic
                        Application clinicApp = new Application();
                        // The application ID comes from the validated header, not from the request
                        // body, so the caller can only read clinics linked to its own application.
                        clinicApp.Where.ApplicationID.Value = applicationID;
                        clinicApp.Where.ClinicID.Value = LClinicID;
                        // A failed load and a load with no rows are treated the same and both
                        // return Err29.
                        if (clinicApp.Query.Load())
                        {
                            if (clinicApp.DefaultView == null || clinicApp.DefaultView.Count == 0)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err29";
                                err.ErrorMSG = "The Application was not related to the clinic.";
                                response.Errors.Add(err);
                                return response;
                            }
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err29";
                            err.ErrorMSG = "The Application was not related to the clinic.";
                            response.Errors.Add(err);
                            return response;

                        }


                        // now we chaeck if the clinic active
                        FenroDor.Clinic clinic = new Clinic();
                        // A missing clinic gives Err26 and an inactive one gives Err25, so callers
                        // can tell the two cases apart.
                        if (clinic.LoadByPrimaryKey(LClinicID))
                        {
                            if (!clinic.Active)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err25";
                                err.ErrorMSG = "The clinic is not active.";
                                response.Errors.Add(err);
                                return response;
                            }
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err26";
                            err.ErrorMSG = "Invalid clinic.";
                            response.Errors.Add(err);
                            return response;

                        }

                        // now we chaeck if the clinic branch active
                        ClinicBranch clinicBranch = new ClinicBranch();
                        // The branch is looked up by its own key alone. Only the doctor and
                        // reservation queries below filter on clinic and branch together.
                        if (clinicBranch.LoadByPrimaryKey(LBranchID))
                        {
                            if (!clinicBranch.Active)
                            {
                                response.Result = false;
                                Error err = new Error();
                                err.ErrorCode = "Err27";
                                err.ErrorMSG = "The clinic branch is not active.";
                                response.Errors.Add(err);
                                return response;
                            }
                        }
                        else
                        {
                            response.Result = false;
                            Error err = new Error();
                            err.ErrorCode = "Err28";
                            err.ErrorMSG = "Invalid clinic branch.";
                            response.Errors.Add(err);
                            return response;

                        }

                        // Data is set to an empty list before the doctor query, so a branch with
                        // no active doctors returns success with an empty list.
                        response.Result = true;
                        response.Data = new List<ScheduelInfoGroupByDoctor>();
                        // Only doctors marked active in this clinic and branch are returned.
                        // Inactive doctors and their reservations are left out entirely.
                        FenroDor.V_ClinicBranchDoctor_User doctors = new V_ClinicBranchDoctor_User();
                        doctors.Where.ClinicID.Value = LClinicID;
                        doctors.Where.ClinicBranchID.Value = LBranchID;
                        doctors.Where.Active.Value = true;
                        if (doctors.Query.Load())
                        {
                            // The do-while handles the current row before calling MoveNext, so the
                            // row count is checked first to keep it from reading an empty view.
                            if (doctors.DefaultView != null && doctors.DefaultView.Count > 0)
                            {
                                do
                                {
                                    ScheduelInfoGroupByDoctor itemDoctor = new ScheduelInfoGroupByDoctor();
                                    itemDoctor.DoctorUserID = Encrypt_Decrypt.Encrypt(doctors.s_DoctorID, key);
                                    itemDoctor.DoctorFirstName = doctors.FirstName;
                                    itemDoctor.DoctorLastName = doctors.LastName;
                                    itemDoctor.Scheduel = new List<ScheduelInfo>();
                                    // A new query object is built for each doctor so that filters
                                    // from the previous doctor do not carry over.
                                    V_ClinicBranchReservation reservations = new V_ClinicBranchReservation();
                                    reservations.Where.ClinicID.Value = LClinicID;
                                    reservations.Where.ClinincBranchID.Value = LBranchID;
                                    reservations.Where.DoctorID.Value = doctors.DoctorID;
                                    DateTime toDate;
                                    // ToDate is optional. If it is empty or does not parse, the
                                    // code quietly uses the open-ended query below instead of
                                    // reporting an error.
                                    if (!string.IsNullOrEmpty(Request.ToDate) && DateTime.TryParse(Request.ToDate, out toDate))
                                    {
                                        // Because this check sits inside the doctor loop, it only
                                        // fires when the branch has at least one active doctor. It
                                        // fires on the first doctor, before any doctor is added,
                                        // so Data comes back as an empty list with Result false.
                                        if (FromDate > toDate)
                                        {
                                            response.Result = false;
                                            Error err = new Error();
                                            err.ErrorCode = "Err24";
                                            err.ErrorMSG = "From Date Should be less than to date.";
                                            response.Errors.Add(err);
                                            return response;

                                        }
                                        reservations.Where.ReservationDate.BetweenBeginValue = FromDate;
                                        // Adding one day widens the end to the next midnight when
                                        // ToDate has no time part. This way reservations made
                                        // later in the day on ToDate are still included.
                                        reservations.Where.ReservationDate.BetweenEndValue = toDate.AddDays(1);
                                        reservations.Where.ReservationDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;

                                    }
                                    else
                                    {
                                        // With no usable ToDate, every reservation at or after
                                        // FromDate is returned, including any time of day given in
                                        // FromDate.
                                        reservations.Where.ReservationDate.Value = FromDate;
                                        reservations.Where.ReservationDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThanOrEqual;
                                    }

                                    // Rows come back oldest first, and that is the order of each
                                    // doctor's Scheduel list.
                                    reservations.Query.AddOrderBy(V_ClinicBranchReservation.ColumnNames.ReservationDate, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                                    if (reservations.Query.Load())
                                    {
                                        if (reservations.DefaultView != null && reservations.DefaultView.Count > 0)
                                        {
                                            do
                                            {
                                                ScheduelInfo SelectedReservationInfo = new ScheduelInfo();

                                            
                                                // Each nullable column is tested through its s_
                                                // string form first. A database null then becomes a
                                                // default such as 0 or an empty string instead of
                                                // the typed property being read.
                                                if (!string.IsNullOrEmpty(reservations.s_Amount))
                                                    SelectedReservationInfo.Amount = reservations.Amount;
                                                else
                                                    SelectedReservationInfo.Amount = 0;
                                                if (!string.IsNullOrEmpty(reservations.s_ApplicationID))
                                                    SelectedReservationInfo.ApplicationID = Encrypt_Decrypt.Encrypt(reservations.ApplicationID.ToString(), key);
                                                else
                                                    SelectedReservationInfo.ApplicationID = "";

                                                SelectedReservationInfo.CancellationReason = reservations.CancellationReason;
                                                SelectedReservationInfo.Cancelled = reservations.Cancelled;
                                                // Every ID sent out is encoded with the same key
                                                // used to decode the request IDs, so callers can
                                                // send these values back unchanged.
                                                SelectedReservationInfo.ClinicID = Encrypt_Decrypt.Encrypt(reservations.ClinicID.ToString(), key);
                                                SelectedReservationInfo.ClinincBranchID = Encrypt_Decrypt.Encrypt(reservations.ClinincBranchID.ToString(), key);
                                                SelectedReservationInfo.Confirmed = reservations.Confirmed;
                                                // Nullable dates are simply left at the ScheduelInfo
                                                // default when the column is empty.
                                                if (!string.IsNullOrEmpty(reservations.s_ConfirmedDate))
                                                    SelectedReservationInfo.ConfirmationDate = reservations.ConfirmedDate;
                                                if (!string.IsNullOrEmpty(reservations.s_CreationDate))
                                                    SelectedReservationInfo.CreationDate = reservations.CreationDate;
                                                SelectedReservationInfo.DoctorFirstName = reservations.DoctorFirstName;
                                                SelectedReservationInfo.DoctorLastName = reservations.DoctorLastName;
                                                SelectedReservationInfo.DoctorMobile = reservations.DoctorMobile;
                                                if (!string.IsNullOrEmpty(reservations.s_DoctorUserID))
                                                    SelectedReservationInfo.DoctorUserID = Encrypt_Decrypt.Encrypt(reservations.DoctorUserID.ToString(), key);
                                                else
                                                    SelectedReservationInfo.DoctorUserID = "";
                                                SelectedReservationInfo.ID = Encrypt_Decrypt.Encrypt(reservations.ID.ToString(), key);
                                                if (!string.IsNullOrEmpty(reservations.s_Modified))
                                                    SelectedReservationInfo.Modified = reservations.Modified;
                                                if (!string.IsNullOrEmpty(reservations.s_ModifiedBy))
                                                    SelectedReservationInfo.ModifiedBy = reservations.ModifiedBy;
                                                SelectedReservationInfo.Note = reservations.Note;
                                                SelectedReservationInfo.Paied = reservations.Paied;
                                                if (!string.IsNullOrEmpty(reservations.s_ParentReservationDate))
                                                    SelectedReservationInfo.ParentReservationDate = reservations.ParentReservationDate;
                                                if (!string.IsNullOrEmpty(reservations.s_ParentReservationID))
                                                    SelectedReservationInfo.ParentReservationID = Encrypt_Decrypt.Encrypt(reservations.ParentReservationID.ToString(), key);
                                                else
                                                    SelectedReservationInfo.ParentReservationID = "";
                                                SelectedReservationInfo.PatientFirstName = reservations.PatientFirstName;
                                                SelectedReservationInfo.PatientLastName = reservations.PatientLastName;
                                                SelectedReservationInfo.PatientMobile = reservations.PatiantMobile;
                                                // PatientUserID is encoded without an s_ check,
                                                // unlike the other optional IDs.
                                                SelectedReservationInfo.PatientUserID = Encrypt_Decrypt.Encrypt(reservations.PatientUserID.ToString(), key);
                                                // A null PaymentMethodID leaves the property unset
                                                // rather than setting it to an empty string, as is
                                                // done for the other IDs.
                                                if (!string.IsNullOrEmpty(reservations.s_PaymentMethodID))
                                                    SelectedReservationInfo.PaymentMethodID = Encrypt_Decrypt.Encrypt(reservations.PaymentMethodID.ToString(), key);
                                                SelectedReservationInfo.PaymentMethodName = reservations.PaymentMethodName;
                                                SelectedReservationInfo.ReservationDate = reservations.ReservationDate;
                                                if (!string.IsNullOrEmpty(reservations.s_ReservationNumber))
                                                    SelectedReservationInfo.ReservationNumber = reservations.ReservationNumber;
                                                SelectedReservationInfo.Completed = reservations.Completed;

                                                // The image link is built only when a photo exists.
                                                // If the baseURL app setting is missing, calling
                                                // ToString on null throws and the call ends as
                                                // Err10.
                                                if (reservations.Photo != null)
                                                {
                                                    // The encoded patient ID is URL-encoded so that any
                                                    // reserved characters in it survive in the query
                                                    // string of the ShowImage.ashx link.
                                                    SelectedReservationInfo.PatientImageURL = WebConfigurationManager.AppSettings["baseURL"].ToString() +
                                                                "/ShowImage.ashx?ImageID=" + HttpUtility.UrlEncode(Encrypt_Decrypt.Encrypt(reservations.PatientUserID.ToString(), key)) + "&type=photo";
                                                }

                                                itemDoctor.Scheduel.Add(SelectedReservationInfo);
                                            } while (reservations.MoveNext());
                                        }

                                    }
                                    // Each doctor is added even when the reservation query finds
                                    // nothing, leaving an empty Scheduel list.
                                    response.Data.Add(itemDoctor);

                                } while (doctors.MoveNext());
                            }

                        }

                    }
                }

                // This return is reached both on success and when header validation failed.
                return response;
            }
            catch (Exception ex)
            {
                // Data is set to null so that a partly built doctor list is never returned with an
                // error.
                response.Result = false;
                response.Data = null;
                Error err = new Error();
                err.ErrorCode = "Err10";
                err.ErrorMSG = ex.Message;
                response.Errors.Add(err);
                return response;
            }
        }


    }
}
