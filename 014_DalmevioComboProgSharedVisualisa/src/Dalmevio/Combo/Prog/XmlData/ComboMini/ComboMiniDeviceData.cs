using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.XmlData.ComboMini
{
    /// <summary>
    /// XML configuration of a COMBO MINI (hardware 140, 141 with CAN): one document, root element
    /// RootXmlTagName, a child element per section (Config, Communication, Gsm, Gps, Entries,
    /// Acceleration, Can, Version), a child element per field. Status reads come in the same form.
    /// </summary>
    [Serializable]
    public class ComboMiniDeviceData : DeviceData
    {
        public const string RootXmlTagName = "ComboMini";

        private static readonly string[] Sections = { "Version", "Config", "Communication", "Gsm", "Gps", "Entries", "Acceleration", "Can" };

        public ComboMiniDeviceData()
        {
            element = new XElement(RootXmlTagName);
            AddSections();
        }

        /// <summary>Every document has all its sections, so reading one never changes the text.</summary>
        private void AddSections()
        {
            foreach (string tag in Sections)
                if (element.Element(tag) == null)
                    element.Add(new XElement(tag));
        }

        public ComboMiniVersionData VersionData { get { return Section<ComboMiniVersionData>("Version"); } }
        public ComboMiniConfigData ConfigData { get { return Section<ComboMiniConfigData>("Config"); } }
        public ComboMiniCommunicationData CommunicationData { get { return Section<ComboMiniCommunicationData>("Communication"); } }
        public GsmSection GsmData { get { return Section<GsmSection>("Gsm"); } }
        public GpsSection GpsData { get { return Section<GpsSection>("Gps"); } }
        public ComboMiniEntriesData EntriesData { get { return Section<ComboMiniEntriesData>("Entries"); } }
        public AccelerationSection AccelerationData { get { return Section<AccelerationSection>("Acceleration"); } }
        public CanSection CanData { get { return Section<CanSection>("Can"); } }

        /// <summary>GPS state of a status read (section GpsStatus), null when it has none.</summary>
        public GpsStatusData GpsStatus
        {
            get
            {
                if (element.Element("GpsStatus") == null)
                    return null;
                GpsStatusSection s = Section<GpsStatusSection>("GpsStatus");
                return new GpsStatusData { Fix = s.Fix, Satellites = s.Satellites, Latitude = s.Latitude, Longitude = s.Longitude, Speed = s.Speed };
            }
        }

        /// <summary>GSM state of a status read (section GsmStatus), null when it has none.</summary>
        public GsmStatusData GsmStatus
        {
            get
            {
                if (element.Element("GsmStatus") == null)
                    return null;
                GsmStatusSection s = Section<GsmStatusSection>("GsmStatus");
                return new GsmStatusData { Registered = s.Registered, Operator = s.Operator, SignalLevel = s.SignalLevel };
            }
        }

        /// <summary>False (data null) when the text is no COMBO MINI configuration.</summary>
        public static bool TryParse(string xml, out ComboMiniDeviceData data)
        {
            data = null;
            try
            {
                XElement root = XElement.Parse(xml);
                if (root.Name.LocalName != RootXmlTagName)
                    return false;
                data = new ComboMiniDeviceData();
                data.element = root;
                data.AddSections();
                return true;
            }
            catch (System.Xml.XmlException e)
            {
                if (OnExceptionOccured != null)
                    OnExceptionOccured(e);
                return false;
            }
        }

        public class GpsStatusSection : DeviceData
        {
            public bool Fix { get { return GetBool(); } set { Set(value); } }
            public int Satellites { get { return GetNumber<int>(); } set { Set(value); } }
            public double Latitude { get { return GetNumber<double>(); } set { Set(value); } }
            public double Longitude { get { return GetNumber<double>(); } set { Set(value); } }
            public double Speed { get { return GetNumber<double>(); } set { Set(value); } }
        }

        public class GsmStatusSection : DeviceData
        {
            public bool Registered { get { return GetBool(); } set { Set(value); } }
            public string Operator { get { return GetString(); } set { Set(value); } }
            public int SignalLevel { get { return GetNumber<int>(); } set { Set(value); } }
        }

        public class GsmSection : DeviceData
        {
            public bool GPRSContinuous { get { return GetBool(); } set { Set(value); } }
            public bool GPRSNoRoaming { get { return GetBool(); } set { Set(value); } }
            public bool GPRSOff { get { return GetBool(); } set { Set(value); } }
            public bool GSMIDLE { get { return GetBool(); } set { Set(value); } }
            public bool GSMOff { get { return GetBool(); } set { Set(value); } }
            public bool SMSonRoaming { get { return GetBool(); } set { Set(value); } }
        }

        public class GpsSection : DeviceData
        {
            public bool GPSOnAtNight { get { return GetBool(); } set { Set(value); } }
        }

        public class AccelerationSection : DeviceData
        {
            public bool AccidentDetect { get { return GetBool(); } set { Set(value); } }
            public bool TrailDetect { get { return GetBool(); } set { Set(value); } }
            public bool AccWypadekEvent { get { return GetBool(); } set { Set(value); } }
            public bool AccHolEvent { get { return GetBool(); } set { Set(value); } }
            public bool FaultEvent { get { return GetBool(); } set { Set(value); } }
        }

        /// <summary>
        /// CAN settings: the device hands them to its CAN module, so an unset one (0, empty) is no
        /// element at all, as in the configuration the device reports back.
        /// </summary>
        public class CanSection : DeviceData
        {
            public int CanCarId { get { return GetNumber<int>(); } set { Set(value == 0 ? null : (object)value); } }
            public string CanXmlConfiguration { get { return GetString(); } set { Set(string.IsNullOrEmpty(value) ? null : value); } }

            private new void Set(object value, [System.Runtime.CompilerServices.CallerMemberName] string name = null)
            {
                if (value == null)
                    element.SetElementValue(name, null);
                else
                    base.Set(value, name);
            }
        }
    }

    /// <summary>Versions of the device the configuration was read from (DeviceVersionData.ToParsableString), empty in a new one.</summary>
    public class ComboMiniVersionData : DeviceData
    {
        public string Version { get { return GetString(); } set { Set(value); } }

        public bool IsEmpty { get { return string.IsNullOrEmpty(Version); } }

        /// <summary>The versions, null when there are none.</summary>
        public DeviceVersionData DeviceVersionData
        {
            get
            {
                if (IsEmpty)
                    return null;
                int[] v = Array.ConvertAll(Version.Split(';'), p => p.Contains("-") ? 0 : int.Parse(p));
                return new DeviceVersionData(v[0], v[1], v[2], v[3], DateTime.ParseExact(Version.Split(';')[4], "yyyy-MM-dd", CultureInfo.InvariantCulture), v[5]);
            }
        }

        public int HardwareVersion { get { return IsEmpty ? 0 : DeviceVersionData.HardwareVersion; } }

        public int SoftwareType { get { return IsEmpty ? 0 : DeviceVersionData.SoftwareType; } }

        /// <summary>Software type 400: the SIM variant.</summary>
        public bool IsSIM { get { return SoftwareType == 400; } }
    }

    public class ComboMiniConfigData : DeviceData
    {
        public int GPSTimeToStandby { get { return GetNumber<int>(); } set { Set(value); } }
        public int RecorderStandbyTime { get { return GetNumber<int>(); } set { Set(value); } }
        public int RoamingStandbyTime { get { return GetNumber<int>(); } set { Set(value); } }
        public int RoamingRecorderTime { get { return GetNumber<int>(); } set { Set(value); } }
        public int RecorderTime { get { return GetNumber<int>(); } set { Set(value); } }
        public int TimeToStandby { get { return GetNumber<int>(); } set { Set(value); } }
        public ushort EngineLevel12V { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort EngineLevel24V { get { return GetNumber<ushort>(); } set { Set(value); } }
        public byte TurnDetectAngle { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte TurnDetectTime { get { return GetNumber<byte>(); } set { Set(value); } }
        public bool ComboTurnDetection { get { return GetBool(); } set { Set(value); } }
        public bool ComboFindFix { get { return GetBool(); } set { Set(value); } }
        public bool ComboNoAvgAnalog1 { get { return GetBool(); } set { Set(value); } }
        public bool ComboNoAvgAnalog2 { get { return GetBool(); } set { Set(value); } }
    }

    public class ComboMiniCommunicationData : DeviceData
    {
        public string APN { get { return GetString(); } set { Set(value); } }
        public string APNUser { get { return GetString(); } set { Set(value); } }
        public string APNPasswd { get { return GetString(); } set { Set(value); } }
        public string ServerPhone { get { return GetString(); } set { Set(value); } }
        public string GPRSServerIP { get { return GetString(); } set { Set(value); } }
        public string GPRSServerPort { get { return GetString(); } set { Set(value); } }
        public string GPRSServerIPAlt { get { return GetString(); } set { Set(value); } }
        public string GPRSServerPortAlt { get { return GetString(); } set { Set(value); } }
        public string AccessCode { get { return GetString(); } set { Set(value); } }
        public string GSMPIN { get { return GetString(); } set { Set(value); } }
        public string CountryMCC { get { return GetString(); } set { Set(value); } }
        public bool RoamingSMS { get { return GetBool(); } set { Set(value); } }
        public int RoamingSmsTime { get { return GetNumber<int>(); } set { Set(value); } }

        /// <summary>The configuration without its communication section (SIM devices keep theirs).</summary>
        public static string RemoveCommunicationSettings(string xml)
        {
            return DeviceData.RemoveTag("Communication", xml, true);
        }

        /// <summary>The configuration without the device password and the GSM PIN.</summary>
        public static string RemoveDeviceAccessSettings(string xml)
        {
            return DeviceData.RemoveTag("GSMPIN", DeviceData.RemoveTag("AccessCode", xml, true), true);
        }
    }

    /// <summary>States of an input, one bit each of its ConfigSignals byte.</summary>
    [Flags]
    public enum InputStateEnum
    {
        Defined = 1,
        Undefined1 = 2,
        Wait = 4,
        AlarmOperationDisabled = 8
    }

    /// <summary>The inputs of a COMBO MINI (their connector pins).</summary>
    public enum InputDescriptorEnum : byte
    {
        INP1x2x = 1,
        INPx1 = 2,
        INPx2 = 3,
        INP3x4x = 4
    }

    /// <summary>Input configuration: a ConfigSignals byte (InputStateEnum bits) and a WaitSignals time per input.</summary>
    public class ComboMiniEntriesData : DeviceData
    {
        private static readonly string[] Signals = { "Ignition", "Input1", "Input2", "Engine", "InternalBattery", "LowPower", "Alarm" };

        public byte ConfigSignals_Ignition { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_Input1 { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_Input2 { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_Engine { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_InternalBattery { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_LowPower { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_Ignition { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_Input1 { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_Input2 { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_Engine { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_InternalBattery { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_LowPower { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_Alarm { get { return GetNumber<byte>(); } set { Set(value); } }
        /// <summary>Ignition source, a KeyOnOption value.</summary>
        public int KeyON { get { return GetNumber<int>(); } set { Set(value); } }
        public short InpMode { get { return GetNumber<short>(); } set { Set(value); } }

        /// <summary>Adds the ConfigSignals entries the document lacks (no state set).</summary>
        public void CheckConfigTable()
        {
            Check("ConfigSignals_");
        }

        /// <summary>Adds the WaitSignals entries the document lacks (no wait time).</summary>
        public void CheckWaitTable()
        {
            Check("WaitSignals_");
        }

        private void Check(string prefix)
        {
            foreach (string signal in Signals)
                if (element.Element(prefix + signal) == null)
                    Set(0, prefix + signal);
        }

        /// <summary>Sets or clears one state of an input.</summary>
        public void Set(InputDescriptorEnum input, InputStateEnum state, bool value)
        {
            string name = "ConfigSignals_" + (input == InputDescriptorEnum.INP1x2x ? "Engine" : input == InputDescriptorEnum.INPx1 ? "Input2"
                : input == InputDescriptorEnum.INPx2 ? "LowPower" : "InternalBattery");
            int signals = GetNumber<int>(name);
            Set(value ? signals | (int)state : signals & ~(int)state, name);
        }

        public static bool Get(byte signals, InputStateEnum state)
        {
            return (signals & (int)state) != 0;
        }
    }

    /// <summary>Ignition sources (KeyON) and their places in the window's list.</summary>
    public class KeyOnOption
    {
        public static readonly KeyOnOption Always = new KeyOnOption(0, "Zawsze włączony", 0, 0);
        public static readonly KeyOnOption EngineDetection = new KeyOnOption(1, "Wykrycie pracy silnika", 1, -1);
        public static readonly KeyOnOption ExternalPower = new KeyOnOption(2, "Zasilanie zewnętrzne", 2, 2);
        public static readonly KeyOnOption INP1 = new KeyOnOption(3, "Wejście INP1", 3, -1);
        public static readonly KeyOnOption CAN = new KeyOnOption(4, "Magistrala CAN", -1, 4);

        public readonly int Value, IndexForMini, IndexForMiniCan;
        private readonly string name;

        private KeyOnOption(int value, string name, int indexForMini, int indexForMiniCan)
        {
            Value = value;
            this.name = name;
            IndexForMini = indexForMini;
            IndexForMiniCan = indexForMiniCan;
        }

        /// <summary>The options in list order: each one's place is its IndexForMini or IndexForMiniCan.</summary>
        public static List<KeyOnOption> GetIgnitionOptionsForMini()
        {
            return new List<KeyOnOption> { Always, EngineDetection, ExternalPower, INP1, CAN };
        }

        public override string ToString()
        {
            return DbTranslator.Translate(name);
        }
    }

    /// <summary>Translation keys of the COMBO MINI window's status texts.</summary>
    public static class ComboMessage
    {
        public enum IDEnum { TXT_ID_CONNECTED }

        public static readonly Dictionary<IDEnum, string> TXT_ID = new Dictionary<IDEnum, string> { { IDEnum.TXT_ID_CONNECTED, "LANG_CONNECTED_WITH_DEVICE" } };
    }

    /// <summary>
    /// A command typed in the window's command tab, as JSON ({"response":{"response_id":..,
    /// "response_value":..}}) or XML (&lt;response response_id=".." response_value=".."/&gt;);
    /// its response is what is sent to the device.
    /// </summary>
    public class ComboMiniInputJSON
    {
        public Response response { get; set; }

        public class Response
        {
            public string response_id { get; set; }
            public string response_value { get; set; }

            public string getXml()
            {
                return new XElement("response", new XAttribute("response_id", response_id ?? "0"), new XAttribute("response_value", response_value ?? "")).ToString();
            }
        }

        public static ComboMiniInputJSON fromJSON(string json)
        {
            return new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<ComboMiniInputJSON>(json);
        }

        public static ComboMiniInputJSON fromXML(string xml)
        {
            XElement e = XElement.Parse(xml);
            XElement r = e.Name.LocalName == "response" ? e : e.Element("response");
            return new ComboMiniInputJSON { response = r == null ? null : new Response { response_id = (string)r.Attribute("response_id"), response_value = (string)r.Attribute("response_value") } };
        }
    }
}
