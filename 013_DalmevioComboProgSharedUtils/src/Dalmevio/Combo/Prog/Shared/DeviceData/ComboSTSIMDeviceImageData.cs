using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// COMBO ST SIM configuration image. Memory map (addresses in decimal; counts and times are one
    /// byte each, reaction times in 50 ms steps):
    /// <code>
    ///   0-2  production date Y (from 2000), M, D       3-5  installation date Y, M, D
    ///   6    power-up count (2)                         8    working hours (2)
    ///  16    flags: 0 sleep mode
    ///  17    GPS down time   18 test time   19 automatic SMS per event
    ///  20    tilt SMS repeats   21 crash SMS repeats   22 power-loss SMS repeats
    ///  23    tilt SMS repeat time   24 crash SMS repeat time   25 power-loss SMS repeat time
    ///  26    tilt SMS delay   27 tilt reaction   28 ignition reaction   29 crash reaction
    ///  30    power-loss time (min)
    ///  64    phone number (20)   84 phone number 2 (20)   104 device password (16)
    /// </code>
    /// </summary>
    [Serializable]
    public class ComboSTSIMDeviceImageData : DeviceImageData
    {
        public ComboSTSIMDeviceImageData()
        {
        }

        public ComboSTSIMDeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        /// <summary>
        /// The image of <paramref name="loaded"/> (e.g. from a file) over a device's
        /// <paramref name="current"/> image: what the device itself counts (dates, power-ups,
        /// working hours) stays as the device has it.
        /// </summary>
        public ComboSTSIMDeviceImageData(byte[] current, byte[] loaded) : base(loaded)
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

        public bool GetSleep() { return GetBit(16, 0); }
        public void SetSleep(bool v) { SetBit(16, 0, v); }
        public int GetGPSDownTime() { return image[17]; }
        public void SetGPSDownTime(int v) { image[17] = (byte)v; }
        public int GetTestTime() { return image[18]; }
        public void SetTestTime(int v) { image[18] = (byte)v; }
        public int GetSMSDown() { return image[19]; }
        public void SetSMSDown(int v) { image[19] = (byte)v; }
        public int GetTiltRep() { return image[20]; }
        public void SetTiltRep(int v) { image[20] = (byte)v; }
        public int GetCrashRep() { return image[21]; }
        public void SetCrashRep(int v) { image[21] = (byte)v; }
        public int GetPowerRep() { return image[22]; }
        public void SetPowerRep(int v) { image[22] = (byte)v; }
        public int GetTiltRepTime() { return image[23]; }
        public void SetTiltRepTime(int v) { image[23] = (byte)v; }
        public int GetCrashRepTime() { return image[24]; }
        public void SetCrashRepTime(int v) { image[24] = (byte)v; }
        public int GetPowerRepTime() { return image[25]; }
        public void SetPowerRepTime(int v) { image[25] = (byte)v; }
        public int GetTiltDelay() { return image[26]; }
        public void SetTiltDelay(int v) { image[26] = (byte)v; }
        public int GetTiltTime() { return image[27]; }
        public void SetTiltTime(int v) { image[27] = (byte)v; }
        public int GetAccTime() { return image[28]; }
        public void SetAccTime(int v) { image[28] = (byte)v; }
        public int GetCrashTime() { return image[29]; }
        public void SetCrashTime(int v) { image[29] = (byte)v; }
        public int GetPowerTime() { return image[30]; }
        public void SetPowerTime(int v) { image[30] = (byte)v; }

        public string GetPhoneNum() { return GetString(64, 20); }
        public void SetPhoneNum(string v) { SetString(64, 20, v); }
        public string GetPhoneNum2() { return GetString(84, 20); }
        public void SetPhoneNum2(string v) { SetString(84, 20, v); }
        public string GetPassWord0() { return GetString(104, 16); }
        public void SetPassWord0(string v) { SetString(104, 16, v); }
    }
}
