/*
 * Supplies report content for the area variant of the courier activity report by reusing
 * CourierActivityReportContent unchanged, adding no members and only a call-stack record at
 * construction.
 */
using System.Reflection;

using CD = Dalmevio.Combo.ClientData;
using Dalmevio.Combo.ReportData;
using Dalmevio.Combo.UserData;

using GEH = Dalmevio.Combo.Report.Shared.GenericExceptionHandler;

namespace Dalmevio.Combo.Report.Shared.Data.Reports
{
    #region CLASS DESCRIPTION      
    // Description  : content class for CourierActivityAreaReport
    #endregion  
    public class CourierActivityAreaReportContent : CourierActivityReportContent
    {
        #region Constructor
        /// <summary>
        /// NoInlining keeps this constructor a real frame, so GetCurrentMethod below reports it and
        /// not whichever caller it might be inlined into.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CourierActivityAreaReportContent(ComboReport report, string rdlcFilePath, string subreportRdlcFilePath, string footer, ComboUserData userData)
            : base(report, rdlcFilePath, subreportRdlcFilePath, footer, userData)
        {
            // Runs after the base constructor has finished, and passes this constructor's method
            // info with the same five arguments to the shared handler instance.
            GEH.GenericExceptionHandler.Instance.Callstack(System.Reflection.MethodInfo.GetCurrentMethod(), report, rdlcFilePath, subreportRdlcFilePath, footer, userData);
        }
        #endregion
    }
}
