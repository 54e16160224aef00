// The strings of this window are hidden: the build this code comes from replaced them by calls to an
// obfuscator's string table (StringProtector.Strings.Get with a number). The table is not in the
// repository and the strings are not decoded: this placeholder returns the number itself as the text.
namespace StringProtector
{
    internal static class Strings
    {
        public static string Get(int id)
        {
            return id.ToString();
        }
    }
}
