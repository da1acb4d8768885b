/*
 * Immutable push settings that Json.NET builds through the marked constructor, matching JSON
 * property names to its two parameters.
 */
using Newtonsoft.Json;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class PushConfig
    {
        [JsonConstructor]
        public PushConfig(string pushMechanism, string serviceAddress)
        {
            ServiceAddress = serviceAddress;
            PushMechanism = pushMechanism;
        }

        public string ServiceAddress { get; }

        public string PushMechanism { get; }
    }
}
