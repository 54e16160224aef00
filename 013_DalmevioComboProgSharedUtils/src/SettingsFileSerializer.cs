using System;
using System.IO;
using System.Management;
using System.Xml.Serialization;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Utils;

namespace Dalmevio.Combo.Prog.Shared.Utils
{
    /// <summary>
    /// CGP file serializer class
    /// </summary>
    class SettingsFileSerializer : Serializer
    {
        /// <summary>
        /// Checks the disk partition is a disk space min bitest.
        /// This for the Image file export.
        /// </summary>
        /// <param name="driveLetter">The partition letter.</param>
        /// <param name="minbytes">The miniunum bit test.</param>
        /// <returns>True if the partition is greater than the minimum, otherwise false.</returns>
        bool CheckDiskSpace(string driveLetter, int minbytes)
        {
            ManagementObject ldsk =
            new ManagementObject("win32_logicaldisk.deviceid=\"" + driveLetter + ":\"");
            // Get() fetches the WMI instance and throws if no logical disk matches the id.
            ldsk.Get();

            // Check to see if the free space is sufficient
            if (System.Convert.ToInt64(ldsk["FreeSpace"]) < minbytes)
                return false;

            return true;
        }
        /// <summary>
        /// The destination must be a file path and the first argument a DeviceImageData; other
        /// extensions write nothing.
        /// </summary>
        public override void Serialize(object destination, params object[] o)
        {
            // check of we have a valid number of input parameters
            if (o.Length < 1 || !(o[0] is DeviceImageData) || !(destination is string))
            {
                throw new ArgumentException("input parameters have to contain device image data and a string");
            }

            string filename = (string)destination;

            DeviceImageData devImageData = (DeviceImageData)o[0];
            string Version = devImageData.ShortDeviceVersion?.ToString();


            //check for enough space
            string root = Path.GetPathRoot(Path.GetFullPath(filename));
            if (root.Length >= 2 && root[1] == ':' && !CheckDiskSpace(root.Substring(0, 1), 1024 * 10))
            {
                throw new Exception("notDiskSpace");
            }

            // check if file is readonly
            if (File.Exists(filename) && (File.GetAttributes(filename) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                throw new Exception("deviceInfoFileReadonly");
            }

            // ok we can write the device image file
            if (Path.GetExtension(filename.ToLower()) == ".bin")
            {
                // Only the base stream is written, so no text encoding or byte order mark is added
                // to the raw image.
                StreamWriter writer = new StreamWriter(filename);
                writer.BaseStream.Write(devImageData.image, 0, devImageData.image.Length);
                writer.Close();
            }
            // save the file also in xml format
            else if (Path.GetExtension(filename.ToLower()) == ".xml")
            {
                XmlSerializer xmlSer = new XmlSerializer(typeof(DeviceImageData));
                MemoryStream MS = new MemoryStream();
                xmlSer.Serialize(MS, devImageData);

                // Create a File stream from the memorystream for encryption
                Stream fIS = new MemoryStream(MS.ToArray());

                // Encrypt and compress the image file
                FileEncryptor.fileEncrypt(fIS, filename);
            }
           
        }
        /// <summary>
        /// Returns null when the file name is neither .bin nor .xml.
        /// </summary>
        public override object Deserialize(object src)
        {
            // check the input parameters
            if (!(src is string))
            {
                throw new ArgumentException("invalidSettingsFile");
            }

            string filename = (string)src;

            DeviceImageData devImageData = null;

            // check for .bin
            if (Path.GetExtension(filename.ToLower()) == ".bin")
            {
                devImageData = new DeviceImageData();
                StreamReader reader = new StreamReader(filename);
                // A single Read may return fewer bytes than requested, and a shorter file leaves
                // the rest of the image array as constructed.
                reader.BaseStream.Read(devImageData.image, 0, devImageData.image.Length);
                reader.Close();
            }
            // check for xml
            else if (Path.GetExtension(filename.ToLower()) == ".xml")
            {
                XmlSerializer serializer = new XmlSerializer(typeof(DeviceImageData));
                Stream fileStream = FileEncryptor.fileDecryptToStream(filename);

                // Deserialize an image data out of the in memory stream
                devImageData = (DeviceImageData)serializer.Deserialize(fileStream);
            }

            return devImageData;
        }
    }

       /// <summary>
        /// This class convert a Bin file to a XML file
        /// </summary>
        public class Combo3Bin2XmlConverter
        {
            [System.Runtime.InteropServices.DllImport("Combo3Bin2Xml.dll",
                CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
            public static extern int Bin2XML(byte[] filename, byte[] name, byte[] buf_out, int size);
        }
    }
