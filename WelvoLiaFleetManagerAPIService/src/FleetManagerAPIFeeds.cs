/*
 * Serves paged feeds of readings and events, where each call resumes after the last position the
 * previous call returned. Time-stamp feeds go through ReadTimeStamps and generation or row-id
 * feeds through ReadGenerations, most of them by way of GenerationFeed. Each operation passes its
 * start position and requested page size by reference into the helper inside Run's lambda. After
 * Run returns, it copies the updated values into its out parameters, and the client sends them
 * back on the next call. On failure the result is "" with errorMsg set, and the out values are
 * whatever the helper last wrote, which is the input when the failure comes before the read.
 */
using System;
using System.Web.Services;
using WelvoLia.CydeVo.Database;
using WelvoLia.FleetManagerAPI.MidTierLib;

namespace WelvoLia.FleetManagerAPI.Service
{
    /// <summary>
    /// The readings feeds: each call returns a page after the last time stamp or generation number
    /// that the previous call returned.
    /// </summary>
    public partial class FleetManagerAPI
    {
        /// <summary>The columns of GPSWithTemperature, which its operation does not take from the caller.</summary>
        private static readonly string[] GpsWithTemperatureColumns = { "VehicleID", "VehicleName", "TimeStamp", "Latitude", "Longitude", "Speed",
            "Sensor1", "Sensor2", "Zone1Setpoint", "Zone1Return", "Zone1Discharge" };

        [WebMethod]
        public string GetGPSReadings_v1(string usn, string pwd, int requestedRowNumber, string[] columns, DateTime startTimeStamp, string options,
            out DateTime lastTimeStamp, out string errorMsg, out int ajustedRowNumber)
        {
            // The lambda captures the value parameters requestedRowNumber and startTimeStamp, and
            // ReadTimeStamps updates them by ref. The strict ">" keeps the row at the previous
            // page's last time stamp from being returned again. GPS feeds pass true for the server
            // check, unlike the other time-stamp feeds here.
            string result = Run("GetGPSReadings_v1", usn, pwd, out errorMsg, c => ReadTimeStamps(c, "EX_GPSReadings", "RecordTimeStamp",
                "where RecordTimeStamp > @timeStamp order by RecordTimeStamp", columns, options, true, ref requestedRowNumber, ref startTimeStamp));
            // These are read after Run, so they hold whatever the read left in the captured
            // parameters: the last time stamp delivered and the page size used.
            lastTimeStamp = startTimeStamp;
            ajustedRowNumber = requestedRowNumber;
            return result ?? "";
        }

        [WebMethod]
        public string GetGpsReadingsForVehicle_v1(string usn, string pwd, int requestedRowNumber, string[] columns, DateTime startTimeStamp, string options,
            int vehicleID, out DateTime lastTimeStamp, out string errorMsg, out int ajustedRowNumber)
        {
            string result = Run("GetGpsReadingsForVehicle_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(vehicleID, "vehicleID");
                // Only @vehicleID is passed here; ReadTimeStamps appends @timeStamp itself.
                return ReadTimeStamps(c, "EX_GPSReadings", "RecordTimeStamp", "where VehicleID = @vehicleID and RecordTimeStamp > @timeStamp order by RecordTimeStamp",
                    columns, options, true, ref requestedRowNumber, ref startTimeStamp, SPParamIn.New("@vehicleID", vehicleID));
            });
            lastTimeStamp = startTimeStamp;
            ajustedRowNumber = requestedRowNumber;
            return result ?? "";
        }

        [WebMethod]
        public string GetGpsWithTemperature_v1(string usn, string pwd, string options, int requestedRowNumber, int vehicleId, DateTime fromTime, DateTime toTime,
            out DateTime lastTimeStamp, out string errorMsg, out int adjustedRowNumber)
        {
            // Reads the window (fromTime, toTime]: fromTime is the moving cursor and is exclusive,
            // while toTime is fixed and inclusive. The client passes lastTimeStamp back as
            // fromTime and keeps the same toTime until a page comes back empty.
            string result = Run("GetGpsWithTemperature_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(vehicleId, "vehicleId");
                APIUtils.LogAndValidateParam(toTime, "toTime");
                // The column list is the fixed GpsWithTemperatureColumns, and no server check is
                // requested.
                return ReadTimeStamps(c, "GPSWithTemperature", "TimeStamp", "where VehicleID = @vehicleId and TimeStamp > @timeStamp and TimeStamp <= @toTime order by TimeStamp",
                    GpsWithTemperatureColumns, options, false, ref requestedRowNumber, ref fromTime, SPParamIn.New("@vehicleId", vehicleId), SPParamIn.New("@toTime", toTime));
            });
            lastTimeStamp = fromTime;
            adjustedRowNumber = requestedRowNumber;
            return result ?? "";
        }

        [WebMethod]
        public string GetTemperatureReadings_v1(string usn, string pwd, int requestedRowNumber, string[] columns, DateTime earliestServerTimeStamp, long startRowId,
            string options, out long lastRowId, out string errorMsg, out int ajustedRowNumber)
        {
            string result = Run("GetTemperatureReadings_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(earliestServerTimeStamp, "earliestServerTimeStamp");
                // Here the generation is the row ID: startRowId 500 returns rows with ID greater
                // than 500 in ID order, and only rows whose ServerTimeStamp is no earlier than
                // earliestServerTimeStamp.
                return ReadGenerations(c, "EX_TemperatureReadings", "ID", "where ServerTimeStamp >= @earliest and ID > @generation order by ID",
                    columns, options, ref requestedRowNumber, ref startRowId, SPParamIn.New("@earliest", earliestServerTimeStamp));
            });
            lastRowId = startRowId;
            ajustedRowNumber = requestedRowNumber;
            return result ?? "";
        }

        /// <summary>The generation feeds that start at a time: rows at or after it, after the generation number.</summary>
        private string GenerationFeed(string operation, string usn, string pwd, string viewName, string generationColumn, string timeColumn, string[] columns,
            string options, DateTime startTime, ref long generation, ref int numRows, out string errorMsg)
        {
            // Copies the ref parameters into locals because a C# lambda cannot capture ref
            // parameters; the locals are written back after Run.
            long gen = generation;
            int rows = numRows;
            string result = Run(operation, usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(startTime, "startTime");
                // Builds the clause from column names given by this file's callers: for stops it
                // is "where ArrivalTime >= @startTime and GenerationNumber > @generation order by
                // GenerationNumber". The start time is inclusive and the generation exclusive.
                return ReadGenerations(c, viewName, generationColumn, "where " + timeColumn + " >= @startTime and " + generationColumn + " > @generation order by " + generationColumn,
                    columns, options, ref rows, ref gen, SPParamIn.New("@startTime", startTime));
            });
            // Written back even when Run fails, so the caller's out values still hold the last
            // known position.
            generation = gen;
            numRows = rows;
            // Null from a failed Run is turned into "" here, so the wrappers below return the
            // result directly.
            return result ?? "";
        }

        [WebMethod]
        public string GetFridgeAlarms_v1(string usn, string pwd, string[] columns, string options, DateTime startTimeStamp, long startPointGeneration,
            int requestedNumRows, out long lastGeneration, out int adjustedNumRows, out string errorMsg)
        {
            // Each wrapper only names the view, its generation and time columns, and passes its
            // ref values through; the out values come from the updated copies.
            string result = GenerationFeed("GetFridgeAlarms_v1", usn, pwd, "EX_FridgeAlarms", "GenerationNumber", "UpdateTimeStamp", columns, options, startTimeStamp,
                ref startPointGeneration, ref requestedNumRows, out errorMsg);
            lastGeneration = startPointGeneration;
            adjustedNumRows = requestedNumRows;
            return result;
        }

        [WebMethod]
        public string GetVehicleStops_v1(string usn, string pwd, string[] columns, string options, DateTime startTime, long startPointGeneration, int requestedNumRows,
            out string errorMsg, out long lastGeneration, out int adjustedNumRows)
        {
            string result = GenerationFeed("GetVehicleStops_v1", usn, pwd, "EX_Stops", "GenerationNumber", "ArrivalTime", columns, options, startTime,
                ref startPointGeneration, ref requestedNumRows, out errorMsg);
            lastGeneration = startPointGeneration;
            adjustedNumRows = requestedNumRows;
            return result;
        }

        [WebMethod]
        public string GetPTOEvents_v1(string usn, string pwd, string[] columns, string options, DateTime startTime, long startPointGeneration, int requestedNumRows,
            out string errorMsg, out long lastGeneration, out int adjustedNumRows)
        {
            string result = GenerationFeed("GetPTOEvents_v1", usn, pwd, "EX_PTOEvents", "GenerationNumber", "OnTime", columns, options, startTime,
                ref startPointGeneration, ref requestedNumRows, out errorMsg);
            lastGeneration = startPointGeneration;
            adjustedNumRows = requestedNumRows;
            return result;
        }

        [WebMethod]
        public string GetFMSTrips_v1(string usn, string pwd, string[] columns, string options, long startPointGeneration, DateTime startTime, int requestedNumRows,
            out string errorMsg, out long lastGeneration, out int adjustedNumRows)
        {
            string result = GenerationFeed("GetFMSTrips_v1", usn, pwd, "EX_FMSTrips", "GenerationNumber", "StartTime", columns, options, startTime,
                ref startPointGeneration, ref requestedNumRows, out errorMsg);
            lastGeneration = startPointGeneration;
            adjustedNumRows = requestedNumRows;
            return result;
        }

        [WebMethod]
        public string GetFMSHarshBrakes_v1(string usn, string pwd, string[] columns, string options, long startPointGeneration, DateTime timeStamp, int requestedNumRows,
            out string errorMsg, out long lastGeneration, out int adjustedNumRows)
        {
            // This feed pages on FMSHarshBrakesID rather than a GenerationNumber column, so its
            // generation is that id.
            string result = GenerationFeed("GetFMSHarshBrakes_v1", usn, pwd, "EX_FMSHarshBrakes", "FMSHarshBrakesID", "TimeStamp", columns, options, timeStamp,
                ref startPointGeneration, ref requestedNumRows, out errorMsg);
            lastGeneration = startPointGeneration;
            adjustedNumRows = requestedNumRows;
            return result;
        }

        [WebMethod]
        public string GetLiveTachographEvents_v1(string usn, string pwd, int requestedNumRows, string[] columns, DateTime startTime, long startPointGeneration,
            string options, out long lastGeneration, out string errorMsg, out int adjustedNumRows)
        {
            string result = GenerationFeed("GetLiveTachographEvents_v1", usn, pwd, "EX_LiveTachographEvents", "GenerationNumber", "StartTime", columns, options, startTime,
                ref startPointGeneration, ref requestedNumRows, out errorMsg);
            lastGeneration = startPointGeneration;
            adjustedNumRows = requestedNumRows;
            return result;
        }

        [WebMethod]
        public string GetHoSDutyStateChanges_v1(string usn, string pwd, string[] columns, string options, DateTime earliestStartTime, long startPointGeneration,
            int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows)
        {
            string result = GenerationFeed("GetHoSDutyStateChanges_v1", usn, pwd, "EX_HoS_DutyStateChanges", "GenerationNumber", "StartTime", columns, options,
                earliestStartTime, ref startPointGeneration, ref requestedNumRows, out errorMsg);
            lastGeneration = startPointGeneration;
            adjustedNumRows = requestedNumRows;
            return result;
        }

        [WebMethod]
        public string GetRCOMInCabStops_v2(string usn, string pwd, string[] columns, string options, DateTime earliestCreationTime, long startPointGeneration,
            int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows)
        {
            string result = GenerationFeed("GetRCOMInCabStops_v2", usn, pwd, "Ex_RCOMInCabStops", "GenerationNumber", "CreationTime", columns, options,
                earliestCreationTime, ref startPointGeneration, ref requestedNumRows, out errorMsg);
            lastGeneration = startPointGeneration;
            adjustedNumRows = requestedNumRows;
            return result;
        }

        [WebMethod]
        public string GetHoSDriversWithUpdatedDutyLogsSummary_v1(string usn, string pwd, string[] columns, string options, DateTime startOfWeeklyCycleUTC,
            long generationNumber, out long generationNumberForNextCall, out string errorMsg)
        {
            // Requests int.MaxValue rows, the largest page size an int allows, and discards the
            // adjusted count because this operation has no output for it.
            int numRows = int.MaxValue;
            string result = GenerationFeed("GetHoSDriversWithUpdatedDutyLogsSummary_v1", usn, pwd, "EX_HoS_GetDriversWithUpdatedDutyLogsSummary", "GenerationNumber",
                "LatestDutyChangedStartTime", columns, options, startOfWeeklyCycleUTC, ref generationNumber, ref numRows, out errorMsg);
            generationNumberForNextCall = generationNumber;
            return result;
        }

        [WebMethod]
        public string GetHoSDriverAvailableHours_v1(string usn, string pwd, string[] columns, string options, out string errorMsg)
        {
            // An empty query clause reads the whole view through ReadView's one-go cache, with no
            // paging.
            return Run("GetHoSDriverAvailableHours_v1", usn, pwd, out errorMsg, c => ReadView(c, "EX_HoS_DriverAvailableHours", "", columns, options)) ?? "";
        }

        [WebMethod]
        public string GetHoSDriversDailyDutyLogSummary_v1(string usn, string pwd, string[] columns, string options, DateTime startOfDayUTC, int? driverID, out string errorMsg)
        {
            return Run("GetHoSDriversDailyDutyLogSummary_v1", usn, pwd, out errorMsg, c =>
            {
                // Like the summary above, this asks for int.MaxValue rows in a single page.
                int numRows = int.MaxValue;
                // Unlike the feeds, StartOfDay is compared with ">=". A null driverID makes
                // "@driverID is null" true, so every driver is returned. The updated startOfDayUTC
                // is not returned to the caller.
                return ReadTimeStamps(c, "EX_HoS_DriversDailyDutyLogSummary", "StartOfDay",
                    "where StartOfDay >= @timeStamp and (@driverID is null or DriverID = @driverID) order by StartOfDay", columns, options, false, ref numRows,
                    ref startOfDayUTC, SPParamIn.New("@driverID", driverID));
            }) ?? "";
        }
    }
}
