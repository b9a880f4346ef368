/*
 * Integration tests that call the dental lab order operations through `Service.Call` and check
 * both the responses and the rows they leave behind. Because xUnit builds a new instance for each
 * test, the constructor gives every test its own patient, reservation, lab, clinic-lab link and
 * lookup rows. `Request` builds a service request from those rows, with each ID encrypted. `Order`
 * instead writes an order straight to the database, so that update, list, confirm, evaluation and
 * file tests start from a known row. `LabTotals` and `Teeth` read the stored results back as short
 * strings, so that one assertion can check several columns.
 */
using System;
using System.Linq;
using ValriRel;
using Xunit;

namespace Backend.Tests
{
    // The dental lab order jobs: a clinic's lab, the order lookups, and a patient's reservation to order for.
    public class LabOrderTests
    {
        /// <summary>
        /// Supplies the clinic, branch, user and application IDs and the request headers for every
        /// call. A second `new Caller()` acts as another clinic's application.
        /// </summary>
        private readonly Caller caller = new Caller();
        /// <summary>
        /// Raw database IDs of the rows made in the constructor. Requests must pass them through
        /// `E`, while direct inserts use them as they are.
        /// </summary>
        private readonly long patient, reservation, lab, clinicLab, parent, category, matrial, color;

        public LabOrderTests()
        {
            patient = Db.Insert("User", "UserName", "p" + caller.ApplicationID, "FirstName", "Sara", "LastName", "Nabil", "Active", true);
            reservation = Db.Insert("ClinicBranchReservation", "ClinicID", caller.ClinicID, "ClinincBranchID", caller.BranchID,
                "UserID", patient, "DoctorUserID", caller.UserID);
            // The lab starts with one order counted, an accumulated evaluation of 8 and a rate of
            // 8. The evaluation test builds its expected figures on these numbers.
            lab = Db.Insert("DentalLab", "Name", "Smile Lab", "ISPublic", true, "Rate", 8m, "DentalLabOrderCount", 1L, "AccumelativeEvaluate", 8m);
            Db.Insert("DentalLabBranch", "DentalLabID", lab, "Active", true);
            // The link row's ID is kept apart from the lab's, so that the two cannot be taken for each other.
            clinicLab = Db.Insert("ClinicDentalLab", "ID", lab + 1000000, "ClinicID", caller.ClinicID, "DentalLabID", lab, "IsActive", true, "TotalCost", 100m, "Paid", 30m);
            parent = Db.Insert("DentalLabOrderParentCategory", "ParentCategory", "Fixed", "Active", true);
            category = Db.Insert("DentalLabOrderCategory", "Category", "Crown", "ParentOrderCategoryID", parent, "IsActive", true);
            matrial = Db.Insert("DentalLabOrderMatrial", "Matrial", "Zirconia", "Active", true);
            color = Db.Insert("DentalLabOrderColor", "Color", "A2", "Active", true);
        }

        /// <summary>
        /// Every ID sent to the service goes through this helper, and IDs in responses are compared
        /// against its output.
        /// </summary>
        private static string E(long id)
        {
            return Service.Encrypt(id);
        }

        /// <summary>
        /// Fills in every field the add and update operations take, with the given amount and tooth
        /// numbers. Callers then change single fields to test other cases.
        /// </summary>
        private GetClinicLabWorkOrderRequest Request(decimal amount, params int[] teeth)
        {
            return new GetClinicLabWorkOrderRequest
            {
                ClinicID = E(caller.ClinicID), BranchID = E(caller.BranchID), ReservationID = E(reservation), PatientUserID = E(patient),
                DoctorUserID = E(caller.UserID), DentalLabSelectedID = E(lab), ParentCategoryID = E(parent), CategoryID = E(category),
                MatrialID = E(matrial), ToothcolorID = E(color), ProductName = "Crown 11", Note = "Rush", TotalAmount = amount,
                ExpectedDelivryDate = "2030-05-01", ToothNumList = teeth.ToList()
            };
        }

        // An order of this reservation as the program stores it, with its teeth.
        private long Order(decimal amount, params int[] teeth)
        {
            // Written directly, not through the service, so the lab link's `TotalCost` is not
            // raised by this amount. The update test sets that cost by hand to match.
            long order = Db.Insert("ClinicDentalLabOrder", "ClinicDentalLabID", clinicLab, "ClinicID", caller.ClinicID,
                "ClinicBranchID", caller.BranchID, "ReservationID", reservation, "DentalLabID", lab, "PatientUserID", patient,
                "DentistUserID", caller.UserID, "LabParentCategoryID", (int)parent, "LabCategoryID", (int)category,
                "LabMatrialID", (int)matrial, "LabDentalColorID", (int)color, "ProductName", "Bridge", "TotalAmount", amount,
                "Active", true, "CreationDate", DateTime.Now);
            foreach (int tooth in teeth)
                Db.Insert("ClinicDentalLabOrderTooth", "ClinicDentalOrderID", order, "ToothNum", tooth, "Active", true);
            return order;
        }

        /// <summary>
        /// Returns "TotalCost/Balance" as one text value. With 30 paid, a cost of 350 reads
        /// "350/320".
        /// </summary>
        private object LabTotals()
        {
            return Db.Scalar("SELECT \"TotalCost\" || '/' || \"Balance\" FROM \"ClinicDentalLab\" WHERE \"ID\" = @p0", clinicLab);
        }

        private object Teeth(long order)
        {
            // Tooth numbers are joined in ascending order, so the assertion does not depend on
            // insert order. With no tooth rows, `string_agg` gives NULL.
            return Db.Scalar("SELECT string_agg(\"ToothNum\"::text, ',' ORDER BY \"ToothNum\") FROM \"ClinicDentalLabOrderTooth\" WHERE \"ClinicDentalOrderID\" = @p0", order);
        }

        [Fact]
        public void AddNewLabWorkOrderStoresTheOrderTeethAndLabCost()
        {
            GetClinicLabWorkOrderRequest request = Request(250m, 11, 12);
            // `Single()` holds because the constructor made exactly one active lab link for this
            // clinic. The ID sent is the one the lab dropdown returns, not one built by hand.
            request.DentalLabSelectedID = Service.Call<DentalLabDDLResponse>("GetClinicDentalLabs", new GetClinicDentalLabRequest { ClinicID = E(caller.ClinicID) }, caller.Headers()).Data.Single().ID;
            NewClinicLabWorkOrderResponse response = Service.Call<NewClinicLabWorkOrderResponse>("AddNewLabWorkOrder", request, caller.Headers());
            Assert.True(response.Result);
            Assert.Equal(new[] { 11, 12 }, response.ToothNumList.OrderBy(t => t));
            Assert.Equal("Smile Lab/Fixed/Crown/Zirconia/A2", string.Join("/", response.DentalLabSelectedName, response.ParentCategory, response.Category, response.Matrial, response.Toothcolor));
            long order = (long)Db.Scalar("SELECT \"ID\" FROM \"ClinicDentalLabOrder\" WHERE \"ReservationID\" = @p0", reservation);
            Assert.Equal(250m, (decimal)Db.Scalar("SELECT \"TotalAmount\" FROM \"ClinicDentalLabOrder\" WHERE \"ID\" = @p0", order));
            Assert.Equal("11,12", Teeth(order));
            // Adding the 250 order raises the cost from 100 to 350. The balance is cost minus
            // paid: 350 − 30 = 320.
            Assert.Equal("350/320", LabTotals());

            // This request lacks a lab and has a category ID that is not an encrypted ID. The
            // assertion expects exactly these two error codes, in this order.
            GetClinicLabWorkOrderRequest wrong = Request(250m, 11);
            wrong.DentalLabSelectedID = null;
            wrong.CategoryID = "x";
            Assert.Equal(new[] { "Err101", "Err104" }, Service.Call<NewClinicLabWorkOrderResponse>("AddNewLabWorkOrder", wrong, caller.Headers()).Errors.Select(e => e.ErrorCode));
        }

        [Fact]
        public void UpdateLabWorkOrderChangesTheOrderTeethAndLabCost()
        {
            // The cost is set by hand to 100 + 250, as if the order below had been added through
            // the service.
            Db.Scalar("UPDATE \"ClinicDentalLab\" SET \"TotalCost\" = 350 WHERE \"ID\" = @p0", clinicLab);
            long order = Order(250m, 11, 12);
            GetClinicLabWorkOrderRequest request = Request(400m, 12, 13);
            // Setting `ClinicLabOrderID` makes the update target the stored order, replacing its
            // teeth 11 and 12 with 12 and 13.
            request.ClinicLabOrderID = E(order);

            NewClinicLabWorkOrderResponse response = Service.Call<NewClinicLabWorkOrderResponse>("UpdateLabWorkOrder", request, caller.Headers());
            Assert.True(response.Result);
            Assert.Equal(new[] { 12, 13 }, response.ToothNumList.OrderBy(t => t));
            // The product name changes from the stored "Bridge" to the request's "Crown 11", which
            // shows the order row itself was rewritten.
            Assert.Equal("Crown 11", Db.Scalar("SELECT \"ProductName\" FROM \"ClinicDentalLabOrder\" WHERE \"ID\" = @p0", order));
            Assert.Equal("12,13", Teeth(order));
            // The old amount is swapped for the new one: 350 − 250 + 400 = 500. The balance is
            // then 500 − 30 = 470.
            Assert.Equal("500/470", LabTotals());

            // When this order is all the lab's cost, the new cost takes its place.
            Db.Scalar("UPDATE \"ClinicDentalLab\" SET \"TotalCost\" = 400 WHERE \"ID\" = @p0", clinicLab);
            // The stored order now holds 400, so the cost becomes 400 − 400 + 300 = 300, and the
            // balance 300 − 30 = 270.
            request.TotalAmount = 300m;
            Assert.True(Service.Call<NewClinicLabWorkOrderResponse>("UpdateLabWorkOrder", request, caller.Headers()).Result);
            Assert.Equal("300/270", LabTotals());
        }

        [Fact]
        public void GetDentalLabWorkOrdersListsTheReservationsOrders()
        {
            long order = Order(250m, 11, 12);
            // A second reservation of the same patient, with an order of its own. It must not
            // appear, so the list is shown to filter by reservation and not only by patient.
            long other = Db.Insert("ClinicBranchReservation", "ClinicID", caller.ClinicID, "UserID", patient);
            Db.Insert("ClinicDentalLabOrder", "ClinicID", caller.ClinicID, "ReservationID", other, "PatientUserID", patient);
            GetDentalLabWorkOrderRequest request = new GetDentalLabWorkOrderRequest { ClinicID = E(caller.ClinicID), PatientUserID = E(patient), ReservationID = E(reservation) };

            DentalLabWorkOrderResponse response = Service.Call<DentalLabWorkOrderResponse>("GetDentalLabWorkOrders", request, caller.Headers());
            Assert.True(response.Result);
            // `Assert.Single` fails if the other reservation's order is also listed.
            DentalLabWorkOrderData data = Assert.Single(response.ListOfDentalLabOrders);
            Assert.Equal(order, data.OrderNumber);
            Assert.Equal(new[] { 11, 12 }, data.ToothNumList.OrderBy(t => t));
            Assert.Equal("Smile Lab/Branch/Fixed/Crown/Zirconia/A2/Mona Adel/Sara Nabil/250", string.Join("/", data.DentalLabSelectedName, data.ClinicBranchName,
                data.ParentCategory, data.Category, data.Matrial, data.Toothcolor, data.DoctorUserName, data.PatientUserName, data.TotalAmount));
        }

        [Fact]
        public void GetDentalLabWorkOrdersListFilterationFiltersByItsRequest()
        {
            // Three orders of this patient. The third is inserted inside the next call's arguments
            // and dated ten days back, outside the window from yesterday to today.
            long received = Order(100m), open = Order(200m);
            Db.Scalar("UPDATE \"ClinicDentalLabOrder\" SET \"ConfirmReceiving\" = true WHERE \"ID\" = @p0", received);
            Db.Scalar("UPDATE \"ClinicDentalLabOrder\" SET \"CreationDate\" = @p0 WHERE \"ID\" = @p1", DateTime.Today.AddDays(-10), Order(300m));
            GetDentalLabWorkOrderWithFilterationRequest request = new GetDentalLabWorkOrderWithFilterationRequest
            {
                ClinicID = E(caller.ClinicID), ClinicBranchID = E(caller.BranchID), DentistUserID = E(caller.UserID), PatientUserID = E(patient),
                OrderCreationFrom = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), OrderCreationTo = DateTime.Today.ToString("yyyy-MM-dd")
            };

            // Order numbers are sorted before comparing, so the assertions check which orders come
            // back, not in what order.
            Func<long[]> orders = () => Service.Call<DentalLabWorkOrderResponse>("GetDentalLabWorkOrdersListFilteration", request, caller.Headers())
                .ListOfDentalLabOrders.Select(o => o.OrderNumber).OrderBy(o => o).ToArray();
            // Both recent orders are listed, confirmed or not. The back-dated one is not.
            Assert.Equal(new[] { received, open }, orders());
            // Filters build on each other: once confirmation is required only the received order
            // is left. The patient-name filter then keeps it for "Nabil", the patient's last name,
            // and drops it for "Mona".
            request.ConfirmReceivingStatus = true;
            Assert.Equal(new[] { received }, orders());
            request.PatientName = "Nabil";
            Assert.Equal(new[] { received }, orders());
            request.PatientName = "Mona";
            Assert.Empty(orders());
        }

        [Fact]
        public void ConfirmReceivingOrderMarksTheOrderReceived()
        {
            long order = Order(250m, 11);
            GetConfirmReceivingOrderRequest request = new GetConfirmReceivingOrderRequest { ClinicID = E(caller.ClinicID), PatientUserID = E(patient), ReservationID = E(reservation), LabOrderID = E(order) };

            // An application of another clinic may not confirm this clinic's order.
            ConfirmReceivingOrderResponse response = Service.Call<ConfirmReceivingOrderResponse>("ConfirmReceivingOrder", request, new Caller().Headers());
            // The other clinic's call is rejected with this single error code. The next assertion
            // shows no receiving date was written.
            Assert.Equal("Err29", Assert.Single(response.Errors).ErrorCode);
            Assert.Equal(false, Db.Scalar("SELECT \"ConfirmReceivingDate\" IS NOT NULL FROM \"ClinicDentalLabOrder\" WHERE \"ID\" = @p0", order));

            response = Service.Call<ConfirmReceivingOrderResponse>("ConfirmReceivingOrder", request, caller.Headers());
            Assert.True(response.Result);
            Assert.True(response.ConfirmReceiving);
            Assert.Equal("Sara Nabil", response.PatientUserName);
            // A successful confirm sets both the flag and the receiving date on the stored order.
            Assert.Equal(true, Db.Scalar("SELECT \"ConfirmReceiving\" FROM \"ClinicDentalLabOrder\" WHERE \"ID\" = @p0 AND \"ConfirmReceivingDate\" IS NOT NULL", order));
        }

        [Fact]
        public void AddOrderEvauationEvaluatesTheOrderAndTheLab()
        {
            long order = Order(250m, 11);
            GetOrderEvaluationRequest request = new GetOrderEvaluationRequest
            {
                ClinicID = E(caller.ClinicID), PatientUserID = E(patient), ReservationID = E(reservation), LabOrderID = E(order),
                TimeEvaluation = 6, QualityEvaluation = 9, CostEvaluation = 3
            };

            OrderEvaluationResponse response = Service.Call<OrderEvaluationResponse>("AddOrderEvauation", request, caller.Headers());
            Assert.True(response.Result);
            // The three scores are stored on the order and echoed back with the lab's name.
            Assert.Equal("Smile Lab 6/9/3", response.DentalLabName + " " + string.Join("/", response.TimeEvaluation, response.QualityEvaluation, response.CostEvaluation));
            Assert.Equal("6/9/3", Db.Scalar("SELECT \"TimeEvaluation\" || '/' || \"QualityEvaluation\" || '/' || \"CostEvaluation\" FROM \"ClinicDentalLabOrder\" WHERE \"ID\" = @p0", order));
            // With a start of count 1, accumulated 8 and rate 8, the scores 6, 9 and 3 have a mean
            // of 6. The count becomes 2, the total 8 + 6 = 14, and the rate 14 / 2 = 7.
            Assert.Equal("2/14/7", Db.Scalar("SELECT \"DentalLabOrderCount\" || '/' || \"AccumelativeEvaluate\" || '/' || \"Rate\" FROM \"DentalLab\" WHERE \"ID\" = @p0", lab));
        }

        [Fact]
        public void AddLabWorkOrderFilesStoresThemAndTheOrderListsTheirURL()
        {
            long order = Order(250m, 11);
            byte[] content = { 1, 2, 3, 4 };
            AddLabWorkOrderAttachmentsRequest request = new AddLabWorkOrderAttachmentsRequest
            {
                LabOrderID = E(order),
                LabOrderFilesList = new[] { new LabOrderFile { FileName = "scan", FileExtension = "jpg", FileContentString = Convert.ToBase64String(content) } }.ToList()
            };

            // This operation takes the patient from a header, not from the request body.
            Assert.True(Service.Call<BaseResponse>("AddLabWorkOrderFiles", request, caller.Headers("PatientID", E(patient))).Result);
            GetDentalLabWorkOrderRequest list = new GetDentalLabWorkOrderRequest { ClinicID = E(caller.ClinicID), PatientUserID = E(patient), ReservationID = E(reservation) };
            LabOrderFile file = Assert.Single(Service.Call<DentalLabWorkOrderResponse>("GetDentalLabWorkOrders", list, caller.Headers()).ListOfDentalLabOrders.Single().LabOrderFilesList);
            Assert.Equal("scan.jpg", file.FileName + "." + file.FileExtension);
            // The listed URL must serve back the exact four bytes that were uploaded.
            Assert.Equal(content, Service.Get(file.OrderImageURL));
        }

        [Theory]
        [InlineData("GetDentalOrderStatus", "DentalLabOrderStatus", "Status", "Active")]
        [InlineData("GetDentalOrderMatrial", "DentalLabOrderMatrial", "Matrial", "Active")]
        [InlineData("GetDentalOrderColor", "DentalLabOrderColor", "Color", "Active")]
        [InlineData("GetDentalOrderParentCategory", "DentalLabOrderParentCategory", "ParentCategory", "Active")]
        [InlineData("GetDentalOrderCategory", "DentalLabOrderCategory", "Category", "IsActive")]
        public void DentalOrderDropdownListsItsActiveItems(string operation, string table, string nameColumn, string activeColumn)
        {
            // A fresh GUID prefix keeps this test's items apart from rows that other tests or seed
            // data left in the same table.
            string name = Guid.NewGuid().ToString();
            GetDentalOrderParentCategoryRequest body = table == "DentalLabOrderCategory" ? new GetDentalOrderParentCategoryRequest { ParentCategoryID = E(parent) } : null;
            Func<string, bool, long> insert = (n, active) => body == null ? Db.Insert(table, nameColumn, n, activeColumn, active)
                : Db.Insert(table, nameColumn, n, activeColumn, active, "ParentOrderCategoryID", parent);
            long[] items = { insert(name + "1", true), insert(name + "2", true) };
            // This inactive item shares the prefix, so the assertion proves that inactive rows are
            // left out.
            insert(name + "3", false);

            DentalOrderDataDDLResponse response = Service.Call<DentalOrderDataDDLResponse>(operation, body, caller.Headers());
            Assert.True(response.Result);
            // Only prefixed entries are compared, and their IDs must equal the two active items'
            // encrypted IDs.
            Assert.Equal(items.Select(E).OrderBy(id => id), response.Data.Where(d => d.Name.StartsWith(name)).Select(d => d.ID).OrderBy(id => id));
        }

        [Fact]
        public void GetClinicDentalLabsListsTheClinicsActiveLabs()
        {
            long second = Db.Insert("DentalLab", "Name", "Pearl", "ISPublic", false);
            // A private lab linked to the clinic as active, so the list must show it as well.
            Db.Insert("ClinicDentalLab", "ClinicID", caller.ClinicID, "DentalLabID", second, "IsActive", true);
            // An inactive second link to the constructor's lab. The lab must still appear once,
            // through its active link, and this row adds no entry.
            Db.Insert("ClinicDentalLab", "ClinicID", caller.ClinicID, "DentalLabID", lab, "IsActive", false);
            GetClinicDentalLabRequest request = new GetClinicDentalLabRequest { ClinicID = E(caller.ClinicID) };

            DentalLabDDLResponse response = Service.Call<DentalLabDDLResponse>("GetClinicDentalLabs", request, caller.Headers());
            Assert.True(response.Result);
            // Each entry is reduced to its ID, name and evaluation text. Both sides are sorted, so
            // the order the service returns does not matter.
            Assert.Equal(new[] { E(lab) + " Smile Lab - Public - 8 8", E(second) + " Pearl - Private 0" }.OrderBy(d => d),
                response.Data.Select(d => d.ID + " " + d.Name + " " + d.Evaluation).OrderBy(d => d));
        }
    }
}
