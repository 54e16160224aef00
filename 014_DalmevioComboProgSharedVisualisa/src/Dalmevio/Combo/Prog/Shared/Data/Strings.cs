namespace Dalmevio.Combo.Prog.Shared.Data
{
    /// <summary>Names of the window items that the code looks up by key (tab pages, status strip items).</summary>
    public static class Strings
    {
        public const string CONNECTED_DEVICE_LABEL = "connection";
        public const string STATUS_TAB_NAME = "tbp_status";
        public const string SETTINGS_TAB_NAME = "tbp_ustawienia";
        public const string TANK_CALIBRATION_TAB_NAME = "tbp_calibration";
    }
}
