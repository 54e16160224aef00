// Stand-in for the host's map control library (Dalmevio.Map.MapWpfControlLibrary, not in this repository): the map
// objects MainPlugin puts on the map (object images, traces, areas, lines, destination points), their listeners
// and the geometry helpers it calls. Objects only keep their state: the map draws nothing here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Dalmevio.Map.Tools;

namespace Dalmevio.Map.MapWpfControlLibrary
{
    public partial class MapObject
    {
        public MapObject()
        {
            Opacity = 1;
        }

        public double Opacity { get; set; }

        public int ZOrder { get; set; }

        public object Tag { get; set; }

        public void updateUI()
        {
        }
    }

    /// <summary>Settings of one aggregation group (objects of the group drawn as one icon below a scale).</summary>
    public partial class MapObjectAggregatingExtension
    {
        public bool Aggregate { get; set; }

        public int LastAggregationScale { get; set; }

        public BitmapImage AggregationIcon { get; set; }
    }

    /// <summary>An object that may be aggregated with others of its group; as a hover target, the objects aggregated in it.</summary>
    public partial class MapObjectAggregatableObject : MapObject
    {
        public const int AGGREGATION_GROUP_NONE = 0;

        private static int lastAggregationGroupId = AGGREGATION_GROUP_NONE;

        public static readonly Dictionary<int, MapObjectAggregatingExtension> MapObjectAggregatingExtensionDictionary = new Dictionary<int, MapObjectAggregatingExtension>();

        public static int GetNextAggregationGroupId()
        {
            return System.Threading.Interlocked.Increment(ref lastAggregationGroupId);
        }

        public MapObjectAggregatableObject()
        {
            MapObjects = new List<MapObject>();
        }

        public int AggregationGroup { get; set; }

        public List<MapObject> MapObjects { get; private set; }
    }

    /// <summary>The image of a tracked object at its position, with its label.</summary>
    public partial class MapObjectImage : MapObjectAggregatableObject
    {
        public MapObjectImage(MapPoint gps, BitmapSource image)
        {
            Gps = gps;
            Image1 = image;
        }

        public MapPoint Gps { get; set; }

        public BitmapSource Image1 { get; set; }

        public double? Image2PositionModifier { get; set; }

        public BitmapSource SelectionImage { get; set; }

        public MapPoint EventRectangle { get; set; }

        public bool ShowText { get; set; }

        public string Text { get; set; }

        public Typeface TextTypeface { get; set; }

        public FontWeight TextWeight { get; set; }

        public double TextSize { get; set; }

        public Brush TextBrush { get; set; }

        public Brush TextOutlineBrush { get; set; }

        public bool Selected { get; set; }

        /// <summary>Colour of the object's indicator as an image (PNG bytes), shown in the object list.</summary>
        public byte[] IndicatorColor { get; set; }

        /// <summary>Label of the object in the object list.</summary>
        public string PopupLabelText2ObjList { get; set; }

        public IMapObjectImageEventListener IMapObjectImageEventListener { get; set; }
    }

    public partial class MapObjectTraceElement
    {
        public MapPoint Gps { get; set; }

        public DateTime Time { get; set; }
    }

    /// <summary>The track an object left.</summary>
    public partial class MapObjectTrace : MapObject
    {
        public MapObjectTrace(List<MapObjectTraceElement> elements, List<BitmapImage> images)
        {
            Elements = elements;
            Images = images;
        }

        public List<MapObjectTraceElement> Elements { get; private set; }

        public List<BitmapImage> Images { get; private set; }

        public bool DisplayOnlyNonOverlappingElements { get; set; }

        public bool ShowText { get; set; }
    }

    /// <summary>A route between two places.</summary>
    public partial class MapObjectWay : MapObject
    {
        public List<MapPoint> Points { get; set; }
    }

    public partial class MapObjectArea : MapObject
    {
        public MapObjectArea()
        {
            GpsMapPolygonList = new List<MapPolygon>();
        }

        public Brush Stroke { get; set; }

        public Brush Fill { get; set; }

        public List<MapPolygon> GpsMapPolygonList { get; private set; }
    }

    public partial class MapObjectLine : MapObject
    {
        public MapObjectLine()
        {
            GpsMapLineList = new List<MapLine>();
        }

        public Brush Stroke { get; set; }

        public double StrokeThickness { get; set; }

        public List<MapLine> GpsMapLineList { get; private set; }
    }

    /// <summary>An image, shared between map objects, that can be swapped on them.</summary>
    public partial class BitmapImageWrapper
    {
        public BitmapImageWrapper(BitmapSource image)
        {
            Image = image;
        }

        public BitmapSource Image { get; set; }
    }

    /// <summary>A marked place (a search result or its base point).</summary>
    public partial class MapObjectDestinationPoint : MapObjectAggregatableObject
    {
        public MapObjectDestinationPoint(MapPoint gps, int radius, Brush radiusBrush, BitmapImageWrapper bitmapImageWrapper, string text, IMapObjectDestinationPointEventListener listener)
        {
            Gps = gps;
            BitmapImageWrapper = bitmapImageWrapper;
            Text = text;
        }

        public MapPoint Gps { get; set; }

        public BitmapImageWrapper BitmapImageWrapper { get; set; }

        public string Text { get; set; }
    }

    /// <summary>Items the map adds to its context menu.</summary>
    public partial class ContextMenuGroup
    {
        public ContextMenuGroup()
        {
            MenuItems = new List<MenuItem>();
        }

        public List<MenuItem> MenuItems { get; private set; }
    }

    /// <summary>What the map shows (its layers).</summary>
    public partial class MapConfiguration
    {
        public bool IsMapObjectGroupLayerVisible { get; set; }
    }

    public partial class MapViewDescriptor
    {
    }

    public partial class AdministrativeAreaDescription
    {
        public string Name { get; set; }
    }

    public partial class GeoObjectDescription
    {
        public string Name { get; set; }
    }

    public partial class GeoObjectDescriptionArea : GeoObjectDescription
    {
        public byte[] ImageData { get; set; }
    }

    /// <summary>Something the tooltip of a map place describes.</summary>
    public partial class GeoObject
    {
        public MapStruct MapStruct { get; set; }

        public GeoObjectDescription GeoObjectDescription { get; set; }
    }

    /// <summary>The place a map tooltip is asked for, and what listeners add to it.</summary>
    public partial class MapToolTipDataParameters
    {
        public MapToolTipDataParameters(MapPoint gps)
        {
            Gps = gps;
            UserGeoObjectList = new List<GeoObject>();
        }

        public MapPoint Gps { get; private set; }

        public List<GeoObject> UserGeoObjectList { get; private set; }
    }

    public static partial class MapStructUtil
    {
        /// <summary>
        /// True when the point is not inside the structure: outside a polygon (even-odd rule), farther than 50 units
        /// from a line, or another point than a point.
        /// </summary>
        public static bool IsIntersectionEmpty(MapPoint point, MapStruct mapStruct)
        {
            if (mapStruct is MapPolygon)
            {
                int[] p = ((MapPolygon)mapStruct).Points;
                bool inside = false;
                for (int i = 0, j = p.Length - 2; i < p.Length; j = i, i += 2)
                {
                    if ((p[i + 1] > point.Y) != (p[j + 1] > point.Y)
                        && point.X < (double)(p[j] - p[i]) * (point.Y - p[i + 1]) / (p[j + 1] - p[i + 1]) + p[i])
                        inside = !inside;
                }
                return !inside;
            }
            if (mapStruct is MapLine)
            {
                int[] p = ((MapLine)mapStruct).Points;
                for (int i = 0; i + 3 < p.Length; i += 2)
                {
                    if (distance(point, p[i], p[i + 1], p[i + 2], p[i + 3]) <= 50)
                        return false;
                }
                return true;
            }
            MapPoint other = mapStruct as MapPoint;
            return other == null || other.X != point.X || other.Y != point.Y;
        }

        private static double distance(MapPoint q, int ax, int ay, int bx, int by)
        {
            double dx = bx - ax, dy = by - ay, len = dx * dx + dy * dy;
            double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((q.X - ax) * dx + (q.Y - ay) * dy) / len));
            double x = ax + t * dx - q.X, y = ay + t * dy - q.Y;
            return Math.Sqrt(x * x + y * y);
        }
    }

    public static partial class ImageOperations
    {
        /// <summary>Images of a trace's elements (none: the map's art is not in this repository).</summary>
        public static readonly List<BitmapImage> MapTraceImages = new List<BitmapImage>();
    }

    /// <summary>A point the user picked on the map (its context menu's place).</summary>
    public partial class ClientMapPoint : MapPoint
    {
        public ClientMapPoint(int x, int y) : base(x, y)
        {
        }
    }

    public partial class MultiMapPolygon
    {
        public MultiMapPolygon()
        {
            MapPolygons = new List<MapPolygon>();
        }

        public List<MapPolygon> MapPolygons { get; private set; }
    }

    public partial class MultiMapLine
    {
        public MultiMapLine()
        {
            MapLines = new List<MapLine>();
        }

        public List<MapLine> MapLines { get; private set; }
    }

    /// <summary>A place with its address and, where known, its area or road.</summary>
    public partial class NavigationAddress
    {
        public MapPoint Gps { get; set; }

        public string Address { get; set; }

        /// <summary>Name of the place; phone, e-mail and web address known of it (the geocoder here knows none).</summary>
        public string Name { get; set; }

        public string Phone { get; set; }

        public string EMail { get; set; }

        public string WWW { get; set; }

        public object Tag { get; set; }

        public MultiMapPolygon MultiMapPolygon { get; set; }

        public MultiMapLine MultiMapLine { get; set; }
    }
}
