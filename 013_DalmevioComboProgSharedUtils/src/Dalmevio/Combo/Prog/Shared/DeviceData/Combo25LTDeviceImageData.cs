using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// COMBO 2.5 LT configuration image: the COMBO 2.5 memory map (Combo25DeviceImageData: its texts
    /// at 768 on), with this device's EDW and modem options at the same addresses.
    /// </summary>
    [Serializable]
    public class Combo25LTDeviceImageData : Combo25DeviceImageData
    {
        public new enum EdwOptions { DISABLED, ENABLE_AND_STOP, SHOW_MESSAGE }

        public new enum ModemOptions { MO_M2629, MO_Q2686, MO_M95 }

        public Combo25LTDeviceImageData()
        {
        }

        public Combo25LTDeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        public Combo25LTDeviceImageData(byte[] current, byte[] loaded) : base(current, loaded)
        {
        }

        public new EdwOptions GetEdwOptions() { return (EdwOptions)image[34]; }
        public void SetEdwOptions(EdwOptions v) { image[34] = (byte)v; }
        public new ModemOptions GetModemOptions() { return (ModemOptions)image[35]; }
        public void SetModemOptions(ModemOptions v) { image[35] = (byte)v; }
    }
}
