using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// COMBO 2.6 configuration image: the COMBO2 memory map (Combo2DeviceImageData) with these
    /// fields besides (addresses in decimal, flags as bit numbers):
    /// <code>
    ///  35    modem options (ModemOptions below)
    ///  48    config C: 0 towing sensor, 1 turning detection, 2 reaction on engine, 3 SMS in
    ///        roaming
    ///  50    record time in roaming (2; 30-255 minutes, 256 no records)
    ///  52    record time in roaming at night (2; as above)
    /// 230    fuel info 1: also 4 fuel 1 from the CAN expander, 5 digital probe, 6 CAN expander
    ///        measure and characteristic (as COMBO 2.5)
    /// 244    CAN distance, tenths of a km (4, counted by the device)
    /// 512    CAN expander table (256; the window's CanExpanderControl), so the texts that the
    ///        COMBO2 map keeps from 384 on are here at:
    /// 768    APN name (32)   800 APN user (32)   832 APN password (32)   864 IP:port (24)
    /// 888    second IP:port (24)   912 fixed APN name (32)   944 fixed IP:port (24)
    /// 968    phone number (20)   988 device password (16)
    /// 1024   CAN translator table (256; CanTranslatorControl)
    /// 1792   super tilt server IP:port (24)
    /// </code>
    /// </summary>
    [Serializable]
    public class Combo26DeviceImageData : Combo2DeviceImageData
    {
        public new enum ModemOptions { Manual, Automatic, Compatibility }

        private const int CONFIG_C = 48, FUEL_INFO1 = 230;

        public Combo26DeviceImageData()
        {
        }

        public Combo26DeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        public Combo26DeviceImageData(byte[] current, byte[] loaded) : base(current, loaded)
        {
        }

        public new ModemOptions GetModemOptions() { return (ModemOptions)image[35]; }
        public void SetModemOptions(ModemOptions v) { image[35] = (byte)v; }
        public void SetContinou(bool v) { SetContinous(v); }

        public bool GetTowingSensor() { return GetBit(CONFIG_C, 0); }
        public void SetTowingSensor(bool v) { SetBit(CONFIG_C, 0, v); }
        public bool GetTurningDetection() { return GetBit(CONFIG_C, 1); }
        public void SetTurningDetection(bool v) { SetBit(CONFIG_C, 1, v); }
        public bool GetReactionOnEngine() { return GetBit(CONFIG_C, 2); }
        public void SetReactionOnEngine(bool v) { SetBit(CONFIG_C, 2, v); }
        public bool GetRoamingSMS() { return GetBit(CONFIG_C, 3); }
        public void SetRoamingSMS(bool v) { SetBit(CONFIG_C, 3, v); }

        public int GetRecRoamingTime() { return GetLong(50); }
        public void SetRecRoamingTime(int v) { SetLong(50, v); }
        public int GetNightRecRoamingTime() { return GetLong(52); }
        public void SetNightRecRoamingTime(int v) { SetLong(52, v); }
        public int GetCanDist0() { return BitConverter.ToInt32(image, 244); }

        public void SetPaliwo1PomiarZCanExpandera(bool v) { SetBit(FUEL_INFO1, 4, v); }
        public bool GetDigitalSond1() { return GetBit(FUEL_INFO1, 5); }
        public void SetDigitalSond1(bool v) { SetBit(FUEL_INFO1, 5, v); }
        public bool GetPaliwo1CanExpanderICharakterystyka() { return GetBit(FUEL_INFO1, 6); }
        public void SetPaliwo1PomiarCanExpanderICharakterystyka(bool v) { SetBit(FUEL_INFO1, 6, v); }

        public string GetSuperTiltIPPort() { return GetString(1792, 24); }
        public void SetSuperTiltIPPort(string v) { SetString(1792, 24, v); }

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
    }
}
