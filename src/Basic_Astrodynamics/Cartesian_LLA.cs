/*
 * Rotates an inertial position at an MJD into the Earth-fixed frame with Time.Inertial2Fixed, then
 * solves for WGS-84 geodetic latitude, longitude and altitude using the ellipsoid constants and
 * prime-vertical radius from Facility.
 */
using System;

namespace Basic_Astrodynamics
{
    /// <summary>An inertial position at an MJD as geodetic latitude, longitude and altitude on WGS-84.</summary>
    public class Cartesian_LLA
    {
        public Cartesian_LLA(double mjd, double x_Metre, double y_Metre, double z_Metre)
        {
            DateTime_UTCG = Time.ModifiedJulianDate2DateTime(mjd);
            double[] r = Time.Inertial2Fixed(mjd, x_Metre, y_Metre, z_Metre);
            double p = Math.Sqrt(r[0] * r[0] + r[1] * r[1]);
            double latitude = Math.Atan2(r[2], p * (1 - Facility.Eccentricity_Squared));
            // Ten fixed passes refine latitude, starting from the zero-altitude guess above; there
            // is no convergence test.
            for (int i = 0; i < 10; i++)
                latitude = Math.Atan2(r[2] + Facility.Eccentricity_Squared * Facility.Prime_Vertical_Radius_Metre(latitude) * Math.Sin(latitude), p);
            Latitude_Rad = latitude;
            Longitude_Rad = Math.Atan2(r[1], r[0]);
            // This form of altitude never divides by cos(latitude), so it still holds at the
            // poles.
            Altitude_Metre = p * Math.Cos(latitude) + r[2] * Math.Sin(latitude)
                - Facility.Equatorial_Radius_Metre * Facility.Equatorial_Radius_Metre / Facility.Prime_Vertical_Radius_Metre(latitude);
        }

        public DateTime DateTime_UTCG { get; }
        public double Latitude_Rad { get; }
        public double Longitude_Rad { get; }
        public double Altitude_Metre { get; }
    }
}
