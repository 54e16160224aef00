using System;
using Dalmevio.Combo.Prog.Shared.Devices;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// An accelerometer read: its settings image and the recorder memory (DataBytes, see
    /// AccelerometerDevice) with the records analysed from it (Data: x, y, z in g each). In 014,
    /// not 013, because the image names AccelerometerDevice.BaudRate.
    /// </summary>
    public class AccelerometerDeviceData : DeviceData
    {
        public byte[] DataBytes { get; set; }

        public double[][] Data { get; set; }
    }

    /// <summary>
    /// Accelerometer settings image. Memory map: 0 accelerometer type, 1 sensibility, 2 timer
    /// frequency, 3 baud rate, 4 online baud rate, 5 flags (0 GPS, 1 online results, 2 registering,
    /// 3/4/5 x/y/z axis inverted), 6 axis sequence, 8 count of resets (2), 10 serial number (2),
    /// 12 working hours (2), 14-16 production date Y (from 2000), M, D. Erased memory reads 0xFF.
    /// </summary>
    [Serializable]
    public class AccelerometerDeviceImageData : DeviceImageData
    {
        public enum Accelerometer { LIS3L06AL, LIS35DE, LIS3MDL }

        public enum Sensibility { hight, low }

        public enum TimerFrequency { shot, likeAccelerometer, frequency100, frequency10 }

        public enum AxisSequence { X_Y_Z, X_Z_Y, Y_X_Z, Y_Z_X, Z_X_Y, Z_Y_X }

        private const int TYPE = 0, SENSIBILITY = 1, FREQUENCY = 2, BAUD_RATE = 3, BAUD_RATE_ONLINE = 4, FLAGS = 5, AXIS_SEQUENCE = 6,
            RESETS = 8, SERIAL_NUMBER = 10, WORKING_HOURS = 12, PRODUCT_DATE = 14;

        public AccelerometerDeviceImageData()
        {
        }

        public AccelerometerDeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        public Accelerometer GetAcceleromter() { return (Accelerometer)image[TYPE]; }
        public void SetAcceleromterType(Accelerometer v) { image[TYPE] = (byte)v; }
        public Sensibility GetAccelerometerSensibility() { return (Sensibility)image[SENSIBILITY]; }
        public void SetAccelerometerSensibility(Sensibility v) { image[SENSIBILITY] = (byte)v; }
        public TimerFrequency GetTimerFrequency() { return (TimerFrequency)image[FREQUENCY]; }
        public void SetTimerFrequency(TimerFrequency v) { image[FREQUENCY] = (byte)v; }
        public AccelerometerDevice.BaudRate GetBaudRate() { return (AccelerometerDevice.BaudRate)image[BAUD_RATE]; }
        public void SetBaudRate(AccelerometerDevice.BaudRate v) { image[BAUD_RATE] = (byte)v; }
        public AccelerometerDevice.BaudRate GetBaudRateOnline() { return (AccelerometerDevice.BaudRate)image[BAUD_RATE_ONLINE]; }
        public void SetBaudRateOnline(AccelerometerDevice.BaudRate v) { image[BAUD_RATE_ONLINE] = (byte)v; }
        public bool GetAllowGPS() { return GetBit(FLAGS, 0); }
        public void SetAllowGPS(bool v) { SetBit(FLAGS, 0, v); }
        public bool GetAllowOnlineResults() { return GetBit(FLAGS, 1); }
        public void SetAllowOnlineResults(bool v) { SetBit(FLAGS, 1, v); }
        public bool GetAllowRegistering() { return GetBit(FLAGS, 2); }
        public void SetAllowRegistering(bool v) { SetBit(FLAGS, 2, v); }
        public bool GetXAxisInverted() { return GetBit(FLAGS, 3); }
        public void SetXAxisInverted(bool v) { SetBit(FLAGS, 3, v); }
        public bool GetYAxisInverted() { return GetBit(FLAGS, 4); }
        public void SetYAxisInverted(bool v) { SetBit(FLAGS, 4, v); }
        public bool GetZAxisInverted() { return GetBit(FLAGS, 5); }
        public void SetZAxisInverted(bool v) { SetBit(FLAGS, 5, v); }
        public AxisSequence GetAxisSequence() { return (AxisSequence)image[AXIS_SEQUENCE]; }
        public void SetAxisSequence(AxisSequence v) { image[AXIS_SEQUENCE] = (byte)v; }
        public int GetCountOfReset() { return GetLong(RESETS); }
        public int GetSerialNumber() { return GetLong(SERIAL_NUMBER); }
        public int GetWorkingHours() { return GetLong(WORKING_HOURS); }

        /// <summary>yyyy-MM-dd, or empty where no valid date is stored.</summary>
        public string GetProductDate()
        {
            int m = image[PRODUCT_DATE + 1], d = image[PRODUCT_DATE + 2];
            return m < 1 || m > 12 || d < 1 || d > 31 ? "" : string.Format("{0:0000}-{1:00}-{2:00}", 2000 + image[PRODUCT_DATE], m, d);
        }
    }
}
