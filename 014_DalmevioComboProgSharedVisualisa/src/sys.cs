// The strings of this window are hidden: the build this code comes from replaced them by calls to an
// obfuscator's string table (sys._ with a numbered id). It is not in the repository and the strings
// are not decoded: this placeholder returns the id itself as the text.
internal static class sys
{
    public static string _(string id)
    {
        return id;
    }
}
