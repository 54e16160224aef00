using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Utils;

namespace Dalmevio.Combo.Prog.Shared.Utils
{
    /// <summary>
    /// Configuration and fuel chart files: XML, encrypted with FileEncryptor. A ".fuel" file holds
    /// only the fuel chart (DeviceChartData); any other file holds the whole image (DeviceImageData
    /// with its versions, statistics and chart), or the XML configuration of an XML-configured device.
    /// </summary>
    public class FileSerializer : Serializer
    {
        /// <summary>
        /// o[0] is the DeviceImageData to save; o[1], when given, is the DeviceData it was read
        /// with, whose version stamps an image that carries none.
        /// </summary>
        public override void Serialize(object destination, params object[] o)
        {
            if (!(destination is string) || o.Length < 1 || !(o[0] is DeviceImageData))
            {
                throw new ArgumentException("input parameters have to contain device image data and a string");
            }
            string filename = (string)destination;
            DeviceImageData image = (DeviceImageData)o[0];
            DeviceData.DeviceData deviceData = o.Length > 1 ? o[1] as DeviceData.DeviceData : null;
            if (deviceData != null && deviceData.DeviceVersionData != null)
            {
                if (image.ShortDeviceVersion == null)
                    image.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();
                if (image.DeviceVersion == null)
                    image.DeviceVersion = deviceData.DeviceVersionData;
            }

            object data = image;
            if (Path.GetExtension(filename).ToLower() == ".fuel")
            {
                data = image.DeviceChartData ?? new DeviceChartData();
            }
            MemoryStream ms = new MemoryStream();
            new XmlSerializer(data is DeviceChartData ? typeof(DeviceChartData) : typeof(DeviceImageData)).Serialize(ms, data);
            FileEncryptor.fileEncrypt(new MemoryStream(ms.ToArray()), filename);
        }

        /// <summary>
        /// Returns a DeviceChartData, a DeviceImageData or an XML configuration, as the file holds.
        /// </summary>
        public override object Deserialize(object src)
        {
            if (!(src is string))
            {
                throw new ArgumentException("invalidSettingsFile");
            }
            using (Stream stream = FileEncryptor.fileDecryptToStream((string)src))
            {
                XmlReader reader = XmlReader.Create(stream);
                reader.MoveToContent();
                Type type = reader.LocalName == typeof(DeviceChartData).Name ? typeof(DeviceChartData)
                    : XmlDeviceDataType(reader.LocalName) ?? typeof(DeviceImageData);
                return new XmlSerializer(type).Deserialize(reader);
            }
        }

        /// <summary>
        /// The XML configuration of an XML-configured device: a type of Dalmevio.Combo.Prog.XmlData.*
        /// (in the program's assembly) named as the file's root element.
        /// </summary>
        private static Type XmlDeviceDataType(string root)
        {
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    foreach (Type t in assembly.GetTypes())
                    {
                        if (t.Name == root && t.Namespace != null && t.Namespace.StartsWith("Dalmevio.Combo.Prog.XmlData"))
                            return t;
                    }
                }
                catch (System.Reflection.ReflectionTypeLoadException)
                {
                }
            }
            return null;
        }
    }
}
