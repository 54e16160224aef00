// Stand-in for the web-client shell's interface (Dalmevio.Combo.WebClientShared, not in this repository): the
// members MainPlugin calls.
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.UserWcfServiceProxy;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Development.Tools.Interfaces;

namespace Dalmevio.Combo.WebClientShared.Interfaces
{
    public partial interface IWebClient
    {
        ComboUserData UserData { get; }

        LoginData LoginData { get; }

        CompanyData CompanyData { get; }

        Settings Configuration { get; }

        bool IsHistoryGroupLoaded { get; }

        List<WebClientPlugin> PluginsToCloseAfterReload { get; }

        TaskScheduler TaskSchedulerFromSynchronizationContext { get; }

        void ShowControl(Control control);

        void ShowControl(Control control, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment, bool modal);

        DialogControlResult ShowDialogControl(Control control);

        DialogControlResult ShowDialogControl(Control control, List<DialogControlResult> answers);

        void ShowPseudoDialogControl(Control control);

        void ShowMessage(string message);

        void ShowDialogMessage(string message);

        void ShowToolTip(Control toolTip, bool single);

        void CloseControl(Control control);

        void CallPlugin(WebClientPlugin plugin, List<object> parameters, bool activate);

        void SetActivePlugin(WebClientPlugin plugin);

        bool IsActivePlugin(WebClientPlugin plugin);

        void PlaySound(SoundType soundType);

        void ShowServiceErrorState(WebClientPlugin plugin, ExceptionData exceptionData);

        void HideServiceErrorState(WebClientPlugin plugin);

        void ReloadStartData();

        UserServiceProxy GetInitializedUserWcfServiceProxy();
    }

    /// <summary>A plug-in that shows things on the map.</summary>
    public partial interface IMapPresenter
    {
    }
}

namespace Dalmevio.Combo.WebClientShared.Global
{
    public static partial class Globals
    {
        /// <summary>The shell, for code that is not handed it (set by the shell at start).</summary>
        public static Dalmevio.Combo.WebClientShared.Interfaces.IWebClient IWebClient { get; set; }
    }
}

namespace Dalmevio.Combo.UserWcfServiceProxy
{
    /// <summary>Client of the user service, initialized with the user's login (there is no user service here).</summary>
    public partial class UserServiceProxy
    {
        public UserServiceProxy(LoginData loginData)
        {
            LoginData = loginData;
        }

        public LoginData LoginData { get; private set; }
    }
}
