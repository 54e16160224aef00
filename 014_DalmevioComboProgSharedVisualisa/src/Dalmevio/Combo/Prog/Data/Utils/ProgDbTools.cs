using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Utils;

namespace Dalmevio.Combo.Prog.Data.Utils
{
    /// <summary>
    /// Loads the merged car database file into ComboCarData. The file (CarDb.xml beside the
    /// program) holds CanExpanderFile and CanTranslatorFile elements (a Name attribute and the
    /// table as hex text) and Car elements: Type, Marque, Model; CanExpander, CanTranslator (the
    /// Name of a table); CanExpanderCarId, CanTranslatorCarId (hex); CanExpanderVersion,
    /// CanTranslatorVersion; CanExpanderOptions (names of CanExpanderOption) and
    /// CanTranslatorOptions, separated by ';'. Version-2 entries carry Version="2". A missing file
    /// loads nothing.
    /// </summary>
    public static class ProgDbTools
    {
        private static IEnumerable<XElement> Cars(string file)
        {
            return File.Exists(file) ? XDocument.Load(file).Descendants("Car") : Enumerable.Empty<XElement>();
        }

        private static Dictionary<string, byte[]> Tables(string file, string element)
        {
            return !File.Exists(file) ? new Dictionary<string, byte[]>()
                : XDocument.Load(file).Descendants(element).ToDictionary(t => (string)t.Attribute("Name"), t => Util.ToBytes(t.Value.Trim().ToUpperInvariant()));
        }

        private static string[] List(XElement car, string name)
        {
            return ((string)car.Attribute(name) ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static byte[] Hex(XElement car, string name)
        {
            string hex = (string)car.Attribute(name);
            return hex == null ? null : Util.ToBytes(hex.ToUpperInvariant());
        }

        private static ComboCarData Car(XElement car)
        {
            ComboCarData data = new ComboCarData
            {
                CarType = (string)car.Attribute("Type"),
                CarMarque = (string)car.Attribute("Marque"),
                CarModel = (string)car.Attribute("Model"),
                CanExpanderDataDescriptor = (string)car.Attribute("CanExpander"),
                CanExpanderCarIdBytes = Hex(car, "CanExpanderCarId"),
                CanExpanderVersion = (string)car.Attribute("CanExpanderVersion"),
                CanExpanderOptions = List(car, "CanExpanderOptions").Select(o => (ComboCarData.CanExpanderOption)Enum.Parse(typeof(ComboCarData.CanExpanderOption), o)).ToList(),
                CanTranslatorDataDescriptor = (string)car.Attribute("CanTranslator"),
                CanTranslatorCarIdBytes = Hex(car, "CanTranslatorCarId"),
                CanTranslatorVersion = (string)car.Attribute("CanTranslatorVersion"),
                CanTranslatorOptions = List(car, "CanTranslatorOptions").Select(o => new ComboCarData.CanTranslatorOption { Name = o }).ToList(),
                CarId = (int?)car.Attribute("Id") ?? 0,
                EdwXml = car.Element("Edw") == null ? null : car.Element("Edw").ToString()
            };
            byte[] table;
            if (data.CanTranslatorDataDescriptor != null && ComboCarData.CanTranslatorFiles != null
                && ComboCarData.CanTranslatorFiles.TryGetValue(data.CanTranslatorDataDescriptor, out table))
            {
                data.CanTranslatorData = table;
            }
            return data;
        }

        public static void LoadComboCarDb(string file)
        {
            ComboCarData.CanExpanderFiles = Tables(file, "CanExpanderFile");
            ComboCarData.CanTranslatorFiles = Tables(file, "CanTranslatorFile");
            ComboCarData.CarData = Cars(file).Select(Car).ToList();
        }

        public static void LoadComboCarXmlDb(string file)
        {
            ComboCarData.XmlCarData = Cars(file).Where(c => (string)c.Attribute("Version") != "2").Select(Car).ToList();
        }

        public static void LoadComboCarXmlDb_v2(string file)
        {
            if (ComboCarData.XmlCarData == null)
            {
                ComboCarData.XmlCarData = new List<ComboCarData>();
            }
            ComboCarData.XmlCarData.AddRange(Cars(file).Where(c => (string)c.Attribute("Version") == "2").Select(Car));
        }
    }
}
