using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// COMBO 2.6 LT configuration image: the COMBO 2.6 memory map (Combo26DeviceImageData), of
    /// which the LT uses a part.
    /// </summary>
    [Serializable]
    public class Combo26LTDeviceImageData : Combo26DeviceImageData
    {
        public Combo26LTDeviceImageData()
        {
        }

        public Combo26LTDeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        public Combo26LTDeviceImageData(byte[] current, byte[] loaded) : base(current, loaded)
        {
        }
    }
}
