/*
 * Plain stand-in for the commercial AGI.Foundation library, which no registry here serves and
 * whose SGP4 no served package does: only the members that Program.cs and Basic_Astrodynamics
 * call. The propagator moves the satellite by two-body Kepler motion from the two-line set's
 * mean elements, without SGP4's perturbations.
 */
using System;
using System.Globalization;
using AGI.Foundation.Time;

namespace AGI.Foundation.Time
{
    public struct JulianDate
    {
        public JulianDate(DateTime utc)
        {
            Utc = DateTime.SpecifyKind(utc, DateTimeKind.Utc);
        }

        public DateTime Utc { get; }
    }

    public struct Duration
    {
        public Duration(int days, double seconds)
        {
            TotalSeconds = days * 86400.0 + seconds;
        }

        public double TotalSeconds { get; }
    }
}

namespace AGI.Foundation.Propagators
{
    public class TwoLineElementSet
    {
        public TwoLineElementSet(string lines)
        {
            string[] line = lines.Split('\n');
            int year = (int)Number(line[0], 18, 2);
            Epoch = new DateTime(year < 57 ? 2000 + year : 1900 + year, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddDays(Number(line[0], 20, 12) - 1);
            Inclination = Number(line[1], 8, 8);
            RightAscension = Number(line[1], 17, 8);
            Eccentricity = Number(line[1], 26, 7) / 1e7;
            ArgumentOfPerigee = Number(line[1], 34, 8);
            MeanAnomaly = Number(line[1], 43, 8);
            MeanMotion = Number(line[1], 52, 11);
        }

        public DateTime Epoch { get; }
        public double Inclination { get; }
        public double RightAscension { get; }
        public double Eccentricity { get; }
        public double ArgumentOfPerigee { get; }
        public double MeanAnomaly { get; }
        /// <summary>Revolutions per day.</summary>
        public double MeanMotion { get; }

        private static double Number(string line, int start, int length)
        {
            return double.Parse(line.Substring(start, length), CultureInfo.InvariantCulture);
        }
    }

    public class Sgp4Propagator
    {
        private readonly TwoLineElementSet set;

        public Sgp4Propagator(TwoLineElementSet set)
        {
            this.set = set;
        }

        public PropagatorPoint CreatePoint()
        {
            return new PropagatorPoint(set);
        }
    }

    public class PropagatorPoint
    {
        private const double Mu = 3.986004418e14;
        private readonly TwoLineElementSet set;

        internal PropagatorPoint(TwoLineElementSet set)
        {
            this.set = set;
        }

        /// <summary>Inertial position in metres at the date.</summary>
        public double[] Evaluate(JulianDate date)
        {
            double degree = Math.PI / 180;
            double n = set.MeanMotion * 2 * Math.PI / 86400;
            double a = Math.Pow(Mu / (n * n), 1.0 / 3);
            double e = set.Eccentricity;
            double m = set.MeanAnomaly * degree + n * (date.Utc - set.Epoch).TotalSeconds;
            double E = m;
            for (int k = 0; k < 30; k++)
                E -= (E - e * Math.Sin(E) - m) / (1 - e * Math.Cos(E));
            double xp = a * (Math.Cos(E) - e), yp = a * Math.Sqrt(1 - e * e) * Math.Sin(E);
            // Node and argument of perigee stay at the set's values here, while SGP4 drifts them
            // with Earth's oblateness and applies drag from B*, so positions part from the
            // library's over days.
            double O = set.RightAscension * degree, w = set.ArgumentOfPerigee * degree, i = set.Inclination * degree;
            return new double[]
            {
                (Math.Cos(O) * Math.Cos(w) - Math.Sin(O) * Math.Sin(w) * Math.Cos(i)) * xp - (Math.Cos(O) * Math.Sin(w) + Math.Sin(O) * Math.Cos(w) * Math.Cos(i)) * yp,
                (Math.Sin(O) * Math.Cos(w) + Math.Cos(O) * Math.Sin(w) * Math.Cos(i)) * xp + (Math.Cos(O) * Math.Cos(w) * Math.Cos(i) - Math.Sin(O) * Math.Sin(w)) * yp,
                Math.Sin(w) * Math.Sin(i) * xp + Math.Cos(w) * Math.Sin(i) * yp,
            };
        }
    }
}
