using System;
using System.Text;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.XmlData.ComboISRMotor;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// ComboISRMotor device (the ISR motor hardware DeviceManager registers). Its configuration is
    /// one XML document (ComboISRMotorDeviceData) kept in its memory: a 4-byte length at address 0,
    /// then the document's bytes. Its other commands are the ISR_* commands of ComboFrame.
    /// </summary>
    public class ComboISRMotorDevice : Device
    {
        /// <summary>Diagnostic outputs; bit n of the outputs mask is output n.</summary>
        public enum DeviceOutput { OUT0, OUT1, OUT2 }

        private const int MEMORY_SIZE = 65536;

        public ComboISRMotorDevice(int address, Communication communication) : base(address, communication)
        {
        }

        public string GetDeviceDataXmlString()
        {
            DeviceVersionData = ReadVersion();
            int length = ComboFrame.Long(ReadMemory(0, 4, "Reading configuration"), 0);
            if (length <= 0 || length > MEMORY_SIZE - 4)
            {
                return "";
            }
            return Encoding.UTF8.GetString(ReadMemory(4, length, "Reading configuration"));
        }

        /// <summary>
        /// The device's configuration; a device that holds none (or no valid one, after a restore of
        /// the defaults) gives an empty configuration of its version.
        /// </summary>
        public ComboISRMotorDeviceData GetDeviceDataFromXml()
        {
            ComboISRMotorDeviceData data;
            if (!ComboISRMotorDeviceData.TryParse(GetDeviceDataXmlString(), out data))
            {
                data = new ComboISRMotorDeviceData();
            }
            data.HardwareVersion = DeviceVersionData.GetHardwareVersion();
            data.SoftwareType = DeviceVersionData.GetSoftwareType();
            return data;
        }

        public void SetDeviceData(ComboISRMotorDeviceData data)
        {
            byte[] xml = data.ToBytes();
            WriteMemory(0, ComboFrame.Join(ComboFrame.Long(xml.Length), xml), "Writing configuration");
        }

        public void RestoreDefaultConfiguration()
        {
            Transact(ComboFrame.ISR_CONFIG_ACTION, 0);
        }

        public void ResetRegisters()
        {
            Transact(ComboFrame.ISR_CONFIG_ACTION, 1);
        }

        public void StoreConfiguration()
        {
            Transact(ComboFrame.ISR_CONFIG_ACTION, 2);
        }

        public void RestoreConfiguration()
        {
            Transact(ComboFrame.ISR_CONFIG_ACTION, 3);
        }

        /// <summary>Restarts the device, which then works with the configuration last written.</summary>
        public void ResetDeviceXml()
        {
            Transact(ComboFrame.ISR_CONFIG_ACTION, 4);
        }

        public ComboISRMotorStatusData GetXmlDeviceStatus()
        {
            return new ComboISRMotorStatusData(Text(StatusBlock(ComboFrame.STATUS_ISR)));
        }

        public ComboISRMotorStatusData GetControllerInfo()
        {
            return new ComboISRMotorStatusData(Text(StatusBlock(ComboFrame.STATUS_ISR_CONTROLLER)));
        }

        /// <summary>GPS and GSM state, in the status block the other devices use.</summary>
        public DeviceData.DeviceData GetXmlGpsGsmStatus()
        {
            byte[] block = StatusBlock(ComboFrame.STATUS_GPS_GSM);
            DeviceData.DeviceData data = new DeviceData.DeviceData();
            data.GpsStatus = new DeviceData.GpsStatusData(block);
            data.GsmStatus = new DeviceData.GsmStatusData(block);
            return data;
        }

        /// <summary>X/Y/Z in g, and "blockade" (0/1) in the status.</summary>
        public ComboISRMotorAccelerationData GetXmlAccelerationStatus(out bool blockade)
        {
            ComboISRMotorStatusData s = new ComboISRMotorStatusData(Text(StatusBlock(ComboFrame.STATUS_ISR_ACCELERATION)));
            blockade = s.GetInt("blockade") != 0;
            ComboISRMotorAccelerationData data = new ComboISRMotorAccelerationData();
            data.XVal = s.GetInt("x") / 1000.0;
            data.YVal = s.GetInt("y") / 1000.0;
            data.ZVal = s.GetInt("z") / 1000.0;
            return data;
        }

        /// <summary>Sets the listed outputs on and all others off.</summary>
        public void SetDeviceOutput(DeviceOutput[] outputs)
        {
            int mask = 0;
            foreach (DeviceOutput output in outputs)
                mask |= 1 << (int)output;
            Transact(ComboFrame.OUTPUTS, (byte)mask);
        }

        public void TiltCalibration()
        {
            Transact(ComboFrame.ISR_TILT_ACTION, 0);
        }

        public void BeeperTest()
        {
            Transact(ComboFrame.ISR_TILT_ACTION, 1);
        }

        public void SetTiltBlockade(bool on)
        {
            Transact(ComboFrame.ISR_TILT_ACTION, (byte)(on ? 2 : 3));
        }

        public void SendTestSms(string phone)
        {
            Transact(ComboFrame.ISR_SMS, Encoding.UTF8.GetBytes(phone));
        }

        public ComboISRMotorStatusData TachographTest()
        {
            return new ComboISRMotorStatusData(Text(Transact(ComboFrame.ISR_TACHO, 0)));
        }

        public string TachographCommand(int command, string parameter)
        {
            return Text(Transact(ComboFrame.ISR_TACHO, ComboFrame.Join(new byte[] { 1, (byte)command }, Encoding.UTF8.GetBytes(parameter ?? ""))));
        }

        public string ReadLastRfidKey()
        {
            return Text(Transact(ComboFrame.ISR_LAST_RFID));
        }

        /// <summary>External controller: 0 clear errors, 1 zero working time, 2 reset the time to the next service.</summary>
        public void ControllerAction(int action)
        {
            Transact(ComboFrame.ISR_CONTROLLER, (byte)action);
        }

        public void WriteControllerConfig(ComboISRMotorStatusData config)
        {
            Transact(ComboFrame.ISR_CONTROLLER, ComboFrame.Join(new byte[] { 3 }, Encoding.UTF8.GetBytes(ComboISRMotorStatusData.Join(config))));
        }

        public ComboISRMotorStatusData ReadControllerConfig()
        {
            return new ComboISRMotorStatusData(Text(Transact(ComboFrame.ISR_CONTROLLER, 4)));
        }

        public string SendCommand(string command)
        {
            return Text(Transact(ComboFrame.ISR_CUSTOM_COMMAND, Encoding.UTF8.GetBytes(command)));
        }

        public void SetDebug(bool on)
        {
            Transact(ComboFrame.ISR_DEBUG, (byte)(on ? 1 : 0));
        }

        /// <summary>The debug lines the device sent since the last read.</summary>
        public string ReadDebug()
        {
            return Text(Transact(ComboFrame.ISR_DEBUG, 2));
        }

        private byte[] StatusBlock(byte kind)
        {
            byte[] answer = Transact(ComboFrame.STATUS, kind);
            byte[] block = new byte[answer.Length - 1];
            Array.Copy(answer, 1, block, 0, block.Length);
            return block;
        }

        private static string Text(byte[] data)
        {
            return Encoding.UTF8.GetString(data);
        }
    }
}
