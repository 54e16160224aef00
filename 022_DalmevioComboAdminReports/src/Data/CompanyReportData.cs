namespace Dalmevio.Combo.Admin.Reports.Data
{
    using Dalmevio.Combo.UserData;

    /// <summary>
    /// Класс, представляющий данные для отчета о компании, включая информацию о компании и количестве объектов.
    /// </summary>
    public class CompanyReportData : CompanyData
    {
        private int objsCount;

        /// <summary>
        /// Конструктор для создания данных для отчета о компании, на основе предоставленных данных о компании.
        /// </summary>
        /// <param name="companyData">Данные о компании, для создания данных для отчета.</param>
        public CompanyReportData(CompanyData companyData)
        {
            // -1 marks a count that was not yet assigned; InitializeCompanyReport always
            // overwrites it, with 0 when the company has no devices.
            objsCount = -1;
            // Only these three fields are copied from the source; any other CompanyData members
            // keep their defaults.
            this.AdminDesc = companyData.AdminDesc;
            this.CompanyId = companyData.CompanyId;
            this.CompanyName = companyData.CompanyName;
        }

        /// <summary>
        /// Свойство, хранящее количество объектов, привязанных к компании.
        /// </summary>
        public int ObjsCount { get => objsCount; set => objsCount = value; }
    }
}
