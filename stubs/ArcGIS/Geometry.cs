// Stand-in for ArcGIS.Core.Geometry: a geometry is its WKT text; relations test envelopes and a
// buffer is the envelope grown by the distance.
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ArcGIS.Core.Geometry
{
    public class Geometry
    {
        internal Geometry(string wkt) { Wkt = wkt; }

        internal string Wkt { get; }

        public Envelope Extent
        {
            get
            {
                var numbers = Regex.Matches(Wkt, @"-?\d+(?:\.\d+)?(?:[eE][-+]?\d+)?").Cast<Match>()
                    .Select(m => double.Parse(m.Value, CultureInfo.InvariantCulture)).ToList();
                var xs = numbers.Where((n, i) => i % 2 == 0).ToList();
                var ys = numbers.Where((n, i) => i % 2 == 1).ToList();
                return new Envelope(xs.Min(), ys.Min(), xs.Max(), ys.Max());
            }
        }

        public override string ToString() => Wkt;

        /// <summary>
        /// Only WKT starting with POLYGON becomes a subtype, and other text gives a plain Geometry.
        /// In ArcGIS Pro, Geometry is abstract and points and lines have their own types.
        /// </summary>
        internal static Geometry FromWkt(string wkt) => wkt.TrimStart().StartsWith("POLYGON", StringComparison.OrdinalIgnoreCase) ? new Polygon(wkt) : new Geometry(wkt);
    }

    public sealed class Polygon : Geometry
    {
        internal Polygon(string wkt) : base(wkt) { }
    }

    public sealed class Envelope : Geometry
    {
        internal Envelope(double xMin, double yMin, double xMax, double yMax)
            : base(string.Format(CultureInfo.InvariantCulture, "POLYGON(({0} {1},{2} {1},{2} {3},{0} {3},{0} {1}))", xMin, yMin, xMax, yMax))
        {
            XMin = xMin; YMin = yMin; XMax = xMax; YMax = yMax;
        }

        public double XMin { get; }
        public double YMin { get; }
        public double XMax { get; }
        public double YMax { get; }

        internal bool Intersects(Envelope other) => XMin <= other.XMax && other.XMin <= XMax && YMin <= other.YMax && other.YMin <= YMax;
    }

    public class GeometryEngine
    {
        public static GeometryEngine Instance { get; } = new GeometryEngine();

        public Geometry Buffer(Geometry geometry, double distance)
        {
            var e = geometry.Extent;
            return new Polygon(new Envelope(e.XMin - distance, e.YMin - distance, e.XMax + distance, e.YMax + distance).Wkt);
        }

        public bool Intersects(Geometry geometry1, Geometry geometry2) => geometry1.Extent.Intersects(geometry2.Extent);
    }
}
