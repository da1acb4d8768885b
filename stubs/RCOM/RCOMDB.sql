-- Stand-in for a customer's R-COM database (another product's): only the schema version, the
-- integration views' column list, and the tables and procedures that the Fleet Manager API reads
-- and calls, in their plainest form (EX_ tables stand where R-COM has views). Run it with the SQL
-- Server stand-in's script runner; its procedures use the T-SQL subset that the stand-in runs.
CREATE PROCEDURE GetSchemaVersion
AS
    SELECT 0 AS major, 2383 AS minor
GO
-- One row per column of each EX_ object that the API may read; filled at the end of this script.
CREATE TABLE CORE__IntegrationViews (
    table_name nvarchar(128) NOT NULL,
    COLUMN_NAME nvarchar(128) NOT NULL
)
GO
-- Per-vehicle (or, with VehicleID NULL, fleet-wide) configuration values as JSON strings, such as
-- PushConfig: {"pushMechanism":"MQTT","serviceAddress":null}.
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
-- Vehicles, their folders and drivers.
CREATE TABLE EX_VehicleFolders (
    FolderID int IDENTITY(1,1) PRIMARY KEY,
    ParentFolderID int NULL,
    FolderName nvarchar(200) NOT NULL
)
GO
CREATE TABLE EX_Vehicles (
    VehicleID int IDENTITY(1,1) PRIMARY KEY,
    VehicleName nvarchar(200) NOT NULL,
    VehicleTypeID int NOT NULL,
    FolderID int NULL,
    VehicleDescription nvarchar(200) NULL,
    RCOMDeviceID int NULL,
    GenerationNumber bigint NOT NULL
)
GO
CREATE PROCEDURE EX_CreateVehicle @vehicleName nvarchar(200), @vehicleType int, @vehicleFolderName nvarchar(200), @vehicleID bigint OUTPUT
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_VehicleFolders WHERE FolderName = @vehicleFolderName) RAISERROR('EX_CreateVehicle - No such vehicle folder', 16, 1);
    INSERT INTO EX_Vehicles (VehicleName, VehicleTypeID, FolderID, GenerationNumber)
        VALUES (@vehicleName, @vehicleType, (SELECT FolderID FROM EX_VehicleFolders WHERE FolderName = @vehicleFolderName), (SELECT ISNULL(MAX(GenerationNumber), 0) + 1 FROM EX_Vehicles));
    SET @vehicleID = SCOPE_IDENTITY();
END
GO
CREATE PROCEDURE EX_DeleteVehicle @vehicleID int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_Vehicles WHERE VehicleID = @vehicleID) RAISERROR('EX_DeleteVehicle - No such vehicle', 16, 1);
    DELETE FROM EX_Vehicles WHERE VehicleID = @vehicleID;
END
GO
CREATE TABLE EX_Drivers (
    DriverID int IDENTITY(1,1) PRIMARY KEY,
    DriverName nvarchar(200) NOT NULL,
    FirstName nvarchar(200) NULL,
    Surname nvarchar(200) NULL,
    DateOfBirth datetime NULL,
    TelephoneNumber nvarchar(50) NULL,
    EmailAddress nvarchar(200) NULL,
    EmployeeNumber nvarchar(50) NULL,
    DriverFolderName nvarchar(200) NULL,
    DriverLicenceNumber nvarchar(50) NULL,
    LicenceIssued datetime NULL,
    LicenceExpiry datetime NULL,
    DriverLicenceStateCode nvarchar(10) NULL,
    DriverCountryCode nvarchar(10) NULL,
    ELDCompliant bit NOT NULL DEFAULT 0,
    StartDate datetime NULL,
    DriverTag nvarchar(50) NULL,
    GenerationNumber bigint NOT NULL
)
GO
-- A customer whose configuration item DriversMustBeELDCompliant is 'true' creates and updates
-- drivers through EX_CreateUpdateDriver_v2 only.
CREATE PROCEDURE EX_CreateUpdateDriver @driverID int OUTPUT, @name nvarchar(200), @firstName nvarchar(200), @surname nvarchar(200),
    @telephoneNumber nvarchar(50), @employeeNumber nvarchar(50), @driverFolderName nvarchar(200)
AS
BEGIN
    IF FMAPI_GetConfigItemString('DriversMustBeELDCompliant', 'false') = 'true' RAISERROR('EX_CreateUpdateDriver - To create or update driver to be ELD compliant, use EX_CreateUpdateDriver_v2', 16, 1);
    IF @driverID IS NOT NULL AND NOT EXISTS (SELECT 1 FROM EX_Drivers WHERE DriverID = @driverID) RAISERROR('EX_CreateUpdateDriver - No such driver', 16, 1);
    IF @driverID IS NULL INSERT INTO EX_Drivers (DriverName, FirstName, Surname, TelephoneNumber, EmployeeNumber, DriverFolderName, StartDate, GenerationNumber)
        VALUES (@name, @firstName, @surname, @telephoneNumber, @employeeNumber, @driverFolderName, GETUTCDATE(), (SELECT ISNULL(MAX(GenerationNumber), 0) + 1 FROM EX_Drivers));
    IF @driverID IS NULL SET @driverID = SCOPE_IDENTITY();
    UPDATE EX_Drivers SET DriverName = @name, FirstName = @firstName, Surname = @surname, TelephoneNumber = @telephoneNumber, EmployeeNumber = @employeeNumber,
        DriverFolderName = @driverFolderName, ELDCompliant = 0, GenerationNumber = (SELECT MAX(GenerationNumber) + 1 FROM EX_Drivers) WHERE DriverID = @driverID;
END
GO
CREATE PROCEDURE EX_CreateUpdateDriver_v2 @driverID int OUTPUT, @name nvarchar(200), @firstName nvarchar(200), @surname nvarchar(200), @dateOfBirth datetime,
    @telephoneNumber nvarchar(50), @emailAddress nvarchar(200), @employeeNumber nvarchar(50), @driverFolderName nvarchar(200), @driverLicenceNumber nvarchar(50),
    @licenceIssued datetime, @licenceExpiry datetime, @driverLicenceStateCode nvarchar(10), @driverCountryCode nvarchar(10)
AS
BEGIN
    IF @driverID IS NOT NULL AND NOT EXISTS (SELECT 1 FROM EX_Drivers WHERE DriverID = @driverID) RAISERROR('EX_CreateUpdateDriver_v2 - No such driver', 16, 1);
    IF @driverID IS NULL INSERT INTO EX_Drivers (DriverName, StartDate, GenerationNumber) VALUES (@name, GETUTCDATE(), (SELECT ISNULL(MAX(GenerationNumber), 0) + 1 FROM EX_Drivers));
    IF @driverID IS NULL SET @driverID = SCOPE_IDENTITY();
    UPDATE EX_Drivers SET DriverName = @name, FirstName = @firstName, Surname = @surname, DateOfBirth = @dateOfBirth, TelephoneNumber = @telephoneNumber,
        EmailAddress = @emailAddress, EmployeeNumber = @employeeNumber, DriverFolderName = @driverFolderName, DriverLicenceNumber = @driverLicenceNumber,
        LicenceIssued = @licenceIssued, LicenceExpiry = @licenceExpiry, DriverLicenceStateCode = @driverLicenceStateCode, DriverCountryCode = @driverCountryCode,
        ELDCompliant = 1, GenerationNumber = (SELECT MAX(GenerationNumber) + 1 FROM EX_Drivers) WHERE DriverID = @driverID;
END
GO
CREATE PROCEDURE EX_DeleteDriver @driverID int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_Drivers WHERE DriverID = @driverID) RAISERROR('EX_DeleteDriver - No such driver', 16, 1);
    DELETE FROM EX_Drivers WHERE DriverID = @driverID;
END
GO
-- The driver's PIN is its tag; a PIN held by another driver is refused.
CREATE PROCEDURE EX_AssignPin @driverID int, @pin nvarchar(50)
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_Drivers WHERE DriverID = @driverID) RAISERROR('EX_AssignPin - No such driver', 16, 1);
    IF EXISTS (SELECT 1 FROM EX_Drivers WHERE DriverTag = @pin AND DriverID <> @driverID) RAISERROR('EX_AssignPin - PIN already assigned to another driver', 16, 1);
    UPDATE EX_Drivers SET DriverTag = @pin, GenerationNumber = (SELECT MAX(GenerationNumber) + 1 FROM EX_Drivers) WHERE DriverID = @driverID;
END
GO
CREATE PROCEDURE EX_RevokePin @driverID int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_Drivers WHERE DriverID = @driverID) RAISERROR('EX_RevokePin - No such driver', 16, 1);
    UPDATE EX_Drivers SET DriverTag = NULL, GenerationNumber = (SELECT MAX(GenerationNumber) + 1 FROM EX_Drivers) WHERE DriverID = @driverID;
END
GO
-- In-cab forms and messages.
CREATE TABLE EX_FormDefinitions (
    FormDefinitionID int IDENTITY(1,1) PRIMARY KEY,
    FormID int NOT NULL,
    FormVersion int NOT NULL,
    FormSchema int NOT NULL,
    Name nvarchar(200) NOT NULL,
    Status int NOT NULL,
    StatusDescription nvarchar(200) NULL,
    FormData nvarchar(max) NULL,
    Inbound bit NOT NULL
)
GO
CREATE PROCEDURE EX_AddFormDefinition @formID int, @formVersion int, @formSchema int, @displayName nvarchar(200), @status int, @formDefinition nvarchar(max),
    @unsolicited bit, @formDefinitionID int OUTPUT
AS
BEGIN
    IF EXISTS (SELECT 1 FROM EX_FormDefinitions WHERE FormID = @formID AND FormVersion = @formVersion) RAISERROR('EX_AddFormDefinition - This form version already exists', 16, 1);
    INSERT INTO EX_FormDefinitions (FormID, FormVersion, FormSchema, Name, Status, StatusDescription, FormData, Inbound)
        VALUES (@formID, @formVersion, @formSchema, @displayName, @status, CASE @status WHEN 1 THEN 'Active' ELSE 'Inactive' END, @formDefinition, @unsolicited);
    SET @formDefinitionID = SCOPE_IDENTITY();
END
GO
CREATE TABLE EX_IncomingFormMessages (
    MessageID int IDENTITY(1,1) PRIMARY KEY,
    VehicleID int NOT NULL,
    VehicleType int NULL,
    VehicleName nvarchar(200) NULL,
    MessageGuid uniqueidentifier NULL,
    FormID int NULL,
    FormVersion int NULL,
    FormSchema int NULL,
    CreationTime datetime NOT NULL,
    Message nvarchar(max) NULL,
    MessageRead bit NOT NULL DEFAULT 0,
    OriginatingMessageID int NULL,
    GenerationNumber bigint NOT NULL
)
GO
CREATE PROCEDURE EX_CreateIncomingInCabMessage @vehicleId int, @guid uniqueidentifier, @formId int, @formVersion int, @formSchema int, @message nvarchar(max), @messageId bigint OUTPUT
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_Vehicles WHERE VehicleID = @vehicleId AND RCOMDeviceID IS NOT NULL) RAISERROR('EX_CreateIncomingInCabMessage - No RCOMDevice associated with the Vehicle', 16, 1);
    INSERT INTO EX_IncomingFormMessages (VehicleID, VehicleType, VehicleName, MessageGuid, FormID, FormVersion, FormSchema, CreationTime, Message, GenerationNumber)
        SELECT VehicleID, VehicleTypeID, VehicleName, @guid, @formId, @formVersion, @formSchema, GETUTCDATE(), @message,
            (SELECT ISNULL(MAX(GenerationNumber), 0) + 1 FROM EX_IncomingFormMessages) FROM EX_Vehicles WHERE VehicleID = @vehicleId;
    SET @messageId = SCOPE_IDENTITY();
END
GO
CREATE TABLE EX_OutgoingFormMessages (
    MessageID int IDENTITY(1,1) PRIMARY KEY,
    VehicleID int NOT NULL,
    VehicleType int NULL,
    VehicleName nvarchar(200) NULL,
    UserName nvarchar(200) NULL,
    FormID int NULL,
    FormVersion int NULL,
    FormSchema int NULL,
    CreationTime datetime NOT NULL,
    Message nvarchar(max) NULL,
    MessageRead bit NOT NULL DEFAULT 0,
    OriginatingMessageID int NULL,
    GenerationNumber bigint NOT NULL
)
GO
CREATE PROCEDURE EX_SendInCabFormMessage @vehicleId int, @userName nvarchar(200), @msgTimeStamp datetime, @formId int, @formVersion int, @formSchema int,
    @messageBody nvarchar(max), @messageId bigint OUTPUT
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_Vehicles WHERE VehicleID = @vehicleId AND RCOMDeviceID IS NOT NULL) RAISERROR('EX_SendInCabFormMessage - No RCOMDevice associated with the Vehicle', 16, 1);
    INSERT INTO EX_OutgoingFormMessages (VehicleID, VehicleType, VehicleName, UserName, FormID, FormVersion, FormSchema, CreationTime, Message, GenerationNumber)
        SELECT VehicleID, VehicleTypeID, VehicleName, @userName, @formId, @formVersion, @formSchema, @msgTimeStamp, @messageBody,
            (SELECT ISNULL(MAX(GenerationNumber), 0) + 1 FROM EX_OutgoingFormMessages) FROM EX_Vehicles WHERE VehicleID = @vehicleId;
    SET @messageId = SCOPE_IDENTITY();
END
GO
-- Data items, in groups and fleets.
CREATE TABLE EX_DataItemGroups (
    GroupID int IDENTITY(1,1) PRIMARY KEY,
    GroupGUID uniqueidentifier NOT NULL,
    GroupName nvarchar(200) NOT NULL
)
GO
CREATE TABLE EX_DataItemFleets (
    FleetID int IDENTITY(1,1) PRIMARY KEY,
    GroupID int NOT NULL,
    FleetGUID uniqueidentifier NOT NULL
)
GO
CREATE TABLE EX_DataItems (
    ItemID int IDENTITY(1,1) PRIMARY KEY,
    UpdateTimeStamp datetime NOT NULL,
    Type nvarchar(100) NOT NULL,
    Data nvarchar(max) NULL,
    Deleted bit NOT NULL DEFAULT 0,
    GroupID int NOT NULL,
    VehicleID int NULL
)
GO
CREATE VIEW EX_AllDataItems AS
    SELECT i.ItemID, i.UpdateTimeStamp, i.Type, i.Data, i.Deleted, i.GroupID, g.GroupName, f.FleetID, f.FleetGUID, i.VehicleID
    FROM EX_DataItems i JOIN EX_DataItemGroups g ON g.GroupID = i.GroupID LEFT JOIN EX_DataItemFleets f ON f.GroupID = i.GroupID
GO
CREATE PROCEDURE EX_AddDataItemGroup @guid uniqueidentifier, @groupName nvarchar(200)
AS
BEGIN
    INSERT INTO EX_DataItemGroups (GroupGUID, GroupName) VALUES (@guid, @groupName);
    SELECT SCOPE_IDENTITY() AS GroupID;
END
GO
CREATE PROCEDURE EX_AddDataItemFleet @groupID int, @guid uniqueidentifier
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_DataItemGroups WHERE GroupID = @groupID) RAISERROR('EX_AddDataItemFleet - No such data item group', 16, 1);
    INSERT INTO EX_DataItemFleets (GroupID, FleetGUID) VALUES (@groupID, @guid);
    SELECT SCOPE_IDENTITY() AS FleetID;
END
GO
CREATE PROCEDURE EX_InsertDataItem @dataItemType nvarchar(100), @dataItem nvarchar(max), @groupID int, @itemID bigint OUTPUT
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_DataItemGroups WHERE GroupID = @groupID) RAISERROR('EX_InsertDataItem - No such data item group', 16, 1);
    INSERT INTO EX_DataItems (UpdateTimeStamp, Type, Data, GroupID) VALUES (GETUTCDATE(), @dataItemType, @dataItem, @groupID);
    SET @itemID = SCOPE_IDENTITY();
END
GO
-- @returnValue is 1 when the item was changed, 0 when there is no such item.
CREATE PROCEDURE EX_UpdateDataItem @itemID bigint, @data nvarchar(max), @returnValue int OUTPUT
AS
BEGIN
    SET @returnValue = (SELECT COUNT(*) FROM EX_DataItems WHERE ItemID = @itemID AND Deleted = 0);
    UPDATE EX_DataItems SET Data = @data, UpdateTimeStamp = GETUTCDATE() WHERE ItemID = @itemID AND Deleted = 0;
END
GO
CREATE PROCEDURE EX_DeleteDataItem @itemID int, @returnValue int OUTPUT
AS
BEGIN
    SET @returnValue = (SELECT COUNT(*) FROM EX_DataItems WHERE ItemID = @itemID AND Deleted = 0);
    UPDATE EX_DataItems SET Deleted = 1, UpdateTimeStamp = GETUTCDATE() WHERE ItemID = @itemID;
END
GO
CREATE PROCEDURE EX_ReadDataItem @itemID bigint, @dataItem nvarchar(max) OUTPUT
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_DataItems WHERE ItemID = @itemID AND Deleted = 0) RAISERROR('EX_ReadDataItem - No such data item', 16, 1);
    SET @dataItem = (SELECT Data FROM EX_DataItems WHERE ItemID = @itemID);
END
GO
-- Locations (geofences); a deleted one stays, marked, with a new generation number.
CREATE TABLE EX_Locations2 (
    LocationID int IDENTITY(1,1) PRIMARY KEY,
    LocationName nvarchar(200) NOT NULL,
    UserData nvarchar(max) NULL,
    CategoryName nvarchar(200) NULL,
    Polygon nvarchar(max) NULL,
    Deleted bit NOT NULL DEFAULT 0,
    GenerationNumber bigint NOT NULL
)
GO
CREATE PROCEDURE EX_CreateLocation @locationName nvarchar(200), @userData nvarchar(max), @categoryName nvarchar(200), @polygon nvarchar(max), @locationID int OUTPUT
AS
BEGIN
    INSERT INTO EX_Locations2 (LocationName, UserData, CategoryName, Polygon, GenerationNumber)
        VALUES (@locationName, @userData, @categoryName, @polygon, (SELECT ISNULL(MAX(GenerationNumber), 0) + 1 FROM EX_Locations2));
    SET @locationID = SCOPE_IDENTITY();
END
GO
CREATE PROCEDURE EX_UpdateLocation @locationId int, @locationName nvarchar(200), @userData nvarchar(max), @categoryName nvarchar(200), @polygon nvarchar(max)
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_Locations2 WHERE LocationID = @locationId AND Deleted = 0) RAISERROR('EX_UpdateLocation - No such location', 16, 1);
    UPDATE EX_Locations2 SET LocationName = @locationName, UserData = @userData, CategoryName = @categoryName, Polygon = @polygon,
        GenerationNumber = (SELECT MAX(GenerationNumber) + 1 FROM EX_Locations2) WHERE LocationID = @locationId;
END
GO
CREATE PROCEDURE EX_DeleteLocation @locationId int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM EX_Locations2 WHERE LocationID = @locationId AND Deleted = 0) RAISERROR('EX_DeleteLocation - No such location', 16, 1);
    UPDATE EX_Locations2 SET Deleted = 1, GenerationNumber = (SELECT MAX(GenerationNumber) + 1 FROM EX_Locations2) WHERE LocationID = @locationId;
END
GO
-- Remote reefer configuration: a command is a device request, allowed by a permission token that
-- the customer holds for the vehicle and queued only before its expiry time.
CREATE TABLE RemoteConfigPermissionTokens (
    Token nvarchar(200) NOT NULL,
    VehicleID int NOT NULL
)
GO
CREATE TABLE EX_RCOMDeviceRequests (
    RequestID int IDENTITY(1,1) PRIMARY KEY,
    VehicleID int NOT NULL,
    Command nvarchar(100) NOT NULL,
    Parameters nvarchar(1000) NULL,
    ExpiryTime datetime NOT NULL,
    CreationTime datetime NOT NULL,
    Status nvarchar(50) NOT NULL
)
GO
CREATE PROCEDURE EX_RemoteReeferConfigQueueRequest @permissionToken nvarchar(200), @vehicleId int, @command nvarchar(100), @parameters nvarchar(1000),
    @expiryTime datetime, @requestId int OUTPUT
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM RemoteConfigPermissionTokens WHERE Token = @permissionToken AND VehicleID = @vehicleId) RAISERROR('EX_RemoteReeferConfigQueueRequest - Invalid permission token', 16, 1);
    IF @expiryTime <= GETUTCDATE() RAISERROR('EX_RemoteReeferConfigQueueRequest - The expiry time has passed', 16, 1);
    IF NOT EXISTS (SELECT 1 FROM EX_Vehicles WHERE VehicleID = @vehicleId AND RCOMDeviceID IS NOT NULL) RAISERROR('EX_RemoteReeferConfigQueueRequest - No RCOMDevice associated with the Vehicle', 16, 1);
    INSERT INTO EX_RCOMDeviceRequests (VehicleID, Command, Parameters, ExpiryTime, CreationTime, Status)
        VALUES (@vehicleId, @command, @parameters, @expiryTime, GETUTCDATE(), 'Queued');
    SET @requestId = SCOPE_IDENTITY();
END
GO
CREATE TABLE EX_IntellisenseProfiles (
    VehicleID int NOT NULL,
    ProfileID int NOT NULL,
    ProfileName nvarchar(200) NOT NULL
)
GO
-- Feeds and read-only views: rows that R-COM's own data collection would write.
CREATE TABLE EX_GPSReadings (
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    VehicleTypeID int NULL,
    TimeStamp datetime NULL,
    RecordTimeStamp datetime NULL,
    IsLiveReading bit NULL,
    Latitude float NULL,
    Longitude float NULL,
    Speed float NULL,
    VehicleDirection int NULL,
    IgnitionOn bit NULL,
    TrackerDoorSwitch1Open bit NULL,
    TrackerDoorSwitch2Open bit NULL,
    Direction int NULL,
    LocationDescription nvarchar(200) NULL,
    Country nvarchar(200) NULL,
    LocationUserData nvarchar(200) NULL,
    Odometer float NULL
)
GO
CREATE TABLE EX_TemperatureReadings (
    BatteryVoltage float NULL,
    DoorSwitch1Open bit NULL,
    DoorSwitch2Open bit NULL,
    DoorSwitch3Open bit NULL,
    FridgeCycleSentryOn bit NULL,
    FridgeEngineModeOn bit NULL,
    FridgeInfoTimeStamp datetime NULL,
    FridgeOn bit NULL,
    FuelLevel float NULL,
    ID bigint NULL,
    Sensor1 float NULL,
    Sensor2 float NULL,
    Sensor3 float NULL,
    Sensor4 float NULL,
    Sensor5 float NULL,
    Sensor6 float NULL,
    ServerTimeStamp datetime NULL,
    TrackerDoorSwitch1Open bit NULL,
    TrackerDoorSwitch2Open bit NULL,
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    VehicleTypeID int NULL,
    Zone1Discharge float NULL,
    Zone1On bit NULL,
    Zone1Return float NULL,
    Zone1Setpoint float NULL,
    Zone2Discharge float NULL,
    Zone2On bit NULL,
    Zone2Return float NULL,
    Zone2Setpoint float NULL,
    Zone3Discharge float NULL,
    Zone3On bit NULL,
    Zone3Return float NULL,
    Zone3Setpoint float NULL
)
GO
CREATE TABLE EX_FridgeAlarms (
    VehicleID int NULL,
    VehicleTypeID int NULL,
    AlarmSpanID int NULL,
    VehicleName nvarchar(200) NULL,
    AlarmCode int NULL,
    AlarmOnTime datetime NULL,
    AlarmOffTime datetime NULL,
    UpdateTimeStamp datetime NULL,
    GenerationNumber bigint NULL,
    Severity int NULL,
    Description nvarchar(200) NULL
)
GO
CREATE TABLE Ex_RCOMInCabStops (
    GenerationNumber bigint NULL,
    VehicleID int NULL,
    StopID int NULL,
    CreationTime datetime NULL,
    UserName nvarchar(200) NULL,
    LocationID int NULL,
    Latitude float NULL,
    Longitude float NULL,
    JobNumber nvarchar(200) NULL,
    Message nvarchar(200) NULL,
    JobOrder int NULL,
    Deleted bit NULL,
    Status int NULL,
    ETA nvarchar(200) NULL,
    Distance float NULL,
    StatusDescription nvarchar(200) NULL
)
GO
CREATE TABLE EX_CurrentVehicleStatus (
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    VehicleTypeID int NULL,
    LastCommTime datetime NULL,
    GPRSConnected bit NULL,
    IgnitionOn bit NULL,
    IgnitionReadingTime datetime NULL,
    TotalHourmeter float NULL,
    DieselHourmeter float NULL,
    ElectricHourmeter float NULL,
    HourmeterTimeStamp datetime NULL
)
GO
CREATE TABLE EX_CurrentDriverLogins (
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    LoginTime datetime NULL
)
GO
CREATE TABLE EX_DriverAuthenticationEvents (
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    EventTimeStamp datetime NULL,
    EventType nvarchar(200) NULL,
    DriverType nvarchar(200) NULL,
    RecordTimeStamp datetime NULL
)
GO
CREATE TABLE EX_LatestVehicleReadings (
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    VehicleTypeID int NULL,
    VehicleDescription nvarchar(200) NULL,
    FolderID int NULL,
    FolderName nvarchar(200) NULL,
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    DriverFolderID int NULL,
    DriverFolderName nvarchar(200) NULL,
    LastCommTime datetime NULL,
    PositionTimeStamp datetime NULL,
    LastMovementTime datetime NULL,
    RecordTimeStamp datetime NULL,
    StoppedDuration int NULL,
    RCOMTrackerStatus int NULL,
    Latitude float NULL,
    Longitude float NULL,
    Speed float NULL,
    VehicleDirection int NULL,
    DirectionDescription nvarchar(200) NULL,
    LocationID int NULL,
    IsNamedLocation bit NULL,
    LocationDescription nvarchar(200) NULL,
    Country nvarchar(200) NULL,
    LocationUserData nvarchar(200) NULL,
    FridgeInfoTimeStamp datetime NULL,
    FridgeOn bit NULL,
    TrackerDoorSwitch1Open bit NULL,
    TrackerDoorSwitch2Open bit NULL,
    TrackerBatteryVoltageTime datetime NULL,
    TrackerBatteryVoltage float NULL,
    Zone1Setpoint float NULL,
    Zone1Return float NULL,
    Zone1Discharge float NULL,
    Zone2Setpoint float NULL,
    Zone2Return float NULL,
    Zone2Discharge float NULL,
    Zone3Setpoint float NULL,
    Zone3Return float NULL,
    Zone3Discharge float NULL,
    Sensor1 float NULL,
    Sensor2 float NULL,
    Sensor3 float NULL,
    Sensor4 float NULL,
    Sensor5 float NULL,
    Sensor6 float NULL,
    ActiveAlarms nvarchar(200) NULL,
    FridgeEngineModeOn bit NULL,
    FridgeCycleSentryOn bit NULL,
    Zone1On bit NULL,
    Zone2On bit NULL,
    Zone3On bit NULL,
    DoorSwitch1Open bit NULL,
    DoorSwitch2Open bit NULL,
    DoorSwitch3Open bit NULL,
    FridgeFuelLevel float NULL,
    FridgeBatteryVoltage float NULL,
    TotalHourmeter float NULL,
    DieselHourmeter float NULL,
    ElectricHourmeter float NULL,
    HourmeterTimeStamp datetime NULL,
    IgnitionOn bit NULL,
    IgnitionReadingTime datetime NULL,
    Odometer float NULL,
    FuelLevel float NULL,
    FuelReadingTime datetime NULL,
    CardPresent bit NULL,
    DriversStartOfDay datetime NULL,
    LastValidBreakEndTime datetime NULL,
    DrivingDurationMinutes int NULL,
    DrivingTimeRemaining nvarchar(200) NULL,
    WorkingStateTypeID int NULL,
    WorkingStateDescription nvarchar(200) NULL,
    FMSFuelBurnt nvarchar(200) NULL,
    AlertOn bit NULL,
    PTOStatus int NULL,
    IdleStatus int NULL,
    VehicleWeight nvarchar(200) NULL
)
GO
CREATE TABLE EX_Stops (
    ID bigint NULL,
    GenerationNumber bigint NULL,
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    VehicleTypeID int NULL,
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    LocationID int NULL,
    LocationDescription nvarchar(200) NULL,
    LocationCategory nvarchar(200) NULL,
    LocationCategoryID int NULL,
    ArrivalTime datetime NULL,
    DepartureTime datetime NULL,
    DurationMinutes int NULL,
    Latitude float NULL,
    Longitude float NULL
)
GO
CREATE TABLE EX_HoS_DriverAvailableHours (
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    TrailerNo nvarchar(200) NULL,
    ShippingDocNo nvarchar(200) NULL,
    CarrierName nvarchar(200) NULL,
    GPRSConnected bit NULL,
    ReadingsAreStale bit NULL,
    DataTerminalConnected bit NULL,
    LatestDutyStartTime datetime NULL,
    LatestDutyDurationMinutes int NULL,
    DutyStateID int NULL,
    DutyDescription nvarchar(200) NULL,
    CustomDutyStateID int NULL,
    CustomDutyDescription nvarchar(200) NULL,
    Location nvarchar(200) NULL,
    Remarks nvarchar(200) NULL,
    DrivingTimeRemainingMinutes int NULL,
    DrivingDurationMinutes int NULL,
    DailyDutyDurationMinutes int NULL,
    WeeklyDutyDurationMinutes int NULL,
    AdvisorSleeperBerthProvision1 bit NULL,
    AdvisorSleeperBerthProvision2 bit NULL,
    AdvisorDailyDutyReset bit NULL,
    AdvisorWeeklyCycleReset bit NULL,
    ServerTimeStamp datetime NULL
)
GO
CREATE TABLE EX_HoS_DutyStateChanges (
    DutyStateChangeID int NULL,
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    TrailerNo nvarchar(200) NULL,
    ShippingDocNo nvarchar(200) NULL,
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    CoDriverID int NULL,
    CoDriverName nvarchar(200) NULL,
    DutyStateID int NULL,
    DutyDescription nvarchar(200) NULL,
    CustomDutyStateID int NULL,
    CustomDutyDescription nvarchar(200) NULL,
    StartTime datetime NULL,
    EndTime datetime NULL,
    DurationMinutes int NULL,
    StartOdometer float NULL,
    EndOdometer float NULL,
    DistanceTravelled float NULL,
    Latitude float NULL,
    Longitude float NULL,
    Location nvarchar(200) NULL,
    Remarks nvarchar(200) NULL,
    Modified bit NULL,
    Signed bit NULL,
    GenerationNumber bigint NULL
)
GO
CREATE TABLE EX_HoS_GetDriversWithUpdatedDutyLogsSummary (
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    GenerationNumber bigint NULL,
    EarliestDutyChangedStartTime datetime NULL,
    LatestDutyChangedStartTime datetime NULL,
    TotalChanges int NULL
)
GO
CREATE TABLE EX_HoS_DriversDailyDutyLogSummary (
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    StartOfDay datetime NULL,
    EndOfDay datetime NULL,
    StartTime datetime NULL,
    DistanceTravelled float NULL,
    DrivingDurationMinutes int NULL,
    OnDutyDurationMinutes int NULL,
    SleeperBerthDurationMinutes int NULL,
    OffDutyDurationMinutes int NULL
)
GO
CREATE TABLE EX_LiveTachographEvents (
    EventID int NULL,
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    VehicleTypeID int NULL,
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    WorkingStateDescription nvarchar(200) NULL,
    Overspeed bit NULL,
    DrivingTimeWarning bit NULL,
    DrivingTimeExceeded bit NULL,
    CardPresent bit NULL,
    Driver1 bit NULL,
    StartTime datetime NULL,
    EndTime datetime NULL,
    DurationMinutes int NULL,
    GenerationNumber bigint NULL
)
GO
CREATE TABLE EX_PTOEvents (
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    VehicleTypeID int NULL,
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    LocationID int NULL,
    LocationDescription nvarchar(200) NULL,
    LocationCategory nvarchar(200) NULL,
    LocationCategoryID int NULL,
    OnTime datetime NULL,
    OffTime datetime NULL,
    DurationSeconds int NULL,
    Latitude float NULL,
    Longitude float NULL,
    ID bigint NULL,
    GenerationNumber bigint NULL
)
GO
CREATE TABLE EX_FMSHarshBrakes (
    TimeStamp datetime NULL,
    VehicleName nvarchar(200) NULL,
    Name nvarchar(200) NULL,
    Interval float NULL,
    FMSHarshBrakesID int NULL
)
GO
CREATE TABLE EX_FMSTrips (
    GenerationNumber bigint NULL,
    FMSTripID int NULL,
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    VehicleTypeID int NULL,
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    StartTime datetime NULL,
    EndTime datetime NULL,
    DurationMinutes int NULL,
    EngineRunningDurationMinutes int NULL,
    MovingDurationMinutes int NULL,
    IdlingDurationMinutes int NULL,
    DistanceTravelled float NULL,
    FuelUsed float NULL,
    HarshBrakeCount int NULL,
    OverSpeedCount int NULL,
    OverSpeedDurationSeconds int NULL,
    PTODurationMinutes int NULL,
    RPM2Band0 nvarchar(200) NULL,
    RPM2Band1 nvarchar(200) NULL,
    RPM2Band2 nvarchar(200) NULL,
    RPM2Band3 nvarchar(200) NULL,
    RPM2Band4 nvarchar(200) NULL,
    RPM2Band5 nvarchar(200) NULL,
    RPM2Band6 nvarchar(200) NULL,
    RPM2Band7 nvarchar(200) NULL,
    RPM2Band8 nvarchar(200) NULL,
    RPM2Band9 nvarchar(200) NULL,
    RPM2Band10 nvarchar(200) NULL,
    RPM2Band11 nvarchar(200) NULL,
    RPM2Band12 nvarchar(200) NULL,
    RPM2Band13 nvarchar(200) NULL,
    RPM2Band14 nvarchar(200) NULL,
    RPM2Band15 nvarchar(200) NULL,
    RPM2Band16 nvarchar(200) NULL,
    RPM2Band17 nvarchar(200) NULL,
    RPM2Band18 nvarchar(200) NULL,
    RPM2Band19 nvarchar(200) NULL,
    RPM2Band20 nvarchar(200) NULL,
    RPM2Band21 nvarchar(200) NULL,
    RPM2Band22 nvarchar(200) NULL,
    RPM2Band23 nvarchar(200) NULL,
    RPM2Band24 nvarchar(200) NULL,
    RPM2Band25 nvarchar(200) NULL,
    RPM2Band26 nvarchar(200) NULL,
    RPM2Band27 nvarchar(200) NULL,
    RPM2Band28 nvarchar(200) NULL,
    RPM2Band29 nvarchar(200) NULL,
    RPM2Band30 nvarchar(200) NULL,
    RPM2Band31 nvarchar(200) NULL,
    RPM2Band32 nvarchar(200) NULL,
    RPM2Band33 nvarchar(200) NULL,
    RPM2Band34 nvarchar(200) NULL,
    RPM2Band35 nvarchar(200) NULL,
    RPM2Band36 nvarchar(200) NULL,
    RPM2Band37 nvarchar(200) NULL,
    RPM2Band38 nvarchar(200) NULL,
    RPM2Band39 nvarchar(200) NULL,
    TotalRPM2BandCount int NULL,
    RpmFGBand1000 nvarchar(200) NULL,
    RpmFGBand1025 nvarchar(200) NULL,
    RpmFGBand1050 nvarchar(200) NULL,
    RpmFGBand1075 nvarchar(200) NULL,
    RpmFGBand1100 nvarchar(200) NULL,
    RpmFGBand1125 nvarchar(200) NULL,
    RpmFGBand1150 nvarchar(200) NULL,
    RpmFGBand1175 nvarchar(200) NULL,
    RpmFGBand1200 nvarchar(200) NULL,
    RpmFGBand1225 nvarchar(200) NULL,
    RpmFGBand1250 nvarchar(200) NULL,
    RpmFGBand1275 nvarchar(200) NULL,
    RpmFGBand1300 nvarchar(200) NULL,
    RpmFGBand1325 nvarchar(200) NULL,
    RpmFGBand1350 nvarchar(200) NULL,
    RpmFGBand1375 nvarchar(200) NULL,
    RpmFGBand1400 nvarchar(200) NULL,
    RpmFGBand1425 nvarchar(200) NULL,
    RpmFGBand1450 nvarchar(200) NULL,
    RpmFGBand1475 nvarchar(200) NULL,
    RpmFGBand1500 nvarchar(200) NULL,
    RpmFGBand1525 nvarchar(200) NULL,
    RpmFGBand1550 nvarchar(200) NULL,
    RpmFGBand1575 nvarchar(200) NULL,
    RpmFGBand1600 nvarchar(200) NULL,
    RpmFGBand1625 nvarchar(200) NULL,
    RpmFGBand1650 nvarchar(200) NULL,
    RpmFGBand1675 nvarchar(200) NULL,
    RpmFGBand1700 nvarchar(200) NULL,
    RpmFGBand1725 nvarchar(200) NULL,
    RpmFGBand1750 nvarchar(200) NULL,
    RpmFGBand1775 nvarchar(200) NULL,
    RpmFGBand1800 nvarchar(200) NULL,
    RpmFGBand1825 nvarchar(200) NULL,
    RpmFGBand1850 nvarchar(200) NULL,
    RpmFGBand1875 nvarchar(200) NULL,
    RpmFGBand1900 nvarchar(200) NULL,
    RpmFGBand1925 nvarchar(200) NULL,
    RpmFGBand1950 nvarchar(200) NULL,
    RpmFGBand1975 nvarchar(200) NULL,
    TotalRpmFGBandCount int NULL
)
GO
CREATE TABLE EX_VehicleWorkingSummary (
    VehicleID int NULL,
    Day datetime NULL,
    DrivingDurationMinutes int NULL,
    WorkingDurationMinutes int NULL,
    RestDurationMinutes int NULL,
    POADurationMinutes int NULL,
    DistanceTravelled float NULL,
    FuelUsed float NULL,
    StartOdometer float NULL,
    EndOdometer float NULL
)
GO
CREATE TABLE EX_VehicleInspections (
    ID bigint NULL,
    TimeStamp datetime NULL,
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    DriverID int NULL,
    DriverName nvarchar(200) NULL,
    SafeToDrive bit NULL,
    VehicleInspectionPartID int NULL,
    Name nvarchar(200) NULL,
    Description nvarchar(200) NULL,
    Valid bit NULL,
    Comment nvarchar(200) NULL,
    GenerationNumber bigint NULL
)
GO
CREATE TABLE GPSWithTemperature (
    VehicleID int NULL,
    VehicleName nvarchar(200) NULL,
    TimeStamp datetime NULL,
    Latitude float NULL,
    Longitude float NULL,
    Speed float NULL,
    Sensor1 float NULL,
    Sensor2 float NULL,
    Zone1Setpoint float NULL,
    Zone1Return float NULL,
    Zone1Discharge float NULL
)
GO
-- Gives the API access to every EX_ object: their columns, read from the stand-in's own catalog.
INSERT INTO CORE__IntegrationViews (table_name, COLUMN_NAME)
    SELECT m.name, p.name FROM sqlite_master m, pragma_table_info(m.name) p
    WHERE m.type IN ('table', 'view') AND (m.name LIKE 'EX\_%' ESCAPE '\' OR m.name = 'GPSWithTemperature')
GO
