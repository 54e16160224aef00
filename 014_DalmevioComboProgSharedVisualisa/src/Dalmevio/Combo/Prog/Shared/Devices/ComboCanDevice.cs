using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Firmware;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboCan;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// COMBO CAN device (hardware 160/161, software 200/400), on the wire of the COMBO 3. Its configuration is one XML document
    /// (ComboCanDeviceData) kept as the bytes of its memory: at address 0 the length (4 bytes), then
    /// the UTF-8 text. Status reads answer XML sections (status kinds STATUS_COMBO3_*), the GPS/GSM
    /// and super tilt blocks of the other devices, and the inputs and outputs.
    /// </summary>
    public class ComboCanDevice : Device
    {
        /// <summary>Largest configuration the memory holds.</summary>
        public const int MAX_XML_SIZE = 65536 - 4;

        private string lastXml;
        private bool busy;
        private ComboCanDiagnosticData lastInputs;

        public ComboCanDevice(int address, Communication communication) : base(address, communication)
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
                    lastXml = XmlData.DeviceData.AddRootOpenCloseTags<ComboCanDeviceData>(string.Empty);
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
        public ComboCanDeviceData GetDeviceDataFromXml(out string canConfiguration, out string edwConfiguration)
        {
            string xml = GetDeviceDataXmlString();
            ComboCanDeviceData data;
            if (!ComboCanDeviceData.TryParse(xml, out data))
            {
                throw new System.IO.InvalidDataException("The device holds no COMBO CAN configuration.");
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
            // A saved file's header line stands before the document.
            xml = xml.Substring(Math.Max(0, xml.IndexOf('<')));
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

        public ComboCanStatusData GetXmlDeviceStatus()
        {
            return XmlData.DeviceData.Parse<ComboCanStatusData>(StatusXml(ComboFrame.STATUS_COMBO3_DEVICE));
        }

        public ComboCanCalibrationData GetXmlFuelADC()
        {
            return XmlData.DeviceData.Parse<ComboCanCalibrationData>(StatusXml(ComboFrame.STATUS_COMBO3_FUEL));
        }

        public ComboCanCanData GetXmlCanStatus()
        {
            return XmlData.DeviceData.Parse<ComboCanCanData>(StatusXml(ComboFrame.STATUS_COMBO3_CAN));
        }

        /// <summary>GPS voltage and current (sections Gps, Gsm) with the GPS and GSM state.</summary>
        public ComboCanDeviceData GetXmlGpsGsmStatus()
        {
            ComboCanDeviceData data = XmlData.DeviceData.Parse<ComboCanDeviceData>(StatusXml(ComboFrame.STATUS_COMBO3_GPS_GSM));
            byte[] block = StatusBlock(ComboFrame.STATUS_GPS_GSM);
            data.GpsStatus = new GpsStatusData(block);
            data.GsmStatus = new GsmStatusData(block);
            return data;
        }

        public ComboCanAccelerationData GetXmlAccelerationStatus()
        {
            SuperTiltData tilt = new SuperTiltData(StatusBlock(ComboFrame.STATUS_SUPER_TILT));
            ComboCanAccelerationData data = new ComboCanAccelerationData();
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
        public ComboCanDiagnosticData GetXmlInputsStateSetOuput(string outputXml)
        {
            if (!string.IsNullOrEmpty(outputXml))
            {
                ComboCanDiagnosticData outputs = XmlData.DeviceData.Parse<ComboCanDiagnosticData>(outputXml);
                DiagnosticOutputState[] states = { outputs.SetChannel1, outputs.SetChannel2, outputs.SetStop, outputs.SetBuzzer, outputs.SetGreenLED,
                    outputs.SetRedLED, outputs.SetInnerLED, outputs.SetISRGreenLED, outputs.SetISRRedLED };
                int mask = 0;
                for (int i = 0; i < 8; i++)
                    mask |= states[i] == DiagnosticOutputState.Enabled ? 1 << i : 0;
                Transact(ComboFrame.OUTPUTS, (byte)mask);
            }
            int inputs = Transact(ComboFrame.INPUTS, 0)[0];
            ComboCanDiagnosticData data = new ComboCanDiagnosticData();
            data.InputIgnition = (inputs & 1) != 0;
            data.InputAttack = (inputs & 2) != 0;
            data.InputTrailer = (inputs & 4) != 0;
            data.InputCargo = (inputs & 8) != 0;
            data.InputDriveType = (inputs & 16) != 0;
            data.InputDSS = (inputs & 32) != 0;
            data.InputAlarmArmed = (inputs & 64) != 0;
            data.InputSiren = (inputs & 128) != 0;
            ComboCanDiagnosticData last = lastInputs ?? data;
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
