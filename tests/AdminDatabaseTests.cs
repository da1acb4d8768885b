using System;
using System.IO;
using System.Linq;
using WelvoLia.CydeVo.Database;
using WelvoLia.FleetManagerAPI.MidTierLib;
using Xunit;

namespace FleetManagerAPI.Tests
{
    /// <summary>A fresh admin database, made from the service's schema script by the stand-in's script runner.</summary>
    public class AdminDatabase
    {
        /// <summary>
        /// Guards created, so test classes that xUnit runs in parallel cannot both delete and
        /// rebuild the database file at once.
        /// </summary>
        static readonly object Lock = new object();
        static bool created;

        public static DBWrapper Open()
        {
            lock (Lock)
            {
                // If the build below fails, Assert.Equal throws before created is set, so the next
                // Open tries again from scratch.
                if (!created)
                {
                    string script = Path.Combine(RepoRoot(), "WelvoLiaFleetManagerAPIService", "Database", "AdminDB.sql");
                    // Removes any FleetAdminTests.db left in testdata by an earlier run before the
                    // script is run again for database FleetAdminTests on server testdata; the
                    // path is relative to the current directory.
                    if (File.Exists(Path.Combine("testdata", "FleetAdminTests.db"))) File.Delete(Path.Combine("testdata", "FleetAdminTests.db"));
                    Assert.Equal(0, SqlServerStandIn.Program.Main(new[] { "-S", "testdata", "-d", "FleetAdminTests", "-i", script }));
                    created = true;
                }
            }
            // Each call opens a new wrapper that the caller must dispose; the build above happens
            // at most once per process.
            return Singletons.Instance.CreateDBWrapper(Singletons.Instance.ConfigMgr.AdminDBConnStr);
        }

        /// <summary>
        /// Walks up from the test binaries' folder until one holds FleetManagerAPI.slnx; with no
        /// such folder, GetDirectoryName at the root returns null and Path.Combine then throws
        /// ArgumentNullException.
        /// </summary>
        public static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "FleetManagerAPI.slnx"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>
        /// Inserts the customer with its plain password, then reads it back through the view to get
        /// the stored row with its Id; Single throws if two customers share the name, which is why
        /// every test picks a new one.
        /// </summary>
        public static DBCustomer AddCustomer(string name, string pwd, bool active = true, bool mobile = false)
        {
            // Each customer points at its own R-COM database name on server testdata, e.g.
            // fleet-crud gives RCOM_fleet-crud.
            using (DBWrapper db = Open())
                new CustomerDBUtils().InsertCustomer(db, new DBCustomer { Name = name, Password = pwd, Active = active, BTMobileCustomer = mobile, RCOMDBServerName = "testdata", RCOMDBName = "RCOM_" + name });
            using (DBWrapper db = Open())
                return new CustomerDBUtils().GetAllCustomersFromView(db, true, true).Single(c => c.Name == name);
        }
    }

    public class AdminDatabaseTests
    {
        [Fact]
        public void AuthenticateAcceptsTheRightPasswordAndRefusesEverythingElse()
        {
            AdminDatabase.AddCustomer("fleet-good", "s3cret");
            AdminDatabase.AddCustomer("fleet-off", "s3cret", active: false);
            AdminDatabase.AddCustomer("fleet-mobile", "s3cret", mobile: true);
            var mgr = Singletons.Instance.CustomerMgr;
            // The upper-case name still finds fleet-good, and the returned row holds the SHA1 of
            // the password, not the plain text.
            DBCustomer c = mgr.Authenticate("FLEET-GOOD", "s3cret", false);
            Assert.Equal("fleet-good", c.Name);
            Assert.Equal(Utils.CalculatePasswordSHA1("s3cret"), c.Password);
            Assert.Null(c.RCOMDBPwd);
            Assert.Throws<ExceptionAuthentication>(() => mgr.Authenticate("fleet-good", "wrong", false));
            Assert.Throws<ExceptionAuthentication>(() => mgr.Authenticate("nobody", "s3cret", false));
            // An inactive customer and one whose mobile flag differs from the false passed here
            // are refused with their own messages, even with the right password.
            Assert.Contains("inactive", Assert.Throws<ExceptionAuthentication>(() => mgr.Authenticate("fleet-off", "s3cret", false)).Message);
            Assert.Contains("Mobileuser flag different", Assert.Throws<ExceptionAuthentication>(() => mgr.Authenticate("fleet-mobile", "s3cret", false)).Message);
            // A name with a quote is refused like any unknown name rather than breaking the
            // lookup.
            Assert.Throws<ExceptionAuthentication>(() => mgr.Authenticate("fleet'good", "s3cret", false));
        }

        [Fact]
        public void CustomersAreUpdatedAndDeletedByTheirId()
        {
            DBCustomer c = AdminDatabase.AddCustomer("fleet-crud", "pw1");
            c.RCOMDBPwd = "db-secret";
            c.QuotaMaxRequestsCount = 12;
            // With Password null the update keeps the stored hash, as the check on pw1 below
            // shows.
            c.Password = null;
            using (DBWrapper db = AdminDatabase.Open())
            {
                var dbu = new CustomerDBUtils();
                dbu.UpdateCustomer(db, c);
                DBCustomer read = dbu.GetAllCustomersFromTable(db, false, true).Single(x => x.Id == c.Id);
                Assert.Equal(12, read.QuotaMaxRequestsCount);
                // The table read gives RCOMDBPwd back as it was set, while the raw column checked
                // next holds something else, so the value is stored in another form and turned
                // back on read.
                Assert.Equal("db-secret", read.RCOMDBPwd);
                Assert.Equal(Utils.CalculatePasswordSHA1("pw1"), read.Password);
                Assert.NotEqual("db-secret", db.ExecuteScalar("select RCOMDBPwd from Customers where Id=@id", SPParamIn.New("@id", c.Id)));
                read.QuotaMaxRequestsCount = 13;
                // Writing back the row as read, whose Password is already the hash, leaves SHA1 of
                // pw1 in place rather than hashing the hash.
                dbu.UpdateCustomer(db, read);
                Assert.Equal(Utils.CalculatePasswordSHA1("pw1"), dbu.GetAllCustomersFromTable(db, false, true).Single(x => x.Id == c.Id).Password);
                dbu.DeleteCustomer(db, read);
                Assert.DoesNotContain(dbu.GetAllCustomersFromTable(db, true, true), x => x.Id == c.Id);
                // Deleting the same Id a second time throws ExceptionOneTimeError, and its message
                // must not carry the R-COM password.
                Assert.DoesNotContain("db-secret", Assert.Throws<ExceptionOneTimeError>(() => dbu.DeleteCustomer(db, read)).Message);
            }
        }

        [Fact]
        public void AdministratorsAreInsertedUpdatedAndFoundByName()
        {
            using (DBWrapper db = AdminDatabase.Open())
            {
                var dbu = new AdminDBUtils();
                // A quote in the name must survive insert and lookup; the plain password is stored
                // as its SHA1.
                dbu.Insert(db, new DBAdministrator { Name = "ops'lead", Password = "adm" });
                DBAdministrator a = dbu.GetByName(db, "ops'lead");
                Assert.Equal(Utils.CalculatePasswordSHA1("adm"), a.Password);
                a.Password = "adm2";
                dbu.Update(db, a);
                a = dbu.GetByName(db, "ops'lead");
                Assert.Equal(Utils.CalculatePasswordSHA1("adm2"), a.Password);
                // Updating with the hash just read back leaves the stored value unchanged, so a
                // hashed password is not hashed again.
                dbu.Update(db, a);
                Assert.Equal(Utils.CalculatePasswordSHA1("adm2"), dbu.GetByName(db, "ops'lead").Password);
                // An unknown name gives null rather than throwing.
                Assert.Null(dbu.GetByName(db, "nobody"));
            }
        }

        [Fact]
        public void AnEnqueuedCommandIsPendingUntilItHasAResult()
        {
            using (DBWrapper db = AdminDatabase.Open())
            {
                var hk = new HouseKeepingDBUtils();
                // The Guid suffix keeps the command text unique in the database that all tests
                // share.
                int id = hk.EnqueCommand(db, "DumpQuotaInfo test-" + Guid.NewGuid());
                DBHKCommand cmd = hk.GetCommand(db, id);
                Assert.StartsWith("DumpQuotaInfo test-", cmd.Command);
                // A new command has no Result and so is listed as pending.
                Assert.Null(cmd.Result);
                Assert.Contains(hk.GetAllCommandsPending(db), x => x.Id == id);
                // An id that does not exist gives null rather than throwing.
                Assert.Null(hk.GetCommand(db, -1));
            }
        }

        [Fact]
        public void AdminDatabaseVersionComesFromGetSchemaVersion()
        {
            using (DBWrapper db = AdminDatabase.Open())
            {
                int major, minor;
                Utils.GetAdminDBVersion(db, out major, out minor);
                // The schema script reports version 1.0, which CheckAdminDBVersion accepts.
                Assert.Equal(1, major);
                Assert.Equal(0, minor);
                Utils.CheckAdminDBVersion(db);
            }
            string script = Path.GetTempFileName();
            File.WriteAllText(script, "CREATE PROCEDURE GetSchemaVersion AS SELECT 2 AS major, 0 AS minor\nGO\n");
            Assert.Equal(0, SqlServerStandIn.Program.Main(new[] { "-S", "testdata", "-d", "FleetAdminNewer", "-i", script }));
            File.Delete(script);
            using (var newer = new DBWrapper(DBUtils.ForgeConnectionStr("testdata", "FleetAdminNewer", null, null), SqlServerStandIn.SqlStandInFactory.Instance))
                Assert.Contains("AdminDB major version is not supported", Assert.Throws<ExceptionBadConfig>(() => Utils.CheckAdminDBVersion(newer)).Message);
        }
    }
}
