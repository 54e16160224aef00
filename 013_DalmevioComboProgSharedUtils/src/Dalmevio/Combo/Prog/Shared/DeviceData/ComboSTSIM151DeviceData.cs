namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// A COMBO ST SIM 1.51 read: as a COMBO ST SIM read (see ComboSTSIMDeviceData) and, for super
    /// tilt reads, the tilt data.
    /// </summary>
    public class ComboSTSIM151DeviceData : ComboSTSIMDeviceData
    {
        public SuperTiltData SuperTiltData { get; set; }

        public ComboSTSIM151DeviceData()
        {
        }

        public ComboSTSIM151DeviceData(byte[] status) : base(status)
        {
        }
    }
}
