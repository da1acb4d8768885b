/*
 * Caches DBCustomer objects keyed by customer name and loads an entry from the admin database's
 * customerdata source when the base cache asks for it. The two deep-copy overrides supply the copy
 * operations that the CacheImplementation base uses for keys and values.
 */
using System.Linq;

using WelvoLia.CydeVo.Database;


namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class CustomersCache : CacheImplementation<string, DBCustomer>
    {
        /// <summary>
        /// Because the constructor is protected internal, only code in this assembly, such as
        /// CustomerMgr, or a subclass can create an instance.
        /// </summary>
        protected internal CustomersCache()
        {
        }

        protected override DBCustomer LoadFromPersistStore(string cacheId, object customData)
        {
            using (DBWrapper db = Singletons.Instance.CreateDBWrapper(Singletons.Instance.ConfigMgr.AdminDBConnStr))
            {
                Utils.CheckAdminDBVersion(db);
                System.Data.DataTable dt = db.ExecuteQuery(
                    "select * from customerdata where [name]=@p",
                    SPParamIn.New("@p", cacheId)
                );
                if (dt.Rows.Count == 0)
                {
                    return null;
                }
                else if (dt.Rows.Count > 1)
                {
                    throw new ExceptionBadCode("LoadFromDB multiple users found");
                }
                else
                {
                    DBCustomer c = new DBCustomer();
                    c.SetupFromDataRow(dt.Rows[0]);
                    return c;
                }
            }
        }

        protected override DBCustomer DeepCopyContainedItem(DBCustomer containedItem)
        {
            // A null entry stays null, so a cached miss copies without error.
            if (containedItem == null)
                return null;
            else
                return (DBCustomer)containedItem.Clone();
        }

        /// <summary>
        /// Strings are immutable, so the key is returned unchanged.
        /// </summary>
        protected override string DeepCopyKeyItem(string keyItem)
        {
            return keyItem;
        }
    }
}
