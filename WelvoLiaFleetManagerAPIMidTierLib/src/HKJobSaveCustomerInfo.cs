/*
 * Periodic job that writes cached customer state back to the admin Customers table in two passes:
 * first the schema version read from each cached customer's own database, then the time each
 * cached customer was last requested. Each pass walks a snapshot of the customer cache and
 * catches, logs and skips any entry that throws, so one failing customer does not stop the rest.
 * The table rows are loaded once per run; only the login-time pass uses them, to match cache keys
 * to customer names and ids.
 */
using System.Linq;
using System.Collections.Generic;
using WelvoLia.CydeVo.Database;
namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    class HKJobSaveCustomerInfo : HouseKeepingJobBase
    {
        protected override void Execute()
        {
            using (new ScopeLogger("HKJobSaveCustomerInfo"))
            {
                using (DBWrapper dbAdmin = Singletons.Instance.CreateDBWrapper(Singletons.Instance.ConfigMgr.AdminDBConnStr))
                {
                    CustomerDBUtils dbu = new CustomerDBUtils();

                    // Get all current customers from database.
                    IEnumerable<DBCustomer> tableCustomers = dbu.GetAllCustomersFromTable(dbAdmin, true, true);

                    // The schema pass runs first; the login pass takes its own snapshot
                    // afterwards, so it sees the cache as the first pass left it.
                    UpdateCustomersRCOMDBSchemaVersion(dbAdmin, tableCustomers);
                    UpdateCustomersLastLoginTime(dbAdmin, tableCustomers);
                }
            }
        }

        private void UpdateCustomersRCOMDBSchemaVersion(DBWrapper db, IEnumerable<DBCustomer> allTableCustomers)
        {
            using (new ScopeLogger("HKJobSaveCustomerInfo.UpdateCustomersRCOMDBSchemaVersion"))
            {
                // Collect (snapshot) all customers region info from the cache.
                var cacheCustomers = Singletons.Instance.CustomerMgr._CustomersCache.GetItemsSnapshot();
                foreach (var entry in cacheCustomers)
                {
                    try
                    {
                        if ((entry.Key == null) || (entry.Value == null))
                        {
                            Logger.TraceDebug("HKJobSaveCustomerInfo.UpdateCustomersLastLoginTime  entry key or value is null in cache.");
                            continue;
                        }
                        // An entry whose contained item is null is skipped without a log entry.
                        var cacheCustomer = entry.Value._containedItem;
                        if (cacheCustomer == null)
                        {
                            continue;
                        }

                        // Opens a connection to this customer's own database, disposed after the
                        // comparison.
                        using (var rcomdb = Singletons.Instance.CreateRCOMDBWrapper(cacheCustomer))
                        {
                            // Get the RCOM DB version from RCOM DB and compare with cache.
                            RCOMSchemaVersion version = Singletons.Instance.RCOMSchemaMgr.GetRCOMDBSchemaVersion(rcomdb, cacheCustomer);
                            // A null cached version or any difference in string form triggers the
                            // write, e.g. cached 3.1 against database 3.2.
                            if ((cacheCustomer.RCOMDBVersion == null) || (version.ToString() != cacheCustomer.RCOMDBVersion.ToString()))
                            {
                                Logger.TraceInformation("HKJobSaveCustomerInfo.UpdateCustomerRCOMDBSchemaVersion Different versions detected. Cahce:{0} DB:{1} Updating customers table.", cacheCustomer.RCOMDBVersion == null ? "null" : cacheCustomer.RCOMDBVersion, version);

                                // Update the Customers table(it should happen on RCNETMark2 Admin database so direct db connection should suffice).
                                db.ExecuteNonQuery("update [dbo].[Customers] SET [RCOMDBVersion]=@p1 WHERE [Id]=@p2",
                                    SPParamIn.New<string>("@p1", version.ToString()),
                                    SPParamIn.New("@p2", cacheCustomer.Id));

                                // Get customer again. This time indirectly since cache will need to refresh after RCOMDBVersion change.
                                Singletons.Instance.CustomerMgr._CustomersCache.GetItem(cacheCustomer.Name, 0);
                            }
                        }
                    }
                    catch (System.Exception e)
                    {
                        Logger.TraceException(e);
                    }
                }
            }
        }

        private void UpdateCustomersLastLoginTime(DBWrapper db, IEnumerable<DBCustomer> allTableCustomers)
        {
            using (new ScopeLogger("HKJobSaveCustomerInfo.UpdateCustomersLastLoginTime"))
            {
                // Collect (snapshot) all customers login info from the cache.
                var cacheCustomers = Singletons.Instance.CustomerMgr._CustomersCache.GetItemsSnapshot();
                foreach (var entry in cacheCustomers)
                {
                    try
                    {
                        if ((entry.Key == null) || (entry.Value == null))
                        {
                            Logger.TraceDebug("HKJobSaveCustomerInfo.UpdateCustomersLastLoginTime  entry key or value is null in cache.");
                            continue;
                        }

                        // Find the cache customer in the database table customers.
                        DBCustomer tableCustomer = allTableCustomers.Where(loopvar => loopvar.Name == entry.Key).FirstOrDefault();
                        // Cached customers that are no longer in the table are skipped.
                        if (tableCustomer == null)
                        {
                            Logger.TraceDebug("HKJobSaveCustomerInfo.UpdateCustomersLastLoginTime  user name({0}) present in CustomersCache not found in db.", entry.Key);

                            continue;
                        }

                        // Years up to 2000 are treated as unset, which screens out
                        // DateTime.MinValue (year 1), so a customer never requested is not
                        // written.
                        if (entry.Value._lastRequested.Year > 2000)
                        {
                            // We need to convert the DateTimes to string otherwise floating seconds may introduce error.
                            // We just send them into the db as strings. Need iso "s" format.
                            if ((tableCustomer.LastLoginTime == null) || (System.Math.Abs((tableCustomer.LastLoginTime.Value - entry.Value._lastRequested).TotalSeconds) > 1.0))
                            {
                                Logger.TraceDebug("HKJobSaveCustomerInfo.UpdateCustomerRCOMDBSchemaVersion Different LastLoginTime detected. Cahce:{0} DB:{1} Updating customers table.", entry.Value._lastRequested.ToString(), tableCustomer.LastLoginTime.ToString());

                                // Update the Customers table(it should happen on RCNETMark2 Admin database so direct db connection should suffice).
                                db.ExecuteNonQuery("update [dbo].[Customers] SET [LastLoginTime]=@p1 WHERE [Id]=@p2",
                                    SPParamIn.New<string>("@p1", entry.Value._lastRequested.ToString("s")),
                                    SPParamIn.New("@p2", tableCustomer.Id));
                            }
                        }
                    }
                    catch (System.Exception e)
                    {
                        Logger.TraceException(e);
                    }
                }
            }
        }

        protected override int GetIntervalLength()
        {
            return Singletons.Instance.ConfigMgr.HKJobSaveCustomerInfoPeriodTime;
        }
    }
}
