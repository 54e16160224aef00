namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// A COMBO GPRS (and GPRS X25) read: the common status block (see DeviceData).
    /// </summary>
    public class ComboGprsDeviceData : DeviceData
    {
        public ComboGprsDeviceData()
        {
        }

        public ComboGprsDeviceData(byte[] status) : base(status)
        {
        }

        public int GetFuelLevel1() { return GetStatusWord(0); }
        public int GetFuelLevel2() { return GetStatusWord(2); }
        /// <summary>The input voltage word counts steps of 30 V / 4096 (7.32 mV); the window's factor
        /// (0.00047006 V) takes 15.58 of its units a step, so 12.6 V (1720 steps) is 26800.</summary>
        public int GetInVoltage() { return (int)System.Math.Round(GetStatusWord(4) * (30.0 / 4096) / 0.0004700607463118311); }
    }
}
