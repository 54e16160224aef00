using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Dalmevio.Combo.Calc.Core.Algorithms.Fuel.Custom
{
    /// <summary>
    /// The fuel filtering of one object as the admin service stores it: the filter steps in their order with their
    /// parameters, and the common parameters (WindowSize, InLimitsPercent). Stored as XML; each value keeps its type.
    /// </summary>
    public class ObjectFuelConfig
    {
        private static readonly List<FuelFilter> kinds = new List<FuelFilter>
        {
            new PicksFilter(), new KalmanFilter(), new RevKalmanFilter(), new PreFillingFilter(),
            new PostFillingFilter(), new IterKalmanFilter(), new HolesFilter()
        };

        public ObjectFuelConfig(int objId, List<FuelFilter> fuelFilters, List<FilterParam> commonFilterParams)
        {
            ObjId = objId;
            FuelFilters = fuelFilters;
            CommonFilterParams = commonFilterParams;
        }

        /// <summary>Reads a config written by toXml; a filter kind it does not know throws.</summary>
        public ObjectFuelConfig(int objId, string xml)
        {
            ObjId = objId;
            XElement root = XElement.Parse(xml);
            CommonFilterParams = readParams(root.Element("CommonFilterParams"));
            FuelFilters = root.Element("FuelFilters").Elements("FuelFilter").Select(e =>
            {
                FuelFilter filter = kinds.Single(k => k.FilterName == (string)e.Attribute("Name")).GetCopy();
                filter.FilterParams = readParams(e);
                return filter;
            }).ToList();
        }

        public int ObjId { get; private set; }

        public List<FuelFilter> FuelFilters { get; private set; }

        public List<FilterParam> CommonFilterParams { get; private set; }

        public string toXml()
        {
            return new XElement("ObjectFuelConfig", new XAttribute("ObjId", ObjId),
                new XElement("CommonFilterParams", writeParams(CommonFilterParams)),
                new XElement("FuelFilters", FuelFilters.Select(f =>
                    new XElement("FuelFilter", new XAttribute("Name", f.FilterName), writeParams(f.FilterParams))))).ToString();
        }

        private static IEnumerable<XElement> writeParams(List<FilterParam> filterParams)
        {
            return filterParams.Select(p => new XElement("FilterParam", new XAttribute("Key", p.Key),
                new XAttribute("Type", p.Value.GetType().FullName), new XAttribute("Value", Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
        }

        private static List<FilterParam> readParams(XElement parent)
        {
            return parent.Elements("FilterParam").Select(e => new FilterParam
            {
                Key = (string)e.Attribute("Key"),
                Value = Convert.ChangeType((string)e.Attribute("Value"), Type.GetType((string)e.Attribute("Type")), CultureInfo.InvariantCulture)
            }).ToList();
        }
    }
}
