/*
 * Drives the running service through one client for the "fleet" customer and checks that what each
 * write command stores shows up in its matching read or feed. Bad input comes back as an error
 * string whose bracketed prefix names the category and cause. The fixture is shared by the
 * "service" collection, so rows written here stay in the same fleet database for the other tests
 * in it. Feeds are read with RunningService.Chunks and rows are picked out with
 * RunningService.Values. The last test calls the raw SOAP proxy directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web.Services.Protocols;
using WelvoLia.FleetManagerAPI.MidTierLib;
using Xunit;

namespace FleetManagerAPI.Tests
{
    /// <summary>Forms, in-cab messages, data items and locations: what one command writes, the matching read shows.</summary>
    [Collection("service")]
    public class MessagingOperationsTests
    {
        private readonly RunningService service;
        /// <summary>
        /// Every call in this class goes through this one client, so all of them count against the
        /// fleet customer's limit of 1000 requests.
        /// </summary>
        private readonly FMApiNamespace.FMApiWrapper client;

        public MessagingOperationsTests(RunningService service)
        {
            this.service = service;
            client = service.Client("fleet", "pw");
        }

        [Fact]
        public void AFormDefinitionAddedIsListedOnceAndItsVersionOnlyOnce()
        {
            string error;
            // Errors come back through the out string, which is empty on success; the returned id
            // is a string and is only checked to be non-empty.
            string id = client.AddRCOMInCabFormDefinition(40, 1, 2, "Delivery note", 1, "<form/>", true, out error);
            Assert.Equal("", error);
            Assert.NotEqual("", id);
            // The database refuses an identical second definition, and the service reports that
            // under the unexpected-error category with the SqlException type.
            client.AddRCOMInCabFormDefinition(40, 1, 2, "Delivery note", 1, "<form/>", true, out error);
            Assert.StartsWith("[Unexpected error][SqlException]", error);
            string forms = client.GetFormDefinitions(new[] { "FormID", "Name", "StatusDescription" }, out error);
            // Exactly one row shows that the refused duplicate left nothing behind.
            Assert.Equal(new[] { "Delivery note" }, RunningService.Values(forms, "Name"));
            Assert.Equal(new[] { "Active" }, RunningService.Values(forms, "StatusDescription"));
        }

        [Fact]
        public void AnIncomingMessageShowsInTheIncomingFeedAndNeedsADevice()
        {
            // Only vehicle 9001 gets an RCOMDeviceID; 9002 is written without one so that its
            // message is refused.
            service.Insert("EX_Vehicles", new { VehicleID = 9001, VehicleName = "Msg van", VehicleTypeID = 1, RCOMDeviceID = 500, GenerationNumber = 9001L });
            service.Insert("EX_Vehicles", new { VehicleID = 9002, VehicleName = "No device", VehicleTypeID = 1, GenerationNumber = 9002L });
            string error;
            long first, second;
            client.CreateIncomingIncabMessage(9001, Guid.NewGuid(), 40, 1, 2, "Arrived", out first, out error);
            Assert.Equal("", error);
            client.CreateIncomingIncabMessage(9001, Guid.NewGuid(), 40, 1, 2, "Unloaded", out second, out error);
            // The out value from the refused call lands in second and overwrites the id of the
            // Unloaded message, which is not checked again.
            client.CreateIncomingIncabMessage(9002, Guid.NewGuid(), 40, 1, 2, "Lost", out second, out error);
            Assert.StartsWith("[Input parameter error][EX_CreateIncomingInCabMessage - No RCOMDevice associated with the Vehicle]", error);
            // Reads messages from the last hour; error stays null when the feed ends without the
            // failure callback firing.
            var chunks = RunningService.Chunks((ok, fail) => client.GetRCOMInCabIncomingFormMessagesLoop(10, DateTime.UtcNow.AddHours(-1), new[] { "MessageID", "Message" }, ok, fail), out error);
            Assert.Null(error);
            // Only the two accepted messages appear, in the order they were created; Lost is
            // absent.
            Assert.Equal(new[] { "Arrived", "Unloaded" }, RunningService.Values(chunks, "Message"));
        }

        [Fact]
        public void DataItemsAreInsertedReadUpdatedAndDeletedInTheirGroup()
        {
            string error;
            // The group id comes back as a string and is parsed wherever a numeric group id is
            // needed.
            string group = client.AddDataItemGroup(Guid.NewGuid(), "Depots", out error);
            Assert.Equal("", error);
            Guid fleetGuid = Guid.NewGuid();
            Assert.NotEqual("", client.AddDataItemFleet(int.Parse(group), fleetGuid, out error));
            // Group 9999 was never created, so linking a fleet to it fails inside the database.
            client.AddDataItemFleet(9999, Guid.NewGuid(), out error);
            Assert.StartsWith("[Unexpected error][SqlException]", error);
            long itemId;
            client.InsertDataItem("Depot", "Dublin", int.Parse(group), out itemId, out error);
            Assert.Equal("", error);
            string data;
            client.ReadDataItem((int)itemId, out data, out error);
            Assert.Equal("Dublin", data);
            int changed;
            // changed counts the rows hit, 1 for the one existing item.
            client.UpdateDataItem(itemId, "Cork", out changed, out error);
            Assert.Equal(1, changed);
            string all = client.ReadAllDataItems(new[] { "ItemID", "Data", "GroupName", "FleetGUID" }, out error);
            Assert.Equal(new[] { "Cork" }, RunningService.Values(all, "Data"));
            Assert.Equal(new[] { fleetGuid.ToString() }, RunningService.Values(all, "FleetGUID"));
            int deleted;
            client.DeleteDataItem((int)itemId, out deleted, out error);
            Assert.Equal(1, deleted);
            // Deleting an item that is already gone is not an error; it only reports 0 rows.
            client.DeleteDataItem((int)itemId, out deleted, out error);
            Assert.Equal(0, deleted);
            // Reading a missing item, unlike deleting one, comes back as an SqlException error.
            client.ReadDataItem((int)itemId, out data, out error);
            Assert.StartsWith("[Unexpected error][SqlException]", error);
            // An empty data string is caught by input validation before it reaches the database.
            client.InsertDataItem("Depot", "", int.Parse(group), out itemId, out error);
            Assert.StartsWith("[Input parameter error][dataItem not specified]", error);
        }

        [Fact]
        public void ALocationCreatedUpdatedAndDeletedShowsSoInGetLocations()
        {
            string error;
            // Polygons are passed as WKT strings; the description may be empty, as it is for Quay.
            string id = client.CreateLocation("Yard", "gate 2", "Sites", "POLYGON((0 0,1 0,1 1,0 0))", out error);
            Assert.Equal("", error);
            client.CreateLocation("Quay", "", "Sites", "POLYGON((2 2,3 2,3 3,2 2))", out error);
            client.UpdateLocation(int.Parse(id), "Yard B", "gate 3", "Sites", "POLYGON((0 0,1 0,1 1,0 0))", out error);
            Assert.Equal("", error);
            client.DeleteLocation(int.Parse(id), out error);
            Assert.Equal("", error);
            // A second delete of the same location fails in the database, unlike the data-item
            // delete above, which only reports 0.
            client.DeleteLocation(int.Parse(id), out error);
            Assert.StartsWith("[Unexpected error][SqlException]", error);
            // Generation 0 asks for every location; a deleted one stays in the feed flagged
            // Deleted=True, which is why Yard B is still listed.
            var chunks = RunningService.Chunks((ok, fail) => client.GetLocationsLoop(2, 0, ok, fail), out error);
            Assert.Null(error);
            // Yard B was created first but is listed after Quay; the next query shows that its
            // generation number is above Quay's.
            Assert.Equal(new[] { "Quay", "Yard B" }, RunningService.Values(chunks, "LocationName"));
            Assert.Equal(new[] { "False", "True" }, RunningService.Values(chunks, "Deleted"));
            long quayGeneration = long.Parse(RunningService.Values(chunks, "GenerationNumber")[0]);
            // Passing Quay's generation returns only rows with a later one, so the bound itself is
            // excluded.
            Assert.Equal(new[] { "Yard B" }, RunningService.Values(RunningService.Chunks((ok, fail) => client.GetLocationsLoop(2, quayGeneration, ok, fail), out error), "LocationName"));
            // An empty polygon is refused by input validation.
            client.CreateLocation("Nowhere", "", "Sites", "", out error);
            Assert.StartsWith("[Input parameter error][polygon not specified]", error);
        }

        [Fact]
        public void TheLocationWatchlistAsyncCallsReachTheService()
        {
            // The proxy's Async methods raise their Completed events through the
            // SynchronizationContext that is current when they are called; clearing it lets the
            // events run on pool threads instead of going through the test runner's context, and
            // the finally restores it.
            var saved = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            var errors = new List<Exception>();
            // One signal per operation, so the wait below ends only when both completion events
            // have fired.
            var done = new CountdownEvent(2);
            var proxy = client.FleetManagerAPI;
            // The two handlers can run at the same time on different threads, hence the lock
            // around the shared list.
            proxy.GetLocationWatchlistBreaks_v1Completed += (s, e) => { lock (errors) errors.Add(e.Error); done.Signal(); };
            proxy.CreateLocationWatchlistForVehicle_v1Completed += (s, e) => { lock (errors) errors.Add(e.Error); done.Signal(); };
            try
            {
                // The last argument is the userState, which is handed back in the event args.
                proxy.GetLocationWatchlistBreaks_v1Async("fleet", "pw", new[] { "BreakID" }, "", 0, "breaks");
                proxy.CreateLocationWatchlistForVehicle_v1Async("fleet", "pw", "", 1, "7", new GeocodeWatch[0], new LocationWatch[0], "watchlist");
                // Fails the test if either reply takes more than 30 seconds.
                Assert.True(done.Wait(30000));
            }
            finally { SynchronizationContext.SetSynchronizationContext(saved); }
            // No client command calls these operations, so the service does not offer them: both requests are sent and refused there.
            Assert.All(errors, e => Assert.IsType<SoapException>(e));
        }
    }
}
