// Stand-in for SharpMap's geometry model (SharpMap is not served by NuGet): only the members that
// 027 Dalmevio.Map.DataConverters calls. Written from those callers.
using System.Collections.Generic;
using System.Linq;

namespace SharpMap.Geometries
{
    public abstract class Geometry
    {
    }

    public class Point : Geometry
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; private set; }

        public double Y { get; private set; }
    }

    public class LineString : Geometry
    {
        public LineString(IEnumerable<Point> vertices)
        {
            this.vertices = vertices.ToList();
        }

        private readonly List<Point> vertices;

        public int NumPoints
        {
            get { return vertices.Count; }
        }

        public Point Point(int n)
        {
            return vertices[n];
        }
    }

    /// <summary>A closed line string, a ring of a polygon.</summary>
    public class LinearRing : LineString
    {
        public LinearRing(IEnumerable<Point> vertices) : base(vertices)
        {
        }
    }

    public class Polygon : Geometry
    {
        public Polygon(LinearRing exteriorRing, IEnumerable<LinearRing> interiorRings)
        {
            ExteriorRing = exteriorRing;
            this.interiorRings = interiorRings.ToList();
        }

        private readonly List<LinearRing> interiorRings;

        public LinearRing ExteriorRing { get; private set; }

        public int NumInteriorRing
        {
            get { return interiorRings.Count; }
        }

        public LinearRing InteriorRing(int n)
        {
            return interiorRings[n];
        }
    }

    public class MultiPolygon : Geometry
    {
        public MultiPolygon(IEnumerable<Polygon> polygons)
        {
            Polygons = polygons.ToList();
        }

        public List<Polygon> Polygons { get; private set; }
    }

    public class MultiLineString : Geometry
    {
        public MultiLineString(IEnumerable<LineString> lineStrings)
        {
            LineStrings = lineStrings.ToList();
        }

        public List<LineString> LineStrings { get; private set; }
    }
}
