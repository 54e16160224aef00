namespace Dalmevio.Combo.Prog.Data
{
    /// <summary>Texts of the COMBO CAN window (translation keys of the program's table).</summary>
    public static class ModuleResource
    {
        public const string combo_disconnected_p = "Utracono połączenie z urządzeniem.";
        public const string devicecycletime_p = "Czas cyklu urządzenia";
        public const string deviceworkingtime_p = "Czas pracy urządzenia";
        public const string error_p = "Błąd";
        public const string gpsnotexist_p = "Brak anteny GPS";
        public const string hidden_p = "ukryte";
        public const string impuls_not_selected = "Nie wybrano liczby impulsów.";
        public const string keyextendrecordconfrim = "Zmienić rozszerzony rekord?";
        public const string keywarning = "Uwaga";
        public const string readed_stateerror = "Odczyt niepoprawny";
        public const string readed_stateok = "Odczyt poprawny";
        public const string status_strip_app_ok = "connection";
        public const string status_strip_app_ok_text = "connection";
        public const string tcpip_communication_error = "Błąd komunikacji TCP/IP.";
        public const string twhdm = "Temperatura";
    }
}
