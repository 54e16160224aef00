// Stand-in for the web-client shell's plug-in base (Dalmevio.Combo.WebClientShared, not in this repository): the
// members MainPlugin uses beyond the base in Base/WebClientPlugin.cs — child plug-ins and threads, the closed state
// the shell sets, and the hooks the shell calls once a plug-in is shown.
using System.Collections.Generic;
using System.Threading;
using Dalmevio.Combo.WebClientShared.Tools;

namespace Dalmevio.Combo.WebClientShared.Base
{
    public partial class WebClientPlugin
    {
        /// <summary>Ending of the names of the operations a plug-in shows in the progress list.</summary>
        public static string CommandSuffix = " ...";

        protected List<WebClientPlugin> children = new List<WebClientPlugin>();

        protected List<Thread> myThreads = new List<Thread>();

        /// <summary>Set by the shell once the plug-in has closed.</summary>
        public bool IsClosed { get; internal set; }

        /// <summary>Set by the shell when it starts closing the plug-in.</summary>
        public bool IsClearingStarted { get; internal set; }

        public virtual string PluginDisplayedName
        {
            get { return GetType().Name; }
        }

        public virtual bool ShouldBeClosedAfterObjListReload
        {
            get { return false; }
        }

        public virtual void ConfigurationChanged(Settings settings)
        {
        }

        public virtual void PluginRestoredToView()
        {
            replaceChildControlsWithImage(false);
        }

        public virtual void OnDayChanged()
        {
        }

        protected virtual void generateMapContextMenu()
        {
        }

        protected virtual void setMapMargin()
        {
        }

        protected virtual void setScaleLegendPosition()
        {
        }

        protected virtual void replaceChildControlsWithImage(bool toImage)
        {
        }

        /// <summary>What the shell does once the plug-in is initialized and shown: the map's menu, margin and legend.</summary>
        internal void ShownByShell()
        {
            generateMapContextMenu();
            setMapMargin();
            setScaleLegendPosition();
        }
    }
}
