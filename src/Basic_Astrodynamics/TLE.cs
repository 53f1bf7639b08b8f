namespace Basic_Astrodynamics
{
    /// <summary>A two-line element set and its catalogue number from line 1.</summary>
    public class TLE
    {
        public TLE(string name, string line1, string line2)
        {
            Line1 = line1;
            Line2 = line2;
            Satellite_Catalog_Number = int.Parse(line1.Substring(2, 5));
        }

        public string Line1 { get; }
        public string Line2 { get; }
        public int Satellite_Catalog_Number { get; }
    }
}
