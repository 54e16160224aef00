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
        public int GetInVoltage() { return GetStatusWord(4); }
        public int GetGPSVoltage() { return GetStatusWord(6); }
        public int GetGpsAerialVoltage() { return GetStatusWord(8); }
        public int GetAdditionalVoltage() { return GetStatusWord(10); }
        public int GetTemperature() { return (sbyte)status[12]; }
    }
}
