using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dalmevio.Map.DataConverters;
using Dalmevio.Map.Tools;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;
using Xunit;

namespace Dalmevio.Tests.ScheduleMap
{
    public class ShapeFileTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "schedmap-" + Guid.NewGuid().ToString("N"));
        static readonly GeometryFactory F = new GeometryFactory();

        public ShapeFileTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        static DbfField[] Fields()
        {
            return new DbfField[] { new DbfCharacterField("NAME", 10), new DbfNumericInt32Field("POP"), new DbfNumericInt64Field("BIG"),
                new DbfNumericDoubleField("AREA"), new DbfNumericInt32Field("CODE", 4) };
        }

        /// <summary>Writes a shapefile (or, without a shape type, a standalone .dbf); a row is its geometry, then the field values.</summary>
        string Write(string name, ShapeType? type, params object[][] rows)
        {
            DbfField[] fields = Fields();
            string path = Path.Combine(dir, name + (type == null ? ".dbf" : ".shp"));
            using (ShapefileWriter shp = type == null ? null : Shapefile.OpenWrite(path, new ShapefileWriterOptions(type.Value, fields)))
            using (DbfWriter dbf = type == null ? new DbfWriter(path, fields, null) : null)
                foreach (object[] row in rows)
                {
                    for (int i = 0; i < fields.Length; i++) fields[i].Value = row[i + 1];
                    if (shp != null) { shp.Geometry = (Geometry)row[0]; shp.Write(); } else dbf.Write();
                }
            return path;
        }

        static Polygon Square(double x, double y, double size, params LinearRing[] holes)
        {
            return F.CreatePolygon(F.CreateLinearRing(new[] { new Coordinate(x, y), new Coordinate(x, y + size),
                new Coordinate(x + size, y + size), new Coordinate(x + size, y), new Coordinate(x, y) }), holes);
        }

        static object[] Row(Geometry g, string name, int pop, double area, int? code)
        {
            return new object[] { g, name, pop, (long)pop * 1000000000L, area, code };
        }

        [Fact]
        public void LoadsAShapefileWithTypedValuesAndSortsRowsWithTheirGeometries()
        {
            string path = Write("towns", ShapeType.Polygon,
                Row(Square(14, 50, 1), "B", 20, 2.5, 7), Row(Square(15, 50, 1), "A", 10, 1.25, null), Row(Square(16, 50, 1), "A", 30, 4, 3));
            ShapeFileData data = new ShapeFileRawDataLoader().loadData(path);

            Assert.Equal(new[] { "NAME", "POP", "BIG", "AREA", "CODE" }, data.DataHeaders);
            Assert.Equal(3, data.Data.Count);
            Assert.Equal(3, data.Geometries.Count);
            Assert.Equal("B", data.GetDataAsString(0, "name"));
            Assert.Equal(20, data.GetDataAsInt32(0, "POP"));
            Assert.Equal(20000000000L, data.GetDataAsInt64(0, "BIG"));
            Assert.Equal(2.5, data.GetDataAsDouble(0, "Area"));
            Assert.Equal((short)7, data.GetDataAsInt16(0, "CODE"));
            Assert.Null(data.GetDataAsInt16(1, "CODE"));
            Assert.Equal("1.25", data.GetDataConvertedToString(1, "AREA").Replace(',', '.'));
            Assert.True(data.HasHeader("pop"));
            Assert.Equal(3, data.FindDataHeaderIndex("area"));
            Assert.Equal(-1, data.FindDataHeaderIndex("POPULATION"));
            Assert.Throws<KeyNotFoundException>(() => data.GetDataAsString(0, "POPULATION"));

            data.SortUsingData(new[] { "name", "pop" }, new[] { true, false });
            Assert.Equal(new[] { "A:30", "A:10", "B:20" }, Enumerable.Range(0, 3).Select(i => data.GetDataAsString(i, "NAME") + ":" + data.GetDataAsInt32(i, "POP")));
            Assert.Equal(16.0, ((SharpMap.Geometries.Polygon)data.Geometries[0]).ExteriorRing.Point(0).X);
            data.SortUsingData(new[] { "POP", "NOSUCH" }, new[] { true, true });
            Assert.Equal("A:30", data.GetDataAsString(0, "NAME") + ":" + data.GetDataAsInt32(0, "POP"));

            Assert.ThrowsAny<IOException>(() => new ShapeFileRawDataLoader().loadData(Path.Combine(dir, "missing.shp")));
        }

        [Fact]
        public void LoadsAStandaloneDbaseFile()
        {
            string path = Write("table", null, Row(null, "B", 20, 2.5, 7), Row(null, "A", 10, 1.25, 3));
            ShapeFileData data = new ShapeFileRawDataLoader(System.Text.Encoding.ASCII).loadDbfData(new FileInfo(path));

            Assert.Equal(5, data.DataHeaders.Count);
            Assert.Equal(2, data.Data.Count);
            Assert.Empty(data.Geometries);
            Assert.Equal(1.25, data.GetDataAsDouble(1, "AREA"));
            data.SortUsingData(new[] { "CODE" }, new[] { true });
            Assert.Equal("A", data.GetDataAsString(0, "NAME"));
            Assert.Empty(data.Geometries);
        }

        [Fact]
        public void ConvertsPolygonsWithHolesLinesAndPointsToMapStructs()
        {
            LinearRing hole = F.CreateLinearRing(new[] { new Coordinate(14.2, 50.2), new Coordinate(14.4, 50.2),
                new Coordinate(14.4, 50.4), new Coordinate(14.2, 50.2) });
            var polygons = new ShapeFileRawDataLoader().loadData(Write("areas", ShapeType.Polygon,
                Row(Square(14, 50, 1, hole), "holed", 1, 0, 0),
                Row(F.CreateMultiPolygon(new[] { Square(10, 40, 1), Square(12, 40, 1) }), "multi", 2, 0, 0)));
            var lines = new ShapeFileRawDataLoader().loadData(Write("roads", ShapeType.PolyLine,
                Row(F.CreateLineString(new[] { new Coordinate(14.5, 50.25), new Coordinate(14.75, 50.5) }), "line", 1, 0, 0),
                Row(F.CreateMultiLineString(new[] { F.CreateLineString(new[] { new Coordinate(1, 2), new Coordinate(3, 4) }),
                    F.CreateLineString(new[] { new Coordinate(5, 6), new Coordinate(7, 8), new Coordinate(9, 10) }) }), "multi", 2, 0, 0)));
            var points = new ShapeFileRawDataLoader().loadData(Write("stops", ShapeType.Point, Row(F.CreatePoint(new Coordinate(14.421, -50.0000004)), "stop", 1, 0, 0)));
            var converter = new ShapeFileGeometryConverter();

            List<MapStruct> holed = converter.ConvertToMapStruct(polygons.Geometries[0]);
            Assert.Equal(2, holed.Count);
            Assert.Equal(0, holed[0].Data1);
            Assert.Equal(1, holed[1].Data1);
            Assert.Equal(new[] { 14000000, 50000000, 14000000, 51000000 }, ((MapPolygon)holed[0]).Points.Take(4));
            Assert.Equal(8, ((MapPolygon)holed[1]).Points.Length);
            List<MapStruct> multi = converter.ConvertToMapStruct(polygons.Geometries[1]);
            Assert.Equal(new[] { 10000000, 12000000 }, multi.Select(m => ((MapPolygon)m).Points[0]));

            Assert.Equal(new[] { 14500000, 50250000, 14750000, 50500000 }, ((MapLine)converter.ConvertToMapStruct(lines.Geometries[0]).Single()).Points);
            Assert.Equal(new[] { 4, 6 }, converter.ConvertToMapStruct(lines.Geometries[1]).Select(m => ((MapLine)m).Points.Length));

            MapPoint stop = (MapPoint)converter.ConvertToMapStruct(points.Geometries[0]).Single();
            Assert.Equal(14421000, stop.X);
            Assert.Equal(-50000000, stop.Y);
            Assert.Empty(converter.ConvertToMapStruct(null));
        }
    }
}
