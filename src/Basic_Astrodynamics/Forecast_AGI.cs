/*
 * Finds the passes of a TLE over a facility. The propagator samples inertial positions, each
 * sample is rotated Earth-fixed and measured from the facility, and consecutive samples inside all
 * limits form one arc. Each call of Forecast_AGI_Aer propagates again and appends to both the
 * propagator's samples and Detail_Dot, so it should be called once per instance.
 */
using System;
using System.Collections.Generic;
using AGI.Foundation.Time;

namespace Basic_Astrodynamics
{
    /// <summary>
    /// The passes of a TLE over a facility: each run of consecutive steps in view is one arc.
    /// limits: minimum and maximum azimuth, elevation (degrees) and range (km).
    /// </summary>
    public class Forecast_AGI
    {
        private readonly Facility facility;
        private readonly TLE tle;
        private readonly double[] limits;
        private readonly Propagator_AGI propagator;

        public Forecast_AGI(Facility facility, TLE tle, double[] limits, JulianDate start, JulianDate stop, Duration step)
        {
            this.facility = facility;
            this.tle = tle;
            this.limits = limits;
            propagator = new Propagator_AGI(tle, start, stop, step);
        }

        public List<Aer_List_Facility_Arc> Detail_Dot { get; } = new List<Aer_List_Facility_Arc>();
        /// <summary>
        /// Counts arcs (passes), not samples.
        /// </summary>
        public int Count_TIC { get { return Detail_Dot.Count; } }

        public void Forecast_AGI_Aer()
        {
            propagator.Propagator_Fixed();
            Aer_List_Facility_Arc arc = null;
            foreach (Xyz_Dot dot in propagator.Detail_Dot_Fixed.Xyz_List)
            {
                double[] aer = facility.Aer(Time.Inertial2Fixed(dot.Mjd_UTCG, dot.X_Metre, dot.Y_Metre, dot.Z_Metre));
                double azimuth = aer[0] * 180 / Math.PI, elevation = aer[1] * 180 / Math.PI, range_Km = aer[2] / 1000;
                // Limits are compared in degrees and km, in the order min and max azimuth, min and
                // max elevation, min and max range; any sample outside them ends the current arc.
                if (azimuth < limits[0] || azimuth > limits[1] || elevation < limits[2] || elevation > limits[3] || range_Km < limits[4] || range_Km > limits[5])
                {
                    arc = null;
                    continue;
                }
                // Samples in view at steps 3, 4, 5 and 7 but not at 6 give two arcs, one of three
                // samples and one of one.
                if (arc == null)
                {
                    arc = new Aer_List_Facility_Arc { Satellite_Catalog_Number = tle.Satellite_Catalog_Number };
                    Detail_Dot.Add(arc);
                }
                // Values are stored in radians and metres, not in the degrees and km used for the
                // limit test.
                arc.Aer_List.Add(new Aer_Dot { DateTime_UTCG = Time.ModifiedJulianDate2DateTime(dot.Mjd_UTCG), Azimuth_Rad = aer[0], Elevation_Rad = aer[1], Range_Metre = aer[2] });
            }
        }
    }

    public class Aer_List_Facility_Arc
    {
        public int Satellite_Catalog_Number { get; set; }
        public List<Aer_Dot> Aer_List { get; } = new List<Aer_Dot>();
    }

    public class Aer_Dot
    {
        public DateTime DateTime_UTCG { get; set; }
        public double Azimuth_Rad { get; set; }
        public double Elevation_Rad { get; set; }
        public double Range_Metre { get; set; }
    }
}
