/*
 * Exposes the database's views and stored procedures as methods of one context class. Each public
 * method passes its own MethodBase and its arguments in declared order to Load or Execute.
 * Parameters pairs the two by position to build Npgsql parameters, renaming any listed in Columns,
 * and StoredProcedure runs the call. Load and View turn the returned DataTable into typed objects
 * through Rows, while Execute copies output values back into ObjectParameter arguments. The only
 * shared state is the static read-only Columns map, so instances carry no data of their own.
 */
namespace WebDAL.Model
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Reflection;
    using Npgsql;
    using StoredProcedures;

    // The context of the VDent database-first model. EF6 has no PostgreSQL provider here, so each function import runs
    // its stored procedure, named as the import and with the import's parameter names, through StoredProcedure, and each
    // view is read with a SELECT. The connection string is the program's "VDent_DBEntities" (an Npgsql one).
    public partial class VDent_DBEntities
    {
        // Parameters that proc_ClinicBranchReservationInsert names otherwise than the columns of ClinicBranchReservation.
        private static readonly Dictionary<string, string> Columns = new Dictionary<string, string>
        {
            { "proc_ClinicBranchReservationInsert.ModifiedDate", "Modified" },
            { "proc_ClinicBranchReservationInsert.PaymentMethod", "PaymentMethodID" }
        };

        /// <summary>
        /// Read from configuration on every call. If no connection string of that name is
        /// configured, the indexer yields null and this getter throws NullReferenceException.
        /// </summary>
        private static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["VDent_DBEntities"].ConnectionString; }
        }

        private static List<NpgsqlParameter> Parameters(MethodBase import, object[] values)
        {
            // Pairs each declared parameter of import with values[i] by position, so every caller
            // must pass all its arguments in signature order. A shorter values array makes
            // values[i] throw IndexOutOfRangeException, and an ObjectParameter in the wrong slot
            // would make the wrong parameter an output.
            return import.GetParameters().Select((p, i) =>
            {
                string column;
                // The key is the method name, a dot and the parameter name. For
                // proc_ClinicBranchReservationInsert, PaymentMethod becomes PaymentMethodID;
                // ModifiedDate in every other method is sent unchanged. Renaming a C# parameter
                // therefore renames the database parameter.
                string name = Columns.TryGetValue(import.Name + "." + p.Name, out column) ? column : p.Name;
                // An ObjectParameter is not sent as a value; it becomes an output parameter that
                // starts as DBNull and is read back by Execute. A null argument, including an
                // empty Nullable, which boxes to null, is sent as DBNull.Value.
                return values[i] is ObjectParameter
                    ? new NpgsqlParameter(name, DBNull.Value) { Direction = ParameterDirection.Output }
                    : new NpgsqlParameter(name, values[i] ?? DBNull.Value);
            }).ToList();
        }

        // The rows of the import's procedure.
        private static List<T> Load<T>(MethodBase import, params object[] values) where T : new()
        {
            // import.Name is the procedure name, so the calling method's name must equal the
            // procedure's name exactly.
            return Rows<T>(StoredProcedure.Load(ConnectionString, import.Name, Parameters(import, values)));
        }

        // The count of rows the import's procedure changed; its ObjectParameter receives the new ID.
        private static int Execute(MethodBase import, params object[] values)
        {
            // Kept in a local so that after the call the same parameter objects, now holding any
            // output values, can be read back by index.
            List<NpgsqlParameter> parameters = Parameters(import, values);
            // The count StoredProcedure.Execute reports is returned to the caller unchanged.
            int count = StoredProcedure.Execute(ConnectionString, import.Name, parameters);
            // Index i names the same argument in values and parameters, because Parameters builds
            // exactly one parameter per declared argument, in order. Only ObjectParameter
            // arguments are written back.
            for (int i = 0; i < values.Length; i++)
            {
                ObjectParameter output = values[i] as ObjectParameter;
                // ChangeType turns the provider's value into the ObjectParameter's declared type.
                // For example, an int 42 returned for an ObjectParameter of type long is stored as
                // 42L.
                if (output != null)
                    output.Value = Convert.ChangeType(parameters[i].Value, output.ParameterType);
            }
            return count;
        }

        private static IQueryable<T> View<T>() where T : new()
        {
            // The type name is put in double quotes so PostgreSQL matches it with its case.
            // Unquoted, V_ClinicBranchMedicine would be folded to lower case.
            string sql = "SELECT * FROM \"" + typeof(T).Name + "\"";
            // The whole view is read into a list on each call, and AsQueryable then runs any later
            // Where or Select in memory rather than in SQL.
            return Rows<T>(StoredProcedure.Select(ConnectionString, sql, new List<NpgsqlParameter>())).AsQueryable();
        }

        // Each row as a T, its columns set to the properties of the same name (a NULL leaves the property's default).
        private static List<T> Rows<T>(DataTable table) where T : new()
        {
            // Worked out once per table. Only settable properties whose name is also a column are
            // filled, so a property with no matching column keeps its default in every row, and a
            // column with no property is ignored.
            PropertyInfo[] properties = typeof(T).GetProperties().Where(p => p.CanWrite && table.Columns.Contains(p.Name)).ToArray();
            // One item per table row in row order; an empty table gives an empty list.
            List<T> rows = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                // A NULL column is skipped, leaving a nullable property null and a non-nullable
                // one at its default such as 0 or false. For a Nullable<long> property
                // GetUnderlyingType gives long, so a column holding int 5 is converted to 5L
                // before SetValue. For a non-nullable property it returns null and the property
                // type itself is used.
                foreach (PropertyInfo p in properties)
                    if (row[p.Name] != DBNull.Value)
                        p.SetValue(item, Convert.ChangeType(row[p.Name], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
                rows.Add(item);
            }
            return rows;
        }

        /// <summary>
        /// Every read of a view property runs its SELECT again and returns a new snapshot, so hold
        /// the result in a local when it is used more than once.
        /// </summary>
        public virtual IQueryable<V_ClinicBranchExamNote> V_ClinicBranchExamNote { get { return View<V_ClinicBranchExamNote>(); } }
        public virtual IQueryable<V_ClinicBranchMedicine> V_ClinicBranchMedicine { get { return View<V_ClinicBranchMedicine>(); } }
        public virtual IQueryable<V_ClinicBranchRadiology> V_ClinicBranchRadiology { get { return View<V_ClinicBranchRadiology>(); } }
        public virtual IQueryable<V_ClinicBranchReservationExamNote> V_ClinicBranchReservationExamNote { get { return View<V_ClinicBranchReservationExamNote>(); } }
        public virtual IQueryable<V_ClinicBranchReservationRadiology> V_ClinicBranchReservationRadiology { get { return View<V_ClinicBranchReservationRadiology>(); } }
        public virtual IQueryable<V_ClinicBranchReservationTestMedicalReq> V_ClinicBranchReservationTestMedicalReq { get { return View<V_ClinicBranchReservationTestMedicalReq>(); } }
        public virtual IQueryable<V_ClinicBranchTestMedicalReq> V_ClinicBranchTestMedicalReq { get { return View<V_ClinicBranchTestMedicalReq>(); } }
        public virtual IQueryable<V_ClinicBranchTreatmentExamNote> V_ClinicBranchTreatmentExamNote { get { return View<V_ClinicBranchTreatmentExamNote>(); } }
        public virtual IQueryable<V_ClinicBranchTreatmentMedicine> V_ClinicBranchTreatmentMedicine { get { return View<V_ClinicBranchTreatmentMedicine>(); } }

        /// <summary>
        /// The procedure called is named Myproc_ClinicBranchReservationUpdate_Confirmed, prefix
        /// included, because the method name is used as is. ID is a plain input that selects the
        /// row, not an ObjectParameter.
        /// </summary>
        public virtual int Myproc_ClinicBranchReservationUpdate_Confirmed(Nullable<long> ID, Nullable<System.DateTime> ConfirmedDate, Nullable<bool> Confirmed, Nullable<System.DateTime> Modified, string ModifiedBy)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ConfirmedDate, Confirmed, Modified, ModifiedBy);
        }

        /// <summary>
        /// Twenty values go in declared order, each under its C# name such as ExpectedDeliveyDate
        /// and ModifiedDate, since Columns has no entry for this procedure.
        /// </summary>
        public virtual int Myproc_ClinicDentalLabOrderUpdate_BasicData(Nullable<long> ID, Nullable<long> ClinicDentalLabID, Nullable<long> ClinicID, Nullable<long> ClinicBranchID, Nullable<long> ReservationID, Nullable<long> DentalLabID, Nullable<long> DentalLabBranchID, Nullable<long> PatientUserID, Nullable<long> DentistUserID, Nullable<int> LabParentCategoryID, Nullable<int> LabCategoryID, Nullable<int> LabMatrialID, Nullable<int> LabDentalColorID, string ProductName, string Description, Nullable<decimal> TotalAmount, Nullable<bool> Active, Nullable<System.DateTime> ExpectedDeliveyDate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicDentalLabID, ClinicID, ClinicBranchID, ReservationID, DentalLabID, DentalLabBranchID, PatientUserID, DentistUserID, LabParentCategoryID, LabCategoryID, LabMatrialID, LabDentalColorID, ProductName, Description, TotalAmount, Active, ExpectedDeliveyDate, ModifiedBy, ModifiedDate);
        }

        /// <summary>
        /// ConfirmReceiving and its date travel as separate values, each DBNull when null.
        /// </summary>
        public virtual int Myproc_ClinicDentalLabOrderUpdate_ConfirmReceiving(Nullable<long> ID, Nullable<System.DateTime> ConfirmReceivingDate, Nullable<bool> ConfirmReceiving, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ConfirmReceivingDate, ConfirmReceiving, ModifiedBy, ModifiedDate);
        }

        /// <summary>
        /// The three evaluation scores are decimals, so Npgsql infers numeric parameters from the
        /// boxed values.
        /// </summary>
        public virtual int Myproc_ClinicDentalLabOrderUpdate_Evaluation(Nullable<long> ID, Nullable<decimal> TimeEvaluation, Nullable<decimal> QualityEvaluation, Nullable<decimal> CostEvaluation, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, TimeEvaluation, QualityEvaluation, CostEvaluation, ModifiedBy, ModifiedDate);
        }

        /// <summary>
        /// TotalCost, Paid and Balance are each sent as given; this method derives none of them
        /// from the others.
        /// </summary>
        public virtual int Myproc_ClinicDentalLabUpdate_LabTotalCost(Nullable<long> ID, Nullable<decimal> TotalCost, Nullable<decimal> Paid, Nullable<decimal> Balance, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, TotalCost, Paid, Balance, ModifiedBy, ModifiedDate);
        }

        /// <summary>
        /// DentalLabOrderCount is a long, and AccumelativeEvaluate and Rate are decimals; all reach
        /// the procedure under those names.
        /// </summary>
        public virtual int Myproc_DentalLabUpdate_DentalEvaluation(Nullable<long> ID, Nullable<long> DentalLabOrderCount, Nullable<decimal> AccumelativeEvaluate, Nullable<decimal> Rate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, DentalLabOrderCount, AccumelativeEvaluate, Rate, ModifiedBy, ModifiedDate);
        }

        /// <summary>
        /// ID is an ObjectParameter, so it is sent as an output parameter named ID. After the call
        /// its Value holds what the procedure returned, converted to ID.ParameterType.
        /// </summary>
        public virtual int proc_AppDentalChartControlInsert(ObjectParameter ID, Nullable<long> ClinicID, Nullable<long> ApplicationID, string NumberingSystem, string CreatedBy, Nullable<System.DateTime> CreattionDate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicID, ApplicationID, NumberingSystem, CreatedBy, CreattionDate, ModifiedBy, ModifiedDate);
        }

        /// <summary>
        /// No arguments, so values is empty and no parameters are sent. The result has one object
        /// per returned row.
        /// </summary>
        public virtual List<proc_AppDentalChartControlLoadAll_Result> proc_AppDentalChartControlLoadAll()
        {
            return Load<proc_AppDentalChartControlLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Same argument list as the insert, but here ID is an input that picks the row to change.
        /// </summary>
        public virtual int proc_AppDentalChartControlUpdate(Nullable<long> ID, Nullable<long> ClinicID, Nullable<long> ApplicationID, string NumberingSystem, string CreatedBy, Nullable<System.DateTime> CreattionDate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicID, ApplicationID, NumberingSystem, CreatedBy, CreattionDate, ModifiedBy, ModifiedDate);
        }

        /// <summary>
        /// Columns the result type lacks are ignored by Rows, and properties the procedure does not
        /// return stay at their defaults.
        /// </summary>
        public virtual List<proc_ApplicationLoadAll_Result> proc_ApplicationLoadAll()
        {
            return Load<proc_ApplicationLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// ID is the long key; ApplicationID is a separate string value sent under its own name.
        /// </summary>
        public virtual int proc_ApplicationUpdate(Nullable<long> ID, string ApplicationID, string Name, string Description, Nullable<bool> Active, Nullable<long> ClinicID, Nullable<System.DateTime> CreationDate, Nullable<System.DateTime> Modified, string ModifiedBy, Nullable<System.DateTime> ExpirationDate, Nullable<bool> PrimaryApplication, Nullable<long> ClinicBranchID, string DeviceName)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ApplicationID, Name, Description, Active, ClinicID, CreationDate, Modified, ModifiedBy, ExpirationDate, PrimaryApplication, ClinicBranchID, DeviceName);
        }

        public virtual List<proc_AreaLoadAll_Result> proc_AreaLoadAll()
        {
            return Load<proc_AreaLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns a list, not a single object, and the list is empty when the procedure returns no
        /// rows. A caller taking one row must check the count first.
        /// </summary>
        public virtual List<proc_AreaLoadByPrimaryKey_Result> proc_AreaLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_AreaLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_ClinicBranchDiagnosticLoadAll_Result> proc_ClinicBranchDiagnosticLoadAll()
        {
            return Load<proc_ClinicBranchDiagnosticLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The long ID is sent as a boxed long, or as DBNull when it has no value.
        /// </summary>
        public virtual List<proc_ClinicBranchDiagnosticLoadByPrimaryKey_Result> proc_ClinicBranchDiagnosticLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_ClinicBranchDiagnosticLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_ClinicBranchDoctorSpecialScheduleLoadByPrimaryKey_Result> proc_ClinicBranchDoctorSpecialScheduleLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_ClinicBranchDoctorSpecialScheduleLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_ClinicBranchLoadAll_Result> proc_ClinicBranchLoadAll()
        {
            return Load<proc_ClinicBranchLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicBranchLoadByPrimaryKey_Result> proc_ClinicBranchLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_ClinicBranchLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_ClinicBranchMedicineCostLoadAll_Result> proc_ClinicBranchMedicineCostLoadAll()
        {
            return Load<proc_ClinicBranchMedicineCostLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicBranchOrganizerLoadAll_Result> proc_ClinicBranchOrganizerLoadAll()
        {
            return Load<proc_ClinicBranchOrganizerLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Sends only ID and returns the count StoredProcedure.Execute reports for the delete.
        /// </summary>
        public virtual int proc_ClinicBranchReservatinXrayUserFilesDelete(Nullable<long> ID)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// Reservatin in the method name is what reaches the database as the procedure name, so the
        /// method name must stay as spelled to match it.
        /// </summary>
        public virtual List<proc_ClinicBranchReservatinXrayUserFilesLoadByPrimaryKey_Result> proc_ClinicBranchReservatinXrayUserFilesLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_ClinicBranchReservatinXrayUserFilesLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_ClinicBranchReservationDiagonsticLoadAll_Result> proc_ClinicBranchReservationDiagonsticLoadAll()
        {
            return Load<proc_ClinicBranchReservationDiagonsticLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual int proc_ClinicBranchReservationExamNoteDelete(Nullable<long> ID)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// Twelve values with ID as the output. ExamNoteGroupID is Nullable&lt;int&gt;, unlike the
        /// long keys around it.
        /// </summary>
        public virtual int proc_ClinicBranchReservationExamNoteInsert(ObjectParameter ID, Nullable<long> ClinicBranchReservationID, Nullable<long> UserID, Nullable<long> ClinicBranchExamNoteID, string ExamNoteName, Nullable<int> ExamNoteGroupID, Nullable<bool> ForDentist, Nullable<bool> Active, string CreatedBy, Nullable<System.DateTime> CreationDate, Nullable<System.DateTime> Modified, string ModifiedBy)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicBranchReservationID, UserID, ClinicBranchExamNoteID, ExamNoteName, ExamNoteGroupID, ForDentist, Active, CreatedBy, CreationDate, Modified, ModifiedBy);
        }

        /// <summary>
        /// The only method with Columns entries: ModifiedDate is sent as Modified and PaymentMethod
        /// as PaymentMethodID. Every other argument, ClinincBranchID and IsFolllowUp included, goes
        /// under its C# name. All 24 values must follow the declared order, with the output ID
        /// first.
        /// </summary>
        public virtual int proc_ClinicBranchReservationInsert(ObjectParameter ID, Nullable<long> ClinicID, Nullable<long> ClinincBranchID, Nullable<long> ApplicationID, Nullable<long> UserID, Nullable<System.DateTime> ReservationDate, Nullable<System.DateTime> ConfirmedDate, Nullable<bool> Confirmed, Nullable<bool> Cancelled, Nullable<bool> Paied, Nullable<decimal> Amount, Nullable<long> DoctorID, Nullable<long> DoctorUserID, Nullable<System.DateTime> CreationDate, Nullable<System.DateTime> ModifiedDate, string ModifiedBy, string ReservationType, string Instructions, Nullable<int> PaymentMethod, Nullable<long> ParentReservationID, Nullable<System.DateTime> ParentReservationDate, Nullable<int> ReservationNumber, Nullable<bool> IsFolllowUp, Nullable<long> ClinicBranchDoctorSpecialScheduleID)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicID, ClinincBranchID, ApplicationID, UserID, ReservationDate, ConfirmedDate, Confirmed, Cancelled, Paied, Amount, DoctorID, DoctorUserID, CreationDate, ModifiedDate, ModifiedBy, ReservationType, Instructions, PaymentMethod, ParentReservationID, ParentReservationDate, ReservationNumber, IsFolllowUp, ClinicBranchDoctorSpecialScheduleID);
        }

        public virtual List<proc_ClinicBranchReservationInsuranceLoadAll_Result> proc_ClinicBranchReservationInsuranceLoadAll()
        {
            return Load<proc_ClinicBranchReservationInsuranceLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicBranchReservationLoadAll_Result> proc_ClinicBranchReservationLoadAll()
        {
            return Load<proc_ClinicBranchReservationLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicBranchReservationLoadByPrimaryKey_Result> proc_ClinicBranchReservationLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_ClinicBranchReservationLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual int proc_ClinicBranchReservationRadiologyDelete(Nullable<long> ID)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// Ten values in declared order with ID as the output; Modified and ModifiedBy are sent
        /// under those names.
        /// </summary>
        public virtual int proc_ClinicBranchReservationRadiologyInsert(ObjectParameter ID, Nullable<long> ClinicBranchReservationID, Nullable<long> UserID, Nullable<long> ClinicBranchRadiologyID, string RadiologyName, Nullable<bool> Active, string CreatedBy, Nullable<System.DateTime> CreationDate, Nullable<System.DateTime> Modified, string ModifiedBy)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicBranchReservationID, UserID, ClinicBranchRadiologyID, RadiologyName, Active, CreatedBy, CreationDate, Modified, ModifiedBy);
        }

        /// <summary>
        /// Here CreatedBy and ModifiedBy are Nullable&lt;long&gt;, not strings as in most other
        /// imports, so they are sent as 64-bit values. There are 21 values in all, with ID as the
        /// output.
        /// </summary>
        public virtual int proc_ClinicBranchReservationRemainDataInsert(ObjectParameter ID, Nullable<long> ClinicID, Nullable<long> ClinicBranchID, Nullable<long> ReservationID, Nullable<long> PatientUserID, Nullable<decimal> CostEvaluation, Nullable<decimal> QualityEvaluation, Nullable<decimal> TimeEvaluation, Nullable<decimal> DentistEvaluation, Nullable<decimal> TotalEvaluation, string EvaluationComment, Nullable<bool> PatientCancelRequest, string PatientCancellationReason, Nullable<decimal> PatientWaitingPerMin, Nullable<decimal> PatientDelayPerMin, Nullable<System.DateTime> CheckIn, Nullable<System.DateTime> LogedIn, Nullable<long> CreatedBy, Nullable<System.DateTime> CreatedDate, Nullable<long> ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicID, ClinicBranchID, ReservationID, PatientUserID, CostEvaluation, QualityEvaluation, TimeEvaluation, DentistEvaluation, TotalEvaluation, EvaluationComment, PatientCancelRequest, PatientCancellationReason, PatientWaitingPerMin, PatientDelayPerMin, CheckIn, LogedIn, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate);
        }

        public virtual List<proc_ClinicBranchReservationRemainDataLoadAll_Result> proc_ClinicBranchReservationRemainDataLoadAll()
        {
            return Load<proc_ClinicBranchReservationRemainDataLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Sends LastUpdateBy and LastUpdateDate under those names, not as ModifiedBy and
        /// ModifiedDate.
        /// </summary>
        public virtual int proc_ClinicBranchReservationRemainDataUpdate_PatientCheckedIn(Nullable<long> ID, Nullable<decimal> PatientDelayPerMin, Nullable<System.DateTime> CheckIn, Nullable<long> LastUpdateBy, Nullable<System.DateTime> LastUpdateDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, PatientDelayPerMin, CheckIn, LastUpdateBy, LastUpdateDate);
        }

        /// <summary>
        /// Same shape as the check-in update, carrying PatientWaitingPerMin and LogedIn in place of
        /// the delay and check-in time.
        /// </summary>
        public virtual int proc_ClinicBranchReservationRemainDataUpdate_PatientLoggedIn(Nullable<long> ID, Nullable<decimal> PatientWaitingPerMin, Nullable<System.DateTime> LogedIn, Nullable<long> LastUpdateBy, Nullable<System.DateTime> LastUpdateDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, PatientWaitingPerMin, LogedIn, LastUpdateBy, LastUpdateDate);
        }

        public virtual int proc_ClinicBranchReservationTestMedicalReqDelete(Nullable<long> ID)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// Ten values with ID as the output, the same shape as the radiology insert.
        /// </summary>
        public virtual int proc_ClinicBranchReservationTestMedicalReqInsert(ObjectParameter ID, Nullable<long> ClinicBranchReservationID, Nullable<long> UserID, Nullable<long> ClinicBranchTestMedicalReqID, string TestMedicalReqName, Nullable<bool> Active, string CreatedBy, Nullable<System.DateTime> CreationDate, Nullable<System.DateTime> Modified, string ModifiedBy)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicBranchReservationID, UserID, ClinicBranchTestMedicalReqID, TestMedicalReqName, Active, CreatedBy, CreationDate, Modified, ModifiedBy);
        }

        public virtual List<proc_ClinicBranchReservationTreatmentLoadAll_Result> proc_ClinicBranchReservationTreatmentLoadAll()
        {
            return Load<proc_ClinicBranchReservationTreatmentLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicBranchSpecialWorkingHoursLoadAll_Result> proc_ClinicBranchSpecialWorkingHoursLoadAll()
        {
            return Load<proc_ClinicBranchSpecialWorkingHoursLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicBranchTreatmentAmountLoadAll_Result> proc_ClinicBranchTreatmentAmountLoadAll()
        {
            return Load<proc_ClinicBranchTreatmentAmountLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicBranchTreatmentAmountLoadByPrimaryKey_Result> proc_ClinicBranchTreatmentAmountLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_ClinicBranchTreatmentAmountLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_ClinicDentalLabLoadAll_Result> proc_ClinicDentalLabLoadAll()
        {
            return Load<proc_ClinicDentalLabLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicDentalLabLoadByPrimaryKey_Result> proc_ClinicDentalLabLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_ClinicDentalLabLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// FileContent is passed as the byte array itself, or as DBNull when null; Npgsql sends a
        /// byte[] as bytea.
        /// </summary>
        public virtual int proc_ClinicDentalLabOrderAttachmentsInsert(ObjectParameter ID, Nullable<long> OrderID, string FileName, string FileExtension, byte[] FileContent, string FilePath, Nullable<bool> Active, string CreatedBy, Nullable<System.DateTime> CreationDate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, OrderID, FileName, FileExtension, FileContent, FilePath, Active, CreatedBy, CreationDate, ModifiedBy, ModifiedDate);
        }

        public virtual List<proc_ClinicDentalLabOrderAttachmentsLoadAll_Result> proc_ClinicDentalLabOrderAttachmentsLoadAll()
        {
            return Load<proc_ClinicDentalLabOrderAttachmentsLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicDentalLabOrderAttachmentsLoadByPrimaryKey_Result> proc_ClinicDentalLabOrderAttachmentsLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_ClinicDentalLabOrderAttachmentsLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual int proc_ClinicDentalLabOrderDelete(Nullable<long> ID)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// Thirty values, the longest list here. ModifiedDate is sent as ModifiedDate because
        /// Columns renames it only for the reservation insert.
        /// </summary>
        public virtual int proc_ClinicDentalLabOrderInsert(ObjectParameter ID, Nullable<long> ClinicDentalLabID, Nullable<long> ClinicID, Nullable<long> ClinicBranchID, Nullable<long> ReservationID, Nullable<long> DentalLabID, Nullable<long> DentalLabBranchID, Nullable<long> PatientUserID, Nullable<long> DentistUserID, Nullable<int> LabParentCategoryID, Nullable<int> LabCategoryID, Nullable<int> LabMatrialID, Nullable<int> LabDentalColorID, string ProductName, string Description, Nullable<decimal> TotalAmount, Nullable<bool> Active, Nullable<int> StatusID, Nullable<System.DateTime> ExpectedDeliveyDate, Nullable<System.DateTime> ShippingDate, Nullable<System.DateTime> ReceivedByLabInDate, Nullable<System.DateTime> ConfirmReceivingDate, Nullable<bool> ConfirmReceiving, Nullable<decimal> TimeEvaluation, Nullable<decimal> QualityEvaluation, Nullable<decimal> CostEvaluation, string CreatedBy, Nullable<System.DateTime> CreationDate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicDentalLabID, ClinicID, ClinicBranchID, ReservationID, DentalLabID, DentalLabBranchID, PatientUserID, DentistUserID, LabParentCategoryID, LabCategoryID, LabMatrialID, LabDentalColorID, ProductName, Description, TotalAmount, Active, StatusID, ExpectedDeliveyDate, ShippingDate, ReceivedByLabInDate, ConfirmReceivingDate, ConfirmReceiving, TimeEvaluation, QualityEvaluation, CostEvaluation, CreatedBy, CreationDate, ModifiedBy, ModifiedDate);
        }

        public virtual List<proc_ClinicDentalLabOrderLoadAll_Result> proc_ClinicDentalLabOrderLoadAll()
        {
            return Load<proc_ClinicDentalLabOrderLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicDentalLabOrderLoadByPrimaryKey_Result> proc_ClinicDentalLabOrderLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_ClinicDentalLabOrderLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// Deletes by ID alone and returns the reported count.
        /// </summary>
        public virtual int proc_ClinicDentalLabOrderToothDelete(Nullable<long> ID)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// ToothNum is an int here, while the patient tooth imports take ToothNumber as a string.
        /// </summary>
        public virtual int proc_ClinicDentalLabOrderToothInsert(ObjectParameter ID, Nullable<long> ClinicDentalOrderID, Nullable<int> ToothNum, string Description, Nullable<bool> Active, string CreatedBy, Nullable<System.DateTime> CreationDate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicDentalOrderID, ToothNum, Description, Active, CreatedBy, CreationDate, ModifiedBy, ModifiedDate);
        }

        public virtual List<proc_ClinicDentalLabOrderToothLoadAll_Result> proc_ClinicDentalLabOrderToothLoadAll()
        {
            return Load<proc_ClinicDentalLabOrderToothLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_ClinicLoadByPrimaryKey_Result> proc_ClinicLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_ClinicLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// Eight values: the output ID first, then the clinic and patient keys.
        /// </summary>
        public virtual int proc_ClinicPatientUserInsert(ObjectParameter ID, Nullable<long> ClinicID, Nullable<long> PatientUserID, Nullable<bool> Active, Nullable<System.DateTime> CreationDate, string CreatedBy, Nullable<System.DateTime> Modified, string ModifiedBy)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, ClinicID, PatientUserID, Active, CreationDate, CreatedBy, Modified, ModifiedBy);
        }

        public virtual List<proc_ClinicPatientUserLoadAll_Result> proc_ClinicPatientUserLoadAll()
        {
            return Load<proc_ClinicPatientUserLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_CountryLoadAll_Result> proc_CountryLoadAll()
        {
            return Load<proc_CountryLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The key is Nullable&lt;int&gt;, so the parameter is inferred from a boxed int rather
        /// than a long. Changing the C# type changes what is sent.
        /// </summary>
        public virtual List<proc_CountryLoadByPrimaryKey_Result> proc_CountryLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_CountryLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_DentalLabBranchLoadAll_Result> proc_DentalLabBranchLoadAll()
        {
            return Load<proc_DentalLabBranchLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_DentalLabLoadByPrimaryKey_Result> proc_DentalLabLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_DentalLabLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_DentalLabOrderCategoryLoadAll_Result> proc_DentalLabOrderCategoryLoadAll()
        {
            return Load<proc_DentalLabOrderCategoryLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// This lookup and the other category, color, material, parent category and status key
        /// lookups near it take int keys and return lists.
        /// </summary>
        public virtual List<proc_DentalLabOrderCategoryLoadByPrimaryKey_Result> proc_DentalLabOrderCategoryLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_DentalLabOrderCategoryLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_DentalLabOrderColorLoadAll_Result> proc_DentalLabOrderColorLoadAll()
        {
            return Load<proc_DentalLabOrderColorLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_DentalLabOrderColorLoadByPrimaryKey_Result> proc_DentalLabOrderColorLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_DentalLabOrderColorLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_DentalLabOrderMatrialLoadAll_Result> proc_DentalLabOrderMatrialLoadAll()
        {
            return Load<proc_DentalLabOrderMatrialLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_DentalLabOrderMatrialLoadByPrimaryKey_Result> proc_DentalLabOrderMatrialLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_DentalLabOrderMatrialLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_DentalLabOrderParentCategoryLoadAll_Result> proc_DentalLabOrderParentCategoryLoadAll()
        {
            return Load<proc_DentalLabOrderParentCategoryLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_DentalLabOrderParentCategoryLoadByPrimaryKey_Result> proc_DentalLabOrderParentCategoryLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_DentalLabOrderParentCategoryLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_DentalLabOrderStatusLoadAll_Result> proc_DentalLabOrderStatusLoadAll()
        {
            return Load<proc_DentalLabOrderStatusLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_DentalLabOrderStatusLoadByPrimaryKey_Result> proc_DentalLabOrderStatusLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_DentalLabOrderStatusLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_DiagonsticGroupLoadByPrimaryKey_Result> proc_DiagonsticGroupLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_DiagonsticGroupLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_ExamNoteGroupLoadByPrimaryKey_Result> proc_ExamNoteGroupLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_ExamNoteGroupLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_GovernorateLoadAll_Result> proc_GovernorateLoadAll()
        {
            return Load<proc_GovernorateLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_GovernorateLoadByPrimaryKey_Result> proc_GovernorateLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_GovernorateLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_InsuranceCompanyLoadByPrimaryKey_Result> proc_InsuranceCompanyLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_InsuranceCompanyLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_MedicineGroupLoadAll_Result> proc_MedicineGroupLoadAll()
        {
            return Load<proc_MedicineGroupLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_MedicineManufacturerLoadAll_Result> proc_MedicineManufacturerLoadAll()
        {
            return Load<proc_MedicineManufacturerLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_MedicineTypeLoadAll_Result> proc_MedicineTypeLoadAll()
        {
            return Load<proc_MedicineTypeLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// ISAdult is sent under that exact name, and ID is the output.
        /// </summary>
        public virtual int proc_PatientDentalChartControlInsert(ObjectParameter ID, Nullable<long> PatientUserID, Nullable<bool> ISAdult, Nullable<long> CreatorClinicID, Nullable<long> ModifierClinicID, string CreatedBy, Nullable<System.DateTime> CreationDate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, PatientUserID, ISAdult, CreatorClinicID, ModifierClinicID, CreatedBy, CreationDate, ModifiedBy, ModifiedDate);
        }

        public virtual List<proc_PatientDentalChartControlLoadAll_Result> proc_PatientDentalChartControlLoadAll()
        {
            return Load<proc_PatientDentalChartControlLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_PatientDentalChartControlLoadByPrimaryKey_Result> proc_PatientDentalChartControlLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_PatientDentalChartControlLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// The update form of the insert above, with ID as an input instead of an output.
        /// </summary>
        public virtual int proc_PatientDentalChartControlUpdate(Nullable<long> ID, Nullable<long> PatientUserID, Nullable<bool> ISAdult, Nullable<long> CreatorClinicID, Nullable<long> ModifierClinicID, string CreatedBy, Nullable<System.DateTime> CreationDate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, PatientUserID, ISAdult, CreatorClinicID, ModifierClinicID, CreatedBy, CreationDate, ModifiedBy, ModifiedDate);
        }

        /// <summary>
        /// ToothNumber is a string and PatientID the owner's key; ID receives the new key.
        /// </summary>
        public virtual int proc_PatientToothPermanentInsert(ObjectParameter ID, Nullable<long> PatientID, string ToothNumber, string CreatedBy, Nullable<System.DateTime> CreationDate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, PatientID, ToothNumber, CreatedBy, CreationDate, ModifiedBy, ModifiedDate);
        }

        public virtual List<proc_PatientToothPermanentLoadAll_Result> proc_PatientToothPermanentLoadAll()
        {
            return Load<proc_PatientToothPermanentLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual int proc_PatientToothPermanentUpdate(Nullable<long> ID, Nullable<long> PatientID, string ToothNumber, string CreatedBy, Nullable<System.DateTime> CreationDate, string ModifiedBy, Nullable<System.DateTime> ModifiedDate)
        {
            return Execute(MethodBase.GetCurrentMethod(), ID, PatientID, ToothNumber, CreatedBy, CreationDate, ModifiedBy, ModifiedDate);
        }

        public virtual List<proc_RadiologyGroupLoadByPrimaryKey_Result> proc_RadiologyGroupLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_RadiologyGroupLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_TestMedicalReqGroupLoadByPrimaryKey_Result> proc_TestMedicalReqGroupLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_TestMedicalReqGroupLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        public virtual List<proc_TreatmentGroupLoadByPrimaryKey_Result> proc_TreatmentGroupLoadByPrimaryKey(Nullable<int> ID)
        {
            return Load<proc_TreatmentGroupLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// Each user row becomes a proc_UserLoadAll_Result with its matching columns filled.
        /// </summary>
        public virtual List<proc_UserLoadAll_Result> proc_UserLoadAll()
        {
            return Load<proc_UserLoadAll_Result>(MethodBase.GetCurrentMethod());
        }

        public virtual List<proc_UserLoadByPrimaryKey_Result> proc_UserLoadByPrimaryKey(Nullable<long> ID)
        {
            return Load<proc_UserLoadByPrimaryKey_Result>(MethodBase.GetCurrentMethod(), ID);
        }

        /// <summary>
        /// No parameters, so Parameters returns an empty list and every row the procedure yields is
        /// mapped.
        /// </summary>
        public virtual List<proc_UserRoleLoadAll_Result> proc_UserRoleLoadAll()
        {
            return Load<proc_UserRoleLoadAll_Result>(MethodBase.GetCurrentMethod());
        }
    }
}
