using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// A device's configuration memory, kept as one image. The constructor allocates the whole
    /// image, so a file or a device read can be copied straight into it. The extra parts (versions,
    /// statistics, fuel chart) travel with the image in files but are not part of its bytes.
    /// Multi-byte values are little-endian.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Combo2DeviceImageData))]
    [XmlInclude(typeof(OpenComboDeviceImageData)), XmlInclude(typeof(OCSSIMDeviceImageData))]
    [XmlInclude(typeof(Combo25DeviceImageData)), XmlInclude(typeof(Combo25LTDeviceImageData))]
    [XmlInclude(typeof(ComboGprsDeviceImageData)), XmlInclude(typeof(ComboGprsX25DeviceImageData))]
    [XmlInclude(typeof(ComboSTSIMDeviceImageData)), XmlInclude(typeof(ComboSTSIM151DeviceImageData))]
    [XmlInclude(typeof(Combo26DeviceImageData))]
    [XmlInclude(typeof(Combo26LTDeviceImageData))]
    public class DeviceImageData
    {
        /// <summary>Size of the configuration memory in bytes.</summary>
        public const int IMAGE_SIZE = 2048;

        public byte[] image;

        public ShortDeviceVersionData ShortDeviceVersion { get; set; }

        public DeviceVersionData DeviceVersion { get; set; }

        public DeviceStatisticData DeviceStatisticData { get; set; }

        public DeviceChartData DeviceChartData { get; set; }

        /// <summary>A recorder's memory kept with the image (the accelerometer's data files).</summary>
        public byte[] RegisterData { get; set; }

        public DeviceImageData()
        {
            image = new byte[IMAGE_SIZE];
        }

        /// <summary>
        /// Copies the bytes into a full-size image; a shorter array leaves the rest zero.
        /// </summary>
        public DeviceImageData(byte[] bytes) : this()
        {
            Array.Copy(bytes, image, Math.Min(bytes.Length, image.Length));
        }

        public byte[] ToBytes()
        {
            return (byte[])image.Clone();
        }

        public byte GetByte(int address)
        {
            return image[address];
        }

        public void SetByte(int address, byte value)
        {
            image[address] = value;
        }

        /// <summary>Two-byte value at the address.</summary>
        public int GetLong(int address)
        {
            return image[address] | (image[address + 1] << 8);
        }

        public void SetLong(int address, int value)
        {
            image[address] = (byte)value;
            image[address + 1] = (byte)(value >> 8);
        }

        /// <summary>The bytes from one address to another, both included.</summary>
        public byte[] GetBytes(int from, int to)
        {
            byte[] ret = new byte[to - from + 1];
            Array.Copy(image, from, ret, 0, ret.Length);
            return ret;
        }

        public void SetBytes(int address, byte[] data)
        {
            Array.Copy(data, 0, image, address, data.Length);
        }

        protected bool GetBit(int address, int bit)
        {
            return (image[address] & (1 << bit)) != 0;
        }

        protected void SetBit(int address, int bit, bool value)
        {
            if (value)
                image[address] |= (byte)(1 << bit);
            else
                image[address] &= (byte)~(1 << bit);
        }

        /// <summary>A text field of fixed length, padded with zero bytes.</summary>
        protected string GetString(int address, int length)
        {
            int n = 0;
            while (n < length && image[address + n] != 0)
                n++;
            return Encoding.ASCII.GetString(image, address, n);
        }

        /// <summary>Longer text is cut to the field's length.</summary>
        protected void SetString(int address, int length, string value)
        {
            byte[] text = Encoding.ASCII.GetBytes(value ?? "");
            for (int i = 0; i < length; i++)
                image[address + i] = i < text.Length ? text[i] : (byte)0;
        }

        /// <summary>The members of an enum whose bits are set at the address (bit n: the n-th member).</summary>
        protected T[] GetFlags<T>(int address) where T : Enum
        {
            List<T> ret = new List<T>();
            foreach (T member in Enum.GetValues(typeof(T)))
            {
                if (GetBit(address, Convert.ToInt32(member)))
                    ret.Add(member);
            }
            return ret.ToArray();
        }

        /// <summary>Sets the bits of the given members at the address and clears the others.</summary>
        protected void SetFlags<T>(int address, T[] members) where T : Enum
        {
            image[address] = 0;
            foreach (T member in members ?? new T[0])
                SetBit(address, Convert.ToInt32(member), true);
        }

        /// <summary>Latitude and longitude (4 bytes each, signed, millionths of a degree) as text.</summary>
        protected string GetCoordinates(int address)
        {
            return (BitConverter.ToInt32(image, address) / 1e6).ToString("0.000000", CultureInfo.InvariantCulture) + " "
                + (BitConverter.ToInt32(image, address + 4) / 1e6).ToString("0.000000", CultureInfo.InvariantCulture);
        }
    }
}
