namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// PLACEHOLDER for the missing table of the strings that ComboMiniFrame hides behind numbers
    /// (Translator.TranslateStrings(n)). The strings are hidden and not decoded: each id comes back
    /// as its own text.
    /// </summary>
    internal static class Translator
    {
        public static string TranslateStrings(int id)
        {
            return id.ToString();
        }
    }
}
