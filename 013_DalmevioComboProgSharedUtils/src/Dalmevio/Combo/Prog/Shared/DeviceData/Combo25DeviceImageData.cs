using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// COMBO 2.5 configuration image: the COMBO2 memory map (see Combo2DeviceImageData), with this
    /// device's EDW and modem options at the same addresses and the fields below.
    /// <code>
    /// 184    CAN expander car ID (2)   250 CAN expander options   512 CAN expander table (256)
    /// 230    fuel info 1: also 5 digital probe, 6 CAN expander measure and characteristic
    /// 238    fuel info 2: also 5 digital probe
    /// 244    CAN distance, tenths of a km (4, counted by the device)
    /// 2016   external devices: 1 CAN expander
    /// </code>
    /// </summary>
    [Serializable]
    public class Combo25DeviceImageData : Combo2DeviceImageData
    {
        public new enum EdwOptions { EDW1, EDW2, EDW5 }

        public new enum ModemOptions { EHS5, EHS6, EHS8 }

        public Combo25DeviceImageData()
        {
        }

        public Combo25DeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        public Combo25DeviceImageData(byte[] current, byte[] loaded) : base(current, loaded)
        {
        }

        /// <summary>The first address that the input mapping may use.</summary>
        public const int OFFSET_WHERE_VALUE_IS_ALLOW_TO_BE_MAPPING = 367;

        private const int FUEL_INFO1 = 230, FUEL_INFO2 = 238;

        public bool GetDigitalSond1() { return GetBit(FUEL_INFO1, 5); }
        public void SetDigitalSond1(bool v) { SetBit(FUEL_INFO1, 5, v); }
        public bool GetDigitalSond2() { return GetBit(FUEL_INFO2, 5); }
        public void SetDigitalSond2(bool v) { SetBit(FUEL_INFO2, 5, v); }
        public bool GetPaliwo1CanExpanderICharakterystyka() { return GetBit(FUEL_INFO1, 6); }
        public void SetPaliwo1PomiarCanExpanderICharakterystyka(bool v) { SetBit(FUEL_INFO1, 6, v); }
        public int GetCanDist0() { return BitConverter.ToInt32(image, 244); }

        public new EdwOptions GetEdwOptions() { return (EdwOptions)image[34]; }
        public void SetEdwOptions(EdwOptions v) { image[34] = (byte)v; }
        public new ModemOptions GetModemOptions() { return (ModemOptions)image[35]; }
        public void SetModemOptions(ModemOptions v) { image[35] = (byte)v; }
    }
}
