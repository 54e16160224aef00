using System.Reflection;
using Microsoft.Reporting.WinForms;
using Dalmevio.Combo.Admin.Reports;
using Dalmevio.Combo.Report.Shared.Data.Reports;

namespace Dalmevio.Combo.Report.Shared.Tools
{
    public static class ReportViewerOperations
    {
        /// <summary>The report assemblies, whose code the definitions' code modules call, get full trust in the viewer's sandbox.</summary>
        public static void AddTrustedDlls(ReportViewer reportViewer)
        {
            Assembly reports = typeof(ReportContent).Assembly;
            reportViewer.LocalReport.AddFullTrustModuleInSandboxAppDomain(ReportsControl.GetStrongName(reports));
        }
    }

    /// <summary>The texts the report viewer shows on its own controls (the viewer's own texts).</summary>
    public class CustomReportMessage : IReportViewerMessages
    {
        public static CustomReportMessage Instance { get; } = new CustomReportMessage();
    }
}
