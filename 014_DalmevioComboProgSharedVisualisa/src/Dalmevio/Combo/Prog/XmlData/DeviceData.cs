using System;
using System.Xml.Linq;

namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>
    /// Helpers for the XML configurations of the XML-configured devices (Combo3, ComboMini,
    /// ComboCan, ComboISRMotor).
    /// </summary>
    public class DeviceData
    {
        /// <summary>
        /// The inner XML of a configuration document: the declaration and the root element's own
        /// opening and closing tags are removed, its content stays.
        /// </summary>
        public static string RemoveRootOpenCloseTags<T>(string xml)
        {
            XElement root = XElement.Parse(xml);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (XNode node in root.Nodes())
            {
                sb.Append(node.ToString());
            }
            return sb.ToString();
        }

        /// <summary>Told of an error in a device's XML configuration (the windows log its message).</summary>
        public static Action<Exception> OnExceptionOccured;
    }
}
