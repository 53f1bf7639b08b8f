/*
 * Runs the built program as a separate mono process against a private mosquitto broker and talks
 * to it over MQTT for the tests. The constructor picks the port, may start the broker and connect
 * the client, prepares the program's folder, and then waits for the program to come up. Every
 * message the client hears goes into one queue, which the Next overloads drain by topic and by
 * interface id.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace Mqtt_AGI.Tests
{
    /// <summary>
    /// A mosquitto of its own on a free port (started before the program unless told otherwise),
    /// the built program in a folder of its own with a config.ini for that port (levels 1, 2, 3
    /// unless told otherwise), and a client that hears the SERVER, OAM and xyz response topics.
    /// </summary>
    public sealed class ProgramHost : IDisposable
    {
        private readonly int port;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "Mqtt_AGI." + Guid.NewGuid());
        private readonly StringBuilder output = new StringBuilder();
        private readonly BlockingCollection<MqttMsgPublishEventArgs> received = new BlockingCollection<MqttMsgPublishEventArgs>();
        private readonly MqttClient client;
        private readonly Process program;
        private Process broker;

        public ProgramHost() : this("1") { }

        internal ProgramHost(string level1, bool brokerFirst = true)
        {
            // Binding port 0 lets the OS choose a free port. The port is released before mosquitto
            // binds it, so another process could take it in between.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            client = new MqttClient("127.0.0.1", port, false, null, null, MqttSslProtocols.None);
            client.MqttMsgPublishReceived += (sender, e) => received.Add(e);
            // With brokerFirst false, the client stays unconnected until StartBroker is called,
            // and the program starts with no broker to reach.
            if (brokerFirst) StartBroker();

            Directory.CreateDirectory(folder);
            // Every file of the test's own output folder is copied, the program included, so each
            // host has its own working folder and config.ini.
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(folder, "config.ini"),
                "[role]\nlevel1=" + level1 + "\nlevel2=2\nlevel3=3\n[mqtt-local]\nserver=127.0.0.1\nport=" + port + "\n");
            ProcessStartInfo start = new ProcessStartInfo("mono", "Mqtt_AGI.exe")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            // Together with the UTF-8 output encoding, this keeps the Chinese text in the
            // program's output intact for the tests' Contains checks.
            start.EnvironmentVariables["LANG"] = "C.UTF-8";
            program = Process.Start(start);
            program.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
            program.BeginOutputReadLine();
            // Waits up to 300 × 100 ms = 30 s for the program to report its heart thread, and
            // stops early if the program exits.
            for (int i = 0; i < 300 && !program.HasExited && !Output.Contains("Heart thread start"); i++)
                Thread.Sleep(100);
            // The untimed WaitForExit also waits until the redirected output has been read, so
            // Output is complete for checks after an exit.
            if (program.HasExited) program.WaitForExit();
        }

        public string Output { get { lock (output) return output.ToString(); } }

        public Process Program { get { return program; } }

        /// <summary>
        /// Wraps the parameter in a TDSCmd as a packed Any and publishes it on the topic the
        /// program subscribes to.
        /// </summary>
        public void Request(IID interfaceId, IMessage parameter)
        {
            TDSCmd cmd = new TDSCmd { InterfaceId = interfaceId };
            cmd.Parameters.Add(Any.Pack(parameter));
            client.Publish("/1/2/3/4", cmd.ToByteArray());
        }

        public void Publish(string topic, string text)
        {
            client.Publish(topic, Encoding.UTF8.GetBytes(text));
        }

        /// <summary>The next message on the topic, skipping the others; null when none comes in time.</summary>
        public MqttMsgPublishEventArgs Next(string topic, int seconds = 30)
        {
            DateTime until = DateTime.UtcNow.AddSeconds(seconds);
            MqttMsgPublishEventArgs message;
            // Each wait uses only what is left of the deadline. Messages on other topics are taken
            // and dropped, so a later Next cannot see them.
            while (received.TryTake(out message, Math.Max(0, (int)(until - DateTime.UtcNow).TotalMilliseconds)))
                if (message.Topic == topic) return message;
            return null;
        }

        /// <summary>The next TDSCmd with that interface id on the topic.</summary>
        public TDSCmd Next(string topic, IID interfaceId)
        {
            // Every call of Next(topic) gets a fresh 30 s, so this can wait longer than 30 s in
            // total while other interface ids keep arriving.
            for (MqttMsgPublishEventArgs message = Next(topic); message != null; message = Next(topic))
            {
                TDSCmd cmd = TDSCmd.Parser.ParseFrom(message.Message);
                if (cmd.InterfaceId == interfaceId) return cmd;
            }
            return null;
        }

        public void RestartBroker()
        {
            broker.Kill();
            broker.WaitForExit();
            StartBroker();
        }

        /// <summary>Starts the mosquitto and connects the client to it.</summary>
        public void StartBroker()
        {
            broker = Process.Start(new ProcessStartInfo("mosquitto", "-p " + port) { UseShellExecute = false, RedirectStandardError = true });
            broker.BeginErrorReadLine();
            // Polls the port up to 100 times, 100 ms apart; the exception filter lets the 101st
            // failure propagate.
            for (int i = 0; ; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException) when (i < 100)
                {
                    Thread.Sleep(100);
                }
            }
            ConnectClient();
        }

        private void ConnectClient()
        {
            // Uses a new client id each time, a clean session and a 30 s keep-alive; RestartBroker
            // reconnects the same MqttClient through this method.
            client.Connect("test-" + Guid.NewGuid(), "", "", true, 30);
            client.Subscribe(new[] { "/1/2/3/1", "/1/2/3/5", "xyz_topic_response" }, new byte[] { 0, 0, 0 });
        }

        public void Dispose()
        {
            if (!program.HasExited) program.Kill();
            broker.Kill();
            Directory.Delete(folder, true);
        }
    }
}
