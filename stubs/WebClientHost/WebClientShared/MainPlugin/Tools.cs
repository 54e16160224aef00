// Stand-in for the web-client shell's tools (Dalmevio.Combo.WebClientShared.Tools, not in this repository): the
// client's version switches, the progress list, the resolvers of cached data, the binding of a trace to an object,
// the aggregation of object images, commands for item templates and the internet check.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Map.Tools;

namespace Dalmevio.Combo.WebClientShared.Tools
{
    /// <summary>Which version of the client runs (what it offers).</summary>
    public partial class DeveloperVersion
    {
        public static readonly DeveloperVersion Default = new DeveloperVersion();

        public bool IsDeveloperVersion { get; set; }
        public bool IsEklVersion { get; set; }
        public bool IsGoldUser { get; set; }
        public bool IsShipmentSupportedVersion { get; set; }
        public bool IsTalkVersion { get; set; }
    }

    /// <summary>The operations each plug-in shows as running.</summary>
    public static partial class ProgressManager
    {
        private static readonly Dictionary<WebClientPlugin, List<string>> operations = new Dictionary<WebClientPlugin, List<string>>();

        public static void AddNewOperation(WebClientPlugin plugin, string operation)
        {
            AddNewOperation(plugin, operation, false);
        }

        public static void AddNewOperation(WebClientPlugin plugin, string operation, bool cancellable)
        {
            lock (operations)
            {
                if (!operations.ContainsKey(plugin))
                    operations[plugin] = new List<string>();
                operations[plugin].Add(operation);
            }
        }

        public static void RemoveOperation(WebClientPlugin plugin, string operation)
        {
            lock (operations)
                if (operations.ContainsKey(plugin))
                    operations[plugin].Remove(operation);
        }

        public static void RemoveOperationWhichContains(WebClientPlugin plugin, string part)
        {
            lock (operations)
                if (operations.ContainsKey(plugin))
                    operations[plugin].RemoveAll(o => o.Contains(part));
        }
    }

    /// <summary>Groups of the user, as the engine holds them.</summary>
    public static partial class GroupDataResolver
    {
        public static GroupData GetGroupData(int groupId)
        {
            ClientGroupData group;
            return ServiceDataEngine.Instance.AllGroups.TryGetValue(groupId, out group) ? group.GroupData : null;
        }

        public static List<GroupData> GetMyAllGroups()
        {
            return ServiceDataEngine.Instance.AllGroups.Values.Select(g => g.GroupData).ToList();
        }
    }

    /// <summary>Statuses of tasks and which may follow which (given by the reloaded start data).</summary>
    public partial class StatusDataResolver
    {
        public static readonly StatusDataResolver Instance = new StatusDataResolver();

        public List<StatusData> Statuses = new List<StatusData>();
        public List<StatusTransitionData> Transitions = new List<StatusTransitionData>();

        public List<StatusData> GetPossibleTaskStatusesFrom(int status, bool includeCurrent)
        {
            return Statuses.Where(s => (includeCurrent && s.StatusId == status) || Transitions.Any(t => t.FromStatusId == status && t.ToStatusId == s.StatusId)).ToList();
        }
    }

    public static partial class CostAccountDataResolver
    {
        public static List<CostAccountData> Accounts = new List<CostAccountData>();

        public static List<CostAccountData> GetAccounts()
        {
            return Accounts.ToList();
        }
    }

    /// <summary>Client objects by id, for code that only has the id.</summary>
    public partial class ClientObjDataResolver
    {
        public static readonly ClientObjDataResolver Instance = new ClientObjDataResolver();

        private readonly Dictionary<int, ClientObjData> objs = new Dictionary<int, ClientObjData>();

        public void AddData(int objId, ClientObjData obj)
        {
            lock (objs) objs[objId] = obj;
        }
    }

    /// <summary>Pictures of the objects (id to image bytes), as the user service keeps them.</summary>
    public static partial class ObjPictureResolver
    {
        public static Dictionary<int, byte[]> Pictures = new Dictionary<int, byte[]>();

        public static Dictionary<int, byte[]> GetPictures()
        {
            return new Dictionary<int, byte[]>(Pictures);
        }
    }

    /// <summary>Draws the records of one object as its trace on the map while the object is bound.</summary>
    public static partial class ClientObjDataRecManager
    {
        private static ClientObjData boundObj;
        private static MapObjectTrace boundTrace;
        private static IMapControl boundMap;

        public static void Bind(ClientObjData obj, MapObjectTrace trace, IMapControl map)
        {
            ClearBinding();
            if (obj == null || trace == null || map == null)
                return;
            boundObj = obj;
            boundTrace = trace;
            boundMap = map;
            trace.Elements.Clear();
            foreach (Dalmevio.Combo.ClientData.RecRow rec in obj.Recs.Where(r => r.IsGpsValid))
                trace.Elements.Add(new MapObjectTraceElement { Gps = new MapPoint(rec.GpsLongitude, rec.GpsLatitude), Time = rec.RecTime });
            map.AddMapObjects(new List<MapObject> { trace });
        }

        public static void ClearBinding()
        {
            if (boundMap != null)
                boundMap.RemoveMapObjects(new List<MapObject> { boundTrace });
            boundObj = null;
            boundTrace = null;
            boundMap = null;
        }

        /// <summary>Called by ClientObjData for every new record: the bound object's trace grows.</summary>
        internal static void OnRecAdded(ClientObjData obj, Dalmevio.Combo.ClientData.RecRow rec)
        {
            MapObjectTrace trace = boundTrace;
            if (obj != boundObj || trace == null || !rec.IsGpsValid)
                return;
            trace.Elements.Add(new MapObjectTraceElement { Gps = new MapPoint(rec.GpsLongitude, rec.GpsLatitude), Time = rec.RecTime });
            trace.updateUI();
        }
    }

    /// <summary>Gathers object images of a group into one aggregation group.</summary>
    public partial class MapObjectImageAggregator
    {
        private readonly Dictionary<int, int> groupToAggregation = new Dictionary<int, int>();

        public MapObjectImageAggregator(int lastAggregationScale, BitmapImage aggregationImage, BitmapImage selectedAggregationImage)
        {
            LastAggregationScale = lastAggregationScale;
            AggregationImage = aggregationImage;
        }

        public int LastAggregationScale { get; private set; }

        public BitmapImage AggregationImage { get; private set; }

        public void AddToAggregation(MapObjectImage image, int groupId)
        {
            int aggregation;
            if (!groupToAggregation.TryGetValue(groupId, out aggregation))
            {
                aggregation = MapObjectAggregatableObject.GetNextAggregationGroupId();
                groupToAggregation[groupId] = aggregation;
                MapObjectAggregatableObject.MapObjectAggregatingExtensionDictionary[aggregation] = new MapObjectAggregatingExtension { Aggregate = true, LastAggregationScale = LastAggregationScale, AggregationIcon = AggregationImage };
            }
            image.AggregationGroup = aggregation;
        }

        public void RemoveFromAggregation(MapObjectImage image)
        {
            image.AggregationGroup = MapObjectAggregatableObject.AGGREGATION_GROUP_NONE;
        }
    }

    /// <summary>Serves the mouse events of map objects (rule areas) for the shell and map it is given.</summary>
    public partial class MapObjectEventServicer
    {
        public IWebClient WebClient { get; private set; }

        public IMapControl MapControl { get; private set; }

        public void SetContext(IWebClient webClient, IMapControl mapControl)
        {
            WebClient = webClient;
            MapControl = mapControl;
        }

        public void Clear()
        {
            WebClient = null;
            MapControl = null;
        }
    }

    /// <summary>A command for item templates, with a parameter of type T.</summary>
    public partial class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute((T)parameter);
        }

        public void Execute(object parameter)
        {
            execute((T)parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            EventHandler handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    public static partial class InternetState
    {
        /// <summary>A network interface is up (the stand-in services are on this machine, so the loopback counts).</summary>
        public static bool IsConnectedToInternet()
        {
            return NetworkInterface.GetAllNetworkInterfaces().Any(i => i.OperationalStatus == OperationalStatus.Up);
        }
    }
}

namespace Dalmevio.Combo.WebClientShared
{
    public static partial class WebClientCommon
    {
        public static class PropertyNames
        {
            public const string IsFuelInfoEnabled = "IsFuelInfoEnabled";
            public const string IsTemperatureInfoEnabled = "IsTemperatureInfoEnabled";
            public const string IsAvgFuelInfoEnabled = "IsAvgFuelInfoEnabled";
        }
    }
}
