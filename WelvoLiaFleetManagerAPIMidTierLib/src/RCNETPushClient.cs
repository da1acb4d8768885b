/*
 * Push client that ignores the client type and payload and instead creates a synchronization
 * request in the database for the given client id under the configured category.
 */
using WelvoLia.CydeVo.Database;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class RCNETPushClient : IPushClient
    {
        private readonly DBWrapper db;
        private readonly string category;

        public RCNETPushClient(DBWrapper db, string category)
        {
            this.db = db;
            this.category = category;
        }

        public void Publish<T>(ClientType clientType, int clientIdentifier, T payload)
        {
            RCNETSynchRequests.Create(this.db, clientIdentifier, this.category, "Requested during FMAPI integration");
        }
    }
}
