// COMBO 3 answers of the stand-in device (see Program.cs): the configuration is the XML text kept in
// its memory (length at address 0, then UTF-8), read and written with READ/WRITE like any image. Its
// status blocks are XML sections made from the command line's status values and that configuration;
// its text commands read and set configuration tags.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Stubs.ComboDevice
{
    public static partial class Program
    {
        static readonly bool combo3Registered = Register(ComboFrame.COMMAND, Combo3Command)
            && RegisterStatus(ComboFrame.STATUS_COMBO3_DEVICE, () => Xml(Combo3Status()))
            && RegisterStatus(ComboFrame.STATUS_COMBO3_FUEL, () => Xml(new XElement("Calibration", new XElement("FuelADC1", Num("fuel1", 0)),
                new XElement("FuelADC2", Num("fuel2", 0)), new XElement("FuelADC3", Num("fuel1", 0)), new XElement("FuelADC4", Num("fuel2", 0)),
                new XElement("CANFuel", Num("can-fuel", -1)))))
            && RegisterStatus(ComboFrame.STATUS_COMBO3_GPS_GSM, () => Xml(new XElement("Combo3",
                new XElement("Gps", new XElement("GPSVoltage", Num("gps-voltage", 0)), new XElement("GPSACurrent", Num("aerial-voltage", 0))),
                new XElement("Gsm", new XElement("GSMOff", Num("gsm-registered", 0) == 0 ? 1 : 0)))))
            && RegisterStatus(ComboFrame.STATUS_COMBO3_CAN, () => Xml(new XElement("Can", new XElement("FuelCan1", Num("can-fuel", 0)))));

        static byte[] Xml(XElement e)
        {
            return Encoding.UTF8.GetBytes(e.ToString());
        }

        /// <summary>The configuration held in memory (an empty document when none was written).</summary>
        static XElement Combo3Configuration()
        {
            int length = BitConverter.ToInt32(memory, 0);
            if (length <= 0 || length > memory.Length - 4)
                return new XElement(Num("hw", 0) >= 160 ? "ComboCan" : "Combo3");
            return XElement.Parse(Encoding.UTF8.GetString(memory, 4, length));
        }

        static XElement Combo3Status()
        {
            XElement calibration = Combo3Configuration().Element("Calibration") ?? new XElement("Calibration");
            Func<string, string> fromConfiguration = tag => (string)calibration.Element(tag) ?? "0";
            bool temperature = options.ContainsKey("temperature");
            return new XElement("Status",
                new XElement("IsCorrect", 1), new XElement("FuelADC1", Num("fuel1", 0)), new XElement("FuelADC2", Num("fuel2", 0)),
                new XElement("FuelCan1", fromConfiguration("FuelCan1")), new XElement("FuelCan2", fromConfiguration("FuelCan2")),
                new XElement("FuelMinADC1", fromConfiguration("FuelMinADC1")), new XElement("FuelMaxADC1", fromConfiguration("FuelMaxADC1")),
                new XElement("FuelMinADC2", fromConfiguration("FuelMinADC2")), new XElement("FuelMaxADC2", fromConfiguration("FuelMaxADC2")),
                new XElement("VAcc", Num("in-voltage", 0)), new XElement("NiMH", Num("add-voltage", 0)),
                new XElement("IsTemperature", temperature ? 1 : 0), new XElement("TemperatureValue", Num("temperature", 0)),
                new XElement("TermStat", temperature ? "0,3,3,3" : "3,3,3,3"),
                new XElement("SerialNo", Num("serial", 1)), new XElement("ProductionDateString", "2020-01-15"));
        }

        /// <summary>
        /// "get Tag" gives the tag's value in the configuration, "set Tag value" changes it; a request
        /// as an element (the window's &lt;set ExtendRecord="1" /&gt;) sets its attributes' tags, a
        /// missing one added to the Config section.
        /// </summary>
        static byte[] Combo3Command(byte[] data)
        {
            string request = Encoding.UTF8.GetString(data).Trim();
            XElement configuration = Combo3Configuration();
            if (request.StartsWith("<"))
            {
                Say("command " + request);
                XElement element;
                try
                {
                    element = XElement.Parse(request);
                }
                catch (System.Xml.XmlException)
                {
                    return Encoding.UTF8.GetBytes("ERROR unknown command");
                }
                if (element.Name.LocalName != "set")
                    return Encoding.UTF8.GetBytes("ERROR unknown command");
                if (configuration.Element("Config") == null)
                    configuration.Add(new XElement("Config"));
                foreach (XAttribute a in element.Attributes())
                {
                    XElement target = configuration.Descendants(a.Name.LocalName).FirstOrDefault();
                    if (target == null)
                        configuration.Element("Config").Add(target = new XElement(a.Name.LocalName));
                    target.Value = a.Value;
                }
                StoreCombo3Configuration(configuration);
                return Encoding.UTF8.GetBytes("OK");
            }
            string[] words = request.Split(new[] { ' ' }, 3);
            Say("command " + string.Join(" ", words));
            XElement tag = words.Length > 1 && IsXmlName(words[1]) ? configuration.Descendants(words[1]).FirstOrDefault() : null;
            string answer;
            if (words[0] == "get" && tag != null)
            {
                answer = tag.Value;
            }
            else if (words[0] == "set" && tag != null && words.Length == 3)
            {
                tag.Value = words[2];
                StoreCombo3Configuration(configuration);
                answer = "OK";
            }
            else
            {
                answer = "ERROR " + (words.Length > 1 && tag == null ? "no tag " + words[1] : "unknown command");
            }
            return Encoding.UTF8.GetBytes(answer);
        }

        /// <summary>A tag that is no XML name is no tag of the configuration.</summary>
        static bool IsXmlName(string name)
        {
            try
            {
                System.Xml.XmlConvert.VerifyName(name);
                return true;
            }
            catch (Exception e) when (e is System.Xml.XmlException || e is ArgumentException)
            {
                return false;
            }
        }

        static void StoreCombo3Configuration(XElement configuration)
        {
            byte[] text = Encoding.UTF8.GetBytes(configuration.ToString());
            Array.Copy(BitConverter.GetBytes(text.Length), memory, 4);
            Array.Copy(text, 0, memory, 4, text.Length);
        }
    }
}
