/*
 * Part of the main plugin control that builds the client-side object list, keeps it in step with
 * reloads, and reacts to ServiceDataEngine, dialog and child-plugin events. loadObjects and
 * generateClientObjData create the ClientObjData wrappers with their map images, and reloadObjects
 * later merges a fresh server list into allObjsDict and observedObjs. addToSubscription starts
 * last-record loading for the observed objects under cancellation tokens it tracks. Handlers
 * raised off the UI thread are marshalled through Dispatcher before touching controls. Code that
 * reads or changes the shared object collections takes the allObjsSync lock.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Dalmevio.Combo.ComboClient3;
using Dalmevio.Combo.ComboClient3.Customization;
using Dalmevio.Combo.PointShared;
using Dalmevio.Combo.PointShared.DataSource;
using Dalmevio.Combo.Rules.Types;
using Dalmevio.Combo.ShipmentShared;
using Dalmevio.Combo.ShipmentShared.Interfaces;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClient.HistoryPlugin;
using Dalmevio.Combo.WebClient.HistoryPlugin.Controls;
using Dalmevio.Combo.WebClient.MainPlugin.Controls;
using Dalmevio.Combo.WebClient.NearestObjectPlugin;
using Dalmevio.Combo.WebClient.Plugins.Shipment.Views;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Controls;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Development.Collections;
using Dalmevio.Development.Tools;
using Dalmevio.Development.Tools.Engine;
using Dalmevio.Development.Tools.Interfaces;
using Dalmevio.Development.Translator;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Map.Tools;
using System.Windows.Media;
using Dalmevio.Combo.WebClientShared.PointOperations;
using System.ComponentModel;
using Dalmevio.Combo.WebClient.Plugins.Rules;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using Dalmevio.Combo.UserWcfServiceProxy;
using Dalmevio.Text;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
    /// <summary>
    /// Логика взаимодействия для MainPluginControl.xaml
    /// </summary>
    public partial class MainPluginControl : WebClientPlugin, IMapControlEventListener, INotifyPropertyChanged, IMapObjectImageEventListener, IMapObjectEventListener, IMapPresenter, IShipmentDataObserver
    {
        #region UIProcessing

        #region Service

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void unregisterEvents()
        {
            // Detaches every handler the control subscribed, so the ServiceDataEngine, Settings,
            // PointDataSource2 and UserDataEngine singletons no longer reach this instance.
            // Removing with a freshly built delegate works because delegates compare equal by
            // target and method, and removing a handler that was never added does nothing.
            observedObjs.CollectionChanged -= new NotifyCollectionChangedEventHandler(onObservedObjsCollectionChanged);

            ServiceDataEngine.Instance.ObjectsReloaded -= new ServiceDataEngine.ObjectsLoadedEventHandler(onServiceDataEngineObjectsReloaded);
            ServiceDataEngine.Instance.ProcessingStarted -= new EngineBase.ProcessingStartedEventHandler(onServiceDataEngineProcessingStarted);
            ServiceDataEngine.Instance.ProcessingFinished -= new EngineBase.ProcessingFinishedEventHandler(onServiceDataEngineProcessingFinished);
            ServiceDataEngine.Instance.AllOperationsCompleted -= new EngineBase.AllOperationsCompletedEventHandler(onServiceDataEngineAllOperationsCompleted);
            ServiceDataEngine.Instance.InternetConnectionChanged -= new ServiceDataEngine.InternetConnectionChangedEventHandler(internetConnectionChangedEventHandler);
            ServiceDataEngine.Instance.NewRecLoaded -= new ServiceDataEngine.NewRecLoadedEventHandler(onNewRecLoaded);
            ServiceDataEngine.Instance.LastRecLoaded -= new ServiceDataEngine.LastRecLoadedEventHandler(onLastObjRecDataLoaded);
            ServiceDataEngine.Instance.AlarmedObjsLoaded -= new ServiceDataEngine.AlarmedObjsLoadedEventHandler(onAlarmedObjsLoaded);
            ServiceDataEngine.Instance.GPRSActiveObjsLoaded -= new ServiceDataEngine.GPRSActiveObjsLoadedEventHandler(onGPRSActiveObjsLoaded);
            ServiceDataEngine.Instance.ObjHistoryRecLoadingProgressChanged -= new ServiceDataEngine.ObjHistoryRecLoadingProgressChangedEventHandler(onObjHistoryRecLoadingProgressChanged);
            ServiceDataEngine.Instance.HistoryDataLoaded -= new ServiceDataEngine.HistoryDataLoadedEventHandler(onHistoryDataLoaded);
            ServiceDataEngine.Instance.HistoryRecLoaded -= new ServiceDataEngine.HistoryRecLoadedEventHandler(onHistoryRecLoaded);
            ServiceDataEngine.Instance.RecLoaded -= new ServiceDataEngine.RecLoadedEventHandler(onRecLoaded);
            ServiceDataEngine.Instance.HistoryTrackLoaded -= new ServiceDataEngine.HistoryTrackLoadedEventHandler(onHistoryTrackLoaded);
            ServiceDataEngine.Instance.FilteredObjsLoaded -= new ServiceDataEngine.FilteredObjsLoadedEventHandler(filteredObjsLoadedEventHandler);
            ServiceDataEngine.Instance.ConnectedObjsChanged -= new ServiceDataEngine.ConnectedObjsChangedEventHandler(onConnectedObjsChangedEventHandler);
            ServiceDataEngine.Instance.AlarmConfirmed -= new ServiceDataEngine.AlarmConfirmedEventHandler(alarmConfirmedEventHandler);
            ServiceDataEngine.Instance.RuleDataLoaded -= new ServiceDataEngine.RuleDataLoadedEventHandler(onRuleDataLoaded);
            ServiceDataEngine.Instance.ObjAdditionalDataUpdated -= new ServiceDataEngine.ObjAdditionalDataUpdatedEventHandler(onObjAdditionalDataUpdated);
            ServiceDataEngine.Instance.ObjHardwareConfigDataUpdated -= new ServiceDataEngine.ObjHardwareConfigDataUpdatedEventHandler(onObjHardwareConfigDataUpdated);
            ServiceDataEngine.Instance.ObjInputDataUpdated -= new ServiceDataEngine.ObjInputDataUpdatedEventHandler(onObjInputDataUpdated);
            ServiceDataEngine.Instance.OnUpdateObjXmlStatusDone -= new ServiceDataEngine.OnUpdateObjXmlStatusDoneEventHandler(onUpdateObjXmlStatusDone);
            ServiceDataEngine.Instance.ObjHadRequest -= new ServiceDataEngine.ObjHadRequestEventHandler(onObjHadRequest);
            ServiceDataEngine.Instance.HistoryWayBillDataLoaded -= new ServiceDataEngine.HistoryWayBillDataLoadedEventHandler(onHistoryWayBillDataLoaded);
            ServiceDataEngine.Instance.ExceptionOccured -= new ExceptionOccuredEventHandler(onExceptionOccuredEventHandler);
            ServiceDataEngine.Instance.OnUpdateCustomLastRecsDone -= new ServiceDataEngine.OnUpdateCustomLastRecsEventHandler(OnUpdateCustomLastRecsDone);
            ServiceDataEngine.Instance.GetTermsOfUseDone -= onGetTermsOfUseDone;
            ServiceDataEngine.Instance.NearestPointsLoaded -= onNearestPointsLoaded;

            Settings.Instance.LockedObjsChanged -= new Settings.LockedObjsChangedEventHandler(onLockedObjsChanged);

            PointDataSource2.Instance.ProgressChanged -= new PointDataSource2.ProgressChangedEventHandler(onPointLoadingProgressChanged);

            UserDataEngine.Instance.ExceptionOccured -= new ExceptionOccuredEventHandler(onExceptionOccuredEventHandler);
            UserDataEngine.Instance.UserDataUpdated -= new UserDataEngine.UserDataUpdatedEventHandler(onUserDataChanged);


            ObjGroupToolTip.SelectionChanged -= new ObjGroupToolTip.SelectionChangedEventHandler(ObjGroupToolTip_SelectionChanged);

            // planOperations may not exist yet, so it is checked before its handler is removed;
            // planControlPanel is used without a check.
            if(planOperations != null)
            {
                planOperations.PlanShowed -= new PlanOperations.PlanShowedEventHandler(planOperationsPlanShowedEventHandler);
            }
            planControlPanel.BackToMapNeeded -= new PlanControlPanel.BackToMapNeededEventHandler(onBackToMapNeeded);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onGetTermsOfUseDone(object sender, TermsOfUseData data)
        {
            // The DalriFen variant never shows the terms dialog.
            if (ComboClientCustom.Version == ComboClientCustomVersion.DalriFen)
            {
                return;
            }

            // The event can arrive off the UI thread, so the window is built and shown through the
            // Dispatcher. ShowDialog blocks inside this queued callback until
            // TermsOfUseControl_NeedToClose closes the window.
            Dispatcher.BeginInvoke(new Action(
                delegate()
                {
                    TermsOfUseControl termsOfUseControl = new TermsOfUseControl(data.TermsOfUse);
                    termsOfUseControl.NeedToClose += TermsOfUseControl_NeedToClose;

                    // The window is kept in the termsWindow field so the close handler can reach
                    // it. It is borderless, transparent, absent from the taskbar, topmost,
                    // centred, and sized to the control.
                    termsWindow = new Window();
                    termsWindow.Title = DbTranslator.Translate("Просмотр условий использования", null, null);
                    termsWindow.AllowsTransparency = true;
                    termsWindow.ShowInTaskbar = false;
                    termsWindow.WindowStyle = WindowStyle.None;
                    termsWindow.SizeToContent = SizeToContent.WidthAndHeight;
                    termsWindow.ResizeMode = ResizeMode.NoResize;
                    termsWindow.Background = Brushes.Transparent;
                    termsWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    termsWindow.Topmost = true;
                    termsWindow.Content = termsOfUseControl;
                    termsWindow.ShowDialog();
                }), new object[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TermsOfUseControl_NeedToClose(object sender, Dalmevio.Controls.Wpf.Interfaces.CloseEventArgs e)
        {
            // Only a TermsOfUseControl sender is handled; any other sender leaves the window open.
            TermsOfUseControl termsOfUseControl = sender as TermsOfUseControl;

            if (termsOfUseControl != null)
            {
                if (termsOfUseControl.DialogResult == Dalmevio.Controls.Wpf.Data.DialogControlResult.OK)
                {
                    // Acceptance is sent on a thread-pool task, so the UI thread is not held while
                    // the engine talks to the service.
                    Task.Factory.StartNew(() =>
                        {
                            ServiceDataEngine.Instance.AcceptTermsOfUse();
                        });
                }
                else
                {
                    // Any result other than OK ends the whole process with exit code -2, so the
                    // Close call below only runs after acceptance.
                    Environment.Exit(-2);
                }

                // Closing the window ends the ShowDialog call started in onGetTermsOfUseDone.
                termsWindow.Close();
            }
        }

        /// <summary>
        /// Background loop that steps each observed object's GPRS state down until
        /// IsClearingStarted becomes true. Each pass sleeps ObjDisconnectionTimeout divided by
        /// animationSteps, so one full timeout spans animationSteps passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gprsStateAnimationThread()
        {
            // A worker thread does not inherit the application culture, so it is set here for any
            // translation done on this thread.
            DbTranslator.SetThreadCulture(DbTranslator.GetApplicationCulture());

            while (!IsClearingStarted)
            {
                // Held for the whole pass so observedObjs cannot change while it is enumerated.
                lock (allObjsSync)
                {
                    List<ClientObjData> objsWithUpdatedGprsState = new List<ClientObjData>();

                    foreach (ClientObjData obj in observedObjs)
                    {
                        // DecreaseGprsState returns true when the object's state changed. The
                        // second argument is true everywhere except the EKL developer build.
                        if (obj.DecreaseGprsState(ComboClientCustom.Version, !DeveloperVersion.Default.IsEklVersion))
                        {
                            objsWithUpdatedGprsState.Add(obj);
                        }
                    }

                    if (objsWithUpdatedGprsState.Count > 0)
                    {
                        // Of the changed objects, only those whose NewState is non-null and
                        // offline get their map images redrawn. Other changes are collected but
                        // not sent to the map here.
                        iMapControl.UpdateMapObjects(objsWithUpdatedGprsState.Where(it => it.NewState != null && it.NewState.IsOffline).Select(o => o.MapObjectImage).ToList());
                    }
                }

                Thread.Sleep(ObjDisconnectionTimeout / animationSteps);
            }
        }		
        #endregion


        #region FirstLoad

        /// <summary>
        /// Starts loading last records for objsToLoadLastRec within the context of all observed
        /// objects. With stopPreviousOperations every running last-record or filter load is
        /// cancelled first; otherwise the new load runs beside them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void addToSubscription(List<ClientObjData> objsToLoadLastRec,
            bool stopPreviousOperations,
            bool silentMode = false)
        {
            // The suspension flag is set before the connection check, so it is set even when the
            // method returns early.
            newRecLoadingSuspended = true;

            if (!InternetState.IsConnectedToInternet())
            {
                // With no connection an info message is queued at Send priority, the highest
                // dispatcher priority, and no load starts.
                Dispatcher.BeginInvoke(DispatcherPriority.Send, new SendOrPostCallback(ShowInfoMessage), null);

                return;
            }

            lock (allObjsSync)
            {
                if (stopPreviousOperations)
                {
                    // Cancels and forgets every tracked load so their results can be dropped once
                    // the new load begins.
                    foreach (CancellationTokenSource tokenSource in lastRecOrFilterLoadingCancellationTokens)
                    {
                        tokenSource.Cancel();
                    }

                    lastRecOrFilterLoadingCancellationTokens.Clear();
                }

                // Each call registers its own token source in
                // lastRecOrFilterLoadingCancellationTokens, so a later call with
                // stopPreviousOperations can cancel it.
                CancellationTokenSource newTokenSource = new CancellationTokenSource();
                lastRecOrFilterLoadingCancellationTokens.Add(newTokenSource);

                // The NoneClientObjData placeholder is filtered out by id, so the engine never
                // requests data for it.
                ServiceDataEngine.Instance.LoadLastRecData(
                    newTokenSource.Token, observedObjs.Where(o => o.ObjData.ObjId != ClientObjData.NoneClientObjData.ObjData.ObjId).ToList<ClientObjData>(),
                    objsToLoadLastRec, silentMode);
            }
        }

        /// <summary>
        /// First-time setup that gives the engine its object and group tables and binds the list
        /// box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void loadObjects(Dictionary<int, ClientObjData> objs, List<GroupData> groups, List<DriverData> drivers)
        {
            // Each object's last input data is initialised before the objects are published to the
            // engine and the UI.
            objs.ForEach(pair => pair.Value.InitializeLastInputData());

            // Registers the NoneClientObjData placeholder under its own id so resolver lookups of
            // that id find it.
            ClientObjDataResolver.Instance.AddData(
                ClientObjData.NoneClientObjData.ObjData.ObjId,
                ClientObjData.NoneClientObjData);

            // The engine gets a copy of the dictionary, so adding or removing entries in objs
            // later does not change AllObjs.
            ServiceDataEngine.Instance.AllObjs = new Dictionary<int, ClientObjData>(objs);

            // The list box shows observedObjs, not all objects.
            objListBox.ItemsSource = observedObjs;

            // Groups are wrapped once. The engine's dictionary is keyed by GroupId, and
            // ToDictionary throws if two groups share an id.
            allGroups = (from g in groups select new ClientGroupData(g)).ToList();
            ServiceDataEngine.Instance.AllGroups = allGroups.ToDictionary(g => g.GroupData.GroupId);

            allDrivers = drivers;
        }

        /// <summary>
        /// Wraps server object data in a ClientObjData whose MapObjectImage starts at (0,0) with
        /// the NoConnection image. The image's Tag points back to the wrapper, so map events can
        /// find the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ClientObjData generateClientObjData(ObjData objData, ObjAdditionalData objAdditionalData)
        {
            ClientObjData clientObjData = null;

            // GetImage also reports through this out value where the second image sits, or null.
            double? image2PositionModifier;
            MapObjectImage mapObjectImage = new MapObjectImage(
                new MapPoint(0, 0),
                ClientObjData.GetImage(ComboClientCustom.Version, objData.ObjId, ObjStates.NoConnection, false, out image2PositionModifier));

            // The raw value, possibly null, is stored on the image before the 0.5 default below is
            // applied.
            mapObjectImage.Image2PositionModifier = image2PositionModifier;
            mapObjectImage.SelectionImage = Images.Instance.Lighted;

            // The default is used only for the event rectangle.
            if (!image2PositionModifier.HasValue)
            {
                image2PositionModifier = 0.5;
            }

            // Event rectangle size is the image size scaled by the modifier. Example: a 32x24
            // image with no modifier gives 0.5 and a rectangle of (16,12); a modifier of 0.25
            // gives (8,6).
            mapObjectImage.EventRectangle = new MapPoint((int)(mapObjectImage.Image1.Width * image2PositionModifier.Value), (int)(mapObjectImage.Image1.Height * image2PositionModifier.Value));
            mapObjectImage.ShowText = IsMapObjectNameVisible;

            // When an external XML tag is to be shown on the map, the object name is left out and
            // the label starts empty.
            mapObjectImage.Text =
                !Settings.Instance.IsExternalXmlTagOnTheMapEnabled ? objData.ObjName : string.Empty;
            mapObjectImage.TextTypeface = new Typeface("Arial"); 
            mapObjectImage.TextWeight = FontWeights.Bold;
            mapObjectImage.TextSize = 12;
            mapObjectImage.TextBrush = System.Windows.Media.Brushes.Black;
            mapObjectImage.TextOutlineBrush = System.Windows.Media.Brushes.White;

            clientObjData = new ClientObjData(objData, objAdditionalData, mapObjectImage);
            mapObjectImage.Tag = clientObjData;

            return clientObjData;
        }

        /// <summary>
        /// Merges a freshly loaded object list into allObjsDict under allObjsSync. Example:
        /// existing ids {1,2,3} and loaded ids {2,3,4} remove 1, keep 2 and 3 unchanged, and add 4
        /// built from its additional data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void reloadObjects(List<ObjData> loadedObjs, Dictionary<int, ObjAdditionalData> objAdditionalData, List<GroupData> groups, List<DriverData> drivers)
        {
            // Sorts the caller's list in place with ObjDataNameComparer before merging.
            loadedObjs.Sort(new ObjDataNameComparer());

            lock (allObjsSync)
            {
                List<ClientObjData> objsToRemove = new List<ClientObjData>();

                // Each check rebuilds the loaded id sequence, so the cost grows with the product
                // of both list sizes.
                foreach (ClientObjData objData in allObjsDict.Values)
                {
                    if (!loadedObjs.Select(o => o.ObjId).Contains(objData.ObjData.ObjId))
                    {
                        objsToRemove.Add(objData);
                    }
                }

                foreach (ClientObjData objData in objsToRemove)
                {
                    // Removal is done in a second loop because the dictionary cannot change while
                    // its Values are enumerated.
                    allObjsDict.Remove(objData.ObjData.ObjId);
                }

                List<ObjData> objsToAdd = new List<ObjData>();
                foreach (ObjData loadedObj in loadedObjs)
                {
                    if (!allObjsDict.Values.Select(o => o.ObjData.ObjId).Contains(loadedObj.ObjId))
                    {
                        objsToAdd.Add(loadedObj);
                    }
                }

                // Kept objects keep their existing ClientObjData and map image; only new ids get
                // wrappers. objAdditionalData must hold an entry for each new id, or the indexer
                // throws KeyNotFoundException.
                foreach(ObjData objData in objsToAdd)
                {
                    allObjsDict.Add(
                        objData.ObjId,
                        generateClientObjData(objData, objAdditionalData[objData.ObjId]));
                }

                objsToRemove = new List<ClientObjData>();
                // Observed objects whose id no longer exists are dropped, keeping observedObjs a
                // subset of allObjsDict.
                foreach (ClientObjData od in observedObjs)
                {
                    if (!allObjsDict.ContainsKey(od.ObjData.ObjId))
                    {
                        objsToRemove.Add(od);
                    }
                }

                foreach (ClientObjData od in objsToRemove)
                {
                    observedObjs.Remove(od);
                }

                // The group list is rebuilt in place, so holders of the same list instance see the
                // new groups. The engine's AllGroups dictionary is not rebuilt here.
                allGroups.Clear();

                foreach (GroupData group in groups)
                {
                    allGroups.Add(new ClientGroupData(group));                    
                }
            }

            // Drivers are replaced outside the lock.
            allDrivers = drivers;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showMap()
        {
            initializeMap();
        }        
        #endregion

        #endregion


        #region Processing

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showPlan(ClientObjData obj, bool usePreviousPlanIfPossible)
        {
            // Shows the plan for the point of the object's last record. usePreviousPlanIfPossible
            // is passed through to PlanOperations; the other arguments are fixed.
            planOperations.ShowPointOnPlan(iWebClient.UserData, obj.LastPointRec.PointId, false, usePreviousPlanIfPossible, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onObjHadRequest(ClientObjData sender, object request)
        {
            // Only a boolean request is acted on: it sets shipment comment visibility, then opens
            // the waybills for the requesting object. Null or other request types are ignored.
            if (request != null)
            {
                if (request is bool)
                {
                    ClientShipmentItemViewModel.Instance.SetCommentsVisibility((bool)request);
                    showWayBills(sender, ShipmentPluginMode.ShipmentByObject, null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onObjInputDataUpdated(object sender, ObjInputDataUpdatedEventArgs args)
        {
            // Queued at Input priority on the UI thread. The UI refresh for that object id then
            // runs under allObjsSync.
            Dispatcher.BeginInvoke(DispatcherPriority.Input, new SendOrPostCallback(
                delegate
                {
                    lock (allObjsSync)
                    {
                        updateComposedInputDataOnUi(args.ObjId);
                    }
                }), null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onObjHardwareConfigDataUpdated(object sender, ObjHardwareConfigDataUpdatedEventArgs args)
        {
            // Hardware config changes run the same composed-input UI refresh as input data
            // changes, under the same lock.
            Dispatcher.BeginInvoke(DispatcherPriority.Input, new SendOrPostCallback(
                delegate
                {
                    lock (allObjsSync)
                    {
                        updateComposedInputDataOnUi(args.ObjId);
                    }
                }), null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onObjButtonClick(object sender, RoutedEventArgs args)
        {
            // The object comes from the sender's Tag before the branches; the expand-all branch
            // does not use it.
            ClientObjData obj = (sender as FrameworkElement).Tag as ClientObjData;
            if (sender is ToggleButton && (sender as ToggleButton).Name == "expandAllButton")
            {
                ToggleButton tb = sender as ToggleButton;
                // Value throws if the toggle is ever in its indeterminate null state.
                bool isChecked = tb.IsChecked.Value;

                // The tooltip names the next action: collapse when checked, expand when not.
                tb.ToolTip = isChecked ? DbTranslator.Translate("Свернуть все", null, null) : DbTranslator.Translate("Раскрыть все", null, null);
                // Every observed object gets the same Expanded state, whatever its previous state.
                foreach (ClientObjData objData in observedObjs)
                {
                    objData.Expanded = isChecked;
                }
            }
            else if (sender is Button && (sender as Button).Name == "btShowPlanAll")
            {
                // Selecting the object first keeps the list selection in step with the plan shown,
                // and false asks for the object's plan without reusing a previous one.
                objListBox.SelectedItem = obj;
                showPlan(obj, false);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onBackToMapNeeded(object sender, object data)
        {
            // Clearing the flag first means the plan is already marked hidden when the map is
            // reinitialised.
            IsPlanVisible = false;
            showMap();
        }

        /// <summary>
        /// Runs when a child plugin asks to close: its handlers are detached and it leaves
        /// children, so this control no longer references it or receives its events.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onChildPluginNeedToClose(object sender, Dalmevio.Controls.Wpf.Interfaces.CloseEventArgs e)
        {
            (sender as WebClientPlugin).NeedToClose -= new Dalmevio.Controls.Wpf.Interfaces.NeedToCloseEventHandler(onChildPluginNeedToClose);

            // History plugins also carry a HistoryDataLoaded subscription that must be removed.
            if (sender is HistoryPluginControl)
            {
                (sender as HistoryPluginControl).HistoryDataLoaded -= new HistoryPluginControl.HistoryDataLoadedEventHandler(onHistoryDataLoaded);
            }			

            // The Contains check means a plugin not in children is simply skipped.
            if (children.Contains(sender as WebClientPlugin))
            {
                children.Remove(sender as WebClientPlugin);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onHistoryDataLoaded(object sender)
        {
            // Invoke is synchronous: the raising thread waits until OnHistoryLoaded has run on the
            // UI thread at Background priority.
            Dispatcher.Invoke(DispatcherPriority.Background, new SendOrPostCallback(OnHistoryLoaded), null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void planOperationsPlanShowedEventHandler(object sender)
        {
            // Pairs with onBackToMapNeeded, which clears the flag when the user returns to the
            // map.
            IsPlanVisible = true;
        }
        #endregion

        #region InternetStateProcessing

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void internetConnectionChangedEventHandler(object sender, bool internetState)
        {
            // Stores the engine's latest connection state in IsInternetConnectionOk.
            IsInternetConnectionOk = internetState;
        }

        #endregion

    }
}
