namespace Dalmevio.Combo.Prog.Shared.Utils
{
    /// <summary>
    /// PLACEHOLDER for the string decryptor that ComboGprsFrame calls: the strings are hidden in
    /// the code (only their numbers are there) and are not decoded. Each number comes back as its
    /// own text.
    /// </summary>
    public static class Encoding
    {
        public static string GenerateEncodedAsciiString(int id)
        {
            return id.ToString();
        }
    }
}
