/*
 * Handles service-data events for the main plugin control, keeping a shared dictionary of client
 * objects (allObjsDict) and its observed subset (observedObjs) current. Both collections are
 * guarded by allObjsSync. Most background handlers first fetch any object ids the dictionary
 * lacks, then pass their arguments to a small state object and run its UI work through the
 * Dispatcher. Changes to observedObjs are mirrored onto the map by
 * onObservedObjsCollectionChanged. History loading moves a progress indicator through record,
 * track and alarm stages before the history view is opened.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Dalmevio.Development.Collections;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using Dalmevio.Combo.Authorization.Shared.Data;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.Device;
using Dalmevio.Combo.ShipmentShared.Data;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Combo.WebClientShared.Tools.Converters;
using Dalmevio.Controls.Wpf.Tools;
using Dalmevio.Development.Tools.Interfaces;
using Dalmevio.Development.Translator;
using Dalmevio.Expression;
using Dalmevio.Map.MapWpfControlLibrary;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
	public partial class MainPluginControl : WebClientPlugin, IMapControlEventListener, System.ComponentModel.INotifyPropertyChanged, IMapObjectImageEventListener, IMapObjectEventListener, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector, IMapPresenter, ShipmentShared.Interfaces.IShipmentDataObserver
	{
		private void onExceptionOccuredEventHandler(object sender, ExceptionData exceptionData)
		{
			ExceptionDisplayHandler handler = new ExceptionDisplayHandler();
			handler.control = this;
			handler.exceptionData = exceptionData;
			Exception exception = handler.exceptionData.Exception;
			// When the service cannot be reached or times out, every observed object's GPRS state
			// becomes Unknown. The next successful processNewRecLoaded turns Unknown into
			// Disconnected.
			if (exception.InnerException != null)
			{
				if (exception.InnerException is EndpointNotFoundException || exception.InnerException is TimeoutException)
				{
					lock (allObjsSync)
					{
						foreach (ClientObjData clientObj in observedObjs)
						{
							clientObj.GprsState = GprsState.Unknown;
						}
					}
				}
			}
			// Message-type exceptions are shown later at Background priority and do not set the
			// service error state. All other types go straight to ShowServiceErrorState.
			if (handler.exceptionData.Type == ExceptionType.ShowMessage)
			{
				Dispatcher.BeginInvoke(DispatcherPriority.Background, new SendOrPostCallback(handler.ShowExceptionMessage), null);
				return;
			}
			iWebClient.ShowServiceErrorState(this, handler.exceptionData);
		}

		private void mainPlugin_Loaded(object sender, RoutedEventArgs e)
		{
			// WPF can raise Loaded more than once, for example when the control is attached to the
			// visual tree again, so this flag limits the terms-of-use request to one call.
			if (initialized)
			{
				return;
			}
			initialized = true;
			// Only the language part of the thread culture is sent, so "en-US" becomes "en".
			ServiceDataEngine.Instance.GetTermsOfUse(iWebClient.LoginData.CompanyName, DbTranslator.GetThreadCulture().Split(new char[] { '-' })[0]);
		}

		private void onNewRecLoaded(object sender, NewRecLoadedEventArgs args)
		{
			NewRecLoadedHandler handler = new NewRecLoadedHandler();
			handler.control = this;
			handler.args = args;
			// Objects named by the new records are loaded into allObjsDict before dispatch, so
			// getClientObjData in processNewRecLoaded can find them.
			updateClientObjDataDict(handler.args.Recs.Select(DelegateCache.Instance.ReadRecordObjId));
			if (!newRecLoadingSuspended)
			{
				// Invoke is synchronous, so the handler has set args.Result by the time this
				// returns. While loading is suspended, the records are refused with Result =
				// false.
				Dispatcher.Invoke(DispatcherPriority.Input, new SendOrPostCallback(handler.HandleNewRecLoaded), null);
				return;
			}
			handler.args.Result = false;
		}

		/// <summary>
		/// Runs on the UI thread through NewRecLoadedHandler. Sounds play and the auto-filter
		/// progress entry is removed even if the control is already closed.
		/// </summary>
		private void processNewRecLoaded(NewRecLoadedEventArgs args)
		{
			playSounds(args.Recs);
			ProgressManager.RemoveOperation(this, autoFilteringOperationName);
			if (IsClosed)
			{
				return;
			}
			iWebClient.HideServiceErrorState(this);
			List<MapObject> changedMapObjects = new List<MapObject>();
			lock (allObjsSync)
			{
				LockedObjFilter lockedObjFilter = new LockedObjFilter();
				List<ClientObjData> objsToAdd = new List<ClientObjData>();
				List<ClientObjData> objsToRemove = new List<ClientObjData>();
				// With auto-filtering on, the service's remove list is narrowed to observed
				// objects and its add list to objects known but not yet observed.
				if (Settings.Instance.IsAutoFilterObjsEnabled && args.ObjIdsToRemove != null)
				{
					objsToRemove = args.ObjIdsToRemove.Where(IsObserved).Select(GetClientObjById).ToList();
					objsToAdd.AddRange(args.ObjIdsToAdd.Where(IsKnownButUnobserved).Select(LookupClientObj));
					if (objsToRemove.Count > 0)
					{
						log.Info(StringLookup.StringLookup.GetString(5996) + objsToRemove.Count.ToString());
					}
				}
				foreach (RecRow rec in args.Recs)
				{
					ClientObjData clientObj = getClientObjData(rec.ObjId);
					if (clientObj != null)
					{
						if (observedObjs.Contains(clientObj))
						{
							changedMapObjects.Add(clientObj.MapObjectImage);
						}
						else
						{
							// A known but unobserved object that receives a record is added when
							// an auto-filter is active. Otherwise it is added only for an alarm or
							// warning record, and only when alarm auto-jumping is not blocked. For
							// example, with no filter and jumping allowed, an alarm record adds
							// the object while a plain record does not.
							bool addToObserved = Settings.Instance.IsAutoFilterObjsEnabled && ServiceDataEngine.Instance.Filter != null;
							if (!addToObserved)
							{
								addToObserved = !ServiceDataEngine.Instance.BlockAlarmAutoJumping && (rec.IsAlarm || rec.IsWarning);
							}
							if (addToObserved && !objsToAdd.Contains(clientObj))
							{
								objsToAdd.Add(clientObj);
							}
						}
						// The record is stored on every known object, observed or not, so data is
						// already there if the object is observed later.
						clientObj.AddRec(rec, true);
					}
				}
				// This runs after the records are applied, so objects left Unknown by a connection
				// failure become Disconnected. Only observed ones are redrawn.
				foreach (ClientObjData clientObj in allObjsDict.Values)
				{
					if (clientObj.GprsState == GprsState.Unknown)
					{
						clientObj.GprsState = GprsState.Disconnected;
						if (!changedMapObjects.Contains(clientObj.MapObjectImage) && observedObjs.Contains(clientObj))
						{
							changedMapObjects.Add(clientObj.MapObjectImage);
						}
					}
				}
				lockedObjFilter.lockedObjs = Settings.Instance.GetLockedObjs();
				// Locked objects are never removed by auto-filtering, but every collected addition
				// is applied. The collection change then triggers onObservedObjsCollectionChanged.
				observedObjs.AddRemoveRange(objsToAdd, objsToRemove.Where(lockedObjFilter.IsNotLocked));
				if (objsToAdd.Count > 0 || objsToRemove.Count > 0)
				{
					// Only the additions are passed. The call runs when either list is non-empty,
					// so removals alone also refresh the subscription.
					addToSubscription(objsToAdd, false, true);
				}
				if (Settings.Instance.IsAlarmEnabled && args.Recs != null && args.Recs.Where(IsUnobservedAlarm).Count() > 0)
				{
					log.Warn(StringLookup.StringLookup.GetString(6072));
				}
				if (objsToAdd.Count > 0)
				{
					log.Info(StringLookup.StringLookup.GetString(6158) + objsToAdd.Count.ToString());
				}
			}
			// The map is updated outside the lock. OfType also drops null entries.
			iMapControl.UpdateMapObjects(changedMapObjects.OfType<MapObject>().ToList());
			raiseCanExecuteChanged();
			// Result tells the event source that the records were accepted.
			args.Result = true;
		}

		private void onUserDataChanged(object sender, List<int> actualGroupIds, List<int> addedGroupIds, List<int> removedGroupIds, List<int> actualObjIds, List<int> addedObjIds, List<int> removedObjIds)
		{
			ObservedObjsSyncer syncer = new ObservedObjsSyncer();
			syncer.control = this;
			syncer.addedObjIds = addedObjIds;
			syncer.removedObjIds = removedObjIds;
			syncer.actualObjIds = actualObjIds;
			// New object ids are fetched on the calling thread before the observed set is synced
			// on the UI thread.
			updateClientObjDataDict(syncer.actualObjIds);
			Dispatcher.Invoke(DispatcherPriority.Input, new SendOrPostCallback(syncer.SyncObservedObjs), null);
		}

		private void startAutoFilteringIfRequired()
		{
			// Auto-filtering starts only if the company allows it, the user enabled it, and no
			// filter is set yet. The progress entry started here is removed in
			// processNewRecLoaded.
			if (iWebClient.CompanyData.IsAutoFilteringEnabled && Settings.Instance.IsAutoFilterObjsEnabled && ServiceDataEngine.Instance.Filter == null)
			{
				ServiceDataEngine.Instance.SetFilter(Settings.Instance.AutoFilterObjsFilter, true);
				ProgressManager.AddNewOperation(this, autoFilteringOperationName, true);
				addToSubscription(null, false, false);
				return;
			}
			// && binds tighter than ||. The filter is cleared when the user turned auto-filtering
			// off while a filter is set, or whenever the company does not allow auto-filtering. In
			// the second case the user setting is also switched off and saved.
			if (!Settings.Instance.IsAutoFilterObjsEnabled && ServiceDataEngine.Instance.Filter != null || !iWebClient.CompanyData.IsAutoFilteringEnabled)
			{
				if (Settings.Instance.IsAutoFilterObjsEnabled)
				{
					Settings.Instance.IsAutoFilterObjsEnabled = false;
					Settings.Instance.SaveToDataSource();
				}
				ServiceDataEngine.Instance.SetFilter((IExpression)null, true);
				addToSubscription(null, false, false);
			}
		}

		private void updateObjExtendedGroupNames(IEnumerable<ClientObjData> clientObjs)
		{
			foreach (ClientObjData clientObj in clientObjs)
			{
				// The converter is called directly rather than through a binding. Its result is
				// stored on the object for display.
				clientObj.ExtendedGroupNames = (string)ObjToExtendedGroupNamesConverter.Instance.Convert(clientObj, typeof(ClientObjData), null, null);
			}
		}

		private void updateIsGrantedToUser(int objId, bool isGrantedToUser)
		{
			ClientObjData clientObj = getClientObjData(objId);
			if (clientObj != null)
			{
				clientObj.IsGrantedToUser = isGrantedToUser;
			}
		}

		/// <summary>
		/// Returns null for an id that is not in the dictionary. Callers check for null.
		/// </summary>
		private ClientObjData getClientObjData(int objId)
		{
			lock (allObjsSync)
			{
				if (allObjsDict.ContainsKey(objId))
				{
					return allObjsDict[objId];
				}
				return null;
			}
		}

		/// <summary>
		/// Replaces the whole dictionary. Every ObjId must be unique and must have an entry in
		/// objAdditionalData, otherwise Add or the indexer throws.
		/// </summary>
		private void initObjDataDict(List<ObjData> objData, Dictionary<int, ObjAdditionalData> objAdditionalData)
		{
			lock (allObjsSync)
			{
				allObjsDict.Clear();
				foreach (ObjData obj in objData)
				{
					allObjsDict.Add(obj.ObjId, generateClientObjData(obj, objAdditionalData[obj.ObjId]));
				}
			}
		}

		private void updateClientObjDataDict(IEnumerable<int> objIdList)
		{
			List<int> unknownObjIds = null;
			// The lock covers only the lookup and is released during the service calls. Another
			// thread may therefore add the same id in the meantime, which is why ContainsKey is
			// checked again before adding.
			lock (allObjsSync)
			{
				unknownObjIds = objIdList.Where(IsUnknownObj).ToList();
			}
			if (unknownObjIds.Count > 0)
			{
				List<ObjData> objDataList = ServiceDataEngine.Instance.GetObjDataList(unknownObjIds, true);
				Dictionary<int, ObjAdditionalData> objAdditionalData = ServiceDataEngine.Instance.GetObjAdditionalData(unknownObjIds, false);
				// If the additional data cannot be fetched, none of the unknown objects are added.
				// A later call will try them again.
				if (objAdditionalData != null)
				{
					lock (allObjsSync)
					{
						foreach (ObjData obj in objDataList)
						{
							ClientObjData clientObj = generateClientObjData(obj, objAdditionalData[obj.ObjId]);
							if (!allObjsDict.ContainsKey(obj.ObjId))
							{
								allObjsDict.Add(obj.ObjId, clientObj);
							}
						}
					}
				}
			}
		}

		private void raiseCanExecuteChanged()
		{
			// Send is the highest dispatcher priority, and Invoke blocks until the command states
			// are refreshed.
			Dispatcher.Invoke(DispatcherPriority.Send, new SendOrPostCallback(RaiseLinkCommandsChanged), null);
		}

		/// <summary>
		/// Only observed objects are checked. An object missing from the dictionary of connected
		/// ids is treated as having no connection in any mode.
		/// </summary>
		private void onConnectedObjsChangedEventHandler(object sender, Dictionary<int, List<ComboDeviceModes>> connectedObjIds)
		{
			lock (allObjsSync)
			{
				List<MapObject> changedMapObjects = new List<MapObject>();
				foreach (ClientObjData clientObj in observedObjs)
				{
					if (connectedObjIds.ContainsKey(clientObj.ObjData.ObjId))
					{
						List<ComboDeviceModes> modes = connectedObjIds[clientObj.ObjData.ObjId];
						if (modes.Contains(ComboDeviceModes.Gprs))
						{
							// This depends on GprsState order: any state at or below Disconnected
							// becomes Connected. Only changes to the GPRS state cause a map
							// redraw, not communicator changes.
							if (clientObj.GprsState <= GprsState.Disconnected)
							{
								clientObj.GprsState = GprsState.Connected;
								changedMapObjects.Add(clientObj.MapObjectImage);
							}
						}
						else if (clientObj.GprsState > GprsState.Disconnected)
						{
							clientObj.GprsState = GprsState.Disconnected;
							changedMapObjects.Add(clientObj.MapObjectImage);
						}
						if (modes.Contains(ComboDeviceModes.Communicator))
						{
							// Communicator state becomes Connected only from Disconnected or
							// Unknown, so any other existing value is kept.
							if (clientObj.CommunicatorGprsState == GprsState.Disconnected || clientObj.CommunicatorGprsState == GprsState.Unknown)
							{
								clientObj.CommunicatorGprsState = GprsState.Connected;
							}
						}
						else
						{
							clientObj.CommunicatorGprsState = GprsState.Disconnected;
						}
					}
					else
					{
						if (clientObj.GprsState > GprsState.Disconnected)
						{
							clientObj.GprsState = GprsState.Disconnected;
							changedMapObjects.Add(clientObj.MapObjectImage);
						}
						clientObj.CommunicatorGprsState = GprsState.Disconnected;
					}
				}
				if (changedMapObjects.Count > 0)
				{
					iMapControl.UpdateMapObjects(changedMapObjects);
				}
			}
		}

		private void onObservedObjsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Only the active plugin mirrors observed objects onto the map.
			if (!iWebClient.IsActivePlugin(this))
			{
				return;
			}
			string operationName = DbTranslator.Translate(StringLookup.StringLookup.GetString(6234), null, null) + StringLookup.StringLookup.GetString(6292);
			ProgressManager.AddNewOperation(this, operationName, false);
			if (e.OldItems != null)
			{
				// A removed object stops sending image events to this control and has its
				// refreshable data cleared before it leaves the map.
				foreach (ClientObjData clientObj in e.OldItems)
				{
					clientObj.MapObjectImage.IMapObjectImageEventListener = null;
					if (DeveloperVersion.Default.IsDeveloperVersion)
					{
						mapObjectImageAggregator.RemoveFromAggregation(clientObj.MapObjectImage);
					}
					clientObj.ClearRefreshableData();
				}
				iMapControl.RemoveMapObjects(e.OldItems.OfType<ClientObjData>().Select(DelegateCache.Instance.SelectMapImageFor).OfType<MapObject>().ToList());
			}
			if (e.NewItems != null)
			{
				foreach (ClientObjData clientObj in e.NewItems)
				{
					// An added object starts unselected and sends its image events to this
					// control. Its extended group names are worked out once it is on the map.
					clientObj.Selected = false;
					clientObj.MapObjectImage.IMapObjectImageEventListener = this;
					if (DeveloperVersion.Default.IsDeveloperVersion)
					{
						mapObjectImageAggregator.AddToAggregation(clientObj.MapObjectImage, clientObj.ObjData.GroupId);
					}
				}
				iMapControl.AddMapObjects(e.NewItems.OfType<ClientObjData>().Select(DelegateCache.Instance.ResolveMapImageFor).OfType<MapObject>().ToList());
				updateObjExtendedGroupNames(e.NewItems.OfType<ClientObjData>().ToList());
			}
			raiseCanExecuteChanged();
			ProgressManager.RemoveOperation(this, operationName);
		}

		private void onObjHistoryRecLoadingProgressChanged(object sender, List<RecRow> partRecs, double progressPercent)
		{
			ProgressState progressState = new ProgressState();
			progressState.control = this;
			progressState.progressPercent = progressPercent;
			// Send priority with Invoke shows the progress before the next part of the records is
			// delivered.
			Dispatcher.Invoke(DispatcherPriority.Send, new SendOrPostCallback(progressState.ShowRecLoadingProgress), null);
		}

		/// <summary>
		/// History loading moves through stages. Records finishing starts the track stage, and
		/// tracks finishing starts the alarm stage, which onHistoryDataLoaded ends.
		/// </summary>
		private void onHistoryRecLoaded(object sender, int objId, List<RecRow> recs, DateTime startTime, DateTime stopTime)
		{
			ProgressManager.RemoveOperationWhichContains(this, recLoadingOperationName);
			ProgressManager.AddNewOperation(this, trackLoadingOperationName, false);
		}

		private void onHistoryWayBillDataLoaded(object sender, int objId, List<RecRow> recs, List<TrackDataRow> tracks, DateTime startTime, DateTime stopTime)
		{
			ProgressManager.RemoveOperationWhichContains(this, recLoadingOperationName);
		}

		private void onRecLoaded(object sender, int objId, List<RecRow> recs, DateTime startTime, DateTime stopTime)
		{
			ProgressManager.RemoveOperationWhichContains(this, recLoadingOperationName);
		}

		private void onHistoryTrackLoaded(object sender, int objId, List<TrackDataRow> tracks, DateTime startTime, DateTime stopTime)
		{
			ProgressManager.RemoveOperation(this, trackLoadingOperationName);
			ProgressManager.AddNewOperation(this, alarmLoadingOperationName, false);
		}

		/// <summary>
		/// Data requested with a different userState belongs to another requester and is ignored,
		/// so the progress entry stays in place.
		/// </summary>
		private void onHistoryDataLoaded(object sender, int objId, List<RecRow> recs, List<TrackDataRow> tracks, List<AlarmDataRow> alarms, List<ClientShipment> wayBills, DateTime startTime, DateTime stopTime, object userState)
		{
			HistoryDataState historyState = new HistoryDataState();
			historyState.objId = objId;
			historyState.recs = recs;
			historyState.control = this;
			historyState.tracks = tracks;
			if (userState != this)
			{
				return;
			}
			ProgressManager.RemoveOperation(this, alarmLoadingOperationName);
			historyState.data = new List<object>();
			lock (allObjsSync)
			{
				// The object must already be in allObjsDict, because First throws if there is no
				// match.
				historyState.data.Add(allObjsDict.Values.Where(historyState.IsSameObjId).First());
			}
			// Items are read by position, so OpenObjHistory depends on this exact order: object,
			// records, tracks, alarms, waybills, start, stop, user data, all objects, fillings
			// service address.
			historyState.data.Add(historyState.recs);
			historyState.data.Add(historyState.tracks);
			historyState.data.Add(alarms);
			historyState.data.Add(wayBills);
			historyState.data.Add(startTime);
			historyState.data.Add(stopTime);
			historyState.data.Add(UserData);
			historyState.data.Add(GetClientObjData());
			historyState.data.Add(fillingsWcfServiceAddress);
			Dispatcher.BeginInvoke(DispatcherPriority.Input, new SendOrPostCallback(historyState.OpenObjHistory), null);
		}

		private void filteredObjsLoadedEventHandler(object sender, FilterResponse result)
		{
			FilterResultState filterState = new FilterResultState();
			filterState.result = result;
			filterState.control = this;
			Dispatcher.Invoke(DispatcherPriority.Input, new SendOrPostCallback(filterState.ApplyFilterResult), null);
		}

		private void onServiceDataEngineObjectsReloaded(object sender, ComboUserData userData, EffectiveAuthorizationData authorizationData, CompanyData companyData, List<ObjData> objs, Dictionary<int, ObjAdditionalData> objAdditionalData, List<GroupData> groups, List<DriverData> drivers, List<StatusData> objStatusData, List<StatusData> taskStatusData, List<StatusTransitionData> transitionData, List<CostAccountData> accounts, Settings settings, bool isCurrentPasswordValid)
		{
			EngineReloadState reloadState = new EngineReloadState();
			reloadState.control = this;
			reloadState.objs = objs;
			reloadState.objAdditionalData = objAdditionalData;
			reloadState.groups = groups;
			reloadState.drivers = drivers;
			// The dictionary is rebuilt on the calling thread before the control reloads its
			// objects on the UI thread.
			initObjDataDict(reloadState.objs, reloadState.objAdditionalData);
			Dispatcher.Invoke(DispatcherPriority.Background, new SendOrPostCallback(reloadState.ReloadObjectsInControl), null);
		}

		private void onServiceDataEngineAllOperationsCompleted(object sender)
		{
		}
	}
}
