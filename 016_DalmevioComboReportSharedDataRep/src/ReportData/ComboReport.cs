namespace Dalmevio.Combo.ReportData
{
    /// <summary>A report that a user can order; the report contents are made for one of them.</summary>
    public class ComboReport
    {
    }
}
