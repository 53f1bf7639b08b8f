/*
 * Time scales: modified Julian dates (days since 1858-11-17 00:00 UTC) and Greenwich mean
 * sidereal time, which turns inertial positions Earth-fixed.
 */
using System;

namespace Basic_Astrodynamics
{
    public class Time
    {
        private static readonly DateTime Mjd_Zero = new DateTime(1858, 11, 17, 0, 0, 0, DateTimeKind.Utc);

        public static double YMD2ModifiedJulianDate(int year, int month, int day, int hour, int minute, double second)
        {
            return DateTime2ModifiedJulianDate(new DateTime(year, month, day)) + (hour * 3600 + minute * 60 + second) / 86400;
        }

        public static double DateTime2ModifiedJulianDate(DateTime utc)
        {
            return (utc.Ticks - Mjd_Zero.Ticks) / (double)TimeSpan.TicksPerDay;
        }

        internal static DateTime ModifiedJulianDate2DateTime(double mjd)
        {
            return Mjd_Zero.AddDays(mjd);
        }

        /// <summary>Rotates an inertial position into the Earth-fixed frame by Greenwich mean sidereal time.</summary>
        internal static double[] Inertial2Fixed(double mjd, double x, double y, double z)
        {
            double gmst = (280.46061837 + 360.98564736629 * (mjd - 51544.5)) % 360 * Math.PI / 180;
            return new double[] { Math.Cos(gmst) * x + Math.Sin(gmst) * y, -Math.Sin(gmst) * x + Math.Cos(gmst) * y, z };
        }
    }
}
