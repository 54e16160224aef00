namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>Number formats of the windows' read-only fields.</summary>
    public static class ComboProgDoubleFormats
    {
        public const string AnalogRotateFormat = "0.00";
    }
}
