/*
 * Runs one fleet API command chosen by the first command-line argument, with the user name and
 * password as the next two arguments and any further arguments converted to the types that command
 * needs. Main sends control through a switch to a static handler. Each handler builds its own
 * FMApiWrapper, prints the service URL, and then either makes one request and prints the result or
 * the error text, or starts one of the wrapper's Loop methods. The Loop methods pass each XML
 * chunk to GetGPSReadingsNewChunk or NewChunkCB and each failure to ErrorCB, and the boolean those
 * return decides whether polling continues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using WelvoLia.FleetManagerAPI.MidTierLib;
using FMApiNamespace;

namespace SampleClient
{
    /// <summary>
    /// Holds only static methods and no fields. Every command creates a fresh wrapper from the
    /// arguments it is given, so nothing carries over between handlers, and the console is the only
    /// shared output.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Reads args[0] as the command name and passes args[1] and args[2] to every handler as
        /// user name and password. Positions 3 and up are converted case by case. The whole
        /// dispatch sits inside one try, so a bad argument or a failure inside the wrapper ends the
        /// run with just the exception's message printed.
        /// </summary>
        static void Main(string[] args)
        {
            try
            {
                // Three arguments is the least any command can take, because the user name and
                // password must follow the command name. For example, "GetVehicles user" has
                // Length 2 and only prints help. Commands that read args[3] or later are not
                // checked here. If those arguments are absent, the IndexOutOfRangeException is
                // reported by the catch at the bottom of Main.
                if (args.Length < 3)
                {
                    PrintHelp();
                    return;
                }

                // The comparison is an exact, case-sensitive string match. "getvehicles" does not
                // hit the GetVehicles case; it falls through to default and prints the help text.
                switch (args[0])
                {
                    case "GetServiceInfo":
                        GetServiceInfo(args[1], args[2]);
                        break;
                    case "GetFormDefinitions":
                        GetFormDefinitions(args[1], args[2]);
                        break;
                    case "GetGPSReadings":
                        GetGPSReadings(args[1], args[2]);
                        break;
                    case "GetGPSReadingsForVehicle":
                        // Convert.ToInt32 parses the vehicle id before any wrapper exists. A
                        // non-numeric value gives FormatException, a value above int.MaxValue
                        // gives OverflowException, and a missing one gives
                        // IndexOutOfRangeException. Each of these is printed by the catch, and no
                        // request is made.
                        GetGPSReadingsForVehicle(args[1], args[2], Convert.ToInt32(args[3]));
                        break;
                    case "GetHoSDriverAvailableHours":
                        GetHoSDriverAvailableHours(args[1], args[2]);
                        break;
                    case "GetHoSDutyStateChanges":
                        GetHoSDutyStateChanges(args[1], args[2]);
                        break;
                    case "GetRCOMInCabIncomingFormMessagesReadings":
                        GetRCOMInCabIncomingFormMessagesReadings(args[1], args[2]);
                        break;
                    case "GetRCOMInCabOutgoingFormMessagesReadings":
                        GetRCOMInCabOutgoingFormMessagesReadings(args[1], args[2]);
                        break;
                    case "GetTemperatureReadings":
                        GetTemperatureReadings(args[1], args[2]);
                        break;
                    case "GetFridgeAlarms":
                        GetFridgeAlarms(args[1], args[2]);
                        break;
                    case "GetRCOMInCabStops":
                        GetRCOMInCabStops(args[1], args[2]);
                        break;
                    case "SendRCOMInCabFormMessage":
                        // Needs nine arguments in all. args[3] stays a string because it can hold
                        // several comma-separated vehicle ids, which the handler splits itself.
                        // args[5] to args[7] must be integers for form id, version and schema, and
                        // args[8] is the message text, which must be quoted on the command line if
                        // it contains spaces.
                        SendRCOMInCabFormMessage(args[1], args[2], args[3], args[4], Convert.ToInt32(args[5]), Convert.ToInt32(args[6]), Convert.ToInt32(args[7]), args[8]);
                        break;
                    case "AddRCOMIncabFormDefinition":
                        // Reads ten arguments: form id, version and schema as integers, a display
                        // name, an integer status, the definition text, and a boolean at args[9].
                        // Convert.ToBoolean accepts "true" or "false" in any letter case, while
                        // "1" or "yes" throw FormatException.
                        AddRCOMIncabFormDefinition(args[1], args[2], Convert.ToInt32(args[3]), Convert.ToInt32(args[4]), Convert.ToInt32(args[5]), args[6], Convert.ToInt32(args[7]), args[8], Convert.ToBoolean(args[9]));
                        break;
                    case "GetVehicles":
                        GetVehicles(args[1], args[2]);
                        break;
                    case "GetVehicles_v2":
                        // The generation number is parsed with Convert.ToInt64, so it accepts the
                        // full long range. The GetVehicles case above does no extra parsing.
                        GetVehicles_v2(args[1], args[2], Convert.ToInt64(args[3]));
                        break;
                    case "CreateVehicle":
                        // The vehicle type must be numeric and sits between the name and the
                        // folder name. The folder is passed by name, not by id.
                        CreateVehicle(args[1], args[2], args[3], Convert.ToInt32(args[4]), args[5]);
                        break;
                    case "DeleteVehicle":
                        DeleteVehicle(args[1], args[2], Convert.ToInt32(args[3]));
                        break;
                    case "GetVehicleFolders":
                        GetVehicleFolders(args[1], args[2]);
                        break;
                    case "GetCurrentVehicleStatus":
                        GetCurrentVehicleStatus(args[1], args[2]);
                        break;
                    case "GetLatestVehicleReadings":
                        GetLatestVehicleReadings(args[1], args[2]);
                        break;
                    case "GetVehicleStops":
                        GetVehicleStops(args[1], args[2]);
                        break;
                    case "GetHoSDriversWithUpdatedDutyLogsSummary":
                        GetHoSDriversWithUpdatedDutyLogsSummary(args[1], args[2]);
                        break;
                    case "GetHoSDriversDailyDutyLogSummary":
                        GetHoSDriversDailyDutyLogSummary(args[1], args[2]);
                        break;
                    case "GetLiveTachographEvents":
                        GetLiveTachographEvents(args[1], args[2]);
                        break;
                    case "GetCurrentDriverLoginDetails":
                        GetCurrentDriverLoginDetails(args[1], args[2]);
                        break;
                    case "GetDriverAuthenticationEvents":
                        GetDriverAuthenticationEvents(args[1], args[2]);
                        break;
                    case "RemoteReeferConfigQueueChangeSetpoint":
                        RemoteReeferConfigQueueChangeSetpoint(args[1], args[2], Convert.ToInt32(args[3]), args[4], Convert.ToInt32(args[5]), Convert.ToDouble(args[6]));
                        break;
                    case "RemoteReeferConfigQueueClearAlarms":
                        // The fifth argument is the activeOnly flag and goes through
                        // Convert.ToBoolean, so only the words true or false are accepted.
                        RemoteReeferConfigQueueClearAlarms(args[1], args[2], Convert.ToInt32(args[3]), args[4], Convert.ToBoolean(args[5]));
                        break;
                    case "RemoteReeferConfigQueueDefrost":
                        // The zone is parsed as an integer. The permission token in args[4] is
                        // passed on as typed.
                        RemoteReeferConfigQueueDefrost(args[1], args[2], Convert.ToInt32(args[3]), args[4], Convert.ToInt32(args[5]));
                        break;
                    case "RemoteReeferConfigQueueEngineStart":
                        RemoteReeferConfigQueueEngineStart(args[1], args[2], Convert.ToInt32(args[3]), args[4]);
                        break;
                    case "RemoteReeferConfigQueueEngineStop":
                        RemoteReeferConfigQueueEngineStop(args[1], args[2], Convert.ToInt32(args[3]), args[4]);
                        break;
                    case "RemoteReeferConfigQueuePretrip":
                        RemoteReeferConfigQueuePretrip(args[1], args[2], Convert.ToInt32(args[3]), args[4]);
                        break;
                    case "RemoteReeferConfigQueueRetrieveIntellisenseProfiles":
                        RemoteReeferConfigQueueRetrieveIntellisenseProfiles(args[1], args[2], Convert.ToInt32(args[3]), args[4]);
                        break;
                    case "RemoteReeferConfigQueueSetFridgeOpMode":
                        RemoteReeferConfigQueueSetFridgeOpMode(args[1], args[2], Convert.ToInt32(args[3]), args[4], Convert.ToBoolean(args[5]));
                        break;
                    case "RemoteReeferConfigQueueSetIntellisenseProfile":
                        RemoteReeferConfigQueueSetIntellisenseProfile(args[1], args[2], Convert.ToInt32(args[3]), args[4], Convert.ToInt32(args[5]), args[6]);
                        break;
                    case "RemoteReeferConfigGetIntellisetProfiles":
                        RemoteReeferConfigGetIntellisetProfiles(args[1], args[2], Convert.ToInt32(args[3]));
                        break;
                    case "GetRCOMDeviceRequestStatus":
                        GetRCOMDeviceRequestStatus(args[1], args[2], Convert.ToInt32(args[3]));
                        break;
                    case "GetPTOEvents":
                        GetPTOEvents(args[1], args[2]);
                        break;
                    case "CreateLocation":
                        CreateLocation(args[1], args[2], args[3], args[4], args[5], args[6]);
                        break;
                    case "UpdateLocation":
                        // Takes seven arguments. The location id at args[3] is numeric, and the
                        // name, user data, category name and polygon follow as plain strings, in
                        // that order.
                        UpdateLocation(args[1], args[2], Convert.ToInt32(args[3]), args[4], args[5], args[6], args[7]);
                        break;
                    case "GetLocations":
                        // The generation number for the locations loop is a long, parsed like the
                        // one for GetVehicles_v2.
                        GetLocations(args[1], args[2], Convert.ToInt64(args[3]));
                        break;
                    case "DeleteLocation":
                        DeleteLocation(args[1], args[2], Convert.ToInt32(args[3]));
                        break;
                    case "InsertDataItem":
                        // The group id is the last argument, after the item type and the data, and
                        // must be an integer.
                        InsertDataItem(args[1], args[2], args[3], args[4], Convert.ToInt32(args[5]));
                        break;
                    case "CreateIncomingInCabMessage":
                        // args[4] is passed as a string and only becomes a Guid inside the
                        // handler, after the wrapper is created. A malformed value therefore still
                        // prints the connection line before failing.
                        CreateIncomingInCabMessage(args[1], args[2], Convert.ToInt32(args[3]), args[4], Convert.ToInt32(args[5]), Convert.ToInt32(args[6]), Convert.ToInt32(args[7]), args[8]);
                        break;
                    case "UpdateDataItem":
                        UpdateDataItem(args[1], args[2], Convert.ToInt32(args[3]), args[4]);
                        break;
                    case "DeleteDataItem":
                        DeleteDataItem(args[1], args[2], Convert.ToInt32(args[3]));
                        break;
                    case "ReadDataItem":
                        ReadDataItem(args[1], args[2], Convert.ToInt32(args[3]));
                        break;
                    case "GetVehicleWorkingSummary":
                        // Convert.ToDateTime parses both times with the current culture. A string
                        // with no offset comes back with DateTimeKind.Unspecified and is passed on
                        // unchanged, with no conversion to UTC.
                        GetVehicleWorkingSummary(args[1], args[2], Convert.ToInt32(args[3]), Convert.ToDateTime(args[4]), Convert.ToDateTime(args[5]));
                        break;
                    case "ReadAllDataItems":
                        ReadAllDataItems(args[1], args[2]);
                        break;
                    case "AddDataItemGroup":
                        AddDataItemGroup(args[1], args[2], args[3], args[4]);
                        break;
                    case "AddDataItemFleet":
                        AddDataItemFleet(args[1], args[2], Convert.ToInt32(args[3]), args[4]);
                        break;
                    case "GetGPSWithTemperature":
                        // The start and end dates are parsed the same way as for
                        // GetVehicleWorkingSummary and handed straight to the GPS-with-temperature
                        // loop.
                        GetGPSWithTemperature(args[1], args[2], Convert.ToInt32(args[3]), Convert.ToDateTime(args[4]), Convert.ToDateTime(args[5]));
                        break;
                    case "GetDrivers":
                        GetDrivers(args[1], args[2]);
                        break;
                    case "GetDrivers_v2":
                        GetDrivers_v2(args[1], args[2], Convert.ToInt64(args[3]));
                        break;
                    case "CreateDriver":
                        CreateDriver(args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8]);
                        break;
                    case "CreateDriver_v2":
                        // The longest command line. It reads args[0] to args[15], sixteen values,
                        // with dates at args[6] for the date of birth and args[12] and args[13]
                        // for the licence issue and expiry. Every other position is passed through
                        // as a string.
                        CreateDriver_v2(args[1], args[2], args[3], args[4], args[5], Convert.ToDateTime(args[6]), args[7], args[8], args[9], args[10], args[11], Convert.ToDateTime(args[12]), Convert.ToDateTime(args[13]), args[14], args[15]);
                        break;
                    case "UpdateDriver":
                        UpdateDriver(args[1], args[2], Convert.ToInt32(args[3]), args[4], args[5], args[6], args[7], args[8], args[9]);
                        break;
                    case "UpdateDriver_v2":
                        // Like CreateDriver_v2 but with the numeric driver id inserted at args[3].
                        // That shifts every later field by one, so the dates move to args[7],
                        // args[13] and args[14], and seventeen arguments are needed.
                        UpdateDriver_v2(args[1], args[2], Convert.ToInt32(args[3]), args[4], args[5], args[6], Convert.ToDateTime(args[7]), args[8], args[9], args[10], args[11], args[12], Convert.ToDateTime(args[13]), Convert.ToDateTime(args[14]), args[15], args[16]);
                        break;
                    case "DeleteDriver":
                        DeleteDriver(args[1], args[2], Convert.ToInt32(args[3]));
                        break;
                    case "AssignPin":
                        // The PIN at args[4] is kept as a string, so a value such as "0042"
                        // reaches the wrapper with its leading zeros.
                        AssignPin(args[1], args[2], Convert.ToInt32(args[3]), args[4]);
                        break;
                    case "RevokePin":
                        RevokePin(args[1], args[2], Convert.ToInt32(args[3]));
                        break;
                    case "GetVehicleInspectionDetails":
                        GetVehicleInspectionDetails(args[1], args[2], Convert.ToInt64(args[3]));
                        break;
                    case "GetFMSTrips":
                        GetFMSTrips(args[1], args[2]);
                        break;
                    case "GetFMSHarshBrakes":
                        GetFMSHarshBrakes(args[1], args[2]);
                        break;
                    // An unrecognised command prints the same help as too few arguments. Main then
                    // returns normally, so the process exit code does not tell the two cases
                    // apart.
                    default:
                        PrintHelp();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only Message is written, without a stack trace or exception type. Because the
                // exception is caught and Main returns void, the process still ends with exit code
                // 0 after any failure.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Prints the usage lines. The placeholder words give, in order, the positional arguments
        /// that the matching switch case reads after the user name and password, so a change to a
        /// case's argument positions needs the same change here.
        /// </summary>
        static void PrintHelp()
        {
            Console.WriteLine("");
            Console.WriteLine("Please pass in the command, the user name and the password as command line arguments.");
            Console.WriteLine("");
            Console.WriteLine("Examples:");
            Console.WriteLine("SampleClient.exe GetServiceInfo username password");
            Console.WriteLine("SampleClient.exe GetFormDefinitions username password");
            Console.WriteLine("SampleClient.exe GetFridgeAlarms username password");
            Console.WriteLine("SampleClient.exe GetGPSReadings username password");
            Console.WriteLine("SampleClient.exe GetGPSReadingsForVehicle username password vehicleid");
            Console.WriteLine("SampleClient.exe GetHoSDriverAvailableHours username password");
            Console.WriteLine("SampleClient.exe GetHoSDriversDailyDutyLogSummary username password");
            Console.WriteLine("SampleClient.exe GetHoSDriversWithUpdatedDutyLogsSummary username password");
            Console.WriteLine("SampleClient.exe GetHoSDutyStateChanges username password");
            Console.WriteLine("SampleClient.exe GetTemperatureReadings username password");
            Console.WriteLine("SampleClient.exe GetRCOMInCabIncomingFormMessagesReadings username password");
            Console.WriteLine("SampleClient.exe GetRCOMInCabOutgoingFormMessagesReadings username password");
            Console.WriteLine("SampleClient.exe GetRCOMInCabStops username password");
            Console.WriteLine("SampleClient.exe SendRCOMInCabFormMessage username password vehicleid sendername formid formversion formschema message");
            Console.WriteLine("SampleClient.exe GetVehicles username password");
            Console.WriteLine("SampleClient.exe GetVehicles_v2 username password generationNumber");
            Console.WriteLine("SampleClient.exe GetVehicleFolders username password");
            Console.WriteLine("SampleClient.exe CreateVehicle username password vehicleName vehicleType vehicleFolderName");
            Console.WriteLine("SampleClient.exe DeleteVehicle username password vehicleID");
            Console.WriteLine("SampleClient.exe GetCurrentVehicleStatus username password");
            Console.WriteLine("SampleClient.exe GetVehicleStops username password");
            Console.WriteLine("SampleClient.exe GetLatestVehicleReadings username password");
            Console.WriteLine("SampleClient.exe GetLiveTachographEvents username password");
            Console.WriteLine("SampleClient.exe GetCurrentDriverLoginDetails username password");
            Console.WriteLine("SampleClient.exe GetDriverAuthenticationEvents username password");
            Console.WriteLine("SampleClient.exe RemoteReeferConfigQueueChangeSetpoint username password vehicleid permissionToken zone setpoint");
            Console.WriteLine("SampleClient.exe RemoteReeferConfigQueueClearAlarms username password vehicleid permissionToken activeOnly");
            Console.WriteLine("SampleClient.exe RemoteReeferConfigQueueDefrost username password vehicleid permissionToken zone");
            Console.WriteLine("SampleClient.exe RemoteReeferConfigQueueEngineStart username password vehicleid permissionToken");
            Console.WriteLine("SampleClient.exe RemoteReeferConfigQueueEngineStop username password vehicleid permissionToken");
            Console.WriteLine("SampleClient.exe RemoteReeferConfigQueuePretrip username password vehicleid permissionToken");
            Console.WriteLine("SampleClient.exe RemoteReeferConfigQueueRetrieveIntellisenseProfiles username password vehicleid permissionToken");
            Console.WriteLine("SampleClient.exe RemoteReeferConfigQueueSetFridgeOpMode username password vehicleid permissionToken startStopMode");
            Console.WriteLine("SampleClient.exe RemoteReeferConfigQueueSetIntellisenseProfile username password vehicleid permissionToken profileId profileName");
            Console.WriteLine("SampleClient.exe RemoteReeferConfigGetIntellisetProfiles username password vehicleid");
            Console.WriteLine("SampleClient.exe GetRCOMDeviceRequestStatus username password requestId");
            Console.WriteLine("SampleClient.exe GetPTOEvents username password");
            Console.WriteLine("SampleClient.exe GetFMSTrips username password");
            Console.WriteLine("SampleClient.exe GetFMSHarshBrakes username password");
            Console.WriteLine("SampleClient.exe CreateLocation username password locationName userData categoryName polygon");
            Console.WriteLine("SampleClient.exe UpdateLocation username password locationID locationName userData categoryName polygon");
            Console.WriteLine("SampleClient.exe GetLocations username password generationNumber");
            Console.WriteLine("SampleClient.exe DeleteLocation username password locationID");
            Console.WriteLine("SampleClient.exe InsertDataItem username password dataItemType data groupID");
            Console.WriteLine("SampleClient.exe UpdateDataItem username password itemID data");
            Console.WriteLine("SampleClient.exe DeleteDataItem username password itemID");
            Console.WriteLine("SampleClient.exe ReadDataItem username password itemID");
            Console.WriteLine("SampleClient.exe GetVehicleWorkingSummary username password vehicleID startTime endTime");
            Console.WriteLine("SampleClient.exe ReadAllDataItems username password");
            Console.WriteLine("SampleClient.exe AddDataItemGroup username password guid groupName");
            Console.WriteLine("SampleClient.exe AddDataItemFleet username password groupID fleetGuid");
            Console.WriteLine("SampleClient.exe GetGPSWithTemperature username password vehicleID startDate endDate");
            Console.WriteLine("SampleClient.exe GetDrivers username password");
            Console.WriteLine("SampleClient.exe GetDrivers_v2 username password generationNumber");
            Console.WriteLine("SampleClient.exe CreateDriver username password name firstName surname telephoneNumber employeeNumber driverFolderName");
            Console.WriteLine("SampleClient.exe CreateDriver_v2 username password name firstName surname dateOfBirth telephoneNumber emailAddress employeeNumber driverFolderName driverLicenceNumber licenceIssued licenceExpiry driverLicenceStateCode driverCountryCode");
            Console.WriteLine("SampleClient.exe UpdateDriver username password driverID name firstName surname telephoneNumber employeeNumber driverFolderName");
            Console.WriteLine("SampleClient.exe UpdateDriver_v2 username password driverID name firstName surname dateOfBirth telephoneNumber emailAddress employeeNumber driverFolderName driverLicenceNumber licenceIssued licenceExpiry driverLicenceStateCode driverCountryCode");
            Console.WriteLine("SampleClient.exe DeleteDriver username password driverID");
            Console.WriteLine("SampleClient.exe AssignPin username password driverID Pin");
            Console.WriteLine("SampleClient.exe RevokePin username password driverID");
            Console.WriteLine("SampleClient.exe GetVehicleInspectionDetails username password generationNumber");
            Console.WriteLine("SampleClient.exe CreateIncomingInCabMessage username password vehicleId guid formId formVersion formSchema message");
        }

        /// <summary>
        /// Shows the one-shot pattern most handlers repeat. It builds the wrapper, prints its Url
        /// before any request, makes one call that returns the text and reports failure through an
        /// out string, and then prints one or the other.
        /// </summary>
        static void GetServiceInfo(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String serviceInfo;
            String errorMessage;
            serviceInfo = wrapper.GetServiceInfo(out errorMessage);
            // Success is signalled only by an empty errorMessage. On failure the handler prints
            // the text and returns without touching serviceInfo. Length is read directly, so a
            // null message would surface as a null-reference message from Main's catch.
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(serviceInfo);
        }

        /// <summary>
        /// Starts a continuous GPS feed for all vehicles. It sets a UTC-midnight start time and a
        /// column list, then hands control to the wrapper's loop. The loop's callbacks decide when
        /// it ends.
        /// </summary>
        static void GetGPSReadings(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            // Starts from the current UTC time, which the next statement cuts back to midnight.
            // For example, 14:37:12.5 UTC has that same TimeOfDay, and subtracting it leaves
            // 00:00:00 on the same UTC date with Kind still Utc.
            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;

            // These strings are the columns handed to the wrapper. They are not checked by the
            // compiler, and their order is the order in which they are added.
            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("VehicleTypeID");
            columnNames.Add("TimeStamp");
            columnNames.Add("RecordTimeStamp");
            columnNames.Add("IsLiveReading");
            columnNames.Add("Latitude");
            columnNames.Add("Longitude");
            columnNames.Add("Speed");
            columnNames.Add("VehicleDirection");
            columnNames.Add("IgnitionOn");
            columnNames.Add("IgnitionOn");
            columnNames.Add("TrackerDoorSwitch1Open");
            columnNames.Add("TrackerDoorSwitch2Open");
            columnNames.Add("Direction");
            columnNames.Add("LocationDescription");
            columnNames.Add("Country");
            columnNames.Add("LocationUserData");
            columnNames.Add("Odometer");

            // The 10000 sits in the position where the other loop calls pass their chunkSize. The
            // GPS loop uses the time-based GetGPSReadingsNewChunk callback rather than NewChunkCB.
            // This method returns only when the wrapper's loop returns.
            wrapper.GetGPSReadingsLoop(10000, startTS, columnNames, new FMApiWrapper.GetGPSReadingsNewChunkCB(GetGPSReadingsNewChunk), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Same GPS feed as GetGPSReadings, narrowed to the one vehicle id given on the command
        /// line. It has the same midnight start and the same column list.
        /// </summary>
        static void GetGPSReadingsForVehicle(String usn, String pwd, int vehicleid)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;

            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("VehicleTypeID");
            columnNames.Add("TimeStamp");
            columnNames.Add("RecordTimeStamp");
            columnNames.Add("IsLiveReading");
            columnNames.Add("Latitude");
            columnNames.Add("Longitude");
            columnNames.Add("Speed");
            columnNames.Add("VehicleDirection");
            columnNames.Add("IgnitionOn");
            columnNames.Add("IgnitionOn");
            columnNames.Add("TrackerDoorSwitch1Open");
            columnNames.Add("TrackerDoorSwitch2Open");
            columnNames.Add("Direction");
            columnNames.Add("LocationDescription");
            columnNames.Add("Country");
            columnNames.Add("LocationUserData");
            columnNames.Add("Odometer");
        
            // The vehicle id goes between the chunk size and the start time. The data callback and
            // error callback are the same ones the all-vehicle GPS loop uses.
            wrapper.GetGpsReadingsForVehicleLoop(10000, vehicleid, startTS, columnNames, new FMApiWrapper.GetGPSReadingsNewChunkCB(GetGPSReadingsNewChunk), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        //returning false will stop the the script
        static bool GetGPSReadingsNewChunk(object callerContext, XmlDocument xml, DateTime startTS, Boolean bMoreFlag)
        {
            Console.WriteLine("New chunk of data has been retrieved. More flag: " + bMoreFlag + " Start time: " + startTS.ToString("s"));
            // OuterXml turns the whole chunk into one string. Only its first 1000 characters are
            // kept: a 5400-character chunk prints 1000 characters and a 600-character chunk prints
            // whole. A cut can fall mid-element, so the printed sample need not be well-formed
            // XML.
            String xmlSample = xml.OuterXml;
            if (xmlSample.Length > 1000)
            {
                xmlSample = xmlSample.Substring(0, 1000);
            }
            Console.WriteLine(xmlSample);
            Console.WriteLine("");
            // A false more flag means this chunk ended what the server had. The callback then
            // sleeps 2 × 60 × 1000 = 120000 ms, and because it runs synchronously, the wrapper
            // gets the return value only after that two-minute wait.
            if (bMoreFlag == false)
            {
                Console.WriteLine("Server has no more data, sleeping for 2 minutes before calling again");
                System.Threading.Thread.Sleep(2 * 60 * 1000);
            }
            // Every path here returns true, so this callback never asks the loop to stop. Only
            // ErrorCB's false result can do that.
            return true;
        }

        /// <summary>
        /// Polls fridge and temperature readings for all vehicles from UTC midnight in chunks of
        /// 10000. It uses NewChunkCB, which reports a row id position instead of a timestamp.
        /// </summary>
        static void GetTemperatureReadings(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;

            List<String> columnNames = new List<String>();

            // Asks for the battery, door switch, fridge state, fuel, six sensor values and three
            // zones, each zone with discharge, on, return and setpoint readings.
            columnNames.Add("BatteryVoltage");
            columnNames.Add("DoorSwitch1Open");
            columnNames.Add("DoorSwitch2Open");
            columnNames.Add("DoorSwitch3Open");
            columnNames.Add("FridgeCycleSentryOn");
            columnNames.Add("FridgeEngineModeOn");
            columnNames.Add("FridgeInfoTimeStamp");
            columnNames.Add("FridgeOn");
            columnNames.Add("FuelLevel");
            columnNames.Add("ID");
            columnNames.Add("Sensor1");
            columnNames.Add("Sensor2");
            columnNames.Add("Sensor3");
            columnNames.Add("Sensor4");
            columnNames.Add("Sensor5");
            columnNames.Add("Sensor6");
            columnNames.Add("ServerTimeStamp");
            columnNames.Add("TrackerDoorSwitch1Open");
            columnNames.Add("TrackerDoorSwitch2Open");
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("VehicleTypeID");
            columnNames.Add("Zone1Discharge");
            columnNames.Add("Zone1On");
            columnNames.Add("Zone1Return");
            columnNames.Add("Zone1Setpoint");
            columnNames.Add("Zone2Discharge");
            columnNames.Add("Zone2On");
            columnNames.Add("Zone2Return");
            columnNames.Add("Zone2Setpoint");
            columnNames.Add("Zone3Discharge");
            columnNames.Add("Zone3On");
            columnNames.Add("Zone3Return");
            columnNames.Add("Zone3Setpoint");
            columnNames.Add("Zone3Setpoint");

            // NewChunkCB fits this loop's NewChunkCB delegate type. Its third parameter is a long
            // lastRowId, unlike the DateTime that the GPS callback receives.
            wrapper.GetTemperatureReadingsLoop(10000, startTS, columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Polls messages in the incoming form direction from UTC midnight, ten at a time. Each
        /// chunk goes to NewChunkCB and each failure to ErrorCB.
        /// </summary>
        static void GetRCOMInCabIncomingFormMessagesReadings(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;

            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleType");
            columnNames.Add("VehicleName");
            columnNames.Add("MessageID");
            columnNames.Add("CreationTime");
            columnNames.Add("Message");
            columnNames.Add("MessageRead");
            columnNames.Add("GenerationNumber");
            columnNames.Add("OriginatingMessageID");

            // The chunk size of 10 is passed as the loop's first argument. The GPS and temperature
            // readers pass 10000 there, so this loop hands the callback smaller pieces.
            int chunkSize = 10;
            wrapper.GetRCOMInCabIncomingFormMessagesLoop(chunkSize, startTS, columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// The outgoing-direction counterpart of the handler above. It has the same nine message
        /// columns, the same chunk size and the same callbacks, and calls a different wrapper loop.
        /// </summary>
        static void GetRCOMInCabOutgoingFormMessagesReadings(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;

            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleType");
            columnNames.Add("VehicleName");
            columnNames.Add("MessageID");
            columnNames.Add("CreationTime");
            columnNames.Add("Message");
            columnNames.Add("MessageRead");
            columnNames.Add("GenerationNumber");
            columnNames.Add("OriginatingMessageID");

            int chunkSize = 10;
            wrapper.GetRCOMInCabOutgoingFormMessagesLoop(chunkSize, startTS, columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Polls fridge alarms from UTC midnight in chunks of 10. Each alarm row can carry on and
        /// off times, a severity and a description, and the rows are echoed through NewChunkCB.
        /// </summary>
        static void GetFridgeAlarms(String usn, String pwd)
        {
            //get new alarms
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;

            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleTypeID");
            columnNames.Add("AlarmSpanID");
            columnNames.Add("VehicleName");
            columnNames.Add("AlarmCode");
            columnNames.Add("AlarmOnTime");
            columnNames.Add("AlarmOffTime");
            columnNames.Add("UpdateTimeStamp");
            columnNames.Add("GenerationNumber");
            columnNames.Add("Severity");
            columnNames.Add("Description");

            int chunkSize = 10;
            wrapper.GetFridgeAlarmsLoop(chunkSize, startTS, columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Fetches the form definitions in one request and prints the full result text. It has no
        /// loop and no truncation, unlike the chunk callbacks.
        /// </summary>
        static void GetFormDefinitions(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String formDefinitions;
            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("FormID");
            columnNames.Add("FormVersion");
            columnNames.Add("FormSchema");
            columnNames.Add("Name");
            columnNames.Add("Status");
            columnNames.Add("StatusDescription");
            columnNames.Add("FormData");
            columnNames.Add("Inbound");

            formDefinitions = wrapper.GetFormDefinitions(columnNames, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(formDefinitions);
        }

        /// <summary>
        /// Polls stops from the start of the current UTC day, ten per chunk. It uses a local named
        /// startTime instead of startTS but makes the same midnight cut.
        /// </summary>
        static void GetRCOMInCabStops(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTime = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTime -= startTime.TimeOfDay;

            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("StopID");
            columnNames.Add("CreationTime");
            columnNames.Add("UserName");
            columnNames.Add("LocationID");
            columnNames.Add("Latitude");
            columnNames.Add("Longitude");
            columnNames.Add("JobNumber");
            columnNames.Add("Message");
            columnNames.Add("JobOrder");
            columnNames.Add("Deleted");
            columnNames.Add("Status");
            columnNames.Add("ETA");
            columnNames.Add("Distance");
            columnNames.Add("StatusDescription");

            wrapper.GetRCOMInCabStopsLoop(10, startTime,  columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Sends one form message to every vehicle in the comma-separated list. The sender name,
        /// form id, version and schema identify the form, and the output is the wrapper's message
        /// id string.
        /// </summary>
        static void SendRCOMInCabFormMessage(String usn, String pwd, String vehicleIdsList, String userName, int formId, int formVersion, int formSchema, String message)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            // The list is split on commas, trimmed and parsed. For example, "101, 102,103" becomes
            // "101", " 102", "103" and then the array {101, 102, 103}. An empty piece, as in
            // "101,", makes int.Parse throw FormatException, so nothing is sent and Main's catch
            // prints the message.
            int[] vehicleIds = vehicleIdsList.Split(',').Select(token => int.Parse(token.Trim())).ToArray();

            String errorMessage;
            // The int array and the form identifiers go to the wrapper in one call. The returned
            // string of ids is printed as it is, and is printed only when no error text came back.
            String messageIDs = wrapper.SendRCOMInCabFormMessage(vehicleIds, userName,
                formId, formVersion, formSchema, message, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(messageIDs);
        }


        /// <summary>
        /// Registers a form definition and prints the id string the wrapper returns. All values
        /// arrive already typed from Main, so this method does no parsing.
        /// </summary>
        static void AddRCOMIncabFormDefinition(String usn, String pwd, int formID, int formVersion, int formSchema, String displayName, int status, String formDefinition, bool unsolicited)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            String formDefinitionID = wrapper.AddRCOMInCabFormDefinition(formID, formVersion, formSchema, displayName, status, formDefinition, unsolicited, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(formDefinitionID);
        }

        /// <summary>
        /// Lists vehicles with five columns in one request and prints the returned text whole.
        /// </summary>
        static void GetVehicles(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String vehicleInfo;
            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("VehicleTypeID");
            columnNames.Add("FolderID");
            columnNames.Add("VehicleDescription");
            vehicleInfo = wrapper.GetVehicles(columnNames, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(vehicleInfo);
        }

        /// <summary>
        /// Same five vehicle columns as GetVehicles, plus the caller's generation number, which is
        /// passed through to the wrapper's _v2 call.
        /// </summary>
        static void GetVehicles_v2(String usn, String pwd, long generationNumber)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String vehicleInfo;
            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("VehicleTypeID");
            columnNames.Add("FolderID");
            columnNames.Add("VehicleDescription");

            vehicleInfo = wrapper.GetVehicles_v2(columnNames, generationNumber, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(vehicleInfo);
        }

        /// <summary>
        /// Creates a vehicle from a name, numeric type and folder name, and prints the returned
        /// vehicle id. The out generationNumber is declared as long because that is the type this
        /// wrapper call uses.
        /// </summary>
        static void CreateVehicle(String usn, String pwd, String vehicleName, int vehicleType, String vehicleFolderName)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            long generationNumber;
            String vehicleID = wrapper.CreateVehicle(vehicleName, vehicleType, vehicleFolderName, out errorMessage, out generationNumber);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(vehicleID);
        }

        /// <summary>
        /// Deletes by numeric id and writes "Success" with a capital S. The location, data item and
        /// driver commands write lower-case "success", which matters to anything matching the
        /// output text.
        /// </summary>
        static void DeleteVehicle(String usn, String pwd, int vehicleID)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            wrapper.DeleteVehicle(vehicleID, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine("Success");
        }

        /// <summary>
        /// Fetches the folder tree as id, parent id and name rows in one request and prints it.
        /// </summary>
        static void GetVehicleFolders(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String folders;
            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("FolderID");
            columnNames.Add("ParentFolderID");
            columnNames.Add("FolderName");
            folders = wrapper.GetVehicleFolders(columnNames, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(folders);
        }

        /// <summary>
        /// Gets one status snapshot per vehicle, including connection state, ignition and hourmeter
        /// columns, in a single request.
        /// </summary>
        static void GetCurrentVehicleStatus(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String vehicleInfo;
            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("VehicleTypeID");
            columnNames.Add("LastCommTime");
            columnNames.Add("GPRSConnected");
            columnNames.Add("IgnitionOn");
            columnNames.Add("IgnitionReadingTime");
            columnNames.Add("TotalHourmeter");
            columnNames.Add("DieselHourmeter");
            columnNames.Add("ElectricHourmeter");
            columnNames.Add("HourmeterTimeStamp");

            vehicleInfo = wrapper.GetCurrentVehicleStatus(columnNames, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(vehicleInfo);
        }

        /// <summary>
        /// Lists which driver is logged in to which vehicle and since when, in one request.
        /// </summary>
        static void GetCurrentDriverLoginDetails(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String currentDriverLogins;
            String errorMessage;

            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("LoginTime");

            currentDriverLogins = wrapper.GetCurrentDriverLoginDetails(columnNames, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(currentDriverLogins);
        }

        /// <summary>
        /// Fetches driver authentication events from a window that starts 48 hours before the
        /// current UTC time, in one request.
        /// </summary>
        static void GetDriverAuthenticationEvents(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String driverAuthenticationEvents;
            String errorMessage;

            // Subtracting 48 hours from UtcNow gives the same UTC clock time two days earlier. For
            // example, 10:00 UTC moves back to 10:00 UTC two days before.
            DateTime fromTs = DateTime.UtcNow.Subtract(TimeSpan.FromHours(48));

            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("EventTimeStamp");
            columnNames.Add("EventType");
            columnNames.Add("DriverType");
            columnNames.Add("RecordTimeStamp");

            // fromTs appears twice. Its value is read as the first argument when the call starts,
            // so the wrapper receives the 48-hour-ago time, and the out parameter then overwrites
            // the local when the call returns.
            driverAuthenticationEvents = wrapper.GetDriverAuthenticationEvents(fromTs, columnNames, out fromTs, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(driverAuthenticationEvents);
        }



        /// <summary>
        /// Requests the widest column set in this program, covering position, fridge, tachograph,
        /// fuel and status data, in one call. The whole result is printed without the
        /// 1000-character cut that the chunk callbacks apply.
        /// </summary>
        static void GetLatestVehicleReadings(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String readings;
            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("VehicleTypeID");
            columnNames.Add("VehicleDescription");
            columnNames.Add("FolderID");
            columnNames.Add("FolderName");
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("DriverFolderID");
            columnNames.Add("DriverFolderName");
            columnNames.Add("LastCommTime");
            columnNames.Add("PositionTimeStamp");
            columnNames.Add("LastMovementTime");
            columnNames.Add("RecordTimeStamp");
            columnNames.Add("StoppedDuration");
            columnNames.Add("RCOMTrackerStatus");
            columnNames.Add("Latitude");
            columnNames.Add("Longitude");
            columnNames.Add("Speed");
            columnNames.Add("VehicleDirection");
            columnNames.Add("DirectionDescription");
            columnNames.Add("LocationID");
            columnNames.Add("IsNamedLocation");
            columnNames.Add("LocationDescription");
            columnNames.Add("Country");
            columnNames.Add("LocationUserData");
            columnNames.Add("FridgeInfoTimeStamp");
            columnNames.Add("FridgeOn");
            columnNames.Add("TrackerDoorSwitch1Open");
            columnNames.Add("TrackerDoorSwitch2Open");
            columnNames.Add("TrackerBatteryVoltageTime");
            columnNames.Add("TrackerBatteryVoltage");
            columnNames.Add("Zone1Setpoint");
            columnNames.Add("Zone1Return");
            columnNames.Add("Zone1Discharge");
            columnNames.Add("Zone2Setpoint");
            columnNames.Add("Zone2Return");
            columnNames.Add("Zone2Discharge");
            columnNames.Add("Zone3Setpoint");
            columnNames.Add("Zone3Return");
            columnNames.Add("Zone3Discharge");
            columnNames.Add("Sensor1");
            columnNames.Add("Sensor2");
            columnNames.Add("Sensor3");
            columnNames.Add("Sensor4");
            columnNames.Add("Sensor5");
            columnNames.Add("Sensor6");
            columnNames.Add("ActiveAlarms");
            columnNames.Add("FridgeEngineModeOn");
            columnNames.Add("FridgeCycleSentryOn");
            columnNames.Add("Zone1On");
            columnNames.Add("Zone2On");
            columnNames.Add("Zone3On");
            columnNames.Add("DoorSwitch1Open");
            columnNames.Add("DoorSwitch2Open");
            columnNames.Add("DoorSwitch3Open");
            columnNames.Add("FridgeFuelLevel");
            columnNames.Add("FridgeBatteryVoltage");
            columnNames.Add("TotalHourmeter");
            columnNames.Add("DieselHourmeter");
            columnNames.Add("ElectricHourmeter");
            columnNames.Add("HourmeterTimeStamp");
            columnNames.Add("IgnitionOn");
            columnNames.Add("IgnitionReadingTime");
            columnNames.Add("Odometer");
            columnNames.Add("FuelLevel");
            columnNames.Add("FuelReadingTime");
            columnNames.Add("CardPresent");
            columnNames.Add("DriversStartOfDay");
            columnNames.Add("LastValidBreakEndTime");
            columnNames.Add("DrivingDurationMinutes");
            columnNames.Add("DrivingTimeRemaining");
            columnNames.Add("WorkingStateTypeID");
            columnNames.Add("WorkingStateDescription");
            columnNames.Add("FMSFuelBurnt");
            columnNames.Add("AlertOn");
            columnNames.Add("PTOStatus");
            columnNames.Add("IdleStatus");
            columnNames.Add("VehicleWeight");

            readings = wrapper.GetLatestVehicleReadings(columnNames, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(readings);
        }


        /// <summary>
        /// Polls vehicle stops from UTC midnight, ten per chunk. The columns cover the stop's
        /// location, category, arrival, departure and duration.
        /// </summary>
        static void GetVehicleStops(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;

            List<String> columnNames = new List<String>();
            columnNames.Add("ID");
            columnNames.Add("GenerationNumber");
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("VehicleTypeID");
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("LocationID");
            columnNames.Add("LocationDescription");
            columnNames.Add("LocationCategory");
            columnNames.Add("LocationCategoryID");
            columnNames.Add("ArrivalTime");
            columnNames.Add("DepartureTime");
            columnNames.Add("DurationMinutes");
            columnNames.Add("Latitude");
            columnNames.Add("Longitude");


            wrapper.GetVehicleStopsLoop(10, startTS, columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Fetches one hours-of-service snapshot per driver in a single request. It includes
        /// remaining driving time and the advisor reset columns.
        /// </summary>
        static void GetHoSDriverAvailableHours(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String readings;
            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("TrailerNo");
            columnNames.Add("ShippingDocNo");
            columnNames.Add("CarrierName");
            columnNames.Add("GPRSConnected");
            columnNames.Add("ReadingsAreStale");
            columnNames.Add("DataTerminalConnected");
            columnNames.Add("LatestDutyStartTime");
            columnNames.Add("LatestDutyDurationMinutes");
            columnNames.Add("DutyStateID");
            columnNames.Add("DutyDescription");
            columnNames.Add("CustomDutyStateID");
            columnNames.Add("CustomDutyDescription");
            columnNames.Add("Location");
            columnNames.Add("Remarks");
            columnNames.Add("DrivingTimeRemainingMinutes");
            columnNames.Add("DrivingDurationMinutes");
            columnNames.Add("DailyDutyDurationMinutes");
            columnNames.Add("WeeklyDutyDurationMinutes");
            columnNames.Add("AdvisorSleeperBerthProvision1");
            columnNames.Add("AdvisorSleeperBerthProvision2");
            columnNames.Add("AdvisorDailyDutyReset");
            columnNames.Add("AdvisorWeeklyCycleReset");
            columnNames.Add("ServerTimeStamp");

            readings = wrapper.GetHoSDriverAvailableHours(columnNames, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(readings);
        }

        /// <summary>
        /// Polls duty state changes from UTC midnight in chunks of 10. Each change row carries
        /// driver and co-driver, start and end times, odometers and a generation number.
        /// </summary>
        static void GetHoSDutyStateChanges(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // GetRecordings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;

            List<String> columnNames = new List<String>();
            columnNames.Add("DutyStateChangeID");
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("TrailerNo");
            columnNames.Add("ShippingDocNo");
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("CoDriverID");
            columnNames.Add("CoDriverName");
            columnNames.Add("DutyStateID");
            columnNames.Add("DutyDescription");
            columnNames.Add("CustomDutyStateID");
            columnNames.Add("CustomDutyDescription");
            columnNames.Add("StartTime");
            columnNames.Add("EndTime");
            columnNames.Add("DurationMinutes");
            columnNames.Add("StartOdometer");
            columnNames.Add("EndOdometer");
            columnNames.Add("DistanceTravelled");
            columnNames.Add("Latitude");
            columnNames.Add("Longitude");
            columnNames.Add("Location");
            columnNames.Add("Remarks");
            columnNames.Add("Modified");
            columnNames.Add("Signed");
            columnNames.Add("GenerationNumber");

            wrapper.GetHoSDutyStateChangesLoop(10, startTS, columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Polls drivers whose duty logs changed, starting from local midnight seven days back. Its
        /// loop call takes no chunk size, unlike the other Loop methods here.
        /// </summary>
        static void GetHoSDriversWithUpdatedDutyLogsSummary(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            // DateTime.Today is local midnight with Kind Local. AddDays(-7) moves it back one week
            // and keeps the local-midnight time.
            var startTS = DateTime.Today.AddDays(-7);

            List<String> columnNames = new List<String>();
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("GenerationNumber");
            columnNames.Add("EarliestDutyChangedStartTime");
            columnNames.Add("LatestDutyChangedStartTime");
            columnNames.Add("NonExistingColumn");
            columnNames.Add("TotalChanges");

            // ToUniversalTime turns that local midnight into UTC before the loop starts. At UTC+2
            // it becomes 22:00 UTC on the previous day, and at UTC-5 it becomes 05:00 UTC on the
            // same day. So unlike the other loops, the start depends on the machine's time zone.
            wrapper.GetHoSDriversWithUpdatedDutyLogsSummaryLoop(startTS.ToUniversalTime(), columnNames,
                new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }


        /// <summary>
        /// Asks for daily duty log summaries in one call, passing null as the second argument. It
        /// checks the returned error text before printing the result.
        /// </summary>
        static void GetHoSDriversDailyDutyLogSummary(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            List<String> columnNames = new List<String>();
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("StartOfDay");
            columnNames.Add("EndOfDay");
            columnNames.Add("StartTime");
            columnNames.Add("NonExistingColumn");
            columnNames.Add("DistanceTravelled");
            columnNames.Add("DrivingDurationMinutes");
            columnNames.Add("OnDutyDurationMinutes");
            columnNames.Add("SleeperBerthDurationMinutes");
            columnNames.Add("OffDutyDurationMinutes");

            String errMesg;
            // The result goes into a local called chunk, but there is no loop here. It is printed
            // once, whole, if errMesg comes back empty.
            var chunk = wrapper.GetHoSDriversDailyDutyLogSummary(columnNames, null, out errMesg);
            if (errMesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errMesg);
                return;
            }

            Console.WriteLine(chunk);
        }

        //returning false will stop the the script
        static bool NewChunkCB(object callerContext, XmlDocument xml, long lastRowId, Boolean bMoreFlag)
        {
            Console.WriteLine("New chunk of data has been retrieved. More flag: " + bMoreFlag + " lastRowId: " + lastRowId);
            String xmlSample = xml.OuterXml;
            // The same cut as in the GPS callback: a 2500-character chunk shows its first 1000
            // characters, and anything of 1000 or fewer shows in full.
            if (xmlSample.Length > 1000)
            {
                xmlSample = xmlSample.Substring(0, 1000);
            }
            Console.WriteLine(xmlSample);
            Console.WriteLine("");
            // When the server reports no further rows, the callback waits 120000 ms, which is two
            // minutes, before returning true. That spaces out the next poll, because the wrapper
            // only continues after this call returns.
            if (bMoreFlag == false)
            {
                Console.WriteLine("Server has no more data, sleeping for 2 minutes before calling again");
                System.Threading.Thread.Sleep(2 * 60 * 1000);
            }
            return true;
        }

        //return true if the script should continue, false to stop the the script immediately
        static bool ErrorCB(object callerContext, Boolean bServerError, String errorMsg)
        {
            if (bServerError)
            {
                Console.WriteLine("a server error has happened: " + errorMsg);

                // A server message starting with any of these three bracketed prefixes waits
                // 300000 ms, five minutes, before the loop continues. StartsWith is
                // case-sensitive, so "[internal error]" in lower case misses this branch and
                // reaches the final else, which happens to wait the same time.
                if (errorMsg.StartsWith("[Configuration error]") ||
                    errorMsg.StartsWith("[Unexpected error]") ||
                    errorMsg.StartsWith("[Internal error]"))
                {
                    System.Threading.Thread.Sleep(300000); //hang around for 5 minutes to ease the load on the server in case it has any problems. Admin should disable (close) the script during this time
                    return true;
                }
                else if (errorMsg.StartsWith("[One-time error]"))
                {
                    // A one-time error waits just 1000 ms, one second, before continuing, the
                    // shortest wait in this handler.
                    System.Threading.Thread.Sleep(1000);
                    return true;
                }
                else if (errorMsg.StartsWith("[Quota error]"))
                {
                    // A quota error waits the same five minutes as the configuration and internal
                    // cases and then continues.
                    System.Threading.Thread.Sleep(300000);
                    return true;
                }
                else if (errorMsg.StartsWith("[Authentication error]") || errorMsg.StartsWith("[Input parameter error]"))
                {
                    // Authentication and input parameter errors stop the loop at once without
                    // sleeping. Retrying would resend the same credentials and parameters.
                    return false;
                }
                else
                {
                    // Any server message without a known prefix also waits five minutes and
                    // continues, so new error text from the server keeps the loop running instead
                    // of stopping it.
                    System.Threading.Thread.Sleep(300000);
                    return true;
                }
            }
            else
            {
                Console.WriteLine("a client error has happened: " + errorMsg);
                //we've got some client problem - return false
                return false;
            }
        }

        /// <summary>
        /// Polls live tachograph events from UTC midnight in chunks of 10. The rows carry the
        /// working state, overspeed and driving time flags, and start and end times.
        /// </summary>
        static void GetLiveTachographEvents(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;

            List<String> columnNames = new List<String>();
            columnNames.Add("EventID");
            columnNames.Add("VehicleID");
            columnNames.Add("VehicleName");
            columnNames.Add("VehicleTypeID");
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("WorkingStateDescription");
            columnNames.Add("Overspeed");
            columnNames.Add("DrivingTimeWarning");
            columnNames.Add("DrivingTimeExceeded");
            columnNames.Add("CardPresent");
            columnNames.Add("Driver1");
            columnNames.Add("StartTime");
            columnNames.Add("EndTime");
            columnNames.Add("DurationMinutes");
            columnNames.Add("NonExistingColumn");
            columnNames.Add("GenerationNumber");

            int chunkSize = 10;
            wrapper.GetLiveTachographEventsLoop(chunkSize, startTS, columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }


        /// <summary>
        /// Queues a setpoint change for one zone on one vehicle, using the permission token from
        /// the command line. This and the following reefer handlers print either the error or the
        /// result through if/else instead of returning early.
        /// </summary>
        static void RemoteReeferConfigQueueChangeSetpoint(String usn, String pwd, int vehicleid, String permissionToken, int zone, double setpoint)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.RemoteReeferConfigQueueChangeSetpoint(vehicleid, permissionToken, zone, setpoint, out errmesg);

            // Either branch writes exactly one block of text. The wrapper's result string is
            // printed only when errmesg is empty.
            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }

        /// <summary>
        /// Queues an alarm clear for one vehicle. bClearActiveOnly is passed through unchanged from
        /// the parsed command-line boolean.
        /// </summary>
        static void RemoteReeferConfigQueueClearAlarms(String usn, String pwd, int vehicleid, String permissionToken, bool bClearActiveOnly)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.RemoteReeferConfigQueueClearAlarms(vehicleid, permissionToken, bClearActiveOnly, out errmesg);

            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }

        /// <summary>
        /// Queues a defrost for the given zone number on one vehicle, with the same token and
        /// output handling as the setpoint command.
        /// </summary>
        static void RemoteReeferConfigQueueDefrost(String usn, String pwd, int vehicleid, String permissionToken, int zone)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.RemoteReeferConfigQueueDefrost(vehicleid, permissionToken, zone, out errmesg);

            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }

        /// <summary>
        /// Queues an engine start on one vehicle. It needs only the vehicle id and permission token
        /// beyond the credentials.
        /// </summary>
        static void RemoteReeferConfigQueueEngineStart(String usn, String pwd, int vehicleid, String permissionToken)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.RemoteReeferConfigQueueEngineStart(vehicleid, permissionToken, out errmesg);

            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }

        /// <summary>
        /// Queues an engine stop, the counterpart of the start command, with identical arguments
        /// and output handling.
        /// </summary>
        static void RemoteReeferConfigQueueEngineStop(String usn, String pwd, int vehicleid, String permissionToken)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.RemoteReeferConfigQueueEngineStop(vehicleid, permissionToken, out errmesg);

            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }

        /// <summary>
        /// Queues a pretrip on one vehicle using the vehicle id and permission token, and prints
        /// the returned text or the error.
        /// </summary>
        static void RemoteReeferConfigQueuePretrip(String usn, String pwd, int vehicleid, String permissionToken)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.RemoteReeferConfigQueuePretrip(vehicleid, permissionToken, out errmesg);

            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }

        /// <summary>
        /// Queues a request for one vehicle's Intellisense profiles. The returned string is printed
        /// as it comes back.
        /// </summary>
        static void RemoteReeferConfigQueueRetrieveIntellisenseProfiles(String usn, String pwd, int vehicleid, String permissionToken)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.RemoteReeferConfigQueueRetrieveIntellisenseProfiles(vehicleid, permissionToken, out errmesg);

            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }

        /// <summary>
        /// Queues a fridge operating mode change. setStartStop carries the parsed startStopMode
        /// flag from the command line.
        /// </summary>
        static void RemoteReeferConfigQueueSetFridgeOpMode(String usn, String pwd, int vehicleid, String permissionToken, bool setStartStop)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.RemoteReeferConfigQueueSetFridgeOpMode(vehicleid, permissionToken, setStartStop, out errmesg);

            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }


        /// <summary>
        /// Queues a switch to a profile given by numeric id and by name. Both are passed through as
        /// received.
        /// </summary>
        static void RemoteReeferConfigQueueSetIntellisenseProfile(String usn, String pwd, int vehicleid, String permissionToken, int profileId, String profileName)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.RemoteReeferConfigQueueSetIntellisenseProfile(vehicleid, permissionToken, profileId, profileName, out errmesg);

            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }


        /// <summary>
        /// Reads the stored profiles for one vehicle. Unlike the queue commands above, this call
        /// takes no permission token.
        /// </summary>
        static void RemoteReeferConfigGetIntellisetProfiles(String usn, String pwd, int vehicleId)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.RemoteReeferConfigGetIntellisetProfiles(vehicleId, out errmesg);

            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }

        /// <summary>
        /// Looks up a device request's status by its numeric request id and prints the wrapper's
        /// result or error text.
        /// </summary>
        static void GetRCOMDeviceRequestStatus(String usn, String pwd, int requestId)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errmesg;
            String result = wrapper.GetRCOMDeviceRequestStatus(requestId, out errmesg);

            if (errmesg.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errmesg);
            }
            else
            {
                Console.WriteLine(result);
            }
        }

        /// <summary>
        /// Polls PTO events from UTC midnight in chunks of 10. The column list is written as a
        /// collection initializer rather than a series of Add calls.
        /// </summary>
        static void GetPTOEvents(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;
            List<string> columnNames = new List<string>()
            {
                "VehicleID",
                "VehicleName",
                "VehicleTypeID",
                "DriverID",
                "DriverName",
                "LocationID",
                "LocationDescription",
                "LocationCategory",
                "LocationCategoryID",
                "OnTime",
                "OffTime",
                "DurationSeconds",
                "Latitude",
                "Longitude",
                "ID",
                "GenerationNumber"
          };

            int chunkSize = 10;
            wrapper.GetPTOEventsLoop(chunkSize, startTS, columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Polls trip summaries from UTC midnight in chunks of 10. Each trip asks for totals plus
        /// two sets of RPM band counts.
        /// </summary>
        static void GetFMSTrips(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;
            // RPM2Band0 to RPM2Band39 is 40 names, and RpmFGBand1000 to RpmFGBand1975 in steps of
            // 25 is another 40. (1975 − 1000) / 25 + 1 = 40. Each set ends with its own total
            // column, and covering another band means adding its name here.
            List<string> columnNames = new List<string>()
            {
                "FMSTripID",
                "VehicleID",
                "VehicleName",
                "VehicleTypeID",
                "DriverID",
                "DriverName",
                "StartTime",
                "EndTime",
                "DurationMinutes",
                "EngineRunningDurationMinutes",
                "MovingDurationMinutes",
                "IdlingDurationMinutes",
                "DistanceTravelled",
                "FuelUsed",
                "HarshBrakeCount",
                "OverSpeedCount",
                "OverSpeedDurationSeconds",
                "PTODurationMinutes",
                "RPM2Band0",
                "RPM2Band1",
                "RPM2Band2",
                "RPM2Band3",
                "RPM2Band4",
                "RPM2Band5",
                "RPM2Band6",
                "RPM2Band7",
                "RPM2Band8",
                "RPM2Band9",
                "RPM2Band10",
                "RPM2Band11",
                "RPM2Band12",
                "RPM2Band13",
                "RPM2Band14",
                "RPM2Band15",
                "RPM2Band16",
                "RPM2Band17",
                "RPM2Band18",
                "RPM2Band19",
                "RPM2Band20",
                "RPM2Band21",
                "RPM2Band22",
                "RPM2Band23",
                "RPM2Band24",
                "RPM2Band25",
                "RPM2Band26",
                "RPM2Band27",
                "RPM2Band28",
                "RPM2Band29",
                "RPM2Band30",
                "RPM2Band31",
                "RPM2Band32",
                "RPM2Band33",
                "RPM2Band34",
                "RPM2Band35",
                "RPM2Band36",
                "RPM2Band37",
                "RPM2Band38",
                "RPM2Band39",
                "TotalRPM2BandCount",
                "RpmFGBand1000",
                "RpmFGBand1025",
                "RpmFGBand1050",
                "RpmFGBand1075",
                "RpmFGBand1100",
                "RpmFGBand1125",
                "RpmFGBand1150",
                "RpmFGBand1175",
                "RpmFGBand1200",
                "RpmFGBand1225",
                "RpmFGBand1250",
                "RpmFGBand1275",
                "RpmFGBand1300",
                "RpmFGBand1325",
                "RpmFGBand1350",
                "RpmFGBand1375",
                "RpmFGBand1400",
                "RpmFGBand1425",
                "RpmFGBand1450",
                "RpmFGBand1475",
                "RpmFGBand1500",
                "RpmFGBand1525",
                "RpmFGBand1550",
                "RpmFGBand1575",
                "RpmFGBand1600",
                "RpmFGBand1625",
                "RpmFGBand1650",
                "RpmFGBand1675",
                "RpmFGBand1700",
                "RpmFGBand1725",
                "RpmFGBand1750",
                "RpmFGBand1775",
                "RpmFGBand1800",
                "RpmFGBand1825",
                "RpmFGBand1850",
                "RpmFGBand1875",
                "RpmFGBand1900",
                "RpmFGBand1925",
                "RpmFGBand1950",
                "RpmFGBand1975",
                "TotalRpmFGBandCount"
            };

            int chunkSize = 10;
            wrapper.GetFMSTripsLoop(chunkSize, startTS, columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Polls harsh brake records from UTC midnight in chunks of 10, with five columns per
        /// record.
        /// </summary>
        static void GetFMSHarshBrakes(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            DateTime startTS = DateTime.UtcNow;
            // Readings are generated up to 5 days in the past. To minimise load on the server we recommend
            // setting the start time to midnight (of the current date, or the previous one). For the purposes
            // of this sample we set the start time to the beginning of the current day (meaning the first few
            // readings may be discarded without being sent; they are senrt the second time the script is run)
            startTS -= startTS.TimeOfDay;
            List<string> columnNames = new List<string>()
            {
                "TimeStamp",
                "VehicleName",
                "Name",
                "Interval",
                "FMSHarshBrakesID"
            };

            int chunkSize = 10;
            wrapper.GetFMSHarshBrakesLoop(chunkSize, startTS, columnNames, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Fetches one vehicle's driving, working, rest and fuel totals between the given times, in
        /// one request.
        /// </summary>
        static void GetVehicleWorkingSummary(String usn, String pwd, int vehicleID, DateTime startTime, DateTime endTime)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("DrivingDurationMinutes");
            columnNames.Add("WorkingDurationMinutes");
            columnNames.Add("RestDurationMinutes");
            columnNames.Add("POADurationMinutes");
            columnNames.Add("DistanceTravelled");
            columnNames.Add("FuelUsed");
            columnNames.Add("StartOdometer");
            columnNames.Add("EndOdometer");

            var result = wrapper.GetVehicleWorkingSummary(vehicleID, startTime, endTime, columnNames, out errorMessage);
            if (errorMessage.Length > 0)
            {
                // This handler labels failures "An error has occurred: " on the same line. The
                // others print "Error has happened:" followed by a newline.
                Console.WriteLine("An error has occurred: " + errorMessage);
                return;
            }

            Console.WriteLine(result);
        }

        /// <summary>
        /// Creates a named location in a category. The polygon text is passed to the wrapper
        /// unparsed, and the new location id string is printed.
        /// </summary>
        static void CreateLocation(String usn, String pwd, String locationName, String userData, String categoryName, String polygon)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            String locationID = wrapper.CreateLocation(locationName, userData, categoryName, polygon, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(locationID);
        }

        /// <summary>
        /// Replaces the name, user data, category and polygon of an existing location by id. It
        /// prints "success" when no error text comes back.
        /// </summary>
        static void UpdateLocation(String usn, String pwd, int locationId, String locationName, String userData, String categoryName, String polygon)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            wrapper.UpdateLocation(locationId, locationName, userData, categoryName, polygon, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine("success");
        }

        /// <summary>
        /// Pages through locations from the given generation number in chunks of 1000. It passes no
        /// column list and no start time, and each chunk goes to NewChunkCB.
        /// </summary>
        static void GetLocations(String usn, String pwd, long generationNumber)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            wrapper.GetLocationsLoop(1000, generationNumber, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Removes a location by id. Nothing but the error text or "success" is printed.
        /// </summary>
        static void DeleteLocation(String usn, String pwd, int locationId)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            wrapper.DeleteLocation(locationId, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine("success");
        }

        /// <summary>
        /// Sets up a location watchlist for one vehicle and driver from caller-built arrays of
        /// GeocodeWatch and LocationWatch entries, and prints the wrapper's result.
        /// </summary>
        static void CreateLocationWatchlistForVehicle(String usn, String pwd, int vehicleID, String driverID, GeocodeWatch[] geoCodeWatches, LocationWatch[] locationWatches)
        {
#pragma warning disable CS0618 // Type or member is obsolete
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            String result = wrapper.CreateLocationWatchlistForVehicle(vehicleID, driverID, geoCodeWatches, locationWatches, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine(result);
#pragma warning restore CS0618 // Type or member is obsolete
        }

        /// <summary>
        /// Reads watchlist breaks after a given break id, using a caller-supplied column array
        /// instead of a List, and prints the result.
        /// </summary>
        static void GetLocationWatchlistBreaks(String usn, String pwd, String[] columns, int latestBreakID)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            String result = wrapper.GetLocationWatchlistBreaks(columns, latestBreakID, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine(result);
        }

        /// <summary>
        /// Stores one data item of the given type and data in a numeric group, and prints "success"
        /// when the error text is empty.
        /// </summary>
        static void InsertDataItem(String usn, String pwd, String dataItemType, String data, int groupID)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            // The 0 is overwritten, because an out argument is always assigned by the called
            // method before it returns.
            long itemID = 0;
            String errorMessage;
            wrapper.InsertDataItem(dataItemType, data, groupID, out itemID, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine("success");
        }

        /// <summary>
        /// Replaces the data of one item by id. The wrapper reports the item's group through
        /// updatedGroupId.
        /// </summary>
        static void UpdateDataItem(String usn, String pwd, int itemID, String data)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            int updatedGroupId;
            wrapper.UpdateDataItem(itemID, data, out updatedGroupId, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine("success");
        }

        /// <summary>
        /// Deletes a data item by id. The wrapper reports the group it belonged to through
        /// deletedGroupID.
        /// </summary>
        static void DeleteDataItem(String usn, String pwd, int itemID)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            int deletedGroupID;
            wrapper.DeleteDataItem(itemID, out deletedGroupID, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine("success");
        }

        /// <summary>
        /// Reads one data item by id into response. The console gets the error text or the word
        /// "success".
        /// </summary>
        static void ReadDataItem(String usn, String pwd, int itemID)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            string response;
            wrapper.ReadDataItem(itemID, out response, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine("success");
        }

        /// <summary>
        /// Lists every data item in one request, with group, fleet and vehicle columns, and prints
        /// the returned text.
        /// </summary>
        static void ReadAllDataItems(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("ItemID");
            columnNames.Add("UpdateTimeStamp");
            columnNames.Add("Type");
            columnNames.Add("Data");
            columnNames.Add("Deleted");
            columnNames.Add("GroupID");
            columnNames.Add("GroupName");
            columnNames.Add("FleetID");
            columnNames.Add("FleetGUID");
            columnNames.Add("VehicleID");
            String allItems = wrapper.ReadAllDataItems(columnNames, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine(allItems);
        }

        static void AddDataItemGroup(String usn, String pwd, String guid, String groupName)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            // new Guid accepts forms such as 32 hex digits with or without hyphens or braces, and
            // throws FormatException otherwise. That happens after the connection line is printed
            // and before AddDataItemGroup is called.
            Guid groupGuid = new Guid(guid);
            String errorMessage;
            wrapper.AddDataItemGroup(groupGuid, groupName, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine("success");
        }

        /// <summary>
        /// Links a data item group to a fleet. The fleet Guid is parsed the same way as in
        /// AddDataItemGroup, so a malformed value stops the run before the wrapper call.
        /// </summary>
        static void AddDataItemFleet(String usn, String pwd, int groupID, String fleetGuid)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            Guid fleetGuidVal = new Guid(fleetGuid);
            String errorMessage;
            wrapper.AddDataItemFleet(groupID, fleetGuidVal, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine("success");
        }

        /// <summary>
        /// Lists drivers through the wrapper's GetDriverDetails with six columns, in one request.
        /// </summary>
        static void GetDrivers(String usn, String pwd)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String driversInfo;
            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("TelephoneNumber");
            columnNames.Add("EmployeeNumber");
            columnNames.Add("StartDate");
            columnNames.Add("DriverTag");
            driversInfo = wrapper.GetDriverDetails(columnNames, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(driversInfo);
        }

        /// <summary>
        /// Same driver columns plus GenerationNumber, with the caller's generation number passed to
        /// GetDriverDetails_v2.
        /// </summary>
        static void GetDrivers_v2(String usn, String pwd, long generationNumber)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String driversInfo;
            String errorMessage;
            List<String> columnNames = new List<String>();
            columnNames.Add("DriverID");
            columnNames.Add("DriverName");
            columnNames.Add("TelephoneNumber");
            columnNames.Add("EmployeeNumber");
            columnNames.Add("StartDate");
            columnNames.Add("DriverTag");
            columnNames.Add("GenerationNumber");
            driversInfo = wrapper.GetDriverDetails_v2(columnNames, generationNumber, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(driversInfo);
        }

        /// <summary>
        /// Creates a driver and prints the new driver id. The out generation number here is an int,
        /// while CreateVehicle's is a long.
        /// </summary>
        static void CreateDriver(String usn, String pwd, String name, String firstName, String surname, String telephoneNumber, String employeeNumber, String driverFolderName)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            int generationNumber;
            String driverID = wrapper.CreateDriver(name, firstName, surname, telephoneNumber, employeeNumber, driverFolderName, out generationNumber, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(driverID);
        }

        /// <summary>
        /// Creates a driver with birth date, email and licence details. All three DateTime values
        /// arrive already parsed from Main.
        /// </summary>
        private static void CreateDriver_v2(string usn, string pwd, string name, string firstName, string surname, DateTime dateOfBirth, string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, DateTime licenceIssued, DateTime licenceExpiry, string driverLicenceStateCode, string driverCountryCode)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            Int32 generationNumber;

            String driverID = wrapper.CreateDriver_v2(name, firstName, surname, dateOfBirth, telephoneNumber, emailAddress, employeeNumber, driverFolderName,
                driverLicenceNumber, licenceIssued, licenceExpiry, driverLicenceStateCode, driverCountryCode, out generationNumber, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine(driverID);
        }

        /// <summary>
        /// Updates a driver's name, phone, employee number and folder by numeric id, and prints
        /// "success" when the error text is empty.
        /// </summary>
        static void UpdateDriver(String usn, String pwd, int driverID, String name, String firstName, String surname, String telephoneNumber, String employeeNumber, String driverFolderName)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;

            wrapper.UpdateDriver(driverID, name, firstName, surname, telephoneNumber, employeeNumber, driverFolderName, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine("success");
        }

        /// <summary>
        /// The _v2 update also carries the birth date, email and licence fields, in the same order
        /// as CreateDriver_v2 with the driver id first.
        /// </summary>
        private static void UpdateDriver_v2(string usn, string pwd, int driverID, string name, string firstName, string surname, DateTime dateOfBirth, string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, DateTime licenceIssued, DateTime licenceExpiry, string driverLicenceStateCode, string driverCountryCode)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;

            wrapper.UpdateDriver_v2(driverID, name, firstName, surname, dateOfBirth, telephoneNumber, emailAddress, employeeNumber, driverFolderName,
                driverLicenceNumber, licenceIssued, licenceExpiry, driverLicenceStateCode, driverCountryCode, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine("success");
        }

        /// <summary>
        /// Deletes a driver by id, and prints the error text or "success".
        /// </summary>
        static void DeleteDriver(String usn, String pwd, int driverID)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;

            wrapper.DeleteDriver(driverID, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine("success");
        }

        /// <summary>
        /// Assigns the PIN string to a driver. Since the PIN is never converted to a number, its
        /// exact characters reach the wrapper.
        /// </summary>
        static void AssignPin(String usn, String pwd, int driverID, String pin)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            wrapper.AssignPin(driverID, pin, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }

            Console.WriteLine("success");
        }

        /// <summary>
        /// Revokes a driver's PIN by driver id. It needs no other argument beyond the credentials.
        /// </summary>
        static void RevokePin(string usn, string pwd, int driverID)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            String errorMessage;
            wrapper.RevokePin(driverID, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine("success");
        }

        /// <summary>
        /// Pages inspection records from the given generation number in chunks of 1000 through
        /// NewChunkCB, the same way GetLocations does.
        /// </summary>
        static void GetVehicleInspectionDetails(String usn, String pwd, long generationNumber)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            wrapper.GetVehicleInspectionsLoop(1000, generationNumber, new FMApiWrapper.NewChunkCB(NewChunkCB), new FMApiWrapper.ErrorCB(ErrorCB));
        }

        /// <summary>
        /// Creates an incoming in-cab message for one vehicle under a caller-chosen Guid and form
        /// identity. It prints the returned XML followed by "success".
        /// </summary>
        private static void CreateIncomingInCabMessage(string usn, string pwd, int vehicleId, string guid, int formId, int formVersion, int formSchema, string message)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            long messageId = 0;
            String errorMessage;
            // The Guid is parsed after the wrapper is built, so a malformed value prints the
            // connection line and then Main's FormatException message, with no message created.
            Guid messageGuid = new Guid(guid);
            var messageXml = wrapper.CreateIncomingIncabMessage(vehicleId, messageGuid, formId, formVersion, formSchema, message, out messageId, out errorMessage);
            if (errorMessage.Length > 0)
            {
                Console.WriteLine("Error has happened:\n" + errorMessage);
                return;
            }
            Console.WriteLine(messageXml + "\nsuccess");
        }

        /// <summary>
        /// Polls GPS-with-temperature readings for one vehicle between two caller-given dates, in
        /// chunks of 10000. The dates are used as parsed, without the midnight cut, and because the
        /// positions are time-based the loop uses the GPS callback.
        /// </summary>
        static void GetGPSWithTemperature(String usn, String pwd, int vehicleID, DateTime startDate, DateTime endDate)
        {
            FMApiWrapper wrapper = new FMApiWrapper(usn, pwd, true, null);
            Console.WriteLine("Connecting to: " + wrapper.FleetManagerAPI.Url);

            wrapper.GetGpsWithTemperatureLoop(10000, vehicleID, startDate, endDate, new FMApiWrapper.GetGPSReadingsNewChunkCB(GetGPSReadingsNewChunk), new FMApiWrapper.ErrorCB(ErrorCB));
        }
    }
}
