/*
 * Places a ground station on the WGS-84 ellipsoid and measures Earth-fixed targets from it in a
 * local east-north-up frame. The constructor turns the station's geodetic coordinates into
 * Earth-fixed metres once. The ellipsoid constants and the prime-vertical radius are shared with
 * Cartesian_LLA, which runs the inverse conversion.
 */
using System;

namespace Basic_Astrodynamics
{
    /// <summary>A station on the WGS-84 ellipsoid, and what it sees of an Earth-fixed position.</summary>
    public class Facility
    {
        internal const double Equatorial_Radius_Metre = 6378137.0;
        /// <summary>
        /// First eccentricity squared, from the flattening f as f(2 - f).
        /// </summary>
        internal const double Eccentricity_Squared = 1 / 298.257223563 * (2 - 1 / 298.257223563);
        private readonly double latitude_Rad, longitude_Rad;
        private readonly double[] position;

        public Facility(double latitude_Rad, double longitude_Rad, double altitude_Metre)
        {
            this.latitude_Rad = latitude_Rad;
            this.longitude_Rad = longitude_Rad;
            double n = Prime_Vertical_Radius_Metre(latitude_Rad);
            // The z term uses N(1 - e²) because the ellipsoid is flattened along the polar axis.
            position = new double[]
            {
                (n + altitude_Metre) * Math.Cos(latitude_Rad) * Math.Cos(longitude_Rad),
                (n + altitude_Metre) * Math.Cos(latitude_Rad) * Math.Sin(longitude_Rad),
                (n * (1 - Eccentricity_Squared) + altitude_Metre) * Math.Sin(latitude_Rad),
            };
        }

        internal static double Prime_Vertical_Radius_Metre(double latitude_Rad)
        {
            return Equatorial_Radius_Metre / Math.Sqrt(1 - Eccentricity_Squared * Math.Pow(Math.Sin(latitude_Rad), 2));
        }

        /// <summary>Azimuth (from north through east, 0..2 pi), elevation (rad) and range (m).</summary>
        internal double[] Aer(double[] fixed_Metre)
        {
            double dx = fixed_Metre[0] - position[0], dy = fixed_Metre[1] - position[1], dz = fixed_Metre[2] - position[2];
            double sinLat = Math.Sin(latitude_Rad), cosLat = Math.Cos(latitude_Rad), sinLon = Math.Sin(longitude_Rad), cosLon = Math.Cos(longitude_Rad);
            // These are the rows of the rotation from an Earth-fixed offset to local east, north
            // and up at the station.
            double east = -sinLon * dx + cosLon * dy;
            double north = -sinLat * cosLon * dx - sinLat * sinLon * dy + cosLat * dz;
            double up = cosLat * cosLon * dx + cosLat * sinLon * dy + sinLat * dz;
            double range = Math.Sqrt(dx * dx + dy * dy + dz * dz);
            double azimuth = Math.Atan2(east, north);
            // Atan2 gives -pi..pi, so negative values are shifted up: due west (east -1, north 0)
            // gives -pi/2, which is stored as 3pi/2.
            return new double[] { azimuth < 0 ? azimuth + 2 * Math.PI : azimuth, Math.Asin(up / range), range };
        }
    }
}
