/*
 * Periodic job that reads the current customers from the admin database view and passes them to
 * the quota manager's CleanUpOldEntries; the database connection lives only for the run.
 */
using System.Collections.Generic;
using WelvoLia.CydeVo.Database;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    class HKJobCleanQuotaContents : HouseKeepingJobBase
    {
        protected override void Execute()
        {
            using (new ScopeLogger("HKJobCleanQuotaContents"))
            {
                using (DBWrapper dbAdmin = Singletons.Instance.CreateDBWrapper(Singletons.Instance.ConfigMgr.AdminDBConnStr))
                {
                    CustomerDBUtils dbu = new CustomerDBUtils();

                    // Get all current customers.
                    IEnumerable<DBCustomer> tableCustomers = dbu.GetAllCustomersFromView(dbAdmin, true, true);

                    Singletons.Instance.QuotaMgr.CleanUpOldEntries(tableCustomers);
                }
            }
        }

        /// <summary>
        /// Seconds between runs; a negative value disables the job.
        /// </summary>
        protected override int GetIntervalLength()
        {
            return Singletons.Instance.ConfigMgr.HKJobCleanQuotaContentsPeriodTime;
        }
    }
}
