/*
 * Runs a console MQTT service that reads its identity and broker address from config.ini,
 * connects, and answers orbit calculation requests. Protobuf TDSCmd messages on its own topic are
 * dispatched by interface ID to calc_report or calc_tle, and semicolon text on xyz_topic_parameter
 * goes to calc_xyz. Results go back to the server topic, while a log record and a 10-second
 * heartbeat go to the OAM topic. All methods share the static client and identity strings, so
 * Level_Topic_Uid_init must run before connecting or publishing; a dropped connection is retried
 * every 5 seconds.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Messages;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Satllite.Protobuf.Agi;
using System.Threading;
using System.Runtime.CompilerServices;
using AGI.Foundation.Propagators;
using AGI.Foundation.Time;
using Basic_Astrodynamics;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Mqtt_AGI
{
    /// <summary>
    /// All state is static, so the heartbeat thread, the MQTT event handlers and Main share one
    /// client and one identity.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Created once in Main and reused by every reconnect; the heartbeat thread and the
        /// calculations started by the message handler both publish through it.
        /// </summary>
        static MqttClient client;
        static string ip;
        static string port;
        /// <summary>
        /// Running total of responses published by calc_tle and calc_report, printed after each
        /// send.
        /// </summary>
        static int count=0;
        /// <summary>
        /// Set by Level_Topic_Uid_init from the [role] section; every topic and SUID in this class
        /// is derived from these, so they must be set before MqttConnect or any publish.
        /// </summary>
        static string LevelUid;
        static string LevelTopic;
        /// <summary>
        /// MQTT client ID, equal to the AGI UID string for this level that is also parsed in base 2
        /// as the source SUID of every outgoing command.
        /// </summary>
        static string clientId;
        /// <summary>
        /// Win32 INI reader: copies the value of key under [section] into buffer, at most size
        /// characters including the terminator, or copies defa when the key or file is missing.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section, string key, string defa, StringBuilder buffer, int size, string filePath);
        /// <summary>
        /// Reads level1 to level3 from [role] in config.ini beside the executable, with "0" for any
        /// missing key. Each value is parsed as a UInt32, so a non-numeric entry throws
        /// FormatException, which Main catches before any connection is attempted.
        /// </summary>
        static void Level_Topic_Uid_init()
        {
            string filePath = Application.StartupPath + @"\config.ini";
            StringBuilder bufer_level1 = new StringBuilder(16);
            StringBuilder bufer_level2 = new StringBuilder(16);
            StringBuilder bufer_level3 = new StringBuilder(16);
            GetPrivateProfileString("role", "level1", "0", bufer_level1, 16, filePath);
            GetPrivateProfileString("role", "level2", "0", bufer_level2, 16, filePath);
            GetPrivateProfileString("role", "level3", "0", bufer_level3, 16, filePath);
            LevelTopic = SerializeUid.Serilize_Init_Level_Topic(Convert.ToUInt32(bufer_level1.ToString()), Convert.ToUInt32(bufer_level2.ToString()), Convert.ToUInt32(bufer_level3.ToString()));
            LevelUid = SerializeUid.Serilize_Init_Level_Uid(Convert.ToUInt32(bufer_level1.ToString()), Convert.ToUInt32(bufer_level2.ToString()), Convert.ToUInt32(bufer_level3.ToString()));
            clientId = SerializeUid.SerilizeUid(LevelUid, systemID.AGI);
            Console.WriteLine( "MqttclientId:" + clientId);
        }
        /// <summary>
        /// Endless loop on its own thread: every 10 seconds it sends a Heartbeat to the OAM topic
        /// listing the four interface IDs this service handles, the report and TLE requests and
        /// their responses. Publish failures, such as while disconnected, are printed and the loop
        /// continues, so heartbeats resume once the reconnect loop restores the client.
        /// </summary>
        static void heart_thread()
        {
            while (true)
            {
                Heartbeat hbt = new Heartbeat();
                // SUIDs are the strings from SerilizeUid parsed as base-2 digits into a UInt32.
                hbt.Suid = Convert.ToUInt32(SerializeUid.SerilizeUid(LevelUid, systemID.AGI), 2);
                hbt.IidList.Add(IID.AgiReport);
                hbt.IidList.Add(IID.AgiReportRespond);
                hbt.IidList.Add(IID.AgiTle);
                hbt.IidList.Add(IID.AgiTleRespond);

                TDSCmd tdscmd = new TDSCmd()
                {
                    InterfaceId = IID.OamHeartBeatRx,
                    DstSuid = Convert.ToUInt32(SerializeUid.SerilizeUid(LevelUid, systemID.OAM), 2),
                    SrcSuid = Convert.ToUInt32(SerializeUid.SerilizeUid(LevelUid, systemID.AGI), 2),
                    ForwardFlag = 0,
                    Ts = Timestamp.FromDateTime(DateTime.UtcNow),
                };
                // The heartbeat travels as a packed Any inside a TDSCmd envelope, the same framing
                // the request handler expects on incoming messages.
                Any any = Any.Pack(hbt);
                tdscmd.Parameters.Add(any);
                try
                {
                    client.Publish(SerializeUid.SerilizeTopic(LevelTopic, systemID.OAM), tdscmd.ToByteArray());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine("heart_thread异常");
                }
                System.Threading.Thread.Sleep(10000);
            }
        }
        /// <summary>
        /// Called by the M2Mqtt client for each message on a subscribed topic. xyz_topic_parameter
        /// carries plain semicolon-separated text and returns before protobuf parsing; everything
        /// else is parsed as a TDSCmd. Any parse, unpack or calculation error is caught and printed
        /// here.
        /// </summary>
        static void client_MqttMsgPublishReceived(object sender, MqttMsgPublishEventArgs e)
        {
            try
            {
                if (e.Topic == "xyz_topic_parameter") { calc_xyz(Encoding.Default.GetString(e.Message).Split(';')); return; }
                TDSCmd cmd = TDSCmd.Parser.ParseFrom(e.Message);
                Console.WriteLine("收到消息 反序列化:" + cmd + "\r\n");
                // The command's InterfaceId applies to every packed parameter, so a command with
                // several parameters runs the same calculation once per parameter, each publishing
                // its own response; other IDs are ignored.
                foreach (Any any in cmd.Parameters)
                {
                    if (cmd.InterfaceId == IID.AgiReport)
                    {
                        CalcReportReq CalcReportReqMsg = any.Unpack<CalcReportReq>();
                        string[] args = new string[] {CalcReportReqMsg.StartDateTime,CalcReportReqMsg.EndDateTime,CalcReportReqMsg.Latitude.ToString(),
                        CalcReportReqMsg.Longitude.ToString(), CalcReportReqMsg.Altitude.ToString(), CalcReportReqMsg.Slice.ToString(), CalcReportReqMsg.MinAzi.ToString(),
                        CalcReportReqMsg.MaxAzi.ToString(), CalcReportReqMsg.MinEle.ToString(), CalcReportReqMsg.MaxEle.ToString(), CalcReportReqMsg.MinDist.ToString(), CalcReportReqMsg.MaxDist.ToString(),
                        CalcReportReqMsg.PointSlice.ToString(), CalcReportReqMsg.PointCollect.ToString(), CalcReportReqMsg.Line0, CalcReportReqMsg.Line1, CalcReportReqMsg.Line2};
                        calc_report(args);
                    }
                    else if (cmd.InterfaceId == IID.AgiTle)
                    {
                        CalcTleReq CalcTleReqMsg = any.Unpack<CalcTleReq>();
                        // Order matches calc_tle: 0 NoradID, 1 name, 2–7 year to second, 8–13 A,
                        // Ee, I, Raan, Arc and M.
                        string[] args = new string[] {CalcTleReqMsg.NoradID.ToString(),CalcTleReqMsg.NoradName,CalcTleReqMsg.Year.ToString(),
                        CalcTleReqMsg.Month.ToString(), CalcTleReqMsg.Day.ToString(), CalcTleReqMsg.Hour.ToString(), CalcTleReqMsg.Minute.ToString(),
                        CalcTleReqMsg.Second.ToString(), CalcTleReqMsg.A.ToString(), CalcTleReqMsg.Ee.ToString(), CalcTleReqMsg.I.ToString(), CalcTleReqMsg.Raan.ToString(),
                        CalcTleReqMsg.Arc.ToString(), CalcTleReqMsg.M.ToString()};
                        calc_tle(args);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine("client_MqttMsgPublishReceived异常");
            }
        }
        /// <summary>
        /// Reconnect loop, run on ConnectionClosed and directly by Main when the first connect
        /// fails: it waits 5 seconds, calls MqttConnect and repeats until the client reports
        /// connected. Because MqttConnect swallows its own errors, the loop only ends on success
        /// and blocks the calling thread until then.
        /// </summary>
        static void client_MqttConnectionClosed(object sender, EventArgs e)
        {
            try
            {
                while (client == null || !client.IsConnected)
                {
                    Console.WriteLine("断线重连...");
                    System.Threading.Thread.Sleep(5000);
                    MqttConnect(ref client);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine("client_MqttConnectionClosed异常");
            }
        }
        /// <summary>
        /// Connects with the stored clientId, empty user name and password, clean session off and a
        /// 30-second keep-alive, then subscribes at QoS 2 to this service's AGI topic and to
        /// xyz_topic_parameter. Subscriptions are repeated on every reconnect. Errors are printed,
        /// not rethrown, so callers check IsConnected afterwards.
        /// </summary>
        static void MqttConnect(ref MqttClient client)
        {
            try
            {
                client.Connect(clientId, "", "", false, 30);
                Console.WriteLine("Subscribe:" + SerializeUid.SerilizeTopic(LevelTopic, systemID.AGI));
                client.Subscribe(new string[] { SerializeUid.SerilizeTopic(LevelTopic, systemID.AGI) }, new byte[] { 2 });
                client.Subscribe(new string[] { "xyz_topic_parameter" }, new byte[] { 2 });
                Console.WriteLine("Connect state:" + client.IsConnected.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine("MqttConnect异常");
            }
        }

        /// <summary>
        /// Startup order matters: identity first, since MqttConnect uses clientId and LevelTopic,
        /// then the broker address from [mqtt-local], then connect, handlers and heartbeat. The
        /// heartbeat thread is a foreground thread, so the process keeps running after Main
        /// returns.
        /// </summary>
        static void Main(string[] args)
        {
            try
            {
                Level_Topic_Uid_init();
                StringBuilder buff = new StringBuilder(32);
                StringBuilder port_buff = new StringBuilder(32);
                string filePath = Application.StartupPath + @"\config.ini";
                // Missing keys yield "0"; int.Parse on a non-numeric port throws into the catch
                // below before any client exists.
                GetPrivateProfileString("mqtt-local", "server", "0", buff, 32, filePath);
                GetPrivateProfileString("mqtt-local", "port", "0", port_buff, 32, filePath);
                ip = buff.ToString();
                port = port_buff.ToString();
                Console.WriteLine(ip + " " + port);
                // Plain TCP: secure is false and no certificates are given.
                client = new MqttClient(ip, int.Parse(port), false, null, null, MqttSslProtocols.None);
                MqttConnect(ref client);

                client.MqttMsgPublishReceived += client_MqttMsgPublishReceived;
                client.ConnectionClosed += client_MqttConnectionClosed;
                Thread thr = new System.Threading.Thread(heart_thread);
                thr.Start();
                Console.WriteLine("Heart thread start");
                // If the first connect failed, the reconnect loop runs here on the main thread;
                // later drops reach it through ConnectionClosed.
                if (!client.IsConnected) client_MqttConnectionClosed(client, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine("Main 异常");
            }
        }

        static void calc_tle(string[] args)
        {
            if (args.Count() < 14)
            {
                Console.WriteLine("args<14");
                return;
            }



            // Digit-only IDs are zero-padded to at least five characters, then only the last five
            // are kept: "123" gives "00123" and "1234567" gives "34567". Anything else, such as a
            // negative number, leaves "00000"; digit strings beyond Int32 range make
            // Convert.ToInt32 throw, which the message handler catches.
            string norad_catalog_number = "00000";
            Regex empReg = new Regex(@"^\d+$");
            if (empReg.IsMatch(args[0]))
            {
                norad_catalog_number = Convert.ToInt32(args[0]).ToString("00000");
            }
            //序号为5位数;    
            if (norad_catalog_number.Length > 5)
                norad_catalog_number = norad_catalog_number.Substring(norad_catalog_number.Length - 5);

            string satellite_name = args[1];
            // An empty name falls back to the five-digit catalog number.
            if (satellite_name == "") satellite_name = norad_catalog_number;
            string tle_line_one = null;
            string tle_line_two = null;
            double[] d = new double[12];

            // args[2..13] fill d[0..11]: the six date and time fields first, then the six element
            // values.
            for (int i = 2; i < args.Count(); i++)
            {
                d[i - 2] = Convert.ToDouble(args[i]);
            }


            // The six date fields become a Modified Julian Date; all but the seconds are truncated
            // to int.
            double time = Basic_Astrodynamics.Time.YMD2ModifiedJulianDate((int)d[0], (int)d[1], (int)d[2], (int)d[3], (int)d[4], d[5]);
            double a = d[6];
            double e = d[7];//偏心率，长半轴

            double i1 = d[8];
            double ArcOfNode = d[9];
            double ArcOfRecentTime = d[10];
            double AnomalyTime = d[11];

            double orbit_no = 0;


            // Ordered as Kepler_J20002TLE reads the array, with orbit number fixed at 0 in slot 6
            // and the anomaly value last.
            double[] kepler = new double[8] { time, a, e, i1, ArcOfNode, ArcOfRecentTime, orbit_no, AnomalyTime };

            TLE_Computer.Kepler_J20002TLE(kepler, ref tle_line_one, ref tle_line_two);

            // Remove(2, 5) then Insert(2, ...) replaces characters 2–6, the TLE columns 3–7 that
            // hold the catalog number, keeping the line length.
            tle_line_one = tle_line_one.Remove(2, 5);
            tle_line_one = tle_line_one.Insert(2, norad_catalog_number);

            tle_line_two = tle_line_two.Remove(2, 5);
            tle_line_two = tle_line_two.Insert(2, norad_catalog_number);
            // Remove(68) keeps the first 68 characters, the TLE columns before the column-69
            // checksum digit, and Checksum's return value becomes the final line.
            tle_line_one = TLE_Computer.Checksum(tle_line_one.Remove(68));
            tle_line_two = TLE_Computer.Checksum(tle_line_two.Remove(68));

            CalcTleRet CalcTleRetMsg = new CalcTleRet();

            CalcTleRetMsg.Line0 = satellite_name;
            CalcTleRetMsg.Line1 = tle_line_one;
            CalcTleRetMsg.Line2 = tle_line_two;

            // No Ts is set on this response, unlike the heartbeat and report messages.
            TDSCmd tdscmd = new TDSCmd()
            {
                InterfaceId = IID.AgiTleRespond,
                DstSuid = Convert.ToUInt32(SerializeUid.SerilizeUid(LevelUid, systemID.SERVER), 2),
                SrcSuid = Convert.ToUInt32(SerializeUid.SerilizeUid(LevelUid, systemID.AGI), 2),
                ForwardFlag = 0,
            };
            Any any = Any.Pack(CalcTleRetMsg);
            tdscmd.Parameters.Add(any);
            client.Publish(SerializeUid.SerilizeTopic(LevelTopic, systemID.SERVER), tdscmd.ToByteArray());
            Console.WriteLine("Tle send topic:" + SerializeUid.SerilizeTopic(LevelTopic, systemID.SERVER));
            Console.WriteLine("pacakge length:" + tdscmd.ToByteArray().Length);
            // count is incremented inside the expression, so the printed value includes this send.
            Console.WriteLine("Sucess send count:" + ((count = count + 1).ToString()));
            Console.WriteLine("Content:" + tdscmd);
        }
        /// <summary>
        /// Handles the text protocol: at least 11 semicolon-separated numbers in, three numbers
        /// out. Fields 0–6 form the state for Xyz2Aer; fields 7–8 are converted from degrees to
        /// radians and field 9 kept as is to form the station; field 10 is the time. The first two
        /// results go from radians to degrees and the third is left as returned, so results of π/2
        /// and π/6 reply with about 90 and 30.
        /// </summary>
        static void calc_xyz(string[] args)
        {
            if (args.Count() < 11) return;

            double[] d = new double[11];

            for (int i = 0; i < args.Count(); i++)
            {
                d[i] = Convert.ToDouble(args[i]);
            }

            double[] aer = new double[3];
            double[] station = new double[3];
            double[] state = new double[7];
            for (int i = 0; i < 7; i++)
                state[i] = d[i];
            station[0] = d[7] * Math.PI / 180;
            station[1] = d[8] * Math.PI / 180;
            station[2] = d[9];

            double x_time = d[10];

            Basic_Astrodynamics.Forecast.Xyz2Aer(state, station, x_time, ref aer);

            aer[0] *= 180 / Math.PI;
            aer[1] *= 180 / Math.PI;

            // Reply text is "v0;v1;v2" on xyz_topic_response, encoded with Encoding.Default.
            string msg = aer[0].ToString() + ";" + aer[1].ToString() + ";" + aer[2].ToString();
            client.Publish("xyz_topic_response", Encoding.Default.GetBytes(msg));
        }

        /// <summary>
        /// Computes passes of one TLE over one station between two times and publishes them as
        /// AgiReportRespond to the server topic, followed by a log record to OAM. Each pass becomes
        /// a Task with summary values and one Obs per sample, and ground-track points are added
        /// once per run of same-satellite passes. If the pass forecast throws, nothing is
        /// published.
        /// </summary>
        static void calc_report(string[] args)//计算过境预报
        {
            if (args.Count() < 17)
            {
                Console.WriteLine("args<17");
                return;
            }
            for (int i = 0; i < args.Length; i++)
            {
                // Empty strings, the protobuf default for unset string fields, stop the
                // calculation before any parsing.
                if (args[i].Length == 0)
                {
                    Console.WriteLine("calc_report args[" + i + "] is empty");
                    return;
                }
            }
            double start_mjd = 0, end_mjd = 0, latitude, longitude, altitude, slice, dt;

            // Times must match yyyy-MM-dd HH:mm:ss exactly; otherwise ParseExact throws
            // FormatException, which the message handler catches.
            DateTime sj = DateTime.ParseExact(args[0], "yyyy-MM-dd HH:mm:ss", null);
            DateTime sj2 = DateTime.ParseExact(args[1], "yyyy-MM-dd HH:mm:ss", null);

            start_mjd = Basic_Astrodynamics.Time.DateTime2ModifiedJulianDate(sj);

            end_mjd = Basic_Astrodynamics.Time.DateTime2ModifiedJulianDate(sj2);

            latitude = Convert.ToDouble(args[2]);

            longitude = Convert.ToDouble(args[3]);

            altitude = Convert.ToDouble(args[4]);

            slice = Convert.ToDouble(args[5]);

            int step = Convert.ToInt32(slice * 1000);

            double[] limits = new double[6];

            // limits[0..5] take args 6–11, in request order MinAzi, MaxAzi, MinEle, MaxEle,
            // MinDist, MaxDist.
            for (int i = 0; i < 6; i++)
                limits[i] = Convert.ToDouble(args[i + 6]);

            // dt is the ground-track step (PointSlice) and step_2 the point-skipping factor
            // (PointCollect) used further down.
            dt = Convert.ToDouble(args[12]);


            double step_2 = Convert.ToDouble(args[13]);

            string tle_0 = args[14];
            string tle_1 = args[15];
            string tle_2 = args[16];

            BindingList<TLE> TLE_LIST = new BindingList<TLE>();
            List<Aer_List_Facility_Arc> Arc_List = new List<Aer_List_Facility_Arc>();

            // Station latitude and longitude arrive in degrees and are passed in radians; altitude
            // goes through unchanged.
            Facility zhandian = new Facility(latitude * Math.PI / 180, longitude * Math.PI / 180, altitude);
            try
            {
                // A TLE that TwoLineElementSet cannot parse throws here, and the outer catch ends
                // the report without publishing.
                Sgp4Propagator p = new Sgp4Propagator(new TwoLineElementSet(tle_1 + "\n" + tle_2));
                PropagatorPoint point = p.CreatePoint();
                TLE tletemp = new TLE(args[14], tle_1, tle_2);
                //设定测站计算时间间隔   
                JulianDate starttime = new JulianDate(sj);
                JulianDate stoptime = new JulianDate(sj2);
                // Pass sampling step of zero days plus slice seconds.
                AGI.Foundation.Time.Duration d = new AGI.Foundation.Time.Duration(0, slice);
                Forecast_AGI forecast_AGI = new Forecast_AGI(zhandian, tletemp, limits, starttime, stoptime, d);
                try
                {
                    forecast_AGI.Forecast_AGI_Aer();
                    // Only a forecast with Count_TIC above zero contributes its Detail_Dot arcs;
                    // otherwise the loop below runs zero times and a report with no tasks is still
                    // sent.
                    if (forecast_AGI.Count_TIC > 0)
                    {
                        Arc_List.AddRange(forecast_AGI.Detail_Dot);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return;
                }
                // times counts consecutive arcs with the same catalog number: 1 for the first arc
                // of each run, then 2, 3 and so on.
                int times = 1;

                Satllite.Protobuf.Agi.CalcReportRet CalcReportRetMsg = new Satllite.Protobuf.Agi.CalcReportRet();


                Console.WriteLine("产生圈次任务总数：" + Arc_List.Count());
                for (int i = 0; i < Arc_List.Count(); i++)
                {
                    Aer_List_Facility_Arc temparc = Arc_List[i];
                    System.DateTime time = DateTime.Now;
                    if (i > 0 && temparc.Satellite_Catalog_Number == Arc_List[i - 1].Satellite_Catalog_Number)
                        times++;
                    else
                        times = 1;//卫星过境批次

                    // Number of samples in this arc; the first and last entries are read below, so
                    // each arc needs at least one sample.
                    int cishu = temparc.Aer_List.Count;//卫星过境圈次

                    string sate = temparc.Satellite_Catalog_Number.ToString("00000");

                    string date1 = temparc.Aer_List[0].DateTime_UTCG.ToLocalTime().Date.ToString("yyyyMMdd");

                    string time1 = temparc.Aer_List[0].DateTime_UTCG.ToLocalTime().ToString("HHmmss.fff");

                    string date2 = temparc.Aer_List[cishu - 1].DateTime_UTCG.ToLocalTime().Date.ToString("yyyyMMdd");

                    string time2 = temparc.Aer_List[cishu - 1].DateTime_UTCG.ToLocalTime().ToString("HHmmss.fff");

                    double start_azi = temparc.Aer_List[0].Azimuth_Rad * 180 / Math.PI;

                    double end_azi = temparc.Aer_List[cishu - 1].Azimuth_Rad * 180 / Math.PI;

                    double start_ele = temparc.Aer_List[0].Elevation_Rad * 180 / Math.PI;

                    // Seeded from the first sample; the loop from j = 1 then raises the peak
                    // elevation and widens the minimum and maximum range in metres.
                    double max_ele = start_ele;

                    double rangemin = temparc.Aer_List[0].Range_Metre;

                    double rangemax = rangemin;

                    string start_time = temparc.Aer_List[0].DateTime_UTCG.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");

                    string end_time = temparc.Aer_List[cishu - 1].DateTime_UTCG.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");

                    string file_30s_fat = temparc.Aer_List[0].DateTime_UTCG.ToLocalTime().ToString("yyyyMMddHHmm");

                    string file_30s = sate + file_30s_fat + ".txt";

                    string file_30s_search = file_30s + ";";

                    string file_1s_fat = sate + file_30s_fat + ".dat";

                    string file_1s = file_1s_fat + ";";

                    string file_name_50k = sate + sj.ToLocalTime().ToString("_yyyyMMddHHmm") + sj2.ToLocalTime().ToString("_yyyyMMddHHmm") + ".txt";

                    string file_50k = file_name_50k + ";";



                    int ele_index = 0;
                    for (int j = 1; j < cishu; j++)
                    {
                        if (max_ele < temparc.Aer_List[j].Elevation_Rad * 180 / Math.PI)
                        {
                            max_ele = temparc.Aer_List[j].Elevation_Rad * 180 / Math.PI;
                            ele_index = j;
                        }
                        if (rangemin > temparc.Aer_List[j].Range_Metre)
                            rangemin = temparc.Aer_List[j].Range_Metre;

                        if (rangemax < temparc.Aer_List[j].Range_Metre)
                            rangemax = temparc.Aer_List[j].Range_Metre;
                    }

                    // Task times are local text and angles are degrees; MinDist and MaxDist stay
                    // in metres while each Obs range below is divided by 1000.
                    Satllite.Protobuf.Agi.Task task = new Satllite.Protobuf.Agi.Task()
                    {
                        Start = start_time,
                        End = end_time,
                        StartAzi = start_azi,
                        EndAzi = end_azi,
                        StartEle = start_ele,
                        MaxEle = max_ele,
                        MinDist = rangemin,
                        MaxDist = rangemax,

                    };

                    for (int j = 0; j < cishu; j++)
                    {
                        double dazi = temparc.Aer_List[j].Azimuth_Rad * 180 / Math.PI;

                        double dele = temparc.Aer_List[j].Elevation_Rad * 180 / Math.PI;

                        double drange = temparc.Aer_List[j].Range_Metre;

                        string aa = dazi.ToString("000.0000");
                        string ee = dele.ToString("00.0000");

                        string time_s;
                        // Rounds to the nearest whole second before formatting: 12:00:05.600
                        // becomes 12:00:06, and 12:00:05.499 stays 12:00:05.
                        if (temparc.Aer_List[j].DateTime_UTCG.Millisecond >= 500)
                            time_s = temparc.Aer_List[j].DateTime_UTCG.ToLocalTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss");
                        else
                            time_s = temparc.Aer_List[j].DateTime_UTCG.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                        Obs ob = new Obs();
                        ob.Dt = time_s;
                        ob.Azi = dazi;
                        ob.Ele = dele;
                        ob.Range = drange / 1000;
                        task.Obss.Add(ob);
                    }

                    // The ground track is added only on the first arc of a run, so arcs of one
                    // satellite share one Xxd list instead of repeating it.
                    if (times == 1)
                    {
                        AGI.Foundation.Time.Duration duration_inter = new AGI.Foundation.Time.Duration(0, dt);
                        Propagator_AGI propagator_Agi = new Propagator_AGI(tletemp, starttime, stoptime, duration_inter);
                        // On propagation failure the Task is still kept and the next arc is
                        // processed, but no ground-track points are added.
                        try
                        {
                            propagator_Agi.Propagator_Fixed();
                            int num = propagator_Agi.Detail_Dot_Fixed.Count;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            CalcReportRetMsg.Tasks.Add(task);
                            continue;
                        }

                        // PointCollect sets the stride through the fixed-step points;
                        // Convert.ToInt32 rounds to nearest, and 0 or less adds no points.
                        // Example: 100 points with circle_num 10 keep indices 0, 10, ..., 90,
                        // giving 10 Xxd entries.
                        int circle_num = Convert.ToInt32(step_2);

                        for (int j = 0; circle_num > 0 && j < propagator_Agi.Detail_Dot_Fixed.Count; j += circle_num)
                        {
                            double time_20k = propagator_Agi.Detail_Dot_Fixed.Xyz_List[j].Mjd_UTCG;
                            double x = propagator_Agi.Detail_Dot_Fixed.Xyz_List[j].X_Metre;
                            double y = propagator_Agi.Detail_Dot_Fixed.Xyz_List[j].Y_Metre;
                            double z = propagator_Agi.Detail_Dot_Fixed.Xyz_List[j].Z_Metre;


                            // Cartesian_LLA turns the MJD and x, y, z metres into latitude and
                            // longitude in radians and altitude in metres; the Xxd receives
                            // degrees and metres.
                            Cartesian_LLA temp = new Cartesian_LLA(time_20k, x, y, z);

                            string ti = temp.DateTime_UTCG.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");

                            double lat = temp.Latitude_Rad * 180 / Math.PI;

                            double log = temp.Longitude_Rad * 180 / Math.PI;

                            double alt = temp.Altitude_Metre;

                            string lat2 = lat.ToString("0.00");

                            string log2 = log.ToString("0.00");
                            CalcReportRetMsg.Xxds.Add(new Xxd { Dt = ti, Lon = log, Lat = lat, Height = alt });
                        }
                    }
                    // Added after any ground-track points, so Tasks keep arc order.
                    CalcReportRetMsg.Tasks.Add(task);
                }

                // One response carries every Task and Xxd of this request, stamped with the
                // current UTC time.
                TDSCmd tdscmd = new TDSCmd()
                {
                    InterfaceId = IID.AgiReportRespond,
                    DstSuid = Convert.ToUInt32(SerializeUid.SerilizeUid(LevelUid, systemID.SERVER), 2),
                    SrcSuid = Convert.ToUInt32(SerializeUid.SerilizeUid(LevelUid, systemID.AGI), 2),
                    ForwardFlag = 0,
                    Ts = Timestamp.FromDateTime(DateTime.UtcNow),
                };
                Any any = Any.Pack(CalcReportRetMsg);
                tdscmd.Parameters.Add(any);
                client.Publish(SerializeUid.SerilizeTopic(LevelTopic, systemID.SERVER), tdscmd.ToByteArray());
                Console.WriteLine("Report send topic:" + SerializeUid.SerilizeTopic(LevelTopic, systemID.SERVER));
                Console.WriteLine("Report pacakge length:" + tdscmd.ToByteArray().Length);
                Console.WriteLine("Sucess send count:" + ((count = count + 1).ToString()));
                Console.WriteLine("Content:" + tdscmd);
                //发送log

                TDSCmd cmd = new TDSCmd();
                // Log record for OAM whose text, in both language fields, is the TLE name line
                // from the request.
                Log logMsg = new Log();
                logMsg.StationID = Convert.ToUInt32(SerializeUid.SerilizeUid(LevelUid, systemID.AGI), 2);
                logMsg.LogInfoCHN = tle_0;
                logMsg.LogInfoENG = tle_0;
                logMsg.Loglevel = LogLevel.Normal;
                logMsg.Manipunator = "system";
                logMsg.ReportTime = Timestamp.FromDateTime(DateTime.UtcNow);

                cmd.InterfaceId = IID.OamLogRx;
                cmd.DstSuid = Convert.ToUInt32(SerializeUid.SerilizeUid(LevelUid, systemID.OAM), 2);
                cmd.SrcSuid = Convert.ToUInt32(SerializeUid.SerilizeUid(LevelUid, systemID.AGI), 2);
                cmd.Ts = Timestamp.FromDateTime(DateTime.UtcNow);
                Google.Protobuf.WellKnownTypes.Any anym = Google.Protobuf.WellKnownTypes.Any.Pack(logMsg);
                cmd.Parameters.Add(anym);
                client.Publish(SerializeUid.SerilizeTopic(LevelTopic, systemID.OAM), cmd.ToByteArray());
                Console.WriteLine("Log send topic:" + SerializeUid.SerilizeTopic(LevelTopic, systemID.OAM));
                Console.WriteLine("Log pacakge length:" + cmd.ToByteArray().Length);
                Console.WriteLine("Content:" + cmd);

            }
            catch (Exception ex)
            {
                // Any exception in the SGP4 setup, per-arc processing or publishing is printed
                // here, and whatever has not yet been published is dropped.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
