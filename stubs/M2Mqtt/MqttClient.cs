// Stand-in for the M2Mqtt library (uPLibrary.Networking.M2Mqtt), which NuGet does not serve here.
// It holds only the members that FMAPIMqttClient calls and speaks MQTT 3.1.1 over TCP (or TLS):
// CONNECT/CONNACK, PUBLISH at QoS 0 or 1 (waiting for PUBACK), PINGREQ keep-alive, and raises
// ConnectionClosed when the socket drops.
using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using uPLibrary.Networking.M2Mqtt.Exceptions;

namespace uPLibrary.Networking.M2Mqtt
{
    public enum MqttSslProtocols { None, SSLv3, TLSv1_0, TLSv1_1, TLSv1_2 }

    public delegate void ConnectionClosedEventHandler(object sender, EventArgs e);

    public class MqttClient
    {
        private readonly string host;
        private readonly int port;
        private readonly bool secure;
        private readonly X509Certificate caCert, clientCert;
        private readonly MqttSslProtocols sslProtocol;
        private readonly RemoteCertificateValidationCallback validation;
        private readonly object writeLock = new object();
        private readonly AutoResetEvent ackReceived = new AutoResetEvent(false);
        private TcpClient tcp;
        private Stream stream;
        private Timer pinger;
        private ushort lastPacketId;

        public event ConnectionClosedEventHandler ConnectionClosed;
        public bool IsConnected { get; private set; }
        public string ClientId { get; private set; }

        public MqttClient(string brokerHostName, int brokerPort, bool secure, X509Certificate caCert, X509Certificate clientCert,
            MqttSslProtocols sslProtocol, RemoteCertificateValidationCallback userCertificateValidationCallback)
        {
            host = brokerHostName; port = brokerPort; this.secure = secure;
            this.caCert = caCert; this.clientCert = clientCert; this.sslProtocol = sslProtocol;
            validation = userCertificateValidationCallback;
        }

        public byte Connect(string clientId)
        {
            return Connect(clientId, null, null, true, 60);
        }

        /// <summary>Returns the CONNACK return code; 0 means connected.</summary>
        public byte Connect(string clientId, string username, string password, bool cleanSession, ushort keepAlivePeriod)
        {
            ClientId = clientId;
            try
            {
                tcp = new TcpClient(host, port);
                stream = tcp.GetStream();
                if (secure)
                {
                    var ssl = new SslStream(stream, false, validation);
                    var certs = clientCert == null ? new X509CertificateCollection() : new X509CertificateCollection(new[] { clientCert });
                    // Only TLSv1_2 selects a specific protocol here, and every other value, None
                    // included, falls to SslProtocols.Default, whereas M2Mqtt maps each
                    // MqttSslProtocols value to its own protocol.
                    ssl.AuthenticateAsClient(host, certs, sslProtocol == MqttSslProtocols.TLSv1_2 ? SslProtocols.Tls12 : SslProtocols.Default, false);
                    stream = ssl;
                }
                var body = new MemoryStream();
                WriteString(body, "MQTT");
                body.WriteByte(4);
                byte flags = (byte)(cleanSession ? 0x02 : 0);
                if (username != null) flags |= 0x80;
                if (password != null) flags |= 0x40;
                body.WriteByte(flags);
                body.WriteByte((byte)(keepAlivePeriod >> 8)); body.WriteByte((byte)keepAlivePeriod);
                WriteString(body, clientId);
                if (username != null) WriteString(body, username);
                if (password != null) WriteString(body, password);
                Send(0x10, body.ToArray());
                int type = stream.ReadByte();
                byte[] ack = ReadBody();
                if (type != 0x20 || ack.Length < 2)
                    throw new MqttConnectionException("Unexpected answer to CONNECT", null);
                if (ack[1] != 0)
                {
                    tcp.Close();
                    return ack[1];
                }
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is AuthenticationException)
            {
                throw new MqttConnectionException("Exception connecting to the broker", ex);
            }
            IsConnected = true;
            new Thread(ReceiveLoop) { IsBackground = true }.Start();
            int period = keepAlivePeriod * 1000 / 2;
            if (period > 0)
                pinger = new Timer(_ => { try { Send(0xC0, new byte[0]); } catch (Exception) { } }, null, period, period);
            return 0;
        }

        /// <summary>Publishes; at QoS 1 waits up to 10 seconds for the broker's PUBACK.</summary>
        public ushort Publish(string topic, byte[] message, byte qosLevel, bool retain)
        {
            var body = new MemoryStream();
            WriteString(body, topic);
            ushort id = 0;
            if (qosLevel > 0)
            {
                id = ++lastPacketId == 0 ? ++lastPacketId : lastPacketId;
                body.WriteByte((byte)(id >> 8)); body.WriteByte((byte)id);
            }
            body.Write(message, 0, message.Length);
            ackReceived.Reset();
            Send((byte)(0x30 | (qosLevel << 1) | (retain ? 1 : 0)), body.ToArray());
            if (qosLevel > 0 && !ackReceived.WaitOne(10000))
                throw new MqttCommunicationException("No PUBACK from the broker");
            return id;
        }

        private void ReceiveLoop()
        {
            try
            {
                int type;
                while ((type = stream.ReadByte()) >= 0)
                {
                    ReadBody();
                    // Any PUBACK wakes the waiting Publish without its packet id being checked,
                    // unlike M2Mqtt, which matches acknowledgements to messages; packets the
                    // broker publishes are read and dropped here, with no event raised.
                    if ((type & 0xF0) == 0x40)
                        ackReceived.Set();
                }
            }
            catch (Exception) { }
            IsConnected = false;
            if (pinger != null) pinger.Dispose();
            tcp.Close();
            ConnectionClosed?.Invoke(this, EventArgs.Empty);
        }

        private void Send(byte header, byte[] body)
        {
            var packet = new MemoryStream();
            packet.WriteByte(header);
            int length = body.Length;
            do
            {
                byte digit = (byte)(length % 128);
                length /= 128;
                packet.WriteByte(length > 0 ? (byte)(digit | 0x80) : digit);
            } while (length > 0);
            packet.Write(body, 0, body.Length);
            lock (writeLock)
            {
                stream.Write(packet.ToArray(), 0, (int)packet.Length);
                stream.Flush();
            }
        }

        private byte[] ReadBody()
        {
            int length = 0, multiplier = 1, digit;
            do
            {
                digit = stream.ReadByte();
                if (digit < 0) throw new IOException("Connection closed");
                length += (digit & 0x7F) * multiplier;
                multiplier *= 128;
            } while ((digit & 0x80) != 0);
            var body = new byte[length];
            for (int read = 0, n; read < length; read += n)
                if ((n = stream.Read(body, read, length - read)) <= 0) throw new IOException("Connection closed");
            return body;
        }

        private static void WriteString(Stream s, string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            s.WriteByte((byte)(bytes.Length >> 8)); s.WriteByte((byte)bytes.Length);
            s.Write(bytes, 0, bytes.Length);
        }
    }
}

namespace uPLibrary.Networking.M2Mqtt.Messages
{
    public abstract class MqttMsgBase
    {
        public const byte QOS_LEVEL_AT_MOST_ONCE = 0x00;
        public const byte QOS_LEVEL_AT_LEAST_ONCE = 0x01;
    }
}

namespace uPLibrary.Networking.M2Mqtt.Exceptions
{
    public class MqttConnectionException : Exception
    {
        public MqttConnectionException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class MqttCommunicationException : Exception
    {
        public MqttCommunicationException(string message) : base(message) { }
    }
}
