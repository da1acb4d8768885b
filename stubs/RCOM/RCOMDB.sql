-- Stand-in for a customer's R-COM database (another product's): only the schema version, the
-- integration views' column list, and the tables, views and procedures that the Fleet Manager API
-- reads and calls, in their plainest form. Run it with the SQL Server stand-in's script runner.
CREATE PROCEDURE GetSchemaVersion
AS
    SELECT 0 AS major, 2383 AS minor
GO
-- One row per column of each EX_ view that the API may read.
CREATE TABLE CORE__IntegrationViews (
    table_name nvarchar(128) NOT NULL,
    COLUMN_NAME nvarchar(128) NOT NULL
)
GO
-- Per-vehicle (or, with VehicleID NULL, fleet-wide) configuration values as JSON strings.
CREATE TABLE FMAPI_VehicleConfigStrings (
    ConfigKey nvarchar(100) NOT NULL,
    VehicleID int NULL,
    ValueString nvarchar(max) NULL
)
GO
CREATE TABLE FMAPI_ConfigItems (
    ConfigKey nvarchar(100) NOT NULL PRIMARY KEY,
    ValueString nvarchar(max) NULL
)
GO
CREATE FUNCTION FMAPI_GetConfigItemString(@configKey nvarchar(100), @defaultValue nvarchar(max))
RETURNS nvarchar(max)
AS
BEGIN
    RETURN ISNULL((SELECT ValueString FROM FMAPI_ConfigItems WHERE ConfigKey = @configKey), @defaultValue)
END
GO
-- Requests that R-COM's synchronisation picks up to refresh a vehicle.
CREATE TABLE SyncRequests (
    Id int IDENTITY(1,1) PRIMARY KEY,
    VehicleID int NOT NULL,
    Application nvarchar(100) NOT NULL,
    Reason nvarchar(1000) NULL,
    CreatedUtc datetime NOT NULL
)
GO
CREATE PROCEDURE FMAPI_CreateSyncRequest @vehicleID int, @sApplication nvarchar(100), @sReason nvarchar(1000)
AS
BEGIN
    INSERT INTO SyncRequests (VehicleID, Application, Reason, CreatedUtc) VALUES (@vehicleID, @sApplication, @sReason, GETUTCDATE());
END
GO
