/*
 * Forwards each publish to the client the supplied picker returns for the stored configuration, so
 * the picker is called afresh on every publish and its result is not kept.
 */
using System;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class ConfigBasedPushClient : IPushClient
    {
        private readonly Func<PushConfig, IPushClient> picker;
        private readonly PushConfig config;

        public ConfigBasedPushClient(PushConfig config, Func<PushConfig, IPushClient> picker)
        {
            this.picker = picker;
            this.config = config;
        }

        public void Publish<T>(ClientType clientType, int clientIdentifier, T payload)
        {
            this.picker.Invoke(this.config).Publish(clientType, clientIdentifier, payload);
        }
    }
}
