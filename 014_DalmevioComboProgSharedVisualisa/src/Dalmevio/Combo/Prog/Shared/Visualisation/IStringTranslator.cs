// The strings of Combo26LTFrame's captions are hidden: the build this code comes from replaced them
// by calls to an obfuscator's string table (IStringTranslator.GetString with a number). The table is
// not in the repository and the strings are not decoded: this placeholder returns the number itself
// as the text.
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    internal static class IStringTranslator
    {
        internal static string GetString(int id)
        {
            return id.ToString();
        }
    }
}
