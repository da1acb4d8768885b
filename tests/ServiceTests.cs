/*
 * Starts the fleet service once for a whole test collection and tests it end to end over HTTP.
 * RunningService builds new admin and fleet databases under the servicetest folder with the script
 * runner, registers four customers, starts the web host under Mono and polls the WSDL until the
 * host answers; Dispose kills the host. Tests reach the service through SOAP clients, through
 * database helpers such as Insert and AdminDB, and through RunHouseKeepingCommand, which queues a
 * command in the admin database and polls for its result. Because one instance is shared, rows and
 * quota counts carry over between tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml;
using FMApiNamespace;
using SqlServerStandIn;
using WelvoLia.CydeVo.Database;
using WelvoLia.FleetManagerAPI.MidTierLib;
using Xunit;

namespace FleetManagerAPI.Tests
{
    /// <summary>
    /// The service as its users run it: its databases made with the stand-in's script runner in a
    /// folder of its own, the web host stand-in serving the service's folder on 127.0.0.1.
    /// </summary>
    public class RunningService : IDisposable
    {
        /// <summary>
        /// The host listens on this port, and the WSDL test expects the same port in its advertised
        /// address.
        /// </summary>
        public const int Port = 18080;
        public readonly string WorkDir = Path.GetFullPath("servicetest");
        private readonly Process host;

        public RunningService()
        {
            // Deleting the folder first means each run starts from empty databases.
            if (Directory.Exists(WorkDir)) Directory.Delete(WorkDir, true);
            string data = Path.Combine(WorkDir, "data");
            string root = AdminDatabase.RepoRoot();
            Assert.Equal(0, Program.Main(new[] { "-S", data, "-d", "FleetAdmin", "-i", Path.Combine(root, "WelvoLiaFleetManagerAPIService", "Database", "AdminDB.sql") }));
            // RCOM_old gets the same schema plus, below, a GetSchemaVersion procedure that reports
            // 0.700, and it serves the fleet-old customer.
            Assert.Equal(0, Program.Main(new[] { "-S", data, "-d", "RCOM_fleet", "-i", Path.Combine(root, "stubs", "RCOM", "RCOMDB.sql") }));
            Assert.Equal(0, Program.Main(new[] { "-S", data, "-d", "RCOM_old", "-i", Path.Combine(root, "stubs", "RCOM", "RCOMDB.sql") }));
            Assert.Equal(0, Program.Main(new[] { "-S", data, "-d", "RCOM_old", "-Q", "CREATE PROCEDURE GetSchemaVersion AS SELECT 0 AS major, 700 AS minor" }));
            // Request limits: 1000 for fleet, and only 1 for fleet-limited so that its second
            // request is refused.
            AddCustomer("fleet", "pw", 1000);
            AddCustomer("fleet-limited", "pw", 1);
            AddCustomer("fleet-old", "pw", 1000, "RCOM_old");
            AddCustomer("fleet-folders", "pw", 1000);
            // These folder rows go into RCOM_fleet, the database Insert writes to.
            Insert("EX_VehicleFolders", new { FolderName = "Depot" });
            Insert("EX_VehicleFolders", new { FolderName = "Yard" });

            // The host gets the service folder and the port on its command line and runs with
            // servicetest as its working directory.
            var start = new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" {2}", typeof(WebHost.Program).Assembly.Location, Path.Combine(root, "WelvoLiaFleetManagerAPIService"), Port))
            { WorkingDirectory = WorkDir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            // MONO_IOMAP=all lets Mono resolve Windows-style paths that use backslashes or differ
            // in case.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            host = Process.Start(start);
            // Both output streams are read and thrown away so that a full pipe buffer cannot stall
            // the host.
            host.OutputDataReceived += (s, e) => { };
            host.ErrorDataReceived += (s, e) => { };
            host.BeginOutputReadLine();
            host.BeginErrorReadLine();
            // Retries every 500 ms; the filter stops catching at i = 60, so after about 30 seconds
            // the WebException escapes and the fixture fails.
            for (int i = 0; ; i++)
            {
                try { new WebClient().DownloadString(Url + "?WSDL"); break; }
                catch (WebException) when (i < 60) { Thread.Sleep(500); }
            }
        }

        public string Url { get { return "http://127.0.0.1:" + Port + "/FleetManagerAPI.asmx"; } }

        public DBWrapper AdminDB()
        {
            // The connection string names the data folder and the database that the script runner
            // created there.
            return new DBWrapper(DBUtils.ForgeConnectionStr(Path.Combine(WorkDir, "data"), "FleetAdmin", null, null), SqlStandInFactory.Instance);
        }

        public DBWrapper RCOMDB()
        {
            return new DBWrapper(DBUtils.ForgeConnectionStr(Path.Combine(WorkDir, "data"), "RCOM_fleet", null, null), SqlStandInFactory.Instance);
        }

        private void AddCustomer(string name, string pwd, int maxRequests, string rcomDB = "RCOM_fleet")
        {
            // RCOMDBServerName "data" is the name the databases were created under with -S; every
            // customer gets a duration limit of 1000 and a window length of 600.
            using (DBWrapper db = AdminDB())
                new CustomerDBUtils().InsertCustomer(db, new DBCustomer { Name = name, Password = pwd, Active = true, RCOMDBServerName = "data", RCOMDBName = rcomDB, QuotaMaxRequestsCount = maxRequests, QuotaMaxRequestsDuration = 1000, QuotaWindowLength = 600 });
        }

        /// <summary>Adds a row to the customer's R-COM stand-in, as R-COM's own data collection would.</summary>
        public void Insert(string table, object row)
        {
            // Each public property of the anonymous object becomes a column with the same name.
            Insert(table, row.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(row)));
        }

        public void Insert(string table, IDictionary<string, object> row)
        {
            // Every value must be non-null, because each parameter's type is read from its value;
            // parameter names are the column names with @ in front.
            var values = row.Select(p => SPParamIn.New("@" + p.Key, p.Value.GetType(), p.Value)).ToArray();
            // The column list is rebuilt by stripping the @, so columns and parameters stay in the
            // same order.
            using (DBWrapper db = RCOMDB())
                db.ExecuteNonQuery(string.Format("insert into {0} ({1}) values ({2})", table, string.Join(", ", values.Select(v => v.Name.Substring(1))), string.Join(", ", values.Select(v => v.Name))), values);
        }

        /// <summary>Reads a feed through one of the client's loops until the service says there is no more.</summary>
        internal static List<XmlDocument> Chunks(Action<FMApiWrapper.NewChunkCB, FMApiWrapper.ErrorCB> loop, out string error)
        {
            var chunks = new List<XmlDocument>();
            string err = null;
            // Each chunk is kept, and reading goes on while the service reports more, up to a cap
            // of 10 chunks; the error callback keeps the message and returns false to stop.
            loop((context, xml, lastRowId, more) => { chunks.Add(xml); return more && chunks.Count < 10; }, (context, serverError, message) => { err = message; return false; });
            // error stays null unless the error callback ran.
            error = err;
            return chunks;
        }

        internal static List<XmlDocument> Chunks(Action<FMApiWrapper.GetGPSReadingsNewChunkCB, FMApiWrapper.ErrorCB> loop, out string error)
        {
            // Adapts the GPS readings callback to the plain one and passes 0 for the last row id,
            // which GPS chunks do not carry.
            return Chunks((chunk, fail) => loop((context, xml, startTS, more) => chunk(context, xml, 0, more), fail), out error);
        }

        /// <summary>The values of one attribute in every row of the answers.</summary>
        internal static string[] Values(IEnumerable<XmlDocument> answers, string attribute)
        {
            // Rows are the elements two levels below root; their values for the attribute are
            // returned in document order across all answers, and every row must carry that
            // attribute.
            return answers.SelectMany(x => x.SelectNodes("/root/*/row").Cast<XmlNode>()).Select(r => r.Attributes[attribute].Value).ToArray();
        }

        internal static string[] Values(string answer, string attribute)
        {
            var xml = new XmlDocument();
            xml.LoadXml(answer);
            return Values(new[] { xml }, attribute);
        }

        internal FMApiWrapper Client(string usn, string pwd)
        {
            // Points the SOAP proxy at the local host instead of its default address.
            var wrapper = new FMApiWrapper(usn, pwd, true, null);
            wrapper.FleetManagerAPI.Url = Url;
            return wrapper;
        }

        /// <summary>Waits for a housekeeping pass to give the command its result.</summary>
        public string RunHouseKeepingCommand(string command)
        {
            int id;
            // The command is queued in the admin database for the service's housekeeping to pick
            // up.
            using (DBWrapper db = AdminDB()) id = new HouseKeepingDBUtils().EnqueCommand(db, command);
            // Checks up to 60 times and sleeps 500 ms after each check; a result of null or
            // Started means the command is not finished yet.
            for (int i = 0; i < 60; i++, Thread.Sleep(500))
                using (DBWrapper db = AdminDB())
                {
                    string result = new HouseKeepingDBUtils().GetCommand(db, id).Result;
                    if (result != null && result != "Started") return result;
                }
            throw new TimeoutException("No result for " + command);
        }

        public void Dispose()
        {
            // Kills the host and waits until the process has ended.
            host.Kill();
            host.WaitForExit();
        }
    }

    /// <summary>
    /// One RunningService is shared by every test class in the "service" collection, and xUnit runs
    /// that collection's tests one at a time.
    /// </summary>
    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<RunningService> { }

    [Collection("service")]
    public class ServiceTests
    {
        private readonly RunningService service;

        public ServiceTests(RunningService service) { this.service = service; }

        [Fact]
        public void WsdlAddressesAreHttps()
        {
            // The host serves plain HTTP, yet the WSDL advertises https for the same host and
            // port.
            string wsdl = new WebClient().DownloadString(service.Url + "?WSDL");
            Assert.Contains("<soap:address location=\"https://127.0.0.1:" + RunningService.Port + "/FleetManagerAPI.asmx\"", wsdl);
        }

        [Fact]
        public void GetServiceInfoAnswersTheCustomerAndRefusesAWrongPassword()
        {
            string error;
            string info = service.Client("fleet", "pw").GetServiceInfo(out error);
            Assert.Equal("", error);
            // The info names the mid-tier library and reports whether the fleet database can be
            // reached.
            Assert.Contains("WelvoLiaFleetManagerAPIMidTierLib.dll", info);
            Assert.Contains("RCOMDBConnectable=", info);
            service.Client("fleet", "wrong").GetServiceInfo(out error);
            Assert.StartsWith("[Authentication error]", error);
        }

        [Fact]
        public void AQuotaOfOneRequestRefusesTheSecond()
        {
            string error;
            service.Client("fleet-limited", "pw").GetServiceInfo(out error);
            Assert.Equal("", error);
            // A new client object does not reset the count, because the quota belongs to the
            // customer.
            service.Client("fleet-limited", "pw").GetServiceInfo(out error);
            Assert.StartsWith("[Quota error][Requests count exceeded QuotaMaxRequestsCount (1)", error);
            // The housekeeping reset clears the count, so the third request passes.
            Assert.Equal("Success", service.RunHouseKeepingCommand("ResetCustomerQuota fleet-limited"));
            service.Client("fleet-limited", "pw").GetServiceInfo(out error);
            Assert.Equal("", error);
        }

        [Fact]
        public void HouseKeepingRunsQueuedCommandsAndSavesSnapshots()
        {
            string error;
            service.Client("fleet", "pw").GetServiceInfo(out error);
            int before;
            using (DBWrapper db = service.AdminDB()) before = new HouseKeepingDBUtils().GetAllRealTimeInfoTimeStamps(db).Count();
            // Saving adds at least one real-time info timestamp, and the latest quota record holds
            // Customer elements.
            Assert.Equal("Success", service.RunHouseKeepingCommand("UrgentSaveQuotaCacheInfo"));
            using (DBWrapper db = service.AdminDB())
            {
                var hk = new HouseKeepingDBUtils();
                Assert.True(hk.GetAllRealTimeInfoTimeStamps(db).Count() > before);
                HouseKeepingDBUtils.QuotaInfoTitle latest = hk.GetAllQuotaInfoTimeStamps(db).Last();
                Assert.Contains("<Customer Id=", hk.GetQuotaRecordAt(db, latest.TimeStamp));
            }
            string dump = service.RunHouseKeepingCommand("DumpQuotaInfo");
            // The result is "Success: " followed by a path under data. Backslashes are turned into
            // slashes so that Path.GetFileName works on any platform, and the file is read from
            // the work folder's data directory.
            Assert.StartsWith("Success: data", dump);
            Assert.Contains("QuotaMgr", File.ReadAllText(Path.Combine(service.WorkDir, "data", Path.GetFileName(dump.Replace('\\', '/')))));
            // An unknown command and an unknown customer come back as result text, not as
            // failures.
            Assert.Equal("No such command", service.RunHouseKeepingCommand("NoSuchCommand"));
            Assert.Equal("Customer with name nobody not found", service.RunHouseKeepingCommand("ResetCustomerQuota nobody"));
        }
    }
}
