/*
 * Serves the vehicle, vehicle-folder and driver operations of the same web service. Most web
 * methods pass a lambda to Run, which receives c and reads a view through ReadView,
 * ReadGenerations or ReadTimeStamps, or calls a stored procedure through RunProcedure; the delete
 * and revoke methods go through RunForId instead. The vehicle and vehicle-folder lists append a
 * FolderID restriction built by AllowedFoldersClause from a per-customer cache, so the customer's
 * folder list decides which rows come back. Driver creates and updates share CreateUpdateDriver or
 * CreateUpdateDriver_v2: create methods pass a null id and update methods pass the driver's id,
 * both carried in a DriverIdParam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Xml.Serialization;
using WelvoLia.CydeVo.Database;
using WelvoLia.FleetManagerAPI.MidTierLib;

namespace WelvoLia.FleetManagerAPI.Service
{
    /// <summary>Operations on vehicles and drivers.</summary>
    public partial class FleetManagerAPI
    {
        /// <summary>
        /// A customer with rows in CustomersAllowedVehicleFolders reads only the vehicles in those folders.
        /// </summary>
        private static string AllowedFoldersClause(DBCustomer c, string prefix)
        {
            // Looks up the folder ids for c.Id in UserAccessVehicleFoldersCache, passing
            // ConfigMgr.CustomerCacheMaxAge along with the id.
            IList<int> folders = Singletons.Instance.UserAccessVehicleFoldersCache.GetItem(c.Id, Singletons.Instance.ConfigMgr.CustomerCacheMaxAge);
            // An empty list gives "", which adds no restriction. Otherwise the ids are joined with
            // commas after the prefix: folders 3 and 8 with prefix "where" give "where FolderID in
            // (3,8)", and with prefix " and" they give " and FolderID in (3,8)".
            return folders.Count == 0 ? "" : prefix + " FolderID in (" + string.Join(",", folders) + ")";
        }

        /// <summary>
        /// Lists EX_Vehicles, restricted to the customer's allowed folders whenever the cache lists
        /// any.
        /// </summary>
        [WebMethod]
        public string GetVehicles_v1(string usn, string pwd, string[] columns, string options, out string errorMsg)
        {
            return Run("GetVehicles_v1", usn, pwd, out errorMsg, c => ReadView(c, "EX_Vehicles", AllowedFoldersClause(c, "where"), columns, options)) ?? "";
        }

        /// <summary>
        /// Returns EX_Vehicles rows with GenerationNumber above generationNumber. Because v2 has no
        /// lastGeneration out parameter, the value ReadGenerations leaves in generationNumber is
        /// not returned.
        /// </summary>
        [WebMethod]
        public string GetVehicles_v2(string usn, string pwd, string[] columns, string options, long generationNumber, out string errorMsg)
        {
            return Run("GetVehicles_v2", usn, pwd, out errorMsg, c =>
            {
                // The largest int is passed as the row count; the variable exists only because
                // ReadGenerations takes it by ref, and the value it holds afterwards is ignored.
                int numRows = int.MaxValue;
                // With folders 3 and 8 the clause becomes "where GenerationNumber > @generation
                // and FolderID in (3,8) order by GenerationNumber"; with no folders it is "where
                // GenerationNumber > @generation order by GenerationNumber". The leading space in
                // " and" keeps it apart from @generation.
                return ReadGenerations(c, "EX_Vehicles", "GenerationNumber", "where GenerationNumber > @generation" + AllowedFoldersClause(c, " and") + " order by GenerationNumber",
                    columns, options, ref numRows, ref generationNumber);
            }) ?? "";
        }

        [WebMethod]
        public string CreateVehicle_v1(string usn, string pwd, string options, string vehicleName, int vehicleType, string vehicleFolderName, out string errorMsg, out long vehicleID)
        {
            long id = 0;
            string result = Run("CreateVehicle_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(vehicleName, "vehicleName");
                APIUtils.LogAndValidateParam(vehicleType, "vehicleType");
                APIUtils.LogAndValidateParam(vehicleFolderName, "vehicleFolderName");
                var idParam = new SPParamOut("@vehicleID", typeof(long), 0);
                RunProcedure(c, "EX_CreateVehicle", SPParamIn.New("@vehicleName", vehicleName), SPParamIn.New("@vehicleType", vehicleType),
                    SPParamIn.New("@vehicleFolderName", vehicleFolderName), idParam);
                id = Convert.ToInt64(idParam.Value);
                return id.ToString();
            });
            vehicleID = id;
            return result ?? "";
        }

        /// <summary>
        /// Hands RunForId EX_DeleteVehicle with vehicleID; its string is returned as the errorMsg
        /// element.
        /// </summary>
        [WebMethod]
        [return: XmlElement("errorMsg")]
        public string DeleteVehicle_v1(string usn, string pwd, string options, int vehicleID)
        {
            return RunForId("DeleteVehicle_v1", usn, pwd, "EX_DeleteVehicle", "vehicleID", vehicleID);
        }

        /// <summary>
        /// Reads EX_VehicleFolders with the same AllowedFoldersClause filter as GetVehicles_v1, so
        /// a customer limited to certain folders lists only those folders.
        /// </summary>
        [WebMethod]
        public string GetVehicleFolders_v1(string usn, string pwd, string[] columns, string options, out string errorMsg)
        {
            return Run("GetVehicleFolders_v1", usn, pwd, out errorMsg, c => ReadView(c, "EX_VehicleFolders", AllowedFoldersClause(c, "where"), columns, options)) ?? "";
        }

        /// <summary>
        /// EX_CurrentVehicleStatus is read with an empty filter, so AllowedFoldersClause is not
        /// applied here.
        /// </summary>
        [WebMethod]
        public string GetCurrentVehicleStatus_v1(string usn, string pwd, string[] columns, string options, out string errorMsg)
        {
            return Run("GetCurrentVehicleStatus_v1", usn, pwd, out errorMsg, c => ReadView(c, "EX_CurrentVehicleStatus", "", columns, options)) ?? "";
        }

        /// <summary>
        /// EX_LatestVehicleReadings is also read unfiltered, without the folder restriction.
        /// </summary>
        [WebMethod]
        public string GetLatestVehicleReadings_v1(string usn, string pwd, string[] columns, string options, out string errorMsg)
        {
            return Run("GetLatestVehicleReadings_v1", usn, pwd, out errorMsg, c => ReadView(c, "EX_LatestVehicleReadings", "", columns, options)) ?? "";
        }

        [WebMethod]
        public string GetVehicleWorkingSummary_v1(string usn, string pwd, string[] columns, string options, int vehicleID, DateTime startTime, DateTime endTime, out string errorMsg)
        {
            return Run("GetVehicleWorkingSummary_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(vehicleID, "vehicleID");
                APIUtils.LogAndValidateParam(endTime, "endTime");
                int numRows = int.MaxValue;
                return ReadTimeStamps(c, "EX_VehicleWorkingSummary", "Day", "where VehicleID = @vehicleID and Day >= @timeStamp and Day < @endTime order by Day",
                    columns, options, false, ref numRows, ref startTime, SPParamIn.New("@vehicleID", vehicleID), SPParamIn.New("@endTime", endTime));
            }) ?? "";
        }

        /// <summary>
        /// Same generation feed as GetLocations_v1, but over EX_VehicleInspections with the
        /// caller's own columns; the ref-updated generationNumber and requestedNumRows are returned
        /// as lastGeneration and adjustedNumRows.
        /// </summary>
        [WebMethod]
        public string GetVehicleInspectionDetails_v1(string usn, string pwd, string[] columns, string options, long generationNumber, int requestedNumRows,
            out string errorMsg, out long lastGeneration, out int adjustedNumRows)
        {
            string result = Run("GetVehicleInspectionDetails_v1", usn, pwd, out errorMsg, c => ReadGenerations(c, "EX_VehicleInspections", "GenerationNumber",
                "where GenerationNumber > @generation order by GenerationNumber", columns, options, ref requestedNumRows, ref generationNumber));
            lastGeneration = generationNumber;
            adjustedNumRows = requestedNumRows;
            return result ?? "";
        }

        /// <summary>
        /// Reads every row EX_Drivers gives, with an empty filter; GetDriverDetails_v2 adds a
        /// generation cut-off.
        /// </summary>
        [WebMethod]
        public string GetDriverDetails_v1(string usn, string pwd, string[] columns, string options, out string errorMsg)
        {
            return Run("GetDriverDetails_v1", usn, pwd, out errorMsg, c => ReadView(c, "EX_Drivers", "", columns, options)) ?? "";
        }

        /// <summary>
        /// Returns EX_Drivers rows with GenerationNumber strictly above generationNumber in
        /// ascending order, passing the largest int as the row count. Like GetVehicles_v2, it does
        /// not hand back the updated generation.
        /// </summary>
        [WebMethod]
        public string GetDriverDetails_v2(string usn, string pwd, string[] columns, string options, long generationNumber, out string errorMsg)
        {
            return Run("GetDriverDetails_v2", usn, pwd, out errorMsg, c =>
            {
                int numRows = int.MaxValue;
                return ReadGenerations(c, "EX_Drivers", "GenerationNumber", "where GenerationNumber > @generation order by GenerationNumber",
                    columns, options, ref numRows, ref generationNumber);
            }) ?? "";
        }

        /// <summary>Creates (driverID null) or updates a driver through EX_CreateUpdateDriver; returns the driver's id.</summary>
        private static int CreateUpdateDriver(DBCustomer c, int? driverID, string name, string firstName, string surname, string telephoneNumber,
            string employeeNumber, string driverFolderName)
        {
            // Only name gets the full check; the other text fields use the AllowEmptyString
            // variant, so "" is accepted for them.
            APIUtils.LogAndValidateParam(name, "name");
            APIUtils.LogAndValidateParamAllowEmptyString(firstName, "firstName");
            APIUtils.LogAndValidateParamAllowEmptyString(surname, "surname");
            APIUtils.LogAndValidateParamAllowEmptyString(telephoneNumber, "telephoneNumber");
            APIUtils.LogAndValidateParamAllowEmptyString(employeeNumber, "employeeNumber");
            APIUtils.LogAndValidateParamAllowEmptyString(driverFolderName, "driverFolderName");
            // The one parameter object carries the id in (null for a create) and is read again
            // after the procedure for the id to return.
            var idParam = new DriverIdParam(driverID);
            RunProcedure(c, "EX_CreateUpdateDriver", idParam, SPParamIn.New("@name", name), SPParamIn.New("@firstName", firstName), SPParamIn.New("@surname", surname),
                SPParamIn.New("@telephoneNumber", telephoneNumber), SPParamIn.New("@employeeNumber", employeeNumber), SPParamIn.New("@driverFolderName", driverFolderName));
            // Convert.ToInt32 throws on DBNull, so EX_CreateUpdateDriver must leave a value in
            // @driverID for this to return.
            return Convert.ToInt32(idParam.Value);
        }

        /// <summary>
        /// Checks a different set than CreateUpdateDriver. name, the three dates, the licence
        /// number and the state and country codes get the full check, and emailAddress gets the
        /// email check. firstName, surname, telephoneNumber, employeeNumber and driverFolderName
        /// reach EX_CreateUpdateDriver_v2 without an APIUtils call. The id goes in and comes back
        /// through DriverIdParam, as in the v1 helper.
        /// </summary>
        private static int CreateUpdateDriver_v2(DBCustomer c, int? driverID, string name, string firstName, string surname, DateTime dateOfBirth, string telephoneNumber,
            string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, DateTime licenceIssued, DateTime licenceExpiry,
            string driverLicenceStateCode, string driverCountryCode)
        {
            APIUtils.LogAndValidateParam(name, "name");
            APIUtils.LogAndValidateParam(dateOfBirth, "dateOfBirth");
            APIUtils.LogAndValidateEmail(emailAddress, "emailAddress");
            APIUtils.LogAndValidateParam(driverLicenceNumber, "driverLicenceNumber");
            APIUtils.LogAndValidateParam(licenceIssued, "licenceIssued");
            APIUtils.LogAndValidateParam(licenceExpiry, "licenceExpiry");
            APIUtils.LogAndValidateParam(driverLicenceStateCode, "driverLicenceStateCode");
            APIUtils.LogAndValidateParam(driverCountryCode, "driverCountryCode");
            var idParam = new DriverIdParam(driverID);
            RunProcedure(c, "EX_CreateUpdateDriver_v2", idParam, SPParamIn.New("@name", name), SPParamIn.New("@firstName", firstName), SPParamIn.New("@surname", surname),
                SPParamIn.New("@dateOfBirth", dateOfBirth), SPParamIn.New("@telephoneNumber", telephoneNumber), SPParamIn.New("@emailAddress", emailAddress),
                SPParamIn.New("@employeeNumber", employeeNumber), SPParamIn.New("@driverFolderName", driverFolderName), SPParamIn.New("@driverLicenceNumber", driverLicenceNumber),
                SPParamIn.New("@licenceIssued", licenceIssued), SPParamIn.New("@licenceExpiry", licenceExpiry),
                SPParamIn.New("@driverLicenceStateCode", driverLicenceStateCode), SPParamIn.New("@driverCountryCode", driverCountryCode));
            return Convert.ToInt32(idParam.Value);
        }

        /// <summary>@driverID in and out: null to create a driver, the driver's id to update it.</summary>
        private class DriverIdParam : SPParam
        {
            public DriverIdParam(int? driverID) : base("@driverID", typeof(int), 0, System.Data.ParameterDirection.InputOutput, null, null)
            {
                // The cast to object is needed because int and DBNull have no common type for the
                // conditional; DBNull.Value, not null, is how ADO.NET sends SQL NULL.
                Value = driverID.HasValue ? (object)driverID.Value : DBNull.Value;
            }
        }

        [WebMethod]
        public string CreateDriver_v1(string usn, string pwd, string options, string name, string firstName, string surname, string telephoneNumber,
            string employeeNumber, string driverFolderName, out int driverID, out string errorMsg)
        {
            // id is assigned inside the lambda's expression and then converted, so one expression
            // both records the id for driverID and gives Run its string result; driverID is 0 if
            // the helper never returns.
            int id = 0;
            string result = Run("CreateDriver_v1", usn, pwd, out errorMsg, c =>
                (id = CreateUpdateDriver(c, null, name, firstName, surname, telephoneNumber, employeeNumber, driverFolderName)).ToString());
            driverID = id;
            return result ?? "";
        }

        /// <summary>
        /// Same as CreateDriver_v1, but through CreateUpdateDriver_v2 and EX_CreateUpdateDriver_v2,
        /// adding birth date, email and licence fields.
        /// </summary>
        [WebMethod]
        public string CreateDriver_v2(string usn, string pwd, string options, string name, string firstName, string surname, DateTime dateOfBirth,
            string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, DateTime licenceIssued,
            DateTime licenceExpiry, string driverLicenceStateCode, string driverCountryCode, out int driverID, out string errorMsg)
        {
            int id = 0;
            string result = Run("CreateDriver_v2", usn, pwd, out errorMsg, c => (id = CreateUpdateDriver_v2(c, null, name, firstName, surname, dateOfBirth,
                telephoneNumber, emailAddress, employeeNumber, driverFolderName, driverLicenceNumber, licenceIssued, licenceExpiry, driverLicenceStateCode, driverCountryCode)).ToString());
            driverID = id;
            return result ?? "";
        }

        /// <summary>
        /// Passes driverID to CreateUpdateDriver, so DriverIdParam carries it into the procedure.
        /// driverID itself gets no APIUtils check. The helper's int result is dropped, and only
        /// errorMsg is returned as the errorMsg element.
        /// </summary>
        [WebMethod]
        [return: XmlElement("errorMsg")]
        public string UpdateDriver_v1(string usn, string pwd, string options, int driverID, string name, string firstName, string surname,
            string telephoneNumber, string employeeNumber, string driverFolderName)
        {
            string errorMsg;
            Run("UpdateDriver_v1", usn, pwd, out errorMsg, c => CreateUpdateDriver(c, driverID, name, firstName, surname, telephoneNumber, employeeNumber, driverFolderName));
            return errorMsg;
        }

        /// <summary>
        /// v2 counterpart of UpdateDriver_v1 using CreateUpdateDriver_v2; again only errorMsg is
        /// returned and the returned id is dropped.
        /// </summary>
        [WebMethod]
        [return: XmlElement("errorMsg")]
        public string UpdateDriver_v2(string usn, string pwd, string options, int driverID, string name, string firstName, string surname, DateTime dateOfBirth,
            string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, DateTime licenceIssued,
            DateTime licenceExpiry, string driverLicenceStateCode, string driverCountryCode)
        {
            string errorMsg;
            Run("UpdateDriver_v2", usn, pwd, out errorMsg, c => CreateUpdateDriver_v2(c, driverID, name, firstName, surname, dateOfBirth, telephoneNumber,
                emailAddress, employeeNumber, driverFolderName, driverLicenceNumber, licenceIssued, licenceExpiry, driverLicenceStateCode, driverCountryCode));
            return errorMsg;
        }

        /// <summary>
        /// Hands RunForId EX_DeleteDriver with driverID; its string is returned as the errorMsg
        /// element.
        /// </summary>
        [WebMethod]
        [return: XmlElement("errorMsg")]
        public string DeleteDriver_v1(string usn, string pwd, string options, int driverID)
        {
            return RunForId("DeleteDriver_v1", usn, pwd, "EX_DeleteDriver", "driverID", driverID);
        }

        /// <summary>
        /// Checks driverID and pin, calls EX_AssignPin and returns the fixed text "Success". If Run
        /// yields null instead, the caller gets "".
        /// </summary>
        [WebMethod]
        public string AssignPin_v1(string usn, string pwd, string options, int driverID, string pin, out string errorMsg)
        {
            return Run("AssignPin_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(driverID, "driverID");
                APIUtils.LogAndValidateParam(pin, "pin");
                RunProcedure(c, "EX_AssignPin", SPParamIn.New("@driverID", driverID), SPParamIn.New("@pin", pin));
                return "Success";
            }) ?? "";
        }

        /// <summary>
        /// Hands RunForId EX_RevokePin with driverID only; no pin is needed to revoke.
        /// </summary>
        [WebMethod]
        [return: XmlElement("errorMsg")]
        public string RevokePin_v1(string usn, string pwd, string options, int driverID)
        {
            return RunForId("RevokePin_v1", usn, pwd, "EX_RevokePin", "driverID", driverID);
        }

        /// <summary>
        /// Reads EX_CurrentDriverLogins with an empty filter and the caller's columns and options.
        /// </summary>
        [WebMethod]
        public string GetCurrentDriverLoginDetails_v1(string usn, string pwd, string[] columns, string options, out string errorMsg)
        {
            return Run("GetCurrentDriverLoginDetails_v1", usn, pwd, out errorMsg, c => ReadView(c, "EX_CurrentDriverLogins", "", columns, options)) ?? "";
        }

        /// <summary>
        /// Returns events with RecordTimeStamp strictly after recordTimeStamp, oldest first.
        /// recordTimeStamp is captured and updated by ref inside ReadTimeStamps, then copied to
        /// lastRecordTimeStamp. Because the comparison is strict, an event stamped exactly at the
        /// passed time is not included. If the lambda never runs, lastRecordTimeStamp equals the
        /// input.
        /// </summary>
        [WebMethod]
        public string GetDriverAuthenticationEvents_v1(string usn, string pwd, DateTime recordTimeStamp, string[] columns, string options,
            out DateTime lastRecordTimeStamp, out string errorMsg)
        {
            // Declared outside the lambda and set to the largest int only because ReadTimeStamps
            // takes the row count by ref; its value afterwards is not used.
            int numRows = int.MaxValue;
            string result = Run("GetDriverAuthenticationEvents_v1", usn, pwd, out errorMsg, c => ReadTimeStamps(c, "EX_DriverAuthenticationEvents", "RecordTimeStamp",
                "where RecordTimeStamp > @timeStamp order by RecordTimeStamp", columns, options, false, ref numRows, ref recordTimeStamp));
            lastRecordTimeStamp = recordTimeStamp;
            return result ?? "";
        }
    }
}
