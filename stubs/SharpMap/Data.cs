// Stand-in for SharpMap's feature table and its shapefile/dBase providers (SharpMap is not served by
// NuGet): only the members that 027 Dalmevio.Map.DataConverters calls. The files are read with the
// served NetTopologySuite.IO.Esri.Shapefile; geometries are handed on as SharpMap.Geometries.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using NetTopologySuite.IO.Esri.Shapefiles.Readers;
using Nts = NetTopologySuite.Geometries;
using SharpMap.Geometries;

namespace SharpMap.Data
{
    /// <summary>A data row with the geometry of its record.</summary>
    public class FeatureDataRow : DataRow
    {
        internal FeatureDataRow(DataRowBuilder rb) : base(rb)
        {
        }

        public Geometry Geometry { get; set; }
    }

    /// <summary>A table of feature rows; its columns are the dBase fields.</summary>
    public class FeatureDataTable : DataTable
    {
        /// <summary>
        /// One column per field: whole numbers as short (fields of up to 4 digits), int or long,
        /// other numbers as double, dates as DateTime, logicals as bool, text as string.
        /// </summary>
        internal FeatureDataTable(DbfFieldCollection fields)
        {
            foreach (DbfField f in fields)
            {
                Type type = f is DbfNumericInt32Field ? (f.Length < 5 ? typeof(short) : typeof(int))
                    : f is DbfNumericInt64Field ? typeof(long)
                    : f.FieldType == DbfType.Numeric || f.FieldType == DbfType.Float ? typeof(double)
                    : f.FieldType == DbfType.Date ? typeof(DateTime)
                    : f.FieldType == DbfType.Logical ? typeof(bool) : typeof(string);
                Columns.Add(f.Name, type);
            }
        }

        protected override Type GetRowType()
        {
            return typeof(FeatureDataRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new FeatureDataRow(builder);
        }

        /// <summary>A new row holding the fields' current values; an empty value is DBNull.</summary>
        internal FeatureDataRow NewRow(DbfFieldCollection fields, Geometry geometry)
        {
            FeatureDataRow row = (FeatureDataRow)NewRow();
            for (int i = 0; i < fields.Count; i++)
            {
                object value = fields[i].Value;
                row[i] = value == null ? DBNull.Value : Convert.ChangeType(value, Columns[i].DataType, System.Globalization.CultureInfo.InvariantCulture);
            }
            row.Geometry = geometry;
            return row;
        }
    }
}

namespace SharpMap.Data.Providers
{
    /// <summary>
    /// A shapefile (.shp with its .dbf). Open reads every record into memory; GetFeature then
    /// hands out record n with its geometry.
    /// </summary>
    public class ShapeFile
    {
        private readonly string path;
        private List<FeatureDataRow> features;

        public ShapeFile(string path)
        {
            this.path = path;
        }

        /// <summary>Encoding of the .dbf; null reads it from the file.</summary>
        public Encoding Encoding { get; set; }

        public void Open()
        {
            using (ShapefileReader reader = Shapefile.OpenRead(path, new ShapefileReaderOptions { Encoding = Encoding }))
            {
                FeatureDataTable table = new FeatureDataTable(reader.Fields);
                features = new List<FeatureDataRow>();
                while (reader.Read())
                {
                    features.Add(table.NewRow(reader.Fields, ToGeometry(reader.Geometry)));
                }
            }
        }

        public void Close()
        {
            features = null;
        }

        public int GetFeatureCount()
        {
            return features.Count;
        }

        public FeatureDataRow GetFeature(uint rowId)
        {
            return features[(int)rowId];
        }

        /// <summary>
        /// A record of one part becomes that part (Point, LineString, Polygon), one of several parts
        /// a MultiLineString or MultiPolygon; an empty shape is null.
        /// </summary>
        private static Geometry ToGeometry(Nts.Geometry g)
        {
            if (g == null || g.IsEmpty)
                return null;
            if (g.NumGeometries == 1 && g is Nts.GeometryCollection)
                return ToGeometry(g.GetGeometryN(0));
            if (g is Nts.Point p)
                return new Point(p.X, p.Y);
            if (g is Nts.LineString l)
                return new LineString(Points(l));
            if (g is Nts.Polygon pg)
                return new Polygon(new LinearRing(Points(pg.ExteriorRing)), pg.InteriorRings.Select(r => new LinearRing(Points(r))));
            if (g is Nts.MultiLineString ml)
                return new MultiLineString(ml.Geometries.Select(x => (LineString)ToGeometry(x)));
            if (g is Nts.MultiPolygon mp)
                return new MultiPolygon(mp.Geometries.Select(x => (Polygon)ToGeometry(x)));
            throw new NotSupportedException(g.GeometryType);
        }

        private static IEnumerable<Point> Points(Nts.LineString l)
        {
            return l.Coordinates.Select(c => new Point(c.X, c.Y));
        }
    }

    /// <summary>A standalone dBase file, read into memory by Open.</summary>
    public class DbaseReader
    {
        private readonly string path;
        private DbfFieldCollection fields;
        private List<object[]> records;

        public DbaseReader(string path)
        {
            this.path = path;
        }

        /// <summary>Encoding of the file; null reads it from the file.</summary>
        public Encoding Encoding { get; set; }

        public void Open()
        {
            using (DbfReader reader = new DbfReader(path, Encoding))
            {
                fields = reader.Fields;
                records = new List<object[]>();
                while (reader.Read())
                {
                    records.Add(reader.Fields.GetValues());
                }
            }
        }

        public void Close()
        {
            records = null;
        }

        public uint NumberOfRecords
        {
            get { return (uint)records.Count; }
        }

        /// <summary>An empty table with a column per field.</summary>
        public FeatureDataTable NewTable
        {
            get { return new FeatureDataTable(fields); }
        }

        public FeatureDataRow GetFeature(uint rowId, FeatureDataTable table)
        {
            fields.SetValues(records[(int)rowId]);
            return table.NewRow(fields, null);
        }
    }
}
