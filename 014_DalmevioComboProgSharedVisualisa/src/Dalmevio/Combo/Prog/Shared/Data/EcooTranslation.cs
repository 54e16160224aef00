using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Data
{
    /// <summary>
    /// Tag prefixes and file extensions of the XML configurations, and the texts the XML-configured
    /// windows show about them (translated in the thread's culture).
    /// </summary>
    public static class EcooTranslation
    {
        /// <summary>Tags of the CAN expander's own configuration (from the device, from an installation file).</summary>
        public const string CanGroupKey = "CanGroup";
        public const string CanGroupInstalationKey = "CanGroupInstalation";
        /// <summary>Tags of the EDW car matrix (from the device, from an installation file).</summary>
        public const string EDWSettingGroup = "EdwMatrix";
        public const string EDWSettingInstalationGroup = "EdwMatrixInstalation";

        /// <summary>Encrypted configuration files (save as writes them) and plain XML ones.</summary>
        public const string XmlExtension = ".fpf";
        public const string XmlInstallAppExtension = ".xml";
        public const string FuelCalibrationFileExtension = ".cal";
        public const string FuelCalibrationPointsFileExtension = ".fuel";

        public static string ToWhichDevice { get { return DbTranslator.Translate("Do którego zbiornika?"); } }
        public static string ErrorWindowTitle { get { return DbTranslator.Translate("Błąd"); } }
        public static string WarningWindowTitle { get { return DbTranslator.Translate("Uwaga"); } }
        public static string FailedToOpenFile { get { return DbTranslator.Translate("Nie udało się otworzyć pliku."); } }
        public static string WrongConfigFileFormat { get { return DbTranslator.Translate("Niepoprawny format pliku konfiguracji."); } }
        public static string ConfigLoadedFromFile { get { return DbTranslator.Translate("Konfiguracja wczytana z pliku."); } }

        public static string XmlReceived { get { return DbTranslator.Translate("Odebrano konfigurację: "); } }
        public static string CharacteristicReceived { get { return DbTranslator.Translate("Odebrano charakterystykę paliwa: "); } }
        public static string CharacteristicPermanentlySet { get { return DbTranslator.Translate("Charakterystyka zostanie zapisana w urządzeniu przy zapisie konfiguracji."); } }
        public static string WrongFilePattern { get { return DbTranslator.Translate("Plik nie pasuje do wzorca konfiguracji."); } }
        public static string WarningInCalibPointsDevice { get { return DbTranslator.Translate("Punkty kalibracji mają różne zakresy odczytów."); } }
        public static string ProgrammingAborted { get { return DbTranslator.Translate("Programowanie przerwane."); } }
    }
}
