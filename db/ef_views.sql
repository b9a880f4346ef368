-- The views of the EF model, with the columns of their classes in WebDAL/src/Model.

CREATE VIEW "V_ClinicBranchExamNote" AS
SELECT cen.*, c."Name" AS "ClinicName", b."Name" AS "ClinicBranchName", g."Name" AS "ExamNoteGroupName",
       g."ForDentist", g."Active" AS "ExamNoteGroupActive"
FROM "ClinicBranchExamNote" cen
JOIN "Clinic" c ON c."ID" = cen."ClinicID"
JOIN "ClinicBranch" b ON b."ID" = cen."ClinicBranchID"
JOIN "ExamNoteGroup" g ON g."ID" = cen."ExamNoteGroupID";

CREATE VIEW "V_ClinicBranchMedicine" AS
SELECT cbm.*, c."Name" AS "ClinicName", b."Name" AS "ClinicBranchName", t."Type", g."Name" AS "MedicineGroupName",
       m."Manufacturer"
FROM "ClinicBranchMedicine" cbm
JOIN "Clinic" c ON c."ID" = cbm."ClinicID"
JOIN "ClinicBranch" b ON b."ID" = cbm."ClinicBranchID"
LEFT JOIN "MedicineType" t ON t."ID" = cbm."TypeID"
LEFT JOIN "MedicineGroup" g ON g."ID" = cbm."MedicineGroupID"
LEFT JOIN "MedicineManufacturer" m ON m."ID" = cbm."ManufacturerID";

CREATE VIEW "V_ClinicBranchRadiology" AS
SELECT cbr.*, c."Name" AS "ClinicName", b."Name" AS "ClinicBranchName", g."Name" AS "RadiologyGroupName"
FROM "ClinicBranchRadiology" cbr
JOIN "Clinic" c ON c."ID" = cbr."ClinicID"
JOIN "ClinicBranch" b ON b."ID" = cbr."ClinicBranchID"
JOIN "RadiologyGroup" g ON g."ID" = cbr."RadiologyGroupID";

CREATE VIEW "V_ClinicBranchReservationExamNote" AS
SELECT ren.*, g."Name" AS "ExamNoteGroupName"
FROM "ClinicBranchReservationExamNote" ren
LEFT JOIN "ExamNoteGroup" g ON g."ID" = ren."ExamNoteGroupID";

CREATE VIEW "V_ClinicBranchReservationRadiology" AS
SELECT rr.*, g."Name" AS "RadiologyGroupName", cbr."RadiologyGroupID"
FROM "ClinicBranchReservationRadiology" rr
LEFT JOIN "ClinicBranchRadiology" cbr ON cbr."ID" = rr."ClinicBranchRadiologyID"
LEFT JOIN "RadiologyGroup" g ON g."ID" = cbr."RadiologyGroupID";

CREATE VIEW "V_ClinicBranchReservationTestMedicalReq" AS
SELECT rt.*, cbt."TestMedicalReqGroupID", g."Name" AS "TestMedicalReqGroupName"
FROM "ClinicBranchReservationTestMedicalReq" rt
JOIN "ClinicBranchTestMedicalReq" cbt ON cbt."ID" = rt."ClinicBranchTestMedicalReqID"
JOIN "TestMedicalReqGroup" g ON g."ID" = cbt."TestMedicalReqGroupID";

CREATE VIEW "V_ClinicBranchTestMedicalReq" AS
SELECT cbt.*, g."Name" AS "TestMedicalGroupName", b."Name" AS "ClinicBranchName", c."Name" AS "ClinicName"
FROM "ClinicBranchTestMedicalReq" cbt
JOIN "Clinic" c ON c."ID" = cbt."ClinicID"
JOIN "ClinicBranch" b ON b."ID" = cbt."ClinicBranchID"
JOIN "TestMedicalReqGroup" g ON g."ID" = cbt."TestMedicalReqGroupID";

CREATE VIEW "V_ClinicBranchTreatmentExamNote" AS
SELECT tex.*, cen."ExamNoteName", g."Name" AS "ExamNoteGroupName", cen."ExamNoteGroupID"
FROM "ClinicBranchTreatmentExamNote" tex
JOIN "ClinicBranchExamNote" cen ON cen."ID" = tex."ClinicBranchExamNoteID"
JOIN "ExamNoteGroup" g ON g."ID" = cen."ExamNoteGroupID";

CREATE VIEW "V_ClinicBranchTreatmentMedicine" AS
SELECT tm.*, mc."Concentration", mc."Dose", mc."Cost", cbm."MedicineGroupID", cbm."MedicineID", cbm."MedicineName",
       g."Name" AS "MedicineGroupName"
FROM "ClinicBranchTreatmentMedicine" tm
LEFT JOIN "ClinicBranchMedicineCost" mc ON mc."ID" = tm."ClinicBranchMedicineCostID"
LEFT JOIN "ClinicBranchMedicine" cbm ON cbm."ID" = tm."ClinicBranchMedicineID"
LEFT JOIN "MedicineGroup" g ON g."ID" = cbm."MedicineGroupID";
