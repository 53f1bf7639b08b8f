/*
 * Samples a TLE with the library's SGP4 propagator at start, start + step, and so on through stop.
 * Each inertial position is kept in metres with its time as an MJD. Forecast_AGI reads the samples
 * after calling Propagator_Fixed.
 */
using System.Collections.Generic;
using AGI.Foundation.Propagators;
using AGI.Foundation.Time;

namespace Basic_Astrodynamics
{
    /// <summary>Inertial positions of a TLE every step from start through stop.</summary>
    public class Propagator_AGI
    {
        private readonly TLE tle;
        private readonly JulianDate start, stop;
        private readonly Duration step;

        public Propagator_AGI(TLE tle, JulianDate start, JulianDate stop, Duration step)
        {
            this.tle = tle;
            this.start = start;
            this.stop = stop;
            this.step = step;
        }

        public Xyz_List_Fixed Detail_Dot_Fixed { get; } = new Xyz_List_Fixed();

        public void Propagator_Fixed()
        {
            PropagatorPoint point = new Sgp4Propagator(new TwoLineElementSet(tle.Line1 + "\n" + tle.Line2)).CreatePoint();
            for (int k = 0; ; k++)
            {
                // Each time is start + k·step rather than a running sum, so rounding does not
                // build up; one day from 12:00 at a 60 s step gives k = 0..1440, 1441 samples. The
                // step must be positive, or the loop never passes stop.
                JulianDate date = new JulianDate(start.Utc.AddSeconds(k * step.TotalSeconds));
                if (date.Utc > stop.Utc) break;
                double[] r = point.Evaluate(date);
                Detail_Dot_Fixed.Xyz_List.Add(new Xyz_Dot { Mjd_UTCG = Time.DateTime2ModifiedJulianDate(date.Utc), X_Metre = r[0], Y_Metre = r[1], Z_Metre = r[2] });
            }
        }
    }

    public class Xyz_List_Fixed
    {
        public List<Xyz_Dot> Xyz_List { get; } = new List<Xyz_Dot>();
        public int Count { get { return Xyz_List.Count; } }
    }

    public class Xyz_Dot
    {
        public double Mjd_UTCG { get; set; }
        public double X_Metre { get; set; }
        public double Y_Metre { get; set; }
        public double Z_Metre { get; set; }
    }
}
