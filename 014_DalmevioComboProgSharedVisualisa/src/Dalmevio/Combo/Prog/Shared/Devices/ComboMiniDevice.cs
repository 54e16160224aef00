using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.XmlData.ComboMini;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// COMBO MINI (hardware 140, 141 with CAN; software 200, 400 the SIM variant). Its configuration
    /// is one XML document kept as text in the device's memory (ComboFrame XML_* commands).
    /// </summary>
    public class ComboMiniDevice : Device, IXmlDevice
    {
        public const string PhoneNumberFormat = @"^\d{9,15}$";
        public const string PhoneNumberFormatWithPlus = @"^\+\d{9,15}$";
        public const string AlarmPhoneNumberFormat = @"^\d{3,15}$";
        public const string AlarmPhoneNumberFormatWithPlus = @"^\+\d{3,15}$";
        /// <summary>A password or PIN is four digits, or none.</summary>
        public const string DevicePasswordRegexFormat = @"^\d{4}$";
        public const string DevicePasswordRegexFormat1 = @"^$";

        public ComboMiniDevice(int address, Communication communication) : base(address, communication)
        {
        }

        /// <summary>The link may be closed with the window.</summary>
        public bool CanClose
        {
            get { return true; }
        }

        /// <summary>
        /// Reads the versions and the configuration; a blank device gives a new document. Throws
        /// InvalidDataException when the device holds no readable configuration.
        /// </summary>
        public XmlData.DeviceData GetDeviceDataFromXml()
        {
            DeviceVersionData = ReadVersion();
            string xml = GetDeviceDataXmlString();
            ComboMiniDeviceData data = new ComboMiniDeviceData();
            if (xml.Length > 0 && !ComboMiniDeviceData.TryParse(xml, out data))
                throw new InvalidDataException("The device holds no readable configuration.");
            data.VersionData.Version = DeviceVersionData.ToParsableString();
            return data;
        }

        /// <summary>The configuration text as the device holds it.</summary>
        public string GetDeviceDataXmlString()
        {
            List<byte> text = new List<byte>();
            for (int address = 0; address < 0x10000; address += ComboFrame.BLOCK_SIZE)
            {
                byte[] block = ReadMemory(address, ComboFrame.BLOCK_SIZE, "Reading configuration");
                int end = Array.IndexOf(block, (byte)0);
                text.AddRange(end < 0 ? block : new ArraySegment<byte>(block, 0, end));
                if (end >= 0)
                    break;
            }
            return Encoding.UTF8.GetString(text.ToArray());
        }

        public void SetDeviceData(string xml)
        {
            WriteMemory(0, Encoding.UTF8.GetBytes(xml + "\0"), "Writing configuration");
        }

        /// <summary>Sends a command text and returns the device's answer.</summary>
        public string sendXml(string xml)
        {
            return Encoding.UTF8.GetString(Transact(ComboFrame.XML_COMMAND, Encoding.UTF8.GetBytes(xml)));
        }

        public string getConfigXml(string xml, int timeout)
        {
            return sendXml(xml);
        }

        /// <summary>The device restarts with its configuration.</summary>
        public void ResetDeviceXml()
        {
            Transact(ComboFrame.XML_RESET);
        }

        public ComboMiniDeviceData GetXmlGpsGsmStatus()
        {
            return Status(ComboFrame.STATUS_XML_GPS_GSM);
        }

        public ComboMiniDeviceData GetXmlCanStatus()
        {
            return Status(ComboFrame.STATUS_XML_CAN);
        }

        public ComboMiniDeviceData GetXmlAccelerationStatus()
        {
            return Status(ComboFrame.STATUS_XML_ACCELERATION);
        }

        public ComboMiniDeviceData GetXmlDeviceStatus()
        {
            return Status(ComboFrame.STATUS_XML_DEVICE);
        }

        private ComboMiniDeviceData Status(byte kind)
        {
            byte[] answer = Transact(ComboFrame.STATUS, kind);
            ComboMiniDeviceData data;
            ComboMiniDeviceData.TryParse(Encoding.UTF8.GetString(answer, 1, answer.Length - 1), out data);
            return data;
        }
    }
}
