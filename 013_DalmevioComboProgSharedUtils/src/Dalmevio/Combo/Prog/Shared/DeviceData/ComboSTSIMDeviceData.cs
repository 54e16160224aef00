namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// A COMBO ST SIM read: its image and versions and, for status reads, the common status block
    /// and the GPS/GSM state (see DeviceData).
    /// </summary>
    public class ComboSTSIMDeviceData : DeviceData
    {
        public ComboSTSIMDeviceData()
        {
        }

        public ComboSTSIMDeviceData(byte[] status) : base(status)
        {
        }
    }
}
