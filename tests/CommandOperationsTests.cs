/*
 * Drives remote reefer commands and in-cab messages end to end through the running service shared
 * by the service collection, signed in as customer fleet. Each test first writes its vehicle,
 * permission token and optional PushConfig row with AddVehicle, then calls the client. It then
 * checks the request ids and statuses that come back, the rows left in the R-COM database and, for
 * MQTT vehicles, the retained message on the local broker. Every test uses its own vehicle ids
 * because all of them write to one database, and an empty error string means success.
 */
using System;
using System.Diagnostics;
using System.Linq;
using WelvoLia.CydeVo.Database;
using Xunit;

namespace FleetManagerAPI.Tests
{
    /// <summary>Messages and remote reefer commands: queued in R-COM, then pushed to the vehicle as its PushConfig says.</summary>
    [Collection("service")]
    public class CommandOperationsTests
    {
        private readonly RunningService service;
        private readonly FMApiNamespace.FMApiWrapper client;

        public CommandOperationsTests(RunningService service)
        {
            this.service = service;
            client = service.Client("fleet", "pw");
        }

        /// <summary>
        /// Gives the vehicle the token token-&lt;id&gt; and, when pushMechanism is not null, a
        /// PushConfig JSON row; for 9101 and MQTT that is
        /// {"pushMechanism":"MQTT","serviceAddress":null}. With null no PushConfig row is written.
        /// </summary>
        private void AddVehicle(int id, string pushMechanism)
        {
            service.Insert("EX_Vehicles", new { VehicleID = id, VehicleName = "Reefer " + id, VehicleTypeID = 2, RCOMDeviceID = id, GenerationNumber = (long)id });
            service.Insert("RemoteConfigPermissionTokens", new { Token = "token-" + id, VehicleID = id });
            if (pushMechanism != null)
                service.Insert("FMAPI_VehicleConfigStrings", new { ConfigKey = "PushConfig", VehicleID = id, ValueString = "{\"pushMechanism\":\"" + pushMechanism + "\",\"serviceAddress\":null}" });
        }

        private static string RetainedMessage(string topic)
        {
            var sub = Process.Start(new ProcessStartInfo("mosquitto_sub", "-h 127.0.0.1 -p 1883 -C 1 -W 10 -t " + topic) { RedirectStandardOutput = true, UseShellExecute = false });
            // The subscriber starts after the service has published, so only a retained message
            // can arrive; on timeout the result is empty and the caller's check fails.
            string received = sub.StandardOutput.ReadToEnd().Trim();
            sub.WaitForExit();
            return received;
        }

        [Fact]
        public void ASetpointChangeIsQueuedReadBackAndPushedOverMqtt()
        {
            AddVehicle(9101, "MQTT");
            string error;
            string requestId = client.RemoteReeferConfigQueueChangeSetpoint(9101, "token-9101", 1, -18.5, out error);
            Assert.Equal("", error);
            // The pushed message names the event, the request id the call returned and the
            // command, without its parameters.
            Assert.Equal("{\"Event\":\"RemoteReeferConfig\",\"RequestID\":" + requestId + ",\"Command\":\"ChangeSetpoint\"}", RetainedMessage("fleet/messaging/vehicle/9101"));
            string status = client.GetRCOMDeviceRequestStatus(int.Parse(requestId), out error);
            Assert.Equal(new[] { "Queued" }, RunningService.Values(status, "Status"));
            // Zone 1 and setpoint -18.5 are stored as the parameter string zone=1;setpoint=-18.5
            // while the request waits as Queued.
            Assert.Equal(new[] { "zone=1;setpoint=-18.5" }, RunningService.Values(status, "Parameters"));
        }

        [Fact]
        public void AWrongTokenOrAPastExpiryIsRefusedByRCOM()
        {
            AddVehicle(9102, null);
            string error;
            // The token belongs to vehicle 9101, so R-COM raises an SQL error that the service
            // reports as an unexpected error.
            client.RemoteReeferConfigQueueDefrost(9102, "token-9101", 1, out error);
            Assert.StartsWith("[Unexpected error][SqlException]", error);
            // The raw v1 operation is called with credentials and an expiry one minute in the
            // past; R-COM refuses it with an SQL error too.
            client.FleetManagerAPI.RemoteReeferConfigQueueEngineStart_v1("fleet", "pw", "token-9102", 9102, DateTime.UtcNow.AddMinutes(-1), "", out error);
            Assert.StartsWith("[Unexpected error][SqlException]", error);
            // An empty token is refused by the service itself with an input parameter error.
            client.RemoteReeferConfigQueueEngineStop(9102, "", out error);
            Assert.StartsWith("[Input parameter error][permissionToken not specified]", error);
            // None of the three calls left a request row for vehicle 9102.
            using (DBWrapper db = service.RCOMDB())
                Assert.Equal(0, db.ExecuteScalar("select count(*) from EX_RCOMDeviceRequests where VehicleID = 9102"));
        }

        [Fact]
        public void EveryReeferCommandIsQueuedWithItsNameAndPushedAsASyncRequest()
        {
            AddVehicle(9103, "RCNET");
            string error;
            var requests = new[]
            {
                client.RemoteReeferConfigQueueClearAlarms(9103, "token-9103", true, out error),
                client.RemoteReeferConfigQueueDefrost(9103, "token-9103", 2, out error),
                client.RemoteReeferConfigQueueEngineStart(9103, "token-9103", out error),
                client.RemoteReeferConfigQueueEngineStop(9103, "token-9103", out error),
                client.RemoteReeferConfigQueuePretrip(9103, "token-9103", out error),
                client.RemoteReeferConfigQueueRetrieveIntellisenseProfiles(9103, "token-9103", out error),
                client.RemoteReeferConfigQueueSetFridgeOpMode(9103, "token-9103", true, out error),
                client.RemoteReeferConfigQueueSetIntellisenseProfile(9103, "token-9103", 5, "Frozen", out error),
            };
            // error is overwritten by each of the eight calls, so this checks only the last one;
            // the status reads below show that the others were queued too.
            Assert.Equal("", error);
            string[] commands = requests.Select(id => RunningService.Values(client.GetRCOMDeviceRequestStatus(int.Parse(id), out error), "Command").Single()).ToArray();
            // RetrieveIntellisenseProfiles is stored under the command name
            // DownloadIntellisenseProfiles; the rest keep their call's name.
            Assert.Equal(new[] { "ClearAlarms", "Defrost", "EngineStart", "EngineStop", "Pretrip", "DownloadIntellisenseProfiles", "SetFridgeOpMode", "SetIntellisenseProfile" }, commands);
            // SetFridgeOpMode with true is stored as opMode=StartStop.
            Assert.Equal(new[] { "opMode=StartStop" }, RunningService.Values(client.GetRCOMDeviceRequestStatus(int.Parse(requests[6]), out error), "Parameters"));
            using (DBWrapper db = service.RCOMDB())
                Assert.Equal(8, db.ExecuteScalar("select count(*) from SyncRequests where VehicleID = 9103 and Application = 'RemoteReeferConfig'"));
        }

        [Fact]
        public void IntellisenseProfilesAreReadForTheVehicle()
        {
            service.Insert("EX_IntellisenseProfiles", new { VehicleID = 9104, ProfileID = 5, ProfileName = "Frozen" });
            // A profile of another vehicle, which must not appear in the read for 9104.
            service.Insert("EX_IntellisenseProfiles", new { VehicleID = 9105, ProfileID = 6, ProfileName = "Chilled" });
            string error;
            Assert.Equal(new[] { "Frozen" }, RunningService.Values(client.RemoteReeferConfigGetIntellisetProfiles(9104, out error), "ProfileName"));
        }

        [Fact]
        public void AnOutgoingMessageIsSentToEachVehicleAndShowsInTheOutgoingFeed()
        {
            AddVehicle(9106, null);
            AddVehicle(9107, "MQTT");
            string error;
            // One message to two vehicles returns one id per vehicle, comma-separated; only 9107
            // has an MQTT PushConfig, so only its topic is checked.
            string ids = client.SendRCOMInCabFormMessage(new[] { 9106, 9107 }, "dispatch", 40, 1, 2, "Go to depot", out error);
            Assert.Equal("", error);
            Assert.Equal(2, ids.Split(',').Length);
            Assert.Contains("\"Event\":\"InCabFormMessage\"", RetainedMessage("fleet/messaging/vehicle/9107"));
            // Pages of 10 from an hour ago must hold exactly the two messages, 9106 then 9107.
            var chunks = RunningService.Chunks((ok, fail) => client.GetRCOMInCabOutgoingFormMessagesLoop(10, DateTime.UtcNow.AddHours(-1), new[] { "VehicleID", "Message" }, ok, fail), out error);
            Assert.Equal(new[] { "9106", "9107" }, RunningService.Values(chunks, "VehicleID"));
            // An empty body is refused with an input parameter error.
            client.SendRCOMInCabFormMessage(new[] { 9106 }, "dispatch", 40, 1, 2, "", out error);
            Assert.StartsWith("[Input parameter error][messageBody not specified]", error);
        }
    }
}
