using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// What a device tells about itself: hardware version x100 (130 is 1.30), software type (200,
    /// 300, 400, 100 or 0), software version x100, loader version x10, release date (MinValue when
    /// none) and serial number.
    /// </summary>
    [Serializable]
    public class DeviceVersionData
    {
        public int HardwareVersion { get; set; }
        public int SoftwareType { get; set; }
        public int SoftwareVersion { get; set; }
        public int LoaderVersion { get; set; }
        public DateTime RelaseDate { get; set; }
        public int SerialNumber { get; set; }

        public DeviceVersionData()
        {
            RelaseDate = DateTime.MinValue;
        }

        public DeviceVersionData(ShortDeviceVersionData shortVersion, int serialNumber) : this()
        {
            if (shortVersion != null)
            {
                HardwareVersion = shortVersion.HardwareVersion;
                SoftwareType = shortVersion.SoftwareType;
            }
            SerialNumber = serialNumber;
        }

        public DeviceVersionData(int hardwareVersion, int softwareType, int softwareVersion, int loaderVersion, DateTime relaseDate, int serialNumber)
        {
            HardwareVersion = hardwareVersion;
            SoftwareType = softwareType;
            SoftwareVersion = softwareVersion;
            LoaderVersion = loaderVersion;
            RelaseDate = relaseDate;
            SerialNumber = serialNumber;
        }

        public int GetHardwareVersion() { return HardwareVersion; }
        public int GetSoftwareType() { return SoftwareType; }
        public int GetSoftwareVersion() { return SoftwareVersion; }
        public int GetLoaderVersion() { return LoaderVersion; }
        public DateTime GetRelaseDate() { return RelaseDate; }
        public int GetSerialNumber() { return SerialNumber; }

        public ShortDeviceVersionData GetShortDeviceVersionData()
        {
            return new ShortDeviceVersionData(HardwareVersion, SoftwareType);
        }

        /// <summary>
        /// 0 when both name the same device: same type, software version and serial number.
        /// </summary>
        public int CompareTo(DeviceVersionData other)
        {
            if (other == null)
                return 1;
            int ret = GetShortDeviceVersionData().CompareTo(other.GetShortDeviceVersionData());
            if (ret == 0)
                ret = SoftwareVersion.CompareTo(other.SoftwareVersion);
            if (ret == 0)
                ret = SerialNumber.CompareTo(other.SerialNumber);
            return ret;
        }
    
        /// <summary>Version x100 of the CAN expander the device carries, null when none is known.</summary>
        public int? CanExapnderVersion { get; set; }

        /// <summary>Version x100 of the CAN translator the device carries, null when none is known.</summary>
        public int? CanTranslatorVersion { get; set; }

        /// <summary>The version as text (hardware;software type;software version;loader;yyyy-MM-dd;serial), read back by FromParsableString.</summary>
        public string ToParsableString()
        {
            return string.Join(";", HardwareVersion, SoftwareType, SoftwareVersion, LoaderVersion,
                RelaseDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture), SerialNumber);
        }

        /// <summary>The version of a text of ToParsableString, null when the text is none.</summary>
        public static DeviceVersionData FromParsableString(string text)
        {
            string[] p = (text ?? string.Empty).Split(';');
            int[] n = new int[6];
            DateTime date;
            if (p.Length != 6 || !int.TryParse(p[0], out n[0]) || !int.TryParse(p[1], out n[1]) || !int.TryParse(p[2], out n[2])
                || !int.TryParse(p[3], out n[3]) || !int.TryParse(p[5], out n[5])
                || !DateTime.TryParseExact(p[4], "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
                return null;
            return new DeviceVersionData(n[0], n[1], n[2], n[3], date, n[5]);
        }
    }
}
