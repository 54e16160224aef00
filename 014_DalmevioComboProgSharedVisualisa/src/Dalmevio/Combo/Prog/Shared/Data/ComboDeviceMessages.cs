namespace Dalmevio.Combo.Prog.Shared.Data
{
    /// <summary>Messages the COMBO 2.6 window shows when the device is lost over TCP/IP.</summary>
    public static class ComboDeviceMessages
    {
        public const string ERROR_READING_ERROR = "Błąd komunikacji z urządzeniem, okno zostanie zamknięte.";
        public const string ERROR_FORM_CLOSING_ERROR = "Urządzenie odłączone, okno zostanie zamknięte.";
    }
}
