/*
 * Wraps a web-service proxy for fleet data so that callers pass credentials once and handle error
 * strings instead of exceptions. Most methods forward a single call to the proxy held in _fmapi
 * with the stored username and password, and turn any exception from that call into an error
 * string plus an empty result. The ...Loop methods page through a feed: they call the service
 * repeatedly, parse the returned XML, find the chunk element under /root and hand the document to
 * a chunk callback. Each call carries forward a generation number or a timestamp that the service
 * returned as the start of the next request. Service errors, missing chunk elements and exceptions
 * all go to an error callback, and a loop ends only when one of the callbacks returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace FMApiNamespace
{
    using SampleClient.lantevel.fmapi;

    /// <summary>
    /// Holds the credentials, the caller context and one proxy instance, all set in the constructor
    /// and never reassigned, so every wrapped call on an instance uses the same account.
    /// </summary>
    class FMApiWrapper
    {
        /// <summary>
        /// Sent as the first argument of every proxy call except DeleteJob_v1, which takes its
        /// credentials from its own parameters.
        /// </summary>
        private string _usn;
        /// <summary>
        /// Sent alongside _usn on every proxy call except DeleteJob_v1.
        /// </summary>
        private string _pwd;
        /// <summary>
        /// Handed back unchanged as the first argument of every chunk and error callback, so
        /// callers can route callbacks to their own state. It may be null, because the constructor
        /// does not check it.
        /// </summary>
        private object _callerContext;
        /// <summary>
        /// The single proxy instance shared by all wrapper methods and exposed through the
        /// FleetManagerAPI property, so its decompression setting applies to both paths.
        /// </summary>
        private SampleClient.lantevel.fmapi.FleetManagerAPI _fmapi;

        // Default error callback
        public delegate bool ErrorCB(object callerContext, bool bServerError, string errorMsg);

        /// <summary>
        /// Shows the pattern most column-based wrappers follow. The column check runs before the
        /// try block, so its ArgumentException reaches the caller. Any exception from the service
        /// call is caught and becomes the error text, with "" returned in place of the result.
        /// </summary>
        public string GetDriverDetails(IEnumerable<string> cols,
                                        out string error)
        {
            // Count() walks the sequence once here and ToArray walks it again in the call, so a
            // lazily built sequence is enumerated twice. A null or empty sequence throws.
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");
            // The service fills error through its out parameter; the return value is passed
            // through unchanged.
            try { return _fmapi.GetDriverDetails_v1(_usn, _pwd, cols.ToArray(), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }
        // V2: Retrieves details from the given generation number
        public string GetDriverDetails_v2(IEnumerable<string> cols,
                                        long generationNumber,
                                        out string error)
        {
            // Same column rule as the v1 call: null or empty throws ArgumentException before any
            // request is made.
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");

            // generationNumber is passed as a long without narrowing, unlike the (int) cast used
            // in the inspection and location loops.
            try { return _fmapi.GetDriverDetails_v2(_usn, _pwd, cols.ToArray(), "", generationNumber, out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        // V1: Method to create driver
        public string CreateDriver(string name, string firstName, string surname, string telephoneNumber,
                                     string employeeNumber, string driverFolderName, out int driverID, out string errorMsg)
        {
            // C# requires an out parameter to be assigned on every return path, and if the proxy
            // throws, its own assignment is not guaranteed. Setting 0 first makes the catch path
            // compile and leaves a failed create reporting 0.
            driverID = 0;
            // On success the service sets both driverID and errorMsg through out parameters; the
            // method returns whatever string the service returns.
            try { return _fmapi.CreateDriver_v1(_usn, _pwd, "", name, firstName, surname, telephoneNumber, employeeNumber, driverFolderName, out driverID, out errorMsg); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }

        // V2: Method to create driver with more parameters
        public string CreateDriver_v2(string name, string firstName, string surname, DateTime dateOfBirth,
                                        string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName,
                                       string driverLicenceNumber, DateTime licenceIssued, DateTime licenceExpiry,
                                       string driverLicenceStateCode, string driverCountryCode, out int driverID, out string errorMsg)
        {
            // Pre-assigned for the same definite-assignment reason as in CreateDriver, so any
            // exception leaves driverID at 0.
            driverID = 0;
            // The three DateTime arguments are passed as given, with no check for default values,
            // unlike the time-based loops below.
            try { return _fmapi.CreateDriver_v2(_usn, _pwd, "", name, firstName, surname, dateOfBirth, telephoneNumber, emailAddress, employeeNumber, driverFolderName, driverLicenceNumber, licenceIssued, licenceExpiry, driverLicenceStateCode, driverCountryCode, out driverID, out errorMsg); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }


        /// <summary>
        /// Returns nothing. The only result is the string the service returns, which is stored as
        /// errorMsg, or the exception message if the call throws.
        /// </summary>
        public void UpdateDriver(int driverID, string name, string firstName, string surname, string telephoneNumber,
                                     string employeeNumber, string driverFolderName, out string errorMsg)
        {
            try
            {
                // The service's return value is treated as the error text for the caller.
                errorMsg = _fmapi.UpdateDriver_v1(_usn, _pwd, "", driverID, name, firstName, surname, telephoneNumber, employeeNumber, driverFolderName);
            }
            catch (Exception e) { errorMsg = e.Message; }
        }
        // V2: Method to update driver with more parameters
        public void UpdateDriver_v2(int driverID, string name, string firstName, string surname, DateTime dateOfBirth,
                                        string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName,
                                       string driverLicenceNumber, DateTime licenceIssued, DateTime licenceExpiry,
                                       string driverLicenceStateCode, string driverCountryCode, out string errorMsg)
        {
            try
            {
                // Same return-as-error convention as UpdateDriver, with the extra v2 fields passed
                // through in the service's parameter order.
                errorMsg = _fmapi.UpdateDriver_v2(_usn, _pwd, "", driverID, name, firstName, surname, dateOfBirth, telephoneNumber, emailAddress, employeeNumber, driverFolderName, driverLicenceNumber, licenceIssued, licenceExpiry, driverLicenceStateCode, driverCountryCode);
            }
            catch (Exception e) { errorMsg = e.Message; }
        }

        /// <summary>
        /// The service's return string becomes error; an exception's message takes its place on
        /// failure.
        /// </summary>
        public void DeleteDriver(int driverID, out string error)
        {
            try { error = _fmapi.DeleteDriver_v1(_usn, _pwd, "", driverID); }
            catch (Exception e) { error = e.Message; }
        }
        /// <summary>
        /// Unlike the other void wrappers, this service reports errors through an out parameter
        /// rather than its return value, and that return value is discarded.
        /// </summary>
        public void AssignPin(int driverID, string pin, out string errorMsg)
        {
            try
            {
                // The pin string is passed through without validation.
                _fmapi.AssignPin_v1(_usn, _pwd, "", driverID, pin, out errorMsg);
            }
            catch (Exception e) { errorMsg = e.Message; }
        }
        /// <summary>
        /// Same return-as-error convention as DeleteDriver.
        /// </summary>
        public void RevokePin(int driverID, out string error)
        {
            try { error = _fmapi.RevokePin_v1(_usn, _pwd, "", driverID); }
            catch (Exception e) { error = e.Message; }
        }

        /// <summary>
        /// Rejects a null or empty column list before calling; the service result is passed
        /// through, and any exception becomes error with an empty result.
        /// </summary>
        public string GetCurrentDriverLoginDetails(IEnumerable<string> cols, out string error)
        {
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");

            try { return _fmapi.GetCurrentDriverLoginDetails_v1(_usn, _pwd, cols.ToArray(), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Returns events recorded from recordTimeStamp onward and reports through
        /// lastRecordTimeStamp the last timestamp the service returned.
        /// </summary>
        public string GetDriverAuthenticationEvents(DateTime recordTimeStamp, IEnumerable<string> cols,
                                                    out DateTime lastRecordTimeStamp, out string error)
        {
            // Column validation happens before the try block, so it throws to the caller rather
            // than being turned into an error string.
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");

            // The catch block sets lastRecordTimeStamp to DateTime.MinValue because it has no
            // value from the service; a MinValue result therefore means the call threw.
            try { return _fmapi.GetDriverAuthenticationEvents_v1(_usn, _pwd, recordTimeStamp, cols.ToArray(), "", out lastRecordTimeStamp, out error); }
            catch (Exception ex) { lastRecordTimeStamp = DateTime.MinValue; error = ex.Message; return ""; }
        }

        /// <summary>
        /// Receives each parsed chunk, the generation number the service returned for that chunk,
        /// and whether the chunk was full. Returning false stops the loop that invoked it.
        /// </summary>
        public delegate bool NewChunkCB(object callerContext, XmlDocument xml,
                                        long lastGenerationNumber, bool bMoreFlag);
        /// <summary>
        /// Pages vehicle inspections by generation number: each call resumes from the number
        /// returned by the previous one, starting at the caller's generationNumber.
        /// </summary>
        public void GetVehicleInspectionsLoop(int preferredRowCnt, Int64 generationNumber,
                                              NewChunkCB newChunkRetrievedCB, ErrorCB errorCB)
        {
            // A row count below 2 or a missing callback throws ArgumentException before any
            // request.
            if (preferredRowCnt < 2 || newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // Overwritten by each service call through its out parameter, so it always holds the
            // last number the service returned.
            Int64 firstGenerationNumber = generationNumber;
            // Kept constant for the whole loop; the service reports how many rows it used through
            // actualRowCnt.
            int rowCnt = preferredRowCnt;

            // No exit condition of its own: the loop ends only when errorCB or newChunkRetrievedCB
            // returns false.
            while (true)
            {
                try
                {
                    string errorMsg;
                    int actualRowCnt;
                    // Fixed column set of twelve names; unlike most loops, this one takes no
                    // column list from the caller.
                    string[] inspectionCols = new string[] { "ID", "TimeStamp", "VehicleID", "VehicleName", "DriverID", "DriverName",
                                                             "SafeToDrive", "VehicleInspectionPartID", "Name", "Description", "Valid", "Comment" };
                    // The generation number from the last call is passed back to resume after it.
                    // It starts at the caller's generationNumber and is narrowed to int here, so
                    // values above int.MaxValue wrap.
                    string readingsXml = _fmapi.GetVehicleInspectionDetails_v1(_usn, _pwd, inspectionCols, "", (int)firstGenerationNumber,
                        rowCnt, out errorMsg, out firstGenerationNumber, out actualRowCnt);
                    // A non-empty error from the service goes to errorCB with bServerError true.
                    // If errorCB returns true the loop retries, sending the generation number that
                    // the failed call wrote back.
                    if (errorMsg.Length > 0)
                    {
                        if (errorCB(_callerContext, true, errorMsg) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    // A fresh document per chunk, so a callback can keep a document without it
                    // being overwritten by the next page.
                    XmlDocument readingsXMLDoc = new XmlDocument();
                    // LoadXml throws on an empty or malformed string; the catch block below
                    // reports that to errorCB.
                    readingsXMLDoc.LoadXml(readingsXml);
                    // The path is absolute, so the document element must be named root with the
                    // chunk element directly beneath it; otherwise the result is null.
                    XmlNode readingsNode = readingsXMLDoc.DocumentElement.SelectSingleNode("/root/EX_VehicleInspections");

                    // A parseable response without the expected chunk element is reported with
                    // bServerError false, and the loop retries unless errorCB returns false.
                    if (readingsNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_VehicleInspections\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page means more may follow. With actualRowCnt 500, a chunk of 500 child
                    // rows sets the flag and 120 rows clears it.
                    bool bMoreFlag = (readingsNode.ChildNodes.Count == actualRowCnt);
                    // The generation number passed here is the one just returned, which is also
                    // the value the next request will send.
                    if (newChunkRetrievedCB(_callerContext, readingsXMLDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    // Any exception from the call, the parse or a callback is reported with
                    // bServerError false; returning true repeats the loop with the current
                    // generation number.
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Takes a List rather than IEnumerable, so the emptiness check uses the Count property
        /// without enumerating.
        /// </summary>
        public string GetVehicles_v2(List<string> cols, long generationNumber, out string error)
        {
            if (cols == null || cols.Count == 0) throw new ArgumentException("invalid input parameter");

            try
            {
                error = "";
                // generationNumber goes to the service as a long; the service sets error through
                // its out parameter.
                return _fmapi.GetVehicles_v2(_usn, _pwd, cols.ToArray(), "", generationNumber, out error);
            }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// The out parameters are ordered errorMsg then vehicleID, matching the service's order.
        /// vehicleID is a long here while DeleteVehicle takes an int.
        /// </summary>
        public string CreateVehicle(string vehicleName, int vehicleType, string vehicleFolderName, out string errorMsg, out long vehicleID)
        {
            // Pre-assigned so the catch path satisfies definite assignment, leaving 0 after an
            // exception.
            vehicleID = 0;
            try { return _fmapi.CreateVehicle_v1(_usn, _pwd, "", vehicleName, vehicleType, vehicleFolderName, out errorMsg, out vehicleID); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }

        /// <summary>
        /// The service's return string is the error text; an exception's message replaces it.
        /// </summary>
        public void DeleteVehicle(int vehicleID, out string errorMsg)
        {
            try { errorMsg = _fmapi.DeleteVehicle_v1(_usn, _pwd, "", vehicleID); }
            catch (Exception e) { errorMsg = e.Message; }
        }

        /// <summary>
        /// Pages GPS-with-temperature readings for one vehicle by time: after each non-empty chunk,
        /// the timestamp returned by the service becomes the next fromTime, while toTime stays
        /// fixed.
        /// </summary>
        public void GetGpsWithTemperatureLoop(int preferredRowCnt, int vehicleID, DateTime fromTime, DateTime toTime,
                                              GetGPSReadingsNewChunkCB newChunkRetrievedCB,
                                              ErrorCB errorCB)
        {
            // A row count below 2, an unset fromTime or toTime (default(DateTime)), or a missing
            // callback throws ArgumentException.
            if (preferredRowCnt < 2 ||
                default(DateTime) == fromTime ||
                default(DateTime) == toTime ||
                newChunkRetrievedCB == null ||
                errorCB == null) throw new ArgumentException("invalid input parameter");

            // limit the requested period to 30 days
            if (toTime > fromTime.AddDays(30))
                toTime = fromTime.AddDays(30);

            // Set only by the service's out parameter; it is read after the error and null-node
            // checks, so it is always assigned by then.
            DateTime firstTS;
            while (true)
            {
                try
                {
                    string error;
                    int actualRowCnt;
                    // The row count argument is preferredRowCnt itself, and the 30-day cap is
                    // applied once here before paging. For example, a toTime 45 days after
                    // fromTime becomes fromTime plus 30 days, and a 10-day range is left as is.
                    string readingsXml = _fmapi.GetGpsWithTemperature_v1(_usn, _pwd, "", preferredRowCnt, vehicleID,
                        fromTime, toTime, out firstTS, out error, out actualRowCnt);
                    // A service error goes to errorCB with bServerError true; if errorCB returns
                    // true, the same fromTime is requested again.
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(readingsXml);
                    // The chunk element is GPSWithTemperature, which has no EX_ prefix, unlike the
                    // other feeds.
                    XmlNode readingsNode = xmlDoc.DocumentElement.SelectSingleNode("/root/GPSWithTemperature");

                    if (readingsNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/GPSWithTemperature\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // A full page with actualRowCnt 200 and 200 rows sets the flag; fewer rows
                    // clears it.
                    bool bMoreFlag = (readingsNode.ChildNodes.Count == actualRowCnt);
                    // If a full page came back but the service's next timestamp equals the start
                    // just used, moving to firstTS would not advance. That case is reported to
                    // errorCB. If errorCB returns true, the chunk is still delivered below.
                    if (bMoreFlag && fromTime == firstTS)
                        if (errorCB(_callerContext, false, "Infinite loop.") == false)
                            break;
                    // The callback gets the start time used for this request, not the next one.
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, fromTime, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                    // An empty chunk leaves fromTime unchanged, so the next request asks for the
                    // same window again.
                    if (readingsNode.ChildNodes.Count > 0)
                        fromTime = firstTS;    // set time for next offset
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Passes vehicleID and the time range through unchanged; only the column list is
        /// validated.
        /// </summary>
        public string GetVehicleWorkingSummary(int vehicleID, DateTime startTime, DateTime endTime, IEnumerable<string> cols, out string error)
        {
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");

            try { return _fmapi.GetVehicleWorkingSummary_v1(_usn, _pwd, cols.ToArray(), "", vehicleID, startTime, endTime, out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        #region "Locations"
        /// <summary>
        /// No input checks: the name, user data, category and polygon strings go to the service as
        /// given, and the service's string result is returned.
        /// </summary>
        public string CreateLocation(string locationName, string userData, string categoryName, string polygon, out string error)
        {
            // Any exception becomes error with an empty result.
            try { return _fmapi.CreateLocation_v1(_usn, _pwd, "", locationName, userData, categoryName, polygon, out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Returns nothing. The service's return string is the error text.
        /// </summary>
        public void UpdateLocation(int locationID, string locationName, string userData, string categoryName, string polygon, out string error)
        {
            try { error = _fmapi.UpdateLocation_v1(_usn, _pwd, "", locationID, locationName, userData, categoryName, polygon); }
            catch (Exception e) { error = e.Message; }
        }

        /// <summary>
        /// Same generation-number paging as the inspection loop, without a column list; the service
        /// returns its own columns under EX_Locations2.
        /// </summary>
        public void GetLocationsLoop(int preferredRowCnt, Int64 generationNumber,
                                     NewChunkCB newChunkRetrievedCB, ErrorCB errorCB)
        {
            // A row count below 2 or a missing callback throws ArgumentException before any
            // request.
            if (preferredRowCnt < 2 || newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // Starts at the caller's value and is replaced after each call by the number the
            // service returns.
            Int64 firstGenerationNumber = generationNumber;
            int rowCnt = preferredRowCnt;

            while (true)
            {
                try
                {
                    string errorMsg;
                    int actualRowCnt;
                    // The generation number comes before the row count, narrowed to int as in the
                    // inspections loop.
                    string locationsXml = _fmapi.GetLocations_v1(_usn, _pwd, "", (int)firstGenerationNumber, rowCnt,
                        out errorMsg, out firstGenerationNumber, out actualRowCnt);
                    // A service error goes to errorCB with bServerError true; the retry sends the
                    // generation number the failed call wrote back.
                    if (errorMsg.Length > 0)
                    {
                        if (errorCB(_callerContext, true, errorMsg) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(locationsXml);
                    // The chunk element name ends in 2; any other name yields null and an error
                    // callback.
                    XmlNode chunkNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_Locations2");

                    if (chunkNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_Locations2\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count equals actualRowCnt; for example, 50 of 50
                    // rows sets the flag.
                    bool bMoreFlag = (chunkNode.ChildNodes.Count == actualRowCnt);
                    // The chunk callback receives the generation number from this call, which the
                    // next iteration will send.
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    // An exception is reported with bServerError false, and returning true repeats
                    // the request.
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Same return-as-error convention as the other delete wrappers.
        /// </summary>
        public void DeleteLocation(int locationId, out string error)
        {
            try { error = _fmapi.DeleteLocation_v1(_usn, _pwd, "", locationId); }
            catch (Exception e) { error = e.Message; }
        }

        /// <summary>
        /// vehicleID is an int while driverID is a string; both watch arrays go to the service as
        /// given, including null.
        /// </summary>
        public string CreateLocationWatchlistForVehicle(int vehicleID, string driverID,
                                                        WelvoLia.FleetManagerAPI.MidTierLib.GeocodeWatch[] geoCodeWatches,
                                                        WelvoLia.FleetManagerAPI.MidTierLib.LocationWatch[] locationWatches,
                                                        out string error)
        {
            // Any exception becomes error with an empty result.
            try { return _fmapi.CreateLocationWatchlistForVehicle_v1(_usn, _pwd, "", vehicleID, driverID, geoCodeWatches, locationWatches, out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Unlike most column-based wrappers, this one takes an array and does not check it before
        /// the call; latestBreakID is passed through.
        /// </summary>
        public string GetLocationWatchlistBreaks(string[] columns, int latestBreakID, out string error)
        {
            try { return _fmapi.GetLocationWatchlistBreaks_v1(_usn, _pwd, columns, "", latestBreakID, out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }
        #endregion

        #region "RemoteReeferConfig"
        /// <summary>
        /// Queues a setpoint change for one zone. The permissionToken is passed right after the
        /// credentials, and a UTC time ten minutes ahead is sent with the request.
        /// </summary>
        public string RemoteReeferConfigQueueChangeSetpoint(int vehicleid, string permissionToken, int zone, double setpoint, out string error)
        {
            // The time argument is computed at call time, so each call gets its own
            // ten-minute-ahead value.
            try { return _fmapi.RemoteReeferConfigQueueChangeSetpoint_v1(_usn, _pwd, permissionToken, vehicleid, zone, setpoint, DateTime.UtcNow.AddMinutes(10), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// bClearActiveOnly is passed straight through; the same ten-minute-ahead UTC time is
        /// attached.
        /// </summary>
        public string RemoteReeferConfigQueueClearAlarms(int vehicleid, string permissionToken, bool bClearActiveOnly, out string error)
        {
            try { return _fmapi.RemoteReeferConfigQueueClearAlarms_v1(_usn, _pwd, permissionToken, vehicleid, bClearActiveOnly, DateTime.UtcNow.AddMinutes(10), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Queues a defrost for the given zone, with a UTC time ten minutes ahead.
        /// </summary>
        public string RemoteReeferConfigQueueDefrost(int vehicleid, string permissionToken, int zone, out string error)
        {
            try { return _fmapi.RemoteReeferConfigQueueDefrost_v1(_usn, _pwd, permissionToken, vehicleid, zone, DateTime.UtcNow.AddMinutes(10), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Queues an engine start with a UTC time ten minutes ahead; only vehicleid and the token
        /// vary.
        /// </summary>
        public string RemoteReeferConfigQueueEngineStart(int vehicleid, string permissionToken, out string error)
        {
            try { return _fmapi.RemoteReeferConfigQueueEngineStart_v1(_usn, _pwd, permissionToken, vehicleid, DateTime.UtcNow.AddMinutes(10), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Queues an engine stop; shape identical to the engine start wrapper.
        /// </summary>
        public string RemoteReeferConfigQueueEngineStop(int vehicleid, string permissionToken, out string error)
        {
            try { return _fmapi.RemoteReeferConfigQueueEngineStop_v1(_usn, _pwd, permissionToken, vehicleid, DateTime.UtcNow.AddMinutes(10), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Queues a pretrip with a UTC time ten minutes ahead.
        /// </summary>
        public string RemoteReeferConfigQueuePretrip(int vehicleid, string permissionToken, out string error)
        {
            try { return _fmapi.RemoteReeferConfigQueuePretrip_v1(_usn, _pwd, permissionToken, vehicleid, DateTime.UtcNow.AddMinutes(10), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Despite the Retrieve name, this wrapper calls the service's Download operation for
        /// Intellisense profiles.
        /// </summary>
        public string RemoteReeferConfigQueueRetrieveIntellisenseProfiles(int vehicleid, string permissionToken, out string error)
        {
            try { return _fmapi.RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1(_usn, _pwd, permissionToken, vehicleid, DateTime.UtcNow.AddMinutes(10), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Converts a bool into the service's operating-mode value before queueing it.
        /// </summary>
        public string RemoteReeferConfigQueueSetFridgeOpMode(int vehicleid, string permissionToken, bool setStartStop, out string error)
        {
            try
            {
                // true selects ReeferOpMode.StartStop and false selects ReeferOpMode.Continuous.
                ReeferOpMode opMode = setStartStop ? ReeferOpMode.StartStop : ReeferOpMode.Continuous;
                return _fmapi.RemoteReeferConfigQueueSetFridgeOpMode_v1(_usn, _pwd, permissionToken, vehicleid, opMode, DateTime.UtcNow.AddMinutes(10), "", out error);
            }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Sends both profileId and profileName as given, with a UTC time ten minutes ahead.
        /// </summary>
        public string RemoteReeferConfigQueueSetIntellisenseProfile(int vehicleid, string permissionToken, int profileId, string profileName, out string error)
        {
            try { return _fmapi.RemoteReeferConfigQueueSetIntellisenseProfile_v1(_usn, _pwd, permissionToken, vehicleid, profileId, profileName, DateTime.UtcNow.AddMinutes(10), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Queries the status of one request by wrapping requestId in a one-element array, because
        /// the service accepts several ids.
        /// </summary>
        public string GetRCOMDeviceRequestStatus(int requestId, out string error)
        {
            // The service result for that single id is returned unchanged; an exception yields an
            // empty result.
            try { return _fmapi.GetRCOMDeviceRequestStatus_v1(_usn, _pwd, new int[] { requestId }, "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Wraps vehicleId in a one-element array for the same reason as the request-status
        /// wrapper.
        /// </summary>
        public string RemoteReeferConfigGetIntellisetProfiles(int vehicleId, out string error)
        {
            try { return _fmapi.RemoteReeferConfigGetIntellisenseProfiles_v1(_usn, _pwd, new int[] { vehicleId }, "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }
        #endregion

        #region "HoS"
        /// <summary>
        /// Pages hours-of-service duty state changes from startTS, carrying the service's
        /// generation number between calls.
        /// </summary>
        public void GetHoSDutyStateChangesLoop(int preferredRowCnt, DateTime startTS,
                                               IEnumerable<string> cols,
                                               NewChunkCB newChunkRetrievedCB,
                                               ErrorCB errorCB)
        {
            // A row count below 2, a null or empty column list, or a missing callback throws
            // ArgumentException.
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 is sent on the first call; every later call sends the number the previous call
            // returned.
            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    // Both startTS and the generation number are sent on every call; startTS never
                    // changes, so progress depends only on the returned generation number.
                    var serXml = _fmapi.GetHoSDutyStateChanges_v1(_usn, _pwd, cols.ToArray(), "", startTS, firstGenerationNumber, preferredRowCnt,
                                                                 out error, out firstGenerationNumber, out actualRowCnt);
                    // A service error goes to errorCB with bServerError true; returning true
                    // retries with the generation number just written back.
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(serXml);
                    XmlNode chunkNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_HoS_DutyStateChanges");

                    if (chunkNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_HoS_DutyStateChanges\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count under EX_HoS_DutyStateChanges equals
                    // actualRowCnt.
                    bool bMoreFlag = (chunkNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    // An exception is reported with bServerError false; returning true repeats the
                    // request.
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Rejects a null or empty column list; otherwise forwards the single call and returns its
        /// result.
        /// </summary>
        public string GetHoSDriverAvailableHours(IEnumerable<string> cols, out string error)
        {
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");

            try { return _fmapi.GetHoSDriverAvailableHours_v1(_usn, _pwd, cols.ToArray(), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Fetches drivers with updated duty logs for the weekly cycle starting at
        /// startOfWeeklyCycleUTC. It takes no row count, and the service returns no actual row
        /// count.
        /// </summary>
        public void GetHoSDriversWithUpdatedDutyLogsSummaryLoop(DateTime startOfWeeklyCycleUTC,
                                                                IEnumerable<string> cols,
                                                                NewChunkCB newChunkRetrievedCB,
                                                                ErrorCB errorCB)
        {
            // A null or empty column list or a missing callback throws ArgumentException.
            if (cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 on the first call, then the number the previous call returned.
            long firstGenerationNumber = -1;
            string error;

            while (true)
            {
                try
                {
                    // The generation number is the only value that changes between calls; the
                    // cycle start is the same on each one.
                    var serXml = _fmapi.GetHoSDriversWithUpdatedDutyLogsSummary_v1(_usn, _pwd, cols.ToArray(), "", startOfWeeklyCycleUTC,
                                                                                  firstGenerationNumber, out firstGenerationNumber, out error);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(serXml);
                    XmlNode chunkNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_HoS_GetDriversWithUpdatedDutyLogsSummary");

                    if (chunkNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_HoS_GetDriversWithUpdatedDutyLogsSummary\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // With no row count to compare against, the more flag is always false; the
                    // loop keeps requesting until a callback returns false.
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, false) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    // An exception is reported with bServerError false; returning true issues the
                    // same request again.
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// A null driverID is passed to the service as null; only the column list is checked.
        /// </summary>
        public string GetHoSDriversDailyDutyLogSummary(IEnumerable<string> cols, int? driverID, out string error)
        {
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");

            // The start time is local midnight two days ago converted to UTC. On a machine at
            // UTC+2, that midnight becomes 22:00 UTC on the previous calendar day.
            try { return _fmapi.GetHoSDriversDailyDutyLogSummary_v1(_usn, _pwd, cols.ToArray(), "", DateTime.Today.AddDays(-2).ToUniversalTime(), driverID, out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }
        #endregion

        #region "Temperature"
        /// <summary>
        /// Pages temperature readings from startTS by generation number, following the same flow as
        /// the other generation loops.
        /// </summary>
        public void GetTemperatureReadingsLoop(int preferredRowCnt, DateTime startTS,
                                               IEnumerable<string> cols,
                                               NewChunkCB newChunkRetrievedCB,
                                               ErrorCB errorCB)
        {
            // Adds an unset startTS (default(DateTime)) to the usual row count, column and
            // callback checks.
            if (preferredRowCnt < 2 ||
                default(DateTime) == startTS ||
                cols == null ||
                cols.Count() == 0 ||
                newChunkRetrievedCB == null ||
                errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 is sent first; afterwards the number returned by the previous call is sent.
            long firstGenerationNumber = -1;

            while (true)
            {
                try
                {
                    string error;
                    int actualRowCnt;
                    // In this service's argument order, the row count comes before the columns and
                    // the generation number comes before the empty options string.
                    string readingsXml = _fmapi.GetTemperatureReadings_v1(_usn, _pwd, preferredRowCnt, cols.ToArray(), startTS, firstGenerationNumber, "",
                                                                          out firstGenerationNumber, out error, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(readingsXml);
                    XmlNode readingsNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_TemperatureReadings");

                    if (readingsNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_TemperatureReadings\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count under EX_TemperatureReadings equals
                    // actualRowCnt.
                    bool bMoreFlag = (readingsNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    // An exception is reported with bServerError false; returning true repeats the
                    // request with the current generation number.
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Pages fridge alarms from startTS by generation number; startTS is not checked against
        /// default(DateTime) here.
        /// </summary>
        public void GetFridgeAlarmsLoop(int preferredRowCnt, DateTime startTS,
                                        IEnumerable<string> cols,
                                        NewChunkCB newChunkRetrievedCB,
                                        ErrorCB errorCB)
        {
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    // The out parameters are ordered generation number, row count, then error,
                    // which differs from most of the other loops.
                    var serXml = _fmapi.GetFridgeAlarms_v1(_usn, _pwd, cols.ToArray(), "", startTS, firstGenerationNumber, preferredRowCnt,
                                                          out firstGenerationNumber, out actualRowCnt, out error);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(serXml);
                    XmlNode chunkNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_FridgeAlarms");

                    if (chunkNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_FridgeAlarms\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count under EX_FridgeAlarms equals actualRowCnt.
                    bool bMoreFlag = (chunkNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    // An exception is reported with bServerError false; returning true retries.
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }
        #endregion

        /// <summary>
        /// Exposes the shared proxy for operations this class does not wrap. Calls made through it
        /// need explicit credentials and get no exception handling.
        /// </summary>
        internal SampleClient.lantevel.fmapi.FleetManagerAPI FleetManagerAPI
        {
            get { return _fmapi; }
        }

        /// <summary>
        /// Only null credentials are rejected, so empty strings are accepted and fail only when the
        /// service rejects them.
        /// </summary>
        public FMApiWrapper(string usn, string pwd, bool enableCompression, object callerContext)
        {
            if (usn == null ||
                pwd == null) throw new ArgumentException("invalid input parameter");

            _usn = usn;
            _pwd = pwd;
            _callerContext = callerContext;
            // One proxy is created per wrapper and reused by every call made through it.
            _fmapi = new SampleClient.lantevel.fmapi.FleetManagerAPI();

            // Applies the caller's compression choice to the proxy's EnableDecompression setting
            // once, before any call is made.
            _fmapi.EnableDecompression = enableCompression;
        }

        /// <summary>
        /// Rejects a null or empty column list, then forwards the v1 vehicle query.
        /// </summary>
        public string GetVehicles(IEnumerable<string> cols, out string error)
        {
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");

            try { return _fmapi.GetVehicles_v1(_usn, _pwd, cols.ToArray(), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Same shape as GetVehicles, for vehicle folders.
        /// </summary>
        public string GetVehicleFolders(IEnumerable<string> cols, out string error)
        {
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");

            try { return _fmapi.GetVehicleFolders_v1(_usn, _pwd, cols.ToArray(), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        // Retrieves current vehicle status
        public string GetCurrentVehicleStatus(IEnumerable<string> cols, out string error)
        {
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");
            // The result string is passed through unchanged; an exception yields error text and
            // "".
            try { return _fmapi.GetCurrentVehicleStatus_v1(_usn, _pwd, cols.ToArray(), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        // Retrieves the service information record
        public string GetServiceInfo(out string errorMsg)
        {
            // Takes no column list, so the only possible failure is an exception from the call,
            // which becomes errorMsg with an empty result.
            try
            {
                errorMsg = "";
                return _fmapi.GetServiceInfo_v1(_usn, _pwd, "", out errorMsg);
            }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }

        #region "RCOM-FORMS"
        /// <summary>
        /// Pages incoming in-cab form messages from startTS by generation number, with chunks under
        /// EX_IncomingFormMessages.
        /// </summary>
        public void GetRCOMInCabIncomingFormMessagesLoop(int preferredRowCnt, DateTime startTS,
                                 IEnumerable<string> cols,
                                 NewChunkCB newChunkRetrievedCB,
                                 ErrorCB errorCB)
        {
            // A row count below 2, an empty or null column list, or a missing callback throws
            // ArgumentException.
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 on the first call; replaced by the service's out value after each call.
            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    // The error out parameter comes before the generation number and row count in
                    // this service's signature.
                    var serXml = _fmapi.GetRCOMInCabIncomingFormMessages_v1(_usn, _pwd, cols.ToArray(), "", startTS, firstGenerationNumber, preferredRowCnt,
                                                                                out error, out firstGenerationNumber, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(serXml);
                    XmlNode chunkNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_IncomingFormMessages");

                    if (chunkNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_IncomingFormMessages\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count equals actualRowCnt.
                    bool bMoreFlag = (chunkNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    // An exception is reported with bServerError false; returning true retries.
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }


        /// <summary>
        /// Mirrors the incoming loop for outgoing form messages, with chunks under
        /// EX_OutgoingFormMessages.
        /// </summary>
        public void GetRCOMInCabOutgoingFormMessagesLoop(int preferredRowCnt, DateTime startTS,
                                IEnumerable<string> cols,
                                NewChunkCB newChunkRetrievedCB,
                                ErrorCB errorCB)
        {
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 on the first call, then the value the service returns.
            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    var serXml = _fmapi.GetRCOMInCabOutgoingFormMessages_v1(_usn, _pwd, cols.ToArray(), "", startTS, firstGenerationNumber, preferredRowCnt,
                                                                                out error, out firstGenerationNumber, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(serXml);
                    XmlNode chunkNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_OutgoingFormMessages");

                    if (chunkNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_OutgoingFormMessages\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count equals actualRowCnt.
                    bool bMoreFlag = (chunkNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Rejects a null or empty column list, then forwards the form-definition query.
        /// </summary>
        public string GetFormDefinitions(IEnumerable<string> cols, out string error)
        {
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");

            try { return _fmapi.GetFormDefinitions_v1(_usn, _pwd, cols.ToArray(), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        #endregion 

        #region "RCOM-Stops"
        /// <summary>
        /// Pages in-cab stops by generation number. It calls the v2 service operation and expects
        /// the chunk element Ex_RCOMInCabStops, written with a lowercase x.
        /// </summary>
        public void GetRCOMInCabStopsLoop(int preferredRowCnt, DateTime startTS,
                                 IEnumerable<string> cols,
                                 NewChunkCB newChunkRetrievedCB,
                                 ErrorCB errorCB)
        {
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 on the first call, then the returned generation number.
            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    var serXml = _fmapi.GetRCOMInCabStops_v2(_usn, _pwd, cols.ToArray(), "", startTS, firstGenerationNumber, preferredRowCnt,
                                                                                out error, out firstGenerationNumber, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(serXml);
                    // The XPath is case-sensitive, so the element name must match this spelling
                    // exactly.
                    XmlNode chunkNode = xmlDoc.DocumentElement.SelectSingleNode("/root/Ex_RCOMInCabStops");

                    if (chunkNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/Ex_RCOMInCabStops\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count equals actualRowCnt.
                    bool bMoreFlag = (chunkNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }
        #endregion

        #region "RCOMInCabTrips"
        /// <summary>
        /// Pages in-cab trips by generation number; chunks sit under Ex_RCOMInCabSatNavTrips.
        /// </summary>
        public void GetRCOMInCabTripsLoop(int preferredRowCnt, DateTime startTS,
                                 IEnumerable<string> cols,
                                 NewChunkCB newChunkRetrievedCB,
                                 ErrorCB errorCB)
        {
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 on the first call, then the returned generation number.
            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    var serXml = _fmapi.GetRCOMInCabTrips_v1(_usn, _pwd, cols.ToArray(), "", startTS, firstGenerationNumber, preferredRowCnt,
                                                                                out error, out firstGenerationNumber, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(serXml);
                    XmlNode chunkNode = xmlDoc.DocumentElement.SelectSingleNode("/root/Ex_RCOMInCabSatNavTrips");

                    if (chunkNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/Ex_RCOMInCabSatNavTrips\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count equals actualRowCnt.
                    bool bMoreFlag = (chunkNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }
        #endregion

        #region "SendRCOMInCabFormMessage"
        /// <summary>
        /// Sends one form message to every vehicle in vehicleids, stamped with the current UTC time
        /// at the moment of the call.
        /// </summary>
        public string SendRCOMInCabFormMessage(int[] vehicleids, string userName, int formId, int formVersion, int formSchema, string message, out string error)
        {
            try { return _fmapi.SendRCOMInCabFormMessage_v1(_usn, _pwd, "", vehicleids, userName, DateTime.UtcNow, formId, formVersion, formSchema, message, out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Forwards a form definition with its id, version, schema, status and unsolicited flag as
        /// given.
        /// </summary>
        public string AddRCOMInCabFormDefinition(int formID, int formVersion, int formSchema, string displayName, int status, string formDefinition, Boolean unsolicited, out string errorMsg)
        {
            try { return _fmapi.AddFormDefinition_v1(_usn, _pwd, "", formID, formVersion, formSchema, displayName, status, formDefinition, unsolicited, out errorMsg); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }
        #endregion

        #region "DataItems"
        /// <summary>
        /// itemID is pre-assigned so the catch path compiles and reports 0 after an exception.
        /// </summary>
        public string InsertDataItem(string dataType, string data, int groupID, out long itemID, out string errorMsg)
        {
            itemID = 0;
            try { return _fmapi.InsertDataItems_v1(_usn, _pwd, "", dataType, data, groupID, out itemID, out errorMsg); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }

        /// <summary>
        /// messageId is pre-set to 0 for definite assignment; the service's out order is errorMsg
        /// then messageId.
        /// </summary>
        public string CreateIncomingIncabMessage(int vehicleId, Guid guid, int formId, int formVersion, int formSchema, string message, out long messageId, out string errorMsg)
        {
            messageId = 0; 
            try { return _fmapi.CreateIncomingInCabMessage_v1(_usn, _pwd, "", vehicleId, guid, formId, formVersion, formSchema, message, out errorMsg, out messageId); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }

        /// <summary>
        /// itemID is a long here, while DeleteDataItem and ReadDataItem take an int. success starts
        /// at 0 and is overwritten only by a successful call.
        /// </summary>
        public string UpdateDataItem(long itemID, string dataItem, out int success, out string errorMsg)
        {
            success = 0;
            try { return _fmapi.UpdateDataItem_v1(_usn, _pwd, "", itemID, dataItem, out errorMsg, out success); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }

        /// <summary>
        /// success stays 0 if the call throws.
        /// </summary>
        public string DeleteDataItem(int itemID, out int success, out string errorMsg)
        {
            success = 0;
            try { return _fmapi.DeleteDataItem_v1(_usn, _pwd, "", itemID, out errorMsg, out success); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }

        /// <summary>
        /// data starts as "" so it is assigned on the exception path as well.
        /// </summary>
        public string ReadDataItem(int itemID, out string data, out string errorMsg)
        {
            data = "";
            try { return _fmapi.ReadDataItem_v1(_usn, _pwd, "", itemID, out errorMsg, out data); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }

        /// <summary>
        /// Rejects a null or empty column list, then forwards the request to read every data item.
        /// </summary>
        public string ReadAllDataItems(IEnumerable<string> cols, out string error)
        {
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");
            try { return _fmapi.ReadAllDataItems_v1(_usn, _pwd, cols.ToArray(), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Passes the caller's Guid and group name through; any exception becomes errorMsg with an
        /// empty result.
        /// </summary>
        public string AddDataItemGroup(Guid guid, string groupName, out string errorMsg)
        {
            try { return _fmapi.AddDataItemGroup_v1(_usn, _pwd, "", guid, groupName, out errorMsg); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }

        /// <summary>
        /// Links a fleet Guid to a data item group by groupID.
        /// </summary>
        public string AddDataItemFleet(int groupID, Guid fleetGuid, out string errorMsg)
        {
            try { return _fmapi.AddDataItemFleet_v1(_usn, _pwd, "", groupID, fleetGuid, out errorMsg); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }
        #endregion
        /// <summary>
        /// Unlike every other wrapper, this one uses the usn and pwd passed in rather than the
        /// stored credentials, and passes options through.
        /// </summary>
        public string DeleteJob_v1(string usn, string pwd, int tripID, string options, out string errorMsg)
        {
            try { return _fmapi.DeleteJob_v1(usn, pwd, tripID, options, out errorMsg); }
            catch (Exception ex) { errorMsg = ex.Message; return ""; }
        }
        /// <summary>
        /// Chunk callback for the time-keyed loops: it receives the start timestamp used for the
        /// request that produced the chunk.
        /// </summary>
        public delegate bool GetGPSReadingsNewChunkCB(object callerContext, XmlDocument xml, DateTime startTS, bool bMoreFlag);
        /// <summary>
        /// Pages live tachograph events from startTS by generation number, with chunks under
        /// EX_LiveTachographEvents.
        /// </summary>
        public void GetLiveTachographEventsLoop(int preferredRowCnt, DateTime startTS,
                                 IEnumerable<string> cols,
                                 NewChunkCB newChunkRetrievedCB,
                                 ErrorCB errorCB)
        {
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 on the first call, then the returned generation number.
            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    // The row count is the first argument after the credentials, and string.Empty
                    // fills the options slot.
                    var serXml = _fmapi.GetLiveTachographEvents_v1(_usn, _pwd,
                   preferredRowCnt, cols.ToArray(), startTS, firstGenerationNumber, string.Empty,
                   out firstGenerationNumber, out error, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(serXml);
                    XmlNode chunkNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_LiveTachographEvents");

                    if (chunkNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_LiveTachographEvents\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count equals actualRowCnt.
                    bool bMoreFlag = (chunkNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    // An exception is reported with bServerError false; returning true retries.
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Pages GPS readings for all vehicles by time: after each non-empty chunk, the firstTS
        /// returned by the service becomes the next startTS.
        /// </summary>
        public void GetGPSReadingsLoop(int preferredRowCnt, DateTime startTS,
                                       IEnumerable<string> cols,
                                       GetGPSReadingsNewChunkCB newChunkRetrievedCB,
                                       ErrorCB errorCB)
        {
            // An unset startTS is rejected along with the usual row count, column and callback
            // checks.
            if (preferredRowCnt < 2 || // minimum size
                default(DateTime) == startTS ||
                cols == null ||
                cols.Count() == 0 ||
                newChunkRetrievedCB == null ||
                errorCB == null) throw new ArgumentException("invalid input parameter");

            // Assigned only through the service's out parameter and read only after the error and
            // node checks pass.
            DateTime firstTS;
            while (true)
            {
                try
                {
                    string error;
                    int actualRowCnt;
                    // Only startTS changes between calls; there is no generation number in this
                    // feed.
                    string readingsXml = _fmapi.GetGPSReadings_v1(_usn, _pwd,
                        preferredRowCnt, cols.ToArray(), startTS, string.Empty,
                        out firstTS, out error, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(readingsXml);
                    XmlNode readingsNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_GPSReadings");

                    if (readingsNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_GPSReadings\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count equals actualRowCnt; for example, 1000 of
                    // 1000 sets the flag.
                    bool bMoreFlag = (readingsNode.ChildNodes.Count == actualRowCnt);
                    // A full page whose next timestamp equals the current start would request the
                    // same window again, so errorCB is told. If errorCB returns true, the chunk is
                    // still delivered.
                    if (bMoreFlag && startTS == firstTS)
                        if (errorCB(_callerContext, false, "Infinite loop.") == false)
                            break;
                    // The callback receives the start used for this request, not the next one.
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, startTS, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                    // An empty chunk leaves startTS unchanged, so the same start is requested
                    // again.
                    if (readingsNode.ChildNodes.Count > 0)
                        startTS = firstTS;    // set time for next offset
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Same time-keyed paging as GetGPSReadingsLoop, limited to one vehicle; vehicleID is sent
        /// after the options slot.
        /// </summary>
        public void GetGpsReadingsForVehicleLoop(int preferredRowCnt, int vehicleID, DateTime startTS,
                                                IEnumerable<string> cols,
                                                GetGPSReadingsNewChunkCB newChunkRetrievedCB,
                                                ErrorCB errorCB)
        {
            // An unset startTS, a row count below 2, a null or empty column list, or a missing
            // callback throws ArgumentException.
            if (preferredRowCnt < 2 || // minimum size
                default(DateTime) == startTS ||
                cols == null ||
                cols.Count() == 0 ||
                newChunkRetrievedCB == null ||
                errorCB == null) throw new ArgumentException("invalid input parameter");

            DateTime firstTS;
            while (true)
            {
                try
                {
                    string error;
                    int actualRowCnt;
                    // vehicleID follows string.Empty in this service's argument order.
                    string readingsXml = _fmapi.GetGpsReadingsForVehicle_v1(_usn, _pwd, preferredRowCnt,
                        cols.ToArray(), startTS, string.Empty, vehicleID, out firstTS, out error, out actualRowCnt);

                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(readingsXml);
                    XmlNode readingsNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_GPSReadings");

                    if (readingsNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_GPSReadings\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count under EX_GPSReadings equals actualRowCnt.
                    bool bMoreFlag = (readingsNode.ChildNodes.Count == actualRowCnt);
                    // Same stall check as the all-vehicle GPS loop: a full page with no change of
                    // start is reported, and the chunk is still delivered if errorCB returns true.
                    if (bMoreFlag && startTS == firstTS)
                        if (errorCB(_callerContext, false, "Infinite loop.") == false)
                            break;
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, startTS, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                    // startTS advances only when rows came back.
                    if (readingsNode.ChildNodes.Count > 0)
                        startTS = firstTS;    // set time for next offset
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }
        /// <summary>
        /// Pages vehicle stops from startTS by generation number, with chunks under EX_Stops.
        /// </summary>
        public void GetVehicleStopsLoop(int preferredRowCnt, DateTime startTS,
                                IEnumerable<string> cols,
                                NewChunkCB newChunkRetrievedCB,
                                ErrorCB errorCB)
        {
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 on the first call, then the returned generation number.
            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    string readingsXml = _fmapi.GetVehicleStops_v1(_usn, _pwd, cols.ToArray(), "", startTS, firstGenerationNumber, preferredRowCnt,
                                                                       out error, out firstGenerationNumber, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument readingsXMLDoc = new XmlDocument();
                    readingsXMLDoc.LoadXml(readingsXml);
                    XmlNode readingsNode = readingsXMLDoc.DocumentElement.SelectSingleNode("/root/EX_Stops");

                    if (readingsNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_Stops\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count equals actualRowCnt.
                    bool bMoreFlag = (readingsNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, readingsXMLDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Rejects a null or empty column list, then forwards the latest-readings query.
        /// </summary>
        public string GetLatestVehicleReadings(IEnumerable<string> cols,
                                               out string error)
        {
            if (cols == null || cols.Count() == 0) throw new ArgumentException("invalid input parameter");

            try { return _fmapi.GetLatestVehicleReadings_v1(_usn, _pwd, cols.ToArray(), "", out error); }
            catch (Exception ex) { error = ex.Message; return ""; }
        }

        /// <summary>
        /// Pages PTO events from startTS by generation number, with chunks under EX_PTOEvents.
        /// </summary>
        public void GetPTOEventsLoop(int preferredRowCnt, DateTime startTS,
                                     IEnumerable<string> cols,
                                     NewChunkCB newChunkRetrievedCB,
                                     ErrorCB errorCB)
        {
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 on the first call, then the returned generation number.
            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    string readingsXml = _fmapi.GetPTOEvents_v1(_usn, _pwd, cols.ToArray(), "", startTS, firstGenerationNumber, preferredRowCnt,
                                                                       out error, out firstGenerationNumber, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument readingsXMLDoc = new XmlDocument();
                    readingsXMLDoc.LoadXml(readingsXml);
                    XmlNode readingsNode = readingsXMLDoc.DocumentElement.SelectSingleNode("/root/EX_PTOEvents");

                    if (readingsNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_PTOEvents\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count equals actualRowCnt.
                    bool bMoreFlag = (readingsNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, readingsXMLDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }
        /// <summary>
        /// Pages FMS trips; in this service's signature the generation number comes before startTS.
        /// </summary>
        public void GetFMSTripsLoop(int preferredRowCnt, DateTime startTS,
                                 IEnumerable<string> cols,
                                 NewChunkCB newChunkRetrievedCB,
                                 ErrorCB errorCB)
        {
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 on the first call, then the returned generation number.
            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    string readingsXml = _fmapi.GetFMSTrips_v1(_usn, _pwd, cols.ToArray(), "", firstGenerationNumber, startTS, preferredRowCnt,
                                                                       out error, out firstGenerationNumber, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument readingsXMLDoc = new XmlDocument();
                    readingsXMLDoc.LoadXml(readingsXml);
                    XmlNode readingsNode = readingsXMLDoc.DocumentElement.SelectSingleNode("/root/EX_FMSTrips");

                    if (readingsNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_FMSTrips\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count under EX_FMSTrips equals actualRowCnt.
                    bool bMoreFlag = (readingsNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, readingsXMLDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Pages FMS harsh-brake events with the same argument order as the FMS trips loop:
        /// generation number before startTS.
        /// </summary>
        public void GetFMSHarshBrakesLoop(int preferredRowCnt, DateTime startTS,
                                            IEnumerable<string> cols,
                                            NewChunkCB newChunkRetrievedCB,
                                            ErrorCB errorCB)
        {
            if (preferredRowCnt < 2 || cols == null || cols.Count() == 0 ||
                newChunkRetrievedCB == null || errorCB == null) throw new ArgumentException("invalid input parameter");

            // -1 on the first call, then the returned generation number.
            long firstGenerationNumber = -1;
            string error;
            int actualRowCnt;

            while (true)
            {
                try
                {
                    var serXml = _fmapi.GetFMSHarshBrakes_v1(_usn, _pwd, cols.ToArray(), "", firstGenerationNumber, startTS, preferredRowCnt,
                                                                 out error, out firstGenerationNumber, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(serXml);
                    XmlNode chunkNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_FMSHarshBrakes");

                    if (chunkNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_FMSHarshBrakes\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    // Full page when the child count equals actualRowCnt.
                    bool bMoreFlag = (chunkNode.ChildNodes.Count == actualRowCnt);
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, firstGenerationNumber, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }

        /// <summary>
        /// Same shape as GetGPSReadingsNewChunkCB: the callback receives the start timestamp of the
        /// request behind each chunk.
        /// </summary>
        public delegate bool GetRCOMCANFaultCodesNewChunkCB(object callerContext, XmlDocument xml, DateTime startTS, bool bMoreFlag);
        /// <summary>
        /// Pages CAN fault codes by time, advancing startTS to the service's firstTS after each
        /// non-empty chunk.
        /// </summary>
        public void GetRCOMCANFaultCodesLoop(int preferredRowCnt, DateTime startTS,
                                             IEnumerable<string> cols,
                                             GetRCOMCANFaultCodesNewChunkCB newChunkRetrievedCB,
                                             ErrorCB errorCB)
        {
            // An unset startTS or a missing callback throws ArgumentException.
            if (default(DateTime) == startTS ||
                newChunkRetrievedCB == null ||
                errorCB == null) throw new ArgumentException("invalid input parameter");

            DateTime firstTS;
            while (true)
            {
                try
                {
                    string error;
                    int actualRowCnt;
                    // Sends the row count, columns and current startTS; firstTS comes back as the
                    // start for the next request.
                    string readingsXml = _fmapi.GetRCOMCANFaultCodes_v1(_usn, _pwd,
                        preferredRowCnt, cols.ToArray(), startTS, string.Empty,
                        out firstTS, out error, out actualRowCnt);
                    if (error.Length > 0)
                    {
                        if (errorCB(_callerContext, true, error) == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(readingsXml);
                    // The chunk element carries a _v2 suffix even though the v1 service operation
                    // is called.
                    XmlNode readingsNode = xmlDoc.DocumentElement.SelectSingleNode("/root/EX_RCOMCANFaultCodes_v2");

                    if (readingsNode == null)
                    {
                        if (errorCB(_callerContext, false, "webservice returned okay but SelectSingleNode(\"/root/EX_RCOMCANFaultCodes_v2\") returned null") == false)
                            break; // errorCB wants to terminate loop
                        continue;
                    }
                    bool bMoreFlag = (readingsNode.ChildNodes.Count == actualRowCnt);
                    // A full page whose next timestamp equals the start just used is reported as a
                    // stall; if errorCB returns true, delivery continues.
                    if (bMoreFlag && startTS == firstTS)
                        if (errorCB(_callerContext, false, "Infinite loop.") == false)
                            break;
                    // The callback receives the start used for this chunk.
                    if (newChunkRetrievedCB(_callerContext, xmlDoc, startTS, bMoreFlag) == false)
                        break; // newChunkRetrievedCB wants to terminate loop
                    // Moving startTS forward only when rows came back means an empty chunk repeats
                    // the same start on the next call.
                    if (readingsNode.ChildNodes.Count > 0)
                        startTS = firstTS;    // set time for next offset
                }
                catch (Exception e)
                {
                    if (errorCB(_callerContext, false, e.Message) == false)
                        break; // errorCB wants to terminate loop
                }
            }
        }
    }
}
