/*
 * Writes Keplerian elements as a two-line element set in the standard 69-column layout.
 */
using System;
using System.Globalization;

namespace Basic_Astrodynamics
{
    public class TLE_Computer
    {
        private const double Mu_Km = 398600.4418;

        /// <summary>
        /// kepler: epoch MJD (UTC), semi-major axis km, eccentricity, inclination, right ascension
        /// of the ascending node, argument of perigee (degrees), revolution number, mean anomaly
        /// (degrees). Catalogue number 00000; zero derivatives and B*.
        /// </summary>
        public static void Kepler_J20002TLE(double[] kepler, ref string line1, ref string line2)
        {
            DateTime epoch = Time.ModifiedJulianDate2DateTime(kepler[0]);
            double revolutions_Per_Day = Math.Sqrt(Mu_Km / Math.Pow(kepler[1], 3)) * 86400 / (2 * Math.PI);
            line1 = Checksum(string.Format(CultureInfo.InvariantCulture, "1 00000U          {0:00}{1:000.00000000}  .00000000  00000-0  00000-0 0  999",
                epoch.Year % 100, epoch.DayOfYear + epoch.TimeOfDay.TotalDays));
            line2 = Checksum(string.Format(CultureInfo.InvariantCulture, "2 00000 {0,8:0.0000} {1,8:0.0000} {2:0000000} {3,8:0.0000} {4,8:0.0000} {5,11:0.00000000}{6,5:0}",
                kepler[3], kepler[4], kepler[2] * 1e7, kepler[5], kepler[7], revolutions_Per_Day, kepler[6]));
        }

        internal static string Checksum(string line)
        {
            int sum = 0;
            foreach (char c in line)
                sum += char.IsDigit(c) ? c - '0' : c == '-' ? 1 : 0;
            return line + sum % 10;
        }
    }
}
