/*
 * Stand-in for the M2Mqtt client library (uPLibrary.Networking.M2Mqtt), which no registry here
 * serves: only the members that Program.cs calls, speaking MQTT 3.1.1 over TCP without TLS.
 * It publishes at QoS 0, acknowledges QoS 1 and 2 deliveries, raises ConnectionClosed once when
 * a connection drops, and throws on a publish while the connection is down.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace uPLibrary.Networking.M2Mqtt
{
    public enum MqttSslProtocols
    {
        None,
    }

    public class MqttClient
    {
        public delegate void MqttMsgPublishEventHandler(object sender, MqttMsgPublishEventArgs e);

        public event MqttMsgPublishEventHandler MqttMsgPublishReceived;
        public event EventHandler ConnectionClosed;

        private readonly string host;
        private readonly int port;
        private readonly object writeLock = new object();
        private Stream stream;
        private Timer pinger;
        private ushort packetId;
        private volatile bool connected;

        public bool IsConnected { get { return connected; } }

        /// <summary>
        /// secure, both certificates and sslProtocol are ignored, so this stub always speaks plain
        /// TCP; the real client wraps the socket in TLS when secure is true.
        /// </summary>
        public MqttClient(string brokerHostName, int brokerPort, bool secure, X509Certificate caCert, X509Certificate clientCert, MqttSslProtocols sslProtocol)
        {
            host = brokerHostName;
            port = brokerPort;
        }

        /// <summary>
        /// Returns nothing and throws IOException when the broker refuses, whereas the real Connect
        /// returns the CONNACK return code.
        /// </summary>
        public void Connect(string clientId, string username, string password, bool cleanSession, ushort keepAlivePeriod)
        {
            MemoryStream body = new MemoryStream();
            WriteString(body, "MQTT");
            body.WriteByte(4);
            body.WriteByte((byte)((cleanSession ? 0x02 : 0) | (string.IsNullOrEmpty(username) ? 0 : 0x80) | (string.IsNullOrEmpty(password) ? 0 : 0x40)));
            body.WriteByte((byte)(keepAlivePeriod >> 8));
            body.WriteByte((byte)keepAlivePeriod);
            WriteString(body, clientId);
            if (!string.IsNullOrEmpty(username)) WriteString(body, username);
            if (!string.IsNullOrEmpty(password)) WriteString(body, password);

            TcpClient tcp = new TcpClient(host, port);
            stream = tcp.GetStream();
            Send(0x10, body.ToArray());
            int header;
            byte[] connack = ReadPacket(stream, out header);
            if (header >> 4 != 2 || connack[1] != 0)
            {
                tcp.Close();
                throw new IOException("MQTT connection refused, return code " + connack[1]);
            }
            connected = true;
            if (keepAlivePeriod > 0)
                pinger = new Timer(_ => Send(0xC0, new byte[0]), null, keepAlivePeriod * 1000, keepAlivePeriod * 1000);
            new Thread(Receive) { IsBackground = true }.Start(tcp);
        }

        /// <summary>
        /// Returns nothing, where the real Subscribe returns the packet's message id.
        /// </summary>
        public void Subscribe(string[] topics, byte[] qosLevels)
        {
            MemoryStream body = new MemoryStream();
            packetId = (ushort)(packetId % ushort.MaxValue + 1);
            body.WriteByte((byte)(packetId >> 8));
            body.WriteByte((byte)packetId);
            for (int i = 0; i < topics.Length; i++)
            {
                WriteString(body, topics[i]);
                body.WriteByte(qosLevels[i]);
            }
            Send(0x82, body.ToArray());
        }

        /// <summary>
        /// Returns nothing, where the real Publish returns the message id.
        /// </summary>
        public void Publish(string topic, byte[] message)
        {
            if (!connected) throw new IOException("MQTT connection is down");
            MemoryStream body = new MemoryStream();
            WriteString(body, topic);
            body.Write(message, 0, message.Length);
            Send(0x30, body.ToArray());
        }

        private void Receive(object state)
        {
            TcpClient tcp = (TcpClient)state;
            Stream input = tcp.GetStream();
            try
            {
                while (true)
                {
                    int header;
                    byte[] body = ReadPacket(input, out header);
                    if (header >> 4 == 3)
                    {
                        int qos = (header >> 1) & 3;
                        int topicLength = body[0] << 8 | body[1];
                        int offset = 2 + topicLength;
                        if (qos > 0)
                        {
                            Send(qos == 1 ? 0x40 : 0x50, new byte[] { body[offset], body[offset + 1] });
                            offset += 2;
                        }
                        byte[] message = new byte[body.Length - offset];
                        Array.Copy(body, offset, message, 0, message.Length);
                        MqttMsgPublishReceived?.Invoke(this, new MqttMsgPublishEventArgs(Encoding.UTF8.GetString(body, 2, topicLength), message));
                    }
                    else if (header >> 4 == 6)
                        Send(0x70, body);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            connected = false;
            pinger?.Dispose();
            tcp.Close();
            ConnectionClosed?.Invoke(this, EventArgs.Empty);
        }

        private void Send(int header, byte[] body)
        {
            MemoryStream packet = new MemoryStream();
            packet.WriteByte((byte)header);
            int length = body.Length;
            do
            {
                packet.WriteByte((byte)(length % 128 | (length > 127 ? 0x80 : 0)));
                length /= 128;
            } while (length > 0);
            packet.Write(body, 0, body.Length);
            lock (writeLock)
            {
                try { packet.WriteTo(stream); }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        private static byte[] ReadPacket(Stream input, out int header)
        {
            header = ReadByte(input);
            int length = 0, shift = 0, b;
            do
            {
                b = ReadByte(input);
                length |= (b & 0x7F) << shift;
                shift += 7;
            } while ((b & 0x80) != 0);
            byte[] body = new byte[length];
            for (int read = 0; read < length; )
            {
                int n = input.Read(body, read, length - read);
                if (n <= 0) throw new EndOfStreamException();
                read += n;
            }
            return body;
        }

        private static int ReadByte(Stream input)
        {
            int b = input.ReadByte();
            if (b < 0) throw new EndOfStreamException();
            return b;
        }

        private static void WriteString(Stream output, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            output.WriteByte((byte)(bytes.Length >> 8));
            output.WriteByte((byte)bytes.Length);
            output.Write(bytes, 0, bytes.Length);
        }
    }
}

namespace uPLibrary.Networking.M2Mqtt.Messages
{
    public class MqttMsgPublishEventArgs : EventArgs
    {
        public MqttMsgPublishEventArgs(string topic, byte[] message)
        {
            Topic = topic;
            Message = message;
        }

        public string Topic { get; private set; }
        public byte[] Message { get; private set; }
    }
}
