/*
 * Returns the dental lab work orders that belong to one clinic, one patient and one reservation,
 * given as encrypted IDs in a service request. The request headers are checked first through
 * ValidateHeader. The three IDs are then decrypted and parsed, and every format error is collected
 * before the method stops. Next the clinic, user and reservation records are loaded in that order,
 * and the method returns at the first one that is missing, inactive or mismatched. Only after that
 * does it query the matching lab orders and build one response item per order, with tooth numbers,
 * attachment links and photo URLs built from the baseURL app setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WebDAL;
using FenroDor;
using WebDAL.Model;
using System.Web.Configuration;
using System.Drawing.Imaging;
using System.ServiceModel.Web;
using System.Web;

namespace ValriRel
{
    public partial class ValriRel : IValriRel
    {
        /// <summary>
        /// Failure is reported through Result and Errors rather than by throwing, and
        /// ListOfDentalLabOrders is only assigned once every check passes, so callers should read
        /// Result before reading the list.
        /// </summary>
        public DentalLabWorkOrderResponse GetDentalLabWorkOrders(GetDentalLabWorkOrderRequest Request)
        {
            // Result starts true and each check below can only set it to false, so a later check
            // still sees an earlier failure.
            DentalLabWorkOrderResponse oResult = new DentalLabWorkOrderResponse();
            oResult.Result = true;
            oResult.Errors = new List<Error>();

            try
            {

                // WebOperationContext.Current is the current WCF web operation, so the header
                // check runs before any request field is read.
                var headers = WebOperationContext.Current.IncomingRequest.Headers;
                var validateHeader = ValidateHeader(headers);
                // The header validator's error list replaces the empty one, so header errors come
                // first and ID errors are appended after them.
                oResult.Errors = validateHeader.errors;
                oResult.Result = validateHeader.result;

                // If the header check fails, no ID is examined and the response carries only the
                // header errors.
                if (oResult.Result)
                {


                    // All three IDs start at zero, and zero is treated as invalid below, so an ID
                    // that decrypts to "0" fails the same way as one that does not parse.
                    long clinicID = 0, ReservationID = 0, patUserID = 0;
                    if (!string.IsNullOrEmpty(Request.ClinicID))
                    {
                        // The decrypted text must parse as a long and be nonzero. For example,
                        // text that decrypts to "abc" or to "0" adds Err21. A missing ClinicID
                        // also gets Err21, so the two cases share a code.
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(Request.ClinicID, key), out clinicID) || clinicID == 0)
                        {
                            oResult.Result = false;
                            oResult.Errors.Add(new Error()
                            {
                                ErrorCode = "Err21"

                                ,
                                ErrorMSG = "Invalid ClinicID."

                            });
                        }
                    }
                    else
                    {
                        oResult.Result = false;
                        oResult.Errors.Add(new Error()
                        {
                            ErrorCode = "Err21"

                            ,
                            ErrorMSG = "Invalid ClinicID."

                        });
                    }

                    // Unlike the clinic, the patient ID separates a missing value (Err32) from a
                    // bad one (Err33).
                    if (!string.IsNullOrEmpty(Request.PatientUserID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(Request.PatientUserID, key), out patUserID) || patUserID == 0)
                        {
                            oResult.Result = false;
                            oResult.Errors.Add(new Error()
                            {
                                ErrorCode = "Err33"

                                ,
                                ErrorMSG = "Invalid Patient ID."

                            });

                        }
                    }
                    else
                    {
                        oResult.Result = false;
                        oResult.Errors.Add(new Error()
                        {
                            ErrorCode = "Err32"

                            ,
                            ErrorMSG = "Missing Patient ID."

                        });
                    }

                    // The reservation also uses separate codes: Err43 when missing and Err56 when
                    // it fails to decrypt to a nonzero long.
                    if (!string.IsNullOrEmpty(Request.ReservationID))
                    {
                        if (!long.TryParse(FenroDor.Encrypt_Decrypt.Decrypt(Request.ReservationID, key), out ReservationID) || ReservationID == 0)
                        {
                            oResult.Result = false;
                            oResult.Errors.Add(new Error()
                            {
                                ErrorCode = "Err56"

                                   ,
                                ErrorMSG = "Invalid Reservation ID."

                            });
                        }
                    }
                    else
                    {
                        oResult.Result = false;
                        oResult.Errors.Add(new Error()
                        {
                            ErrorCode = "Err43"

                            ,
                            ErrorMSG = "Missing Reservation."

                        });
                    }




                    // This block runs only if all three IDs parsed. From here on, each check
                    // returns at its first failure, so at most one record-level error is added.
                    if (oResult.Result)
                    {

                        Clinic itemClinic = new Clinic();
                        // A clinic that cannot be loaded by its ID returns the same Err21 code as
                        // a badly formatted ClinicID.
                        if (itemClinic.LoadByPrimaryKey(clinicID))
                        {
                            if (!itemClinic.Active)
                            {
                                oResult.Result = false;

                                oResult.Errors.Add(new Error()
                                {
                                    ErrorCode = "Err25"

                                      ,
                                    ErrorMSG = "The clinic is not active."
                                });

                                return oResult;

                            }
                        }

                        else
                        {
                            oResult.Result = false;

                            oResult.Errors.Add(new Error()
                            {

                                ErrorCode = "Err21"

                                   ,
                                ErrorMSG = "Invalid Clinic ID."


                            });


                            return oResult;
                        }

                        // The user lookup only confirms the record exists and is active. Whether
                        // this user belongs to the clinic is checked through the reservation
                        // below.
                        User itemUser = new User();
                        if (itemUser.LoadByPrimaryKey(patUserID))
                        {
                            if (!itemUser.Active)
                            {
                                oResult.Result = false;
                                oResult.Errors.Add(new Error()
                                {
                                    ErrorCode = "Err34"

                                      ,
                                    ErrorMSG = "The patient was not active kindly contact your clinic"
                                });

                                return oResult;

                            }
                        }

                        else
                        {

                            oResult.Result = false;

                            oResult.Errors.Add(new Error()
                            {

                                ErrorCode = "Err33"

                                   ,
                                ErrorMSG = "Invalid Patient ID."

                            });

                            return oResult;
                        }

                        ClinicBranchReservation itemReservation = new ClinicBranchReservation();
                        // The reservation ties the three IDs together. It must exist, belong to
                        // the given clinic and belong to the given patient user.
                        if (itemReservation.LoadByPrimaryKey(ReservationID))
                        {
                            if (itemReservation.ClinicID != clinicID)
                            {
                                oResult.Result = false;
                                oResult.Errors.Add(new Error()
                                {
                                    ErrorCode = "Err48"

                                      ,
                                    ErrorMSG = "The Reservation is not belong to this clinic or branch."
                                });

                                return oResult;
                            }

                            // A valid reservation for another patient in the same clinic passes
                            // the clinic check but stops here with Err57.
                            if (itemReservation.UserID != patUserID)

                            {
                                oResult.Result = false;
                                oResult.Errors.Add(new Error()
                                {
                                    ErrorCode = "Err57"

                                      ,
                                    ErrorMSG = "The Reservation is not belong to this patient."
                                });

                                return oResult;
                            }
                        }

                        else
                        {

                            oResult.Result = false;

                            oResult.Errors.Add(new Error()
                            {

                                ErrorCode = "Err56"

                                   ,
                                ErrorMSG = "Invalid Reservation ID."

                            });

                            return oResult;
                        }

                        // Every failing branch above has already returned, so this is always true
                        // when reached.
                        if (oResult.Result)
                        {
                            oResult.ListOfDentalLabOrders = new List<DentalLabWorkOrderData>();

                            // An order is kept only when its clinic, patient and reservation all
                            // match. If none match, the response has an empty list and Result
                            // true.
                            var listLabOrders = (from o in _Context.proc_ClinicDentalLabOrderLoadAll()
                                                 where o.ClinicID == clinicID
                                                 && o.PatientUserID == patUserID
                                                 && o.ReservationID == ReservationID
                                                 select o).ToList();

                            foreach (var item in listLabOrders)
                            {
                                DentalLabWorkOrderData labOrder = new DentalLabWorkOrderData();
                                // The order ID is sent back encrypted with the same key that
                                // decrypted the incoming IDs, while OrderNumber below carries the
                                // plain numeric ID.
                                labOrder.LabOrderID = Encrypt_Decrypt.Encrypt(item.ID.ToString(), key);
                                labOrder.DentalLabSelectedName = Common.GetDentalLabName(item.DentalLabID);
                                labOrder.ClinicBranchName = Common.GetClinicBranchName(item.ClinicBranchID);
                                labOrder.Matrial = Common.GetMatrialName(item.LabMatrialID);
                                labOrder.Toothcolor = Common.GetToothColorName(item.LabDentalColorID);
                                labOrder.ParentCategory = Common.GetParentCategoryName(item.LabParentCategoryID);
                                labOrder.Category = Common.GetCategoryName(item.LabCategoryID);
                                labOrder.DoctorUserName = Common.GetUserName(item.DentistUserID);
                                labOrder.PatientUserName = Common.GetUserName(item.PatientUserID);
                                labOrder.ProductName = item.ProductName;
                                labOrder.Note = item.Description;
                                labOrder.TotalAmount = item.TotalAmount;
                                labOrder.ExpectedDelivryDate = item.ExpectedDeliveyDate;
                                labOrder.ShippingDate = item.ShippingDate;
                                labOrder.ReceivedByLabInDate = item.ReceivedByLabInDate;
                                labOrder.ConfirmReceivingDate = item.ConfirmReceivingDate;
                                // A missing creation date becomes the default value of its type
                                // rather than null.
                                labOrder.CreationDate = item.CreationDate.GetValueOrDefault();
                                labOrder.CreatedBy = item.CreatedBy;
                                labOrder.ConfirmReceiving = item.ConfirmReceiving;
                                // A missing status becomes an empty string, and the three
                                // evaluations below become 0 when absent, so an unrated order
                                // reads as 0.
                                labOrder.Status = (item.StatusID.HasValue) ? Common.GetDentalLabOrderStatus(item.StatusID.Value) : "";
                                labOrder.CostEvaluation = (item.CostEvaluation.HasValue) ? item.CostEvaluation.Value : 0;
                                labOrder.QualityEvaluation = (item.QualityEvaluation.HasValue) ? item.QualityEvaluation.Value : 0;
                                labOrder.TimeEvaluation = (item.TimeEvaluation.HasValue) ? item.TimeEvaluation.Value : 0;
                                // The doctor photo URL is set only when a photo is found for the
                                // dentist user. It is baseURL plus /ShowImage.ashx with the
                                // encrypted user ID, URL-encoded so it can be a query-string
                                // value, and type=photo.
                                if (Common.GetUserPhoto(item.DentistUserID) != null)
                                    labOrder.DoctorImageURL = WebConfigurationManager.AppSettings["baseURL"].ToString() + "/ShowImage.ashx?ImageID=" + HttpUtility.UrlEncode(FenroDor.Encrypt_Decrypt.Encrypt(item.DentistUserID.ToString(), key)) + "&type=photo";
                                // The patient photo URL follows the same pattern and is left
                                // unassigned when no photo is found.
                                if (Common.GetUserPhoto(item.PatientUserID) != null)
                                    labOrder.PatientImageURL = WebConfigurationManager.AppSettings["baseURL"].ToString() + "/ShowImage.ashx?ImageID=" + HttpUtility.UrlEncode(FenroDor.Encrypt_Decrypt.Encrypt(item.PatientUserID.ToString(), key)) + "&type=photo";
                                labOrder.OrderNumber = item.ID;
                                labOrder.PatientMobile = Common.GetPatientMobile(item.PatientUserID);
                                // The list is created before filling, so an order with no tooth
                                // rows returns an empty list rather than null.
                                labOrder.ToothNumList = new List<int>();



                                // Tooth rows are loaded and filtered to this order's ID on each
                                // pass of the outer loop, so this query runs once per lab order.
                                foreach (int toothnum in _Context.proc_ClinicDentalLabOrderToothLoadAll().Where(o => o.ClinicDentalOrderID == item.ID).Select(o => o.ToothNum).ToList())
                                {
                                    labOrder.ToothNumList.Add(toothnum);
                                }

                                List<LabOrderFile> orderFilesList = new List<LabOrderFile>();

                                // Attachments are matched to this order through OrderID, and each
                                // becomes one LabOrderFile entry.
                                var listAttachments = _Context.proc_ClinicDentalLabOrderAttachmentsLoadAll().Where(o => o.OrderID == item.ID).ToList();
                                if (listAttachments != null)
                                {
                                    foreach (var itemattach in listAttachments)
                                    {
                                        orderFilesList.Add(new LabOrderFile()
                                        {
                                            FileName = itemattach.FileName,

                                            FileExtension = itemattach.FileExtension,
                                            OrderImageURL = WebConfigurationManager.AppSettings["baseURL"].ToString() + "/ShowImage.ashx?ImageID=" + HttpUtility.UrlEncode(FenroDor.Encrypt_Decrypt.Encrypt(itemattach.ID.ToString(), key)) + "&type=LabOrder"
                                        });
                                    }
                                }

                                // LabOrderFilesList is always assigned and may be empty.
                                labOrder.LabOrderFilesList = orderFilesList;


                                // Orders keep the order in which the query returned them.
                                oResult.ListOfDentalLabOrders.Add(labOrder);
                            }




                            // Result was already true here; it is set again after the list is
                            // built.
                            oResult.Result = true;
                        }

                    }
                }
            }

            catch (Exception ex)
            {
                // Orders added before the exception stay in ListOfDentalLabOrders, but Result is
                // false and the exception message is appended as Err10.
                oResult.Result = false;
                oResult.Errors.Add(new Error() { ErrorCode = "Err10" ,  ErrorMSG = ex.Message });
            }

            // Success, parsing-stage failures and caught exceptions all leave through this single
            // return, while record-level failures return earlier.
            return oResult;

        }

 
    }
}
