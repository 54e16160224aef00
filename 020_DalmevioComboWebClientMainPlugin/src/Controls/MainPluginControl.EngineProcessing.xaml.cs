/*
 * Part of the main map plugin control. It opens a rules plugin for an object, sets map label text
 * from XML statuses, runs background loops for a repeating alarm sound and a daily refresh, plays
 * sounds for incoming records and loads rule data. It also adds objects to the observed list,
 * follows an object on the map and wires event handlers. Most methods read or change observedObjs
 * while holding allObjsSync, and several copy what they need under the lock and act on it
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Development.Collections;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.Device;
using log4net;
using System.Windows.Threading;
using Dalmevio.Combo.WebClientShared.Controls;
using System.ComponentModel;
using System.Windows.Markup;
using Dalmevio.Combo.WebClientShared;
using Dalmevio.Combo.WebClient.Plugins.Rules;
using Dalmevio.Combo.Rules.Types;
using Dalmevio.Development.Tools;
using System.ServiceModel;
using Dalmevio.Map.Tools;
using Dalmevio.Combo.PointShared.DataSource;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Combo.ShipmentShared.Interfaces;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
    public partial class MainPluginControl : WebClientPlugin, IMapControlEventListener, IMapObjectImageEventListener, IMapObjectEventListener, INotifyPropertyChanged, IMapPresenter, IComponentConnector, IStyleConnector, IShipmentDataObserver
    {
        #region Private methods

        #region Menu Items

        private void ObjRuleLinkClickedExecuted(ClientObjData obj)
        {
            // If a rules plugin is already open as a child, the first one is made active and then
            // closed, so the call below opens a new one for this object.
            if (children.OfType<RulesPluginControl>().Count() > 0)
            {
                iWebClient.SetActivePlugin(children.OfType<RulesPluginControl>().First());
                children.OfType<RulesPluginControl>().First().Close(Dalmevio.Controls.Wpf.Interfaces.CloseReason.UserClosing);
            }
            // The values are added in a fixed order: login data, the company id resolved from the
            // object's group, group id, object id, scope, rules service address, object inputs and
            // object name. Reordering them changes which value sits at each position of the list
            // handed to CallPlugin.
            List<object> para = new List<object>();
            para.Add(LoginData);
            para.Add(GroupDataResolver.GetGroupData(obj.ObjData.GroupId).CompanyId);
            para.Add(obj.ObjData.GroupId);
            para.Add(obj.ObjData.ObjId);
            para.Add(RuleScopes.Obj);
            para.Add(rulesWebServiceAddress);
            para.Add(obj.ObjData.ObjInputs);
            para.Add(obj.ObjName);
            RulesPluginControl control = new RulesPluginControl(this, RuleScopes.Obj);
            // The close handler is attached before CallPlugin, so a close request raised while the
            // plugin starts still reaches this control.
            control.NeedToClose += onChildPluginNeedToClose;
            iWebClient.CallPlugin(control, para, true);
        }

        #endregion

        #region Map Image

        /// <summary>
        /// A null id list means every observed object is updated. The chosen objects are copied to
        /// a list under the lock, and the labels are set outside it.
        /// </summary>
        private void setMapObjectImageTextToXmlTag(IEnumerable<int> objIdsToUpdate)
        {         
            string tagName = iWebClient.Configuration.ExternalXmlTagOnTheMap;
            List<ClientObjData> objs = null;
            lock (allObjsSync)
            {
                if (objIdsToUpdate != null)
                    objs = observedObjs.Where(row => objIdsToUpdate.Contains(row.ObjData.ObjId)).ToList();
                else
                    objs = observedObjs.ToList();
            }

            foreach (ClientObjData obj in objs)
            {
                // With no tag configured, every selected object gets an empty label, whatever its
                // status.
                if (string.IsNullOrEmpty(tagName))
                    obj.UpdateMapObjectImageText(string.Empty);
                else
                {
                    ObjXmlStatus status = obj.ObjXmlStatus;
                    // Objects whose XML status has not arrived yet keep their current label.
                    if (status != null)
                    {
                        string text;
                        // The text is the Status of the first entry whose Group equals the tag.
                        // Example: tag "A" with entries (B, "x") and (A, "y") gives "y". If
                        // nothing matches, or the match is empty, the object name is used.
                        if (status.ExtStatusList != null && status.ExtStatusList.Count > 0 && status.ExtStatusList.Exists(s => s.Group == tagName))
                        {
                            text = status.ExtStatusList.Where(i => i.Group == tagName).Select(i => i.Status).First();
                        }
                        else
                            text = string.Empty;

                        if (!string.IsNullOrEmpty(text))
                            obj.UpdateMapObjectImageText(text);
                        else
                            obj.UpdateMapObjectImageText(obj.ObjData.ObjName);
                    }
                }
            }
        }

        #endregion

        #region Engine processing

        /// <summary>
        ///     Очишает XML статусы объектов
        /// </summary>
        private void clearXmlStatusData()
        {            
            // Only the statuses are reset, under the same lock the other readers use. The null
            // check lets this run before the list exists.
            lock (allObjsSync)
            {
                if (observedObjs != null)
                {
                    foreach (ClientObjData clientObjData in observedObjs)
                    {
                        clientObjData.ObjXmlStatus = null;
                    }
                }
            }
        }

        /// <summary>
        /// Проигрывает звук тревоги периодически.
        /// </summary>
        private void alarmSoundBackgrounWorkerCode()
        {
            // The loop runs until the control is closed. The settings are read on every pass, so
            // turning the sound options on or off takes effect at the next wake-up.
            while (!IsClosed)
            {
                try
                {
                    if (Settings.Instance.IsSoundEnabled && Settings.Instance.PlayAlarmSoundPermanently)
                    {
                        bool isAlarm = false;
                        lock (allObjsSync)
                        {
                            // The lock is held only for the scan, and the sound is played after it
                            // is released.
                            isAlarm = observedObjs.Where(row => row.IsAlarm).Count() > 0;
                        }

                        if (isAlarm)
                        {
                            iWebClient.PlaySound(SoundType.Alarm);
                        }
                    }
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                }
                finally
                {
                    // The wait sits in finally, so a pass that throws and is logged still pauses
                    // for PermanentAlarmSoundFrequency before retrying, instead of spinning.
                    BackgroundWorkerProcessor.SleepToCancel(alarmSoundBackgrounWorker, Settings.Instance.PermanentAlarmSoundFrequency);
                }
            }
        }

        /// <summary>
        ///     Обновляет время последней записи объектов в начале каждых суток
        /// </summary>
        private void objDateTimeRefreshBackgroundWorkerCode()
        {
            // The first pass runs as soon as the worker starts. Each later pass runs just after
            // local midnight, so displays that depend on the date of the last record are raised
            // again.
            while (!IsClosed)
            {
                try
                {
                    lock (allObjsSync)
                    {
                        foreach (ClientObjData clientObjData in observedObjs)
                        {
                            clientObjData.RaiseLastRecChanged();
                        }
                    }
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                }
                finally
                {
                    DateTime now = DateTime.Now;
                    // The wait is the time until the next midnight, rounded up to whole seconds.
                    // Example: at 23:59:30.2 the difference is 29.8 s and Ceiling gives 30, so the
                    // next pass starts just after the day changes.
                    long toSleep = (int)Math.Ceiling((now.Date.AddDays(1) - now).TotalSeconds);
                    BackgroundWorkerProcessor.SleepToCancel(objDateTimeRefreshBackgroundWorker, toSleep);
                }
            }
        }

        /// <summary>
        ///     Проигрывает необходимые звуки
        /// </summary>
        /// <param name="recs">Объекты для проверки</param>
        private void playSounds(List<RecRow> recs)
        {
            // Each sound type plays at most once per batch, in the order alarm, stop, move.
            // Example: two alarm records and one move record play Alarm once and then Move. An
            // empty list plays nothing.
            if (!IsSoundEnabled)
                return;

            bool isAlarm = recs.Where(row => row.HasAlarm).Count() > 0;
            bool isStop = recs.Where(row => row.IsStop).Count() > 0;
            bool isMove = recs.Where(row => row.IsMove).Count() > 0;

            if (isAlarm)
                iWebClient.PlaySound(SoundType.Alarm);

            if (isStop)
                iWebClient.PlaySound(SoundType.Stop);

            if (isMove)
                iWebClient.PlaySound(SoundType.Move);
        }

        /// <summary>
        /// Загружает данные по правилам
        /// </summary>
        /// <param name="clientObjData">объект, для которого нужно загрузить правила</param>
        /// <param name="forceLoadFromSerice">загружать ли данные прямо из интернета</param>
        private void LoadRulesData(ClientObjData clientObjData, bool forceLoadFromSerice)
        {
            // Nothing is loaded for objects that are not available online.
            if (clientObjData.IsAvailableOnline)
            {
                if (forceLoadFromSerice)
                {
                    // Clearing this object's cached rules in the Obj scope first makes the
                    // following load fetch from the service instead of the cache.
                    ServiceDataEngine.Instance.RulesDataSource.ClearCache(RuleScopes.Obj, clientObjData.ObjData.ObjId);
                }
                // The company id comes from the client's company data, not from the object's group
                // as in ObjRuleLinkClickedExecuted.
                ServiceDataEngine.Instance.LoadRulesData(clientObjData.ObjData.ObjHardware, iWebClient.CompanyData.CompanyId, clientObjData.ObjData.GroupId, clientObjData.ObjData.ObjId);
            }
        }

        #endregion

        #region Observed objs processing

        /// <summary>
        /// Добавляет объекты по id.
        /// </summary>
        /// <param name="toAdd">id объектов для добавления</param>
        private void addObjectsToList(IEnumerable<int> toAdd)
        {
            lock (allObjsSync)
            {
                // Ids with no matching client object (FindClientObj returns null) are dropped. The
                // lazy sequence is enumerated inside the other overload, which takes the same lock
                // again on the same thread.
                addObjectsToList(toAdd.Select(FindClientObj).Where(row => row != null));
            }
        }

        /// <summary>
        ///     Добавляет объекты в список наблюдаемых
        /// </summary>
        /// <param name="toAdd">Объекты для добавления</param>
        private void addObjectsToList(IEnumerable<ClientObjData> toAdd)
        {
            // These are kept outside the lock so the subscription call below runs after the lock
            // is released.
            bool needToSubscribe = false;
            List<ClientObjData> realyAdded = null;

            lock (allObjsSync)
            {
                // A null or empty input does nothing. The sequence is enumerated several times
                // (Count, Select, Where), so a lazy one re-runs its source each time.
                if (toAdd == null || toAdd.Count() == 0) return;

                // With auto-filter on, every passed id is added to the locked objects, including
                // ids that are already observed.
                if (Settings.Instance.IsAutoFilterObjsEnabled)
                    Settings.Instance.AddToLockedObjs(toAdd.Select(i => i.ObjData.ObjId).ToList());

                // Only objects that are not yet observed are appended.
                realyAdded = toAdd.Where(IsNotObserved).ToList();

                observedObjs.AddRange(realyAdded);
                needToSubscribe = realyAdded.Count() > 0;

                // When the list is sorted by last record, it is re-sorted in ascending LastRecData
                // order after new items are added, because AddRange appends at the end.
                if (realyAdded.Count() > 0 && ClientObjData.SortProperty == nameof(ClientObjData.LastRecData))
                    observedObjs.Sort((a, b) => a.LastRecData.CompareTo(b.LastRecData));
            }

            // Only the newly added objects are subscribed.
            if (needToSubscribe)
                addToSubscription(realyAdded, false, false);
        }
        
        /// <summary>
        /// Проверяет на то, что все объекты уже наблюдаются
        /// </summary>
        /// <param name="objs">Объекты для проверки</param>
        /// <returns>Все ли объекты уже наюлюдаются</returns>
        private bool areObjsObserverd(List<ClientObjData> objs)
        {
            lock (allObjsSync)
            {
                // Intersect yields distinct items, so the check is that every element appears in
                // observedObjs. Example: three objects with two observed give 2 ≠ 3, so false. An
                // empty list gives 0 == 0, so true.
                return objs.Intersect(observedObjs).Count() == objs.Count;
            }
        }

        private void followObj(bool follow, ClientObjData obj)
        {
            // Tracking uses a 100-unit margin around the object's map image. Any other case,
            // including a null object, stops tracking.
            if(follow && obj != null)
                iMapControl.TraceMapObject(obj.MapObjectImage, new Thickness(100), true, true);
            else
                iMapControl.TraceMapObject(null, new Thickness(), false, false);
        }

        #endregion

        #region Utility

        /// <summary>
        /// Инициализация синглтонов
        /// </summary>
        private void initializeSingletonControls()
        {            
            // These five subscriptions are removed one for one in deinitializeSingletonControls.
            // Both lists must be kept in step, or a handler stays attached, or is attached twice
            // after another initialization.
            HistoryTimeSpanControl.NeedToClose += onHistoryTimeSpanControlNeedToClose;
            SendCommandControl.NeedToClose += sendCommandControl_NeedToClose;
            AddObjControl.NeedToAddObjs += onNeedToAddObjs;
            AdditionalObjDataControl.NeedToClose += onAdditionalObjDataControlNeedToClose;
            FilterControl.NeedToClose += onFilterControlNeedToClose;
        }

        /// <summary>
        /// Деинициализация синглтонов
        /// </summary>
        private void deinitializeSingletonControls()
        {
            HistoryTimeSpanControl.NeedToClose -= onHistoryTimeSpanControlNeedToClose;
            SendCommandControl.NeedToClose -= sendCommandControl_NeedToClose;
            AddObjControl.NeedToAddObjs -= onNeedToAddObjs;
            AdditionalObjDataControl.NeedToClose -= onAdditionalObjDataControlNeedToClose;
            FilterControl.NeedToClose -= onFilterControlNeedToClose;
        }

        /// <summary>
        ///     Регистрация эвентов
        /// </summary>
        private void registerEvents()
        {
            findNearestPointsMenuItem.Click += onFindNearestPointsMenuItemClick;
            addShipmentItemMenuItem.Click += onAddShipmentItemMenuItemClick;

            // Items appended by addObjectsToList raise this handler.
            observedObjs.CollectionChanged += onObservedObjsCollectionChanged;

            // Almost all engine results reach this control through the handlers below. The three
            // processing-state events are reached through a cast to EngineBase.
            ServiceDataEngine.Instance.ObjectsReloaded += onServiceDataEngineObjectsReloaded;
            ((Dalmevio.Development.Tools.Engine.EngineBase)ServiceDataEngine.Instance).ProcessingStarted += onServiceDataEngineProcessingStarted;
            ((Dalmevio.Development.Tools.Engine.EngineBase)ServiceDataEngine.Instance).ProcessingFinished += onServiceDataEngineProcessingFinished;
            ((Dalmevio.Development.Tools.Engine.EngineBase)ServiceDataEngine.Instance).AllOperationsCompleted += onServiceDataEngineAllOperationsCompleted;
            ServiceDataEngine.Instance.InternetConnectionChanged += internetConnectionChangedEventHandler;
            ServiceDataEngine.Instance.NewRecLoaded += onNewRecLoaded;
            ServiceDataEngine.Instance.LastRecLoaded += onLastObjRecDataLoaded;
            ServiceDataEngine.Instance.AlarmedObjsLoaded += onAlarmedObjsLoaded;
            ServiceDataEngine.Instance.GPRSActiveObjsLoaded += onGPRSActiveObjsLoaded;
            ServiceDataEngine.Instance.ObjHistoryRecLoadingProgressChanged += onObjHistoryRecLoadingProgressChanged;
            ServiceDataEngine.Instance.HistoryDataLoaded += onHistoryDataLoaded;
            ServiceDataEngine.Instance.HistoryRecLoaded += onHistoryRecLoaded;
            ServiceDataEngine.Instance.RecLoaded += onRecLoaded;
            ServiceDataEngine.Instance.HistoryTrackLoaded += onHistoryTrackLoaded;
            ServiceDataEngine.Instance.FilteredObjsLoaded += filteredObjsLoadedEventHandler;
            ServiceDataEngine.Instance.ConnectedObjsChanged += onConnectedObjsChangedEventHandler;
            ServiceDataEngine.Instance.AlarmConfirmed += alarmConfirmedEventHandler;
            ServiceDataEngine.Instance.RuleDataLoaded += onRuleDataLoaded;
            ServiceDataEngine.Instance.ObjAdditionalDataUpdated += onObjAdditionalDataUpdated;
            ServiceDataEngine.Instance.ObjInputDataUpdated += onObjInputDataUpdated;
            ServiceDataEngine.Instance.ObjHardwareConfigDataUpdated += onObjHardwareConfigDataUpdated;
            ServiceDataEngine.Instance.OnUpdateObjXmlStatusDone += onUpdateObjXmlStatusDone;
            ServiceDataEngine.Instance.ObjHadRequest += onObjHadRequest;
            ServiceDataEngine.Instance.ExceptionOccured += onExceptionOccuredEventHandler;
            ServiceDataEngine.Instance.HistoryWayBillDataLoaded += onHistoryWayBillDataLoaded;
            ServiceDataEngine.Instance.OnUpdateCustomLastRecsDone += OnUpdateCustomLastRecsDone;
            ServiceDataEngine.Instance.GetTermsOfUseDone += onGetTermsOfUseDone;
            ServiceDataEngine.Instance.NearestPointsLoaded += onNearestPointsLoaded;
            Settings.Instance.LockedObjsChanged += onLockedObjsChanged;

            // The same exception handler serves both the service engine and the user data engine.
            UserDataEngine.Instance.ExceptionOccured += onExceptionOccuredEventHandler;
            UserDataEngine.Instance.UserDataUpdated += onUserDataChanged;

            PointDataSource2.Instance.ProgressChanged += onPointLoadingProgressChanged;

            // Selection changes in the group tooltip are handled here as well, alongside the data
            // events.
            ObjGroupToolTip.SelectionChanged += ObjGroupToolTip_SelectionChanged;
        }

        #endregion

        #endregion
    }
}
