using System;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// Super tilt (accelerometer) block as the device sends it: 0 state (0 no data, 1 data, 2 the
    /// sensor must be offline to be read), 1 flags (bit 0 accident by inclination, 1-3 accident on
    /// X/Y/Z, 4 accelerometer blocked, 5 ignition, 6-7 towing on X/Y), 2 accident speed (km/h),
    /// then six signed two-byte values in mg: acceleration X, Y, Z and accident acceleration X, Y, Z.
    /// Texts are for display, the *Val getters give g.
    /// </summary>
    public class SuperTiltData
    {
        public const int SIZE = 15;

        private byte[] data = new byte[SIZE];

        public SuperTiltData(byte[] data)
        {
            Array.Copy(data, this.data, Math.Min(data.Length, SIZE));
        }

        private bool Flag(int bit) { return (data[1] & (1 << bit)) != 0; }

        private double G(int offset) { return (short)(data[offset] | (data[offset + 1] << 8)) / 1000.0; }

        public string GetDeviceStatus()
        {
            switch (data[0])
            {
                case 0: return DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_NoDataAvailable");
                case 2: return DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_MustBeOffline");
                default: return DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Online");
            }
        }

        public bool CanReadData() { return data[0] == 1; }

        public bool GetAccidentInclination() { return Flag(0); }
        public bool GetAccidentX() { return Flag(1); }
        public bool GetAccidentY() { return Flag(2); }
        public bool GetAccidentZ() { return Flag(3); }
        public bool GetAccelerometerBlocked() { return Flag(4); }
        public bool GetIgnition() { return Flag(5); }
        public bool GetTowingX() { return Flag(6); }
        public bool GetTowingY() { return Flag(7); }
        public string GetAccidentSpeed() { return data[2].ToString(); }

        public double GetAccelerationXVal() { return G(3); }
        public double GetAccelerationYVal() { return G(5); }
        public double GetAccelerationZVal() { return G(7); }

        public string GetAccelerationX() { return G(3).ToString("0.00"); }
        public string GetAccelerationY() { return G(5).ToString("0.00"); }
        public string GetAccelerationZ() { return G(7).ToString("0.00"); }
        public string GetAccidentAccelerationX() { return G(9).ToString("0.00"); }
        public string GetAccidentAccelerationY() { return G(11).ToString("0.00"); }
        public string GetAccidentAccelerationZ() { return G(13).ToString("0.00"); }
    }
}
