/*
 * Queues in-cab messages and remote reefer commands in R-COM, and reads back request status and
 * Intellisense profiles. Each queueing call runs its stored procedure through RunProcedure inside
 * Run, reads the new id from an output parameter, and then has NotifyVehicle push a JSON event
 * that carries that id to the vehicle. The order matters: the event can only name a message or
 * request once the procedure has created it. Every reefer operation goes through
 * QueueReeferCommand, which takes the command name from the operation name. The two reads use
 * fixed column lists through ReadView.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using Newtonsoft.Json;
using WelvoLia.CydeVo.Database;
using WelvoLia.FleetManagerAPI.MidTierLib;

namespace WelvoLia.FleetManagerAPI.Service
{
    /// <summary>The SOAP enumeration of RemoteReeferConfigQueueSetFridgeOpMode_v1.</summary>
    public enum ReeferOpMode
    {
        /// <summary>
        /// The member names are sent as they stand: RemoteReeferConfigQueueSetFridgeOpMode_v1
        /// builds "opMode=StartStop" or "opMode=Continuous", so renaming a member changes the text
        /// stored with the request.
        /// </summary>
        StartStop,
        Continuous
    }

    /// <summary>
    /// Operations that send messages and commands to vehicles: each is queued in R-COM, then the
    /// vehicle is notified through the push mechanism that its PushConfig names.
    /// </summary>
    public partial class FleetManagerAPI
    {
        /// <summary>
        /// The columns returned by GetRCOMDeviceRequestStatus_v1, which the caller cannot choose.
        /// </summary>
        private static readonly string[] DeviceRequestColumns = { "RequestID", "VehicleID", "Command", "Parameters", "Status", "CreationTime", "ExpiryTime" };
        /// <summary>
        /// The columns returned by RemoteReeferConfigGetIntellisenseProfiles_v1, which the caller
        /// cannot choose.
        /// </summary>
        private static readonly string[] IntellisenseProfileColumns = { "VehicleID", "ProfileID", "ProfileName" };

        /// <summary>Publishes the event to the vehicle: MQTT, an R-COM sync request or the stub, by the vehicle's PushConfig.</summary>
        private static void NotifyVehicle(DBCustomer c, int vehicleId, string category, object payload)
        {
            // The publish stays inside this using because the RCNET client is given this same db
            // wrapper.
            using (DBWrapper db = Singletons.Instance.CreateRCOMDBWrapper(c))
            {
                // The schema version selects which configuration manager reads the vehicle and
                // customer settings.
                RCOMSchemaVersion version = Singletons.Instance.RCOMSchemaMgr.GetRCOMDBSchemaVersion(db, c);
                CustomerConfigurationManager configuration = VehicleConfigurationManagerFactory.Create(db, version);
                // Null is passed as the fallback value, so a vehicle with no PushConfig gets a
                // null config here.
                PushConfig pushConfig = configuration.GetVehicleConfig<PushConfig>("PushConfig", vehicleId, null);
                IPushClient push = new ConfigBasedPushClient(pushConfig, config =>
                {
                    // A null config, or a mechanism other than the exact strings "MQTT" and
                    // "RCNET", falls through to StubPushClient; the comparison is case-sensitive.
                    switch (config == null ? null : config.PushMechanism)
                    {
                        // The MQTT client is chosen from the customer's "Organisation"
                        // configuration value, and c.Name is also passed to that lookup.
                        case "MQTT": return FMAPIMqttClient.ForCustomerOrg(configuration.GetCustomerConfig("Organisation", c.Name));
                        case "RCNET": return new RCNETPushClient(db, category);
                        default: return new StubPushClient();
                    }
                });
                // Json.NET writes the anonymous payload's property names as they are, for example
                // {"Event":"InCabFormMessage","MessageID":42}.
                push.Publish(ClientType.VEHICLE, vehicleId, JsonConvert.SerializeObject(payload));
            }
        }

        [WebMethod]
        public string SendRCOMInCabFormMessage_v1(string usn, string pwd, string options, int[] vehicleIDs, string userName, DateTime msgTimeStamp, int formId,
            int formVersion, int formSchema, string messageBody, out string errorMsg)
        {
            // Returns the new message ids, one per vehicle and joined by commas: vehicles [7, 9]
            // might give "101,102". ToArray forces the lazy Select inside Run's try, so any
            // failure is reported in errorMsg. Messages already queued and notified for earlier
            // vehicles remain, but the call then returns "".
            return Run("SendRCOMInCabFormMessage_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(vehicleIDs, "vehicleIDs");
                APIUtils.LogAndValidateParam(userName, "userName");
                APIUtils.LogAndValidateParam(msgTimeStamp, "msgTimeStamp");
                APIUtils.LogAndValidateParam(messageBody, "messageBody");
                return string.Join(",", vehicleIDs.Select(vehicleId =>
                {
                    // The procedure fills this long output parameter, and it is read only after
                    // RunProcedure returns.
                    var idParam = new SPParamOut("@messageId", typeof(long), 0);
                    RunProcedure(c, "EX_SendInCabFormMessage", SPParamIn.New("@vehicleId", vehicleId), SPParamIn.New("@userName", userName),
                        SPParamIn.New("@msgTimeStamp", msgTimeStamp), SPParamIn.New("@formId", formId), SPParamIn.New("@formVersion", formVersion),
                        SPParamIn.New("@formSchema", formSchema), SPParamIn.New("@messageBody", messageBody), idParam);
                    long messageId = Convert.ToInt64(idParam.Value);
                    // Notifies after the insert so the event can carry the message id that the
                    // vehicle will fetch.
                    NotifyVehicle(c, vehicleId, "InCabMessages", new { Event = "InCabFormMessage", MessageID = messageId });
                    return messageId;
                }).ToArray());
            }) ?? "";
        }

        /// <summary>Queues one remote reefer command as a device request, then notifies the vehicle; returns the request's id.</summary>
        private string QueueReeferCommand(string operation, string usn, string pwd, string permissionToken, int vehicleId, DateTime expiryTime, string options,
            string parameters, out string errorMsg)
        {
            return Run(operation, usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(permissionToken, "permissionToken");
                APIUtils.LogAndValidateParam(vehicleId, "vehicleId");
                APIUtils.LogAndValidateParam(expiryTime, "expiryTime");
                APIUtils.LogAndValidateParamAllowEmptyString(options, "options");
                // Strips the prefix and the version suffix, so
                // "RemoteReeferConfigQueueChangeSetpoint_v1" becomes "ChangeSetpoint". This only
                // works while every operation name passed in starts with
                // "RemoteReeferConfigQueue".
                string command = operation.Substring("RemoteReeferConfigQueue".Length).Replace("_v1", "");
                // The request id comes back as an int, unlike the long message ids of in-cab
                // messages.
                var idParam = new SPParamOut("@requestId", typeof(int), 0);
                RunProcedure(c, "EX_RemoteReeferConfigQueueRequest", SPParamIn.New("@permissionToken", permissionToken), SPParamIn.New("@vehicleId", vehicleId),
                    SPParamIn.New("@command", command), SPParamIn.New("@parameters", parameters), SPParamIn.New("@expiryTime", expiryTime), idParam);
                int requestId = Convert.ToInt32(idParam.Value);
                // The event repeats the command name so the vehicle knows what kind of request was
                // queued.
                NotifyVehicle(c, vehicleId, "RemoteReeferConfig", new { Event = "RemoteReeferConfig", RequestID = requestId, Command = command });
                // Returned as text; after a failure Run returns null, which becomes "".
                return requestId.ToString();
            }) ?? "";
        }

        [WebMethod]
        public string RemoteReeferConfigQueueChangeSetpoint_v1(string usn, string pwd, string permissionToken, int vehicleId, int zone, double setpoint,
            DateTime expiryTime, string options, out string errorMsg)
        {
            // Formats with the invariant culture so a setpoint of 5.5 is written
            // "zone=1;setpoint=5.5" and not "5,5" on servers whose culture uses a decimal comma.
            return QueueReeferCommand("RemoteReeferConfigQueueChangeSetpoint_v1", usn, pwd, permissionToken, vehicleId, expiryTime, options,
                string.Format(CultureInfo.InvariantCulture, "zone={0};setpoint={1}", zone, setpoint), out errorMsg);
        }

        [WebMethod]
        public string RemoteReeferConfigQueueClearAlarms_v1(string usn, string pwd, string permissionToken, int vehicleId, bool clearActiveOnly, DateTime expiryTime,
            string options, out string errorMsg)
        {
            // bool.ToString gives "True" or "False", so the parameters read
            // "clearActiveOnly=True".
            return QueueReeferCommand("RemoteReeferConfigQueueClearAlarms_v1", usn, pwd, permissionToken, vehicleId, expiryTime, options,
                "clearActiveOnly=" + clearActiveOnly, out errorMsg);
        }

        [WebMethod]
        public string RemoteReeferConfigQueueDefrost_v1(string usn, string pwd, string permissionToken, int vehicleId, int zone, DateTime expiryTime, string options,
            out string errorMsg)
        {
            // An int zone gives, for example, "zone=2".
            return QueueReeferCommand("RemoteReeferConfigQueueDefrost_v1", usn, pwd, permissionToken, vehicleId, expiryTime, options, "zone=" + zone, out errorMsg);
        }

        [WebMethod]
        public string RemoteReeferConfigQueueEngineStart_v1(string usn, string pwd, string permissionToken, int vehicleId, DateTime expiryTime, string options,
            out string errorMsg)
        {
            // Engine start, engine stop, pretrip and profile download queue an empty parameters
            // string; only the command name tells them apart.
            return QueueReeferCommand("RemoteReeferConfigQueueEngineStart_v1", usn, pwd, permissionToken, vehicleId, expiryTime, options, "", out errorMsg);
        }

        [WebMethod]
        public string RemoteReeferConfigQueueEngineStop_v1(string usn, string pwd, string permissionToken, int vehicleId, DateTime expiryTime, string options,
            out string errorMsg)
        {
            return QueueReeferCommand("RemoteReeferConfigQueueEngineStop_v1", usn, pwd, permissionToken, vehicleId, expiryTime, options, "", out errorMsg);
        }

        [WebMethod]
        public string RemoteReeferConfigQueuePretrip_v1(string usn, string pwd, string permissionToken, int vehicleId, DateTime expiryTime, string options,
            out string errorMsg)
        {
            return QueueReeferCommand("RemoteReeferConfigQueuePretrip_v1", usn, pwd, permissionToken, vehicleId, expiryTime, options, "", out errorMsg);
        }

        [WebMethod]
        public string RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1(string usn, string pwd, string permissionToken, int vehicleId, DateTime expiryTime,
            string options, out string errorMsg)
        {
            return QueueReeferCommand("RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1", usn, pwd, permissionToken, vehicleId, expiryTime, options, "", out errorMsg);
        }

        [WebMethod]
        public string RemoteReeferConfigQueueSetFridgeOpMode_v1(string usn, string pwd, string permissionToken, int vehicleId, ReeferOpMode opMode, DateTime expiryTime,
            string options, out string errorMsg)
        {
            return QueueReeferCommand("RemoteReeferConfigQueueSetFridgeOpMode_v1", usn, pwd, permissionToken, vehicleId, expiryTime, options, "opMode=" + opMode, out errorMsg);
        }

        [WebMethod]
        public string RemoteReeferConfigQueueSetIntellisenseProfile_v1(string usn, string pwd, string permissionToken, int vehicleId, int profileId, string profileName,
            DateTime expiryTime, string options, out string errorMsg)
        {
            // The profile name is inserted as given: id 3 and name "Chill" give
            // "profileId=3;profileName=Chill".
            return QueueReeferCommand("RemoteReeferConfigQueueSetIntellisenseProfile_v1", usn, pwd, permissionToken, vehicleId, expiryTime, options,
                "profileId=" + profileId + ";profileName=" + profileName, out errorMsg);
        }

        [WebMethod]
        public string RemoteReeferConfigGetIntellisenseProfiles_v1(string usn, string pwd, int[] vehicleIds, string options, out string errorMsg)
        {
            return Run("RemoteReeferConfigGetIntellisenseProfiles_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(vehicleIds, "vehicleIds");
                // The ids are ints, so the joined clause holds only numbers: [4, 5] gives "where
                // VehicleID in (4,5)".
                return ReadView(c, "EX_IntellisenseProfiles", "where VehicleID in (" + string.Join(",", vehicleIds) + ")", IntellisenseProfileColumns, options);
            }) ?? "";
        }

        [WebMethod]
        public string GetRCOMDeviceRequestStatus_v1(string usn, string pwd, int[] requestIds, string options, out string errorMsg)
        {
            return Run("GetRCOMDeviceRequestStatus_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(requestIds, "requestIds");
                // Same pattern for request ids: [12, 15] gives "where RequestID in (12,15)".
                return ReadView(c, "EX_RCOMDeviceRequests", "where RequestID in (" + string.Join(",", requestIds) + ")", DeviceRequestColumns, options);
            }) ?? "";
        }
    }
}
