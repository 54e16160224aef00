namespace Dalmevio.Combo.Admin.Reports
{
    /// <summary>Which report ReportsControl makes from the companies, groups and objects.</summary>
    public enum ReportType
    {
        /// <summary>One row per company with its number of objects.</summary>
        CompanyReport,
        /// <summary>One row per object with its group and company names.</summary>
        ObjReport,
    }
}
