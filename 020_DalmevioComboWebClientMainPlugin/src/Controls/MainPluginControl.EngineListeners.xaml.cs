/*
 * Handles events from the service data engine, from the plugin's dialog controls and from the
 * object list box of the main plugin control. Engine callbacks update the shared object dictionary
 * under allObjsSync and then push list, selection and map changes through Dispatcher.Invoke, which
 * waits until the UI work has run. Dialog close handlers read their results from the closing
 * control and pass them to ServiceDataEngine.Instance: a command to send, a history time span to
 * load, or additional data to save. List box handlers start drags, center the map on double-click,
 * and run the context-menu commands that add or remove observed objects before updating the
 * subscription through addToSubscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Combo.ClientData;
using Dalmevio.Controls.Wpf;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Combo.WebClientShared.Controls;
using Dalmevio.Controls.Wpf.Tools;
using System.Windows.Threading;
using Dalmevio.Controls.Wpf.Interfaces;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.ClientData.Command;
using System.ComponentModel;
using System.Threading;
using Dalmevio.Combo.ComboType;
using Dalmevio.Development.Collections;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.ShipmentShared.Interfaces;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
    /// <summary>
    /// Interaction logic for MainPluginControl.xaml
    /// </summary>
    public partial class MainPluginControl : WebClientPlugin, IMapControlEventListener, INotifyPropertyChanged, IMapObjectImageEventListener, IMapObjectEventListener, IMapPresenter, IShipmentDataObserver
    {
        #region Service Data Engine event listeners

        /// <summary>
        /// Adds a progress operation named by the engine, but only while this plugin is the web
        /// client's active plugin. The finished handler below removes an operation by the same
        /// name, so that name is what pairs the two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onServiceDataEngineProcessingStarted(object sender, string actualOperationName)
        {
            if (iWebClient.IsActivePlugin(this))
                ProgressManager.AddNewOperation(this, actualOperationName, false);
        }

        /// <summary>
        /// Removes the operation by name without checking whether the plugin is active.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onServiceDataEngineProcessingFinished(object sender, string operationName)
        {
            ProgressManager.RemoveOperation(this, operationName);
        }

        /// <summary>
        /// Makes sure a client object entry exists for each object id in the rows, then has
        /// LastObjRecLoadContext apply the rows on the UI thread. A null list skips the dictionary
        /// update but is still handed to the context.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onLastObjRecDataLoaded(object sender, List<ObjRecDataRow> objRecDataRows)
        {
            if (objRecDataRows != null)
                updateClientObjDataDict(objRecDataRows.Select(o => o.ObjId));

            // Invoke blocks this thread until the UI thread has applied the records at Background
            // priority.
            Dispatcher.Invoke(
                DispatcherPriority.Background,
                new System.Threading.SendOrPostCallback(new LastObjRecLoadContext { control = this, objRecDataRows = objRecDataRows }.ApplyRecDataRows),
                null);
            // This runs only after Invoke has returned, so command availability is re-evaluated
            // against records that have already been applied.
            raiseCanExecuteChanged();
        }

        /// <summary>
        /// Runs on the UI thread at Background priority. It first tells AdditionalObjDataControl
        /// that rule drawing may have changed, then applies the rule map objects from the event
        /// args through RuleDataLoadContext, passing null as the callback state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onRuleDataLoaded(object sender, RuleDataLoadedEventArgs args)
        {
            Dispatcher.Invoke(
                DispatcherPriority.Background,
                new System.Threading.SendOrPostCallback(
                    delegate
                    {
                        AdditionalObjDataControl.RaiseIsNeedToDrawRulesChanged();
                        new RuleDataLoadContext { control = this, args = args }.ApplyRuleMapObjects(null);
                    }),
                null);
        }

        /// <summary>
        /// Under allObjsSync, collects the dictionary entries whose object id matches and forces a
        /// redraw of the first entry's map image. If several entries share the id, only the first
        /// is redrawn; if none match, nothing happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onObjAdditionalDataUpdated(object sender, int objId)
        {
            lock (allObjsSync)
            {
                List<ClientObjData> clientObjDatas = allObjsDict.Values.Where(o => o.ObjData.ObjId == objId).ToList();

                // Принудительно обновляем объекты.
                if (clientObjDatas.Count() > 0)
                    clientObjDatas.First().UpdateMapObjectImage(true);
            }
        }

        /// <summary>
        /// Acts only when auto filtering is enabled. It clears the auto-filter lock on every
        /// observed object, has the engine reapply the saved auto filter, then runs the
        /// subscription update with an empty list so that no new objects are added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onLockedObjsChanged(object sender, List<int> lockedObjs)
        {
            if (Settings.Instance.IsAutoFilterObjsEnabled)
            {
                observedObjs.ForEach(o => o.IsLockedForAutoFiltering = false);
                ServiceDataEngine.Instance.SetFilter(Settings.Instance.AutoFilterObjsFilter, false);

                addToSubscription(new List<ClientObjData>(), false, true);
            }
        }

        /// <summary>
        /// A null list is ignored. Null entries are dropped before the statuses are keyed by ObjId,
        /// and ToDictionary throws if two statuses share an ObjId. Example: statuses for ids 5 and
        /// 9, with only object 5 observed, update object 5 only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onUpdateObjXmlStatusDone(List<ObjXmlStatus> xmlStatus)
        {
            if (xmlStatus == null)
                return;

            Dictionary<int, ObjXmlStatus> xmlDict = xmlStatus.Where(o => o != null).ToDictionary(o => o.ObjId);
            List<ClientObjData> updatedObjs = null;

            lock (allObjsSync)
            {
                // The observed objects are copied while the lock is held, so the loop below sets
                // properties without holding allObjsSync.
                updatedObjs = observedObjs.Where(o => xmlDict.ContainsKey(o.ObjData.ObjId)).ToList();
            }

            foreach (ClientObjData obj in updatedObjs)
            {
                obj.ObjXmlStatus = xmlDict[obj.ObjData.ObjId];
                obj.RaiseExternalPropertiesChanged();
            }

            // The map text is set for every id that has a status, whether or not that object is
            // observed.
            if (iWebClient.Configuration.IsExternalXmlTagOnTheMapEnabled)
                setMapObjectImageTextToXmlTag(xmlDict.Keys);

            // If the dynamic status panel is shown, its object's HTML data is reloaded on a new
            // thread, even when that object had no status in this batch.
            if (DynamicStatusControlModel.Instance.IsShown)
                ServiceDataEngine.Instance
                    .UpdateObjHtmlDataInNewThread(new List<ClientObjData>()
                        {DynamicStatusControlModel.Instance.ObjData});
        }

        /// <summary>
        /// Sets per-object begin records from two sources: records grouped by input id, where only
        /// input 8 is acted on, and zero-speed records. Only objects in a locked snapshot of
        /// observedObjs are changed. A matching record sets the begin record and allows updates; no
        /// match clears it and disallows updates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUpdateCustomLastRecsDone(List<ClientObjData> objsData, List<RecRow> speedZeroRecs, Dictionary<int, List<RecRow>> inputId2Recs)
        {
            List<ClientObjData> listOfObservedObjs = null;
            // The lock covers only the single copy statement that follows.
            lock (allObjsSync)
            listOfObservedObjs = observedObjs.ToList();

            if(inputId2Recs != null)
            {
                foreach(int inputId in inputId2Recs.Keys)
                {
                    // This input's records are keyed by object id, and ToDictionary throws if one
                    // object has two records.
                    Dictionary<int, RecRow> id2Rec = inputId2Recs[inputId].ToDictionary(r => r.RecInfo.ObjId);

                    foreach(ClientObjData objData in objsData)
                    {
                        if(!listOfObservedObjs.Contains(objData))
                            continue;

                        // The flag is true unless the stored record is null. The begin record is
                        // replaced when there is no last record, when input 8 is inactive in the
                        // last record, or when the last record's RecId is lower than the found
                        // one. Example: last record 100 with the input active and found record 120
                        // gives a replacement; found record 90 keeps the current one.
                        if( inputId == 8 && id2Rec.ContainsKey( objData.ObjData.ObjId) )
                        {
                            objData.CanUpdateLastSwitchOffBeginRec = id2Rec[objData.ObjData.ObjId] != null;
                            if (objData.LastRec == null || !objData.LastRec.IsDigitalInputActive(8) || (objData.LastRec.IsDigitalInputActive(8) && objData.LastRec.RecId < id2Rec[objData.ObjData.ObjId].RecId))
                                objData.SetLastSwitchOffBeginRec(id2Rec[objData.ObjData.ObjId]);
                        }
                        else if (inputId == 8)
                        {
                            // Under input 8 with no record for this object, the begin record is
                            // cleared and updates are disallowed.
                            objData.SetLastSwitchOffBeginRec(null);
                            objData.CanUpdateLastSwitchOffBeginRec = false;
                        }
                        
                    }
                }
            }

            if(speedZeroRecs != null)
            {
                // Unlike input 8, a found zero-speed record is always set, with no comparison
                // against the last record.
                Dictionary<int, RecRow> id2Rec = speedZeroRecs.ToDictionary(r => r.RecInfo.ObjId);
                foreach (ClientObjData objData in objsData)
                {
                    if (!listOfObservedObjs.Contains(objData))
                        continue;

                    if (id2Rec.ContainsKey(objData.ObjData.ObjId))
                    {
                        objData.CanUpdateLastZeroSpeedBeginRec = id2Rec[objData.ObjData.ObjId] != null;
                        objData.SetLastZeroSpeedBeginRec(id2Rec[objData.ObjData.ObjId]);
                    }
                    else
                    {
                        objData.SetLastZeroSpeedBeginRec(null);
                        objData.CanUpdateLastZeroSpeedBeginRec = false;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the result of LoadAlarmedObjs, which the add menu starts. It first ensures
        /// dictionary entries for the ids, then at Send priority adds the matching objects to the
        /// list and makes them the selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onAlarmedObjsLoaded(object sender, List<int> objIds)
        {
            updateClientObjDataDict(objIds);

            Dispatcher.Invoke(
                DispatcherPriority.Send,
                new System.Threading.SendOrPostCallback(
                    delegate
                    {
                        // Ids that have no dictionary key are skipped here.
                        addObjectsToList(allObjsDict.Where(o => objIds.Contains(o.Key)).Select(o => o.Value));
                        // The selection is replaced, not extended, so only the loaded objects end
                        // up selected.
                        objListBox.SelectedItems.Clear();
                        foreach (int objId in objIds)
                        {
                            objListBox.SelectedItems.Add(
                                observedObjs.FirstOrDefault(o => o.ObjData.ObjId == objId));
                        }
                    }),
                null);
        }

        /// <summary>
        /// Works the same way as the alarmed handler, for the ids returned by LoadGPRSActiveObjs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onGPRSActiveObjsLoaded(object sender, List<int> objIds)
        {
            updateClientObjDataDict(objIds);

            Dispatcher.Invoke(
                DispatcherPriority.Send,
                new System.Threading.SendOrPostCallback(
                    delegate
                    {
                        addObjectsToList(allObjsDict.Where(o => objIds.Contains(o.Key)).Select(o => o.Value));
                        objListBox.SelectedItems.Clear();
                        foreach (int objID in objIds)
                        {
                            objListBox.SelectedItems.Add(
                                observedObjs.FirstOrDefault(o => o.ObjData.ObjId == objID));
                        }                        
                    }),
                null);
        }

        #endregion Service Data Engine event listeners

        #region Map Object Image event listeners

        /// <summary>
        /// Makes two synchronous dispatcher calls at Input priority, so the sender's data is saved
        /// before any other control is closed. The second call closes the first control whose
        /// detailed row is set and either the sender has no detailed row or the RecIds differ.
        /// Example: the sender shows record 42; a control showing 57 is closed and one showing 42
        /// is skipped. Only the first match is closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onAdditionalObjDataControlNeedToClose(object sender, CloseEventArgs e)
        {
            // The edited data is saved first (changed and closed with OK).
            Dispatcher.Invoke(DispatcherPriority.Input, new System.Threading.SendOrPostCallback(new AdditionalDataCloseContext { sender = sender }.SaveChangedAdditionalData), null);
            Dispatcher.Invoke(
                DispatcherPriority.Input,
                new System.Threading.SendOrPostCallback(delegate
                {
                    AdditionalObjDataControl controlForClosing =
                        GetClientObjData().Select(o => o.AdditionalObjDataControl)
                        .FirstOrDefault(
                            a => a.SelectedRowForDetailedControl != null &&
                                ((sender as AdditionalObjDataControl).SelectedRowForDetailedControl == null ||
                                a.SelectedRowForDetailedControl.RecInfo.RecId != (sender as AdditionalObjDataControl).SelectedRowForDetailedControl.RecInfo.RecId));

                    if (controlForClosing != null)
                        controlForClosing.CloseDetailedControl();
                }),
                null);
        }

        #endregion Map Object Image event listeners

        #region AddObjControl listeners

        /// <summary>
        /// Adds the objects to the list and selects exactly those objects, replacing the previous
        /// selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onNeedToAddObjs(List<ClientObjData> addedObjs)
        {
            addObjectsToList(addedObjs);

            objListBox.SelectedItems.Clear();
            foreach (ClientObjData obj in addedObjs)
            {
                objListBox.SelectedItems.Add(obj);
            }
        }

        #endregion AddObjControl listeners

        #region SendCommandControl listeners

        /// <summary>
        /// Returns on Cancel or when there is no command. Otherwise it hands the command to the
        /// engine and shows a centered message saying the command was saved to the database and is
        /// waiting to be sent to the device.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sendCommandControl_NeedToClose(object sender, CloseEventArgs e)
        {
            ComboCommand command = (sender as SendCommandControl).Command;
            if ((sender as SendCommandControl).DialogResult == DialogControlResult.Cancel || command == null)
                return;

            WpfMessageBox msgControl = null;

            ComboCommand cmd = (sender as SendCommandControl).Command;
            if (cmd != null)
                ServiceDataEngine.Instance.SendCommand(cmd);

            // The message is shown once SendCommand returns.
            msgControl = new WpfMessageBox(
                DbTranslator.Translate("T_THE_COMMAND_HAS_BEEN_SAVED_TO_THE_DATABASE_NOW_WAITING_FOR_SENDING_TO_DEVICE"));

            iWebClient.ShowControl(msgControl, HorizontalAlignment.Center, VerticalAlignment.Center, true);
        }

        #endregion SendCommandControl listeners

        #region HistoryTimeSpanControl listeners

        /// <summary>
        /// Acts only if a start time was chosen, and then reads HistoryStopTime.Value as well. It
        /// marks history as loading, refreshes the history link command, adds a progress operation
        /// and finds the object with First, which throws if the id is not present. The stop time is
        /// capped at the current time: a stop time of tomorrow becomes DateTime.Now.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onHistoryTimeSpanControlNeedToClose(object sender, CloseEventArgs e)
        {
            if (HistoryTimeSpanControl.HistoryStartTime.HasValue)
            {
                isHistoryLoading = true;
                ObjHistoryLinkClicked.RaiseCanExecuteChanged();
                ProgressManager.AddNewOperation(this, recLoadingOperationName, false);
                var o = GetClientObjData().First(
                    obj => obj.ObjData.ObjId == HistoryTimeSpanControl.ObjId);

                Thread historyRecLoaderThread = null;
                ServiceDataEngine.Instance.LoadHistoryData(
                    out historyRecLoaderThread,
                    o,
                    HistoryTimeSpanControl.HistoryStartTime.Value,
                    HistoryTimeSpanControl.HistoryStopTime.Value <= DateTime.Now ? HistoryTimeSpanControl.HistoryStopTime.Value : DateTime.Now,
                    this);

                // LoadHistoryData fills the thread through the out parameter. It is then kept with
                // this plugin's other threads.
                myThreads.Add(historyRecLoaderThread);
            }
        }

        #endregion HistoryTimeSpanControl listeners

        #region Обработка событий в списке объектов

        /// <summary>
        /// Stores the start point relative to the window root, because GetPosition is given null.
        /// It captures the mouse to the list's subtree so that move and up events keep reaching the
        /// list while a drag is pending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onListBoxPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            dragStartPoint = e.GetPosition(null);
            Mouse.Capture(objListBox, CaptureMode.SubTree);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onObjListBoxPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Releases the capture taken on mouse down.
            objListBox.ReleaseMouseCapture();
        }

        /// <summary>
        /// A drag starts only when the left button is pressed and the pointer has moved past the
        /// system minimum on both X and Y. Example: a move of 10 pixels across and 0 down starts no
        /// drag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onListBoxPreviewMouseMove(object sender, MouseEventArgs e)
        {
            Point currentPosition = e.GetPosition(null);
            Vector diff = this.dragStartPoint - currentPosition;

            if (e.LeftButton == MouseButtonState.Pressed
                && Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance
                && Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
            {
                var listBoxItem = ItemsControl.ContainerFromElement(
                    objListBox, e.OriginalSource as DependencyObject) as ListBoxItem;

                if (listBoxItem == null)
                    return; // This prevents a crash.

                // The payload is the data item under the pointer, stored under the ClientObjData
                // type, so a drop target must ask for that type.
                var dragData = new DataObject(
                    typeof(ClientObjData), objListBox.ItemContainerGenerator.ItemFromContainer(listBoxItem));

                DragDrop.DoDragDrop(objListBox, dragData, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Ignores double-clicks that are not over a list item. For the selected object it centers
        /// the map on the last valid GPS position, if there is one, passing longitude first. It
        /// toggles Expanded in both cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onListBoxMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if(! (ItemsControl.ContainerFromElement(objListBox, e.OriginalSource as DependencyObject) as ListBoxItem is ListBoxItem) )
                return;
            
            if(objListBox.SelectedItem != null)
            {
                ClientObjData obj = (objListBox.SelectedItem as ClientObjData);
                if(obj.LastGpsValidRec != null)
                    iMapControl.SetCenterGpsUsingMapMargin(new Map.Tools.MapPoint(obj.LastGpsValidRec.GpsLongitude, obj.LastGpsValidRec.GpsLatitude), true);
                
                obj.Expanded = !obj.Expanded;
            }
        }

        #endregion

        #region Обработчики команд

        /// <summary>
        /// One handler serves the add items and the refresh item; it tells them apart by comparing
        /// sender and closes the context menu first. When no objects are loaded, it shows an info
        /// message and returns for every item except refresh.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onAddMenuItemClick(object sender, RoutedEventArgs e)
        { 
            ((sender as MenuItem).Parent as ContextMenu).IsOpen = false;

            lock (allObjsSync)
            {
                if (allObjsDict.Count == 0 && !sender.Equals(refreshObjsMenuItem))
                {
                    WpfMessageBox msg = WpfMessageBox.CreateInfoMsg(DbTranslator.Translate("T_AN_OBJECTS_ARE_NOT_LOADED_TO_CLIENT"));
                    iWebClient.ShowDialogControl(msg);
                    return;
                }

                if (sender.Equals(addObjMenuItem))
                {
                    if (AddObjControl.IsVisible)
                        return;

                    // Only objects that are not already observed are offered.
                    AddObjControl.LoadObjs(allObjsDict.Values.Where(o => !observedObjs.Contains(o)).ToList());
                    AddObjControl.LoadGroups(allGroups);

                    iWebClient.ShowControl(AddObjControl, HorizontalAlignment.Center, VerticalAlignment.Center, true);
                }
                else if (sender.Equals(addAllObjs))
                {
                    addObjectsToList(allObjsDict.Values);
                }
                else if (sender.Equals(addAlarmedObjs))
                {
                    // This only asks for a load. The objects are added and selected later by
                    // onAlarmedObjsLoaded, or by onGPRSActiveObjsLoaded for the GPRS item.
                    ServiceDataEngine.Instance.LoadAlarmedObjs();
                    return;
                }
                else if (sender.Equals(addAllInGprsMenuItem))
                {
                    ServiceDataEngine.Instance.LoadGPRSActiveObjs();
                    return;
                }
            }          

            // Refresh runs outside the lock. Settings are saved first, and the refresh runs on the
            // UI scheduler once the save task has completed in any state.
            if (sender.Equals(refreshObjsMenuItem))
            {
                string operation =
                    DbTranslator.Translate("T_REFRESHING_MP_SAVING_LOCAL_SETTINGS_TO_DATABASE");
                ProgressManager.AddNewOperation(this, operation, false);
                Settings.Instance.SaveToDataSource().ContinueWith(
                    t =>  ServiceDataEngine.Instance.RefreshObjs(true), 
                    iWebClient.TaskSchedulerFromSynchronizationContext);
            }
        }

        /// <summary>
        /// One handler serves the three remove items. It returns early when the list is empty or
        /// when removing the selection with nothing selected. Removed objects are also taken out of
        /// the locked objects in settings, and the subscription is then updated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeButtonItemClick(object sender, RoutedEventArgs e)
        {
            ((sender as MenuItem).Parent as ContextMenu).IsOpen = false;

            if (objListBox.Items.Count == 0)
                return;

            bool removeAll = false;

            lock (allObjsSync)
            {
                if (sender.Equals(removeObjMenuItem))
                {
                    if (objListBox.SelectedItems.Count > 0)
                    {
                        ICollection<ClientObjData> toRemove =
                            Enumerable.OfType<ClientObjData>(objListBox.SelectedItems).ToList();

                        // Remove Locked objects from collection
                        Settings.Instance.RemoveFromLockedObjs(
                            toRemove.Select(o => o.ObjData.ObjId).ToList());

                        observedObjs.RemoveAll(o => toRemove.Contains(o));
                    }
                    else
                        return;
                }
                else if (sender.Equals(removeAllObjs))
                {
                    // Unlocks every known object id, not just the observed ones.
                    Settings.Instance.RemoveFromLockedObjs(allObjsDict.Keys.ToList());
                    observedObjs.Clear();
                    removeAll = true;
                }
                else if (sender.Equals(removeNotAlarmedObjs))
                {
                    // After RemoveAt, i is decremented so the element that moved into slot i is
                    // checked next. Example: removing index 2 moves index 3 to 2, and i-- followed
                    // by i++ checks slot 2 again.
                    for (int i = 0; i < observedObjs.Count; i++)
                    {
                        if (observedObjs[i].Alarmed.AlarmState == AlarmState.NotAlarmed ||
                            observedObjs[i].Alarmed.AlarmState == AlarmState.NotAlarmedDuringLastMinutes )
                        {
                            // Remove Locked objects from collection
                            Settings.Instance.RemoveFromLockedObjs(observedObjs[i].ObjData.ObjId);

                            // Of the three branches, only this one clears the auto-filter lock
                            // flag on a removed object.
                            observedObjs[i].IsLockedForAutoFiltering = false;
                            observedObjs.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }

            // Reached after any removal branch that did not return early. removeAll is true only
            // for remove-all.
            addToSubscription(null, removeAll, false);
        }

        #endregion Обработчики команд
    }
}
