using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dalmevio.Combo.ComboType;
using Dalmevio.Combo.PointData.Data;
using Dalmevio.Combo.Rules.Types;
using Dalmevio.Combo.Schedule.Types;
using Dalmevio.Map.DataConverters;
using Dalmevio.Map.Tools;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;

namespace Dalmevio.Examples
{
    // Examples of 017 and 027 (README, schedule-map section).
    public static partial class Examples
    {
        /// <summary>
        /// Schedule [Type=Parameter ...]: builds a schedule item from condition data through the factory, checks a
        /// sample record (lon 14.005, lat 50.001, accuracy 10 m, speed 92, rotation 1500, temperature 4, sensors 0x100)
        /// against each condition, flags the record for the violated ones and plays arrival/departure events.
        /// </summary>
        public static void Schedule(string[] args)
        {
            if (args.Length == 0)
            {
                args = new[] { "Speed=10;80;", "Temperature=-5;8;", "SensorBin=00010000", "Corridor=50:14000000,50000000,14010000,50000000" };
            }
            ScheduleItem item = new ScheduleItem(new ComboPoint { PointId = 42 });
            foreach (string spec in new[] { "Arrival=", "Departure=" }.Concat(args))
            {
                string[] kv = spec.Split(new[] { '=' }, 2);
                ScheduleItemConditionTypes type;
                if (!Enum.TryParse(kv[0], true, out type))
                {
                    Console.WriteLine("unknown condition type " + kv[0]);
                    continue;
                }
                ScheduleItemCondition condition = ScheduleItemConditionFactory.CreateScheduleItemCondition(new DbScheduleItemConditionData
                {
                    ConditionType = type, Parameter = kv.Length > 1 ? kv[1] : null, ConditionAction = RuleActions.Alarm
                });
                if (condition == null)
                {
                    Console.WriteLine("no condition class for type " + kv[0]);
                    continue;
                }
                condition.EventCollection = new ScheduleItemConditionEventCollection(new List<ScheduleItemConditionEvent>());
                item.ScheduleItemConditions.Add(condition);
            }

            DbRecData rec = new DbRecData { GpsLongitude = 14005000, GpsLatitude = 50001000, GpsAccuracy = 10, GpsSpeed = 92, SensorRota = 1500, SensorTemp1 = 4, SensorBin = 0x100 };
            foreach (ScheduleItemCondition condition in item.ScheduleItemConditions)
            {
                bool violated = condition.Check(rec);
                Console.WriteLine(condition.ConditionType + " [" + condition.Parameter + "]: " + (violated ? "violated" : "ok"));
                if (violated)
                {
                    condition.ModifyRecordState(rec);
                }
            }
            Console.WriteLine("record state: " + rec.RecState);

            Console.WriteLine("point " + item.PointId + ", future: " + item.IsFuture);
            item.AddArrivalEvent(new ScheduleItemConditionEvent(ScheduleItemConditionEventTypes.Early, DateTime.Now));
            item.AddDepartureEvent(new ScheduleItemConditionEvent(ScheduleItemConditionEventTypes.Missing, null));
            Console.WriteLine("arrived: " + item.IsArrived() + ", early: " + item.IsArrivalEarly() + ", on time: " + item.IsArrivalOnTime());
            Console.WriteLine("departed: " + item.IsDepartured() + ", missing: " + item.IsDepartureMissing() + ", skipped: " + item.IsDepartureSkipped());
        }

        /// <summary>
        /// ShapeFile [file.shp|file.dbf] [header[-] ...]: loads a shapefile or a standalone dBase file (a sample one
        /// when none is given), sorts it by the headers (a trailing '-' sorts descending) and prints it.
        /// </summary>
        public static void ShapeFile(string[] args)
        {
            string path = args.Length > 0 ? args[0] : WriteShapeFileSamples()[0];
            ShapeFileData data;
            try
            {
                data = path.EndsWith(".dbf", StringComparison.OrdinalIgnoreCase)
                    ? new ShapeFileRawDataLoader().loadDbfData(new FileInfo(path))
                    : new ShapeFileRawDataLoader().loadData(path);
            }
            catch (IOException e)
            {
                Console.WriteLine("cannot read " + path + ": " + e.Message);
                return;
            }
            string[] headers = args.Skip(1).Select(h => h.TrimEnd('-')).ToArray();
            foreach (string h in headers.Where(h => !data.HasHeader(h)))
            {
                Console.WriteLine("no header " + h + ": the order stays");
            }
            data.SortUsingData(headers, args.Skip(1).Select(h => !h.EndsWith("-")).ToArray());
            Console.WriteLine(data.Data.Count + " rows, " + data.Geometries.Count + " geometries");
            Console.Write(data);
            if (data.Data.Count > 0)
            {
                Console.WriteLine("first row: " + string.Join(", ", data.DataHeaders.Select(h => h + " " + data.GetDataConvertedToString(0, h))));
            }
        }

        /// <summary>
        /// ShapeConvert [file.shp ...]: converts every geometry of the shapefiles (sample polygons with a hole, lines
        /// and points when none are given) to map structures in the map's integer coordinates.
        /// </summary>
        public static void ShapeConvert(string[] args)
        {
            ShapeFileGeometryConverter converter = new ShapeFileGeometryConverter();
            foreach (string path in args.Length > 0 ? args : WriteShapeFileSamples())
            {
                ShapeFileData data = new ShapeFileRawDataLoader().loadData(path);
                Console.WriteLine(Path.GetFileName(path) + ":");
                for (int i = 0; i < data.Geometries.Count; i++)
                {
                    foreach (MapStruct m in converter.ConvertToMapStruct(data.Geometries[i]))
                    {
                        int[] points = m is MapPoint ? new[] { ((MapPoint)m).X, ((MapPoint)m).Y } : m is MapLine ? ((MapLine)m).Points : ((MapPolygon)m).Points;
                        Console.WriteLine("  " + i + " " + m.GetType().Name + (m.Data1 == 1 ? " (hole)" : "") + ": " + string.Join(",", points));
                    }
                }
            }
        }

        /// <summary>Writes sample shapefiles of polygons, lines and points into the temp folder.</summary>
        private static string[] WriteShapeFileSamples()
        {
            GeometryFactory f = new GeometryFactory();
            Func<double, double, double, LinearRing> ring = (x, y, s) => f.CreateLinearRing(new[] {
                new Coordinate(x, y), new Coordinate(x, y + s), new Coordinate(x + s, y + s), new Coordinate(x + s, y), new Coordinate(x, y) });
            var samples = new[]
            {
                Tuple.Create("towns", ShapeType.Polygon, new Geometry[] {
                    f.CreatePolygon(ring(14.3, 50.0, 0.2), new[] { f.CreateLinearRing(new[] { new Coordinate(14.35, 50.05), new Coordinate(14.45, 50.05), new Coordinate(14.4, 50.1), new Coordinate(14.35, 50.05) }) }),
                    f.CreateMultiPolygon(new[] { f.CreatePolygon(ring(16.5, 49.1, 0.1)), f.CreatePolygon(ring(16.7, 49.1, 0.1)) }),
                    f.CreatePolygon(ring(18.2, 49.8, 0.1)) }),
                Tuple.Create("roads", ShapeType.PolyLine, new Geometry[] {
                    f.CreateLineString(new[] { new Coordinate(14.4, 50.1), new Coordinate(16.6, 49.2) }),
                    f.CreateMultiLineString(new[] { f.CreateLineString(new[] { new Coordinate(16.6, 49.2), new Coordinate(17.2, 49.5) }),
                        f.CreateLineString(new[] { new Coordinate(17.2, 49.5), new Coordinate(18.2, 49.8) }) }) }),
                Tuple.Create("stops", ShapeType.Point, new Geometry[] { f.CreatePoint(new Coordinate(14.42, 50.09)) }),
            };
            string[] names = { "Praha", "Brno", "Ostrava" };
            int[] pops = { 1300000, 380000, 285000 };
            var paths = new List<string>();
            foreach (var sample in samples)
            {
                string path = Path.Combine(Path.GetTempPath(), "schedule-map-" + sample.Item1 + ".shp");
                var name = new DbfCharacterField("NAME", 20);
                var pop = new DbfNumericInt32Field("POP");
                var area = new DbfNumericDoubleField("AREA");
                using (ShapefileWriter w = Shapefile.OpenWrite(path, new ShapefileWriterOptions(sample.Item2, name, pop, area)))
                {
                    for (int i = 0; i < sample.Item3.Length; i++)
                    {
                        w.Geometry = sample.Item3[i];
                        name.StringValue = names[i];
                        pop.NumericValue = pops[i];
                        area.NumericValue = Math.Round(sample.Item3[i].Area, 4);
                        w.Write();
                    }
                }
                paths.Add(path);
            }
            return paths.ToArray();
        }
    }
}
