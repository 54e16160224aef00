using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// COMBO 2.5 configuration image: the COMBO2 memory map (see Combo2DeviceImageData), with this
    /// device's EDW and modem options at the same addresses and the fields below.
    /// <code>
    /// 184    CAN expander car ID (2)   250 CAN expander options
    /// 230    fuel info 1: also 5 digital probe, 6 CAN expander measure and characteristic
    /// 238    fuel info 2: also 5 digital probe
    /// 244    CAN distance, tenths of a km (4, counted by the device)
    /// 512    CAN expander table (256; the window's CanExpanderControl), so the texts that the
    ///        COMBO2 map keeps from 384 on are here, as on COMBO 2.6, at:
    /// 768    APN name (32)   800 APN user (32)   832 APN password (32)   864 IP:port (24)
    /// 888    second IP:port (24)   912 fixed APN name (32)   944 fixed IP:port (24)
    /// 968    phone number (20)   988 device password (16)   1004/1024 super tilt phone 1/2 (20)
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

        public new string GetApnName() { return GetString(768, 32); }
        public new void SetApnName(string v) { SetString(768, 32, v); }
        public new string GetApnUser() { return GetString(800, 32); }
        public new void SetApnUser(string v) { SetString(800, 32, v); }
        public new string GetApnPass() { return GetString(832, 32); }
        public new void SetApnPass(string v) { SetString(832, 32, v); }
        public new string GetIPPort() { return GetString(864, 24); }
        public new void SetIPPort(string v) { SetString(864, 24, v); }
        public new string GetAltIPPort() { return GetString(888, 24); }
        public new void SetAltIPPort(string v) { SetString(888, 24, v); }
        public new string GetFixApnName() { return GetString(912, 32); }
        public new void SetFixApnName(string v) { SetString(912, 32, v); }
        public new string GetFixIpPort() { return GetString(944, 24); }
        public new void SetFixIpPort(string v) { SetString(944, 24, v); }
        public new string GetPhoneNum() { return GetString(968, 20); }
        public new void SetPhoneNum(string v) { SetString(968, 20, v); }
        public new string GetPassWord0() { return GetString(988, 16); }
        public new void SetPassWord0(string v) { SetString(988, 16, v); }
        public new string GetSuperTiltPhoneNum1() { return GetString(1004, 20); }
        public new void SetSuperTiltPhoneNum1(string v) { SetString(1004, 20, v); }
        public new string GetSuperTiltPhoneNum2() { return GetString(1024, 20); }
        public new void SetSuperTiltPhoneNum2(string v) { SetString(1024, 20, v); }
    }
}
