using System;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// Accelerometer (hardware 1070, software 0): its settings image (AccelerometerDeviceImageData),
    /// the three axes now (ACCELERATIONS: x, y, z signed, in mg) and its recorder memory, read from
    /// REGISTER_ADDRESS: byte 0 the recording's source (0 USB, else TAB), bytes 1-2 the number of
    /// records, then the records (x, y, z signed, two bytes each, in steps of 1/32768 of the range).
    /// </summary>
    public class AccelerometerDevice : Device
    {
        public enum BaudRate { BR2400, BR4800, BR9600, BR19200, BR57600, BR115200, BR230400 }

        public const int REGISTER_ADDRESS = 0x4000;
        public const int REGISTER_SIZE = 0x2000;

        private DeviceImageData image;

        public AccelerometerDevice(int address, Communication communication) : base(address, communication)
        {
        }

        public override DeviceData.DeviceData GetDeviceData()
        {
            DeviceData.DeviceData data = base.GetDeviceData();
            image = data.DeviceImageData;
            return data;
        }

        protected override DeviceData.DeviceData CreateDeviceData(byte[] bytes)
        {
            AccelerometerDeviceData data = new AccelerometerDeviceData();
            data.DeviceImageData = new AccelerometerDeviceImageData(bytes);
            return data;
        }

        /// <summary>The accelerations of the x, y and z axes in g.</summary>
        public double[] GetAccelerations()
        {
            byte[] a = Transact(ComboFrame.ACCELERATIONS);
            return new double[] { (short)ComboFrame.Word(a, 0) / 1000.0, (short)ComboFrame.Word(a, 2) / 1000.0, (short)ComboFrame.Word(a, 4) / 1000.0 };
        }

        /// <summary>The recorder memory, with the settings image last read; null when cancelled.</summary>
        public AccelerometerDeviceData GetDeviceRegisterData()
        {
            CancelAction = false;
            byte[] bytes = new byte[REGISTER_SIZE];
            for (int done = 0; done < REGISTER_SIZE; done += ComboFrame.BLOCK_SIZE)
            {
                if (CancelAction)
                    return null;
                Array.Copy(ReadMemory(REGISTER_ADDRESS + done, ComboFrame.BLOCK_SIZE, null), 0, bytes, done, ComboFrame.BLOCK_SIZE);
                Progress(100.0 * (done + ComboFrame.BLOCK_SIZE) / REGISTER_SIZE, "Reading register data");
            }
            AccelerometerDeviceData data = new AccelerometerDeviceData();
            data.DeviceImageData = image;
            data.DataBytes = bytes;
            return data;
        }
    }
}
