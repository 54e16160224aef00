using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dalmevio.Combo.Prog.XmlData.ComboISRMotor
{
    /// <summary>
    /// XML configuration of a ComboISRMotor device, kept in the device's memory as the bytes of one
    /// document (a 4-byte length, then UTF-8) and in files (encrypted by FileEncryptor):
    /// <code>
    /// &lt;ComboISRMotorDeviceData&gt;
    ///   &lt;Version hw="170" sw="200" /&gt;
    ///   &lt;Config&gt;&lt;setting name="nud_maxGpsDist"&gt;value&lt;/setting&gt;...&lt;/Config&gt;
    ///   &lt;RfidKeys&gt;&lt;Key&gt;id&lt;/Key&gt;...&lt;/RfidKeys&gt;
    ///   &lt;Calibration&gt;&lt;Point voltage="0.5" liters="10" /&gt;...&lt;/Calibration&gt;
    /// &lt;/ComboISRMotorDeviceData&gt;
    /// </code>
    /// A settings file holds Version, Config and RfidKeys; a calibration file only Calibration.
    /// </summary>
    [Serializable]
    [XmlRoot("ComboISRMotorDeviceData")]
    public class ComboISRMotorDeviceData : DeviceData, IXmlSerializable
    {

        public int HardwareVersion
        {
            get { return (int?)SectionOrEmpty("Version").Attribute("hw") ?? 0; }
            set { Section("Version").SetAttributeValue("hw", value); }
        }

        public int SoftwareType
        {
            get { return (int?)SectionOrEmpty("Version").Attribute("sw") ?? 0; }
            set { Section("Version").SetAttributeValue("sw", value); }
        }

        /// <summary>A setting's value in invariant culture, or null when the document has none.</summary>
        public string GetValue(string name)
        {
            XElement e = Setting(name);
            return e == null ? null : e.Value;
        }

        public void SetValue(string name, string value)
        {
            XElement e = Setting(name);
            if (e == null)
            {
                Section("Config").Add(e = new XElement("setting", new XAttribute("name", name)));
            }
            e.Value = value ?? "";
        }

        public List<string> RfidKeys
        {
            get { return SectionOrEmpty("RfidKeys").Elements("Key").Select(k => k.Value).ToList(); }
            set { Section("RfidKeys").ReplaceNodes(value.Select(k => new XElement("Key", k))); }
        }

        /// <summary>Points of the fuel characteristic, voltage (V) to litres, in voltage order.</summary>
        public List<KeyValuePair<double, double>> CalibrationPoints
        {
            get
            {
                return SectionOrEmpty("Calibration").Elements("Point").Select(p => new KeyValuePair<double, double>(
                    (double)p.Attribute("voltage"), (double)p.Attribute("liters"))).OrderBy(p => p.Key).ToList();
            }
            set
            {
                Section("Calibration").ReplaceNodes(value.Select(p => new XElement("Point", new XAttribute("voltage", p.Key), new XAttribute("liters", p.Value))));
            }
        }

        public bool HasConfig
        {
            get { return element.Element("Config") != null; }
        }

        public bool HasCalibration
        {
            get { return element.Element("Calibration") != null; }
        }

        /// <summary>The same document with the calibration alone (for a calibration file) or without it.</summary>
        public ComboISRMotorDeviceData Part(bool calibration)
        {
            ComboISRMotorDeviceData ret = new ComboISRMotorDeviceData();
            foreach (XElement e in element.Elements())
            {
                if ((e.Name == "Calibration") == calibration)
                {
                    ret.element.Add(new XElement(e));
                }
            }
            return ret;
        }

        public string ToXml()
        {
            return element.ToString();
        }

        public byte[] ToBytes()
        {
            return Encoding.UTF8.GetBytes(ToXml());
        }

        /// <summary>Reads a document of this type; false for any other text.</summary>
        public static bool TryParse(string xml, out ComboISRMotorDeviceData data)
        {
            data = null;
            try
            {
                XElement e = XElement.Parse(xml);
                if (e.Name != typeof(ComboISRMotorDeviceData).Name)
                {
                    return false;
                }
                data = new ComboISRMotorDeviceData();
                data.element = e;
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        /// <summary>A section to read: the document's, or an empty one when it has none.</summary>
        private XElement SectionOrEmpty(string name)
        {
            return element.Element(name) ?? new XElement(name);
        }

        /// <summary>A section to write, added when the document has none.</summary>
        private XElement Section(string name)
        {
            XElement e = element.Element(name);
            if (e == null)
            {
                element.Add(e = new XElement(name));
            }
            return e;
        }

        private XElement Setting(string name)
        {
            XElement config = element.Element("Config");
            return config == null ? null : config.Elements("setting").FirstOrDefault(s => (string)s.Attribute("name") == name);
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            element = (XElement)XNode.ReadFrom(reader);
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (XElement e in element.Elements())
            {
                e.WriteTo(writer);
            }
        }
    }

    /// <summary>Accelerometer readings of a ComboISRMotor device.</summary>
    public class ComboISRMotorAccelerationData
    {
        public double XVal, YVal, ZVal;
    }

    /// <summary>
    /// A status block of a ComboISRMotor device: "name=value" pairs separated by ';' (live state,
    /// external-controller info, acceleration, debug lines).
    /// </summary>
    public class ComboISRMotorStatusData : Dictionary<string, string>
    {
        public ComboISRMotorStatusData(string text)
        {
            foreach (string pair in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = pair.IndexOf('=');
                if (i > 0)
                {
                    this[pair.Substring(0, i)] = pair.Substring(i + 1);
                }
            }
        }

        public string Get(string name)
        {
            string value;
            return TryGetValue(name, out value) ? value : "";
        }

        public int GetInt(string name)
        {
            int value;
            return int.TryParse(Get(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static string Join(IEnumerable<KeyValuePair<string, string>> pairs)
        {
            return string.Join(";", pairs.Select(p => p.Key + "=" + p.Value));
        }
    }
}
