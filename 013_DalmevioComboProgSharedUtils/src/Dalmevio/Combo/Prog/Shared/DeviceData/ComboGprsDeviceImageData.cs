using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// COMBO GPRS configuration image. Memory map (addresses in decimal, flags as bit numbers):
    /// <code>
    ///   0-2  production date Y (from 2000), M, D       3-5  installation date Y, M, D
    ///   6    power-up count (2)                         8    working hours (2)
    ///  16    status: 0 output 1, 1 output 2, 2 ignition lock, 3 sleep
    ///  17    fuel: 0 measured, 1 measurement correction (ultra fuel), 2 continuous
    ///  22    GPS down time   23 channel 1 time   24 channel 2 time   26 input time
    ///  27    record time without ignition   28 record time   30 engine 12 V   31 engine 24 V
    ///  38    inputs on: 0 DSS, 1 additional 1, 2 additional 2, 3 mechanical, 4 attack, 5 low power
    ///  39    inputs reversed, 40 input info, 41 input alarm: the same bits
    ///  42    GPRS: 0 enabled
    /// 384    APN name (32)   416 APN user (32)   448 APN password (32)   480 IP:port (24)
    /// 504    second IP:port (24)   584 phone number (20)   604 device password (16)
    /// 1424   tank 1 max (2)   1427 low voltage (2)   1429 high voltage (2)   1536 tank 1 table (256)
    /// </code>
    /// </summary>
    [Serializable]
    public class ComboGprsDeviceImageData : DeviceImageData
    {
        private const int STATUS = 16, FUEL = 17, INPUTS = 38, INPUTS_REVERSED = 39, INPUTS_INFO = 40, INPUTS_ALARM = 41, GPRS = 42;
        private const int DSS = 0, ADDITIONAL1 = 1, ADDITIONAL2 = 2, MECHANICAL = 3, ATTACK = 4, LOW_POWER = 5;

        public ComboGprsDeviceImageData()
        {
        }

        public ComboGprsDeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        /// <summary>
        /// The image of <paramref name="loaded"/> (e.g. from a file) over a device's
        /// <paramref name="current"/> image: what the device itself counts (dates, power-ups,
        /// working hours) stays as the device has it.
        /// </summary>
        public ComboGprsDeviceImageData(byte[] current, byte[] loaded) : base(loaded)
        {
            Array.Copy(current, 0, image, 0, 10);
        }

        public int GetMDateY() { return image[0]; }
        public int GetMDateM() { return image[1]; }
        public int GetMDateD() { return image[2]; }
        public int GetFDateY() { return image[3]; }
        public int GetFDateM() { return image[4]; }
        public int GetFDateD() { return image[5]; }
        public int GetPowerUp() { return GetLong(6); }
        public int GetHour() { return GetLong(8); }

        public bool GetStatusWyjscia1() { return GetBit(STATUS, 0); }
        public bool GetStatusWyjscia2() { return GetBit(STATUS, 1); }
        public bool GetStatusBlokadyZaplonu() { return GetBit(STATUS, 2); }
        public bool GetStatusUspienie() { return GetBit(STATUS, 3); }

        public bool GetPaliwoMierzone() { return GetBit(FUEL, 0); }
        public void SetPaliwoMierzone(bool v) { SetBit(FUEL, 0, v); }
        public bool GetUltraFuel() { return GetBit(FUEL, 1); }
        public void SetUltraFuel(bool v) { SetBit(FUEL, 1, v); }
        public bool GetContinousFuel() { return GetBit(FUEL, 2); }

        public int GetGpsDownTime() { return image[22]; }
        public void SetGpsDownTime(int v) { image[22] = (byte)v; }
        public int GetChannel0Time() { return image[23]; }
        public void SetChannel0Time(int v) { image[23] = (byte)v; }
        public int GetChannel1Time() { return image[24]; }
        public void SetChannel1Time(int v) { image[24] = (byte)v; }
        public int GetInputTime() { return image[26]; }
        public void SetInputTime(int v) { image[26] = (byte)v; }
        public int GetRecNightTime() { return image[27]; }
        public void SetRecNightTime(int v) { image[27] = (byte)v; }
        public int GetRecTime() { return image[28]; }
        public void SetRecTime(int v) { image[28] = (byte)v; }
        public int GetEngine12() { return image[30]; }
        public void SetEngine12(int v) { image[30] = (byte)v; }
        public int GetEngine24() { return image[31]; }
        public void SetEngine24(int v) { image[31] = (byte)v; }

        public bool GetWejscieDSS() { return GetBit(INPUTS, DSS); }
        public void SetWejscieDSS(bool v) { SetBit(INPUTS, DSS, v); }
        public bool GetWejscieDodatkowe1() { return GetBit(INPUTS, ADDITIONAL1); }
        public void SetWejscieDodatkowe1(bool v) { SetBit(INPUTS, ADDITIONAL1, v); }
        public bool GetWejscieDodatkowe2() { return GetBit(INPUTS, ADDITIONAL2); }
        public void SetWejscieDodatkowe2(bool v) { SetBit(INPUTS, ADDITIONAL2, v); }
        public bool GetWejscieMechaniczne() { return GetBit(INPUTS, MECHANICAL); }
        public void SetWejscieMechaniczne(bool v) { SetBit(INPUTS, MECHANICAL, v); }
        public bool GetWejscieNapadowe() { return GetBit(INPUTS, ATTACK); }
        public void SetWejscieNapadowe(bool v) { SetBit(INPUTS, ATTACK, v); }
        public bool GetWejscieNiskiegoZasilania() { return GetBit(INPUTS, LOW_POWER); }
        public void SetWejscieNiskiegoZasilania(bool v) { SetBit(INPUTS, LOW_POWER, v); }

        public bool GetOdwroconeWejscieDSS() { return GetBit(INPUTS_REVERSED, DSS); }
        public void SetOdwroconeWejscieDSS(bool v) { SetBit(INPUTS_REVERSED, DSS, v); }
        public bool GetOdwroconeWejscieDodatkowe1() { return GetBit(INPUTS_REVERSED, ADDITIONAL1); }
        public void SetOdwroconeWejscieDodatkowe1(bool v) { SetBit(INPUTS_REVERSED, ADDITIONAL1, v); }
        public bool GetOdwroconeWejscieDodatkowe2() { return GetBit(INPUTS_REVERSED, ADDITIONAL2); }
        public void SetOdwroconeWejscieDodatkowe2(bool v) { SetBit(INPUTS_REVERSED, ADDITIONAL2, v); }
        public bool GetOdwroconeWejscieMechaniczne() { return GetBit(INPUTS_REVERSED, MECHANICAL); }
        public void SetOdwroconeWejscieMechaniczne(bool v) { SetBit(INPUTS_REVERSED, MECHANICAL, v); }
        public bool GetOdwroconeWejscieNapadowe() { return GetBit(INPUTS_REVERSED, ATTACK); }
        public void SetOdwroconeWejscieNapadowe(bool v) { SetBit(INPUTS_REVERSED, ATTACK, v); }
        public bool GetOdwroconeWejscieNiskiegoZasilania() { return GetBit(INPUTS_REVERSED, LOW_POWER); }
        public void SetOdwroconeWejscieNiskiegoZasilania(bool v) { SetBit(INPUTS_REVERSED, LOW_POWER, v); }

        public bool GetInfoWejsciaDSS() { return GetBit(INPUTS_INFO, DSS); }
        public void SetInfoWejsciaDSS(bool v) { SetBit(INPUTS_INFO, DSS, v); }
        public bool GetInfoWejsciaDodatkowego1() { return GetBit(INPUTS_INFO, ADDITIONAL1); }
        public void SetInfoWejsciaDodatkowego1(bool v) { SetBit(INPUTS_INFO, ADDITIONAL1, v); }
        public bool GetInfoWejsciaDodatkowego2() { return GetBit(INPUTS_INFO, ADDITIONAL2); }
        public void SetInfoWejsciaDodatkowego2(bool v) { SetBit(INPUTS_INFO, ADDITIONAL2, v); }
        public bool GetInfoWejsciaMechanicznego() { return GetBit(INPUTS_INFO, MECHANICAL); }
        public void SetInfoWejsciaMechanicznego(bool v) { SetBit(INPUTS_INFO, MECHANICAL, v); }
        public bool GetInfoWejsciaNapadowego() { return GetBit(INPUTS_INFO, ATTACK); }
        public void SetInfoWejsciaNapadowego(bool v) { SetBit(INPUTS_INFO, ATTACK, v); }
        public bool GetInfoWejsciaNiskiegoZasilania() { return GetBit(INPUTS_INFO, LOW_POWER); }
        public void SetInfoWejsciaNiskiegoZasilania(bool v) { SetBit(INPUTS_INFO, LOW_POWER, v); }

        public bool GetAlarmWejsciaDSS() { return GetBit(INPUTS_ALARM, DSS); }
        public void SetAlarmWejsciaDSS(bool v) { SetBit(INPUTS_ALARM, DSS, v); }
        public bool GetAlarmWejsciaDodatkowego1() { return GetBit(INPUTS_ALARM, ADDITIONAL1); }
        public void SetAlarmWejsciaDodatkowego1(bool v) { SetBit(INPUTS_ALARM, ADDITIONAL1, v); }
        public bool GetAlarmWejsciaDodatkowego2() { return GetBit(INPUTS_ALARM, ADDITIONAL2); }
        public void SetAlarmWejsciaDodatkowego2(bool v) { SetBit(INPUTS_ALARM, ADDITIONAL2, v); }
        public bool GetAlarmWejsciaMechanicznego() { return GetBit(INPUTS_ALARM, MECHANICAL); }
        public void SetAlarmWejsciaMechanicznego(bool v) { SetBit(INPUTS_ALARM, MECHANICAL, v); }
        public bool GetAlarmWejsciaNapadowego() { return GetBit(INPUTS_ALARM, ATTACK); }
        public void SetAlarmWejsciaNapadowego(bool v) { SetBit(INPUTS_ALARM, ATTACK, v); }
        public bool GetAlarmWejsciaNiskiegoZasilania() { return GetBit(INPUTS_ALARM, LOW_POWER); }
        public void SetAlarmWejsciaNiskiegoZasilania(bool v) { SetBit(INPUTS_ALARM, LOW_POWER, v); }

        public bool GetGprsEnabled() { return GetBit(GPRS, 0); }
        public void SetGprsEnabled(bool v) { SetBit(GPRS, 0, v); }

        public int GetFuel1Max() { return GetLong(1424); }
        public int GetLow1Level() { return GetLong(1427); }
        public int GetHigh1Level() { return GetLong(1429); }

        public string GetApnName() { return GetString(384, 32); }
        public void SetApnName(string v) { SetString(384, 32, v); }
        public string GetApnUser() { return GetString(416, 32); }
        public void SetApnUser(string v) { SetString(416, 32, v); }
        public string GetApnPass() { return GetString(448, 32); }
        public void SetApnPass(string v) { SetString(448, 32, v); }
        public string GetIPPort() { return GetString(480, 24); }
        public void SetIPPort(string v) { SetString(480, 24, v); }
        public string GetAltIPPort() { return GetString(504, 24); }
        public void SetAltIPPort(string v) { SetString(504, 24, v); }
        public string GetPhoneNum() { return GetString(584, 20); }
        public void SetPhoneNum(string v) { SetString(584, 20, v); }
        public string GetPassWord0() { return GetString(604, 16); }
        public void SetPassWord0(string v) { SetString(604, 16, v); }
    }

    /// <summary>COMBO GPRS X25 configuration image: the map of the COMBO GPRS.</summary>
    [Serializable]
    public class ComboGprsX25DeviceImageData : ComboGprsDeviceImageData
    {
        public ComboGprsX25DeviceImageData()
        {
        }

        public ComboGprsX25DeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        public ComboGprsX25DeviceImageData(byte[] current, byte[] loaded) : base(current, loaded)
        {
        }
    }
}
