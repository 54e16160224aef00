using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dalmevio.Combo.Prog.Shared.Data;

namespace Dalmevio.Combo.Prog.Data.Utils
{
    /// <summary>
    /// Loads the merged car database file (an XML document of Car elements with a Name attribute;
    /// version-2 entries carry Version="2") into ComboCarData. A missing file loads nothing.
    /// </summary>
    public static class ProgDbTools
    {
        private static IEnumerable<XElement> Cars(string file)
        {
            return File.Exists(file) ? XDocument.Load(file).Descendants("Car") : Enumerable.Empty<XElement>();
        }

        public static void LoadComboCarDb(string file)
        {
            ComboCarData.CarData = Cars(file).Select(c => (string)c.Attribute("Name")).ToList();
        }

        public static void LoadComboCarXmlDb(string file)
        {
            ComboCarData.XmlCarData = Cars(file).Where(c => (string)c.Attribute("Version") != "2").Select(c => new ComboCarData(c)).ToList();
        }

        public static void LoadComboCarXmlDb_v2(string file)
        {
            if (ComboCarData.XmlCarData == null)
            {
                ComboCarData.XmlCarData = new List<ComboCarData>();
            }
            ComboCarData.XmlCarData.AddRange(Cars(file).Where(c => (string)c.Attribute("Version") == "2").Select(c => new ComboCarData(c)));
        }
    }
}
