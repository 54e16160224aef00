// Stand-ins for the web-client's other plug-ins that MainPlugin opens (alarms, history, rules, shipments, nearest
// objects, expenses; none is in this repository): plug-ins that list the positional data they are started with.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.Rules.Types;
using Dalmevio.Combo.ShipmentShared.Data;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Controls.Wpf.Interfaces;

namespace Dalmevio.Combo.WebClientShared.Base
{
    /// <summary>A child plug-in: lists the data it was started with.</summary>
    public partial class ChildPluginStandIn : WebClientPlugin
    {
        public ChildPluginStandIn(WebClientPlugin parentPlugin)
        {
        }

        protected override void loadData(List<object> data)
        {
            Content = new ListBox { ItemsSource = data };
        }
    }
}

namespace Dalmevio.Combo.WebClient.AlarmPlugin
{
    /// <summary>Alarms of one object (data: the ClientObjData).</summary>
    public partial class AlarmPluginControl : ChildPluginStandIn
    {
        public AlarmPluginControl(WebClientPlugin parentPlugin) : base(parentPlugin)
        {
        }
    }
}

namespace Dalmevio.Combo.WebClient.HistoryPlugin.Controls
{
    /// <summary>History of one object (data: object, records, tracks, alarms, way bills, span, user, objects, address).</summary>
    public partial class HistoryPluginControl : ChildPluginStandIn
    {
        public delegate void HistoryDataLoadedEventHandler(object sender);

        public event HistoryDataLoadedEventHandler HistoryDataLoaded;

        public HistoryPluginControl(WebClientPlugin parentPlugin) : base(parentPlugin)
        {
        }

        /// <summary>The history is shown: tells the opener.</summary>
        protected override void loadData(List<object> data)
        {
            base.loadData(data);
            if (HistoryDataLoaded != null)
                HistoryDataLoaded(this);
        }
    }
}

namespace Dalmevio.Combo.WebClient.Plugins.Rules
{
    /// <summary>Rules of a scope (data: login, company, group, object, scope, address, inputs, name).</summary>
    public partial class RulesPluginControl : ChildPluginStandIn
    {
        public RulesPluginControl(WebClientPlugin parentPlugin, RuleScopes scope) : base(parentPlugin)
        {
        }
    }
}

namespace Dalmevio.Combo.WebClient.Plugins.Shipment.Views
{
    public enum ShipmentPluginMode
    {
        WayBill,
        WayBills,
        WayBillHistory,
        ShipmentByObject,
    }

    /// <summary>Way bills of an object (data: the object, then ids or a place, by mode).</summary>
    public partial class ShipmentPluginControl : ChildPluginStandIn
    {
        public ShipmentPluginControl(ShipmentPluginMode mode) : base(null)
        {
            Mode = mode;
        }

        public ShipmentPluginMode Mode { get; private set; }
    }

    /// <summary>The current item of an object's way bill, shown as a pseudo-dialog.</summary>
    public partial class ClientShipmentItemViewModel
    {
        public static readonly ClientShipmentItemViewModel Instance = new ClientShipmentItemViewModel();

        public IWebClient WebClient { get; private set; }

        public ClientShipmentItem Item { get; private set; }

        public void SetCommentsVisibility(bool visible)
        {
        }

        public void LoadData(IWebClient iWebClient, ClientShipmentItem item, bool readOnly, List<StatusData> statuses, List<CostAccountData> accounts, List<ClientObjData> objs,
            List<Dalmevio.Combo.PointShared.Data.ClientComboPointGroup> pointGroups, List<Dalmevio.Combo.PointShared.Data.ClientComboPoint> points,
            Dalmevio.Map.MapWpfControlLibrary.MapConfiguration mapConfiguration, Dalmevio.Map.MapWpfControlLibrary.ClientLibNavClient libNavClient, object tag, bool showMap, bool showWagonTab, bool showComments)
        {
            WebClient = iWebClient;
            Item = item;
        }

        public void ShowViewAsPseudoDialog()
        {
            WebClient.ShowPseudoDialogControl(new ContentControl { Content = Item });
        }
    }
}

namespace Dalmevio.Combo.WebClient.NearestObjectPlugin
{
    /// <summary>Points nearest to an object or a place (data: the object, the base place, the points found).</summary>
    public partial class NearestObjectPlugin : ChildPluginStandIn
    {
        public NearestObjectPlugin() : base(null)
        {
        }

        /// <summary>The user asked to search again with other criteria.</summary>
        public bool ChangeCriteria { get; set; }
    }
}

namespace Dalmevio.Combo.Expenses.Core.ViewModel
{
    /// <summary>Shows plug-ins on the shell's desktop.</summary>
    public partial class PluginDesktopManager
    {
        public PluginDesktopManager(IWebClient iWebClient)
        {
            WebClient = iWebClient;
        }

        public IWebClient WebClient { get; private set; }
    }

    /// <summary>Starts the expenses plug-in for an object and a span (the expenses service is at the address).</summary>
    public static partial class ExpensesStarter
    {
        public static void StartExpenses(PluginDesktopManager desktopManager, List<ObjData> objs, List<ObjAdditionalData> objAdditionalData, LoginData loginData, string expensesServiceAddress,
            int objId, DateTime from, DateTime to, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment, bool modal)
        {
            ChildPluginStandIn plugin = new ChildPluginStandIn(null);
            desktopManager.WebClient.CallPlugin(plugin, new List<object> { objs, objAdditionalData, loginData, expensesServiceAddress, objId, from, to }, true);
        }
    }
}
