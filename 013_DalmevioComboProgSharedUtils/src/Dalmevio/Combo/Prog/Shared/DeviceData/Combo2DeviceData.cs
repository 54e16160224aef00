namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// A COMBO2 read: the common status block (see DeviceData) and, for super tilt reads, the
    /// tilt data.
    /// </summary>
    public class Combo2DeviceData : DeviceData
    {
        public SuperTiltData SuperTiltData { get; set; }

        public Combo2DeviceData()
        {
        }

        public Combo2DeviceData(byte[] status) : base(status)
        {
        }

        public int GetFuelLevel1() { return GetStatusWord(0); }
        public int GetFuelLevel2() { return GetStatusWord(2); }
        /// <summary>The input voltage word counts steps of 30 V / 4096 (7.32 mV); the window's factor
        /// takes thousandths of a step, so 12-24 V is 1638-3277 steps.</summary>
        public int GetInVoltage() { return GetStatusWord(4) * 1000; }
        public int GetGPSVoltage() { return GetStatusWord(6); }
        public int GetGpsAerialVoltage() { return GetStatusWord(8); }
        public int GetAdditionalVoltage() { return GetStatusWord(10); }
        public int GetTemperature() { return (sbyte)status[12]; }
    }
}
