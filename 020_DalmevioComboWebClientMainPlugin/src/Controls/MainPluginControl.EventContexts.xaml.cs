/*
 * Helper classes nested in MainPluginControl, each holding a reference to the control plus the
 * data from one event or service response, with a method that applies that data to the control's
 * list box, map or dialogs. The methods that take an object argument ignore it and read everything
 * from their fields, so each one is filled in first and then handed over as a callback. The small
 * matcher and filter classes hold one id or id set and give a predicate for LINQ or List lookups.
 * Work on observedObjs is done under the control's allObjsSync lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Dalmevio.Controls.Wpf;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Controls.Wpf.Tools;
using Dalmevio.Controls.Wpf.Interfaces;
using Dalmevio.Combo.WebClientShared.Controls;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Development.Tools.Interfaces;
using System.ComponentModel;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Development.Collections;
using Dalmevio.Development.Tools;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Combo.WebClient.HistoryPlugin.Controls;
using Dalmevio.Combo.Rules.Types;
using log4net;
using Dalmevio.Combo.UserWcfServiceProxy;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Dalmevio.Development.Translator;
using System.Windows.Threading;
using Dalmevio.Map.Tools;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
    public partial class MainPluginControl : Dalmevio.Combo.WebClientShared.Base.WebClientPlugin, IMapControlEventListener, INotifyPropertyChanged, IMapObjectImageEventListener, IMapObjectEventListener, Dalmevio.Combo.WebClientShared.Interfaces.IMapPresenter, Dalmevio.Combo.ShipmentShared.Interfaces.IShipmentDataObserver
    {
        private sealed class InputUpdateState
        {
            public ObjInputDataUpdatedEventArgs args;
            public MainPluginControl control;

            /// <summary>
            /// Rebuilds the object's map image and then refreshes the list box, so items bound to
            /// that object are drawn again with the new input data.
            /// </summary>
            internal void UpdateObjImageAndRefresh(object state)
            {
                args.Obj.UpdateMapObjectImage(true);
                control.objListBox.Items.Refresh();
            }
        }

        private sealed class HardwareUpdateState
        {
            public ObjHardwareConfigDataUpdatedEventArgs args;
            public MainPluginControl control;

            /// <summary>
            /// Does the same as the input-data handler for a hardware-config change: rebuild the
            /// image, then refresh the list box.
            /// </summary>
            internal void UpdateHardwareObjImageAndRefresh(object state)
            {
                args.Obj.UpdateMapObjectImage(true);
                control.objListBox.Items.Refresh();
            }
        }

        private sealed class ExceptionDisplayHandler
        {
            public MainPluginControl control;
            public ExceptionData exceptionData;

            internal void ShowExceptionMessage(object state)
            {
                // Shows the exception's message to the user as an info dialog through the web
                // client.
                control.iWebClient.ShowDialogControl(WpfMessageBox.CreateInfoMsg(exceptionData.MessageToShow));
            }
        }

        private sealed class NewRecLoadedHandler
        {
            public MainPluginControl control;
            public NewRecLoadedEventArgs args;

            internal void HandleNewRecLoaded(object state)
            {
                // Passes the stored event args to the control's own handler, so the handling runs
                // wherever this callback is invoked.
                control.processNewRecLoaded(args);
            }
        }

        private sealed class LockedObjFilter
        {
            public List<int> lockedObjs;

            /// <summary>
            /// Keeps an object only when its id is not in lockedObjs; Contains is a linear scan of
            /// the list.
            /// </summary>
            internal bool IsNotLocked(ClientObjData o)
            {
                return !lockedObjs.Contains(o.ObjData.ObjId);
            }
        }

        private sealed class ObservedObjsSyncer
        {
            public MainPluginControl control;
            public List<int> addedObjIds;
            public List<int> removedObjIds;
            public List<int> actualObjIds;

            /// <summary>
            /// Updates the granted flags first, then changes observedObjs under the lock. Example
            /// with both settings on: observed {1,2} and actual {2,3} gives toAdd [3] (if
            /// getClientObjData finds 3) and toRemove [1].
            /// </summary>
            internal void SyncObservedObjs(object state)
            {
                // A closed control is left unchanged, including the granted flags.
                if (control.IsClosed)
                    return;

                List<ClientObjData> toAdd = new List<ClientObjData>();
                List<ClientObjData> toRemove = new List<ClientObjData>();

                foreach (int objId in addedObjIds)
                    control.updateIsGrantedToUser(objId, true);

                foreach (int objId in removedObjIds)
                    control.updateIsGrantedToUser(objId, false);

                lock (control.allObjsSync)
                {
                    // Auto-add takes only ids that are not yet observed and that getClientObjData
                    // resolves; unknown ids are skipped.
                    if (Settings.Instance.IsAutoAddObjsEnabled)
                    {
                        foreach (int objId in actualObjIds)
                        {
                            // A new matcher is made for each id, so every id does its own linear
                            // search of observedObjs.
                            ObjIdMatcher matcher = new ObjIdMatcher();
                            matcher.objId = objId;
                            ClientObjData observed = control.observedObjs.FirstOrDefault(matcher.MatchesObjId);
                            if (observed == null)
                            {
                                observed = control.getClientObjData(objId);
                                if (observed != null)
                                    toAdd.Add(observed);
                            }
                        }
                    }

                    if (Settings.Instance.IsAutoRemoveObjsEnabled)
                    {
                        // Monitor locks are re-entrant, so taking allObjsSync again on the same
                        // thread does not block.
                        lock (control.allObjsSync)
                        {
                            for (int i = 0; i < control.observedObjs.Count; i++)
                            {
                                ClientObjData observed = control.observedObjs[i];
                                if (!actualObjIds.Contains(observed.ObjData.ObjId))
                                    toRemove.Add(observed);
                            }
                        }
                    }

                    // All adds and removes are applied in one call after both lists are built, so
                    // observedObjs is not changed while it is being scanned.
                    control.observedObjs.AddRemoveRange(toAdd, toRemove);
                    // The subscription is updated when either list changed, but only the added
                    // objects are passed.
                    if (toAdd.Count > 0 || toRemove.Count > 0)
                        control.addToSubscription(toAdd, false, false);

                    // Group names are recomputed for the whole observed list on every run, even
                    // when nothing changed.
                    control.updateObjExtendedGroupNames(control.observedObjs);
                }
            }
        }

        private sealed class ObjIdMatcher
        {
            public int objId;

            internal bool MatchesObjId(ClientObjData c)
            {
                // Compares against the single id stored in objId; the caller sets it before
                // passing the method as a predicate.
                return c.ObjData.ObjId == objId;
            }
        }

        private sealed class ProgressState
        {
            public MainPluginControl control;
            public double progressPercent;

            internal void ShowRecLoadingProgress(object state)
            {
                // Removes the previous progress entry before adding the new one, so each update
                // replaces the text rather than stacking entries.
                ProgressManager.RemoveOperationWhichContains(control, control.recLoadingOperationName);
                ProgressManager.AddNewOperation(control, control.recLoadingOperationName + StringLookup.StringLookup.eopWKtZX1(11444) + progressPercent.ToString(StringLookup.StringLookup.eopWKtZX1(11450)) + StringLookup.StringLookup.eopWKtZX1(11458), false);
            }
        }

        private sealed class HistoryDataState
        {
            public int objId;
            public List<RecRow> recs;
            public MainPluginControl control;
            public List<TrackDataRow> tracks;
            public List<object> data;

            /// <summary>
            /// Predicate for finding the object whose history was asked for, by the stored objId.
            /// </summary>
            internal bool IsSameObjId(ClientObjData o)
            {
                return o.ObjData.ObjId == objId;
            }

            internal void OpenObjHistory(object state)
            {
                // A missing record or track list stops the open: the loading flag is cleared, the
                // command's can-execute state is re-queried so the link can be clicked again, and
                // a translated message is shown.
                if (recs == null)
                {
                    control.isHistoryLoading = false;
                    control.ObjHistoryLinkClicked.RaiseCanExecuteChanged();
                    control.iWebClient.ShowDialogControl(WpfMessageBox.CreateInfoMsg(DbTranslator.Translate(StringLookup.StringLookup.eopWKtZX1(11464), null, null)));
                    return;
                }

                if (tracks == null)
                {
                    control.isHistoryLoading = false;
                    control.ObjHistoryLinkClicked.RaiseCanExecuteChanged();
                    control.iWebClient.ShowDialogControl(WpfMessageBox.CreateInfoMsg(DbTranslator.Translate(StringLookup.StringLookup.eopWKtZX1(11526), null, null)));
                    return;
                }

                // The child's close and data-loaded events are wired before CallPlugin, and the
                // child is kept in children so the control can reach it later.
                HistoryPluginControl historyControl = new HistoryPluginControl(control);
                historyControl.NeedToClose += control.onChildPluginNeedToClose;
                historyControl.HistoryDataLoaded += control.onHistoryDataLoaded;
                control.iWebClient.CallPlugin(historyControl, data, true);
                control.children.Add(historyControl);
            }
        }

        private sealed class FilterResultState
        {
            public FilterResponse result;
            public MainPluginControl control;

            internal void ApplyFilterResult(object state)
            {
                // A null response or one with no ids clears the selection and shows a centred
                // message; the observed list is left as it was.
                if (result == null || result.ObjIds.Count == 0)
                {
                    control.objListBox.SelectedItem = null;
                    WpfMessageBox messageBox = new WpfMessageBox(DbTranslator.Translate(StringLookup.StringLookup.eopWKtZX1(11580), null, null));
                    control.iWebClient.ShowControl(messageBox, HorizontalAlignment.Center, VerticalAlignment.Center, true);
                    return;
                }

                control.objListBox.SelectedItems.Clear();
                List<ClientObjData> foundObjs = null;
                lock (control.allObjsSync)
                {
                    control.observedObjs.Clear();
                    // Ids missing from allObjsDict are dropped, so GetClientObj never sees an
                    // unknown key. Example: ObjIds [5,9] with only 5 known gives a list holding
                    // object 5 alone.
                    foundObjs = result.ObjIds.Where(ContainsObjId).Select(GetClientObj).ToList();
                    control.addObjectsToList(foundObjs);

                    foreach (ClientObjData clientObj in foundObjs)
                        control.objListBox.SelectedItems.Add(clientObj);

                    // Scrolls to the last selected item so that at least one match is visible.
                    if (control.objListBox.SelectedItems.Count > 0)
                        control.objListBox.ScrollIntoView(control.objListBox.SelectedItems[control.objListBox.SelectedItems.Count - 1]);
                }
            }

            internal bool ContainsObjId(int o)
            {
                // Filter step that keeps only ids the control knows.
                return control.allObjsDict.ContainsKey(o);
            }

            internal ClientObjData GetClientObj(int o)
            {
                // Indexer lookup; it is safe only because ContainsObjId runs before it in the
                // query.
                return control.allObjsDict[o];
            }
        }

        private sealed class EngineReloadState
        {
            public MainPluginControl control;
            public List<ObjData> objs;
            public Dictionary<int, ObjAdditionalData> objAdditionalData;
            public List<GroupData> groups;
            public List<DriverData> drivers;

            internal void ReloadObjectsInControl(object state)
            {
                // Passes the reloaded objects, additional data, groups and drivers to
                // reloadObjects in one call.
                control.reloadObjects(objs, objAdditionalData, groups, drivers);
            }
        }

        private sealed class LastObjRecLoadContext
        {
            public MainPluginControl control;
            public List<ObjRecDataRow> objRecDataRows;

            internal void ApplyRecDataRows(object state)
            {
                // The suspension flag is cleared before the early returns, so record loading
                // resumes even when the control is closed or no rows came back.
                control.newRecLoadingSuspended = false;
                if (control.IsClosed)
                    return;

                if (objRecDataRows == null)
                    return;

                List<RecRow> recs = new List<RecRow>();
                foreach (ObjRecDataRow row in objRecDataRows)
                {
                    // Records are collected from every row, including rows whose object is not
                    // found, and this whole list goes to playSounds.
                    recs.AddRange(row.GetRecs());
                    ClientObjData clientObj = control.getClientObjData(row.ObjId);
                    if (clientObj != null)
                    {
                        foreach (RecRow rec in row.GetRecs())
                            clientObj.AddRec(rec, false);

                        // The alarm checkpoint and alarm suspension date are copied only for
                        // objects found by getClientObjData.
                        clientObj.LastAlarmCheckedRecId = row.LastCheckedAlarmRecId;
                        clientObj.SuspendedToDate = row.AlarmsSuspendedToDate;
                    }
                }

                control.playSounds(recs);

                lock (control.allObjsSync)
                {
                    // Only observed objects that have a row in this response are redrawn; OfType
                    // drops images that are not MapObject instances.
                    control.iMapControl.UpdateMapObjects(control.observedObjs.Where(HasMatchingRecRow).Select(o => o.MapObjectImage).OfType<MapObject>().ToList());
                }

                // Auto-centring runs once: the flag is cleared before the map is rescaled and
                // centred to fit the objects.
                if (control.autoMapCenter)
                {
                    control.autoMapCenter = false;
                    control.iMapControl.WaitForMapViewReady(true);
                    control.iMapControl.SetOptimalScaleAndCenterGps(true, 0, 14, true);
                }
            }

            internal bool HasMatchingRecRow(ClientObjData o)
            {
                // A fresh matcher per object means each call scans objRecDataRows from the start,
                // which costs observed objects times rows.
                ObjRecMatcher matcher = new ObjRecMatcher();
                matcher.clientObj = o;
                return objRecDataRows.Exists(matcher.MatchesRecRow);
            }
        }

        private sealed class ObjRecMatcher
        {
            public ClientObjData clientObj;

            internal bool MatchesRecRow(ObjRecDataRow row)
            {
                // Matches a row to the stored client object by object id.
                return row.ObjId == clientObj.ObjData.ObjId;
            }
        }

        private sealed class RuleDataLoadContext
        {
            public MainPluginControl control;
            public RuleDataLoadedEventArgs args;

            internal void ApplyRuleMapObjects(object state)
            {
                // Rule shapes already on the map are removed first, so each response replaces the
                // earlier one instead of adding to it.
                if (control.ruleMapObjects != null)
                    control.iMapControl.RemoveMapObjects(control.ruleMapObjects);

                // Rules are shown only if they belong to the object that is still selected; a
                // response for another object, or one with no rules, clears the shapes and the
                // event servicer.
                if (args.Rules == null || control.objListBox.SelectedItem == null || (control.objListBox.SelectedItem as ClientObjData).ObjData.ObjId != args.ObjId)
                {
                    control.ruleMapObjects = null;
                    control.ruleMapObjectsEventServicer.Clear();
                }
                else
                {
                    control.ruleMapObjects = new List<MapObject>();
                    control.ruleMapObjectsEventServicer.Clear();
                    control.ruleMapObjectsEventServicer.SetContext(control.iWebClient, control.iMapControl);

                    foreach (ComboRule rule in args.Rules)
                    {
                        List<MapObject> ruleObjects = null;
                        // Stored areas for a rule are used when there is at least one; otherwise
                        // the shapes are converted from the rule itself.
                        if (args.RuleId2RuleAreas != null && args.RuleId2RuleAreas.ContainsKey(rule.RuleId) && args.RuleId2RuleAreas[rule.RuleId].Count > 0)
                            ruleObjects = MapStructToMapObjectConverter.ConvertToMapObjectList(args.RuleId2RuleAreas[rule.RuleId]);
                        else
                            ruleObjects = ComboRuleToMapObjectConverter.Convert(rule);

                        if (ruleObjects != null && ruleObjects.Count != 0)
                        {
                            // Shapes are drawn at 20% opacity so the map underneath stays visible.
                            foreach (MapObject ruleObject in ruleObjects)
                                ruleObject.Opacity = 0.2;

                            control.ruleMapObjects.AddRange(ruleObjects);
                        }
                    }
                }

                if (control.ruleMapObjects != null)
                {
                    foreach (MapObject mapObject in control.ruleMapObjects)
                        mapObject.ZOrder = -9002;

                    control.iMapControl.AddMapObjects(control.ruleMapObjects);
                }
            }
        }

        private sealed class ObjAdditionalDataContext
        {
            public int objId;

            internal bool IsObjIdMatch(ClientObjData o)
            {
                // Predicate for the object whose additional data arrived, by the stored objId.
                return o.ObjData.ObjId == objId;
            }
        }

        private sealed class ObjXmlStatusContext
        {
            public Dictionary<int, ObjXmlStatus> xmlDict;

            internal bool IsInXmlDict(ClientObjData o)
            {
                // Keeps objects that have an entry in the status dictionary.
                return xmlDict.Keys.Contains(o.ObjData.ObjId);
            }
        }

        private sealed class AlarmedObjsLoadContext
        {
            public List<int> objIds;
            public MainPluginControl control;

            internal void ReloadObjectList(object state)
            {
                // A null id list means nothing is changed; an empty list still clears the observed
                // objects.
                if (objIds == null)
                    return;

                int count = 0;
                lock (control.allObjsSync)
                {
                    // The observed list is replaced, not merged, and its count is read inside the
                    // lock so it matches the state just built.
                    control.observedObjs.Clear();
                    control.addObjectsToList(objIds);
                    count = control.observedObjs.Count;
                }

                // When nothing is left to observe, the subscription is updated with null instead
                // of a list.
                if (count == 0)
                    control.addToSubscription(null, false, false);
            }
        }

        private sealed class GprsActiveObjsLoadContext
        {
            public List<int> objIds;
            public MainPluginControl control;

            internal void ReloadObjectListFromIds(object state)
            {
                // Same rule as for alarmed objects: a null list changes nothing, and an empty list
                // clears the observed objects.
                if (objIds == null)
                    return;

                int count = 0;
                lock (control.allObjsSync)
                {
                    // Replaces the observed objects with the given ids and reads the resulting
                    // count under the same lock.
                    control.observedObjs.Clear();
                    control.addObjectsToList(objIds);
                    count = control.observedObjs.Count;
                }

                // An empty result updates the subscription with null, as in the alarmed-objects
                // case.
                if (count == 0)
                    control.addToSubscription(null, false, false);
            }
        }

        private sealed class AdditionalDataCloseContext
        {
            public object sender;

            internal void SaveChangedAdditionalData(object state)
            {
                // The sender is expected to be the additional-data dialog; its data is saved only
                // when something changed and the dialog closed with OK.
                AdditionalObjDataControl dataControl = sender as AdditionalObjDataControl;
                if (dataControl.Changed && dataControl.DialogResult == DialogControlResult.OK)
                    ServiceDataEngine.Instance.UpdateObjAdditionalData(dataControl.Obj.AdditionalData, dataControl.PictureChanges);
            }
        }

        private sealed partial class AddMenuItemContext
        {
            /// <summary>
            /// Pairs the owning control with an operation string.
            /// </summary>
            public MainPluginControl Owner;
            public string operation;
        }
    }
}
