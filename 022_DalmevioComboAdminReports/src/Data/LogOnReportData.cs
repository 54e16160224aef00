namespace Dalmevio.Combo.Admin.Reports.Data
{
    using System;
    using Dalmevio.Combo.ClientLog.Data;

    /// <summary>
    /// Класс, представляющий данные для отчета о входах пользователей, включая информацию о времени входа и выхода, имени пользователя и наименовании компании.
    /// </summary>
    public class LogOnReportData
    {
        private DateTime? startTime;
        private DateTime? stopTime;
        private string userName;
        private string companyName;

        /// <summary>
        /// Конструктор для создания данных для отчета о входах пользователей, включая информацию о времени входа и выхода, имени пользователя и наименовании компании.
        /// </summary>
        /// <param name="operation">Информация о пользователе.</param>
        /// <param name="userName">Имя пользователя.</param>
        /// <param name="companyName">Наименование компании пользователя.</param>
        public LogOnReportData(Operation operation, string userName, string companyName)
        {
            this.StartTime = operation.StartTime;
            this.StopTime = operation.StopTime;
            this.UserName = userName;
            this.CompanyName = companyName;
        }

        /// <summary>
        /// Свойство, представляющее время входа пользователя.
        /// </summary>
        public DateTime? StartTime { get => startTime; set => startTime = value; }

        /// <summary>
        /// Свойство, представляющее время выхода пользователя.
        /// </summary>
        public DateTime? StopTime { get => stopTime; set => stopTime = value; }

        /// <summary>
        /// Свойство, представляющее имя пользователя.
        /// </summary>
        public string UserName { get => userName; set => userName = value; }

        /// <summary>
        /// Свойство, представляющее наименование компании пользователя.
        /// </summary>
        public string CompanyName { get => companyName; set => companyName = value; }

        /// <summary>
        /// Свойство, представляющее длительность сеанса входа пользователя.
        /// </summary>
        public TimeSpan Length
        {
            get
            {
                // A session missing either its start or its stop time, as in the rows for users
                // without sessions, shows a zero length.
                if (StartTime.HasValue == false || StopTime.HasValue == false)
                    return TimeSpan.Zero;

                // Start 10:00 and stop 11:30 give 01:30:00. A stop time earlier than the start
                // gives a negative length.
                return (TimeSpan)(StopTime.Value - StartTime.Value);
            }
        }
    }
}
