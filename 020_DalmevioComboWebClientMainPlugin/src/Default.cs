namespace Dalmevio.Combo.WebClient.MainPlugin
{
    /// <summary>
    /// Keys under which FilterControlSettingsContainer keeps its own values beside the controls' values (which are
    /// kept under the controls' names).
    /// </summary>
    internal static class Default
    {
        public const string DATE_KEY = "SearchDate";
        public const string FILTER_NAME_KEY = "FilterName";
    }
}
