// Stand-in for a COMBO MINI (hardware 140/141) and a COMBO CAN (160/161): their configuration is
// XML text kept in the memory image (READ/WRITE, as the program writes it), commands are XML texts
// (a <response response_id="n" response_value="v"/> is acknowledged as <response_ack .../>, any
// other text is refused with <error/>), a reset is acknowledged, and their status reads answer XML
// built from the status values on the command line.
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Stubs.ComboDevice
{
    public static partial class Program
    {
        static readonly bool comboMiniCanRegistered = Register(ComboFrame.XML_COMMAND, XmlCommand) && Register(ComboFrame.XML_RESET, XmlReset)
            && RegisterStatus(ComboFrame.STATUS_XML_GPS_GSM, () => XmlStatus(new XElement("GpsStatus", Field("Fix", Num("gps-fix", 0)), Field("Satellites", Num("satellites", 0)),
                    Field("Latitude", Real("lat")), Field("Longitude", Real("lon")), Field("Speed", Real("speed"))),
                new XElement("GsmStatus", Field("Registered", Num("gsm-registered", 0)), Field("SignalLevel", Num("gsm-signal", 0)),
                    new XElement("Operator", options.ContainsKey("operator") ? options["operator"] : ""))))
            && RegisterStatus(ComboFrame.STATUS_XML_CAN, () => XmlStatus(new XElement("CanStatus", Field("Fuel", Num("fuel1", 0)))))
            && RegisterStatus(ComboFrame.STATUS_XML_ACCELERATION, () => XmlStatus(new XElement("AccelerationStatus", new XElement("Tilt", options.ContainsKey("tilt") ? options["tilt"] : "0,0,0,0,0,0"))))
            && RegisterStatus(ComboFrame.STATUS_XML_DEVICE, () => XmlStatus(new XElement("Status", Field("VAcc", Num("in-voltage", 0)), Field("NiMH", Num("add-voltage", 0)),
                Field("FuelADC1", Num("fuel1", 0)), Field("FuelADC2", Num("fuel2", 0)), Field("TemperatureValue", Num("temperature", 0)))));

        static XElement Field(string name, double value)
        {
            return new XElement(name, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>A status answer: the device type's root element around the sections.</summary>
        static byte[] XmlStatus(params XElement[] sections)
        {
            return Encoding.UTF8.GetBytes(new XElement(Num("hw", 0) >= 160 ? "ComboCan" : "ComboMini", sections).ToString());
        }

        static byte[] XmlCommand(byte[] data)
        {
            string text = Encoding.UTF8.GetString(data);
            Say("command " + text);
            XElement answer;
            try
            {
                XElement command = XElement.Parse(text);
                answer = command.Name.LocalName == "response"
                    ? new XElement("response_ack", command.Attribute("response_id"), command.Attribute("response_value"))
                    : new XElement("error", "unknown command " + command.Name.LocalName);
            }
            catch (System.Xml.XmlException)
            {
                answer = new XElement("error", "no XML");
            }
            return Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting));
        }

        static byte[] XmlReset(byte[] data)
        {
            Say("reset");
            return new byte[] { 1 };
        }
    }
}
