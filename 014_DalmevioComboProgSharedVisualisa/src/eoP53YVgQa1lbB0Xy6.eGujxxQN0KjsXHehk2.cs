// The strings of OCSSIMFrame are hidden: the build this code comes from replaced them by calls to an
// obfuscator's string decryptor, which its runtime set up with this call. Neither is in the
// repository and the strings are not decoded: this placeholder of the set-up does nothing.
namespace eoP53YVgQa1lbB0Xy6
{
    internal static class eGujxxQN0KjsXHehk2
    {
        public static void n94Ktw9zFeObc()
        {
        }
    }
}
