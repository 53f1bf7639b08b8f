namespace Basic_Astrodynamics
{
    public class Forecast
    {
        /// <summary>
        /// state: epoch MJD, inertial x, y, z (m), vx, vy, vz (m/s); station: latitude, longitude
        /// (rad), altitude (m). The position is carried along the velocity to time (MJD); aer gets
        /// azimuth, elevation (rad) and range (m).
        /// </summary>
        public static void Xyz2Aer(double[] state, double[] station, double time, ref double[] aer)
        {
            double seconds = (time - state[0]) * 86400;
            aer = new Facility(station[0], station[1], station[2]).Aer(Time.Inertial2Fixed(time,
                state[1] + state[4] * seconds, state[2] + state[5] * seconds, state[3] + state[6] * seconds));
        }
    }
}
