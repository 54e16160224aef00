namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>A COMBO 2.5 LT read: the same status block and super tilt data as a COMBO2 read.</summary>
    public class Combo25LTDeviceData : Combo2DeviceData
    {
        public Combo25LTDeviceData()
        {
        }

        public Combo25LTDeviceData(byte[] status) : base(status)
        {
        }
    }
}
