/*
 * Tests the program end to end: requests are sent through ProgramHost, and the program's MQTT
 * answers and console output are checked. ProgramTests share one host at level 1. ReconnectTests
 * build their own hosts so that they can restart or delay the broker, and the broken-config test
 * starts a second host.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Satllite.Protobuf.Agi;
using Xunit;

namespace Mqtt_AGI.Tests
{
    /// <summary>The jobs, through the built program started against a mosquitto of the test's own.</summary>
    public class ProgramTests : IClassFixture<ProgramHost>
    {
        internal const string Line1 = "1 25544U          26352.50000000  .00000000  00000-0  00000-0 0  9993";
        internal const string Line2 = "2 25544  51.6000  10.0000 0012345  20.0000  30.0000 15.55787992    70";
        /// <summary>
        /// These are the source and destination ids expected in the program's messages and
        /// heartbeat.
        /// </summary>
        private const uint AgiSuid = 0x12340000, OamSuid = 0x12350000, ServerSuid = 0x12310000;
        private readonly ProgramHost host;

        public ProgramTests(ProgramHost host)
        {
            this.host = host;
        }

        /// <summary>
        /// Asks for a one-day window from a station at 40°, 116°, 50 with 60 s steps and wide
        /// limits; line0 is the field that the refusal test leaves empty.
        /// </summary>
        private static CalcReportReq Report(string line0)
        {
            return new CalcReportReq
            {
                StartDateTime = "2026-12-18 12:00:00", EndDateTime = "2026-12-19 12:00:00",
                Latitude = 40, Longitude = 116, Altitude = 50, Slice = 60,
                MinAzi = 0, MaxAzi = 360, MinEle = 0, MaxEle = 90, MinDist = 0, MaxDist = 5000,
                PointSlice = 60, PointCollect = 10, Line0 = line0, Line1 = Line1, Line2 = Line2,
            };
        }

        [Fact]
        public void StartsAndSendsHeartbeatsToOam()
        {
            Assert.Contains("MqttclientId:00010010001101000000000000000000", host.Output);
            Assert.Contains("Subscribe:/1/2/3/4", host.Output);
            TDSCmd cmd = host.Next("/1/2/3/5", IID.OamHeartBeatRx);
            Assert.Equal(AgiSuid, cmd.SrcSuid);
            Assert.Equal(OamSuid, cmd.DstSuid);
            Heartbeat heartbeat = cmd.Parameters.Single().Unpack<Heartbeat>();
            Assert.Equal(AgiSuid, heartbeat.Suid);
            // The heartbeat must list exactly these four interface ids, in this order.
            Assert.Equal(new[] { IID.AgiReport, IID.AgiReportRespond, IID.AgiTle, IID.AgiTleRespond }, heartbeat.IidList.ToArray());
        }

        [Fact]
        public void TurnsOrbitalElementsIntoATwoLineElementSet()
        {
            // A = 6778 km gives sqrt(398600.4418 / 6778³) · 86400 / 2π ≈ 15.5579 revolutions a
            // day, and the requested day is 334 + 18 = 352, plus .5 for 12:00. Ee as a float is
            // slightly under 0.0012345, but × 1e7 rounds to 0012345.
            host.Request(IID.AgiTle, new CalcTleReq
            {
                NoradID = 43013, NoradName = "ISS", Year = 2026, Month = 12, Day = 18, Hour = 12,
                A = 6778, Ee = 0.0012345f, I = 51.6f, Raan = 10, Arc = 20, M = 30,
            });
            TDSCmd cmd = host.Next("/1/2/3/1", IID.AgiTleRespond);
            Assert.Equal(ServerSuid, cmd.DstSuid);
            CalcTleRet tle = cmd.Parameters.Single().Unpack<CalcTleRet>();
            Assert.Equal("ISS", tle.Line0);
            Assert.Equal("1 43013U          26352.50000000  .00000000  00000-0  00000-0 0  9994", tle.Line1);
            Assert.Equal("2 43013  51.6000  10.0000 0012345  20.0000  30.0000 15.55787992    04", tle.Line2);
        }

        [Fact]
        public void ForecastsPassesWithSubSatellitePointsAndLogsToOam()
        {
            host.Request(IID.AgiReport, Report("ISS report"));
            TDSCmd cmd = host.Next("/1/2/3/1", IID.AgiReportRespond);
            CalcReportRet report = cmd.Parameters.Single().Unpack<CalcReportRet>();
            Assert.NotEmpty(report.Tasks);
            Assert.All(report.Tasks, task =>
            {
                // MaxEle must equal the highest sampled elevation of its pass to nine decimal
                // places.
                Assert.Equal(task.MaxEle, task.Obss.Max(o => o.Ele), 9);
                Assert.All(task.Obss, o => Assert.InRange(o.Ele, 0, 90));
                Assert.All(task.Obss, o => Assert.InRange(o.Range, 0, 5000));
            });
            Assert.Equal(145, report.Xxds.Count);
            // With a ≈ 6778 km and e ≈ 0.0012, the orbit radius stays within about ±8.4 km, so
            // heights stay near 400 km. Latitudes stay near the 51.6° inclination or below it.
            Assert.All(report.Xxds, x => Assert.InRange(x.Height, 350e3, 430e3));
            Assert.All(report.Xxds, x => Assert.InRange(x.Lat, -52, 52));

            // The report's Line0 text also goes to OAM as a normal-level log.
            Log log = host.Next("/1/2/3/5", IID.OamLogRx).Parameters.Single().Unpack<Log>();
            Assert.Equal("ISS report", log.LogInfoCHN);
            Assert.Equal(LogLevel.Normal, log.Loglevel);
        }

        [Fact]
        public void RefusesAReportWithAnEmptyField()
        {
            host.Request(IID.AgiReport, Report(""));
            // The TLE request is a marker: if the next /1/2/3/1 message is its answer, no report
            // answer came first.
            host.Request(IID.AgiTle, new CalcTleReq { Year = 2026, Month = 1, Day = 1, A = 7000 });
            Assert.Equal(IID.AgiTleRespond, TDSCmd.Parser.ParseFrom(host.Next("/1/2/3/1").Message).InterfaceId);
            Assert.Contains("calc_report args[14] is empty", host.Output);
        }

        [Fact]
        public void TurnsASatellitePositionIntoAzimuthElevationAndRange()
        {
            // A satellite 500 km straight over the station at latitude 0, longitude 0, at J2000.0,
            // carried there from 100 s before along its velocity.
            double gmst = 280.46061837 * Math.PI / 180, r = 6378137 + 500e3;
            // At MJD 51544.5, Time.Inertial2Fixed turns by exactly 280.46061837°, so a point at
            // that inertial angle lies over latitude 0, longitude 0. The velocity is perpendicular
            // to it in the equator plane.
            double vx = -7000 * Math.Sin(gmst), vy = 7000 * Math.Cos(gmst);
            // The epoch is 100 s earlier and the start is 100 s back along the velocity.
            // Forecast.Xyz2Aer's straight-line step therefore lands at radius 6378137 + 500e3 over
            // the equatorial station, giving elevation 90° and range 500 km.
            double[] state = { 51544.5 - 100 / 86400.0, r * Math.Cos(gmst) - 100 * vx, r * Math.Sin(gmst) - 100 * vy, 0, vx, vy, 0 };
            // A three-field message goes first; the test then takes the first response on the
            // topic as the answer to the full message.
            host.Publish("xyz_topic_parameter", "1;2;3");
            // Sends eleven fields: the seven state values, then station latitude, longitude and
            // altitude, then the target MJD, each written in round-trip form.
            host.Publish("xyz_topic_parameter", string.Join(";", state.Concat(new double[] { 0, 0, 0, 51544.5 }).Select(d => d.ToString("R", CultureInfo.InvariantCulture))));
            double[] aer = Encoding.UTF8.GetString(host.Next("xyz_topic_response").Message).Split(';').Select(double.Parse).ToArray();
            Assert.Equal(90, aer[1], 4);
            Assert.Equal(500e3, aer[2], 0);
        }

        [Fact]
        public void EndsInMainsMessageWhenALevelIsNoNumber()
        {
            // A level of "x" must end the program within 20 s, printing Main's exception message
            // before the heart thread starts.
            using (ProgramHost broken = new ProgramHost("x"))
            {
                Assert.True(broken.Program.WaitForExit(20000));
                Assert.Contains("Main 异常", broken.Output);
                Assert.DoesNotContain("Heart thread start", broken.Output);
            }
        }
    }

    /// <summary>
    /// These tests build their own hosts, not the shared fixture, because they stop or delay the
    /// broker.
    /// </summary>
    public class ReconnectTests
    {
        [Fact]
        public void ReconnectsAndAnswersAgainWhenTheBrokerComesBack()
        {
            using (ProgramHost host = new ProgramHost())
            {
                Assert.True(host.Next("/1/2/3/5", IID.OamHeartBeatRx) != null, host.Output);
                // After the broker restarts, a heartbeat, a TLE answer and the reconnect line in
                // the output together show that the program reconnected.
                host.RestartBroker();
                Assert.NotNull(host.Next("/1/2/3/5", IID.OamHeartBeatRx));
                host.Request(IID.AgiTle, new CalcTleReq { NoradName = "again", Year = 2026, Month = 1, Day = 1, A = 7000 });
                Assert.Equal("again", host.Next("/1/2/3/1", IID.AgiTleRespond).Parameters.Single().Unpack<CalcTleRet>().Line0);
                Assert.Contains("断线重连...", host.Output);
            }
        }

        [Fact]
        public void ConnectsWhenTheBrokerIsDownAtStart()
        {
            // The broker starts only after the program is up, so the program must keep retrying
            // its first connection.
            using (ProgramHost host = new ProgramHost("1", false))
            {
                host.StartBroker();
                Assert.True(host.Next("/1/2/3/5", IID.OamHeartBeatRx) != null, host.Output);
            }
        }
    }
}
