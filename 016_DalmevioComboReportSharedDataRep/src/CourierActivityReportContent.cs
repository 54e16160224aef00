using Dalmevio.Combo.ReportData;
using Dalmevio.Combo.UserData;

using GEH = Dalmevio.Combo.Report.Shared.GenericExceptionHandler;

namespace Dalmevio.Combo.Report.Shared.Data.Reports
{
    /// <summary>Content of the courier activity reports: a report with a subreport (its definition path beside the main one).</summary>
    public abstract class CourierActivityReportContent : ReportContent
    {
        protected CourierActivityReportContent(ComboReport report, string rdlcFilePath, string subreportRdlcFilePath, string footer, ComboUserData userData)
            : base(report, rdlcFilePath, footer, userData)
        {
            GEH.GenericExceptionHandler.Instance.Callstack(System.Reflection.MethodInfo.GetCurrentMethod(), report, rdlcFilePath, subreportRdlcFilePath, footer, userData);
        }
    }
}
