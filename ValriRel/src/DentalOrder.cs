/*
 * Defines the request and response shapes for a clinic's dental lab work orders. They cover
 * dropdown lists of categories, labs, branches and dentists, describing an order, listing orders
 * by filter, confirming that an order was received, and rating an order on time, quality and cost.
 * Request types name everything by string IDs. Response types pair a Result flag and an Errors
 * list with a payload that shows display names instead of IDs. DataContract types expose private
 * fields through DataMember properties. The classes with public fields are payload rows nested in
 * those responses, for example DentalLabWorkOrderData inside DentalLabWorkOrderResponse.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenroDor;
using WebDAL;

namespace ValriRel
{
    /// <summary>
    /// Row of a dropdown list: an ID string paired with a display name, returned in bulk by
    /// DentalOrderDataDDLResponse. It has no DataContract attribute, so a data-contract serializer
    /// handles it as a plain type and writes both public fields.
    /// </summary>
    public class DentalOrderDDLData
    {
        public string ID;
        public string Name;
    }

    /// <summary>
    /// Lab row for a clinic's lab dropdown, returned by DentalLabDDLResponse, with a rating next to
    /// the ID and name.
    /// </summary>
    public class ClinicDentalLabsDDLData
    {
        public string ID;
        public string Name;
        /// <summary>
        /// A non-nullable decimal, so a row built without setting it carries 0, which is
        /// indistinguishable from a real rating of 0.
        /// </summary>
        public decimal Evaluation;
    }


    /// <summary>
    /// One lab work order as reported back to a clinic. Unlike GetClinicLabWorkOrderRequest, it
    /// holds display names for branch, doctor, patient, lab, category, material and colour rather
    /// than IDs, and it holds its dates as DateTime values rather than text.
    /// </summary>
    public class DentalLabWorkOrderData
    {
        /// <summary>
        /// The teeth the order covers, as plain integers, with no numbering scheme recorded next to
        /// them.
        /// </summary>
        public List<int> ToothNumList;
        public string LabOrderID;
        public string ClinicBranchName;
        public string DoctorUserName;
        public string PatientUserName;
        public string DentalLabSelectedName;
        public string ParentCategory;
        public string Category;
        public string ProductName;
        public string Matrial;
        public string Toothcolor;
        public string Note;
        public decimal? TotalAmount;
        public DateTime? ExpectedDelivryDate;
        public string Status;
        /// <summary>
        /// The shipping, lab-receipt and confirmation dates are each nullable on their own, so an
        /// order can show any stage as not yet reached. This type does not require them to be in
        /// order.
        /// </summary>
        public DateTime? ShippingDate;
        public DateTime? ReceivedByLabInDate;
        public DateTime? ConfirmReceivingDate;
        /// <summary>
        /// Nullable here, so null stays distinct from false. ConfirmReceivingOrderResponse uses a
        /// plain bool for the same idea, and there an unset value reads as false.
        /// </summary>
        public bool? ConfirmReceiving;
        /// <summary>
        /// Not nullable, so an unset value is default(DateTime) rather than null.
        /// </summary>
        public DateTime CreationDate;
        public string CreatedBy;
        /// <summary>
        /// The three evaluation scores are non-nullable decimals. An order that has never been
        /// rated reads 0 for each, the same as an order that was rated 0.
        /// </summary>
        public decimal TimeEvaluation;
        public decimal QualityEvaluation;
        public decimal CostEvaluation;
        public string DoctorImageURL;
        public string PatientImageURL;
        /// <summary>
        /// A numeric field kept apart from the string LabOrderID.
        /// </summary>
        public long OrderNumber;
        public string PatientMobile;
        /// <summary>
        /// The files attached to the order. The field stays null unless a list is assigned.
        /// </summary>
        public List<LabOrderFile> LabOrderFilesList;
    }

    /// <summary>
    /// Branch dropdown row: an ID and a BranchName.
    /// </summary>
    public class ClinicBranchDDL
    {
        public string ID;
        public string BranchName;
    }

    /// <summary>
    /// Dentist dropdown row that adds an image URL to the ID and name.
    /// </summary>
    public class ClinicDentistDDL
    {
        public string ID;
        public string DentistName;
        public string DentistImageURL;
    }

    /// <summary>
    /// Wraps a list of DentalOrderDDLData rows with a Result flag and an Errors list. A
    /// data-contract serializer writes only the three DataMember properties, not the private
    /// backing fields under their own names.
    /// </summary>
    [DataContract]
    public class DentalOrderDataDDLResponse
    {
        private bool result;
        private List<Error> errors;
        private List<DentalOrderDDLData> data;

        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public List<DentalOrderDDLData> Data { get => data; set => data = value; }
    }

    /// <summary>
    /// Has the same Result, Errors and Data shape as DentalOrderDataDDLResponse, but its rows are
    /// ClinicDentalLabsDDLData, which add an Evaluation.
    /// </summary>
    [DataContract]
    public class DentalLabDDLResponse
    {
        private bool result;
        private List<Error> errors;
        private List<ClinicDentalLabsDDLData> data;

        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public List<ClinicDentalLabsDDLData> Data { get => data; set => data = value; }
    }


    /// <summary>
    /// Carries a single parent category ID as a string. The setter stores any value, including null
    /// or empty, without checking it.
    /// </summary>
    [DataContract]
    public class GetDentalOrderParentCategoryRequest
    {
        private string parentCategoryID;

        [DataMember]
        public string ParentCategoryID
        {
            get { return parentCategoryID; }
            set { parentCategoryID = value; }
        }
    }

    /// <summary>
    /// Carries one ClinicID string, stored exactly as given.
    /// </summary>
    [DataContract]
    public class GetClinicDentalLabRequest
    {
        private string clinicID;

        [DataMember]
        public string ClinicID
        {
            get { return clinicID; }
            set { clinicID = value; }
        }
    }

    /// <summary>
    /// Describes one clinic lab work order entirely by string IDs. The matching
    /// NewClinicLabWorkOrderResponse returns names instead of IDs. DataMember sets no Order, so a
    /// data-contract serializer writes these members in alphabetical order (BranchID, CategoryID,
    /// ClinicID, ClinicLabOrderID, and so on), not in declaration order.
    /// </summary>
    [DataContract]
    public class GetClinicLabWorkOrderRequest
    {
        private string clinicLabOrderID;
        private string clinicID;
        private string branchID;
        private string reservationID;
        private string doctorUserID;
        private string patientUserID;
        private string dentalLabSelectedID;
        private List<int> toothNumList;
        private string parentCategoryID;
        private string categoryID;
        private string productName;
        private string matrialID;
        private string toothcolorID;
        private string note;
        /// <summary>
        /// Nullable, so an omitted amount stays null instead of becoming 0.
        /// </summary>
        private decimal? totalAmount;
        /// <summary>
        /// Held as text, while NewClinicLabWorkOrderResponse and DentalLabWorkOrderData carry the
        /// same value as DateTime?. This type checks no format; the setter stores any string,
        /// including null or empty.
        /// </summary>
        private string expectedDelivryDate;



        [DataMember]
        public string ClinicLabOrderID
        {
            get { return clinicLabOrderID; }
            set { clinicLabOrderID = value; }
        }

        [DataMember]
        public string ClinicID
        {
            get { return clinicID; }
            set { clinicID = value; }
        }

        [DataMember]
        public string BranchID
        {
            get { return branchID; }
            set { branchID = value; }
        }

        [DataMember]
        public string ReservationID
        {
            get { return reservationID; }
            set { reservationID = value; }
        }

        [DataMember]
        public string DoctorUserID
        {
            get { return doctorUserID; }
            set { doctorUserID = value; }
        }

        [DataMember]
        public string PatientUserID
        {
            get { return patientUserID; }
            set { patientUserID = value; }
        }

        [DataMember]
        public string DentalLabSelectedID
        {
            get { return dentalLabSelectedID; }
            set { dentalLabSelectedID = value; }
        }

        [DataMember]
        public string ParentCategoryID
        {
            get { return parentCategoryID; }
            set { parentCategoryID = value; }
        }

        [DataMember]
        public string CategoryID
        {
            get { return categoryID; }
            set { categoryID = value; }
        }

        [DataMember]
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        [DataMember]
        public string MatrialID
        {
            get { return matrialID; }
            set { matrialID = value; }
        }

        [DataMember]
        public string ToothcolorID
        {
            get { return toothcolorID; }
            set { toothcolorID = value; }
        }

        [DataMember]
        public decimal? TotalAmount
        {
            get { return totalAmount; }
            set { totalAmount = value; }
        }
        [DataMember]
        public string ExpectedDelivryDate
        {
            get { return expectedDelivryDate; }
            set { expectedDelivryDate = value; }
        }
        /// <summary>
        /// The setter stores the caller's list reference rather than a copy, so later changes to
        /// that list show through this property.
        /// </summary>
        [DataMember]
        public List<int> ToothNumList { get => toothNumList; set => toothNumList = value; }
        [DataMember]
        public string Note { get => note; set => note = value; }
    }


    /// <summary>
    /// Answers a work order request with Result and Errors plus the order's details resolved to
    /// display names. The expected delivery date comes back as a nullable DateTime rather than the
    /// string the request used.
    /// </summary>
    [DataContract]
    public class NewClinicLabWorkOrderResponse
    {
        private bool result;
        private List<Error> errors;
        private List<int> toothNumList;
        private string doctorUserName;
        private string patientUserName;
        private string dentalLabSelectedName;
        private string parentCategory;
        private string category;
        private string productName;
        private string matrial;
        private string toothcolor;
        private string note;
        private decimal? totalAmount;
        private DateTime? expectedDelivryDate;

        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public List<int> ToothNumList { get => toothNumList; set => toothNumList = value; }
        [DataMember]
        public string DoctorUserName { get => doctorUserName; set => doctorUserName = value; }
        [DataMember]
        public string PatientUserName { get => patientUserName; set => patientUserName = value; }
        [DataMember]
        public string DentalLabSelectedName { get => dentalLabSelectedName; set => dentalLabSelectedName = value; }
        [DataMember]
        public string ParentCategory { get => parentCategory; set => parentCategory = value; }
        [DataMember]
        public string Category { get => category; set => category = value; }
        [DataMember]
        public string ProductName { get => productName; set => productName = value; }
        [DataMember]
        public string Matrial { get => matrial; set => matrial = value; }
        [DataMember]
        public string Toothcolor { get => toothcolor; set => toothcolor = value; }
        [DataMember]
        public string Note { get => note; set => note = value; }
        [DataMember]
        public decimal? TotalAmount { get => totalAmount; set => totalAmount = value; }
        [DataMember]
        public DateTime? ExpectedDelivryDate { get => expectedDelivryDate; set => expectedDelivryDate = value; }
    }

    /// <summary>
    /// Filter criteria for listing lab work orders. Every criterion is a reference type or bool?,
    /// so each one can be left unset, and the two creation-date bounds are strings.
    /// </summary>
    [DataContract]
    public class GetDentalLabWorkOrderWithFilterationRequest
    {
        private string clinicID;
        private string clinicBranchID;
        private string dentistUserID;
        private string patientUserID;
        /// <summary>
        /// Three states: true, false, or null for not set.
        /// </summary>
        private bool? confirmReceivingStatus;
        /// <summary>
        /// Both range bounds are free text. Nothing here parses them or checks that From comes
        /// before To.
        /// </summary>
        private string orderCreationFrom;
        private string orderCreationTo;
        private string patientName;

        [DataMember]
        public string ClinicID
        {
            get { return clinicID; }
            set { clinicID = value; }
        }

        [DataMember]
        public string DentistUserID
        {
            get { return dentistUserID; }
            set { dentistUserID = value; }
        }

        [DataMember]
        public string PatientUserID
        {
            get { return patientUserID; }
            set { patientUserID = value; }
        }

        [DataMember]
        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }
        [DataMember]
        public string ClinicBranchID
        {
            get { return clinicBranchID; }
            set { clinicBranchID = value; }
        }
        [DataMember]
        public bool? ConfirmReceivingStatus
        {
            get { return confirmReceivingStatus; }
            set { confirmReceivingStatus = value; }
        }
        [DataMember]
        public string OrderCreationFrom
        {
            get { return orderCreationFrom; }
            set { orderCreationFrom = value; }
        }
        [DataMember]
        public string OrderCreationTo
        {
            get { return orderCreationTo; }
            set { orderCreationTo = value; }
        }
    }

    /// <summary>
    /// Picks out lab work orders by clinic, reservation and patient IDs, all as strings.
    /// </summary>
    [DataContract]
    public class GetDentalLabWorkOrderRequest
    {
        private string clinicID;
        private string reservationID;
        private string patientUserID;

        [DataMember]
        public string ClinicID
        {
            get { return clinicID; }
            set { clinicID = value; }
        }

        [DataMember]
        public string ReservationID
        {
            get { return reservationID; }
            set { reservationID = value; }
        }

        [DataMember]
        public string PatientUserID
        {
            get { return patientUserID; }
            set { patientUserID = value; }
        }
    }

    /// <summary>
    /// Returns DentalLabWorkOrderData rows under ListOfDentalLabOrders, next to the usual Result
    /// and Errors.
    /// </summary>
    [DataContract]
    public class DentalLabWorkOrderResponse
    {
        private bool result;
        private List<Error> errors;
        private List<DentalLabWorkOrderData> listOfDentalLabOrders;

        [DataMember]
        public bool Result { get => result; set => result = value; }
        [DataMember]
        public List<Error> Errors { get => errors; set => errors = value; }
        [DataMember]
        public List<DentalLabWorkOrderData> ListOfDentalLabOrders { get => listOfDentalLabOrders; set => listOfDentalLabOrders = value; }
    }

    /// <summary>
    /// Names one lab order for receipt confirmation by clinic, reservation, patient and LabOrderID.
    /// </summary>
    [DataContract]
    public class GetConfirmReceivingOrderRequest
    {
        private string clinicID;
        private string reservationID;
        private string patientUserID;
        private string labOrderID;

        [DataMember]
        public string ClinicID
        {
            get { return clinicID; }
            set { clinicID = value; }
        }

        [DataMember]
        public string ReservationID
        {
            get { return reservationID; }
            set { reservationID = value; }
        }

        [DataMember]
        public string PatientUserID
        {
            get { return patientUserID; }
            set { patientUserID = value; }
        }

        [DataMember]
        public string LabOrderID
        {
            get { return labOrderID; }
            set { labOrderID = value; }
        }

    }

    /// <summary>
    /// Result of a receipt confirmation: the patient name, status text and the order's stage dates.
    /// </summary>
    [DataContract]
    public class ConfirmReceivingOrderResponse
    {
        private bool result;
        private List<Error> errors;
        private string patientUserName;
        private string status;
        private DateTime? expectedDelivryDate;
        private DateTime? shippingDate;
        private DateTime? receivedByLabInDate;
        private DateTime? confirmReceivingDate;
        /// <summary>
        /// A plain bool, so a response that never sets it serializes false.
        /// </summary>
        private bool confirmReceiving;

        [DataMember]
        public string PatientUserName
        {
            get { return patientUserName; }
            set { patientUserName = value; }
        }

        [DataMember]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        [DataMember]
        public DateTime? ExpectedDelivryDate
        {
            get { return expectedDelivryDate; }
            set { expectedDelivryDate = value; }
        }

        [DataMember]
        public DateTime? ShippingDate
        {
            get { return shippingDate; }
            set { shippingDate = value; }
        }

        [DataMember]
        public DateTime? ReceivedByLabInDate
        {
            get { return receivedByLabInDate; }
            set { receivedByLabInDate = value; }
        }
        [DataMember]
        public DateTime? ConfirmReceivingDate
        {
            get { return confirmReceivingDate; }
            set { confirmReceivingDate = value; }
        }

        [DataMember]
        public bool ConfirmReceiving
        {
            get { return confirmReceiving; }
            set { confirmReceiving = value; }
        }

        /// <summary>
        /// These block-bodied accessors pass straight through to the fields, the same as the
        /// shorter properties elsewhere.
        /// </summary>
        [DataMember]
        public bool Result
        {
            get
            {
                return result;
            }

            set
            {
                result = value;
            }
        }
        [DataMember]
        public List<Error> Errors
        {
            get
            {
                return errors;
            }

            set
            {
                errors = value;
            }
        }

    }

    /// <summary>
    /// Carries three ratings for one lab order as non-nullable decimals with no range check. A
    /// rating left out arrives as 0. For example, a request that sets only TimeEvaluation to 4
    /// carries QualityEvaluation 0 and CostEvaluation 0.
    /// </summary>
    [DataContract]
    public class GetOrderEvaluationRequest
    {
        private string clinicID;
        private string reservationID;
        private string patientUserID;
        private string labOrderID;
        private decimal timeEvaluation;
        private decimal qualityEvaluation;
        private decimal costEvaluation;

        [DataMember]
        public string ClinicID
        {
            get { return clinicID; }
            set { clinicID = value; }
        }

        [DataMember]
        public string ReservationID
        {
            get { return reservationID; }
            set { reservationID = value; }
        }

        [DataMember]
        public string PatientUserID
        {
            get { return patientUserID; }
            set { patientUserID = value; }
        }

        [DataMember]
        public string LabOrderID
        {
            get { return labOrderID; }
            set { labOrderID = value; }
        }
        [DataMember]
        public decimal TimeEvaluation
        {
            get { return timeEvaluation; }
            set { timeEvaluation = value; }
        }
        [DataMember]
        public decimal CostEvaluation
        {
            get { return costEvaluation; }
            set { costEvaluation = value; }
        }
        [DataMember]
        public decimal QualityEvaluation
        {
            get { return qualityEvaluation; }
            set { qualityEvaluation = value; }
        }

    }

    /// <summary>
    /// Echoes the three ratings along with the dental lab name and patient username.
    /// </summary>
    [DataContract]
    public class OrderEvaluationResponse
    {
        private bool result;
        private List<Error> errors;
        private string dentalLabName;
        private string patientUsername;
        private decimal timeEvaluation;
        private decimal qualityEvaluation;
        private decimal costEvaluation;

        [DataMember]
        public string PatientUsername { get => patientUsername; set => patientUsername = value; }
        [DataMember]
        public string DentalLabName
        {
            get { return dentalLabName; }
            set { dentalLabName = value; }
        }

        [DataMember]
        public decimal TimeEvaluation
        {
            get { return timeEvaluation; }
            set { timeEvaluation = value; }
        }

        [DataMember]
        public decimal CostEvaluation
        {
            get { return costEvaluation; }
            set { costEvaluation = value; }
        }

        [DataMember]
        public decimal QualityEvaluation
        {
            get { return qualityEvaluation; }
            set { qualityEvaluation = value; }
        }

        [DataMember]
        public bool Result
        {
            get { return result; }

            set { result = value; }
        }
        [DataMember]
        public List<Error> Errors
        {
            get { return errors; }

            set { errors = value; }
        }

    }

    /// <summary>
    /// Names a clinic and a numbering system, both as strings. This type does not fix which
    /// numbering-system values are accepted.
    /// </summary>
    [DataContract]
    public class GetAppDentalChartControlRequest
    {
        private string clinicID;
        private string numberingSystem;

        [DataMember]
        public string NumberingSystem { get => numberingSystem; set => numberingSystem = value; }
        [DataMember]
        public string ClinicID
        {
            get { return clinicID; }
            set { clinicID = value; }
        }
    }

}
