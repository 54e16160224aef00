namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>A COMBO 2.5 read: the same status block and super tilt data as a COMBO2 read.</summary>
    public class Combo25DeviceData : Combo2DeviceData
    {
        public Combo25DeviceData()
        {
        }

        public Combo25DeviceData(byte[] status) : base(status)
        {
        }
    }
}
