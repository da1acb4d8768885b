/*
 * Exercises library pieces in the test process without the web service: the console and file
 * loggers, the database helpers, the hand-off of mid-tier log calls to log4net, and publishing
 * over MQTT to the local broker. The logger tests capture output in a StringWriter or a temp
 * folder and check which levels are written and the line format. The database tests read back
 * forged connection strings, split scripts on GO lines, dispose a wrapper whose transaction cannot
 * roll back, and compare generated INSERT and UPDATE text. The disposal test opens the shared
 * admin database through AdminDatabase.Open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using WelvoLia.CydeVo.Database;
using WelvoLia.CydeVo.Logging;
using WelvoLia.FleetManagerAPI.MidTierLib;
using Xunit;

namespace FleetManagerAPI.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void ConsoleLoggerWritesOnlyLevelsAtOrAboveItsOwn()
        {
            var saved = Console.Out;
            var sw = new StringWriter();
            // Console.Out is process-wide, so it is redirected only for the loggers below and
            // restored in finally even when a logger call throws.
            Console.SetOut(sw);
            try
            {
                // At Warn the Debug and Info calls write nothing.
                ILogger log = new ConsoleLoggerProvider(LogLevel.Warn).GetLogger("fleet");
                log.Debug("debug line");
                log.Info("info line");
                log.Warn("warn line");
                log.Error("error line");
                log.Warn("warn with cause", new TimeoutException("broker late"));
                log.Error("error with cause", new IOException("disk full"));
                // A second provider at Info shows that Info with an exception is written too; its
                // prefix is not checked.
                new ConsoleLoggerProvider(LogLevel.Info).GetLogger("fleet").Info("info with cause", new InvalidOperationException("no vehicle"));
            }
            finally { Console.SetOut(saved); }
            string text = sw.ToString();
            Assert.DoesNotContain("debug line", text);
            Assert.DoesNotContain("info line", text);
            // Warn lines carry one ! and Error lines three after the logger name, and an exception
            // follows on the next line starting with its type and message.
            Assert.Contains("fleet: ! warn line", text);
            Assert.Contains("fleet: !!! error line", text);
            Assert.Contains("fleet: ! warn with cause" + Environment.NewLine + "System.TimeoutException: broker late", text);
            Assert.Contains("fleet: !!! error with cause" + Environment.NewLine + "System.IO.IOException: disk full", text);
            Assert.Contains("info with cause" + Environment.NewLine + "System.InvalidOperationException: no vehicle", text);
        }

        [Fact]
        public void FileLoggerWritesItsDailyFileAndRemovesOldOnes()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fmapi-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // An old log file whose write time is set ten days back, past the seven days given to
            // the provider below.
            string old = Path.Combine(dir, "api-20000101-1.log");
            File.WriteAllText(old, "old");
            File.SetLastWriteTimeUtc(old, DateTime.UtcNow.AddDays(-10));
            // GetLogger with no arguments is called through the ILoggerProvider interface.
            ILogger log = ((ILoggerProvider)new FileLoggerProvider(LogLevel.Info, "api", dir, TimeSpan.FromDays(7))).GetLogger();
            log.Info("hello file");
            log.Debug("not written");
            log.Error("save failed", new IOException("disk full"));
            // A null format must not throw.
            log.InfoFormat(null);
            // The daily file is named from the prefix, the local date as yyyyMMdd and the process
            // id, e.g. api-<date>-4242.log for process 4242.
            string expected = Path.Combine(dir, string.Format("api-{0:yyyyMMdd}-{1}.log", DateTime.Now, Process.GetCurrentProcess().Id));
            string text = File.ReadAllText(expected);
            // Info is padded with two spaces so its text lines up with Error: and one space.
            Assert.Contains("Info:  hello file", text);
            Assert.DoesNotContain("not written", text);
            Assert.Contains("Error: save failed" + Environment.NewLine + "System.IO.IOException: disk full", text);
            // The old file is gone once the provider has been created and written to, being past
            // its seven-day retention.
            Assert.False(File.Exists(old));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void FileLoggerRefusesABadPathOrFileName()
        {
            // An empty folder and a file name holding a slash are both refused with
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => new FileLoggerProvider(LogLevel.Info, "api", "", TimeSpan.FromDays(1)));
            Assert.Throws<ArgumentOutOfRangeException>(() => new FileLoggerProvider(LogLevel.Info, "a/b", Path.GetTempPath(), TimeSpan.FromDays(1)));
        }
    }

    public class DatabaseHelperTests
    {
        /// <summary>
        /// Row class for the statement generators; its property names become the column and
        /// parameter names.
        /// </summary>
        public class Vehicle : WelvoLia.CydeVo.Database.DBClassParent
        {
            public int VehicleID { get; set; }
            public string Name { get; set; }
            public DateTime? Created { get; set; }
        }

        [Fact]
        public void ConnectionStringHelpersForgeAndReadBack()
        {
            // Each part of the forged string reads back unchanged.
            string cs = DBUtils.ForgeConnectionStr("srv", "Fleet", "sa", "secret", "FMAPI");
            Assert.Equal("srv", DBUtils.ServerInstanceFromConnStr(cs));
            Assert.Equal("Fleet", DBUtils.DatabaseNameFromConnStr(cs));
            Assert.Equal("sa", DBUtils.UserNameFromConnStr(cs));
            Assert.Equal("secret", DBUtils.UserPwdFromConnStr(cs));
            Assert.False(DBUtils.IntegratedSecurityFromConnStr(cs));
            // A null user and password give integrated security, where sa with a password did not.
            Assert.True(DBUtils.IntegratedSecurityFromConnStr(DBUtils.ForgeConnectionStr("srv", "Fleet", null, null)));
            // The instance form drops the database name, so it reads back as an empty string.
            Assert.Equal("", DBUtils.DatabaseNameFromConnStr(DBUtils.ConnStrToInstanceConnStr(cs)));
            Assert.DoesNotContain("secret", DBUtils.GetLoggableConnectionStr(cs));
            // The password is hidden whether it comes from a forged string or from a hand-written
            // one using the Pwd key.
            Assert.DoesNotContain("secret", DBUtils.GetLoggableConnectionStr("Data Source=srv;User ID=sa;Pwd=secret"));
            // A string that cannot be parsed is replaced by a fixed text rather than logged as it
            // stands.
            Assert.Equal("unparsable connection string", DBUtils.GetLoggableConnectionStr("=;="));
        }

        [Fact]
        public void LoadScriptSQLCommandsSplitsOnGoLines()
        {
            string path = Path.GetTempFileName();
            // Three GO lines in mixed case, one written go;, give three batches, but the middle
            // one holds only a blank line and is dropped, so two remain.
            File.WriteAllText(path, "create table A (x int)\nGO\n\ngo;\ninsert into A values (1)\nGo\n");
            var batches = DBUtils.LoadScriptSQLCommands("set nocount on", path).ToList();
            File.Delete(path);
            // Each batch starts with the header line and has its lines joined with \r\n, including
            // a trailing one.
            Assert.Equal(new[] { "set nocount on\r\ncreate table A (x int)\r\n", "set nocount on\r\ninsert into A values (1)\r\n" }, batches);
        }

        [Fact]
        public void DisposeClosesTheConnectionEvenWhenTheRollbackFails()
        {
            DBWrapper db = AdminDatabase.Open();
            db.BeginTransaction();
            // Closing the connection under an open transaction makes the rollback in Dispose fail;
            // Dispose must still release the connection without throwing.
            db.SqlConnection.Close();
            db.Dispose();
            Assert.Null(db.SqlConnection);
        }

        [Fact]
        public void InsertAndUpdateStatementsSkipColumnsAndBindParameters()
        {
            var v = new Vehicle { VehicleID = 4, Name = "Truck 4" };
            string command;
            IList<SPParamIn> parameters;
            // Excluding created in lower case leaves Created out, so the match ignores case; the
            // values follow the column order.
            DBSQLHelper.GenerateInsertStatement(v, "Vehicles", new[] { "created" }, out command, out parameters);
            Assert.Equal("INSERT INTO [Vehicles] ([VehicleID],[Name]) VALUES (@VehicleID,@Name)", command);
            Assert.Equal(new object[] { 4, "Truck 4" }, parameters.Select(p => p.Value).ToArray());
            // The third argument names the columns to leave out, here VehicleID; a ] in the table
            // name is doubled inside the brackets, and the command has no WHERE clause.
            DBSQLHelper.GenerateUpdateStatement(v, "Ve]hicles", new[] { "VehicleID" }, out command, out parameters);
            Assert.Equal("UPDATE [Ve]]hicles] SET [Name]=@Name,[Created]=@Created", command);
            // Leaving out every column throws, as there would be nothing to SET.
            Assert.Throws<InvalidOperationException>(() => DBSQLHelper.GenerateUpdateStatement(v, "Vehicles", new[] { "VehicleID", "Name", "Created" }, out command, out parameters));
        }
    }

    public class MidTierLoggingTests
    {
        [Fact]
        public void LibraryErrorsReachTheServiceLogWithTheirException()
        {
            Logger.TraceDebug("log4net configured from the application's config");
            var memory = new log4net.Appender.MemoryAppender();
            // BasicConfigurator adds the memory appender to the root logger; finally removes it
            // again so later tests do not collect into it.
            log4net.Config.BasicConfigurator.Configure(memory);
            try
            {
                Assert.NotNull(Singletons.Instance);
                // The exception's message must show up in the rendered message, not only in the
                // event's exception.
                LoggerManager.GetLogger().Error("Dispose - caught an exception ", new InvalidOperationException("rollback failed"));
            }
            finally { ((log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository()).Root.RemoveAppender(memory); }
            Assert.Contains(memory.GetEvents(), e => e.RenderedMessage.Contains("Dispose - caught an exception ") && e.RenderedMessage.Contains("rollback failed"));
        }
    }

    public class MqttPushTests
    {
        [Fact]
        public void PublishesARetainedMessageThatALaterSubscriberReceives()
        {
            // A random vehicle id gives each run its own topic, so a message retained by an
            // earlier run cannot pass the check.
            int vehicle = new Random().Next(100000, 999999);
            // Publishing happens before the subscriber starts, so the message must be retained;
            // customer org AcmeFleet becomes the lower-case topic prefix acmefleet.
            FMAPIMqttClient.ForCustomerOrg("AcmeFleet").Publish(ClientType.VEHICLE, vehicle, "refresh");
            var sub = Process.Start(new ProcessStartInfo("mosquitto_sub", "-h 127.0.0.1 -p 1883 -C 1 -W 10 -t acmefleet/messaging/vehicle/" + vehicle)
            { RedirectStandardOutput = true, UseShellExecute = false });
            string received = sub.StandardOutput.ReadToEnd().Trim();
            sub.WaitForExit();
            Assert.Equal("refresh", received);
            // ClientType.UNKNOWN is refused with NotSupportedException.
            Assert.Throws<NotSupportedException>(() => FMAPIMqttClient.ForCustomerOrg("AcmeFleet").Publish(ClientType.UNKNOWN, vehicle, "x"));
        }
    }
}
