using System;
using System.Linq;
using System.Xml.Linq;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.XmlData.Combo3
{
    /// <summary>
    /// XML configuration of a COMBO 3 device: one document (root Combo3) with a section per part
    /// (Version, Config, Communication, Gsm, Gps, Entries, Calibration, Can, Acceleration, Status,
    /// Diagnostic). The device keeps it as the bytes of its memory (Combo3Device).
    /// </summary>
    [Serializable]
    public class Combo3DeviceData : DeviceData
    {
        public const string RootXmlTagName = "Combo3";

        public Combo3DeviceData()
        {
            element = new XElement(RootXmlTagName);
        }

        /// <summary>
        /// Reads a configuration document (a decrypted file's zero padding after it left out); false (and
        /// null) when the text is no Combo3 document.
        /// </summary>
        public static bool TryParse(string xml, out Combo3DeviceData data)
        {
            data = null;
            try
            {
                XElement root = XDocument.Parse(xml.TrimEnd('\0')).Root;
                if (root.Name.LocalName != RootXmlTagName)
                    return false;
                data = new Combo3DeviceData();
                data.element = root;
                return true;
            }
            catch (System.Xml.XmlException)
            {
                return false;
            }
        }

        public Combo3VersionData VersionData { get { return Section<Combo3VersionData>("Version"); } }
        public Combo3ConfigData ConfigData { get { return Section<Combo3ConfigData>("Config"); } }
        public Combo3CommunicationData CommunicationData { get { return Section<Combo3CommunicationData>("Communication"); } }
        public Combo3GsmData GsmData { get { return Section<Combo3GsmData>("Gsm"); } }
        public Combo3GpsData GpsData { get { return Section<Combo3GpsData>("Gps"); } }
        public Combo3EntriesData EntriesData { get { return Section<Combo3EntriesData>("Entries"); } }
        public Combo3CalibrationData CalibrationData { get { return Section<Combo3CalibrationData>("Calibration"); } set { SetSection("Calibration", value); } }
        public Combo3CanData CanData { get { return Section<Combo3CanData>("Can"); } }
        public Combo3AccelerationData AccelerationData { get { return Section<Combo3AccelerationData>("Acceleration"); } }
        public Combo3StatusData StatusData { get { return Section<Combo3StatusData>("Status"); } }
        public Combo3DiagnosticData DiagnosticData { get { return Section<Combo3DiagnosticData>("Diagnostic"); } }

        /// <summary>GPS and GSM state of a status read (not part of the configuration).</summary>
        public GpsStatusData GpsStatus;
        public GsmStatusData GsmStatus;
    }

    public class Combo3VersionData : DeviceData
    {
        public string Version { get { return GetString(); } set { Set(value); } }
        public int SoftwareType { get { return GetNumber<int>(); } set { Set(value); } }

        public bool IsEmpty { get { return string.IsNullOrEmpty(Version); } }
    }

    public class Combo3ConfigData : DeviceData
    {
        public int CompanyID { get { return GetNumber<int>(); } set { Set(value); } }
        public int GPSTimeToStandby { get { return GetNumber<int>(); } set { Set(value); } }
        public int RecorderStandbyTime { get { return GetNumber<int>(); } set { Set(value); } }
        public int RecorderTime { get { return GetNumber<int>(); } set { Set(value); } }
        public int RoamingStandbyTime { get { return GetNumber<int>(); } set { Set(value); } }
        public int RoamingRecorderTime { get { return GetNumber<int>(); } set { Set(value); } }
        public int EDWTime { get { return GetNumber<int>(); } set { Set(value); } }
        public int EDWTollerance { get { return GetNumber<int>(); } set { Set(value); } }
        public int EDWFilter { get { return GetNumber<int>(); } set { Set(value); } }
        public int EDWCarId { get { return GetNumber<int>(); } set { Set(value); } }
        public int TermCfg { get { return GetNumber<int>(); } set { Set(value); } }
        public bool RideTypePolarization { get { return GetBool(); } set { Set(value); } }
        public bool RideLEDPolarization { get { return GetBool(); } set { Set(value); } }
        public bool RideAlarmLEDPolarization { get { return GetBool(); } set { Set(value); } }
        public bool RideHidedPosition { get { return GetBool(); } set { Set(value); } }
        public bool DriverIDBeep { get { return GetBool(); } set { Set(value); } }
        public bool RideBeep { get { return GetBool(); } set { Set(value); } }
        public bool RideKidnaper { get { return GetBool(); } set { Set(value); } }
        public bool RideAlarm { get { return GetBool(); } set { Set(value); } }
        public bool DriverID { get { return GetBool(); } set { Set(value); } }
        public bool RideType { get { return GetBool(); } set { Set(value); } }
        public bool AuthBeep { get { return GetBool(); } set { Set(value); } }
        public bool NeedSaveEDW { get { return GetBool(); } set { Set(value); } }
        public bool Keyboard { get { return GetBool(); } set { Set(value); } }
        public bool Charger { get { return GetBool(); } set { Set(value); } }
        public bool AccessBeep { get { return GetBool(); } set { Set(value); } }
        public bool UartSW1 { get { return GetBool(); } set { Set(value); } }
        public bool UartSW2 { get { return GetBool(); } set { Set(value); } }
        public bool UartSW3 { get { return GetBool(); } set { Set(value); } }
        public bool EngineSimulate { get { return GetBool(); } set { Set(value); } }
        public bool RideKidnaperLEDPolarization { get { return GetBool(); } set { Set(value); } }
        public bool ComboSpeedFromCan { get { return GetBool(); } set { Set(value); } }
        public bool ComboTurnDetection { get { return GetBool(); } set { Set(value); } }
        public bool ComboAnalogFuelReversed { get { return GetBool(); } set { Set(value); } }
        public bool ComboFuel1Relative { get { return GetBool(); } set { Set(value); } }
        public bool ComboFuel2Relative { get { return GetBool(); } set { Set(value); } }
        public bool ComboFindFix { get { return GetBool(); } set { Set(value); } }
        public bool ComboNoAvgAnalog1 { get { return GetBool(); } set { Set(value); } }
        public bool ComboNoAvgAnalog2 { get { return GetBool(); } set { Set(value); } }
        public bool ComboFuelFlow1 { get { return GetBool(); } set { Set(value); } }
        public bool ComboFuelFlow2 { get { return GetBool(); } set { Set(value); } }
        public bool TachoON { get { return GetBool(); } set { Set(value); } }
        public bool TachoDriverStatus { get { return GetBool(); } set { Set(value); } }
        public bool TachoDriverId2 { get { return GetBool(); } set { Set(value); } }
        public bool TachoDriverID { get { return GetBool(); } set { Set(value); } }
        public bool TachoDistance { get { return GetBool(); } set { Set(value); } }
        public bool TachoDayDistance { get { return GetBool(); } set { Set(value); } }
        public short Channel1TimeOn { get { return GetNumber<short>(); } set { Set(value); } }
        public short Channel2TimeOn { get { return GetNumber<short>(); } set { Set(value); } }
        public short MinSignalLevel { get { return GetNumber<short>(); } set { Set(value); } }
        public ushort BatteryLow { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort EngineLevel12V { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort EngineLevel24V { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort MaxSpeed { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort MicGain { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort MicAttenuation { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort LoudGain { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort LspkAttn { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort RingToneVolume { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort RingToneType { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort LowVACC { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort AckTime { get { return GetNumber<ushort>(); } set { Set(value); } }
        public ushort ARPMmul { get { return GetNumber<ushort>(); } set { Set(value); } }
        public string EDWType { get { return GetString(); } set { Set(value); } }
        public string EDWWhen { get { return GetString(); } set { Set(value); } }
        public string EDWCarName { get { return GetString(); } set { Set(value); } }
        public string EDWCarType { get { return GetString(); } set { Set(value); } }
        public string SmartLockDisable { get { return GetString(); } set { Set(value); } }
        public string SmartLockEnable { get { return GetString(); } set { Set(value); } }
        public uint LogisticSize { get { return GetNumber<uint>(); } set { Set(value); } }
        public uint FlowF1Multiply { get { return GetNumber<uint>(); } set { Set(value); } }
        public uint FlowF2Multiply { get { return GetNumber<uint>(); } set { Set(value); } }
        public uint MaxVoiceDuration { get { return GetNumber<uint>(); } set { Set(value); } }
        public byte TurnDetectAngle { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte TurnDetectTime { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte LostFixes { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ComboFuelFlowType { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ExtendRecord { get { return GetNumber<byte>(); } set { Set(value); } }
        /// <summary>The card reader's settings: CARD_CFG_SIZE bytes (zeros where the configuration has fewer).</summary>
        public byte[] CardCfg
        {
            get
            {
                byte[] cfg = GetBytes();
                Array.Resize(ref cfg, Math.Max(cfg.Length, CARD_CFG_SIZE));
                return cfg;
            }
            set { Set(value); }
        }

        public const int CARD_CFG_SIZE = 14;
        public ComboTermDescriptor ComboTerm { get { return GetEnum<ComboTermDescriptor>(); } set { Set(value); } }
        public ComboRotateType ComboRotateType { get { return GetEnum<ComboRotateType>(); } set { Set(value); } }
        public ComboFuelDataSourceDescriptor ComboFuel1DataSource { get { return GetEnum<ComboFuelDataSourceDescriptor>(); } set { Set(value); } }
        public ComboFuelDataSourceDescriptor ComboFuel2DataSource { get { return GetEnum<ComboFuelDataSourceDescriptor>(); } set { Set(value); } }
    }

    public class Combo3CommunicationData : DeviceData
    {
        public string AccessCode { get { return GetString(); } set { Set(value); } }
        public string APN { get { return GetString(); } set { Set(value); } }
        public string APNPasswd { get { return GetString(); } set { Set(value); } }
        public string APNUser { get { return GetString(); } set { Set(value); } }
        public string GPRSFixServerIP { get { return GetString(); } set { Set(value); } }
        public string GPRSFixServerPort { get { return GetString(); } set { Set(value); } }
        public string GPRSServerIP { get { return GetString(); } set { Set(value); } }
        public string GPRSServerIPAlt { get { return GetString(); } set { Set(value); } }
        public string GPRSServerPort { get { return GetString(); } set { Set(value); } }
        public string GPRSServerPortAlt { get { return GetString(); } set { Set(value); } }
        public string GSMPIN { get { return GetString(); } set { Set(value); } }
        public string ServerPhone { get { return GetString(); } set { Set(value); } }
        public string CountryMCC { get { return GetString(); } set { Set(value); } }
        public string GSMNumbers0 { get { return GetString(); } set { Set(value); } }
        public string GSMNumbers1 { get { return GetString(); } set { Set(value); } }
        public string GSMNumbers2 { get { return GetString(); } set { Set(value); } }
        public string GSMNumbers3 { get { return GetString(); } set { Set(value); } }
        public string GSMSMSnumbers { get { return GetString(); } set { Set(value); } }
        public string Phone1 { get { return GetString(); } set { Set(value); } }
        public string Phone2 { get { return GetString(); } set { Set(value); } }
        public string Phone3 { get { return GetString(); } set { Set(value); } }
        public string Phone4 { get { return GetString(); } set { Set(value); } }
        public string TachographIP { get { return GetString(); } set { Set(value); } }
        public string TachographPort { get { return GetString(); } set { Set(value); } }
        public string TachographPrefix { get { return GetString(); } set { Set(value); } }
        public short SMSRepeatTime { get { return GetNumber<short>(); } set { Set(value); } }
        public int RoamingSmsTime { get { return GetNumber<int>(); } set { Set(value); } }
        public bool Phone1SMS { get { return GetBool(); } set { Set(value); } }
        public bool Phone2SMS { get { return GetBool(); } set { Set(value); } }
        public bool Phone3SMS { get { return GetBool(); } set { Set(value); } }
        public bool Phone4SMS { get { return GetBool(); } set { Set(value); } }
        public bool RoamingSMS { get { return GetBool(); } set { Set(value); } }

        /// <summary>The document without its communication section (what a remote or SIM write leaves as it is).</summary>
        public static string RemoveCommunicationSettings(string xml)
        {
            return RemoveTag("Communication", xml, true);
        }

        /// <summary>The document without the device's access code.</summary>
        public static string RemoveDeviceAccessSettings(string xml)
        {
            return RemoveTag("AccessCode", xml, true);
        }
    }

    public class Combo3GsmData : DeviceData
    {
        public bool AcceptAllIncomingCalls { get { return GetBool(); } set { Set(value); } }
        public bool GPRSContinuous { get { return GetBool(); } set { Set(value); } }
        public bool GPRSNoRoaming { get { return GetBool(); } set { Set(value); } }
        public bool GPRSOff { get { return GetBool(); } set { Set(value); } }
        public bool GSMNoRoaming { get { return GetBool(); } set { Set(value); } }
        public bool GSMOff { get { return GetBool(); } set { Set(value); } }
        public bool SMSOnRoaming { get { return GetBool(); } set { Set(value); } }
        public bool VoiceON { get { return GetBool(); } set { Set(value); } }
    }

    public class Combo3GpsData : DeviceData
    {
        public bool GPSOff { get { return GetBool(); } set { Set(value); } }
        public bool GPSOnAtNight { get { return GetBool(); } set { Set(value); } }
        public int GPSACurrent { get { return GetNumber<int>(); } set { Set(value); } }
        public int GPSVoltage { get { return GetNumber<int>(); } set { Set(value); } }
    }

    public class Combo3EntriesData : DeviceData
    {
        public byte ConfigSignals_Attack { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_Cargo { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_DriveTypeButton { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_DSS { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_EDW { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_Engine { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_Ignition { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_InternalBattery { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_LowPower { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_Siren { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte ConfigSignals_Trailer { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitgSignals_Trailer { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_Attack { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_Cargo { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_DriveTypeButton { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_DSS { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_EDW { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_Engine { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_Ignition { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_InternalBattery { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_LowPower { get { return GetNumber<byte>(); } set { Set(value); } }
        public byte WaitSignals_Siren { get { return GetNumber<byte>(); } set { Set(value); } }

        /// <summary>Whether the state's bit is set in an input's configuration byte.</summary>
        public static bool Get(byte signals, EntryStateEnum state)
        {
            return (signals & (byte)state) != 0;
        }

        /// <summary>Sets or clears the state's bit in the configuration byte of the input.</summary>
        public void Set(EntryDescriptorEnum entry, EntryStateEnum state, bool on)
        {
            // The EDW entry is the DSS input: the window reads and writes it in chb_wejsciedss.
            string name = "ConfigSignals_" + (entry == EntryDescriptorEnum.Edw ? "DSS" : entry == EntryDescriptorEnum.DCMeasure ? "LowPower" : entry.ToString());
            byte signals = GetNumber<byte>(name);
            Set((byte)(on ? signals | (byte)state : signals & ~(byte)state), name);
        }
    }

    public class Combo3CalibrationData : CalibrationData
    {
        public int FuelCan1 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelCan2 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelMaxADC1 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelMaxADC2 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelMinADC1 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelMinADC2 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelADC1 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelADC2 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelADC3 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelADC4 { get { return GetNumber<int>(); } set { Set(value); } }
        public int CANFuel { get { return GetNumber<int>(); } set { Set(value); } }

        /// <summary>The calibration tables (fuel per voltage step) of tank 1 and 2.</summary>
        public byte[] FuelTable1 { get { return Table(); } }
        public byte[] FuelTable2 { get { return Table(); } }

        /// <summary>The readings in volts (the probe's ADC counts 10 V in 4096 steps).</summary>
        public double FuelMaxADC1Converted { get { return FuelMaxADC1 * ADC_VOLTS; } }
        public double FuelMinADC1Converted { get { return FuelMinADC1 * ADC_VOLTS; } }
        public double FuelMaxADC2Converted { get { return FuelMaxADC2 * ADC_VOLTS; } }
        public double FuelMinADC2Converted { get { return FuelMinADC2 * ADC_VOLTS; } }

        public const double ADC_VOLTS = 0.00244140625;

        public bool IsAnalogFuel1Defined { get { return FuelCan1 > 0 && FuelMaxADC1 > FuelMinADC1; } }
        public bool IsAnalogFuel2Defined { get { return FuelCan2 > 0 && FuelMaxADC2 > FuelMinADC2; } }

        /// <summary>A status read carried the probes' readings.</summary>
        public bool HasValidVoltage { get { return Get("FuelADC1") != null; } }
    }

    public class Combo3CanData : CanData
    {
        public int CanCarId { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelCan1 { get { return GetNumber<int>(); } set { Set(value); } }
        public bool ComboAnalogRotation { get { return GetBool(); } set { Set(value); } }
        public bool NeedSave { get { return GetBool(); } set { Set(value); } }
        public string CanXmlConfiguration { get { return GetString(); } set { Set(value); } }
        public bool RotationFromCan { get { return GetBool(); } set { Set(value); } }
    }

    public enum AccelerationState { Off, Supervision, On, Forbidden }

    /// <summary>Super-tilt (accelerometer) settings of the configuration, and the readings of a status read.</summary>
    public class Combo3AccelerationData : DeviceData
    {
        public bool AccHolEvent { get { return GetBool(); } set { Set(value); } }
        public bool AccidentDetect { get { return GetBool(); } set { Set(value); } }
        public bool AccWypadekEvent { get { return GetBool(); } set { Set(value); } }
        public bool FaultEvent { get { return GetBool(); } set { Set(value); } }
        public bool TrailDetect { get { return GetBool(); } set { Set(value); } }

        public bool IsStatusValid { get { return IsAccelerometerConnected || SystemState != AccelerationState.Off; } }

        public bool IsAccelerometerConnected;
        public double MomentaryAccelerationX, MomentaryAccelerationY, MomentaryAccelerationZ;
        public double AccidentAccelerationX, AccidentAccelerationY, AccidentAccelerationZ;
        public double AccidentSpeed;
        public bool AccidentInclination, AccidentX, AccidentY, AccidentZ, Blocked, Ignition, TowingX, TowingY;
        public AccelerationState SystemState;
    }

    public class Combo3StatusData : DeviceData
    {
        public int FuelADC1 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelADC2 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelCan1 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelCan2 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelMaxADC1 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelMaxADC2 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelMinADC1 { get { return GetNumber<int>(); } set { Set(value); } }
        public int FuelMinADC2 { get { return GetNumber<int>(); } set { Set(value); } }
        public int Mileage { get { return GetNumber<int>(); } set { Set(value); } }
        public int NiMH { get { return GetNumber<int>(); } set { Set(value); } }
        public int VAcc { get { return GetNumber<int>(); } set { Set(value); } }
        public int SerialNo { get { return GetNumber<int>(); } set { Set(value); } }
        public int StartCount { get { return GetNumber<int>(); } set { Set(value); } }
        public int TemperatureValue { get { return GetNumber<int>(); } set { Set(value); } }
        public int TemperatureValue2 { get { return GetNumber<int>(); } set { Set(value); } }
        public int TemperatureValue3 { get { return GetNumber<int>(); } set { Set(value); } }
        public int TemperatureValue4 { get { return GetNumber<int>(); } set { Set(value); } }
        public long InstallDate { get { return GetNumber<long>(); } set { Set(value); } }
        public long WorkingTime { get { return GetNumber<long>(); } set { Set(value); } }
        public double ARotate { get { return GetNumber<double>(); } set { Set(value); } }
        public bool OutputChannel1 { get { return GetBool(); } set { Set(value); } }
        public bool OutputChannel2 { get { return GetBool(); } set { Set(value); } }
        public bool OutputStop { get { return GetBool(); } set { Set(value); } }
        public bool IsCorrect { get { return GetBool(); } set { Set(value); } }
        public bool IsTemperature { get { return GetBool(); } set { Set(value); } }
        public string FlowF1 { get { return GetString(); } set { Set(value); } }
        public string FlowF2 { get { return GetString(); } set { Set(value); } }
        public string ProductionDateString { get { return GetString(); } set { Set(value); } }

        /// <summary>The state of the four thermometers (TermStat: four numbers separated by commas).</summary>
        public int[] TermStatValue
        {
            get
            {
                int[] ret = new int[4];
                string[] parts = GetString("TermStat").Split(',');
                for (int i = 0; i < 4 && i < parts.Length; i++)
                    int.TryParse(parts[i], out ret[i]);
                return ret;
            }
        }
    }

    /// <summary>Diagnostic outputs to set (Set*) and the inputs' state with their stability (Input*).</summary>
    public class Combo3DiagnosticData : DeviceData
    {
        public bool InputAdditional { get { return GetBool(); } set { Set(value); } }
        public bool InputAlarmArmed { get { return GetBool(); } set { Set(value); } }
        public bool InputAttack { get { return GetBool(); } set { Set(value); } }
        public bool InputCargo { get { return GetBool(); } set { Set(value); } }
        public bool InputDriveType { get { return GetBool(); } set { Set(value); } }
        public bool InputDSS { get { return GetBool(); } set { Set(value); } }
        public bool InputIgnition { get { return GetBool(); } set { Set(value); } }
        public bool InputSiren { get { return GetBool(); } set { Set(value); } }
        public bool InputTrailer { get { return GetBool(); } set { Set(value); } }
        public bool InputAdditionalStable { get { return GetBool(); } set { Set(value); } }
        public bool InputAlarmArmedStable { get { return GetBool(); } set { Set(value); } }
        public bool InputAttackStable { get { return GetBool(); } set { Set(value); } }
        public bool InputCargoStable { get { return GetBool(); } set { Set(value); } }
        public bool InputDriveTypeStable { get { return GetBool(); } set { Set(value); } }
        public bool InputDSSStable { get { return GetBool(); } set { Set(value); } }
        public bool InputIgnitionStable { get { return GetBool(); } set { Set(value); } }
        public bool InputSirenStable { get { return GetBool(); } set { Set(value); } }
        public bool InputTrailerStable { get { return GetBool(); } set { Set(value); } }
        public DiagnosticOutputState SetBuzzer { get { return GetEnum<DiagnosticOutputState>(); } set { Set(value); } }
        public DiagnosticOutputState SetChannel1 { get { return GetEnum<DiagnosticOutputState>(); } set { Set(value); } }
        public DiagnosticOutputState SetChannel2 { get { return GetEnum<DiagnosticOutputState>(); } set { Set(value); } }
        public DiagnosticOutputState SetGreenLED { get { return GetEnum<DiagnosticOutputState>(); } set { Set(value); } }
        public DiagnosticOutputState SetInnerLED { get { return GetEnum<DiagnosticOutputState>(); } set { Set(value); } }
        public DiagnosticOutputState SetISRGreenLED { get { return GetEnum<DiagnosticOutputState>(); } set { Set(value); } }
        public DiagnosticOutputState SetISRRedLED { get { return GetEnum<DiagnosticOutputState>(); } set { Set(value); } }
        public DiagnosticOutputState SetRedLED { get { return GetEnum<DiagnosticOutputState>(); } set { Set(value); } }
        public DiagnosticOutputState SetStop { get { return GetEnum<DiagnosticOutputState>(); } set { Set(value); } }
    }

    /// <summary>EDW modes as the configuration spells them: impulses high or low, none, CAN (wave) impulses, a car's pattern.</summary>
    public enum EdwType { H, L, None, CAN, CHL }
}
