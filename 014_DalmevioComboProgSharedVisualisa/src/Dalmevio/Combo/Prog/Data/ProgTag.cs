namespace Dalmevio.Combo.Prog.Data
{
    /// <summary>Tooltip keys of the configuration switches (their names are the translation keys).</summary>
    public enum ProgTag
    {
        PrimaryHomologationInformation,
        SearchOnlyValidPosition
    }
}
