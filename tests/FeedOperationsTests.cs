/*
 * Checks that each readings feed hands out every row once across chunk boundaries. Most tests seed
 * three rows with AddRows, read the feed through the client's loop method at two rows a chunk from
 * Start via RunningService.Chunks, and require keys 1, 2 and 3 in exactly two chunks with a null
 * error. Some tests also add rows for another vehicle or outside the time window, and these must
 * stay out. The duty-log summary loop is driven with its own callbacks, two tests read single-call
 * summaries, and the last checks the input errors of a raw v1 call.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Xunit;

namespace FleetManagerAPI.Tests
{
    /// <summary>
    /// The readings feeds, read through the client's loops two rows a chunk: every row once, none lost.
    /// </summary>
    [Collection("service")]
    public class FeedOperationsTests
    {
        /// <summary>
        /// Fixed, so every seeded row, one to three hours after it, lies after the start time the
        /// loops are given.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2025, 5, 1);
        private readonly RunningService service;
        private readonly FMApiNamespace.FMApiWrapper client;

        public FeedOperationsTests(RunningService service)
        {
            this.service = service;
            client = service.Client("fleet", "pw");
        }

        /// <summary>Three rows, numbered 1 to 3 in the key column, an hour apart after Start in the time column.</summary>
        private void AddRows(string table, string keyColumn, string timeColumn, string extraColumn = null, object extraValue = null)
        {
            for (int i = 1; i <= 3; i++)
            {
                var row = new Dictionary<string, object> { { keyColumn, (long)i }, { timeColumn, Start.AddHours(i) } };
                if (extraColumn != null) row[extraColumn] = extraValue;
                service.Insert(table, row);
            }
        }

        /// <summary>
        /// Three rows at two a chunk make two chunks, two rows then one; the keys over all chunks
        /// must read exactly 1, 2, 3, so a row repeated or skipped at the boundary fails. These
        /// loops leave error null on success.
        /// </summary>
        private static void AssertEveryRowOnce(List<XmlDocument> chunks, string error, string keyColumn)
        {
            Assert.Null(error);
            Assert.Equal(new[] { "1", "2", "3" }, RunningService.Values(chunks, keyColumn));
            Assert.Equal(2, chunks.Count);
        }

        [Fact]
        public void GpsReadingsResumeAfterTheLastRecordTime()
        {
            // Rows for vehicle 8001, told apart by Odometer 1 to 3.
            AddRows("EX_GPSReadings", "Odometer", "RecordTimeStamp", "VehicleID", 8001);
            string error;
            var chunks = RunningService.Chunks((ok, fail) => client.GetGPSReadingsLoop(2, Start, new[] { "Odometer" }, ok, fail), out error);
            AssertEveryRowOnce(chunks, error, "Odometer");
        }

        [Fact]
        public void GpsReadingsForAVehicleLeaveOtherVehiclesOut()
        {
            AddRows("EX_GPSReadings", "Speed", "RecordTimeStamp", "VehicleID", 8002);
            // Same time range but vehicle 8003 and Speed 99; the per-vehicle loop must leave it
            // out, or the key list would gain a value.
            service.Insert("EX_GPSReadings", new { VehicleID = 8003, Speed = 99.0, RecordTimeStamp = Start.AddHours(2) });
            string error;
            var chunks = RunningService.Chunks((ok, fail) => client.GetGpsReadingsForVehicleLoop(2, 8002, Start, new[] { "Speed" }, ok, fail), out error);
            AssertEveryRowOnce(chunks, error, "Speed");
        }

        [Fact]
        public void GpsWithTemperatureStaysInsideItsWindow()
        {
            AddRows("GPSWithTemperature", "Speed", "TimeStamp", "VehicleID", 8004);
            // Same vehicle, but 40 days after Start, outside the one-day window passed to the
            // loop.
            service.Insert("GPSWithTemperature", new { VehicleID = 8004, Speed = 99.0, TimeStamp = Start.AddDays(40) });
            string error;
            // This loop takes a time window instead of a column list.
            var chunks = RunningService.Chunks((ok, fail) => client.GetGpsWithTemperatureLoop(2, 8004, Start, Start.AddDays(1), ok, fail), out error);
            AssertEveryRowOnce(chunks, error, "Speed");
        }

        [Fact]
        public void TemperatureReadingsArePagedByRowId()
        {
            // No extra column here, so rows differ only in ID and time.
            AddRows("EX_TemperatureReadings", "ID", "ServerTimeStamp");
            string error;
            AssertEveryRowOnce(RunningService.Chunks((ok, fail) => client.GetTemperatureReadingsLoop(2, Start, new[] { "ID" }, ok, fail), out error), error, "ID");
        }

        [Fact]
        public void FridgeAlarmsArePagedByGeneration()
        {
            AddRows("EX_FridgeAlarms", "GenerationNumber", "UpdateTimeStamp");
            string error;
            AssertEveryRowOnce(RunningService.Chunks((ok, fail) => client.GetFridgeAlarmsLoop(2, Start, new[] { "GenerationNumber" }, ok, fail), out error), error, "GenerationNumber");
        }

        [Fact]
        public void VehicleStopsArePagedByGeneration()
        {
            AddRows("EX_Stops", "GenerationNumber", "ArrivalTime");
            string error;
            AssertEveryRowOnce(RunningService.Chunks((ok, fail) => client.GetVehicleStopsLoop(2, Start, new[] { "GenerationNumber" }, ok, fail), out error), error, "GenerationNumber");
        }

        [Fact]
        public void PtoEventsArePagedByGeneration()
        {
            AddRows("EX_PTOEvents", "GenerationNumber", "OnTime");
            string error;
            AssertEveryRowOnce(RunningService.Chunks((ok, fail) => client.GetPTOEventsLoop(2, Start, new[] { "GenerationNumber" }, ok, fail), out error), error, "GenerationNumber");
        }

        [Fact]
        public void FmsTripsArePagedByGeneration()
        {
            AddRows("EX_FMSTrips", "GenerationNumber", "StartTime");
            string error;
            AssertEveryRowOnce(RunningService.Chunks((ok, fail) => client.GetFMSTripsLoop(2, Start, new[] { "GenerationNumber" }, ok, fail), out error), error, "GenerationNumber");
        }

        [Fact]
        public void FmsHarshBrakesArePagedByTheirId()
        {
            AddRows("EX_FMSHarshBrakes", "FMSHarshBrakesID", "TimeStamp");
            string error;
            AssertEveryRowOnce(RunningService.Chunks((ok, fail) => client.GetFMSHarshBrakesLoop(2, Start, new[] { "FMSHarshBrakesID" }, ok, fail), out error), error, "FMSHarshBrakesID");
        }

        [Fact]
        public void LiveTachographEventsArePagedByGeneration()
        {
            AddRows("EX_LiveTachographEvents", "GenerationNumber", "StartTime");
            string error;
            AssertEveryRowOnce(RunningService.Chunks((ok, fail) => client.GetLiveTachographEventsLoop(2, Start, new[] { "GenerationNumber" }, ok, fail), out error), error, "GenerationNumber");
        }

        [Fact]
        public void HoSDutyStateChangesArePagedByGeneration()
        {
            AddRows("EX_HoS_DutyStateChanges", "GenerationNumber", "StartTime");
            string error;
            AssertEveryRowOnce(RunningService.Chunks((ok, fail) => client.GetHoSDutyStateChangesLoop(2, Start, new[] { "GenerationNumber" }, ok, fail), out error), error, "GenerationNumber");
        }

        [Fact]
        public void InCabStopsArePagedByGeneration()
        {
            AddRows("Ex_RCOMInCabStops", "GenerationNumber", "CreationTime");
            string error;
            // StopID is requested as well, but only GenerationNumber is checked.
            var chunks = RunningService.Chunks((ok, fail) => client.GetRCOMInCabStopsLoop(2, Start, new[] { "StopID", "GenerationNumber" }, ok, fail), out error);
            AssertEveryRowOnce(chunks, error, "GenerationNumber");
        }

        [Fact]
        public void DriversWithUpdatedDutyLogsResumeAfterTheGeneration()
        {
            // Rows keyed by generation 1 to 3 for the summary loop, which takes no chunk size.
            AddRows("EX_HoS_GetDriversWithUpdatedDutyLogsSummary", "GenerationNumber", "LatestDutyChangedStartTime");
            var chunks = new List<XmlDocument>();
            // The chunk callback returns true, asking for more, while fewer than two chunks have
            // come; the error callback returns false to stop.
            client.GetHoSDriversWithUpdatedDutyLogsSummaryLoop(Start, new[] { "GenerationNumber" }, (context, xml, generation, more) =>
            {
                chunks.Add(xml);
                return chunks.Count < 2;
            }, (context, serverError, message) => false);
            // All three rows arrive in the first chunk; the second must be empty, since nothing is
            // left after generation 3.
            Assert.Equal(new[] { "1", "2", "3" }, RunningService.Values(chunks, "GenerationNumber"));
            Assert.Empty(RunningService.Values(new[] { chunks[1] }, "GenerationNumber"));
        }

        [Fact]
        public void HoSDriverAvailableHoursAndDailySummariesAreReadInOneGo()
        {
            service.Insert("EX_HoS_DriverAvailableHours", new { DriverID = 8101, DrivingTimeRemainingMinutes = 240 });
            // Driver 8102 has a summary for today and 8103 one ten days back; only today's appears
            // in the read with null as the second argument.
            service.Insert("EX_HoS_DriversDailyDutyLogSummary", new { DriverID = 8102, StartOfDay = DateTime.UtcNow.Date, DrivingDurationMinutes = 300 });
            service.Insert("EX_HoS_DriversDailyDutyLogSummary", new { DriverID = 8103, StartOfDay = DateTime.UtcNow.Date.AddDays(-10), DrivingDurationMinutes = 100 });
            string error;
            Assert.Contains("240", RunningService.Values(client.GetHoSDriverAvailableHours(new[] { "DrivingTimeRemainingMinutes" }, out error), "DrivingTimeRemainingMinutes"));
            string summary = client.GetHoSDriversDailyDutyLogSummary(new[] { "DriverID" }, null, out error);
            Assert.Contains("8102", RunningService.Values(summary, "DriverID"));
            Assert.DoesNotContain("8103", RunningService.Values(summary, "DriverID"));
            // Passing 9999 instead of null gives no DriverID values at all.
            Assert.Empty(RunningService.Values(client.GetHoSDriversDailyDutyLogSummary(new[] { "DriverID" }, 9999, out error), "DriverID"));
        }

        [Fact]
        public void FeedsRefuseAnEmptyColumnListAndAStartOutOfRange()
        {
            string error;
            long generation;
            int rows;
            // An empty column list is refused with an input parameter error.
            client.FleetManagerAPI.GetFMSTrips_v1("fleet", "pw", new string[0], "", -1, Start, 10, out error, out generation, out rows);
            Assert.StartsWith("[Input parameter error][columns not specified]", error);
            // A start in 1800 is refused, and the message echoes the value in the
            // yyyy-MM-ddTHH:mm:ss form.
            client.FleetManagerAPI.GetFMSTrips_v1("fleet", "pw", new[] { "FMSTripID" }, "", -1, new DateTime(1800, 1, 1), 10, out error, out generation, out rows);
            Assert.StartsWith("[Input parameter error][startTime Value out of range: 1800-01-01T00:00:00]", error);
        }
    }
}
