-- Views of the VDent database read by the generated dOOdads view classes (_V_*), with exactly their columns.

CREATE VIEW "V_ApplicationUser" AS
SELECT au."UserID", au."ApplicationID", au."Active", u."UserName", u."Password", u."FirstName", u."Email", u."Mobile",
    u."Photo", u."Active" AS "Expr1", u."CreationDate", u."ModifiedBy", u."Modified", u."CountryID", u."GovernorateID",
    u."AreaID", u."LastName", u."MiddleName", u."Age", u."Gender", u."BloodGroup", u."DOB", u."NationalID", a."ClinicID"
FROM "Application_User" au
LEFT JOIN "User" u ON u."ID" = au."UserID"
LEFT JOIN "Application" a ON a."ID" = au."ApplicationID";

CREATE VIEW "V_ClinicBranchDoctorSchedule" AS
SELECT s."ID", s."ClinicID", s."ClinicBranchID", s."Day", s."FromHour", s."ToHour", s."CreationDate", s."Modified",
    s."ModifiedBy", s."FirstIntervalFromMin", s."FirstIntervalToMin", s."DoctorID", s."UserID", s."Amount", s."Shift",
    u."FirstName", u."LastName"
FROM "ClinicBranchDoctorSchedule" s
LEFT JOIN "User" u ON u."ID" = s."UserID";

CREATE VIEW "V_ClinicBranchDoctor_User" AS
SELECT u."FirstName", u."Email", u."Mobile", u."Photo", u."Active" AS "UserActive", u."LastName", u."MiddleName", u."Age",
    u."Gender", cbd."ClinicID", cbd."ClinicBranchID", cbd."DoctorID", cbd."UserID", cbd."Active", cbd."CreationDate",
    cbd."Modified", doc."ModifiedBy", doc."Rate"
FROM "ClinicBranchDoctor" cbd
LEFT JOIN "User" u ON u."ID" = cbd."UserID"
LEFT JOIN "Doctor" doc ON doc."ID" = cbd."DoctorID";

CREATE VIEW "V_ClinicBranchReservation" AS
SELECT r."ID", r."ClinicID", r."ClinincBranchID", r."ApplicationID", r."UserID" AS "PatientUserID", r."ReservationDate",
    r."ConfirmedDate", r."Confirmed", r."Cancelled", r."Paied", p."FirstName" AS "PatientFirstName",
    p."LastName" AS "PatientLastName", r."Amount", r."DoctorID", r."DoctorUserID",
    d."FirstName" AS "DoctorFirstName", d."LastName" AS "DoctorLastName", r."CreationDate",
    r."Modified", r."ModifiedBy", r."Note", r."CancellationReason",
    r."PaymentMethodID", pm."Name" AS "PaymentMethodName", r."ParentReservationID", r."ParentReservationDate",
    r."ReservationNumber", r."Completed", p."Photo", p."Mobile" AS "PatiantMobile",
    d."Mobile" AS "DoctorMobile"
FROM "ClinicBranchReservation" r
LEFT JOIN "User" p ON p."ID" = r."UserID"
LEFT JOIN "User" d ON d."ID" = r."DoctorUserID"
LEFT JOIN "PaymentMethod" pm ON pm."ID" = r."PaymentMethodID";

CREATE VIEW "V_ClinicBranchReservationDiagon_WithDate" AS
SELECT rd."ID", rd."DiagonsticID", rd."ClinicBranchReservationID", rd."UserID", rd."CreationDate", rd."Modified",
    rd."ModifiedBy", rd."ToothNum", rd."ToothSide", dg."Name", rd."Closed", dg."GroupID", r."ReservationDate", r."Note"
FROM "ClinicBranchReservationDiagonstic" rd
LEFT JOIN "Diagonstic" dg ON dg."ID" = rd."DiagonsticID"
LEFT JOIN "ClinicBranchReservation" r ON r."ID" = rd."ClinicBranchReservationID";

CREATE VIEW "V_ClinicBranchReservationDiagonstic" AS
SELECT rd."ID", rd."DiagonsticID", rd."ClinicBranchReservationID", rd."UserID", rd."CreationDate", rd."Modified",
    rd."ModifiedBy", rd."ToothNum", rd."ToothSide", dg."DiagnosticName" AS "Name", rd."Closed",
    dg."DiagnosticGroupID" AS "GroupID"
FROM "ClinicBranchReservationDiagonstic" rd
LEFT JOIN "ClinicBranchDiagnostic" dg ON dg."ID" = rd."DiagonsticID";

CREATE VIEW "V_ClinicBranchReservationPrescriptionMedicine" AS
SELECT pm."ID", pm."Name", pm."NumOfDay", pm."Dose", pm."Note", pm."ClinicBranchReservaionPrescriptionID",
    pm."CreationDate", pm."Modified", pm."ModifiedBy", pm."UserID", pm."MedicineID", pm."MedicineConcentration", pm."Time",
    p."ClinicBranchReservationID"
FROM "ClinicBranchReservationPrescriptionMedicine" pm
LEFT JOIN "ClinicBranchReservationPrescription" p ON p."ID" = pm."ClinicBranchReservaionPrescriptionID";

CREATE VIEW "V_ClinicBranchReservationTreatment" AS
SELECT rt."ID", rt."TreatmentID", cbt."TreatmentName", rt."ClinicBranchReservationID", rt."UserID", rt."CreationDate",
    rt."Modified", rt."ModifiedBy", rt."ToothNum", rt."ToothSide", rt."Closed", cbt."TreatmentGroupID", cbt."ActionID",
    cbt."ActionName"
FROM "ClinicBranchReservationTreatment" rt
LEFT JOIN "ClinicBranchTreatmentAmount" cbt ON cbt."ID" = rt."TreatmentID";

CREATE VIEW "V_ClinicBranchReservationTreatment_WithDate" AS
SELECT rt."ID", rt."TreatmentID", t."Name" AS "TreatmentName", rt."ClinicBranchReservationID", rt."UserID",
    rt."CreationDate", rt."Modified", rt."ModifiedBy", rt."ToothNum", rt."ToothSide", rt."Closed", t."GroupID",
    r."ReservationDate", r."Note"
FROM "ClinicBranchReservationTreatment" rt
LEFT JOIN "Treatment" t ON t."ID" = rt."TreatmentID"
LEFT JOIN "ClinicBranchReservation" r ON r."ID" = rt."ClinicBranchReservationID";

CREATE VIEW "V_MedicineDose" AS
SELECT md."ID", md."MedicineID", md."DoseID", md."Active", md."ModifiedBy", md."Modified", d."Dose"
FROM "MedicineDose" md
LEFT JOIN "Dose" d ON d."ID" = md."DoseID";

CREATE VIEW "V_ReservationWithTooth" AS
SELECT x."ClinicBranchReservationID", x."UserID", x."ToothNum", r."ReservationDate", r."Note"
FROM (SELECT "ClinicBranchReservationID", "UserID", "ToothNum" FROM "ClinicBranchReservationDiagonstic"
    UNION SELECT "ClinicBranchReservationID", "UserID", "ToothNum" FROM "ClinicBranchReservationTreatment") x
LEFT JOIN "ClinicBranchReservation" r ON r."ID" = x."ClinicBranchReservationID";

CREATE VIEW "V_UserRole" AS
SELECT ur."ID", ur."UserID", ur."RoleID", ur."CreatedBy", ur."CreationDate", ur."Active", ro."Name", ur."ClinicID",
    ur."ClinicBranchID"
FROM "UserRole" ur
LEFT JOIN "Role" ro ON ro."ID" = ur."RoleID";

CREATE VIEW "V_UserSession" AS
SELECT us."UserID", us."ApplicationID" AS "AppID", us."Active", us."CreationDate", us."EndDate", us."ModifiedBy", us."ID",
    a."ApplicationID", a."Name", a."Active" AS "AppActive", a."ClinicID", a."Description", a."ExpirationDate",
    a."PrimaryApplication", a."ClinicBranchID", a."DeviceName"
FROM "UserSession" us
LEFT JOIN "Application" a ON a."ID" = us."ApplicationID";
