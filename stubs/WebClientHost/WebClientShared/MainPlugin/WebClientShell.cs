// Stand-in for the web-client shell (the host program, not in this repository): it starts plug-ins with itself and
// the map, shows their controls in its workspace and dialogs in modal windows, keeps the active plug-in and the
// messages shown, and knows the logged-in user.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.UserWcfServiceProxy;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Combo.WebClientShared.Global;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Controls.Wpf.Interfaces;
using Dalmevio.Development.Tools.Interfaces;
using Dalmevio.Map.MapWpfControlLibrary;

namespace Dalmevio.Combo.WebClientShared
{
    public partial class WebClientShell : IWebClient
    {
        private readonly List<WebClientPlugin> plugins = new List<WebClientPlugin>();

        public WebClientShell(IMapControl mapControl, LoginData loginData, ComboUserData userData)
        {
            MapControl = mapControl;
            LoginData = loginData;
            UserData = userData;
            Workspace = new Grid();
            Messages = new List<string>();
            Sounds = new List<SoundType>();
            ServiceErrors = new Dictionary<WebClientPlugin, ExceptionData>();
            TaskSchedulerFromSynchronizationContext = SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Default;
            Globals.IWebClient = this;
        }

        public IMapControl MapControl { get; private set; }

        /// <summary>Where shown controls go.</summary>
        public Grid Workspace { get; private set; }

        public List<string> Messages { get; private set; }

        /// <summary>The sounds played, in order.</summary>
        public List<SoundType> Sounds { get; private set; }

        /// <summary>The service error each plug-in shows (none: no error).</summary>
        public Dictionary<WebClientPlugin, ExceptionData> ServiceErrors { get; private set; }

        public WebClientPlugin ActivePlugin { get; private set; }

        public List<WebClientPlugin> Plugins { get { return plugins.ToList(); } }

        public ComboUserData UserData { get; set; }

        public LoginData LoginData { get; set; }

        public CompanyData CompanyData { get { return UserData != null ? UserData.CompanyData : null; } }

        public Settings Configuration { get { return Settings.Instance; } }

        /// <summary>False until the host has loaded the history and alarm plug-ins' group and says so.</summary>
        public bool IsHistoryGroupLoaded { get; set; }

        public List<WebClientPlugin> PluginsToCloseAfterReload
        {
            get { return plugins.Where(p => p.ShouldBeClosedAfterObjListReload && p != ActivePlugin).ToList(); }
        }

        public TaskScheduler TaskSchedulerFromSynchronizationContext { get; private set; }

        public void ShowControl(Control control)
        {
            ShowControl(control, HorizontalAlignment.Center, VerticalAlignment.Center, false);
        }

        public void ShowControl(Control control, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment, bool modal)
        {
            if (control.Parent != null)
                return;
            control.HorizontalAlignment = horizontalAlignment;
            control.VerticalAlignment = verticalAlignment;
            Workspace.Children.Add(control);
        }

        public DialogControlResult ShowDialogControl(Control control)
        {
            Window window = new Window { Content = control, SizeToContent = SizeToContent.WidthAndHeight, WindowStartupLocation = WindowStartupLocation.CenterScreen };
            ICloseable closeable = control as ICloseable;
            if (closeable != null)
                closeable.NeedToClose += delegate { window.Close(); };
            window.ShowDialog();
            window.Content = null;
            return closeable != null ? closeable.DialogResult : DialogControlResult.Cancel;
        }

        public DialogControlResult ShowDialogControl(Control control, List<DialogControlResult> answers)
        {
            DialogControlResult result = ShowDialogControl(control);
            return answers.Contains(result) ? result : DialogControlResult.Cancel;
        }

        public void ShowPseudoDialogControl(Control control)
        {
            ShowControl(control, HorizontalAlignment.Center, VerticalAlignment.Center, true);
        }

        public void ShowMessage(string message)
        {
            Messages.Add(message);
        }

        public void ShowDialogMessage(string message)
        {
            Messages.Add(message);
        }

        public void ShowToolTip(Control toolTip, bool single)
        {
            ShowControl(toolTip, HorizontalAlignment.Left, VerticalAlignment.Top, false);
        }

        public void CloseControl(Control control)
        {
            Workspace.Children.Remove(control);
        }

        /// <summary>Starts the plug-in: initializes it with the shell, the map and the data, then shows it.</summary>
        public void CallPlugin(WebClientPlugin plugin, List<object> parameters, bool activate)
        {
            plugins.Add(plugin);
            plugin.NeedToClose += onPluginNeedToClose;
            plugin.Initialize(this, MapControl, parameters);
            ShowControl(plugin);
            plugin.ShownByShell();
            if (activate)
                ActivePlugin = plugin;
        }

        private void onPluginNeedToClose(object sender, CloseEventArgs e)
        {
            WebClientPlugin plugin = (WebClientPlugin)sender;
            plugin.NeedToClose -= onPluginNeedToClose;
            plugin.IsClearingStarted = true;
            plugin.IsClosed = true;
            plugins.Remove(plugin);
            CloseControl(plugin);
            if (ActivePlugin == plugin)
                ActivePlugin = plugins.LastOrDefault();
        }

        public void SetActivePlugin(WebClientPlugin plugin)
        {
            ActivePlugin = plugin;
        }

        public bool IsActivePlugin(WebClientPlugin plugin)
        {
            return ActivePlugin == plugin;
        }

        public void PlaySound(SoundType soundType)
        {
            Sounds.Add(soundType);
        }

        public void ShowServiceErrorState(WebClientPlugin plugin, ExceptionData exceptionData)
        {
            ServiceErrors[plugin] = exceptionData;
        }

        public void HideServiceErrorState(WebClientPlugin plugin)
        {
            ServiceErrors.Remove(plugin);
        }

        /// <summary>Loads the objects of the user again (the engine hands them to the plug-ins).</summary>
        public void ReloadStartData()
        {
            ServiceDataEngine.Instance.RefreshObjs(true);
        }

        public UserServiceProxy GetInitializedUserWcfServiceProxy()
        {
            return new UserServiceProxy(LoginData);
        }
    }
}
