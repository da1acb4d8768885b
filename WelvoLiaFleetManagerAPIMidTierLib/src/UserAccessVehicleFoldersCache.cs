/*
 * Caches, per customer id, the ids of the vehicle folders that customer may access, filling
 * entries from CustomersAllowedVehicleFolders in the admin database. The copy override returns a
 * new list holding the same ids, and int keys are returned as they are.
 */
using WelvoLia.CydeVo.Database;
using System.Collections.Generic;
using System.Linq;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class UserAccessVehicleFoldersCache : CacheImplementation<int, IList<int>> 
    {
        protected override IList<int> LoadFromPersistStore(int cacheId, object customData)
        {
            // A new admin-database connection is opened for each load and disposed once the query
            // returns.
            using (DBWrapper db = Singletons.Instance.CreateDBWrapper(Singletons.Instance.ConfigMgr.AdminDBConnStr))
            {
                return DBQueryColumn<int>.Run(db, "select VehicleFolderID from CustomersAllowedVehicleFolders where CustomerID=@p",
                                                SPParamIn.New("@p", cacheId));
            }
        }

        protected override IList<int> DeepCopyContainedItem(IList<int> containedItem)
        {
            return new List<int>(containedItem);
        }

        protected override int DeepCopyKeyItem(int keyItem)
        {
            return keyItem;
        }
    }
}
