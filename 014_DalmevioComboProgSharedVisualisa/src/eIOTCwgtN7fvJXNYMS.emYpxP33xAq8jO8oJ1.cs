// The strings of this window are hidden: the build this code comes from replaced them by calls to an
// obfuscator's string decryptor (eopWKtZX1 with a number). It is not in the repository and the strings
// are not decoded: this placeholder returns the number itself as the text.
namespace eIOTCwgtN7fvJXNYMS
{
    internal static class emYpxP33xAq8jO8oJ1
    {
        public static string eopWKtZX1(int id)
        {
            return id.ToString();
        }
    }
}
