/*
 * Keeps one process-wide MQTT connection and hands out per-organisation publishers that send
 * vehicle messages over it. The static constructor reads broker settings from the web.config app
 * settings, loads the optional CA and client certificate files, builds the client with TLS 1.2
 * only in secure mode, subscribes to the closed event and connects. A dropped connection is
 * retried from a background loop every ten seconds, and publishers also reconnect inline; both
 * connect under a lock on the shared client.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Configuration;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Exceptions;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class FMAPIMqttClient
    {
        private static string brokerAddress = ReadStringValue("MqttBrokerHostname", "");
        /// <summary>
        /// Parsed with Convert.ToInt32, so a non-numeric setting throws during type initialization
        /// and every later use of the class fails with a TypeInitializationException.
        /// </summary>
        private static int brokerPort = Convert.ToInt32(ReadStringValue("MqttBrokerPort", "1833"));
        private static bool useSecure = Convert.ToBoolean(ReadStringValue("MqttUseSecureConnection", "False"));
        /// <summary>
        /// Set by GetCACert only when the CA file exists; while it stays null,
        /// ValidateServerCertificate accepts only certificates with no policy errors.
        /// </summary>
        private static X509Certificate caCertificate;

        private static readonly MqttClient client;

        static FMAPIMqttClient()
        {
            // GetCACert runs here, before any connect, so caCertificate is ready by the time the
            // handshake calls the validation callback.
            client = new MqttClient(brokerAddress, brokerPort, useSecure, GetCACert(), GetClientCert(), useSecure == true ? MqttSslProtocols.TLSv1_2 : MqttSslProtocols.None,
                      new RemoteCertificateValidationCallback(ValidateServerCertificate));
            // The id is FMAPI_ plus the local time down to ten-thousandths of a second, so ids
            // from separate connects differ unless made within the same tick.
            var clientId = "FMAPI_" + DateTime.Now.ToString("yyyyMMddHHmmssffff");

            client.ConnectionClosed += client_ConnectionClosed;

            // A failed first connect is only logged, leaving the class usable; Publish reconnects
            // when it finds the client disconnected.
            ConnectToBroker(clientId);

        }

        public static IPushClient ForCustomerOrg(string customerOrganisation)
        {
            return new CustomerMqttClient(customerOrganisation);
        }

        private class CustomerMqttClient : IPushClient
        {
            private readonly string org;

            internal CustomerMqttClient(string org)
            {
                // Lower-cased, with null treated as empty, so "FleetA" and "fleeta" share one
                // topic prefix.
                this.org = (org ?? "").ToLower();
            }

            public void Publish<T>(ClientType clientType, int clientIdentifier, T payload)
            {
                if (clientType != ClientType.VEHICLE)
                {
                    throw new NotSupportedException("FMAPI only supports sending messages to vehicles via MQTT at this time");
                }
                // A dropped connection is reopened here with a new id before publishing; one
                // thread at a time connects the shared client.
                lock (FMAPIMqttClient.client)
                {
                    if (!FMAPIMqttClient.client.IsConnected)
                    {
                        var clientId = "FMAPI_" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
                        FMAPIMqttClient.ConnectToBroker(clientId);
                    }
                }

                // The topic is org/messaging/vehicle/id: org "fleeta" and id 42 give
                // "fleeta/messaging/vehicle/42". The payload's ToString() is sent as UTF-8 at QoS
                // 1 with the retain flag, so the broker keeps the last message on each vehicle
                // topic.
                FMAPIMqttClient.client.Publish(string.Format("{0}/messaging/vehicle/{1}", org, clientIdentifier), System.Text.Encoding.UTF8.GetBytes(payload.ToString()), MqttMsgBase.QOS_LEVEL_AT_LEAST_ONCE, true);
            }
        }

        private static X509Certificate GetCACert()
        {
            var caFilePath = ReadStringValue("MqttBrokerCAFilePath", "");
            Logger.TraceInformation(File.Exists(caFilePath) ? "File exists." : "File does not exist.");
            if (File.Exists(caFilePath))
            {
                X509Certificate caCert = X509Certificate.CreateFromCertFile(caFilePath);
                caCertificate = caCert;
                return caCert;
            }
            return null;
        }

        private static X509Certificate GetClientCert()
        {
            var clientFilePath = ReadStringValue("MqttBrokerClientFilePath", "");
            Logger.TraceInformation(File.Exists(clientFilePath) ? "File exists." : "File does not exist.");
            if (File.Exists(clientFilePath))
            {
                X509Certificate clientCert = X509Certificate.CreateFromCertFile(clientFilePath);
                return clientCert;
            }
            return null;
        }

        /// <summary>
        /// Connects with clean session off and a 10-second keep-alive, using credentials from app
        /// settings or the fixed fallbacks; only MqttConnectionException is caught, and other
        /// exceptions reach the caller.
        /// </summary>
        private static void ConnectToBroker(string clientId)
        {
            try
            {
                FMAPIMqttClient.client.Connect(clientId, ReadStringValue("MqttUserName", "fmapi"), ReadStringValue("MqttPassword", "<mqtt-password>"), false, 10);
            }
            catch (MqttConnectionException ex)
            {
                Logger.TraceError("Unable to connection to MQTT Broker..." + ex.Message);
            }
        }

        /// <summary>
        /// Starts the retry loop without awaiting it, so the event returns at once; the token
        /// source is never cancelled, so the loop ends only when a connect succeeds.
        /// </summary>
        public static void client_ConnectionClosed(object sender, EventArgs e)
        {
            Logger.TraceInformation("Lost connection...");
            var cancellationSource = new CancellationTokenSource();
            TryReconnectAsync(cancellationSource.Token);
        }


        /// <summary>
        /// Each round tries once under the shared lock, rechecking IsConnected because a Publish
        /// may have reconnected meanwhile. It swallows any failure, then waits ten seconds before
        /// testing again; the reconnect reuses the existing client id.
        /// </summary>
        static async Task TryReconnectAsync(CancellationToken cancellationToken)
        {
            var connected = FMAPIMqttClient.client.IsConnected;
            while (!connected && !cancellationToken.IsCancellationRequested)
            {
                try
                {
                    lock (FMAPIMqttClient.client)
                    {
                        if (!FMAPIMqttClient.client.IsConnected)
                            FMAPIMqttClient.client.Connect(FMAPIMqttClient.client.ClientId);
                    }
                }
                catch
                {
                    Logger.TraceInformation("No connection to..." + brokerAddress);
                }

                connected = FMAPIMqttClient.client.IsConnected;
                await Task.Delay(10000, cancellationToken);
            }
        }

        private static string ReadStringValue(string settingName, string defaultValue)
        {
            string value = WebConfigurationManager.AppSettings[settingName];
            if (value == null)
                return defaultValue;
            else
                return value;
        }

        /// <summary>
        /// Handshake callback: a certificate with no errors passes. One with only chain errors
        /// passes when a chain rebuilt with the configured CA as an extra store, unknown roots
        /// allowed and revocation unchecked, ends at a root with the CA's thumbprint. Any other
        /// error, a missing CA or a failed build returns false.
        /// </summary>
        public static bool ValidateServerCertificate(
              object sender,
              X509Certificate certificate,
              X509Chain chain,
              System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            //None indicates there was no error
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }

            //otherwise log the error
            Logger.TraceWarning("Certificate error: {0}", sslPolicyErrors);

            //accept a chain that ends in the configured CA certificate
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors && caCertificate != null && certificate != null)
            {
                var ca = new X509Certificate2(caCertificate);
                using (var customChain = new X509Chain())
                {
                    customChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                    customChain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
                    customChain.ChainPolicy.ExtraStore.Add(ca);
                    if (customChain.Build(new X509Certificate2(certificate)))
                    {
                        var root = customChain.ChainElements[customChain.ChainElements.Count - 1].Certificate;
                        return root.Thumbprint == ca.Thumbprint;
                    }
                }
            }

            return false;
        }
    }
}
