namespace Dalmevio.Combo.Holiday
{
    /// <summary>
    /// Culture names that HolidayData knows holidays for.
    /// </summary>
    public static class Culture
    {
        public const string POLAND = "pl-PL";
    }
}
