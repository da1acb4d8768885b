/*
 * Push client that sends nothing; each publish only writes an information log entry.
 */
namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class StubPushClient : IPushClient
    {
        public void Publish<T>(ClientType clientType, int clientIdentifier, T payload)
        {
            Logger.TraceInformation("Publish not implemented...");
        }
    }
}
