namespace Dalmevio.Combo.Prog.Shared.Data
{
    /// <summary>
    /// Placeholder for the program's hidden strings (the default server address and domain). The
    /// strings are hidden in the code and not decoded here: each returns its own name.
    /// </summary>
    public static class ObfuscatedNames
    {
        public const string ComboServerIP = "ComboServerIP";
        public const string ComboServerDomain = "ComboServerDomain";
    }
}
