using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// COMBO ST SIM 1.51 configuration image. Memory map (addresses in decimal; counts and times
    /// are one byte each, flags as bit numbers):
    /// <code>
    ///   0-2  production date Y (from 2000), M, D       3-5  installation date Y, M, D
    ///   6    power-up count (2)                         8    working hours (2)
    ///  16    flags: 0 sleep, 1 service mode, 2 incoming calls
    ///  17    SMS of the coder buttons: 0 red, 1 yellow, 2 blue, 3 yellow-blue
    ///  18    roaming: 0 SMS, 1 alarm calls received, 2 calls to all numbers, 3 calls to alarm numbers
    ///        (17 and 18: the window gives the setters !Checked and reads the bits as Checked,
    ///        so the setters store the inverse of what they are given)
    ///  19    inputs: 0 accident, 1 EDW, 2 low power, 3 tilt sensor error, 4 towing
    ///  20    EDW options   21 GPS down time   22 test time   23 test before GPS (stored one lower)
    ///  24    automatic SMS   25 tilt SMS repeats   26 crash SMS repeats   27 power-loss SMS repeats
    ///  28    tilt SMS repeat time   29 crash SMS repeat time   30 power-loss SMS repeat time
    ///  31    SMS retry delay   32 ignition reaction   33 tilt-error SMS repeats   34 tilt-error SMS delay
    ///  35    siren SMS repeats   36 siren SMS delay   37 engine power level   38 power level   39 ring melody
    ///  48    EDW table (10)
    ///  64    phone number (20)   84 phone number 2 (20)   104 device password (16)
    /// 120    phone numbers B, C0, C1, C2, C3, H, R, Y (20 each, to 279)
    /// </code>
    /// </summary>
    [Serializable]
    public class ComboSTSIM151DeviceImageData : DeviceImageData
    {
        public enum EdwOptions { _af, sda, none }

        private const int FLAGS = 16, BUTTONS = 17, ROAMING = 18, INPUTS = 19, EDW_TAB = 48, PHONES = 120;

        public ComboSTSIM151DeviceImageData()
        {
        }

        public ComboSTSIM151DeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        /// <summary>
        /// The image of <paramref name="loaded"/> (e.g. from a file) over a device's
        /// <paramref name="current"/> image: what the device itself counts (dates, power-ups,
        /// working hours) stays as the device has it.
        /// </summary>
        public ComboSTSIM151DeviceImageData(byte[] current, byte[] loaded) : base(loaded)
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

        public bool GetSleep() { return GetBit(FLAGS, 0); }
        public void SetSleep(bool v) { SetBit(FLAGS, 0, v); }
        public bool GetServiceMode() { return GetBit(FLAGS, 1); }
        public void SetServiceMode(bool v) { SetBit(FLAGS, 1, v); }
        public bool GetIncomingEn() { return GetBit(FLAGS, 2); }
        public void SetIncomingEn(bool v) { SetBit(FLAGS, 2, v); }

        public bool GetSMSRedButton() { return GetBit(BUTTONS, 0); }
        public void SetSMSRedButton(bool v) { SetBit(BUTTONS, 0, !v); }
        public bool GetSMSYellowButton() { return GetBit(BUTTONS, 1); }
        public void SetSMSYellowButton(bool v) { SetBit(BUTTONS, 1, !v); }
        public bool GetSMSBlueButton() { return GetBit(BUTTONS, 2); }
        public void SetSMSBlueButton(bool v) { SetBit(BUTTONS, 2, !v); }
        public bool GetSMSYellowBlueButton() { return GetBit(BUTTONS, 3); }
        public void SetSMSYellowBlueButton(bool v) { SetBit(BUTTONS, 3, !v); }

        public bool GetRoamingSMS() { return GetBit(ROAMING, 0); }
        public void SetRoamingSMS(bool v) { SetBit(ROAMING, 0, !v); }
        public bool GetRoamingReceiveAlarmCalls() { return GetBit(ROAMING, 1); }
        public void SetRoamingReceiveAlarmCalls(bool v) { SetBit(ROAMING, 1, !v); }
        public bool GetRoamingCallAllNumbers() { return GetBit(ROAMING, 2); }
        public void SetRoamingCallAllNumbers(bool v) { SetBit(ROAMING, 2, !v); }
        public bool GetRoamingCallAlarmNumbers() { return GetBit(ROAMING, 3); }
        public void SetRoamingCallAlarmNumbers(bool v) { SetBit(ROAMING, 3, !v); }

        public bool GetWejscieWypadek() { return GetBit(INPUTS, 0); }
        public void SetWejscieWypadek(bool v) { SetBit(INPUTS, 0, v); }
        public bool GetWejscieEDW() { return GetBit(INPUTS, 1); }
        public void SetWejscieEDW(bool v) { SetBit(INPUTS, 1, v); }
        public bool GetWejscieNiskiegoZasilania() { return GetBit(INPUTS, 2); }
        public void SetWejscieNiskiegoZasilania(bool v) { SetBit(INPUTS, 2, v); }
        public bool GetWejscieBleduCzujnika() { return GetBit(INPUTS, 3); }
        public void SetWejscieBleduCzujnika(bool v) { SetBit(INPUTS, 3, v); }
        public bool GetWejscieHolowania() { return GetBit(INPUTS, 4); }
        public void SetWejscieHolowania(bool v) { SetBit(INPUTS, 4, v); }

        public EdwOptions GetEdwOptions() { return (EdwOptions)image[20]; }
        public void SetEdwOptions(EdwOptions v) { image[20] = (byte)v; }
        public int GetGPSDownTime() { return image[21]; }
        public void SetGPSDownTime(int v) { image[21] = (byte)v; }
        public int GetTestTime() { return image[22]; }
        public void SetTestTime(int v) { image[22] = (byte)v; }
        public int GetTestPre() { return image[23]; }
        public int GetSMSDownTime() { return image[24]; }
        public int GetTiltRep() { return image[25]; }
        public void SetTiltRep(int v) { image[25] = (byte)v; }
        public int GetCrashRep() { return image[26]; }
        public void SetCrashRep(int v) { image[26] = (byte)v; }
        public int GetPowerRep() { return image[27]; }
        public void SetPowerRep(int v) { image[27] = (byte)v; }
        public int GetTiltRepTime() { return image[28]; }
        public void SetTiltRepTime(int v) { image[28] = (byte)v; }
        public int GetCrashRepTime() { return image[29]; }
        public void SetCrashRepTime(int v) { image[29] = (byte)v; }
        public int GetPowerRepTime() { return image[30]; }
        public void SetPowerRepTime(int v) { image[30] = (byte)v; }
        public int GetReTryEE() { return image[31]; }
        public void SetReTryEE(int v) { image[31] = (byte)v; }
        public int GetAccTime() { return image[32]; }
        public void SetAccTime(int v) { image[32] = (byte)v; }
        public int GetFailRep() { return image[33]; }
        public void SetFailRep(int v) { image[33] = (byte)v; }
        public int GetFailRepTime() { return image[34]; }
        public void SetFailRepTime(int v) { image[34] = (byte)v; }
        public int GetSirenRep() { return image[35]; }
        public void SetSirenRep(int v) { image[35] = (byte)v; }
        public int GetSirenRepTime() { return image[36]; }
        public void SetSirenRepTime(int v) { image[36] = (byte)v; }
        public int GetPowerEngine() { return image[37]; }
        public void SetPowerEngine(int v) { image[37] = (byte)v; }
        public int GetPowerLeveLEE() { return image[38]; }
        public void SetPowerLeveLEE(int v) { image[38] = (byte)v; }
        public int GetRingMelody() { return image[39]; }
        public void SetRingMelody(int v) { image[39] = (byte)v; }

        public byte[] GetEDWTab() { return GetBytes(EDW_TAB, EDW_TAB + 9); }
        public void SetEdwTab(byte[] v) { SetBytes(EDW_TAB, v); }

        public string GetPhoneNum() { return GetString(64, 20); }
        public void SetPhoneNum(string v) { SetString(64, 20, v); }
        public string GetPhoneNum2() { return GetString(84, 20); }
        public void SetPhoneNum2(string v) { SetString(84, 20, v); }
        public string GetPassWord0() { return GetString(104, 16); }
        public void SetPassWord0(string v) { SetString(104, 16, v); }
        public string GetBPhoneNum() { return GetString(PHONES, 20); }
        public void SetBPhoneNum(string v) { SetString(PHONES, 20, v); }
        public string GetC0PhoneNum() { return GetString(PHONES + 20, 20); }
        public void SetC0PhoneNum(string v) { SetString(PHONES + 20, 20, v); }
        public string GetC1PhoneNum() { return GetString(PHONES + 40, 20); }
        public void SetC1PhoneNum(string v) { SetString(PHONES + 40, 20, v); }
        public string GetC2PhoneNum() { return GetString(PHONES + 60, 20); }
        public void SetC2PhoneNum(string v) { SetString(PHONES + 60, 20, v); }
        public string GetC3PhoneNum() { return GetString(PHONES + 80, 20); }
        public void SetC3PhoneNum(string v) { SetString(PHONES + 80, 20, v); }
        public string GetHPhoneNum() { return GetString(PHONES + 100, 20); }
        public void SetHPhoneNum(string v) { SetString(PHONES + 100, 20, v); }
        public string GetRPhoneNum() { return GetString(PHONES + 120, 20); }
        public void SetRPhoneNum(string v) { SetString(PHONES + 120, 20, v); }
        public string GetYPhoneNum() { return GetString(PHONES + 140, 20); }
        public void SetYPhoneNum(string v) { SetString(PHONES + 140, 20, v); }
    }
}
