// Stand-in for the web-client shell's data engine (Dalmevio.Combo.WebClientShared.Engine, not in this repository)
// and the services behind it (history, user, rules, command and shipment services, not here either): the engine
// answers from the service data it holds (ServiceData, filled by the host or a test in place of the servers) and
// tells its listeners through the same events the real engine raises. PushRecords and SetConnectedObjs are what the
// servers would push.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Dalmevio.Combo.Authorization.Shared.Data;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.ClientData.Command;
using Dalmevio.Combo.Device;
using Dalmevio.Combo.PointShared.Data;
using Dalmevio.Combo.Rules.Types;
using Dalmevio.Combo.ShipmentShared.Data;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Development.Tools.Engine;
using Dalmevio.Development.Tools.Interfaces;
using Dalmevio.Expression;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Map.Tools;

namespace Dalmevio.Combo.WebClientShared.Engine
{
    /// <summary>What the services know (the stand-in servers' state).</summary>
    public partial class ServiceData
    {
        public ServiceData()
        {
            Objs = new Dictionary<int, ObjData>();
            AdditionalData = new Dictionary<int, ObjAdditionalData>();
            Groups = new List<GroupData>();
            Drivers = new List<DriverData>();
            Records = new List<RecRow>();
            Rules = new List<ComboRule>();
            RuleAreas = new Dictionary<int, List<MapStruct>>();
            ConnectedObjs = new Dictionary<int, List<ComboDeviceModes>>();
            XmlStatuses = new Dictionary<int, ObjXmlStatus>();
            HardwareConfigs = new Dictionary<int, string>();
            Shipments = new List<ClientShipment>();
            SentCommands = new List<ComboCommand>();
            SuspendedAlarms = new Dictionary<int, DateTime>();
        }

        public ComboUserData UserData { get; set; }
        public CompanyData CompanyData { get; set; }
        public Dictionary<int, ObjData> Objs { get; private set; }
        public Dictionary<int, ObjAdditionalData> AdditionalData { get; private set; }
        public List<GroupData> Groups { get; private set; }
        public List<DriverData> Drivers { get; private set; }
        public List<RecRow> Records { get; private set; }
        public List<ComboRule> Rules { get; private set; }
        /// <summary>Areas of the rules (rule id to its areas).</summary>
        public Dictionary<int, List<MapStruct>> RuleAreas { get; private set; }
        public Dictionary<int, List<ComboDeviceModes>> ConnectedObjs { get; private set; }
        public Dictionary<int, ObjXmlStatus> XmlStatuses { get; private set; }
        /// <summary>Hardware configuration each device reports.</summary>
        public Dictionary<int, string> HardwareConfigs { get; private set; }
        public List<ClientShipment> Shipments { get; private set; }
        /// <summary>Terms of use the user still has to accept (null: none).</summary>
        public string TermsOfUse { get; set; }
        public bool TermsOfUseAccepted { get; set; }
        /// <summary>Commands stored for sending to the devices.</summary>
        public List<ComboCommand> SentCommands { get; private set; }
        /// <summary>Objects whose alarms are suspended, to when.</summary>
        public Dictionary<int, DateTime> SuspendedAlarms { get; private set; }
    }

    /// <summary>Rules loaded per scope, kept until cleared.</summary>
    public partial class RulesDataSource
    {
        private readonly Dictionary<string, List<ComboRule>> cache = new Dictionary<string, List<ComboRule>>();

        internal List<ComboRule> Get(RuleScopes scope, int id, Func<List<ComboRule>> load)
        {
            lock (cache)
            {
                string key = scope + ":" + id;
                if (!cache.ContainsKey(key))
                    cache[key] = load();
                return cache[key];
            }
        }

        public void ClearCache(RuleScopes scope, int id)
        {
            lock (cache) cache.Remove(scope + ":" + id);
        }
    }

    public partial class ServiceDataEngine : EngineBase
    {
        public delegate void ObjectsLoadedEventHandler(object sender, ComboUserData userData, EffectiveAuthorizationData authorizationData, CompanyData companyData, List<ObjData> objs, Dictionary<int, ObjAdditionalData> objAdditionalData, List<GroupData> groups, List<DriverData> drivers, List<StatusData> objStatusData, List<StatusData> taskStatusData, List<StatusTransitionData> transitionData, List<CostAccountData> accounts, Settings settings, bool isCurrentPasswordValid);
        public delegate void InternetConnectionChangedEventHandler(object sender, bool internetState);
        public delegate void NewRecLoadedEventHandler(object sender, NewRecLoadedEventArgs args);
        public delegate void LastRecLoadedEventHandler(object sender, List<ObjRecDataRow> objRecDataRows);
        public delegate void AlarmedObjsLoadedEventHandler(object sender, List<int> objIds);
        public delegate void GPRSActiveObjsLoadedEventHandler(object sender, List<int> objIds);
        public delegate void ObjHistoryRecLoadingProgressChangedEventHandler(object sender, List<RecRow> partRecs, double progressPercent);
        public delegate void HistoryDataLoadedEventHandler(object sender, int objId, List<RecRow> recs, List<TrackDataRow> tracks, List<AlarmDataRow> alarms, List<ClientShipment> wayBills, DateTime startTime, DateTime stopTime, object userState);
        public delegate void HistoryRecLoadedEventHandler(object sender, int objId, List<RecRow> recs, DateTime startTime, DateTime stopTime);
        public delegate void RecLoadedEventHandler(object sender, int objId, List<RecRow> recs, DateTime startTime, DateTime stopTime);
        public delegate void HistoryTrackLoadedEventHandler(object sender, int objId, List<TrackDataRow> tracks, DateTime startTime, DateTime stopTime);
        public delegate void HistoryWayBillDataLoadedEventHandler(object sender, int objId, List<RecRow> recs, List<TrackDataRow> tracks, DateTime startTime, DateTime stopTime);
        public delegate void FilteredObjsLoadedEventHandler(object sender, FilterResponse result);
        public delegate void ConnectedObjsChangedEventHandler(object sender, Dictionary<int, List<ComboDeviceModes>> connectedObjIds);
        public delegate void AlarmConfirmedEventHandler(object sender, List<int> objIds);
        public delegate void RuleDataLoadedEventHandler(object sender, RuleDataLoadedEventArgs args);
        public delegate void ObjAdditionalDataUpdatedEventHandler(object sender, int objId);
        public delegate void ObjHardwareConfigDataUpdatedEventHandler(object sender, ObjHardwareConfigDataUpdatedEventArgs args);
        public delegate void ObjInputDataUpdatedEventHandler(object sender, ObjInputDataUpdatedEventArgs args);
        public delegate void OnUpdateObjXmlStatusDoneEventHandler(List<ObjXmlStatus> xmlStatus);
        public delegate void ObjHadRequestEventHandler(ClientObjData sender, object request);
        public delegate void OnUpdateCustomLastRecsEventHandler(List<ClientObjData> objsData, List<RecRow> speedZeroRecs, Dictionary<int, List<RecRow>> inputId2Recs);
        public delegate void GetTermsOfUseDoneEventHandler(object sender, TermsOfUseData data);
        public delegate void NearestPointsLoadedEventHandler(object sender, List<NearestObjectPointData> nearestPoints);

        public event ObjectsLoadedEventHandler ObjectsReloaded;
        public event InternetConnectionChangedEventHandler InternetConnectionChanged;
        public event NewRecLoadedEventHandler NewRecLoaded;
        public event LastRecLoadedEventHandler LastRecLoaded;
        public event AlarmedObjsLoadedEventHandler AlarmedObjsLoaded;
        public event GPRSActiveObjsLoadedEventHandler GPRSActiveObjsLoaded;
        public event ObjHistoryRecLoadingProgressChangedEventHandler ObjHistoryRecLoadingProgressChanged;
        public event HistoryDataLoadedEventHandler HistoryDataLoaded;
        public event HistoryRecLoadedEventHandler HistoryRecLoaded;
        public event RecLoadedEventHandler RecLoaded;
        public event HistoryTrackLoadedEventHandler HistoryTrackLoaded;
        public event HistoryWayBillDataLoadedEventHandler HistoryWayBillDataLoaded;
        public event FilteredObjsLoadedEventHandler FilteredObjsLoaded;
        public event ConnectedObjsChangedEventHandler ConnectedObjsChanged;
        public event AlarmConfirmedEventHandler AlarmConfirmed;
        public event RuleDataLoadedEventHandler RuleDataLoaded;
        public event ObjAdditionalDataUpdatedEventHandler ObjAdditionalDataUpdated;
        public event ObjHardwareConfigDataUpdatedEventHandler ObjHardwareConfigDataUpdated;
        public event ObjInputDataUpdatedEventHandler ObjInputDataUpdated;
        public event OnUpdateObjXmlStatusDoneEventHandler OnUpdateObjXmlStatusDone;
        public event ObjHadRequestEventHandler ObjHadRequest;
        public event ExceptionOccuredEventHandler ExceptionOccured;
        public event OnUpdateCustomLastRecsEventHandler OnUpdateCustomLastRecsDone;
        public event GetTermsOfUseDoneEventHandler GetTermsOfUseDone;
        public event NearestPointsLoadedEventHandler NearestPointsLoaded;

        private static readonly ServiceDataEngine instance = new ServiceDataEngine();

        public ServiceDataEngine()
        {
            Data = new ServiceData();
            AllObjs = new Dictionary<int, ClientObjData>();
            AllGroups = new Dictionary<int, ClientGroupData>();
            RulesDataSource = new RulesDataSource();
        }

        public static ServiceDataEngine Instance
        {
            get { return instance; }
        }

        /// <summary>What the services answer from.</summary>
        public ServiceData Data { get; set; }

        public Dictionary<int, ClientObjData> AllObjs { get; set; }

        public Dictionary<int, ClientGroupData> AllGroups { get; set; }

        public bool BlockAlarmAutoJumping { get; set; }

        /// <summary>The filter the object list is kept by (null: none).</summary>
        public IExpression Filter { get; private set; }

        public RulesDataSource RulesDataSource { get; private set; }

        public void Start()
        {
            raise(InternetConnectionChanged, h => h(this, true));
        }

        private void raise<T>(T handler, Action<T> call) where T : class
        {
            if (handler != null)
                call(handler);
        }

        private void run(string operation, Action work)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                OnProcessingStarted(operation);
                try
                {
                    work();
                }
                catch (Exception exc)
                {
                    raise(ExceptionOccured, h => h(this, new ExceptionData { Exception = exc, Type = ExceptionType.CommunicationException, MessageToShow = exc.Message }));
                }
                finally
                {
                    OnProcessingFinished(operation);
                }
            });
        }

        #region terms of use

        public void GetTermsOfUse(string companyName, string language)
        {
            if (Data.TermsOfUse != null && !Data.TermsOfUseAccepted)
                raise(GetTermsOfUseDone, h => h(this, new TermsOfUseData { TermsOfUse = Data.TermsOfUse }));
        }

        public void AcceptTermsOfUse()
        {
            Data.TermsOfUseAccepted = true;
        }

        #endregion

        #region objects

        public ObjData GetObjData(int objId, bool withGroup)
        {
            ObjData obj;
            return Data.Objs.TryGetValue(objId, out obj) ? obj : null;
        }

        public List<ObjData> GetObjDataList(List<int> objIds, bool withGroup)
        {
            return objIds.Where(Data.Objs.ContainsKey).Select(i => Data.Objs[i]).ToList();
        }

        public ObjAdditionalData GetObjAdditionalData(int objId, bool withPictures)
        {
            ObjAdditionalData data;
            return Data.AdditionalData.TryGetValue(objId, out data) ? data : null;
        }

        public Dictionary<int, ObjAdditionalData> GetObjAdditionalData(List<int> objIds, bool withPictures)
        {
            return objIds.Where(Data.AdditionalData.ContainsKey).ToDictionary(i => i, i => Data.AdditionalData[i]);
        }

        /// <summary>Hands the user's start data to the plug-ins again (ObjectsReloaded).</summary>
        public void RefreshObjs(bool reloadSettings)
        {
            run("RefreshObjs", () => raise(ObjectsReloaded, h => h(this, Data.UserData, new EffectiveAuthorizationData(), Data.CompanyData,
                Data.Objs.Values.ToList(), new Dictionary<int, ObjAdditionalData>(Data.AdditionalData), Data.Groups.ToList(), Data.Drivers.ToList(),
                new List<StatusData>(), new List<StatusData>(), new List<StatusTransitionData>(), new List<CostAccountData>(), Settings.Instance, true)));
        }

        public void UpdateObjAdditionalData(ObjAdditionalData additionalData, Dictionary<int, byte[]> pictureChanges)
        {
            Data.AdditionalData[additionalData.ObjId] = additionalData;
            if (pictureChanges != null)
                foreach (KeyValuePair<int, byte[]> picture in pictureChanges)
                    ObjPictureResolver.Pictures[picture.Key] = picture.Value;
            raise(ObjAdditionalDataUpdated, h => h(this, additionalData.ObjId));
        }

        public void UpdateObjInputData(ClientObjData obj, string inputs)
        {
            obj.ObjData.ObjInputs = inputs;
            raise(ObjInputDataUpdated, h => h(this, new ObjInputDataUpdatedEventArgs(obj)));
        }

        public void UpdateObjHardwareConfigData(ClientObjData obj, string hardwareConfigData)
        {
            obj.ObjData.HardwareConfigData = hardwareConfigData;
            Data.HardwareConfigs[obj.ObjData.ObjId] = hardwareConfigData;
            raise(ObjHardwareConfigDataUpdated, h => h(this, new ObjHardwareConfigDataUpdatedEventArgs(obj)));
        }

        /// <summary>Reads the configuration the device reports into the object; false when the device reports none.</summary>
        public bool GetObjHardwareConfigurationPropertiesData(ClientObjData obj)
        {
            string config;
            if (!Data.HardwareConfigs.TryGetValue(obj.ObjData.ObjId, out config))
                return false;
            obj.LastGetedObjHardwareConfigPropertiesData = config;
            return true;
        }

        /// <summary>Asks for the external (XML) status of the objects; the answer comes with OnUpdateObjXmlStatusDone.</summary>
        public void UpdateObjHtmlDataInNewThread(List<ClientObjData> objs)
        {
            run("UpdateObjHtmlData", () => raise(OnUpdateObjXmlStatusDone, h => h(objs.Where(o => o != null && Data.XmlStatuses.ContainsKey(o.ObjData.ObjId)).Select(o => Data.XmlStatuses[o.ObjData.ObjId]).ToList())));
        }

        #endregion

        #region records

        /// <summary>New records arrive (what the history service pushes): they are stored and handed to the listeners.</summary>
        public void PushRecords(List<RecRow> recs)
        {
            lock (Data.Records) Data.Records.AddRange(recs);
            List<int> toAdd = null, toRemove = null;
            IExpression filter = Filter;
            if (filter != null && Settings.Instance.IsAutoFilterObjsEnabled)
            {
                List<int> matching = filterObjs(filter);
                toAdd = matching;
                toRemove = AllObjs.Keys.Where(i => !matching.Contains(i)).ToList();
            }
            raise(NewRecLoaded, h => h(this, new NewRecLoadedEventArgs(recs, toAdd, toRemove)));
        }

        private List<RecRow> recsOf(int objId)
        {
            lock (Data.Records) return Data.Records.Where(r => r.ObjId == objId).OrderBy(r => r.RecId).ToList();
        }

        /// <summary>Loads the last record of the objects to load (null: all observed); the answer comes with LastRecLoaded.</summary>
        public void LoadLastRecData(CancellationToken token, List<ClientObjData> observedObjs, List<ClientObjData> objsToLoad, bool silentMode)
        {
            List<ClientObjData> objs = objsToLoad ?? observedObjs;
            run("LoadLastRecData", () =>
            {
                List<ObjRecDataRow> rows = new List<ObjRecDataRow>();
                foreach (ClientObjData obj in objs)
                {
                    if (token.IsCancellationRequested)
                        return;
                    rows.Add(lastRecRow(obj.ObjData.ObjId));
                }
                raise(LastRecLoaded, h => h(this, rows));
            });
        }

        private ObjRecDataRow lastRecRow(int objId)
        {
            DateTime suspendedTo;
            Data.SuspendedAlarms.TryGetValue(objId, out suspendedTo);
            return new ObjRecDataRow(objId, recsOf(objId).Skip(Math.Max(0, recsOf(objId).Count - 1)).ToList()) { AlarmsSuspendedToDate = suspendedTo };
        }

        /// <summary>Thread start: loads the last record of the object of the BackgroundThreadParams.</summary>
        public void LoadLastRecForObj(object threadParams)
        {
            int objId = ((BackgroundThreadParams)threadParams).ObjId;
            raise(LastRecLoaded, h => h(this, new List<ObjRecDataRow> { lastRecRow(objId) }));
        }

        /// <summary>Objects whose last record is an alarm; the answer comes with AlarmedObjsLoaded.</summary>
        public void LoadAlarmedObjs()
        {
            run("LoadAlarmedObjs", () => raise(AlarmedObjsLoaded, h => h(this, Data.Objs.Keys.Where(i => recsOf(i).Any() && recsOf(i).Last().IsAlarm).ToList())));
        }

        /// <summary>Objects connected by GPRS; the answer comes with GPRSActiveObjsLoaded.</summary>
        public void LoadGPRSActiveObjs()
        {
            run("LoadGPRSActiveObjs", () => raise(GPRSActiveObjsLoaded, h => h(this, Data.ConnectedObjs.Where(c => c.Value.Contains(ComboDeviceModes.Gprs)).Select(c => c.Key).ToList())));
        }

        /// <summary>The devices' connections changed (what the communication server pushes).</summary>
        public void SetConnectedObjs(Dictionary<int, List<ComboDeviceModes>> connectedObjs)
        {
            Data.ConnectedObjs.Clear();
            foreach (KeyValuePair<int, List<ComboDeviceModes>> pair in connectedObjs)
                Data.ConnectedObjs[pair.Key] = pair.Value;
            raise(ConnectedObjsChanged, h => h(this, connectedObjs));
        }

        public void SuspendAlarms(int objId, string comment, DateTime suspendedTo)
        {
            Data.SuspendedAlarms[objId] = suspendedTo;
        }

        /// <summary>
        /// Loads an object's history on a new thread: its records of the span (HistoryRecLoaded), its trips
        /// (HistoryTrackLoaded: runs of moving records), then all with its alarms and shipments (HistoryDataLoaded).
        /// </summary>
        public void LoadHistoryData(out Thread thread, ClientObjData obj, DateTime from, DateTime to, object userState)
        {
            int objId = obj.ObjData.ObjId;
            thread = new Thread(delegate()
            {
                List<RecRow> recs = recsOf(objId).Where(r => r.RecTime >= from && r.RecTime <= to).ToList();
                raise(ObjHistoryRecLoadingProgressChanged, h => h(this, recs, 100));
                raise(HistoryRecLoaded, h => h(this, objId, recs, from, to));
                List<TrackDataRow> tracks = new List<TrackDataRow>();
                TrackDataRow track = null;
                RecRow previous = null;
                foreach (RecRow rec in recs)
                {
                    if (rec.IsMove && track == null)
                        tracks.Add(track = new TrackDataRow { ObjId = objId, StartTime = rec.RecTime });
                    if (track != null)
                    {
                        track.StopTime = rec.RecTime;
                        if (previous != null && previous.IsGpsValid && rec.IsGpsValid)
                            track.Distance += distance(previous, rec);
                    }
                    if (rec.IsStop)
                        track = null;
                    previous = rec;
                }
                raise(HistoryTrackLoaded, h => h(this, objId, tracks, from, to));
                List<AlarmDataRow> alarms = recs.Where(r => r.IsAlarm).Select(r => new AlarmDataRow { ObjId = objId, RecId = r.RecId }).ToList();
                List<ClientShipment> wayBills = Data.Shipments.Where(s => s.ObjId == objId).ToList();
                raise(HistoryDataLoaded, h => h(this, objId, recs, tracks, alarms, wayBills, from, to, userState));
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Metres between the positions of two records.</summary>
        private static double distance(RecRow a, RecRow b)
        {
            return NearestPointDataResolver.Distance(new MapPoint(a.GpsLongitude, a.GpsLatitude), new MapPoint(b.GpsLongitude, b.GpsLatitude));
        }

        #endregion

        #region filter

        /// <summary>
        /// Sets the filter the list is kept by; with loadFilteredObjs the objects it lets through are looked up
        /// (FilteredObjsLoaded).
        /// </summary>
        public void SetFilter(IExpression filter, bool loadFilteredObjs)
        {
            Filter = filter;
            if (filter != null && loadFilteredObjs)
                run("SetFilter", () => raise(FilteredObjsLoaded, h => h(this, new FilterResponse(filterObjs(filter)))));
        }

        private List<int> filterObjs(IExpression filter)
        {
            return AllObjs.Values.ToList().Where(o => true.Equals(filter.Evaluate(name => PropertyOf(o, name)))).Select(o => o.ObjData.ObjId).ToList();
        }

        /// <summary>The value of a filter's property for an object (null: the object has no such property).</summary>
        public static object PropertyOf(ClientObjData obj, string name)
        {
            switch (name)
            {
                case "ObjectName": return obj.ObjData.ObjName;
                case "Phone": return obj.ObjData.ObjPhone;
                case "DevCode": return obj.ObjData.ObjSerial;
                case "Speed": return obj.LastRec != null ? (object)obj.LastRec.Speed : null;
                case "LastRep": return obj.LastRecData;
                case "UTCNow": return DateTime.UtcNow;
                case "currTime": return DateTime.Now;
            }
            foreach (object source in new object[] { obj, obj.ObjData, obj.ObjAdditionalData, obj.LastRec })
            {
                PropertyInfo property = source == null ? null : source.GetType().GetProperty(name);
                if (property != null)
                    return property.GetValue(source, null);
            }
            return null;
        }

        #endregion

        #region rules

        private List<ComboRule> rulesFor(int companyId, int groupId, int objId)
        {
            return RulesDataSource.Get(RuleScopes.Obj, objId, () => Data.Rules.Where(r =>
                (r.RuleScope == RuleScopes.Obj && r.ScopeId == objId) || (r.RuleScope == RuleScopes.Group && r.ScopeId == groupId) || (r.RuleScope == RuleScopes.Company && r.ScopeId == companyId)).ToList());
        }

        /// <summary>Loads the rules of an object with their areas; the answer comes with RuleDataLoaded.</summary>
        public void LoadRulesData(int objHardware, int companyId, int groupId, int objId)
        {
            run("LoadRulesData", () =>
            {
                List<ComboRule> rules = rulesFor(companyId, groupId, objId);
                raise(RuleDataLoaded, h => h(this, new RuleDataLoadedEventArgs { ObjId = objId, Rules = rules, RuleId2RuleAreas = GetAreaForRulesSync(rules.Select(r => r.RuleId).ToList()) }));
            });
        }

        public List<ComboRule> GetCachedRulesDataSync(int objHardware, int companyId, int groupId, int objId, List<RuleTypes> ruleTypes)
        {
            return rulesFor(companyId, groupId, objId).Where(r => ruleTypes.Contains(r.RuleType)).ToList();
        }

        public Dictionary<int, List<MapStruct>> GetAreaForRulesSync(List<int> ruleIds)
        {
            return ruleIds.Where(Data.RuleAreas.ContainsKey).ToDictionary(i => i, i => Data.RuleAreas[i]);
        }

        #endregion

        #region commands and points

        /// <summary>Stores the command for sending to the device.</summary>
        public void SendCommand(ComboCommand command)
        {
            lock (Data.SentCommands) Data.SentCommands.Add(command);
        }

        /// <summary>The points nearest to a place; the answer comes with NearestPointsLoaded.</summary>
        public void GetNearestPointsForBasePoint(MapPoint basePoint, List<ClientComboPoint> points, int maxDistance, int maxCount, ClientLibNavClient libNavClient)
        {
            NearestPointDataResolver resolver = new NearestPointDataResolver(libNavClient);
            resolver.Load(points, null);
            raise(NearestPointsLoaded, h => h(this, resolver.GetNearestObjectsPoints(basePoint, maxCount, maxDistance)));
        }

        /// <summary>The points nearest to each object's last position; the answer comes with NearestPointsLoaded.</summary>
        public void GetNearestPointsForObjs(List<ClientObjData> objs, List<ClientComboPoint> points, int maxDistance, int maxCount, ClientLibNavClient libNavClient)
        {
            NearestPointDataResolver resolver = new NearestPointDataResolver(libNavClient);
            resolver.Load(points, objs);
            raise(NearestPointsLoaded, h => h(this, objs.SelectMany(o => resolver.GetNearestObjectsPoints(o, maxCount, maxDistance)).ToList()));
        }

        #endregion
    }
}
