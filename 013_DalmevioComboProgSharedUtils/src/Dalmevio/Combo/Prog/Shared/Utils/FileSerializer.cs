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
    /// with its versions, statistics and chart).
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
        /// Returns a DeviceChartData or a DeviceImageData, as the file holds.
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
                Type type = reader.LocalName == typeof(DeviceChartData).Name ? typeof(DeviceChartData) : typeof(DeviceImageData);
                return new XmlSerializer(type).Deserialize(reader);
            }
        }
    }
}
