using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// OCSSIM image: its configuration and the last states and voltages the device wrote into its
    /// memory. Memory map (addresses in decimal, flags as bit numbers):
    /// <code>
    ///   0    GPRS: 0 enabled, 1 roaming, 2 night transmission mode
    ///   1    blocked inputs, 2 input states (written by the device): bit n is the n-th StanWejscEnum member
    ///   4    record interval (2, s)   6 record interval with ignition off (2, s)
    ///   8    GPS direction (KierunekEnum)   9 GPS satellites   10 GPS speed (2, 0.1 km/h)
    ///  12    GPS latitude (4)   16 GPS longitude (4) (signed, millionths of a degree)
    ///  20    voltages (2 each, 0.01 V): 20 supply, 22 device operating, 24 GPS, 26 GPS aerial,
    ///        28 tank 1, 30 tank 2
    ///  32    APN name (32)   64 APN user (32)   96 APN password (32)   128 IP:port (24)
    /// 152    second IP:port (24)   176 device password (16)   192 server phone number (20)
    /// </code>
    /// Files carry the image alone; the properties are views of it.
    /// </summary>
    [Serializable]
    public class OCSSIMDeviceImageData : DeviceImageData
    {
        public enum StanWejscEnum
        {
            WEJSCIE_1_AKTYWNE, WEJSCIE_2_AKTYWNE, NAWIAZANO_POLACZENIE_BLUETOOTH, CZUJNIK_TRAGARKI_AKTYWNY,
            WLACZONA_STACYJKA, WSKAZANIE_WLACZENIA_STACYJKI, ZASILANIE_AWARYJNE_AKTYWNE
        }

        public enum KierunekEnum { KIERUNEK_GORA, KIERUNEK_DOL, KIERUNEK_LEWO, KIERUNEK_PRAWO }

        private const int GPRS = 0, BLOCKED_INPUTS = 1, INPUT_STATES = 2;

        public OCSSIMDeviceImageData()
        {
        }

        public OCSSIMDeviceImageData(byte[] bytes) : base(bytes)
        {
        }

        [XmlIgnore] public bool ZalaczonyGPRS { get { return GetBit(GPRS, 0); } set { SetBit(GPRS, 0, value); } }
        [XmlIgnore] public bool GprsRoaming { get { return GetBit(GPRS, 1); } set { SetBit(GPRS, 1, value); } }
        [XmlIgnore] public bool TrybNadawaniaNocnego { get { return GetBit(GPRS, 2); } set { SetBit(GPRS, 2, value); } }

        [XmlIgnore] public StanWejscEnum[] BlokowaneWejścia { get { return GetFlags<StanWejscEnum>(BLOCKED_INPUTS); } set { SetFlags(BLOCKED_INPUTS, value); } }
        [XmlIgnore] public StanWejscEnum[] StanWejsc { get { return GetFlags<StanWejscEnum>(INPUT_STATES); } }

        [XmlIgnore] public int CzasMiedzyRekordami { get { return GetLong(4); } set { SetLong(4, value); } }
        [XmlIgnore] public int CzasMiedzyRekordamiNaPostoju { get { return GetLong(6); } set { SetLong(6, value); } }

        [XmlIgnore] public KierunekEnum GpsKierunekPoruszaniaSie { get { return (KierunekEnum)image[8]; } }
        [XmlIgnore] public int GpsLiczbaSatelitow { get { return image[9]; } }
        [XmlIgnore] public string GpsPredkosc { get { return (GetLong(10) / 10.0).ToString("0.0", CultureInfo.InvariantCulture); } }
        [XmlIgnore] public string GpsWspolrzedneGeograficzne { get { return GetCoordinates(12); } }

        [XmlIgnore] public string NapiecieZasilania { get { return GetVoltage(20); } }
        [XmlIgnore] public string NapiecieDzialaniaUrzadzenia { get { return GetVoltage(22); } }
        [XmlIgnore] public string NapiecieGPS { get { return GetVoltage(24); } }
        [XmlIgnore] public string NapiecieAntenyGPS { get { return GetVoltage(26); } }
        [XmlIgnore] public string NapiecieZbiornik1 { get { return GetVoltage(28); } }
        [XmlIgnore] public string NapiecieZbiornik2 { get { return GetVoltage(30); } }

        [XmlIgnore] public string Apn { get { return GetString(32, 32); } set { SetString(32, 32, value); } }
        [XmlIgnore] public string ApnUser { get { return GetString(64, 32); } set { SetString(64, 32, value); } }
        [XmlIgnore] public string ApnPass { get { return GetString(96, 32); } set { SetString(96, 32, value); } }
        [XmlIgnore] public string Ip { get { return GetString(128, 24); } set { SetString(128, 24, value); } }
        [XmlIgnore] public string Aip { get { return GetString(152, 24); } set { SetString(152, 24, value); } }
        [XmlIgnore] public string HasloUrzadzenia { get { return GetString(176, 16); } set { SetString(176, 16, value); } }
        [XmlIgnore] public string NumerTelefonuSerwera { get { return GetString(192, 20); } set { SetString(192, 20, value); } }

        private string GetVoltage(int address)
        {
            return (GetLong(address) / 100.0).ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
