// The strings of this part are hidden: the build this code comes from replaced them by calls to an obfuscator's
// string table (StringLookup.GetString / eopWKtZX1 with a number). The table is not in the repository and the
// strings are not decoded: this placeholder returns the number itself as the text.
namespace StringLookup
{
    internal static class StringLookup
    {
        internal static string GetString(int id)
        {
            return id.ToString();
        }

        internal static string eopWKtZX1(int id)
        {
            return id.ToString();
        }
    }
}
