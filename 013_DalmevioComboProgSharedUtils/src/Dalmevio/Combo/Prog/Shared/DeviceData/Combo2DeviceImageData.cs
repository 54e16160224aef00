using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// COMBO2 configuration image. Memory map (addresses in decimal, flags as bit numbers):
    /// <code>
    ///   0-2  production date Y (from 2000), M, D       3-5  installation date Y, M, D
    ///   6    power-up count (2)                         8    working hours (2)
    ///  16    config A: 0 driver identification, 1 drive type, 2 reversed drive type, 3 engine
    ///        detection by switch-on, 4 reversed drive-type LED colour, 5 reversed LED during alarm
    ///        simulation, 6 position hiding, 7 fuel measurement lock
    ///  17    config B: 0 buzzer on identification, 1 buzzer control when stopped, 2 buzzer on drive
    ///        type, 3 simple kidnapper, 4 power-loss reaction, 5 alarm simulation, 6 channel 1
    ///        control, 7 channel 2 control
    ///  18    status: 0 communicator, 1 output expander, 2 output 1, 3 output 2, 4 drive type,
    ///        5 sleep, 6 super tilt
    ///  22    GPS down time   23 channel 1 time   24 channel 2 time
    ///  25    backup low   26 input time   27 record time without ignition   28 record time
    ///  29    max speed    30 engine 12 V  31 engine 24 V   32 SMS space   33 server lock
    ///  34    EDW options  35 modem options  36 super tilt repeats  37 super tilt repeat time
    ///  38    inputs on: 0 DSS, 1 EDW, 2 trailer, 3 attack, 4 low power, 5 load space, 6 drive type
    ///  39    inputs reversed: 0 trailer, 1 attack, 2 drive type, 3 load space
    ///  40    input info, 41 input alarm: 0 DSS, 1 EDW, 2 trailer, 3 attack, 4 low power, 5 load space
    ///  42    GPRS: 0 enabled, 1 roaming, 2 continuous
    ///  44    company number (4)
    /// 176    EDW table (EdwControl)
    /// 224    tank 1: max (2), low voltage (2), high voltage (2), 230 fuel info 1 (0 measured,
    ///        1 differential, 2 continuous, 4 from CAN expander)
    /// 232    tank 2: max (2), low voltage (2), high voltage (2), 238 fuel info 2 (0 measured,
    ///        3 probe correction)
    /// 240    extensions configuration
    /// 367    input mapping switch, 368-375 input mapping (EntriesMapping)
    /// 384    APN name (32)   416 APN user (32)   448 APN password (32)   480 IP:port (24)
    /// 504    second IP:port (24)   528 fixed APN name (32)   560 fixed IP:port (24)
    /// 584    phone number (20)   604 device password (16)   620/640 super tilt phone 1/2 (20)
    /// 1280   tank 1 table (256)   1536 tank 2 table (256)
    /// </code>
    /// </summary>
    [Serializable]
    public class Combo2DeviceImageData : DeviceImageData
    {
        public enum EdwOptions { DISABLED, ENABLE_AND_STOP, SHOW_MESSAGE }

        public enum ModemOptions { MODEM_QMC_EU, MODEM_QMC_AT_T, MODEM_QMC_PSDA }

        private const int CONFIG_A = 16, CONFIG_B = 17, STATUS = 18, INPUTS = 38, INPUTS_REVERSED = 39,
            INPUTS_INFO = 40, INPUTS_ALARM = 41, GPRS = 42, FUEL_INFO1 = 230, FUEL_INFO2 = 238;

        public Combo2DeviceImageData()
        {
        }

        public Combo2DeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        /// <summary>
        /// The image of <paramref name="loaded"/> (e.g. from a file) over a device's
        /// <paramref name="current"/> image: what the device itself counts (dates, power-ups,
        /// working hours) stays as the device has it.
        /// </summary>
        public Combo2DeviceImageData(byte[] current, byte[] loaded) : base(loaded)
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

        public bool GetIdentyfikacjaKierowcy() { return GetBit(CONFIG_A, 0); }
        public void SetIdentyfikacjaKierowcy(bool v) { SetBit(CONFIG_A, 0, v); }
        public bool GetTypJazdy() { return GetBit(CONFIG_A, 1); }
        public void SetTypJazdy(bool v) { SetBit(CONFIG_A, 1, v); }
        public bool GetOdwrocTypJazdy() { return GetBit(CONFIG_A, 2); }
        public void SetOdwrocTypJazdy(bool v) { SetBit(CONFIG_A, 2, v); }
        public bool GetDetekcjaSilnikaPrzezZalaczenie() { return GetBit(CONFIG_A, 3); }
        public void SetDetekcjaSilnikaPrzezZalaczenie(bool v) { SetBit(CONFIG_A, 3, v); }
        public bool GetOdwrocenieKoloruLEDTypuJazdy() { return GetBit(CONFIG_A, 4); }
        public void SetOdwrocenieKoloruLEDTypuJazdy(bool v) { SetBit(CONFIG_A, 4, v); }
        public bool GetOdwroceniePracyDiodyPodczasSymulacjiAlarmu() { return GetBit(CONFIG_A, 5); }
        public void SetOdwroceniePracyDiodyPodczasSymulacjiAlarmu(bool v) { SetBit(CONFIG_A, 5, v); }
        public bool GetUkryciePozycji() { return GetBit(CONFIG_A, 6); }
        public void SetUkryciePozycji(bool v) { SetBit(CONFIG_A, 6, v); }
        public bool GetBlokadaPomiaruPaliwa() { return GetBit(CONFIG_A, 7); }
        public void SetBlokadaPommiaruPaliwa(bool v) { SetBit(CONFIG_A, 7, v); }

        public bool GetBuzzerPrzyIdentyfikacji() { return GetBit(CONFIG_B, 0); }
        public void SetBuzzerPrzyIdentyfikacji(bool v) { SetBit(CONFIG_B, 0, v); }
        public bool GetSterowanieBuzzeremPodczasZatrzymania() { return GetBit(CONFIG_B, 1); }
        public void SetSterowanieBuzzeremPodczasZatrzymania(bool v) { SetBit(CONFIG_B, 1, v); }
        public bool GetBuzzerPrzyTypieJazdy() { return GetBit(CONFIG_B, 2); }
        public void SetBuzzerPrzyTypieJazdy(bool v) { SetBit(CONFIG_B, 2, v); }
        public bool GetProstyKidnaper() { return GetBit(CONFIG_B, 3); }
        public void SetProstyKidnaper(bool v) { SetBit(CONFIG_B, 3, v); }
        public bool GetReakcjaNaZanikZasilania() { return GetBit(CONFIG_B, 4); }
        public void SetReakcjaNaZanikZasilania(bool v) { SetBit(CONFIG_B, 4, v); }
        public bool GetSymulacjaAlarmu() { return GetBit(CONFIG_B, 5); }
        public void SetSymulacjaAlarmu(bool v) { SetBit(CONFIG_B, 5, v); }
        public bool GetSterowanieKanal1() { return GetBit(CONFIG_B, 6); }
        public void SetSterowanieKanal1(bool v) { SetBit(CONFIG_B, 6, v); }
        public bool GetSterowanieKanal2() { return GetBit(CONFIG_B, 7); }
        public void SetSterowanieKanal2(bool v) { SetBit(CONFIG_B, 7, v); }

        public bool GetKomunikator() { return GetBit(STATUS, 0); }
        public void SetKomunikator(bool v) { SetBit(STATUS, 0, v); }
        public bool GetExpanderWyjsc() { return GetBit(STATUS, 1); }
        public void SetExpanderWyjsc(bool v) { SetBit(STATUS, 1, v); }
        public bool GetStatusWyjscia1() { return GetBit(STATUS, 2); }
        public bool GetStatusWyjscia2() { return GetBit(STATUS, 3); }
        public bool GetStatusTypJazdy() { return GetBit(STATUS, 4); }
        public bool GetStatusUspienie() { return GetBit(STATUS, 5); }
        public bool GetSuperTilt() { return GetBit(STATUS, 6); }
        public void SetSuperTilt(bool v) { SetBit(STATUS, 6, v); }

        public int GetNumerFirmy() { return BitConverter.ToInt32(image, 44); }
        public void SetNumerFirmy(int v) { SetBytes(44, BitConverter.GetBytes(v)); }
        public int GetGpsDownTime() { return image[22]; }
        public void SetGpsDownTime(int v) { image[22] = (byte)v; }
        public int GetChannel0Time() { return image[23]; }
        public void SetChannel0Time(int v) { image[23] = (byte)v; }
        public int GetChannel1Time() { return image[24]; }
        public void SetChannel1Time(int v) { image[24] = (byte)v; }
        public int GetBackupLow() { return image[25]; }
        public void SetBackupLow(int v) { image[25] = (byte)v; }
        public int GetInputTime() { return image[26]; }
        public void SetInputTime(int v) { image[26] = (byte)v; }
        public int GetRecNightTime() { return image[27]; }
        public void SetRecNightTime(int v) { image[27] = (byte)v; }
        public int GetRecTime() { return image[28]; }
        public void SetRecTime(int v) { image[28] = (byte)v; }
        public int GetMaxSpeed() { return image[29]; }
        public void SetMaxSpeed(int v) { image[29] = (byte)v; }
        public int GetEngine12() { return image[30]; }
        public void SetEngine12(int v) { image[30] = (byte)v; }
        public int GetEngine24() { return image[31]; }
        public void SetEngine24(int v) { image[31] = (byte)v; }
        public int GetSMSSpace() { return image[32]; }
        public void SetSMSSpace(int v) { image[32] = (byte)v; }
        public int GetServerLock() { return image[33]; }
        public void SetServerLock(int v) { image[33] = (byte)v; }
        public EdwOptions GetEdwOptions() { return (EdwOptions)image[34]; }
        public void SetEdwOptions(EdwOptions v) { image[34] = (byte)v; }
        public ModemOptions GetModemOptions() { return (ModemOptions)image[35]; }
        public void SetModemOptions(ModemOptions v) { image[35] = (byte)v; }
        public int GetSuperTiltRep() { return image[36]; }
        public void SetSuperTiltRep(int v) { image[36] = (byte)v; }
        public int GetSuperTiltRepTime() { return image[37]; }
        public void SetSuperTiltRepTime(int v) { image[37] = (byte)v; }

        public bool GetWejscieDSS() { return GetBit(INPUTS, 0); }
        public void SetWejscieDSS(bool v) { SetBit(INPUTS, 0, v); }
        public bool GetWejscieEDW() { return GetBit(INPUTS, 1); }
        public void SetWejscieEDW(bool v) { SetBit(INPUTS, 1, v); }
        public bool GetWejscieNaczepy() { return GetBit(INPUTS, 2); }
        public void SetWejscieNaczepy(bool v) { SetBit(INPUTS, 2, v); }
        public bool GetWejscieNapadowe() { return GetBit(INPUTS, 3); }
        public void SetWejscieNapadowe(bool v) { SetBit(INPUTS, 3, v); }
        public bool GetWejscieNiskiegoZasilania() { return GetBit(INPUTS, 4); }
        public void SetWejscieNiskiegoZasilania(bool v) { SetBit(INPUTS, 4, v); }
        public bool GetWejsciePrzedzialuLadunkowego() { return GetBit(INPUTS, 5); }
        public void SetWejsciePrzedzialuLadunkowego(bool v) { SetBit(INPUTS, 5, v); }
        public bool GetWejscieTypuJazdy() { return GetBit(INPUTS, 6); }
        public void SetWejscieTypuJazdy(bool v) { SetBit(INPUTS, 6, v); }

        public bool GetOdwroconeWejscieNaczepy() { return GetBit(INPUTS_REVERSED, 0); }
        public void SetOdwroconeWejscieNaczepy(bool v) { SetBit(INPUTS_REVERSED, 0, v); }
        public bool GetOdwroconeWejscieNapadowe() { return GetBit(INPUTS_REVERSED, 1); }
        public void SetOdwroconeWejscieNapadowe(bool v) { SetBit(INPUTS_REVERSED, 1, v); }
        public bool GetOdwroconeWejscieTypuJazdy() { return GetBit(INPUTS_REVERSED, 2); }
        public void SetOdwroconeWejscietypuJazdy(bool v) { SetBit(INPUTS_REVERSED, 2, v); }
        public bool GetOdwroconeWejsciePrzedzialuLadunkowego() { return GetBit(INPUTS_REVERSED, 3); }
        public void SetOdwroconeWejsciePrzedzialuLadunkowego(bool v) { SetBit(INPUTS_REVERSED, 3, v); }

        public bool GetInfoWejsciaDSS() { return GetBit(INPUTS_INFO, 0); }
        public void SetInfoWejsciaDSS(bool v) { SetBit(INPUTS_INFO, 0, v); }
        public bool GetInfoWejsciaEDW() { return GetBit(INPUTS_INFO, 1); }
        public void SetInfoWejsciaEDW(bool v) { SetBit(INPUTS_INFO, 1, v); }
        public bool GetInfoWejsciaNaczepy() { return GetBit(INPUTS_INFO, 2); }
        public void SetInfoWejsciaNaczepy(bool v) { SetBit(INPUTS_INFO, 2, v); }
        public bool GetInfoWejsciaNapadowego() { return GetBit(INPUTS_INFO, 3); }
        public void SetInfoWejsciaNapadowego(bool v) { SetBit(INPUTS_INFO, 3, v); }
        public bool GetInfoWejsciaNiskiegoZasilania() { return GetBit(INPUTS_INFO, 4); }
        public void SetInfoWejsciaNiskiegoZasilania(bool v) { SetBit(INPUTS_INFO, 4, v); }
        public bool GetInfoWejsciaPrzedzialuLadunkowego() { return GetBit(INPUTS_INFO, 5); }
        public void SetInfoWejsciaPrzedzialuLadunkowego(bool v) { SetBit(INPUTS_INFO, 5, v); }

        public bool GetAlarmWejsciaDSS() { return GetBit(INPUTS_ALARM, 0); }
        public void SetAlarmWejsciaDSS(bool v) { SetBit(INPUTS_ALARM, 0, v); }
        public bool GetAlarmWejsciaEDW() { return GetBit(INPUTS_ALARM, 1); }
        public void SetAlarmWejsciaEDW(bool v) { SetBit(INPUTS_ALARM, 1, v); }
        public bool GetAlarmWejsciaNaczepy() { return GetBit(INPUTS_ALARM, 2); }
        public void SetAlarmWejsciaNaczepy(bool v) { SetBit(INPUTS_ALARM, 2, v); }
        public bool GetAlarmWejsciaNapadowego() { return GetBit(INPUTS_ALARM, 3); }
        public void SetAlarmWejsciaNapadowego(bool v) { SetBit(INPUTS_ALARM, 3, v); }
        public bool GetAlarmWejsciaNiskiegoZasilania() { return GetBit(INPUTS_ALARM, 4); }
        public void SetAlarmWejsciaNiskiegoZasilania(bool v) { SetBit(INPUTS_ALARM, 4, v); }
        public bool GetAlarmWejsciaPrzedzialuLadunkowego() { return GetBit(INPUTS_ALARM, 5); }
        public void SetAlarmWejsciaPrzedzialuLadunkowego(bool v) { SetBit(INPUTS_ALARM, 5, v); }

        public bool GetGprsEnabled() { return GetBit(GPRS, 0); }
        public void SetGprsEnabled(bool v) { SetBit(GPRS, 0, v); }
        public bool GetRoaming() { return GetBit(GPRS, 1); }
        public void SetRoaming(bool v) { SetBit(GPRS, 1, v); }
        public bool GetContinous() { return GetBit(GPRS, 2); }
        public void SetContinous(bool v) { SetBit(GPRS, 2, v); }

        public int GetFuel1Max() { return GetLong(224); }
        public int GetLow1Level() { return GetLong(226); }
        public int GetHigh1Level() { return GetLong(228); }
        public int GetFuel2Max() { return GetLong(232); }
        public int GetLow2Level() { return GetLong(234); }
        public int GetHigh2Level() { return GetLong(236); }
        public bool GetPaliwo1Mierzone() { return GetBit(FUEL_INFO1, 0); }
        public bool GetPaliwo1PomiarRoznicowy() { return GetBit(FUEL_INFO1, 1); }
        public bool GetPaliwo1PomiarCiagly() { return GetBit(FUEL_INFO1, 2); }
        public bool GetPaliwo1PomiarZCanExpandera() { return GetBit(FUEL_INFO1, 4); }
        public bool GetPaliwo2Mierzone() { return GetBit(FUEL_INFO2, 0); }
        public bool GetPaliwo2KorekcjaDlaSondy() { return GetBit(FUEL_INFO2, 3); }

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
        public string GetFixApnName() { return GetString(528, 32); }
        public void SetFixApnName(string v) { SetString(528, 32, v); }
        public string GetFixIpPort() { return GetString(560, 24); }
        public void SetFixIpPort(string v) { SetString(560, 24, v); }
        public string GetPhoneNum() { return GetString(584, 20); }
        public void SetPhoneNum(string v) { SetString(584, 20, v); }
        public string GetPassWord0() { return GetString(604, 16); }
        public void SetPassWord0(string v) { SetString(604, 16, v); }
        public string GetSuperTiltPhoneNum1() { return GetString(620, 20); }
        public void SetSuperTiltPhoneNum1(string v) { SetString(620, 20, v); }
        public string GetSuperTiltPhoneNum2() { return GetString(640, 20); }
        public void SetSuperTiltPhoneNum2(string v) { SetString(640, 20, v); }
    }
}
