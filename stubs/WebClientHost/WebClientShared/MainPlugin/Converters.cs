// Stand-in for the web-client shell's converters (Dalmevio.Combo.WebClientShared.Tools.Converters, not in this
// repository) that MainPlugin and its filter form call.
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.WebClientShared.Tools.Converters
{
    /// <summary>Something (not null) is true.</summary>
    public partial class ObjToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { throw new NotSupportedException(); }
    }

    /// <summary>The name of an object's group and its company's other groups it shows in ("Group").</summary>
    public partial class ObjToExtendedGroupNamesConverter : IValueConverter
    {
        public static readonly ObjToExtendedGroupNamesConverter Instance = new ObjToExtendedGroupNamesConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ClientObjData obj = value as ClientObjData;
            if (obj == null)
                return string.Empty;
            GroupData group = GroupDataResolver.GetGroupData(obj.ObjData.GroupId);
            return group != null ? group.GroupName : obj.ObjData.GroupName ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Speed of a record as text ("42 km/h"); values: the record, its object, show the speed always, and whether the
    /// object is offline (then, unless always shown, nothing).
    /// </summary>
    public partial class ClientObjDataToSpeedConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            RecRow rec = values[0] as RecRow;
            bool alwaysShow = values.Length > 2 && values[2] is bool && (bool)values[2];
            bool offline = values.Length > 3 && values[3] is bool && (bool)values[3];
            if (rec == null || (offline && !alwaysShow))
                return string.Empty;
            return Math.Round(rec.Speed).ToString(CultureInfo.InvariantCulture) + " km/h";
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) { throw new NotSupportedException(); }
    }

    /// <summary>The translated name of a kind of object.</summary>
    public partial class VehicleTypeToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DbTranslator.Translate("VehicleType_" + value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { throw new NotSupportedException(); }
    }
}

namespace Dalmevio.Combo.WebClientShared.Tools
{
    using System.Collections.Generic;
    using System.Windows.Media;
    using Dalmevio.Combo.Rules.Types;
    using Dalmevio.Map.MapWpfControlLibrary;
    using Dalmevio.Map.Tools;

    /// <summary>Map objects of map structures: an area for a polygon, a line for a line.</summary>
    public static partial class MapStructToMapObjectConverter
    {
        public static List<MapObject> ConvertToMapObjectList(List<MapStruct> mapStructs)
        {
            List<MapObject> objs = new List<MapObject>();
            foreach (MapStruct mapStruct in mapStructs)
            {
                if (mapStruct is MapPolygon)
                {
                    MapObjectArea area = new MapObjectArea { Stroke = Brushes.Red, Fill = Brushes.Red };
                    area.GpsMapPolygonList.Add((MapPolygon)mapStruct);
                    objs.Add(area);
                }
                else if (mapStruct is MapLine)
                {
                    MapObjectLine line = new MapObjectLine { Stroke = Brushes.Red, StrokeThickness = 4 };
                    line.GpsMapLineList.Add((MapLine)mapStruct);
                    objs.Add(line);
                }
            }
            return objs;
        }
    }

    /// <summary>Map objects of a rule's own geography (its corridors as lines).</summary>
    public static partial class ComboRuleToMapObjectConverter
    {
        public static List<MapObject> Convert(ComboRule rule)
        {
            List<MapStruct> structs = new List<MapStruct>();
            if (rule.GeographicCondition != null && rule.GeographicCondition.CorridorCollection != null)
                foreach (Corridor corridor in rule.GeographicCondition.CorridorCollection.Corridors)
                    structs.Add(new MapLine(corridor.Points));
            return MapStructToMapObjectConverter.ConvertToMapObjectList(structs);
        }
    }
}
