namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>Where the records of fuel calibrations are kept (ComboBaseForm.askAndSaveStatistic).</summary>
    public static class FuelChartStatistic
    {
        public const string DefaultReportDirectoryName = "FuelReports";
    }
}
