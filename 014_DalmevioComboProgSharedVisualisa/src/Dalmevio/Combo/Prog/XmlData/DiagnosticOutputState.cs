namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>A diagnostic output switched on or off.</summary>
    public enum DiagnosticOutputState
    {
        Disabled,
        Enabled
    }
}
