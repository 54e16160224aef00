using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Linq;
using Dalmevio.Combo.Prog.Utils;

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
    
        /// <summary>Root tag of the document of T (its constant RootXmlTagName).</summary>
        private static string RootName<T>()
        {
            return (string)typeof(T).GetField("RootXmlTagName").GetValue(null);
        }

        /// <summary>Wraps a fragment of tags into the root element of the document of T.</summary>
        public static string AddRootOpenCloseTags<T>(string inner)
        {
            return "<" + RootName<T>() + ">" + inner + "</" + RootName<T>() + ">";
        }

        /// <summary>The children of the root in the given order of names, the others after them.</summary>
        public static string OrderTags<T>(List<string> order, string xml)
        {
            XElement root = XElement.Parse(xml);
            List<XElement> children = root.Elements().OrderBy(e => order.IndexOf(e.Name.LocalName) < 0 ? int.MaxValue : order.IndexOf(e.Name.LocalName)).ToList();
            root.RemoveNodes();
            root.Add(children);
            return root.ToString();
        }

        /// <summary>One canonical text of a document: indented, without comments and declaration.</summary>
        public static string FormatXml(string xml)
        {
            XElement root = XElement.Parse(xml);
            root.DescendantNodes().OfType<XComment>().ToList().ForEach(c => c.Remove());
            return root.ToString();
        }

        /// <summary>
        /// Removes every element of that name: with its content, or (withContent false) only its
        /// own tags, its children taking its place. A fragment of several top-level tags is allowed
        /// (a decrypted file's zero padding after it is left out, here and in GetTagsStartedWithPrefix).
        /// </summary>
        public static string RemoveTag(string tag, string xml, bool withContent)
        {
            XElement root = XElement.Parse("<fragment>" + xml.TrimEnd('\0') + "</fragment>");
            foreach (XElement e in root.Descendants(tag).ToList())
            {
                if (withContent)
                    e.Remove();
                else
                    e.ReplaceWith(e.Nodes());
            }
            return string.Concat(root.Nodes().Select(n => n.ToString()));
        }

        /// <summary>
        /// The document, given no communication section, with the one the device holds (when it holds one);
        /// a decrypted file's zero padding after it is left out.
        /// </summary>
        public static string KeepCommunication(string xml, string held)
        {
            xml = xml.TrimEnd('\0');
            XElement document = XElement.Parse(xml);
            XElement communication = XElement.Parse(held).Element("Communication");
            if (document.Element("Communication") != null || communication == null)
                return xml;
            document.Add(communication);
            return document.ToString();
        }

        /// <summary>The names of all elements of a document, each once.</summary>
        public static List<string> GetXmlTagNames(string xml)
        {
            return XElement.Parse(xml).DescendantsAndSelf().Select(e => e.Name.LocalName).Distinct().ToList();
        }

        /// <summary>The names that are not allowed.</summary>
        public static List<string> GetTagsToRemove(List<string> names, List<string> allowed)
        {
            return names.Where(n => allowed != null && !allowed.Contains(n)).ToList();
        }

        /// <summary>The elements (with their content) whose names start with the prefix, as one fragment.</summary>
        public static string GetTagsStartedWithPrefix(string xml, string prefix)
        {
            if (string.IsNullOrEmpty(xml) || string.IsNullOrEmpty(prefix))
                return string.Empty;
            return string.Concat(XElement.Parse("<fragment>" + xml.TrimEnd('\0') + "</fragment>").Descendants()
                .Where(e => e.Name.LocalName.StartsWith(prefix)).Select(e => e.ToString()));
        }

        /// <summary>A fragment with its elements sorted by name (recursively when deep), as text.</summary>
        public static string SortXml<T>(string xml, bool deep, bool withRoot)
        {
            XElement root = XElement.Parse("<" + RootName<T>() + ">" + xml + "</" + RootName<T>() + ">");
            Sort(root, deep);
            return withRoot ? root.ToString() : string.Concat(root.Nodes().Select(n => n.ToString()));
        }

        private static void Sort(XElement e, bool deep)
        {
            List<XElement> children = e.Elements().OrderBy(c => c.Name.LocalName, StringComparer.Ordinal).ToList();
            if (children.Count == 0)
                return;
            e.Elements().Remove();
            e.Add(children);
            if (deep)
                children.ForEach(c => Sort(c, true));
        }

        /// <summary>Errors met while a configuration is read from its XML (a value that is no number...).</summary>
        public static Action<Exception> OnExceptionOccured;

        /// <summary>
        /// The element this object reads and writes: a whole document or one section of it (a
        /// section shares its document's element, so writing a section changes the document).
        /// </summary>
        protected XElement element;

        protected DeviceData(XElement element)
        {
            this.element = element;
        }

        /// <summary>A new empty document or section, its tag the class name.</summary>
        public DeviceData()
        {
            element = new XElement(GetType().Name);
        }

        /// <summary>The XML of this document or section; setting it replaces the content.</summary>
        public string ConfigXml
        {
            get
            {
                foreach (XElement e in element.DescendantsAndSelf().ToList())
                {
                    byte[] table = e.Annotation<byte[]>();
                    if (table != null)
                        e.Value = BitConverter.ToString(table).Replace("-", "");
                }
                return element.ToString();
            }
            set
            {
                XElement parsed = XElement.Parse(value);
                element.RemoveAll();
                element.Add(parsed.Name == element.Name ? parsed.Nodes() : (object)parsed);
            }
        }

        protected string Get([CallerMemberName] string name = null)
        {
            XElement e = element.Element(name);
            return e == null ? null : e.Value;
        }

        protected void Set(object value, [CallerMemberName] string name = null)
        {
            string text = value is bool ? ((bool)value ? "1" : "0")
                : value is byte[] ? BitConverter.ToString((byte[])value).Replace("-", "")
                : Convert.ToString(value, CultureInfo.InvariantCulture);
            // A value left at its default is not added where the document has none (missing reads as default).
            if (element.Element(name) == null && (value == null || value.Equals(string.Empty)
                || (value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType())))))
                return;
            element.SetElementValue(name, text ?? string.Empty);
        }

        protected string GetString([CallerMemberName] string name = null)
        {
            return Get(name) ?? string.Empty;
        }

        protected bool GetBool([CallerMemberName] string name = null)
        {
            return Get(name) == "1";
        }

        /// <summary>A number of the element (0 where it is missing); a malformed one is reported and read as 0.</summary>
        protected T GetNumber<T>([CallerMemberName] string name = null)
        {
            string text = Get(name);
            try
            {
                return string.IsNullOrEmpty(text) ? default(T) : (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                if (OnExceptionOccured != null)
                    OnExceptionOccured(new FormatException(name + ": " + ex.Message, ex));
                return default(T);
            }
        }

        protected T GetEnum<T>([CallerMemberName] string name = null) where T : struct
        {
            T value;
            return Enum.TryParse(Get(name), out value) ? value : default(T);
        }

        protected byte[] GetBytes([CallerMemberName] string name = null)
        {
            string hex = GetString(name);
            byte[] ret = new byte[hex.Length / 2];
            for (int i = 0; i < ret.Length; i++)
                ret[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return ret;
        }

        /// <summary>The section of this document under that tag (created when first written).</summary>
        protected T Section<T>(string tag) where T : DeviceData, new()
        {
            XElement e = element.Element(tag);
            if (e == null)
            {
                e = new XElement(tag);
                element.Add(e);
            }
            T section = new T();
            section.element = e;
            return section;
        }
    
        /// <summary>A table of bytes (hex text in the XML) that its users fill in place: the array stays with the element.</summary>
        protected byte[] Table([CallerMemberName] string name = null)
        {
            XElement e = element.Element(name);
            if (e == null)
            {
                e = new XElement(name);
                element.Add(e);
            }
            byte[] table = e.Annotation<byte[]>();
            if (table == null)
            {
                table = new byte[FUEL_TABLE_SIZE];
                byte[] stored = GetBytes(name);
                Array.Copy(stored, table, Math.Min(stored.Length, table.Length));
                e.AddAnnotation(table);
            }
            return table;
        }

        /// <summary>Bytes of a fuel calibration table: 64 points of two bytes.</summary>
        public const int FUEL_TABLE_SIZE = 128;

        /// <summary>Replaces the section under that tag by the given one's content.</summary>
        protected void SetSection(string tag, DeviceData section)
        {
            if (section != null && section.element == element.Element(tag))
                return;
            element.SetElementValue(tag, null);
            if (section != null)
                element.Add(new XElement(tag, XElement.Parse(section.ConfigXml).Nodes()));
        }

        /// <summary>A document or section read from its XML text (as a device's status answer).</summary>
        public static T Parse<T>(string xml) where T : DeviceData, new()
        {
            T data = new T();
            data.element = XElement.Parse(xml);
            return data;
        }

        public static string GetOpenXmlTag(string tag)
        {
            return "<" + tag + ">";
        }

        public static string GetCloseXmlTag(string tag)
        {
            return "</" + tag + ">";
        }

        /// <summary>Saves the configuration: plain XML in a ".xml" file, else encrypted (FileEncryptor).</summary>
        public static void SaveToXmlFile(string fileName, DeviceData data)
        {
            if (Path.GetExtension(fileName).ToLower() == ".xml")
                File.WriteAllText(fileName, data.ConfigXml);
            else
                FileEncryptor.fileEncrypt(new MemoryStream(Encoding.UTF8.GetBytes(data.ConfigXml)), fileName);
        }

        /// <summary>
        /// The configuration in a file of an XML-configured device (plain in a ".xml" file, else
        /// encrypted, as .fpf), or null when the file holds none.
        /// </summary>
        public static DeviceData OpenFile(string fileName)
        {
            try
            {
                string xml;
                if (Path.GetExtension(fileName).ToLower() == ".xml")
                    xml = File.ReadAllText(fileName);
                else
                    using (StreamReader reader = new StreamReader(FileEncryptor.fileDecryptToStream(fileName)))
                        xml = reader.ReadToEnd().TrimEnd('\0');
                Combo3.Combo3DeviceData combo3;
                if (Combo3.Combo3DeviceData.TryParse(xml, out combo3))
                    return combo3;
                ComboMini.ComboMiniDeviceData mini;
                if (ComboMini.ComboMiniDeviceData.TryParse(xml, out mini))
                    return mini;
                ComboCan.ComboCanDeviceData can;
                if (ComboCan.ComboCanDeviceData.TryParse(xml, out can))
                    return can;
            }
            catch (Exception)
            {
            }
            return null;
        }

        // Tags of the COMBO CAN configuration that a saved file keeps in this order, and the
        // prefixes of its CAN and own tags.
        public const string ArbitrationGprsOffRelativeOffsetTag = "ArbitrationGprsOffRelativeOffset";
        public const string ArbitrationSpeedTolerantMgfRelativeOffsetTag = "ArbitrationSpeedTolerantMgfRelativeOffset";
        public const string ArbitrationTableRelativeOffsetTag = "ArbitrationTableRelativeOffset";
        public const string CheckEngineTag = "CheckEngine";
        public const string CyclicCanConfigRecordTag = "CyclicCanConfigRecord";
        public const string DiagnosticOptionsTag = "DiagnosticOptions";
        public const string ExpanderConfigRecordTag = "ExpanderConfigRecord";
        public const string InputOutputDescriptionTag = "InputOutputDescription";
        public const string VehicleNrTag = "VehicleNr";
        public const string XmlTagPrefixCan = "Can";
        public const string XmlTagPrefixCombo = "Combo";
    }
}
