namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// A COMBO 2.6 read: the COMBO2 status block and super tilt data (Combo2DeviceData), and the
    /// CAN expander and CAN translator states where those were read.
    /// </summary>
    public class Combo26DeviceData : Combo2DeviceData
    {
        public Combo26DeviceData()
        {
        }

        public Combo26DeviceData(byte[] status) : base(status)
        {
        }
    }
}
