// Stand-in for the web-client shell's plug-in base (Dalmevio.Combo.WebClientShared, not in this repo): a plain
// UserControl that the shell creates, initializes with itself, the map and the positional data, and closes.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Controls.Wpf.Interfaces;
using Dalmevio.Map.MapWpfControlLibrary;

namespace Dalmevio.Combo.WebClientShared.Base
{
    public enum WebClientPluginType
    {
        MainPlugin,
        Video,
    }

    public partial class WebClientPlugin : UserControl
    {
        protected IWebClient iWebClient;
        protected IMapControl iMapControl;

        public virtual WebClientPluginType PluginType
        {
            get { return WebClientPluginType.MainPlugin; }
        }

        public event NeedToCloseEventHandler NeedToClose;

        /// <summary>What the shell calls after creating the plug-in: keeps the shell and the map, then loads the data.</summary>
        public virtual void Initialize(IWebClient iWebClient, IMapControl iMapControl, List<object> data)
        {
            this.iWebClient = iWebClient;
            this.iMapControl = iMapControl;
            loadData(data);
            initializeMap();
        }

        /// <summary>Clears the plug-in and asks the shell to remove it.</summary>
        public virtual void Close(CloseReason closeReason)
        {
            clearPlugin();
            if (NeedToClose != null)
                NeedToClose(this, new CloseEventArgs(closeReason));
        }

        protected virtual void loadData(List<object> data)
        {
        }

        protected virtual void clearPlugin()
        {
        }

        protected virtual void initializeMap()
        {
        }

        /// <summary>The items of the positional data that are of type T, in their order.</summary>
        protected List<T> getData<T>(List<object> data)
        {
            return data.OfType<T>().ToList();
        }
    }
}
