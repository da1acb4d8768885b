-- The service's admin database: customers, administrators, global configuration, housekeeping
-- commands and real-time snapshots. Its version, read by GetSchemaVersion, is the one that the
-- mid-tier library's AdminDBVersion attribute expects.
CREATE TABLE [dbo].[Customers] (
    [Id] int IDENTITY(1,1) PRIMARY KEY,
    [Name] nvarchar(100) NOT NULL UNIQUE,
    [Password] nvarchar(100) NOT NULL,
    [RCOMDBServerName] nvarchar(256) NULL,
    [RCOMDBName] nvarchar(128) NULL,
    [RCOMDBUsn] nvarchar(128) NULL,
    [RCOMDBPwd] nvarchar(512) NULL,
    [OneGoReadCacheSec] int NULL,
    [BTMobileCustomer] bit NOT NULL DEFAULT 0,
    [Active] bit NOT NULL DEFAULT 1,
    [LastActivated] datetime NULL,
    [LastDeactivated] datetime NULL,
    [RCOMDBVersion] nvarchar(20) NULL,
    [LastLoginTime] datetime NULL,
    [TopXmin] int NULL,
    [TopXmax] int NULL,
    [QuotaWindowLength] int NULL,
    [QuotaMaxRequestsDuration] int NULL,
    [QuotaMaxRequestsCount] int NULL,
    [RCOMDBQueryTimeout] int NULL
)
GO
CREATE VIEW [dbo].[CustomerData] AS
    SELECT [Id], [Name], [Password], [RCOMDBServerName], [RCOMDBName], [RCOMDBUsn], [RCOMDBPwd], [OneGoReadCacheSec],
           [BTMobileCustomer], [Active], [LastActivated], [LastDeactivated], [RCOMDBVersion], [LastLoginTime],
           [TopXmin], [TopXmax], [QuotaWindowLength], [QuotaMaxRequestsDuration], [QuotaMaxRequestsCount], [RCOMDBQueryTimeout]
    FROM [dbo].[Customers]
GO
CREATE TABLE [dbo].[Administrators] (
    [Id] int IDENTITY(1,1) PRIMARY KEY,
    [Name] nvarchar(100) NOT NULL UNIQUE,
    [Password] nvarchar(100) NOT NULL
)
GO
CREATE TABLE [dbo].[Configuration] (
    [ConfigKey] nvarchar(100) NOT NULL PRIMARY KEY,
    [TimeStamp] datetime NOT NULL,
    [ValueBit] bit NULL,
    [ValueInt] int NULL,
    [ValueFloat] float NULL,
    [ValueDate] datetime NULL,
    [ValueString] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[HouseKeepingCommandsQueue] (
    [Id] int IDENTITY(1,1) PRIMARY KEY,
    [TimeStamp] datetime NOT NULL,
    [Command] nvarchar(1000) NOT NULL,
    [Result] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[RealTimeInfo] (
    [Id] int IDENTITY(1,1) PRIMARY KEY,
    [TimeStamp] datetime NOT NULL,
    [CacheContents] xml NULL,
    [QuotaContents] xml NULL,
    [ServiceVersion] nvarchar(1000) NULL,
    [ServiceState] int NOT NULL,
    [ServiceType] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[CustomersAllowedVehicleFolders] (
    [CustomerID] int NOT NULL,
    [VehicleFolderID] int NOT NULL,
    PRIMARY KEY ([CustomerID], [VehicleFolderID])
)
GO
CREATE PROCEDURE [dbo].[GetSchemaVersion]
AS
    SELECT 1 AS major, 0 AS minor
GO
