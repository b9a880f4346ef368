-- The custom stored procedures of the EF model, as functions called with their parameters by name; each returns the
-- count of rows it changed.

CREATE FUNCTION "Myproc_ClinicBranchReservationUpdate_Confirmed"("ID" bigint, "ConfirmedDate" timestamp,
    "Confirmed" boolean, "Modified" timestamp, "ModifiedBy" text) RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE "ClinicBranchReservation" SET "ConfirmedDate" = $2, "Confirmed" = $3, "Modified" = $4, "ModifiedBy" = $5
           WHERE "ID" = $1 RETURNING 1)
SELECT count(*)::integer FROM u $$;

CREATE FUNCTION "Myproc_ClinicDentalLabOrderUpdate_BasicData"("ID" bigint, "ClinicDentalLabID" bigint, "ClinicID" bigint,
    "ClinicBranchID" bigint, "ReservationID" bigint, "DentalLabID" bigint, "DentalLabBranchID" bigint,
    "PatientUserID" bigint, "DentistUserID" bigint, "LabParentCategoryID" integer, "LabCategoryID" integer,
    "LabMatrialID" integer, "LabDentalColorID" integer, "ProductName" text, "Description" text, "TotalAmount" numeric,
    "Active" boolean, "ExpectedDeliveyDate" timestamp, "ModifiedBy" text, "ModifiedDate" timestamp)
    RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE "ClinicDentalLabOrder" SET "ClinicDentalLabID" = $2, "ClinicID" = $3, "ClinicBranchID" = $4,
           "ReservationID" = $5, "DentalLabID" = $6, "DentalLabBranchID" = $7, "PatientUserID" = $8, "DentistUserID" = $9,
           "LabParentCategoryID" = $10, "LabCategoryID" = $11, "LabMatrialID" = $12, "LabDentalColorID" = $13,
           "ProductName" = $14, "Description" = $15, "TotalAmount" = $16, "Active" = $17, "ExpectedDeliveyDate" = $18,
           "ModifiedBy" = $19, "ModifiedDate" = $20
           WHERE "ID" = $1 RETURNING 1)
SELECT count(*)::integer FROM u $$;

CREATE FUNCTION "Myproc_ClinicDentalLabOrderUpdate_ConfirmReceiving"("ID" bigint, "ConfirmReceivingDate" timestamp,
    "ConfirmReceiving" boolean, "ModifiedBy" text, "ModifiedDate" timestamp) RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE "ClinicDentalLabOrder" SET "ConfirmReceivingDate" = $2, "ConfirmReceiving" = $3, "ModifiedBy" = $4,
           "ModifiedDate" = $5 WHERE "ID" = $1 RETURNING 1)
SELECT count(*)::integer FROM u $$;

CREATE FUNCTION "Myproc_ClinicDentalLabOrderUpdate_Evaluation"("ID" bigint, "TimeEvaluation" numeric,
    "QualityEvaluation" numeric, "CostEvaluation" numeric, "ModifiedBy" text, "ModifiedDate" timestamp)
    RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE "ClinicDentalLabOrder" SET "TimeEvaluation" = $2, "QualityEvaluation" = $3, "CostEvaluation" = $4,
           "ModifiedBy" = $5, "ModifiedDate" = $6 WHERE "ID" = $1 RETURNING 1)
SELECT count(*)::integer FROM u $$;

CREATE FUNCTION "Myproc_ClinicDentalLabUpdate_LabTotalCost"("ID" bigint, "TotalCost" numeric, "Paid" numeric,
    "Balance" numeric, "ModifiedBy" text, "ModifiedDate" timestamp) RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE "ClinicDentalLab" SET "TotalCost" = $2, "Paid" = $3, "Balance" = $4, "ModifiedBy" = $5,
           "ModifiedDate" = $6 WHERE "ID" = $1 RETURNING 1)
SELECT count(*)::integer FROM u $$;

CREATE FUNCTION "Myproc_DentalLabUpdate_DentalEvaluation"("ID" bigint, "DentalLabOrderCount" bigint,
    "AccumelativeEvaluate" numeric, "Rate" numeric, "ModifiedBy" text, "ModifiedDate" timestamp)
    RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE "DentalLab" SET "DentalLabOrderCount" = $2, "AccumelativeEvaluate" = $3, "Rate" = $4,
           "ModifiedBy" = $5, "ModifiedDate" = $6 WHERE "ID" = $1 RETURNING 1)
SELECT count(*)::integer FROM u $$;

CREATE FUNCTION "proc_ClinicBranchReservationRemainDataUpdate_PatientCheckedIn"("ID" bigint,
    "PatientDelayPerMin" numeric, "CheckIn" timestamp, "LastUpdateBy" bigint, "LastUpdateDate" timestamp)
    RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE "ClinicBranchReservationRemainData" SET "PatientDelayPerMin" = $2, "CheckIn" = $3, "ModifiedBy" = $4,
           "ModifiedDate" = $5 WHERE "ID" = $1 RETURNING 1)
SELECT count(*)::integer FROM u $$;

CREATE FUNCTION "proc_ClinicBranchReservationRemainDataUpdate_PatientLoggedIn"("ID" bigint,
    "PatientWaitingPerMin" numeric, "LogedIn" timestamp, "LastUpdateBy" bigint, "LastUpdateDate" timestamp)
    RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE "ClinicBranchReservationRemainData" SET "PatientWaitingPerMin" = $2, "LogedIn" = $3, "ModifiedBy" = $4,
           "ModifiedDate" = $5 WHERE "ID" = $1 RETURNING 1)
SELECT count(*)::integer FROM u $$;
