using WelvoLia.CydeVo.Database;
using System.Collections.Generic;
using System.Linq;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class UserAccessVehicleFoldersCache : CacheImplementation<int, IList<int>> 
    {
        protected override IList<int> LoadFromPersistStore(int cacheId, object customData)
        {
            using (DBWrapper db = Singletons.Instance.CreateDBWrapper(Singletons.Instance.ConfigMgr.AdminDBConnStr))
            {
                var vehicleFolders = DBQueryColumn<int>.Run(db, "select VehicleFolderID from CustomersAllowedVehicleFolders where CustomerID=@p",
                                                SPParamIn.New("@p", cacheId));
                return vehicleFolders;
            }
        }

        protected override IList<int> DeepCopyContainedItem(IList<int> keyItem)
        {
            return new List<int>(keyItem);
        }

        protected override int DeepCopyKeyItem(int containedItem)
        {
            return containedItem;
        }
    }
}
