namespace Dalmevio.Combo.Admin.Reports.Data
{
    using Dalmevio.Combo.UserData;

    /// <summary>
    /// Класс, представляющий данные для отчета о объекте, наследуемый от класса ObjData.
    /// </summary>
    public class ObjReportData : ObjData
    {
        private string companyName;

        /// <summary>
        /// Свойство, представляющее название компании, к которой принадлежит объект.
        /// </summary>
        public string CompanyName { get => companyName; set => companyName = value; }

        /// <summary>
        /// Конструктор для создания данных для отчета об объекте, на основе предоставленных данных об объекте.
        /// </summary>
        /// <param name="objData">Данные об объекте, для создания данных для отчета.</param>
        public ObjReportData(ObjData objData)
        {
            // Each field is copied one by one; a member added to ObjData later stays at its
            // default in the report unless it is added here too.
            this.AdminDesc = objData.AdminDesc;
            this.CalcMethod = objData.CalcMethod;
            this.CheckGPS = objData.CheckGPS;
            this.CheckRec = objData.CheckRec;
            // GroupId must be copied, because the report view looks the group and company up by
            // it.
            this.GroupId = objData.GroupId;
            this.InsertTime = objData.InsertTime;
            this.LastUpdate = objData.LastUpdate;
            this.MaxSMSNum = objData.MaxSMSNum;
            this.ObjCode = objData.ObjCode;
            this.ObjHardware = objData.ObjHardware;
            this.ObjId = objData.ObjId;
            this.ObjIdent = objData.ObjIdent;
            this.ObjName = objData.ObjName;
            this.ObjPhone = objData.ObjPhone;
            this.ObjSerial = objData.ObjSerial;
            this.ObjState = objData.ObjState;
            this.ObjType = objData.ObjType;
            this.ReadType = objData.ReadType;
            // SortPropertyName is copied as well, so the copy keeps the source's sort setting.
            this.SortPropertyName = objData.SortPropertyName;
        }
    }
}
