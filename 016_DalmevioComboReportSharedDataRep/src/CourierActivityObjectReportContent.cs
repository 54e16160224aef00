/*
 * Supplies report content for the object variant of the courier activity report; all construction
 * work is delegated to CourierActivityReportContent, followed by a call-stack record.
 */
using System.Reflection;

using CD = Dalmevio.Combo.ClientData;
using Dalmevio.Combo.ReportData;
using Dalmevio.Combo.UserData;

using GEH = Dalmevio.Combo.Report.Shared.GenericExceptionHandler;

namespace Dalmevio.Combo.Report.Shared.Data.Reports
{
    #region CLASS DESCRIPTION      
    // Description  : content class for CourierActivityObjectReport
    #endregion  
    public class CourierActivityObjectReportContent : CourierActivityReportContent
    {
        #region Constructor
        /// <summary>
        /// Inlining is disabled so that the reflection call below resolves to this constructor
        /// itself rather than to the method that invoked it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CourierActivityObjectReportContent(ComboReport report, string rdlcFilePath, string subreportRdlcFilePath, string footer, ComboUserData userData)
            : base(report, rdlcFilePath, subreportRdlcFilePath, footer, userData)
        {
            // Receives the arguments exactly as forwarded to the base class; by this point the
            // base constructor has already completed.
            GEH.GenericExceptionHandler.Instance.Callstack(System.Reflection.MethodInfo.GetCurrentMethod(), report, rdlcFilePath, subreportRdlcFilePath, footer, userData);
        }
        #endregion
    }
}
