using System.Xml.Linq;
using Dalmevio.Combo.Prog.Data;

namespace Dalmevio.Combo.Prog.Shared.Utils.Serialization
{
    /// <summary>
    /// Writes the fuel-programming file (xclb) of an XML-configured device: the device's
    /// configuration XML inside a FuelProg root stamped with the program's version.
    /// </summary>
    public class FuelProgFileSerializer
    {
        public string Serialize(IDeviceManager manager, string deviceXml)
        {
            XElement root = new XElement("FuelProg", new XAttribute("version", manager.GetProgramVersion().ToString()));
            root.Add(XElement.Parse("<Device>" + deviceXml + "</Device>"));
            return new XDocument(root).ToString();
        }
    }
}
