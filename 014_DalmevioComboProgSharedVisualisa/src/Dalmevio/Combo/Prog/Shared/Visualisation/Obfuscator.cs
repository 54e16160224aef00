namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// PLACEHOLDER for the constants ComboCanFrame reads from a class its obfuscator removed
    /// (Obfuscator.*). The strings are hidden and not decoded: each constant is its own name.
    /// </summary>
    internal static class Obfuscator
    {
        public const string CODE_HAS_BEEN_FORCED = "CODE_HAS_BEEN_FORCED";
        public const string DROP_ECUCONFIG_EXTSAVE = "DROP_ECUCONFIG_EXTSAVE";
        public const string ERROR = "ERROR";
        public const string HEADER_WARRNING = "HEADER_WARRNING";
        public const string PLEASE_WAIT2 = "PLEASE_WAIT2";
        public const string SET_ECUCONFIG_EXTSAVE = "SET_ECUCONFIG_EXTSAVE";
        public const string WARN_CONFIG_WILL_BE_LOST = "WARN_CONFIG_WILL_BE_LOST";
        public const string WARN_UNDECODED_BYTES_WILL_BE_LOST = "WARN_UNDECODED_BYTES_WILL_BE_LOST";
    }
}
