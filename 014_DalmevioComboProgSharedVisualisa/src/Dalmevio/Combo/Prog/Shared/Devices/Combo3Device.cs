using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Firmware;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.Combo3;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// COMBO 3 device (hardware 130-133, software 200/400). Its configuration is one XML document
    /// (Combo3DeviceData) kept as the bytes of its memory: at address 0 the length (4 bytes), then
    /// the UTF-8 text. Status reads answer XML sections (status kinds STATUS_COMBO3_*), the GPS/GSM
    /// and super tilt blocks of the other devices, and the inputs and outputs.
    /// </summary>
    public class Combo3Device : Device
    {
        /// <summary>Largest configuration the memory holds.</summary>
        public const int MAX_XML_SIZE = 65536 - 4;

        private string lastXml;
        private bool busy;
        private Combo3DiagnosticData lastInputs;

        public Combo3Device(int address, Communication communication) : base(address, communication)
        {
        }

        /// <summary>The link may be closed: no read or write is running.</summary>
        public bool CanClose
        {
            get { return !busy; }
        }

        /// <summary>The configuration text as the device holds it.</summary>
        public string GetDeviceDataXmlString()
        {
            busy = true;
            try
            {
                DeviceVersionData = ReadVersion();
                int length = ComboFrame.Long(ReadMemory(0, 4, "Reading configuration"), 0);
                if (length <= 0 || length > MAX_XML_SIZE)
                {
                    lastXml = XmlData.DeviceData.AddRootOpenCloseTags<Combo3DeviceData>(string.Empty);
                }
                else
                {
                    lastXml = Encoding.UTF8.GetString(ReadMemory(4, length, "Reading configuration"));
                }
                AllowedXmlTags = XmlData.DeviceData.GetXmlTagNames(lastXml);
                return lastXml;
            }
            finally
            {
                busy = false;
            }
        }

        /// <summary>
        /// Reads the configuration; canConfiguration and edwConfiguration get its CAN expander and
        /// EDW matrix tags, which the window writes back unchanged unless they were edited.
        /// </summary>
        public Combo3DeviceData GetDeviceDataFromXml(out string canConfiguration, out string edwConfiguration)
        {
            string xml = GetDeviceDataXmlString();
            Combo3DeviceData data;
            if (!Combo3DeviceData.TryParse(xml, out data))
            {
                throw new System.IO.InvalidDataException("The device holds no COMBO 3 configuration.");
            }
            canConfiguration = XmlData.DeviceData.GetTagsStartedWithPrefix(data.CanData.ConfigXml, EcooTranslation.CanGroupKey);
            edwConfiguration = XmlData.DeviceData.GetTagsStartedWithPrefix(data.ConfigData.ConfigXml, EcooTranslation.EDWSettingGroup);
            if (data.VersionData.IsEmpty)
            {
                data.VersionData.Version = DeviceVersionData.ToParsableString();
            }
            return data;
        }

        /// <summary>
        /// Writes a configuration document (refused when it is no XML or too long); a document without
        /// the communication section leaves the device's own communication settings as they are.
        /// </summary>
        public void SetDeviceData(string xml)
        {
            xml = XmlData.DeviceData.KeepCommunication(xml, lastXml ?? GetDeviceDataXmlString());
            byte[] text = Encoding.UTF8.GetBytes(xml);
            if (text.Length > MAX_XML_SIZE)
            {
                throw new ArgumentException("The configuration is larger than the device's memory.");
            }
            busy = true;
            try
            {
                WriteMemory(4, text, "Writing configuration");
                WriteMemory(0, ComboFrame.Long(text.Length), "Writing configuration");
                lastXml = xml;
            }
            finally
            {
                busy = false;
            }
        }

        /// <summary>The configuration is read again from the device at the next read.</summary>
        public void ResetDeviceXml()
        {
            lastXml = null;
        }

        public Combo3StatusData GetXmlDeviceStatus()
        {
            return XmlData.DeviceData.Parse<Combo3StatusData>(StatusXml(ComboFrame.STATUS_COMBO3_DEVICE));
        }

        public Combo3CalibrationData GetXmlFuelADC()
        {
            return XmlData.DeviceData.Parse<Combo3CalibrationData>(StatusXml(ComboFrame.STATUS_COMBO3_FUEL));
        }

        public Combo3CanData GetXmlCanStatus()
        {
            return XmlData.DeviceData.Parse<Combo3CanData>(StatusXml(ComboFrame.STATUS_COMBO3_CAN));
        }

        /// <summary>GPS voltage and current (sections Gps, Gsm) with the GPS and GSM state.</summary>
        public Combo3DeviceData GetXmlGpsGsmStatus()
        {
            Combo3DeviceData data;
            Combo3DeviceData.TryParse(StatusXml(ComboFrame.STATUS_COMBO3_GPS_GSM), out data);
            byte[] block = StatusBlock(ComboFrame.STATUS_GPS_GSM);
            data.GpsStatus = new GpsStatusData(block);
            data.GsmStatus = new GsmStatusData(block);
            return data;
        }

        public Combo3AccelerationData GetXmlAccelerationStatus()
        {
            SuperTiltData tilt = new SuperTiltData(StatusBlock(ComboFrame.STATUS_SUPER_TILT));
            Combo3AccelerationData data = new Combo3AccelerationData();
            data.IsAccelerometerConnected = tilt.CanReadData();
            data.SystemState = tilt.CanReadData() ? AccelerationState.On : AccelerationState.Off;
            data.AccidentInclination = tilt.GetAccidentInclination();
            data.AccidentX = tilt.GetAccidentX();
            data.AccidentY = tilt.GetAccidentY();
            data.AccidentZ = tilt.GetAccidentZ();
            data.Blocked = tilt.GetAccelerometerBlocked();
            data.Ignition = tilt.GetIgnition();
            data.TowingX = tilt.GetTowingX();
            data.TowingY = tilt.GetTowingY();
            data.AccidentSpeed = double.Parse(tilt.GetAccidentSpeed());
            data.MomentaryAccelerationX = tilt.GetAccelerationXVal();
            data.MomentaryAccelerationY = tilt.GetAccelerationYVal();
            data.MomentaryAccelerationZ = tilt.GetAccelerationZVal();
            data.AccidentAccelerationX = double.Parse(tilt.GetAccidentAccelerationX());
            data.AccidentAccelerationY = double.Parse(tilt.GetAccidentAccelerationY());
            data.AccidentAccelerationZ = double.Parse(tilt.GetAccidentAccelerationZ());
            return data;
        }

        /// <summary>
        /// Sets the diagnostic outputs of the given Diagnostic section (Set* Enabled is on) and
        /// reads the inputs; an input is stable when it reads as at the previous call.
        /// </summary>
        public Combo3DiagnosticData GetXmlInputsStateSetOuput(string outputXml)
        {
            if (!string.IsNullOrEmpty(outputXml))
            {
                Combo3DiagnosticData outputs = XmlData.DeviceData.Parse<Combo3DiagnosticData>(outputXml);
                DiagnosticOutputState[] states = { outputs.SetChannel1, outputs.SetChannel2, outputs.SetStop, outputs.SetBuzzer, outputs.SetGreenLED,
                    outputs.SetRedLED, outputs.SetInnerLED, outputs.SetISRGreenLED, outputs.SetISRRedLED };
                int mask = 0;
                for (int i = 0; i < 8; i++)
                    mask |= states[i] == DiagnosticOutputState.Enabled ? 1 << i : 0;
                Transact(ComboFrame.OUTPUTS, (byte)mask);
            }
            int inputs = Transact(ComboFrame.INPUTS, 0)[0];
            Combo3DiagnosticData data = new Combo3DiagnosticData();
            data.InputIgnition = (inputs & 1) != 0;
            data.InputAttack = (inputs & 2) != 0;
            data.InputTrailer = (inputs & 4) != 0;
            data.InputCargo = (inputs & 8) != 0;
            data.InputDriveType = (inputs & 16) != 0;
            data.InputDSS = (inputs & 32) != 0;
            data.InputAlarmArmed = (inputs & 64) != 0;
            data.InputSiren = (inputs & 128) != 0;
            Combo3DiagnosticData last = lastInputs ?? data;
            data.InputIgnitionStable = data.InputIgnition == last.InputIgnition;
            data.InputAttackStable = data.InputAttack == last.InputAttack;
            data.InputTrailerStable = data.InputTrailer == last.InputTrailer;
            data.InputCargoStable = data.InputCargo == last.InputCargo;
            data.InputDriveTypeStable = data.InputDriveType == last.InputDriveType;
            data.InputDSSStable = data.InputDSS == last.InputDSS;
            data.InputAlarmArmedStable = data.InputAlarmArmed == last.InputAlarmArmed;
            data.InputSirenStable = data.InputSiren == last.InputSiren;
            data.InputAdditionalStable = true;
            lastInputs = data;
            return data;
        }

        /// <summary>Sends a firmware file to the device's loader.</summary>
        public void OpenAndPerformFirmwareFromFile(string file)
        {
            new DeviceFirmwareManager().Run(new UnknownDevice(address, Communication), file);
        }

        /// <summary>Sends a text command; the answer is the device's text.</summary>
        public override string SendCommand(string text)
        {
            return Encoding.UTF8.GetString(Transact(ComboFrame.COMMAND, Encoding.UTF8.GetBytes(text)));
        }

        private string StatusXml(byte kind)
        {
            return Encoding.UTF8.GetString(StatusBlock(kind));
        }

        private byte[] StatusBlock(byte kind)
        {
            byte[] answer = Transact(ComboFrame.STATUS, kind);
            byte[] block = new byte[answer.Length - 1];
            Array.Copy(answer, 1, block, 0, block.Length);
            return block;
        }
    }
}
