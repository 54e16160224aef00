using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Data
{
    /// <summary>
    /// Messages, titles and file-dialog filters shown by the program's windows, translated in the
    /// thread's culture. The filters are "text|*.ext" pairs as FileDialog.Filter requires.
    /// </summary>
    public class ComboDeviceMessage
    {
        private static readonly ComboDeviceMessage instance = new ComboDeviceMessage();

        public static ComboDeviceMessage Instance
        {
            get { return instance; }
        }

        private static string T(string key)
        {
            return DbTranslator.Translate(key, null, null);
        }

        public string TitleWithLicense
        {
            get { return Settings.ApplicationName + ComboProgConfiguration.USER_ROLE_TITLE + " (" + T("licencja") + ")"; }
        }

        public string AutomaticDeviceDetection { get { return T("Automatyczne wykrywanie urządzenia"); } }
        public string LoadingData { get { return T("Trwa odczyt danych. Proszę czekać..."); } }
        public string SavingData { get { return T("Trwa zapis danych. Proszę czekać..."); } }
        public string SavingOutput { get { return T("Trwa ustawianie wyjść. Proszę czekać..."); } }
        public string ClosingConnection { get { return T("Trwa zamykanie połączenia..."); } }
        public string ActionCancelledByUser { get { return T("Operacja przerwana przez użytkownika."); } }
        public string ErrorApnName { get { return T("Niepoprawna nazwa APN."); } }
        public string ErrorApnPassword { get { return T("Niepoprawne hasło APN."); } }
        public string ErrorCompanyId { get { return T("Niepoprawny numer firmy."); } }
        // The windows check their passwords and phone numbers by rules of their own: the shared messages name none.
        public string ErrorDevicePassword { get { return T("Niepoprawne hasło urządzenia."); } }
        public string ErrorDevicePasswordCombo26 { get { return T("Hasło urządzenia ma postać dd-ddd (np. 12-345)."); } }
        public string ErrorIpPort { get { return T("Niepoprawny adres IP:port (np. 192.168.1.10:5000)."); } }
        public string ErrorPhoneNumber { get { return T("Niepoprawny numer telefonu."); } }

        // File-dialog filters: full lists for the advanced role, short ones for the others.
        public string AllDeviceFullOpenFilesExtensions { get { return T("Pliki konfiguracji") + "|*.combo;*.kchar;*.fuel|" + T("Wszystkie pliki") + "|*.*"; } }
        public string AllDeviceShortOpenFilesExtensions { get { return T("Pliki konfiguracji") + "|*.combo;*.fuel"; } }
        public string FullOpenFilesExtensions { get { return T("Pliki konfiguracji") + "|*.combo;*.kchar|" + T("Charakterystyki paliwa") + "|*.fuel"; } }
        public string ShortOpenFilesExtensions { get { return T("Pliki konfiguracji") + "|*.combo"; } }
        public string FullSaveFilesExtensions { get { return T("Plik konfiguracji") + "|*.combo|" + T("Konfiguracja z charakterystyką paliwa") + "|*.kchar"; } }
        public string ShortSaveFilesExtensions { get { return T("Plik konfiguracji") + "|*.combo"; } }
        public string ErrorPort { get { return T("Niepoprawny port (1-65535)."); } }
        public string ErrorPrefix { get { return T("Niepoprawny prefiks."); } }
        public string Verification { get { return T("Sprawdzanie zapisanej konfiguracji..."); } }
        public string EnableExtendeRecord { get { return T("Włączanie rozszerzonego rekordu..."); } }
        public string DisableExtendeRecord { get { return T("Wyłączanie rozszerzonego rekordu..."); } }
        public string OutOfBoundsException { get { return T("Wartość poza zakresem."); } }
        public string CountryMMC { get { return T("Kod sieci macierzystej (MCC) to trzy cyfry, np. 260."); } }
        public string RoamingTime { get { return T("Czas rejestracji w roamingu: 0 albo co najmniej 10."); } }
        // File-dialog filters of the XML-configured devices: encrypted (.fpf) or plain XML files, fuel calibrations.
        public string XmlOpenFilesExtensions { get { return T("Pliki konfiguracji") + "|*.fpf;*.xml|" + T("Wszystkie pliki") + "|*.*"; } }
        public string ShortXmlOpenFilesExtensions { get { return T("Pliki konfiguracji") + "|*.fpf"; } }
        public string XmlSaveFilesExtensions { get { return T("Plik konfiguracji (szyfrowany)") + "|*.fpf|" + T("Plik konfiguracji XML") + "|*.xml|" + T("Kalibracja paliwa") + "|*.cal"; } }
        public string ShortXmlSaveFilesExtensions { get { return T("Plik konfiguracji (szyfrowany)") + "|*.fpf"; } }
        // The same for COMBO CAN, whose window encrypts a configuration saved as .c3e.
        public string CanXmlOpenFilesExtensions { get { return XmlOpenFilesExtensions.Replace("*.fpf", "*.c3e"); } }
        public string CanShortXmlOpenFilesExtensions { get { return ShortXmlOpenFilesExtensions.Replace("*.fpf", "*.c3e"); } }
        public string CanXmlSaveFilesExtensions { get { return XmlSaveFilesExtensions.Replace("*.fpf", "*.c3e"); } }
        public string CanShortXmlSaveFilesExtensions { get { return ShortXmlSaveFilesExtensions.Replace("*.fpf", "*.c3e"); } }
        // COMBO MINI's open reads .crc (encrypted) and .xml; it has no fuel chart.
        public string MiniXmlOpenFilesExtensions { get { return XmlOpenFilesExtensions.Replace("*.fpf", "*.crc"); } }
        public string MiniShortXmlOpenFilesExtensions { get { return ShortXmlOpenFilesExtensions.Replace("*.fpf", "*.crc"); } }
        public string MiniXmlSaveFilesExtensions { get { return MiniShortXmlSaveFilesExtensions + "|" + T("Plik konfiguracji XML") + "|*.xml"; } }
        public string MiniShortXmlSaveFilesExtensions { get { return ShortXmlSaveFilesExtensions.Replace("*.fpf", "*.crc"); } }
        public string CalibrationFileExtensions { get { return T("Kalibracja paliwa") + "|*.cal;*.fuel"; } }
        public string CalibrationXmlFileExtensions { get { return T("Kalibracja paliwa (XML)") + "|*.xml"; } }
        // The COMBO 2.5 LT has no fuel chart.
        public string FullLTFilesExtensions { get { return T("Pliki konfiguracji") + "|*.combo|" + T("Wszystkie pliki") + "|*.*"; } }
        public string ShortLTFilesExtensions { get { return T("Pliki konfiguracji") + "|*.combo"; } }
        public string SaveFileSuccessfully { get { return T("Zapis pliku"); } }
        public string SaveFileSuccessfullyMessage { get { return T("Plik został zapisany."); } }
        public string OpenNonExistingFile { get { return T("Nieobsługiwany rodzaj pliku."); } }
        public string ErrorOpenFile { get { return T("Nie można otworzyć pliku."); } }
        public string ErrorOpenFileData { get { return T("Plik nie zawiera wersji urządzenia."); } }
        public string SuccessfullyOpenHeader { get { return T("Otwarcie pliku"); } }
        public string SuccessfullyOpenData { get { return T("Plik został otwarty."); } }
        public string SuccessfullyOpenErrorHeader { get { return T("Błąd pliku"); } }
        public string BluetoothName { get { return T("Nazwa Bluetooth: 1-14 znaków, PIN: 4 cyfry."); } }
    }
}
