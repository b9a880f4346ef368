/*
 * Declares the HTTP contract that the partial ValriRel class implements. Every operation is bound
 * to a fixed relative path by its UriTemplate, exchanges JSON in both directions and uses bare
 * bodies: the request object is the whole JSON body, and the reply is serialized without a wrapper
 * element. GET operations take no parameters and their templates have no placeholders, so any
 * input they need must be read from the incoming request context, the way FinishReservation reads
 * its headers. POST operations each receive exactly one request object. Many request and response
 * types are shared, so changing one type changes the wire format of every operation that uses it.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    /// <summary>
    /// No Name or Namespace is set, so the contract is published under the interface name. The
    /// WebInvoke routes only take effect on an endpoint configured for web HTTP rather than SOAP.
    /// </summary>
    [ServiceContract]
    public interface IValriRel
    {
        /// <summary>
        /// POST AddPartReservationImage. Because the body is bare, the JSON sent is the
        /// AddImageRequest itself, not an object with a NewImage property, and the reply is an
        /// AddImageResponse. AddReservationImage further down accepts the same request type but
        /// replies with BaseResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddPartReservationImage", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        AddImageResponse AddPartReservationImage(AddImageRequest NewImage);

        /// <summary>
        /// GET GetClinicBranches has no arguments and no template variables, so nothing can be
        /// passed in the path. Whatever scopes the result has to come from headers or the query
        /// string inside the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicBranches", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetBranchesResponse GetClinicBranches();

        /// <summary>
        /// GET GetClinicBrancheDoctors. The template string is matched literally, so its exact
        /// spelling is the route clients call. Changing it breaks them even if the C# method name
        /// stays the same.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicBrancheDoctors", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetClinicBrancheDoctorsResponse GetClinicBrancheDoctors();

        /// <summary>
        /// POST ForwardReservationToDoctor replies with the shared BaseResponse type, the same
        /// reply used by the cancel, confirm, check-in and reset operations further down.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ForwardReservationToDoctor", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse ForwardReservationToDoctor(ForwardToDoctorRequest ReservationToForward);

        /// <summary>
        /// POST GetPatientDentalChartControl is POST despite its Get name because it takes a body.
        /// It shares both its request and response types with AddPatientDentalChartControl, so the
        /// two differ on the wire only by path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetPatientDentalChartControl", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        PatientDentalChartControlResponse GetPatientDentalChartControl(GetPatientDentalChartControlRequest Request);

        /// <summary>
        /// POST AddPatientDentalChartControl takes the same GetPatientDentalChartControlRequest
        /// body, so a field added to that type for one operation is accepted by the other too.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddPatientDentalChartControl", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        PatientDentalChartControlResponse AddPatientDentalChartControl(GetPatientDentalChartControlRequest Request);

        /// <summary>
        /// GET GetClinicBranchTreatments returns GetBranchTreatmentResponse, a different type from
        /// the GetDiagonsticResponse returned by GetTreatments.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicBranchTreatments", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetBranchTreatmentResponse GetClinicBranchTreatments();

        /// <summary>
        /// POST UpdateLabWorkOrder shares GetClinicLabWorkOrderRequest and
        /// NewClinicLabWorkOrderResponse with AddNewLabWorkOrder. The body shape cannot tell them
        /// apart; the route picks the method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UpdateLabWorkOrder", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        NewClinicLabWorkOrderResponse UpdateLabWorkOrder(GetClinicLabWorkOrderRequest Request);

        /// <summary>
        /// POST AddReservationBillToTreatmentCost takes an AddReservationBillRequest and answers
        /// with BaseResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddReservationBillToTreatmentCost", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse AddReservationBillToTreatmentCost(AddReservationBillRequest Request);

        /// <summary>
        /// GET GetMedicalHistory is parameterless, so whatever record it concerns must be
        /// identified from the request context rather than the URL path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetMedicalHistory", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        MedicalHistoryResponse GetMedicalHistory();

        /// <summary>
        /// POST EditPatient uses UserInfo in and LoginResponse out, the same pair as CreateUser, so
        /// the two operations share one wire format.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EditPatient", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        LoginResponse EditPatient(UserInfo NewUser);

        /// <summary>
        /// GET GetAllDoses takes no input in either the path or a body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetAllDoses", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetAllDosesResponse GetAllDoses();

        /// <summary>
        /// POST FinishReservation is implemented by the partial class's FinishReservation method.
        /// That method validates the headers and the encrypted IDs in this FinishReservationRequest
        /// before writing anything.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "FinishReservation", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        FinishReservationResponse FinishReservation(FinishReservationRequest ReservationRequest);

        /// <summary>
        /// GET SearchPatient is a bare GET with no request object, so its criteria cannot travel in
        /// a body or a template variable.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SearchPatient", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        SearchPatientResponse SearchPatient();

        /// <summary>
        /// POST CancelReservation takes a CancelReservationRequest and replies with BaseResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CancelReservation", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse CancelReservation(CancelReservationRequest Reservation);

        /// <summary>
        /// GET GetProgressSheetReservationDate starts a group of parameterless progress-sheet
        /// routes. Each returns a type named exactly like the operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetProgressSheetReservationDate", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetProgressSheetReservationDate GetProgressSheetReservationDate();

        /// <summary>
        /// GET GetProgressSheetToothNum returns its like-named type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetProgressSheetToothNum", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetProgressSheetToothNum GetProgressSheetToothNum();

        /// <summary>
        /// GET GetProgressSheetReservationDrugs, another parameterless progress-sheet route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetProgressSheetReservationDrugs", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetProgressSheetReservationDrugs GetProgressSheetReservationDrugs();

        /// <summary>
        /// GET GetProgressSheetToothSide returns its like-named type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetProgressSheetToothSide", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetProgressSheetToothSide GetProgressSheetToothSide();

        /// <summary>
        /// GET GetProgressSheetReservationRadiology returns its like-named type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetProgressSheetReservationRadiology", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetProgressSheetReservationRadiology GetProgressSheetReservationRadiology();

        /// <summary>
        /// POST AddLabWorkOrderFiles. Whatever AddLabWorkOrderAttachmentsRequest holds travels as
        /// JSON, because RequestFormat is Json and the parameter is not a Stream.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddLabWorkOrderFiles", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse AddLabWorkOrderFiles(AddLabWorkOrderAttachmentsRequest Request);

        /// <summary>
        /// POST GetDentalLabWorkOrders shares DentalLabWorkOrderResponse with
        /// GetDentalLabWorkOrdersListFilteration, but each has its own request type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetDentalLabWorkOrders", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DentalLabWorkOrderResponse GetDentalLabWorkOrders(GetDentalLabWorkOrderRequest Request);

        /// <summary>
        /// POST AddOrderEvauation keeps this exact route spelling. It takes
        /// GetOrderEvaluationRequest and replies with OrderEvaluationResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddOrderEvauation", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        OrderEvaluationResponse AddOrderEvauation(GetOrderEvaluationRequest Request);

        /// <summary>
        /// POST GetAppDentalChartControl pairs with AddAppDentalChartControl on the same request
        /// and response types, mirroring the patient dental chart pair.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetAppDentalChartControl", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        AppDentalChartControlResponse GetAppDentalChartControl(GetAppDentalChartControlRequest Request);

        /// <summary>
        /// POST AddAppDentalChartControl takes the Get-named request type as its body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddAppDentalChartControl", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        AppDentalChartControlResponse AddAppDentalChartControl(GetAppDentalChartControlRequest Request);

        /// <summary>
        /// GET GetClinicBranch returns GetClinicBranchDDLResponse, which is distinct from the
        /// GetBranchesResponse of GetClinicBranches.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicBranch", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetClinicBranchDDLResponse GetClinicBranch();

        /// <summary>
        /// GET GetClinicDentist returns GetClinicDentistDDLResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicDentist", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetClinicDentistDDLResponse GetClinicDentist();

        /// <summary>
        /// GET GetMedicineManufacturer and the five GETs after it (medicine type, medicine group,
        /// country, city, area) all return DataDDLResponse, so they share one reply shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetMedicineManufacturer", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DataDDLResponse GetMedicineManufacturer();

        /// <summary>
        /// GET GetMedicineType, one of the DataDDLResponse routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetMedicineType", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DataDDLResponse GetMedicineType();

        /// <summary>
        /// GET GetMedicineGroup, one of the DataDDLResponse routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetMedicineGroup", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DataDDLResponse GetMedicineGroup();

        /// <summary>
        /// GET GetCountry, one of the DataDDLResponse routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetCountry", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DataDDLResponse GetCountry();

        /// <summary>
        /// GET GetCity. With no parameters, any country or city narrowing must come from the
        /// request context.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetCity", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DataDDLResponse GetCity();

        /// <summary>
        /// GET GetArea, the last of the DataDDLResponse routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetArea", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DataDDLResponse GetArea();

        /// <summary>
        /// POST RemoveReservationImageXray takes a RemoveReservationImageRequest and replies with
        /// BaseResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "RemoveReservationImageXray", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse RemoveReservationImageXray(RemoveReservationImageRequest Request);

        /// <summary>
        /// POST ConfirmPatientReservation. FeaturesPatientReservationRequest is the body for five
        /// operations: this one, ResetLoggedInPatientReservation, CheckedInPatientReservation,
        /// ResetCheckInPatientReservation and LoggedInPatientReservation. All five reply with
        /// BaseResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConfirmPatientReservation", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse ConfirmPatientReservation(FeaturesPatientReservationRequest Request);

        /// <summary>
        /// POST GetDentalOrderCategory takes a parent-category request. It returns
        /// DentalOrderDataDDLResponse, the same type as the four parameterless dental order GETs
        /// further down.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetDentalOrderCategory", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DentalOrderDataDDLResponse GetDentalOrderCategory(GetDentalOrderParentCategoryRequest Request);

        /// <summary>
        /// POST GetClinicDentalLabs needs a GetClinicDentalLabRequest body, which is why it is
        /// POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetClinicDentalLabs", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DentalLabDDLResponse GetClinicDentalLabs(GetClinicDentalLabRequest Request);

        /// <summary>
        /// POST AddReservation returns its own AddReservationResponse rather than BaseResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddReservation", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        AddReservationResponse AddReservation(AddReservationRequest Reservation);

        /// <summary>
        /// GET GetDiagnoses returns GetDiagonsticResponse, the same type as GetTreatments.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDiagnoses", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetDiagonsticResponse GetDiagnoses();

        /// <summary>
        /// GET GetTreatments reuses GetDiagonsticResponse for its reply.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetTreatments", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetDiagonsticResponse GetTreatments();

        /// <summary>
        /// POST AddDiagnos takes a NameDescriptionRequest and replies with LoginResponse, the type
        /// also used by CreateUser and EditPatient.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddDiagnos", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        LoginResponse AddDiagnos(NameDescriptionRequest NewDiagnos);

        /// <summary>
        /// GET GetToothChart takes no input.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetToothChart", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetToothChartResponse GetToothChart();

        /// <summary>
        /// POST GetScheduelGroupByDoctor has its own request and response pair. GetScheduel and
        /// GetClinicBranchScheduel each have their own pair as well.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetScheduelGroupByDoctor", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetScheduelGroupByDoctorResponse GetScheduelGroupByDoctor(GetScheduelGroupByDoctorRequest Request);

        /// <summary>
        /// POST AddNewLabWorkOrder uses the same body and reply types as UpdateLabWorkOrder.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddNewLabWorkOrder", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        NewClinicLabWorkOrderResponse AddNewLabWorkOrder(GetClinicLabWorkOrderRequest Request);

        /// <summary>
        /// GET GetPatient returns UserResponse, the same type as GetUser.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetPatient", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        UserResponse GetPatient();

        /// <summary>
        /// GET GetGallery returns GetGalaryResponse, shared with GetGalleryImage.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetGallery", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetGalaryResponse GetGallery();

        /// <summary>
        /// GET GetGalleryImage is parameterless, so selecting an image must rely on the request
        /// context.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetGalleryImage", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetGalaryResponse GetGalleryImage();

        /// <summary>
        /// GET GetProgressSheet returns a type also named GetProgressSheet.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetProgressSheet", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetProgressSheet GetProgressSheet();

        /// <summary>
        /// POST AddReservationImage takes the same AddImageRequest body as AddPartReservationImage
        /// but replies with BaseResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AddReservationImage", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse AddReservationImage(AddImageRequest NewImage);

        /// <summary>
        /// POST GetDentalLabWorkOrdersListFilteration adds a filter request type while keeping
        /// DentalLabWorkOrderResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetDentalLabWorkOrdersListFilteration", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DentalLabWorkOrderResponse GetDentalLabWorkOrdersListFilteration(GetDentalLabWorkOrderWithFilterationRequest Request);

        /// <summary>
        /// POST ConfirmReceivingOrder replies with ConfirmReceivingOrderResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConfirmReceivingOrder", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        ConfirmReceivingOrderResponse ConfirmReceivingOrder(GetConfirmReceivingOrderRequest Request);

        /// <summary>
        /// POST ResetLoggedInPatientReservation is one of the five
        /// FeaturesPatientReservationRequest operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ResetLoggedInPatientReservation", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse ResetLoggedInPatientReservation(FeaturesPatientReservationRequest Request);

        /// <summary>
        /// GET GenerateValidationKey returns GenerateValidationKeyResponse and takes no input in
        /// the path or a body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerateValidationKey", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GenerateValidationKeyResponse GenerateValidationKey();

        /// <summary>
        /// POST ScanQRFromVDentWeb takes a ValidateKeyRequest and replies with BaseResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ScanQRFromVDentWeb", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse ScanQRFromVDentWeb(ValidateKeyRequest KeyReq);

        /// <summary>
        /// POST CreateUser takes UserInfo in and returns LoginResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CreateUser", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        LoginResponse CreateUser(UserInfo NewUser);

        /// <summary>
        /// GET GetUser returns UserResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetUser", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        UserResponse GetUser();

        /// <summary>
        /// POST GetScheduel keeps this route spelling and needs a GetScheduelRequest body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetScheduel", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetScheduelResponse GetScheduel(GetScheduelRequest Request);

        /// <summary>
        /// POST GetClinicBranchScheduel takes a GetClinicBranchScheduelRequest.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetClinicBranchScheduel", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetClinicBranchScheduelResponse GetClinicBranchScheduel(GetClinicBranchScheduelRequest Request);

        /// <summary>
        /// GET GetClinicBranchDrugsWithGroups returns GetMedicineWithGroupsResponse, whereas
        /// GetClinicBranchDrugs returns GetMedicineResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicBranchDrugsWithGroups", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetMedicineWithGroupsResponse GetClinicBranchDrugsWithGroups();

        /// <summary>
        /// POST GetClinicBranchTreatmentMedicinsAndExamNotes needs a TreatmentMedicineRequest body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetClinicBranchTreatmentMedicinsAndExamNotes", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        TreatmentMedicinesAndExamNotesResponse GetClinicBranchTreatmentMedicinsAndExamNotes(TreatmentMedicineRequest Request);

        /// <summary>
        /// GET GetClinicBranchDiagnosis returns GetBranchDiagnosticResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicBranchDiagnosis", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetBranchDiagnosticResponse GetClinicBranchDiagnosis();

        /// <summary>
        /// GET GetProgressSheetReservationTestMedicalReq returns its like-named type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetProgressSheetReservationTestMedicalReq", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetProgressSheetReservationTestMedicalReq GetProgressSheetReservationTestMedicalReq();

        /// <summary>
        /// GET GetProgressSheetReservationExamNotes returns its like-named type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetProgressSheetReservationExamNotes", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetProgressSheetReservationExamNotes GetProgressSheetReservationExamNotes();

        /// <summary>
        /// POST GetProgressSheetReservationBill is the only progress-sheet operation with a request
        /// body. That is why it is POST and why its reply type carries a Response suffix.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetProgressSheetReservationBill", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetProgressSheetReservationBillResponse GetProgressSheetReservationBill(GetProgressSheetReservationBillRequest ReservationRequest);

        /// <summary>
        /// GET GetDentalOrderStatus returns DentalOrderDataDDLResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDentalOrderStatus", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DentalOrderDataDDLResponse GetDentalOrderStatus();

        /// <summary>
        /// GET GetDentalOrderMatrial returns DentalOrderDataDDLResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDentalOrderMatrial", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DentalOrderDataDDLResponse GetDentalOrderMatrial();

        /// <summary>
        /// GET GetDentalOrderColor returns DentalOrderDataDDLResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDentalOrderColor", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DentalOrderDataDDLResponse GetDentalOrderColor();

        /// <summary>
        /// GET GetDentalOrderParentCategory, the parameterless counterpart of the POST
        /// GetDentalOrderCategory.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDentalOrderParentCategory", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        DentalOrderDataDDLResponse GetDentalOrderParentCategory();

        /// <summary>
        /// GET GetClinicBranchDrugs returns GetMedicineResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicBranchDrugs", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetMedicineResponse GetClinicBranchDrugs();

        /// <summary>
        /// GET GetClinicBranchExamNotes returns GetBranchExamNoteResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicBranchExamNotes", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetBranchExamNoteResponse GetClinicBranchExamNotes();

        /// <summary>
        /// GET GetClinicBranchRadiology returns GetBranchRadiologyResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicBranchRadiology", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetBranchRadiologyResponse GetClinicBranchRadiology();

        /// <summary>
        /// GET GetClinicBranchLabTestReq returns GetBranchLabTestReqResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClinicBranchLabTestReq", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GetBranchLabTestReqResponse GetClinicBranchLabTestReq();

        /// <summary>
        /// POST CheckedInPatientReservation uses the FeaturesPatientReservationRequest body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CheckedInPatientReservation", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse CheckedInPatientReservation(FeaturesPatientReservationRequest Request);

        /// <summary>
        /// POST ResetCheckInPatientReservation uses the FeaturesPatientReservationRequest body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ResetCheckInPatientReservation", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse ResetCheckInPatientReservation(FeaturesPatientReservationRequest Request);

        /// <summary>
        /// POST LoggedInPatientReservation uses the FeaturesPatientReservationRequest body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "LoggedInPatientReservation", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        BaseResponse LoggedInPatientReservation(FeaturesPatientReservationRequest Request);
    }
}
