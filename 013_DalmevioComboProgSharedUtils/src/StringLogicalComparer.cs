namespace Dalmevio.Combo.Prog.Shared.Utils
{
    /// <summary>
    /// Compares strings with their digit runs taken as numbers, so "COM2" comes before "COM10".
    /// </summary>
    public static class StringLogicalComparer
    {
        public static int Compare(string s1, string s2)
        {
            if (s1 == null || s2 == null)
            {
                return s1 == null ? (s2 == null ? 0 : -1) : 1;
            }
            int i = 0, j = 0;
            while (i < s1.Length && j < s2.Length)
            {
                if (char.IsDigit(s1[i]) && char.IsDigit(s2[j]))
                {
                    int si = i, sj = j;
                    while (i < s1.Length && char.IsDigit(s1[i])) i++;
                    while (j < s2.Length && char.IsDigit(s2[j])) j++;
                    string n1 = s1.Substring(si, i - si).TrimStart('0'), n2 = s2.Substring(sj, j - sj).TrimStart('0');
                    if (n1.Length != n2.Length)
                    {
                        return n1.Length < n2.Length ? -1 : 1;
                    }
                    int c = string.CompareOrdinal(n1, n2);
                    if (c != 0)
                    {
                        return c;
                    }
                }
                else
                {
                    int c = char.ToUpperInvariant(s1[i]).CompareTo(char.ToUpperInvariant(s2[j]));
                    if (c != 0)
                    {
                        return c;
                    }
                    i++;
                    j++;
                }
            }
            return (s1.Length - i).CompareTo(s2.Length - j);
        }
    }
}
