namespace Dalmevio.Combo.Prog.Shared.Utils
{
    /// <summary>
    /// Compares strings with their digit runs taken as numbers, so "COM2" comes before "COM10"
    /// (the Development.Tools comparer, ignoring case).
    /// </summary>
    public static class StringLogicalComparer
    {
        public static int Compare(string s1, string s2)
        {
            return Dalmevio.Development.Tools.StringLogicalComparer.Compare(s1, s2, true);
        }
    }
}
