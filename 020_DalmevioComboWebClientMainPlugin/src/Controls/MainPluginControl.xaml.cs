/*
 * Runs the main map plugin's lifecycle. loadData unpacks the plugin's start-up values, builds the
 * object dictionaries, starts the data engines and applies any initial find or history request.
 * initializeMap puts the observed objects on the map, or shows the plan instead, and clearPlugin
 * undoes that work. Both map passes and the clearing of the object collections hold allObjsSync. A
 * set of command handlers, each a CanExecute/Executed pair, checks the user's privilege flags and
 * the state of the point cache. They then open the send-command, history or alarm dialogs, or
 * start a child alarm plugin.
 */
using System;
using System.Linq;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls {
    public partial class MainPluginControl : Dalmevio.Combo.WebClientShared.Base.WebClientPlugin, Dalmevio.Map.MapWpfControlLibrary.IMapControlEventListener, System.ComponentModel.INotifyPropertyChanged, Dalmevio.Map.MapWpfControlLibrary.IMapObjectImageEventListener, Dalmevio.Map.MapWpfControlLibrary.IMapObjectEventListener, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector, Dalmevio.Combo.WebClientShared.Interfaces.IMapPresenter, Dalmevio.Combo.ShipmentShared.Interfaces.IShipmentDataObserver {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void clearPlugin() {
            // Stops shipment change notifications first, so no observer callback reaches this
            // plugin while its state is being torn down below.
            Dalmevio.Combo.ShipmentShared.DataSource.ShipmentDataSource.Instance.UnregisterForAnyChanges((Dalmevio.Combo.ShipmentShared.Interfaces.IShipmentDataObserver)this);
            Dalmevio.Combo.WebClientShared.Tools.ClientObjDataRecManager.ClearBinding();
            planOperations.Clear();
            // planOperations is set to null after Clear, so its next use must be a new instance,
            // which loadData creates.
            planOperations = null;
            planControlPanel.Clear();
            deinitializeSingletonControls();
            unregisterEvents();
            AddObjControl.Clear();
            // Each helper control is closed through the web client host. AddObjControl is cleared
            // first so no pending input stays in it.
            iWebClient.CloseControl((System.Windows.Controls.Control)AddObjControl);
            iWebClient.CloseControl((System.Windows.Controls.Control)AdditionalObjDataControl);
            iWebClient.CloseControl((System.Windows.Controls.Control)SensorBinControl);
            iWebClient.CloseControl((System.Windows.Controls.Control)HistoryTimeSpanControl);
            iWebClient.CloseControl((System.Windows.Controls.Control)this.SendCommandControl);
            iWebClient.CloseControl((System.Windows.Controls.Control)ObjToolTip);
            lock (allObjsSync) {
                // Only observed objects that have an image are removed from the map. Objects
                // without a MapObjectImage are filtered out before the OfType cast.
                iMapControl.RemoveMapObjects(observedObjs.Where(x => (x.MapObjectImage != null)).Select(x => x.MapObjectImage).OfType<Map.MapWpfControlLibrary.MapObject>().ToList());
                foreach (Combo.WebClientShared.Data.ClientObjData obj in allObjsDict.Values) {
                    // The listener is detached only where it still points at this plugin, so an
                    // image that has been handed to another listener keeps that listener.
                    if ((obj.MapObjectImage != null) && (obj.MapObjectImage.IMapObjectImageEventListener == this)) {
                        obj.MapObjectImage.IMapObjectImageEventListener = null;
                    }
                }
                allObjsDict.Clear();
                allGroups.Clear();
                // observedObjs gets a new empty list instead of being cleared in place, so the
                // existing collection instance is left unchanged.
                observedObjs = new Dalmevio.Development.Collections.ObservableList<Combo.WebClientShared.Data.ClientObjData>();
            }
            // Pairs with AddMapControlEventListener in initializeMap. It runs after the lock, once
            // no map objects remain.
            iMapControl.RemoveMapControlEventListener(this);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void loadData(System.Collections.Generic.List<object> data) {
            bool showTrackFaultyAlarmAfterInitialize = false;
            string findObjName = null;
            int findObjId = 0;
            string findGroupName = null;
            int findGroupId = 0;
            DateTime historyFrom = DateTime.MinValue;
            DateTime historyTo = DateTime.MinValue;
            // Values are read by position within each type through getData. The bools, for
            // example, give autoMapCenter at index 1 and the track-faulty flag at index 0.
            // Changing the order in which the caller supplies the data shifts these assignments.
            autoMapCenter = (getData<bool>(data)[1]);
            loginData = getData<Dalmevio.Combo.UserData.LoginData>(data).First();
            userWcfServiceAddress = getData<string>(data)[0];
            clientWcfServiceAddress = getData<string>(data)[1];
            rulesWebServiceAddress = getData<string>(data)[2];
            progWcfServiceAddress = getData<string>(data)[3];
            talkWebServiceAddress = getData<string>(data)[4];
            schedulesWebServiceAddress = getData<string>(data)[5];
            reportsWcfServiceAddress = getData<string>(data)[6];
            shipmentWcfServiceAddress = getData<string>(data)[7];
            // The string list packs ten entries: indices 0 to 7 are service addresses, 8 is the
            // group name to find, 9 is the object name to find and 10 is the fillings address.
            fillingsWcfServiceAddress = getData<string>(data)[10];
            showTrackFaultyAlarmAfterInitialize = (getData<bool>(data)[0]);
            findObjName = getData<string>(data)[9];
            // Two ints and two DateTimes follow: object id and group id to find, then the history
            // range start and end.
            findObjId = getData<int>(data)[0];
            findGroupName = getData<string>(data)[8];
            findGroupId = getData<int>(data)[1];
            historyFrom = getData<DateTime>(data)[0];
            historyTo = getData<DateTime>(data)[1];
            this.mapObjectImageAggregator = new Dalmevio.Combo.WebClientShared.Tools.MapObjectImageAggregator(12, Dalmevio.Combo.WebClientShared.Data.ClientObjData.GetDefaultAggregationImage(false), Dalmevio.Combo.WebClientShared.Data.ClientObjData.GetDefaultAggregationImage(false));
            // Events are registered and the animation thread is started before any object data is
            // built.
            registerEvents();
            Dalmevio.Development.Tools.BackgroundWorkerProcessor.RunAsThread(true, "gprsStateAnimationThread", Dalmevio.Development.Translator.DbTranslator.GetThreadCulture(), new Dalmevio.Development.Tools.BackgroundWorkerDelegate(gprsStateAnimationThread));
            System.Collections.Generic.List<Dalmevio.Combo.UserData.ObjData> dataObjs = getData<System.Collections.Generic.List<Dalmevio.Combo.UserData.ObjData>>(data).First();
            System.Collections.Generic.Dictionary<int, Dalmevio.Combo.UserData.ObjAdditionalData> additionalObjs = getData<System.Collections.Generic.Dictionary<int, Dalmevio.Combo.UserData.ObjAdditionalData>>(data).First();
            // The object dictionary must exist before loadObjects runs, and UserData is set in
            // between. Both feed loadObjects, which takes allObjsDict under the lock.
            initObjDataDict(dataObjs, additionalObjs);
            Dalmevio.Combo.WebClientShared.DataSource.SummaryDataSource.Instance.Start();
            this.UserData = getData<Dalmevio.Combo.UserData.ComboUserData>(data).First();
            lock (allObjsSync) {
                loadObjects(allObjsDict, getData<System.Collections.Generic.List<Dalmevio.Combo.UserData.GroupData>>(data).First(), getData<System.Collections.Generic.List<Dalmevio.Combo.UserData.DriverData>>(data).First());
            }
            Dalmevio.Combo.WebClientShared.Engine.ServiceDataEngine.Instance.Start();
            // The user data engine is started only when at least one group has a type other than
            // COMBO_GROUP_TYPE_USER. If every group is a user group, the engine is not initialised
            // at all.
            if (getData<System.Collections.Generic.List<Dalmevio.Combo.UserData.GroupData>>(data).First().Exists(g => g.GroupType != Dalmevio.Combo.ComboType.ComboGroupType.COMBO_GROUP_TYPE_USER)) {
                Dalmevio.Combo.WebClientShared.Engine.UserDataEngine.Instance.Initialize(LoginData, userWcfServiceAddress, Dalmevio.Combo.WebClientShared.Tools.Settings.Instance.BindingType, Dalmevio.Combo.WebClientShared.Tools.Settings.Instance.UserDataCheckFrequency);
                Dalmevio.Combo.WebClientShared.Engine.UserDataEngine.Instance.Start();
            }
            // Plan operations are created after the objects are loaded. planControlPanel then
            // receives the same instance, so the panel and the plugin share one plan state.
            planOperations = new Combo.WebClientShared.PointOperations.PlanOperations(iWebClient, iMapControl, grid, loginData, Dalmevio.Combo.PointShared.DataSource.PointDataSource2.Instance);
            planOperations.PlanShowed += planOperationsPlanShowedEventHandler;
            planControlPanel.LoadData(iWebClient, planOperations, Dalmevio.Combo.PointShared.DataSource.PointDataSource2.Instance);
            startAutoFilteringIfRequired();
            lock (allObjsSync) {
                if (showTrackFaultyAlarmAfterInitialize) {
                    showTrackFaultyAlarmAfterInitialize = false;
                    addObjectsToList(allObjsDict.Values);
                }
                Dalmevio.Combo.WebClientShared.Data.ClientObjData objToInform = null;
                System.Collections.Generic.List<Dalmevio.Combo.WebClientShared.Data.ClientObjData> findObjs = new System.Collections.Generic.List<Combo.WebClientShared.Data.ClientObjData>();
                // An object name and an object id may both be given. Every object matching either
                // one is added, and the first match becomes the list selection and the object
                // whose history may be loaded.
                if (!string.IsNullOrEmpty(findObjName)) {
                    findObjs.AddRange(allObjsDict.Values.Where(j => j.ObjData.ObjName == findObjName));
                }
                if (findObjId > 0) {
                    findObjs.AddRange(allObjsDict.Values.Where(j => j.ObjData.ObjId == findObjId));
                }
                if (findObjs.Count > 0) {
                    addObjectsToList(findObjs);
                    objListBox.SelectedItem = (objToInform = findObjs.First());
                }
                // A group filter adds all of that group's objects to the list but changes no
                // selection. The lambda variable g is still a ClientObjData.
                if (!string.IsNullOrEmpty(findGroupName)) {
                    addObjectsToList(allObjsDict.Values.Where(g => g.ObjData.Group.GroupName == findGroupName).ToList());
                }
                if (findGroupId > 0) {
                    addObjectsToList(allObjsDict.Values.Where(g => g.ObjData.Group.GroupId == findGroupId).ToList());
                }
                // History loads only when an object was found and both range ends were supplied.
                // DateTime.MinValue means "not given". The worker thread returned through the out
                // parameter is kept in myThreads.
                if ((objToInform != null) && (historyFrom != DateTime.MinValue) && (historyTo != DateTime.MinValue)) {
                    System.Threading.Thread thread = null;
                    Dalmevio.Combo.WebClientShared.Engine.ServiceDataEngine.Instance.LoadHistoryData(out thread, objToInform, historyFrom, historyTo, this);
                    myThreads.Add(thread);
                }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ConfigurationChanged(Dalmevio.Combo.WebClientShared.Tools.Settings settings) {
            // The base settings are applied first. Then ProcessObservedObjs runs through
            // Dispatcher.Invoke at Input priority with a null state. This is a synchronous call,
            // so the caller blocks until the UI thread has handled the observed objects.
            setBaseConfiguration(settings);
            if (this.iWebClient.Configuration.IsExternalXmlTagOnTheMapEnabled) {
                setMapObjectImageTextToXmlTag(null);
            }
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Threading.SendOrPostCallback(ProcessObservedObjs), null);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PluginRestoredToView() {
            base.PluginRestoredToView();
            // The point source's current progress is reported again when the plugin comes back
            // into view. This lets the progress display catch up with loading that went on while
            // the plugin was hidden.
            onPointLoadingProgressChanged(Dalmevio.Combo.PointShared.DataSource.PointDataSource2.Instance, Dalmevio.Combo.PointShared.DataSource.PointDataSource2.Instance.Progress);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void initializeMap() {
            lock (allObjsSync) {
                // When the plan view is active and something is selected, the plan is shown for
                // the selected object and the method returns early. No map objects or map
                // listeners are added in that case.
                if (IsPlanVisible && (objListBox.SelectedItems.Count > 0)) {
                    showPlan(objListBox.SelectedItem as Combo.WebClientShared.Data.ClientObjData, true);
                    return;
                }
                iMapControl.ShowMap();
                foreach (Combo.WebClientShared.Data.ClientObjData obj in observedObjs) {
                    // Each observed image reports its events to this plugin. clearPlugin later
                    // removes exactly these listeners.
                    obj.MapObjectImage.IMapObjectImageEventListener = this;
                }
                iMapControl.AddMapObjects(observedObjs.Select(x => x.MapObjectImage).OfType<Map.MapWpfControlLibrary.MapObject>().ToList());
                iMapControl.ShowToolTips(true);
                iMapControl.AddMapControlEventListener(this);
                // The list selection is copied onto the objects' Selected flag, which keeps the
                // map and the list in step.
                foreach (object obj in objListBox.SelectedItems) {
                    ((Combo.WebClientShared.Data.ClientObjData)obj).Selected = true;
                }
                if (objListBox.SelectedItem != null) {
                    Combo.WebClientShared.Data.ClientObjData obj = objListBox.SelectedItem as Combo.WebClientShared.Data.ClientObjData;
                    // Following is requested only when the object has a valid GPS record.
                    // Otherwise the map is centred on the object's position only if such a record
                    // exists, so an object without GPS leaves the view unchanged.
                    if (FollowObject) {
                        followObj(obj.LastGpsValidRec != null, obj);
                    }
                    else if (obj.LastGpsValidRec != null) {
                        iMapControl.SetCenterGpsUsingMapMargin(obj.MapObjectImage.Gps, false);
                    }
                    if (IsRuleVisualizationEnabled) {
                        LoadRulesData(obj, false);
                    }
                    // The history trace is bound to the selected object only when tracing is on
                    // and a trace object exists.
                    if (IsTraceEnabled && (objHistoryTrace != null)) {
                        Combo.WebClientShared.Tools.ClientObjDataRecManager.Bind(obj, objHistoryTrace, iMapControl);
                    }
                }
            }
        }
        public override Combo.WebClientShared.Base.WebClientPluginType PluginType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Dalmevio.Combo.WebClientShared.Base.WebClientPluginType.MainPlugin;
            }
        }
        /// <summary>
        /// Always true: the host should close this plugin whenever the object list is reloaded.
        /// </summary>
        public override bool ShouldBeClosedAfterObjListReload {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return true;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void replaceChildControlsWithImage(bool toImage) {
            // Swaps the live list for a bitmap snapshot and back. Each direction returns early if
            // the swap has already been done, so repeated calls with the same argument have no
            // effect.
            if (toImage) {
                if (objListBox.Visibility != System.Windows.Visibility.Visible) {
                    return;
                }
                System.Windows.Media.Imaging.BitmapFrame bmp = null;
                // cachedRtb is passed in and assigned back, so the render target can be reused for
                // later snapshots. The frame shown in objListImage comes out through bmp.
                cachedRtb = Dalmevio.Controls.Wpf.Tools.RenderTargetBitmapHelper.GenerateBitmapSource(objListBox, null, cachedRtb, out bmp);
                objListImage.Source = bmp;
                // The snapshot goes to the top of the z-order while shown and to the bottom when
                // hidden, so it never covers the restored list.
                System.Windows.Controls.Panel.SetZIndex(objListImage, int.MaxValue);
                objListImage.Visibility = System.Windows.Visibility.Visible;
                objListBox.Visibility = System.Windows.Visibility.Collapsed;
                return;
            }
            if (objListBox.Visibility == System.Windows.Visibility.Visible) {
                return;
            }
            System.Windows.Controls.Panel.SetZIndex(objListImage, int.MinValue);
            objListImage.Visibility = System.Windows.Visibility.Collapsed;
            objListBox.Visibility = System.Windows.Visibility.Visible;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void generateMapContextMenu() {
            base.generateMapContextMenu();
            // Added after the base menu. The shipment and go-to items depend on the version flags,
            // and find-nearest-points is always present, so the group holds one to three items.
            Dalmevio.Map.MapWpfControlLibrary.ContextMenuGroup mapContextMenuGroup1 = new Map.MapWpfControlLibrary.ContextMenuGroup();
            if (Dalmevio.Combo.WebClientShared.Tools.DeveloperVersion.Default.IsShipmentSupportedVersion) {
                mapContextMenuGroup1.MenuItems.Add(this.addShipmentItemMenuItem);
            }
            if (Dalmevio.Combo.WebClientShared.Tools.DeveloperVersion.Default.IsTalkVersion) {
                mapContextMenuGroup1.MenuItems.Add(this.gotoMenuItem);
            }
            mapContextMenuGroup1.MenuItems.Add(this.findNearestPointsMenuItem);
            iMapControl.AddContextMenuGroup(mapContextMenuGroup1);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void setMapMargin() {
            base.setMapMargin();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void setScaleLegendPosition() {
            if (iMapControl != null) {
                System.Windows.Thickness margin = iMapControl.GetMapMargin();
                // The legend is pinned bottom-left, lined up with the map's left margin and 4
                // units above its bottom margin. For example, a margin with Left 10 and Bottom 20
                // gives Thickness(10, 0, 0, 24).
                iMapControl.SetScaleLegendPosition(new System.Windows.Thickness(margin.Left, 0, 0, margin.Bottom + 4), System.Windows.HorizontalAlignment.Left, System.Windows.VerticalAlignment.Bottom);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Close(Dalmevio.Controls.Wpf.Interfaces.CloseReason closeReason) {
            // The timer is stopped and the background workers are asked to cancel before the base
            // close. CancelAsync only requests cancellation and does not wait for the workers to
            // stop.
            mouseCursorAdjusterTimer.Stop();
            alarmSoundBackgrounWorker.CancelAsync();
            objDateTimeRefreshBackgroundWorker.CancelAsync();
            Dalmevio.Controls.Wpf.SearchControl.ClearAllSearchControls(this);
            base.Close(closeReason);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void OnDayChanged() {
            // After the day changes, every ClientObjDetailsControl anywhere below this plugin in
            // the visual tree is refreshed with UpdateData(true).
            System.Collections.Generic.List<Combo.WebClientShared.Controls.ClientObjDetailsControl> controls = Dalmevio.Controls.Wpf.Tools.WpfTools.FindVisualChildren<Dalmevio.Combo.WebClientShared.Controls.ClientObjDetailsControl>(this);
            if (controls != null) {
                controls.ForEach(x => x.UpdateData(true));
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ObjCommandLinkClickedCanExecute(Combo.WebClientShared.Data.ClientObjData obj) {
            // Privilege is a bit mask. The command link is enabled if either the send-commands bit
            // or the query-position bit is set.
            return ((UserData.Privilege & Combo.ComboType.ComboPrivileges.COMBO_USER_PRV_SEND_COMMANDS) != 0) || ((UserData.Privilege & Combo.ComboType.ComboPrivileges.COMBO_USER_PRV_QUERY_POSITION) != 0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ObjCommandLinkClickedExecuted(Combo.WebClientShared.Data.ClientObjData obj) {
            this.SendCommandControl.Load(obj, iWebClient.UserData.Privilege);
            iWebClient.ShowControl(this.SendCommandControl, System.Windows.HorizontalAlignment.Center, System.Windows.VerticalAlignment.Center, true);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ObjHistoryLinkClickedCanExecute(Combo.WebClientShared.Data.ClientObjData obj) {
            // History needs four conditions: no history load in progress, an updated point cache,
            // a loaded history group and the view-history privilege bit.
            return (!isHistoryLoading) && Combo.PointShared.DataSource.PointDataSource2.Instance.IsCacheUpdated && iWebClient.IsHistoryGroupLoaded && ((UserData.Privilege & Combo.ComboType.ComboPrivileges.COMBO_USER_PRV_VIEW_HISTORY) != 0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ObjHistoryLinkClickedExecuted(Combo.WebClientShared.Data.ClientObjData obj) {
            iWebClient.SetActivePlugin(this);
            HistoryTimeSpanControl.Load(obj, iWebClient.UserData);
            iWebClient.ShowControl(HistoryTimeSpanControl, System.Windows.HorizontalAlignment.Center, System.Windows.VerticalAlignment.Center, true);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ObjAlarmLinkClickedCanExecute(Combo.WebClientShared.Data.ClientObjData obj) {
            // The alarm link checks only the point cache and the history group. No privilege bit
            // is tested.
            return Combo.PointShared.DataSource.PointDataSource2.Instance.IsCacheUpdated && iWebClient.IsHistoryGroupLoaded;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ObjAlarmLinkClickedExecuted(Combo.WebClientShared.Data.ClientObjData obj) {
            // A track-faulty alarm asks a yes/no question. The text shows the suspension end in
            // dd.MM.yyyy HH:mm form and the time left until then. On Yes, the alarm suspension is
            // sent with DateTime.MinValue and the local suspension state is reset.
            if (obj.Alarmed.AlarmState == Combo.WebClientShared.Data.AlarmState.AlarmTrackFaulty) {
                if (Dalmevio.Controls.Wpf.Data.DialogControlResult.Yes == iWebClient.ShowDialogControl(new Dalmevio.Controls.Wpf.WpfQuestionBox((Dalmevio.Development.Translator.DbTranslator.Translate("Dokonaæ wzn.usterki alarmu") + ":" + Environment.NewLine + obj.SuspendedToDate.ToString("dd.MM.yyyy HH:mm") + Environment.NewLine + Dalmevio.Development.Translator.DbTranslator.Translate("Pozostaùy czas:") + " " + Dalmevio.Text.TextUtil.ToString(obj.SuspendedToDate - DateTime.Now) + Environment.NewLine + Dalmevio.Development.Translator.DbTranslator.Translate("Kontynuowaè")), null))) {
                    Dalmevio.Combo.WebClientShared.Engine.ServiceDataEngine.Instance.SuspendAlarms(obj.ObjData.ObjId, Dalmevio.Development.Translator.DbTranslator.Translate("Wyùöczenie alarmu wzn. usterki"), DateTime.MinValue);
                    obj.IsLocalAlarmSuspension = false;
                    obj.SuspendedToDate = DateTime.MinValue;
                }
                return;
            }
            // When single alarms need confirmation and no alarm has occurred, the user picks a
            // comment and an end date. The local suspension flag is set only if that end date is
            // still in the future. For example, a date one hour ahead gives true, and a past date
            // gives false.
            if (Combo.WebClientShared.Tools.Settings.Instance.ConfirmSingleAlarms && obj.Alarmed.AlarmState == Combo.WebClientShared.Data.AlarmState.AlarmNotOcurred) {
                Combo.WebClientShared.Controls.SuspendActionControl control = new Combo.WebClientShared.Controls.SuspendActionControl(Combo.WebClientShared.Controls.SuspendActionControl.Modes.SuspendAlarm);
                Dalmevio.Controls.Wpf.Tools.ControlDragging.Register(control);
                if ((iWebClient.ShowDialogControl(control) == Dalmevio.Controls.Wpf.Data.DialogControlResult.Ok)) {
                    Dalmevio.Controls.Wpf.Tools.ControlDragging.Unregister(control);
                    Dalmevio.Combo.WebClientShared.Engine.ServiceDataEngine.Instance.SuspendAlarms(obj.ObjData.ObjId, control.Comment, control.DateTo);
                    obj.SuspendedToDate = control.DateTo;
                    obj.IsLocalAlarmSuspension = (control.DateTo > DateTime.Now);
                }
                return;
            }
            // In every other case the alarm plugin is opened. Any child alarm plugin already open,
            // of which only the first is closed, is closed with ObjectChanged before the new one
            // is created.
            if (this.children.OfType<Combo.WebClient.AlarmPlugin.AlarmPluginControl>().Count() > 0) {
                System.Linq.Enumerable.First(this.children.OfType<Combo.WebClient.AlarmPlugin.AlarmPluginControl>()).Close(Dalmevio.Controls.Wpf.Interfaces.CloseReason.ObjectChanged);
            }
            System.Collections.Generic.List<object> parameters = new System.Collections.Generic.List<object>();
            parameters.Add(obj);
            Combo.WebClient.AlarmPlugin.AlarmPluginControl plugin = new Combo.WebClient.AlarmPlugin.AlarmPluginControl(this);
            // The NeedToClose subscription and the entry in children let this plugin find and
            // close the child later, as the check above does.
            plugin.NeedToClose += new Dalmevio.Controls.Wpf.Interfaces.NeedToCloseEventHandler(this.onChildPluginNeedToClose);
            iWebClient.CallPlugin(plugin, parameters, true);
            this.children.Add(plugin);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ObjRuleLinkClickedCanExecute(Combo.WebClientShared.Data.ClientObjData obj) {
            // Rule editing needs the point cache to be updated and the configuration privilege
            // bit.
            return Combo.PointShared.DataSource.PointDataSource2.Instance.IsCacheUpdated && ((UserData.Privilege & Combo.ComboType.ComboPrivileges.COMBO_USER_PRV_DEF_CONFIG) != 0);
        }
    }
}
