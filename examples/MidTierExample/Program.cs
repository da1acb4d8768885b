// Example of the mid-tier library's admin calls (003) on the SQL Server stand-in: it makes its own
// admin database from the service's schema script, then prints what each call gives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WelvoLia.CydeVo.Database;
using WelvoLia.FleetManagerAPI.MidTierLib;

namespace MidTierExample
{
    public static class Program
    {
        public static void Main()
        {
            // Folder and catalog come from the configured admin connection string, whose data
            // source this setup treats as a folder holding one CATALOG.db file per database.
            string connStr = Singletons.Instance.ConfigMgr.AdminDBConnStr;
            string folder = DBUtils.ServerInstanceFromConnStr(connStr), catalog = DBUtils.DatabaseNameFromConnStr(connStr);
            // Removing the file first makes the script below build the schema from scratch;
            // File.Delete does nothing when the file does not exist.
            File.Delete(Path.Combine(folder, catalog + ".db"));
            // AdminDB.sql is read from the program's own folder.
            SqlServerStandIn.Program.Main(new[] { "-S", folder, "-d", catalog, "-i", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AdminDB.sql") });
            Console.WriteLine("Admin database made in " + folder);

            using (DBWrapper db = Singletons.Instance.CreateDBWrapper(connStr))
            {
                var customers = new CustomerDBUtils();
                // acme is an ordinary customer with R-COM database details and a quota;
                // acme-mobile is marked BTMobileCustomer.
                customers.InsertCustomer(db, new DBCustomer { Name = "acme", Password = "secret", Active = true, RCOMDBServerName = "rcom", RCOMDBName = "RCOM_acme", RCOMDBPwd = "db-pw", QuotaMaxRequestsCount = 100 });
                customers.InsertCustomer(db, new DBCustomer { Name = "acme-mobile", Password = "secret", Active = true, BTMobileCustomer = true });
                // The two flags choose which customers come back: the Single() calls below rely on
                // (false, true) giving only acme and (true, false) giving only the mobile
                // customer, so passing both flags gives both.
                Console.WriteLine("Customers in the table: " + string.Join(", ", customers.GetAllCustomersFromTable(db, true, true).Select(c => c.Id + " " + c.Name)));
                DBCustomer acme = customers.GetAllCustomersFromView(db, false, true).Single();
                Console.WriteLine("SOAP customers in the CustomerData view: " + acme.Name + ", R-COM password read back decrypted: " + acme.RCOMDBPwd);
                acme.Active = false;
                acme.Password = null;
                customers.UpdateCustomer(db, acme);
                Console.WriteLine("Updated: acme active = " + customers.GetAllCustomersFromTable(db, false, true).Single().Active);
                customers.DeleteCustomer(db, customers.GetAllCustomersFromTable(db, true, false).Single());
                Console.WriteLine("Deleted the mobile customer; left: " + string.Join(", ", customers.GetAllCustomersFromTable(db, true, true).Select(c => c.Name)));

                // The MaxVehicles item is inserted with plain SQL at 50, then read, set to 75 and
                // written back, so the list below shows MaxVehicles=75.
                db.ExecuteNonQuery("insert into Configuration (ConfigKey, TimeStamp, ValueInt) values (@key, @ts, @value)",
                    SPParamIn.New("@key", "MaxVehicles"), SPParamIn.New("@ts", DateTime.UtcNow), SPParamIn.New("@value", 50));
                DBGlobalCustomerConfigurationItem item = customers.GetGlobalCustomerConfigurationItem(db, "MaxVehicles");
                item.ValueInt = 75;
                customers.UpdateGlobalCustomerConfigurationItem(db, item);
                Console.WriteLine("Global configuration items: " + string.Join(", ", customers.GetAllGlobalCustomerConfigurationItems(db).Select(i => i.ConfigKey + "=" + i.ValueInt)));

                var admins = new AdminDBUtils();
                admins.Insert(db, new DBAdministrator { Name = "ops", Password = "adm" });
                // Looked up by name to get the stored row, Id included, before renaming it.
                DBAdministrator ops = admins.GetByName(db, "ops");
                ops.Name = "ops-lead";
                admins.Update(db, ops);
                // After the rename, a lookup by the old name should find nothing, so null is
                // printed unless Update left the name unchanged.
                Console.WriteLine("Administrators: " + string.Join(", ", admins.GetAll(db).Select(a => a.Id + " " + a.Name)) + "; GetByName(ops) now " + (admins.GetByName(db, "ops") == null ? "null" : "found"));

                var hk = new HouseKeepingDBUtils();
                // One minute back, so both commands enqueued next fall after it and
                // GetAllCommandsLaterThan counts them.
                DateTime before = DateTime.UtcNow.AddMinutes(-1);
                int id = hk.EnqueCommand(db, "DumpQuotaInfo");
                hk.EnqueCommand(db, "ResetCustomerQuota acme");
                // A command just enqueued has no Result yet, shown as (pending).
                Console.WriteLine("Enqueued command " + id + ": " + hk.GetCommand(db, id).Command + ", result " + (hk.GetCommand(db, id).Result ?? "(pending)"));
                Console.WriteLine("Pending: " + string.Join(", ", hk.GetAllCommandsPending(db).Select(c => c.Id + " " + c.Command)) + "; all: " + hk.GetAllCommands(db).Count() +
                    "; later than a minute ago: " + hk.GetAllCommandsLaterThan(db, before).Count());
                // The fixed time stamp is both written into the row below and used to fetch its
                // quota record back with GetQuotaRecordAt.
                var snapshot = new DateTime(2025, 6, 1, 12, 0, 0);
                db.ExecuteNonQuery("insert into RealTimeInfo (TimeStamp, CacheContents, QuotaContents, ServiceVersion, ServiceState, ServiceType) values (@ts, @cache, @quota, @version, @state, @type)",
                    SPParamIn.New("@ts", snapshot), SPParamIn.New("@cache", "<root/>"), SPParamIn.New("@quota", "<root><QuotaMgr><Customer Id=\"1\" RequestsCount=\"3\" /></QuotaMgr></root>"),
                    SPParamIn.New("@version", Utils.GetLantevelBinariesVersionString()), SPParamIn.New("@state", 1), SPParamIn.New("@type", "FleetManagerAPI Soap Service"));
                Console.WriteLine("RealTimeInfo time stamps: " + string.Join(", ", hk.GetAllRealTimeInfoTimeStamps(db).Select(t => t.ToString("s"))));
                Console.WriteLine("Quota records: " + string.Join(", ", hk.GetAllQuotaInfoTimeStamps(db)) + " -> " + hk.GetQuotaRecordAt(db, snapshot));
            }

            var good = new GeocodeWatch { watchLocationIdentifier = "depot", latitude = 53.35, longitude = -6.26, radiusInKm = 2 };
            // Latitude 91 lies outside the range of -90 to 90 that a latitude can take, so this
            // watch is the invalid one.
            var bad = new GeocodeWatch { watchLocationIdentifier = "nowhere", latitude = 91, longitude = 0, radiusInKm = 2 };
            Console.WriteLine("GeoUtils: depot valid " + GeoUtils.GeocodeWatchIsValid(good) + ", latitude 91 valid " + GeoUtils.GeocodeWatchIsValid(bad) +
                ", both together valid " + GeoUtils.GeocodeWatchesAreValid(new[] { good, bad }));

            Type bean = CSharpTypeGenerator.GenerateBeanType(new Dictionary<string, Type> { { "VehicleID", typeof(int) }, { "VehicleName", typeof(string) } });
            object row = Activator.CreateInstance(bean);
            bean.GetProperty("VehicleID").SetValue(row, (int?)7);
            // The last part compares a second request with the same columns using ==, which holds
            // only if the generator gives back the very same Type object.
            Console.WriteLine("CSharpTypeGenerator: " + bean.Name + " { " + string.Join(", ", bean.GetProperties().Select(p => p.PropertyType.Name + " " + p.Name)) +
                " }, VehicleID set to " + bean.GetProperty("VehicleID").GetValue(row) + "; same columns give the same type: " +
                (bean == CSharpTypeGenerator.GenerateBeanType(new Dictionary<string, Type> { { "VehicleID", typeof(int) }, { "VehicleName", typeof(string) } })));
        }
    }
}
