using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// The pair that names a device type: hardware version and software type (as text "120/200").
    /// </summary>
    [Serializable]
    public class ShortDeviceVersionData
    {
        public int HardwareVersion { get; set; }
        public int SoftwareType { get; set; }

        public ShortDeviceVersionData()
        {
        }

        public ShortDeviceVersionData(int hardwareVersion, int softwareType)
        {
            HardwareVersion = hardwareVersion;
            SoftwareType = softwareType;
        }

        public int CompareTo(ShortDeviceVersionData other)
        {
            if (other == null)
                return 1;
            int ret = HardwareVersion.CompareTo(other.HardwareVersion);
            return ret != 0 ? ret : SoftwareType.CompareTo(other.SoftwareType);
        }

        public override string ToString()
        {
            return HardwareVersion + "/" + SoftwareType;
        }

        /// <summary>Two versions are equal when hardware and software type are (the windows compare versions read at different times).</summary>
        public override bool Equals(object obj)
        {
            ShortDeviceVersionData other = obj as ShortDeviceVersionData;
            return other != null && CompareTo(other) == 0;
        }

        public override int GetHashCode()
        {
            return HardwareVersion * 1000 + SoftwareType;
        }
    }
}
