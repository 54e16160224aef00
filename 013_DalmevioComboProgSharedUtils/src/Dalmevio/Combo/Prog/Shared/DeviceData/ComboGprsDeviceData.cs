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
        public int GetInVoltage() { return GetStatusWord(4); }
    }
}
