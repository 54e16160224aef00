namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>A COMBO 2.6 LT read: the COMBO2 status block (Combo2DeviceData).</summary>
    public class Combo26LTDeviceData : Combo2DeviceData
    {
        public Combo26LTDeviceData()
        {
        }

        public Combo26LTDeviceData(byte[] status) : base(status)
        {
        }
    }
}
