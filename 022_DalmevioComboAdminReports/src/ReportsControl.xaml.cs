namespace Dalmevio.Combo.Admin.Reports
{
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Security;
    using System.Security.Permissions;
    using System.Security.Policy;
    using System.Windows;
    using System.Windows.Forms;
    using Dalmevio.Combo.Admin.Reports.Data;

    public partial class ReportsControl
    {
        /// <summary>
        /// Инициализация объекта ReportsControl    с данными компаний, групп и объектов для дальнейшего формирования различных отчетов.
        /// </summary>
        /// <param name="companies">Список данных о компаниях для включения в отчет.</param>
        /// <param name="allGroups">Список данных о группах объектов для включения в отчет.</param>
        /// <param name="allObjs">Список данных о объектах для включения в отчет.</param>
        /// <param name="type"> ReportType, указывающий тип отчета: CompanyReport или ObjReport.</param>
        public ReportsControl(List<Dalmevio.Combo.UserData.CompanyData> companies, List<Dalmevio.Combo.UserData.GroupData> allGroups,
                              List<Dalmevio.Combo.UserData.ObjData> allObjs, ReportType type)
        {
            InitializeComponent();

            // Any ReportType other than CompanyReport or ObjReport matches no case, so the viewer
            // is left with no report path and no data source.
            switch (type)
            {
                case ReportType.CompanyReport:
                    InitializeCompanyReport(companies, allGroups, allObjs);
                    break;
                case ReportType.ObjReport:
                    InitializeObjReport(companies, allGroups, allObjs);
                    break;
            }
        }

        /// <summary>
        /// Инициализация объекта ReportsControl ,с данными об операциях входа и пользователях для формирования отчета о входах.
        /// </summary>
        /// <param name="userIds">Список идентификаторов пользователей.</param>
        /// <param name="logOnList">Список операций входа.</param>
        /// <param name="userIdToCompanyAndUsername">Словарь, сопоставляющий идентификаторы пользователей с именами компаний и пользователей.</param>
        public ReportsControl(List<int> userIds, List<Dalmevio.Combo.ClientLog.Data.Operation> logOnList, Dictionary<int, KeyValuePair<string, string>> userIdToCompanyAndUsername)
        {
            InitializeComponent();

            InitializeLogOnReport(userIds, logOnList, userIdToCompanyAndUsername);
        }

        //========================================================================================================


        /// <summary>
        /// Инициализация и настройка отчета о компаниях, включая указание пути к файлу отчета и привязку данных.
        /// </summary>
        /// <param name="companies">Список данных о компаниях для включения в отчет.</param>
        /// <param name="allGroups">Список данных о группах объектов для включения в отчет.</param>
        /// <param name="allObjs">Список данных о объектах для включения в отчет.</param>
        private void InitializeCompanyReport(List<Dalmevio.Combo.UserData.CompanyData> companies,
                                             List<Dalmevio.Combo.UserData.GroupData> allGroups,
                                             List<Dalmevio.Combo.UserData.ObjData> allObjs)
        {
            // Every group id must be unique: SortedDictionary.Add throws ArgumentException on a
            // duplicate GroupId.
            SortedDictionary<int, int> groupIdToCompanyId = new SortedDictionary<int, int>();

            foreach (Dalmevio.Combo.UserData.GroupData group in allGroups)
            {
                groupIdToCompanyId.Add(group.GroupId, group.CompanyId);
            }

            SortedDictionary<int, int> companyIdToObjsCount = new SortedDictionary<int, int>();
            foreach (Dalmevio.Combo.UserData.ObjData obj in allObjs)
            {
                // Every device's GroupId must be present in allGroups; the indexer throws
                // KeyNotFoundException otherwise.
                int companyId = groupIdToCompanyId[obj.GroupId];
                // The first device seen for a company creates its entry at zero, so a company with
                // three devices ends at 3 after three increments.
                if(companyIdToObjsCount.ContainsKey(companyId) == false)
                    companyIdToObjsCount.Add(companyId, 0);

                companyIdToObjsCount[companyId]++;
            }

            BindingList<CompanyReportData> bindingList = new BindingList<CompanyReportData>();
            foreach (Dalmevio.Combo.UserData.CompanyData company in companies)
            {
                CompanyReportData reportElement = new CompanyReportData(company);

                // Companies without devices have no entry in the count map and are reported with 0
                // instead of the -1 set by CompanyReportData.
                if (companyIdToObjsCount.ContainsKey(reportElement.CompanyId))
                    reportElement.ObjsCount = companyIdToObjsCount[reportElement.CompanyId];
                else
                    reportElement.ObjsCount = 0;

                bindingList.Add(reportElement);
            }

            BindingSource bindingS = new BindingSource();
            // The lists are fully built before binding, so change notifications are not needed for
            // the report.
            bindingS.RaiseListChangedEvents = false;
            bindingS.DataSource = bindingList;

            // The data source name must match the dataset name defined inside the .rdlc file, or
            // the report finds no data.
            InitializeReport(AppDomain.CurrentDomain.BaseDirectory + @"Tools\CompanyReport.rdlc", "CompanyEvents", bindingS);
        }

        /// <summary>
        /// Инициализация и настройка отчета об объектах, включая указание пути к файлу отчета и привязку данных.
        /// </summary>
        /// <param name="companies">Список данных о компаниях для включения в отчет.</param>
        /// <param name="allGroups">Список данных о группах объектов для включения в отчет.</param>
        /// <param name="allObjs">Список данных о объектах для включения в отчет.</param>
        private void InitializeObjReport(List<Dalmevio.Combo.UserData.CompanyData> companies,
                                         List<Dalmevio.Combo.UserData.GroupData> allGroups,
                                         List<Dalmevio.Combo.UserData.ObjData> allObjs)
        {
            BindingList<ObjReportData> bindingList = new BindingList<ObjReportData>();
            foreach (Dalmevio.Combo.UserData.ObjData obj in allObjs)
            {
                ObjReportData reportElement = new ObjReportData(obj);
                // SingleOrDefault throws if two groups share the id, and gives null if none
                // matches, so the next line then throws NullReferenceException.
                Dalmevio.Combo.UserData.GroupData objGroup = allGroups.SingleOrDefault(c => c.GroupId == obj.GroupId);
                reportElement.GroupName = objGroup.GroupName;
                // The company must exist exactly once in companies; a missing company leaves null
                // here and CompanyName throws.
                reportElement.CompanyName = companies.SingleOrDefault(c => objGroup.CompanyId == c.CompanyId).CompanyName;
                bindingList.Add(reportElement);
            }

            BindingSource bindingS = new BindingSource();
            bindingS.RaiseListChangedEvents = false;
            bindingS.DataSource = bindingList;

            InitializeReport(AppDomain.CurrentDomain.BaseDirectory + @"Tools\ObjReport.rdlc", "ObjEvents", bindingS);
        }

        /// <summary>
        /// Инициализация и настройка отчета о входах, включая указание пути к файлу отчета и привязку данных.
        /// </summary>
        /// <param name="userIds">Список уникальных идентификаторов пользователей.</param>
        /// <param name="logOnList">Список операций входа.</param>
        /// <param name="userIdToCompanyAndUsername">Соответствие идентификаторов пользователей их именам и названиям компаний.</param>
        private void InitializeLogOnReport(List<int> userIds, List<Dalmevio.Combo.ClientLog.Data.Operation> logOnList,
                                           Dictionary<int, KeyValuePair<string, string>> userIdToCompanyAndUsername)
        {
            // With a null operation list nothing is bound at all, so even users without sessions
            // are not listed.
            if (logOnList != null)
            {
                // Every UserId in the operations must be a key of the map; the Key of the pair is
                // passed as the company name and the Value as the user name.
                List<LogOnReportData> logOnReportData = new List<LogOnReportData>(logOnList.Select(p => new LogOnReportData(p, userIdToCompanyAndUsername[p.UserId].Value, userIdToCompanyAndUsername[p.UserId].Key)).ToList());
                // Ids of users that have at least one session; only the remaining users get an
                // extra row.
                HashSet<int> userIdsToRemove = new HashSet<int>(logOnList.Select(o => o.UserId).Distinct());

                // Each user without sessions gets one row built from an empty Operation, so it is
                // listed with no session times. Duplicate ids in userIds give duplicate rows.
                foreach (int userId in userIds)
                {
                    if (!userIdsToRemove.Contains(userId))
                        logOnReportData.Add(new LogOnReportData(new Dalmevio.Combo.ClientLog.Data.Operation(), userIdToCompanyAndUsername[userId].Value, userIdToCompanyAndUsername[userId].Key));
                }

                BindingList<LogOnReportData> bindingList = new BindingList<LogOnReportData>(logOnReportData);

                BindingSource bindingS = new BindingSource();
                bindingS.RaiseListChangedEvents = false;
                bindingS.DataSource = bindingList;

                InitializeReport(AppDomain.CurrentDomain.BaseDirectory + @"Tools\LogOnReport.rdlc", "LogOnEvents", bindingS);
            }
        }

        /// <summary>
        /// Инициализация и настройка отчета с использованием предоставленных данных.
        /// </summary>
        /// <param name="reportPath">Путь к файлу отчета (.rdlc).</param>
        /// <param name="reportName">Имя отчета.</param>
        /// <param name="bindingS">Объект, содержащий данные для отчета в виде BindingSource.</param>
        private void InitializeReport(string reportPath, string reportName, BindingSource bindingS)
        {
            ReportDataSource repDataSource = new ReportDataSource(reportName, bindingS);

            // The trusted assemblies are registered before the sandbox permissions and the report
            // path are set.
            Dalmevio.Combo.Report.Shared.Tools.ReportViewerOperations.AddTrustedDlls(reportViewer);

            // The report's sandbox domain gets unrestricted permissions, so expressions and code
            // modules in the .rdlc run without restriction.
            PermissionSet perSet = new PermissionSet(System.Security.Permissions.PermissionState.Unrestricted);
            reportViewer.LocalReport.SetBasePermissionsForSandboxAppDomain(perSet);

            reportViewer.Messages = Dalmevio.Combo.Report.Shared.Tools.CustomReportMessage.Instance;

            // The viewer loads the path returned here, which may be a different file from
            // reportPath.
            reportViewer.LocalReport.ReportPath = Dalmevio.Combo.Report.Shared.Data.Reports.ReportContent.ReplaceCodeModulesAndGetNewFilePathIfNeeded(reportPath, null);

            // Clearing first leaves exactly one data source bound to the viewer.
            reportViewer.LocalReport.DataSources.Clear();
            reportViewer.LocalReport.DataSources.Add(repDataSource);

            reportViewer.LocalReport.EnableHyperlinks = true;
            try
            {
                // An exception from switching to print layout is swallowed, and the viewer stays
                // in its current display mode.
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            }
            catch
            {
            }
            reportViewer.ZoomMode = ZoomMode.PageWidth;
        }

        /// <summary>
        /// Получение сильного имени сборки, если сборка имеет имя сборки.
        /// </summary>
        /// <param name="assembly">Сборка, для которой необходимо получить сильное имя.</param>
        /// <returns>Объект StrongName, представляющий сильное имя сборки.</returns>
        public static StrongName GetStrongName(Assembly assembly)
        {
            if (assembly == null)
                throw new ArgumentNullException("assembly");
            // An assembly without a public key gives a null or empty key here, which the
            // StrongNamePublicKeyBlob constructor may reject.
            AssemblyName assemblyName = assembly.GetName();
            return new StrongName(new StrongNamePublicKeyBlob(assemblyName.GetPublicKey()), assemblyName.Name, assemblyName.Version);
        }

        //========================================================================================================

        /// <summary>
        /// Обработчик события, вызываемый при загрузке пользовательского интерфейса, обновляющий отчет.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Данные события.</param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The report is rendered only once the control is loaded, after the constructor has
            // set the path and data.
            reportViewer.RefreshReport();
        }
    }
}
