using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Dalmevio.Combo.Admin.Reports.Data;
using Dalmevio.Combo.ClientLog.Data;
using Dalmevio.Combo.Report.Shared.Data.Reports;
using Dalmevio.Combo.UserData;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Dalmevio.Tests.Wpf
{
    public class ReportTests
    {
        static string Rdlc(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tools", name);
        }

        // As ReportsControl.InitializeReport binds them: the data source named as the .rdlc's data set, over a BindingSource.
        static string Render(string rdlc, string dataSet, object rows)
        {
            LocalReport report = new LocalReport { ReportPath = ReportContent.ReplaceCodeModulesAndGetNewFilePathIfNeeded(Rdlc(rdlc), null) };
            report.DataSources.Add(new ReportDataSource(dataSet, new BindingSource { DataSource = rows }));
            return string.Join("\n", report.Render());
        }

        [Fact]
        public void CompanyObjectAndLogOnReportsShowTheirRows()
        {
            CompanyReportData company = new CompanyReportData(new CompanyData { CompanyId = 3, CompanyName = "Acme", AdminDesc = "north" }) { ObjsCount = 2 };
            ObjReportData obj = new ObjReportData(new ObjData { ObjId = 9, ObjName = "Truck 9", GroupId = 4 }) { GroupName = "Vans", CompanyName = "Acme" };
            DateTime start = new DateTime(2024, 5, 6, 10, 0, 0);
            LogOnReportData session = new LogOnReportData(new Operation { StartTime = start, StopTime = start.AddMinutes(90) }, "anna", "Acme");
            // A user without sessions gets a row from an empty operation.
            LogOnReportData noSession = new LogOnReportData(new Operation(), "bob", "Acme");

            Assert.Contains("3\tAcme\tnorth\t2", Render("CompanyReport.rdlc", "CompanyEvents", new BindingList<CompanyReportData> { company }));
            Assert.Contains("Acme\tVans\t9\tTruck 9", Render("ObjReport.rdlc", "ObjEvents", new BindingList<ObjReportData> { obj }));
            string logOn = Render("LogOnReport.rdlc", "LogOnEvents", new BindingList<LogOnReportData> { session, noSession });
            Assert.Contains("Acme\tanna\t" + start + "\t" + start.AddMinutes(90) + "\t01:30:00", logOn);
            Assert.Contains("Acme\tbob\t\t\t00:00:00", logOn);
        }
    }
}
