/*
 * Drives the vehicle and driver operations of the client wrapper against a running service and
 * checks each out error string and the column values read from each answer. Every test is in the
 * "service" collection, so xUnit gives them one shared RunningService fixture and never runs them
 * in parallel with each other. Some tests seed rows first, through service.Insert or raw SQL, and
 * then read them back. Success shows as an empty error string, and failures are matched by their
 * leading bracketed parts.
 */
using System;
using System.Linq;
using Xunit;

namespace FleetManagerAPI.Tests
{
    /// <summary>Vehicles and drivers, through the client's FMApiWrapper against the running service.</summary>
    [Collection("service")]
    public class VehicleOperationsTests
    {
        /// <summary>
        /// Shared fixture that gives logins, database access and row inserts to every test.
        /// </summary>
        private readonly RunningService service;
        /// <summary>
        /// Logged in as the "fleet" customer, so each test's calls run with that customer's rights
        /// unless it builds its own client.
        /// </summary>
        private readonly FMApiNamespace.FMApiWrapper client;

        public VehicleOperationsTests(RunningService service)
        {
            this.service = service;
            // The raw v1 call in the one-shot test passes these same credentials directly.
            client = service.Client("fleet", "pw");
        }

        /// <summary>
        /// Creates a vehicle in the "Depot" folder and fails the test unless the error is empty and
        /// the returned string is the new id. The id comes back as a long and is narrowed to int
        /// for the delete calls.
        /// </summary>
        private int NewVehicle(string name)
        {
            string error;
            long id;
            string answer = client.CreateVehicle(name, 3, "Depot", out error, out id);
            Assert.Equal("", error);
            Assert.Equal(id.ToString(), answer);
            return (int)id;
        }

        [Fact]
        public void CreatedVehiclesAreListedAndADeletedOneIsGone()
        {
            int first = NewVehicle("Van A"), second = NewVehicle("Van B");
            string error;
            // A requested column that does not exist does not make the call fail, and the next
            // asserts show it comes back holding an empty value.
            string all = client.GetVehicles(new[] { "VehicleID", "VehicleName", "NoSuchColumn" }, out error);
            Assert.Equal("", error);
            Assert.Contains("Van A", RunningService.Values(all, "VehicleName"));
            Assert.Contains("", RunningService.Values(all, "NoSuchColumn"));
            // After the delete, the id must be gone from a fresh listing. A second delete of the
            // same id is reported as a SqlException error instead of passing silently.
            client.DeleteVehicle(first, out error);
            Assert.Equal("", error);
            Assert.DoesNotContain(first.ToString(), RunningService.Values(client.GetVehicles(new[] { "VehicleID" }, out error), "VehicleID"));
            client.DeleteVehicle(first, out error);
            Assert.StartsWith("[Unexpected error][SqlException]", error);
            long noId;
            // A folder name that does not exist makes the create fail with a SqlException error.
            client.CreateVehicle("Van C", 3, "No such folder", out error, out noId);
            Assert.StartsWith("[Unexpected error][SqlException]", error);
            // Generation 0 on the v2 listing still returns the second vehicle, which was never
            // deleted.
            Assert.Contains(second.ToString(), RunningService.Values(client.GetVehicles_v2(new[] { "VehicleID" }.ToList(), 0, out error), "VehicleID"));
        }

        [Fact]
        public void ACustomerWithAllowedFoldersReadsOnlyTheirVehicles()
        {
            string error;
            long yardVan;
            client.CreateVehicle("Yard van", 3, "Yard", out error, out yardVan);
            NewVehicle("Depot van");
            // Grants folder 2 to the "fleet-folders" customer. Because the yard van must appear
            // and every FolderID must be 2, the test relies on the "Yard" folder having ID 2.
            using (var db = service.AdminDB())
                db.ExecuteNonQuery("insert into CustomersAllowedVehicleFolders (CustomerID, VehicleFolderID) select c.Id, @folder from Customers c where c.Name = @name",
                    WelvoLia.CydeVo.Database.SPParamIn.New("@folder", 2), WelvoLia.CydeVo.Database.SPParamIn.New("@name", "fleet-folders"));
            string answer = service.Client("fleet-folders", "pw").GetVehicles(new[] { "VehicleID", "FolderID" }, out error);
            Assert.Equal("", error);
            Assert.Equal(new[] { "2" }, RunningService.Values(answer, "FolderID").Distinct());
            Assert.Contains(yardVan.ToString(), RunningService.Values(answer, "VehicleID"));
        }

        [Fact]
        public void VehiclesV2ReturnsOnlyWhatChangedAfterTheGeneration()
        {
            string error;
            int before = NewVehicle("Van D");
            string answer = client.GetVehicles_v2(new[] { "VehicleID", "GenerationNumber" }.ToList(), 0, out error);
            // The highest generation seen so far, taken after Van D exists, is the point from
            // which later changes are asked for.
            long generation = RunningService.Values(answer, "GenerationNumber").Select(long.Parse).Max();
            int after = NewVehicle("Van E");
            // Only Van E is expected, so the filter returns rows with a generation strictly above
            // the one passed, and Van D's own generation is left out.
            string[] changed = RunningService.Values(client.GetVehicles_v2(new[] { "VehicleID" }.ToList(), generation, out error), "VehicleID");
            Assert.Equal(new[] { after.ToString() }, changed);
        }

        [Fact]
        public void OneShotReadsAnswerWithTheirViewAndRefuseAnEmptyColumnList()
        {
            // Seeds the three current-state tables with rows for vehicle 7001, one row each.
            service.Insert("EX_CurrentVehicleStatus", new { VehicleID = 7001, VehicleName = "Van S", IgnitionOn = true });
            service.Insert("EX_LatestVehicleReadings", new { VehicleID = 7001, Latitude = 53.5 });
            service.Insert("EX_CurrentDriverLogins", new { VehicleID = 7001, DriverName = "Ann" });
            string error;
            // The exact arrays show each read returns only the seeded row. A bool comes back as
            // "True" and a double as "53.5".
            Assert.Equal(new[] { "True" }, RunningService.Values(client.GetCurrentVehicleStatus(new[] { "IgnitionOn" }, out error), "IgnitionOn"));
            Assert.Equal(new[] { "53.5" }, RunningService.Values(client.GetLatestVehicleReadings(new[] { "Latitude" }, out error), "Latitude"));
            Assert.Equal(new[] { "Ann" }, RunningService.Values(client.GetCurrentDriverLoginDetails(new[] { "DriverName" }, out error), "DriverName"));
            Assert.Contains("Depot", RunningService.Values(client.GetVehicleFolders(new[] { "FolderName" }, out error), "FolderName"));
            // Calls the service's v1 operation directly with an empty column array to reach its
            // own input check.
            client.FleetManagerAPI.GetVehicleFolders_v1("fleet", "pw", new string[0], "", out error);
            // The part from the last '[' onward is cut off, so only the first two bracketed parts
            // are compared.
            Assert.Equal("[Input parameter error][columns not specified]", error.Substring(0, error.LastIndexOf('[')));
        }

        [Fact]
        public void VehicleWorkingSummaryReadsTheDaysInTheWindowAndRefusesADateOutOfRange()
        {
            // Rows on days 1, 2 and 5 of March. The window below runs from the 1st to the 3rd, so
            // only the first two fall inside it.
            service.Insert("EX_VehicleWorkingSummary", new { VehicleID = 7002, Day = new DateTime(2025, 3, 1), DistanceTravelled = 10.0 });
            service.Insert("EX_VehicleWorkingSummary", new { VehicleID = 7002, Day = new DateTime(2025, 3, 2), DistanceTravelled = 20.0 });
            service.Insert("EX_VehicleWorkingSummary", new { VehicleID = 7002, Day = new DateTime(2025, 3, 5), DistanceTravelled = 50.0 });
            string error;
            string answer = client.GetVehicleWorkingSummary(7002, new DateTime(2025, 3, 1), new DateTime(2025, 3, 3), new[] { "DistanceTravelled" }, out error);
            // The doubles 10.0 and 20.0 are read back as "10" and "20".
            Assert.Equal(new[] { "10", "20" }, RunningService.Values(answer, "DistanceTravelled"));
            // An end date in the year 2200 is refused, and the error repeats the value in ISO
            // form.
            client.GetVehicleWorkingSummary(7002, new DateTime(2025, 3, 1), new DateTime(2200, 1, 1), new[] { "DistanceTravelled" }, out error);
            Assert.StartsWith("[Input parameter error][endTime Value out of range: 2200-01-01T00:00:00]", error);
        }

        [Fact]
        public void VehicleInspectionsArePagedByGeneration()
        {
            // Inspections 1 to 3 each get a generation equal to their ID.
            for (int i = 1; i <= 3; i++)
                service.Insert("EX_VehicleInspections", new { ID = (long)i, GenerationNumber = (long)i, VehicleID = 7003 });
            string error;
            // The loop delivers its rows through the chunk callback and reports failures through
            // the fail callback. Here error stays null rather than empty.
            var chunks = RunningService.Chunks((chunk, fail) => client.GetVehicleInspectionsLoop(2, 1, chunk, fail), out error);
            Assert.Null(error);
            // Only IDs 2 and 3 come back, so inspection 1 is not included, and the two rows arrive
            // over two chunks.
            Assert.Equal(new[] { "2", "3" }, RunningService.Values(chunks, "ID"));
            Assert.Equal(2, chunks.Count);
        }

        [Fact]
        public void DriversAreCreatedUpdatedGivenAPinAndDeleted()
        {
            string error;
            int id;
            // Unlike CreateVehicle, the id out parameter comes before the error. The returned
            // string is the new id.
            string created = client.CreateDriver("jo", "Jo", "Bloggs", "555", "E7", "Drivers", out id, out error);
            Assert.Equal("", error);
            Assert.Equal(id.ToString(), created);
            client.UpdateDriver(id, "jo2", "Jo", "Bloggs", "556", "E7", "Drivers", out error);
            Assert.Equal("", error);
            client.AssignPin(id, "4321", out error);
            Assert.Equal("", error);
            string drivers = client.GetDriverDetails(new[] { "DriverID", "DriverName", "DriverTag" }, out error);
            Assert.Contains("jo2", RunningService.Values(drivers, "DriverName"));
            // The assigned PIN shows up in the DriverTag column.
            Assert.Contains("4321", RunningService.Values(drivers, "DriverTag"));
            int other;
            client.CreateDriver("max", "Max", "Mustermann", "557", "E8", "Drivers", out other, out error);
            // The same PIN cannot be given to a second driver, and that failure surfaces as a
            // SqlException error.
            client.AssignPin(other, "4321", out error);
            Assert.StartsWith("[Unexpected error][SqlException]", error);
            client.RevokePin(id, out error);
            Assert.Equal("", error);
            Assert.DoesNotContain("4321", RunningService.Values(client.GetDriverDetails(new[] { "DriverTag" }, out error), "DriverTag"));
            client.DeleteDriver(id, out error);
            Assert.Equal("", error);
            // Deleting an already deleted driver fails rather than doing nothing.
            client.DeleteDriver(id, out error);
            Assert.StartsWith("[Unexpected error][SqlException]", error);
        }

        [Fact]
        public void EldDriversUseTheV2OperationsWhenTheCustomerRequiresThem()
        {
            string error;
            int id;
            client.CreateDriver_v2("eld", "El", "Dee", new DateTime(1980, 1, 2), "555", "el@example.com", "E9", "Drivers", "DL9", new DateTime(2010, 1, 1),
                new DateTime(2030, 1, 1), "CA", "US", out id, out error);
            Assert.Equal("", error);
            client.UpdateDriver_v2(id, "eld2", "El", "Dee", new DateTime(1980, 1, 2), "555", "el@example.com", "E9", "Drivers", "DL9", new DateTime(2010, 1, 1),
                new DateTime(2030, 1, 1), "CA", "US", out error);
            Assert.Equal("", error);
            // Generation 0 returns every driver, including the one just renamed through
            // UpdateDriver_v2.
            string answer = client.GetDriverDetails_v2(new[] { "DriverName", "GenerationNumber" }, 0, out error);
            Assert.Contains("eld2", RunningService.Values(answer, "DriverName"));
            // Setting this config flag makes the service refuse the v1 update and point to the v2
            // endpoints.
            service.Insert("FMAPI_ConfigItems", new { ConfigKey = "DriversMustBeELDCompliant", ValueString = "true" });
            try
            {
                client.UpdateDriver(id, "eld3", "El", "Dee", "555", "E9", "Drivers", out error);
                Assert.StartsWith("[Input parameter error][To create or update driver to be ELD compliant, use the CreateDriver_v2 or UpdateDriver_v2 endpoints]", error);
            }
            finally
            {
                // Clears the whole config table through the RCOM database even if the assert
                // fails, so the flag cannot reach other tests.
                using (var db = service.RCOMDB()) db.ExecuteNonQuery("delete from FMAPI_ConfigItems");
            }
            // An invalid e-mail is refused on the v2 create even with the flag cleared.
            client.CreateDriver_v2("bad", "B", "A", new DateTime(1980, 1, 2), "555", "not-an-email", "E0", "Drivers", "DL0", new DateTime(2010, 1, 1),
                new DateTime(2030, 1, 1), "CA", "US", out id, out error);
            Assert.StartsWith("[Input parameter error][E-mail is not valid. Please check your inputs.]", error);
        }

        [Fact]
        public void DriverAuthenticationEventsResumeAfterTheLastRecordTime()
        {
            service.Insert("EX_DriverAuthenticationEvents", new { DriverID = 1, RecordTimeStamp = new DateTime(2025, 4, 1, 8, 0, 0) });
            service.Insert("EX_DriverAuthenticationEvents", new { DriverID = 2, RecordTimeStamp = new DateTime(2025, 4, 1, 9, 0, 0) });
            string error;
            DateTime last;
            // Both events after midnight come back, and last is set to the latest record time,
            // 09:00.
            string answer = client.GetDriverAuthenticationEvents(new DateTime(2025, 4, 1), new[] { "DriverID" }, out last, out error);
            Assert.Equal(new[] { "1", "2" }, RunningService.Values(answer, "DriverID"));
            Assert.Equal(new DateTime(2025, 4, 1, 9, 0, 0), last);
            // Passing last back returns nothing, so the start time is exclusive and a caller can
            // resume without repeating the last event.
            Assert.Empty(RunningService.Values(client.GetDriverAuthenticationEvents(last, new[] { "DriverID" }, out last, out error), "DriverID"));
        }

        [Fact]
        public void ACustomerWithAnOldRCOMDatabaseIsRefused()
        {
            string error;
            // The "fleet-old" customer is refused before any data is read. The error names both
            // the minimum version and the customer's own.
            service.Client("fleet-old", "pw").GetVehicles(new[] { "VehicleID" }, out error);
            Assert.StartsWith("[RCOMDB version error][The minimum required RCOM DB version for this function is 0.708 Your RCOM DB version is: 0.700]", error);
        }
    }
}
