/*
 * These are xunit tests that check concrete values from the astrodynamics helpers: UID bit strings
 * and MQTT-style topics, modified Julian dates, two-line element text, pass detection against
 * azimuth, elevation and range limits, and inertial-to-geodetic and look-angle conversion. Each
 * test builds its inputs directly, and the pass tests call Forecast_AGI_Aer before they read
 * Detail_Dot or Count_TIC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AGI.Foundation.Time;
using Basic_Astrodynamics;
using Xunit;

namespace Mqtt_AGI.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Radians per degree. Tests multiply by it to feed angles in and divide by it to read
        /// angles back in degrees.
        /// </summary>
        private const double Degree = Math.PI / 180;

        [Fact]
        public void SerializeUidPutsLevelsAndSystemIntoBitsAndTopics()
        {
            // Each level takes one 4-bit nibble from the left: 1, 2, 3 become 0001 0010 0011, and
            // the remaining 20 bits stay zero.
            Assert.Equal("00010010001100000000000000000000", SerializeUid.Serilize_Init_Level_Uid(1, 2, 3));
            Assert.Equal("11111111111100000000000000000000", SerializeUid.Serilize_Init_Level_Uid(15, 15, 15));
            // The system ID fills the fourth nibble, which is 0101 for OAM here.
            Assert.Equal("00010010001101010000000000000000", SerializeUid.SerilizeUid("00010010001100000000000000000000", systemID.OAM));
            Assert.Equal("/1/2/3", SerializeUid.Serilize_Init_Level_Topic(1, 2, 3));
            Assert.Equal("/1/2/3/4", SerializeUid.SerilizeTopic("/1/2/3", systemID.AGI));
        }

        [Fact]
        public void ModifiedJulianDateCountsDaysSince1858November17()
        {
            Assert.Equal(0, Time.YMD2ModifiedJulianDate(1858, 11, 17, 0, 0, 0));
            Assert.Equal(51544.5, Time.YMD2ModifiedJulianDate(2000, 1, 1, 12, 0, 0), 9);
            // 1.5 seconds adds 1.5/86400 of a day to the 06:00 value of 61392.25.
            Assert.Equal(61392.25 + 1.5 / 86400, Time.YMD2ModifiedJulianDate(2026, 12, 18, 6, 0, 1.5), 9);
            Assert.Equal(61392.25, Time.DateTime2ModifiedJulianDate(new DateTime(2026, 12, 18, 6, 0, 0, DateTimeKind.Utc)), 9);
        }

        [Fact]
        public void TwoLineElementSetHasTheStandardColumnsAndChecksums()
        {
            string line1 = null, line2 = null;
            TLE_Computer.Kepler_J20002TLE(new double[] { 61392.5, 6778, 0.0012345, 51.6, 10, 20, 7, 30 }, ref line1, ref line2);
            // The epoch field reads year 26, day 352.5. That is 18 December 2026 at noon, from MJD
            // 61392.5.
            Assert.Equal("1 00000U          26352.50000000  .00000000  00000-0  00000-0 0  9993", line1);
            Assert.Equal("2 00000  51.6000  10.0000 0012345  20.0000  30.0000 15.55787992    70", line2);

            TLE_Computer.Kepler_J20002TLE(new double[] { 60675.75, 42164.17, 0, 0.05, 300, 0, 12345, 0 }, ref line1, ref line2);
            // MJD 60675.75 is 31 December 2024, a leap year, so the day of year is 366.
            Assert.Equal("24366.75000000", line1.Substring(18, 14));
            // A 42164.17 km semi-major axis gives about one sidereal revolution per day, in the
            // mean motion field.
            Assert.Equal(" 1.00273790", line2.Substring(52, 11));
            Assert.Equal("12345", line2.Substring(63, 5));
        }

        private static Forecast_AGI Passes(params double[] limits)
        {
            DateTime start = new DateTime(2026, 12, 18, 12, 0, 0);
            // One day sampled every 30 seconds gives 86400/30 + 1 = 2881 points. The limits are
            // azimuth min/max and elevation min/max in degrees, then range min/max in km.
            Forecast_AGI forecast = new Forecast_AGI(new Facility(40 * Degree, 116 * Degree, 50), new TLE("ISS", ProgramTests.Line1, ProgramTests.Line2),
                limits, new JulianDate(start), new JulianDate(start.AddDays(1)), new Duration(0, 30));
            forecast.Forecast_AGI_Aer();
            return forecast;
        }

        [Fact]
        public void PassesAreTheRunsOfStepsWithinAllSixLimits()
        {
            // These limits admit every sample, so the forecast must return one arc that holds all
            // 2881 steps.
            Forecast_AGI everywhere = Passes(0, 360, -90, 90, 0, 1e6);
            List<Aer_Dot> all = Assert.Single(everywhere.Detail_Dot).Aer_List;
            Assert.Equal(2881, all.Count);

            double[] limits = { 90, 270, 5, 60, 0, 2000 };
            List<Tuple<DateTime, int>> runs = new List<Tuple<DateTime, int>>();
            for (int i = 0; i < all.Count; i++)
            {
                Aer_Dot dot = all[i];
                bool inView = dot.Azimuth_Rad / Degree >= limits[0] && dot.Azimuth_Rad / Degree <= limits[1]
                    && dot.Elevation_Rad / Degree >= limits[2] && dot.Elevation_Rad / Degree <= limits[3]
                    && dot.Range_Metre / 1000 >= limits[4] && dot.Range_Metre / 1000 <= limits[5];
                // A run is extended only when this sample lies exactly 30 s times the run length
                // after the run's start. Any gap or out-of-view step starts a new run at the next
                // visible sample.
                if (inView && i > 0 && runs.Count > 0 && runs.Last().Item1.AddSeconds(30 * runs.Last().Item2) == dot.DateTime_UTCG)
                    runs[runs.Count - 1] = Tuple.Create(runs.Last().Item1, runs.Last().Item2 + 1);
                else if (inView)
                    runs.Add(Tuple.Create(dot.DateTime_UTCG, 1));
            }
            Forecast_AGI limited = Passes(limits);
            Assert.True(runs.Count > 1);
            // Each arc must match one run in its first time and its sample count, in the same
            // order.
            Assert.Equal(runs, limited.Detail_Dot.Select(arc => Tuple.Create(arc.Aer_List[0].DateTime_UTCG, arc.Aer_List.Count)));
            Assert.Equal(runs.Count, limited.Count_TIC);
            Assert.All(limited.Detail_Dot, arc => Assert.Equal(25544, arc.Satellite_Catalog_Number));
        }

        [Fact]
        public void InertialPositionTurnsGeodeticOnWgs84()
        {
            // At J2000.0 Greenwich mean sidereal time is 280.46061837 degrees.
            double gmst = 280.46061837 * Degree;
            Cartesian_LLA equator = new Cartesian_LLA(51544.5, 6379137, 0, 0);
            Assert.Equal(new DateTime(2000, 1, 1, 12, 0, 0), equator.DateTime_UTCG);
            Assert.Equal(0, equator.Latitude_Rad, 12);
            // An inertial point on the x axis at GMST 280.46061837 degrees sits at Earth-fixed
            // longitude 360 − 280.46061837 = 79.53938163 degrees. Its radius, 1000 m above 6378137
            // m, gives the 1000 m altitude.
            Assert.Equal(79.53938163, equator.Longitude_Rad / Degree, 6);
            Assert.Equal(1000, equator.Altitude_Metre, 3);

            // Latitude 45, longitude 0, on the ellipsoid: Earth-fixed x = 4517590.879, z = 4487348.409 m.
            Cartesian_LLA north = new Cartesian_LLA(51544.5, 4517590.879 * Math.Cos(gmst), 4517590.879 * Math.Sin(gmst), 4487348.409);
            Assert.Equal(45, north.Latitude_Rad / Degree, 6);
            Assert.Equal(0, north.Longitude_Rad / Degree, 6);
            Assert.Equal(0, north.Altitude_Metre, 2);
        }

        [Fact]
        public void Xyz2AerSeesOverheadAndHorizon()
        {
            double gmst = 280.46061837 * Degree, a = 6378137;
            double[] station = { 0, 0, 0 }, aer = new double[3];
            // The state is 10 s early and 10 m short along x with 1 m/s x-velocity. At the given
            // time the expected result is a point 500 km straight above the station at latitude 0,
            // longitude 0.
            Forecast.Xyz2Aer(new double[] { 51544.5 - 10 / 86400.0, (a + 500e3) * Math.Cos(gmst) - 10, (a + 500e3) * Math.Sin(gmst), 0, 1, 0, 0 }, station, 51544.5, ref aer);
            Assert.Equal(90, aer[1] / Degree, 6);
            Assert.Equal(500e3, aer[2], 3);

            // A point on the station's tangent plane 1000 km toward +z lies due north on the
            // horizon, so both azimuth and elevation are zero.
            Forecast.Xyz2Aer(new double[] { 51544.5, a * Math.Cos(gmst), a * Math.Sin(gmst), 1000e3, 0, 0, 0 }, station, 51544.5, ref aer);
            Assert.Equal(0, aer[0], 9);
            Assert.Equal(0, aer[1], 9);
            Assert.Equal(1000e3, aer[2], 3);
        }
    }
}
