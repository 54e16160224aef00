/*
 * Nested helper classes for MainPluginControl, each holding the state one UI action needs so that
 * its methods can be passed on as delegates: task continuations, dispatcher callbacks, list
 * predicates and a sort comparison. The loaders query a service on the calling thread and then
 * post a presenter to the owner's Dispatcher, because the presenter creates and shows WPF
 * controls. Progress entries are added elsewhere and removed here by owner and operation name,
 * usually after the resulting control is shown. The nearest-points flow chains three holders: the
 * search computes, the result shows the plugin, and the host restores map state when the plugin
 * closes. Shared owner state includes the waitForRecLoaded flag and the allObjsSync lock.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Dalmevio.Combo.PointShared.Data;
using Dalmevio.Combo.ShipmentShared.Data;
using Dalmevio.Combo.ShipmentShared.DataSource;
using Dalmevio.Combo.ShipmentShared.Interfaces;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Controls;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Combo.WebClientShared.Tools.Converters;
using Dalmevio.Controls.Wpf;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Controls.Wpf.Interfaces;
using Dalmevio.Controls.Wpf.Tools;
using Dalmevio.Development.Tools;
using Dalmevio.Development.Translator;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Map.Tools;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
	public partial class MainPluginControl
	{
		private sealed partial class AddMenuItemContext
		{
			/// <summary>
			/// Runs after the reload task. The progress entry is removed first, so it clears even
			/// if the user then declines the reload.
			/// </summary>
			internal void OnReloadTaskCompleted(Task t)
			{
				ProgressManager.RemoveOperation(Owner, operation);
				bool ok = true;

				// With no plugins pending close, ok stays true and the reload goes ahead without a
				// question.
				if (Owner.iWebClient.PluginsToCloseAfterReload != null && Owner.iWebClient.PluginsToCloseAfterReload.Count > 0)
				{
					var msg = DbTranslator.Translate("questions.somePluginsAreStillOpen")
					          + Environment.NewLine + Environment.NewLine;
					foreach (WebClientPlugin plugin in Owner.iWebClient.PluginsToCloseAfterReload)
						msg += plugin.PluginDisplayedName + Environment.NewLine;
					// Drops the line break after the last plugin name, which is two characters on
					// Windows. For "A\r\nB\r\n" this leaves "A\r\nB", so the closing question
					// follows after exactly one blank line.
					msg = msg.Substring(0, msg.Length - 2);
					msg += Environment.NewLine + Environment.NewLine + DbTranslator.Translate("questions.pluginsCloseAfterReload");
					var messageBox = WpfMessageBox.CreateQuestionMsg(msg);

					// Any answer other than Yes cancels the reload.
					ok = Owner.iWebClient.ShowDialogControl(messageBox) == DialogControlResult.Yes;
				}

				if (ok)
				{
					// The dynamic status view is closed before ReloadStartData runs.
					DynamicStatusControlModel.Instance.Close(CloseReason.UserClosing);
					Owner.iWebClient.ReloadStartData();
				}
			}
		}

		private sealed class RemovalFilter
		{
			/// <summary>
			/// Contains does a linear search, so each check costs time in proportion to the list
			/// size.
			/// </summary>
			public List<ClientObjData> toRemove;

			internal bool ContainsObject(ClientObjData o)
			{
				return toRemove.Contains(o);
			}
		}

		private sealed class SpeedComparer
		{
			public ClientObjDataToSpeedConverter converter;

			/// <summary>
			/// Objects without a last record sort after those with one. For example, if only b
			/// lacks one, the result is -1 and a comes first.
			/// </summary>
			internal int CompareBySpeed(ClientObjData a, ClientObjData b)
			{
				if (a.LastRec == null && b.LastRec == null)
					return 0;
				if (a.LastRec == null)
					return 1;
				if (b.LastRec == null)
					return -1;

				// Both objects are compared by the speed text the converter displays, not by a
				// numeric speed. The order therefore follows that formatted string.
				var speedA = converter.Convert(new object[] { a.LastRec, a, Dalmevio.Combo.WebClientShared.Tools.Settings.Instance.AlwaysShowSpeed, false }, null, "", null) as string;
				var speedB = converter.Convert(new object[] { b.LastRec, b, Dalmevio.Combo.WebClientShared.Tools.Settings.Instance.AlwaysShowSpeed, false }, null, "", null) as string;
				return StringLogicalComparer.Compare(speedA, speedB, true);
			}
		}

		private sealed class ObjectIdFilter
		{
			public int objId;
			public MainPluginControl Owner;

			/// <summary>
			/// Matches on ObjId alone. IsSameObject applies the same test.
			/// </summary>
			internal bool IsObjectMatch(ClientObjData o)
			{
				return o.ObjData.ObjId == objId;
			}

			internal bool IsSameObject(ClientObjData o)
			{
				return o.ObjData.ObjId == objId;
			}

			internal void ShowErrorDialog(object state)
			{
				Owner.iWebClient.ShowControl(new WpfMessageBox(DbTranslator.Translate("") + "", DbTranslator.Translate(""), WpfMessageButtons.OK));
			}
		}

		private sealed class ObjectDetailsLoader
		{
			public ClientObjData obj;
			public MainPluginControl Owner;

			/// <summary>
			/// Replaces ObjData only when the service returns data, so a failed fetch keeps the old
			/// data. The swap takes the owner's allObjsSync lock so it does not race other users of
			/// the object collection.
			/// </summary>
			internal void RefreshObjData()
			{
				var objData = ServiceDataEngine.Instance.GetObjData(obj.ObjData.ObjId, false);
				ServiceDataEngine.Instance.GetObjAdditionalData(obj.ObjData.ObjId, false);
				if (objData != null)
				{
					lock (Owner.allObjsSync)
					{
						obj.ObjData = objData;
					}
				}
			}

			/// <summary>
			/// The task argument is ignored. The continuation only loads the shared
			/// AdditionalObjDataControl for obj and shows it centered.
			/// </summary>
			internal void ShowAdditionalData(Task t)
			{
				Owner.AdditionalObjDataControl.Load(Owner.UserData, obj, ObjPictureResolver.GetPictures());
				Owner.iWebClient.ShowControl(Owner.AdditionalObjDataControl, HorizontalAlignment.Center, VerticalAlignment.Center, true);
			}

			internal void ShowLoadError(Task t)
			{
				Owner.iWebClient.ShowMessage(DbTranslator.Translate("messages.ErrorAccessingServicesOrData"));
			}
		}

		private sealed class ProgressCleanup
		{
			public string operation;
			public ObjectDetailsLoader Loader;

			/// <summary>
			/// Removes the progress entry through the loader's owner, so Loader must be set before
			/// this runs.
			/// </summary>
			internal void RemoveProgress(Task t)
			{
				ProgressManager.RemoveOperation(Loader.Owner, operation);
			}
		}

		private sealed class GroupInputsLoader
		{
			public MainPluginControl Owner;
			public ClientObjData obj;
			public string operationName;

			/// <summary>
			/// The service call blocks the calling thread. Showing the control is posted to the
			/// Dispatcher at Background priority, because WPF controls must be created on the UI
			/// thread.
			/// </summary>
			internal void LoadGroupInputs()
			{
				var presenter = new InputDefinitionPresenter();
				presenter.Loader = this;
				presenter.groupInputs = InputDataSource.Instance.GetGroupInputs(Owner.iWebClient.GetInitializedUserWcfServiceProxy(), DbTranslator.GetThreadCulture(), new List<int>() { obj.ObjData.GroupId }, false);
				Owner.Dispatcher.BeginInvoke(DispatcherPriority.Background, new SendOrPostCallback(presenter.ShowInputDefinition), null);
			}
		}

		private sealed class InputDefinitionPresenter
		{
			public List<InputData> groupInputs;
			public GroupInputsLoader Loader;

			internal void ShowInputDefinition(object state)
			{
				// Runs on the UI thread. Tag carries obj so the close handler can tell which
				// object the control edited.
				var inputDefinitionControl = new InputDefinitionControl(Loader.obj.ObjData.ObjId, groupInputs, Loader.obj.ObjData.ObjInputs);
				inputDefinitionControl.Tag = Loader.obj;
				inputDefinitionControl.NeedToClose += Loader.Owner.onInputDefinitionControlNeedToClose;
				Loader.Owner.iWebClient.ShowPseudoDialogControl(inputDefinitionControl);
				// The progress entry is removed only after the control is shown.
				ProgressManager.RemoveOperation(Loader.Owner, Loader.operationName);
			}
		}

		private sealed class HardwareConfigLoader
		{
			public MainPluginControl Owner;
			public ClientObjData obj;
			public string operationName;

			internal void LoadHardwareConfig()
			{
				var presenter = new HardwareConfigPresenter();
				presenter.Loader = this;
				presenter.groupInputs = InputDataSource.Instance.GetGroupHardwareConfig(Owner.iWebClient.GetInitializedUserWcfServiceProxy(), DbTranslator.GetThreadCulture(), new List<int>() { obj.ObjData.GroupId }, false);
				Owner.Dispatcher.BeginInvoke(DispatcherPriority.Background, new SendOrPostCallback(presenter.ShowHardwareConfigDefinition), null);
			}
		}

		private sealed class HardwareConfigPresenter
		{
			public List<HardwareConfigData> groupInputs;
			public HardwareConfigLoader Loader;

			internal void ShowHardwareConfigDefinition(object state)
			{
				// A null result means loading failed. The progress entry is still removed before
				// returning, so the indicator does not stay on.
				if (groupInputs == null)
				{
					Loader.Owner.iWebClient.ShowMessage(DbTranslator.Translate("messages.cantLoadHardwareConfig"));
					ProgressManager.RemoveOperation(Loader.Owner, Loader.operationName);
					return;
				}

				var inputDefinitionControl = new HardwareConfigDefinitionControl(Loader.obj.ObjData.ObjId, groupInputs, Loader.obj.ObjData.HardwareConfigData, DbTranslator.Translate("questions.HardwareConfigSelection"), DbTranslator.Translate("questions.HardwareConfig"));
				inputDefinitionControl.Tag = Loader.obj;
				inputDefinitionControl.NeedToClose += Loader.Owner.onHardwareConfigDefinitionControlNeedToClose;
				Loader.Owner.iWebClient.ShowPseudoDialogControl(inputDefinitionControl);
				ProgressManager.RemoveOperation(Loader.Owner, Loader.operationName);
			}
		}

		private sealed class NearestPointsSearch
		{
			public MainPluginControl Owner;
			public List<ClientObjData> objs;
			public LibNavClient libNavClient;
			public List<ClientComboPoint> points;
			public bool basePointVersion;
			public MapPoint basePoint;
			public ClientObjData obj;
			public List<MenuItem> menuItems;
			public object sender;
			public RoutedEventArgs EventArgs;

			/// <summary>
			/// Runs off the UI thread and waits for data by polling.
			/// </summary>
			internal void FindNearestPoints(object state)
			{
				var result = new NearestPointsResult();
				result.Search = this;
				// Sets this worker thread to the application culture, so that translations and
				// culture-sensitive calls made here match the UI.
				DbTranslator.SetThreadCulture(DbTranslator.GetApplicationCulture());

				if (!Owner.areObjsObserverd(objs))
				{
					// The flag is reset and the handler attached before the objects are added, so a
					// last-record load triggered by adding them is not missed. Until
					// waitForRecLoaded turns true, the loop below keeps polling.
					Owner.waitForRecLoaded = false;
					ServiceDataEngine.Instance.LastRecLoaded += Owner.findNearestObjectPoint_LastRecLoaded;
					Owner.addObjectsToList(objs);
				}
				else
				{
					// Objects already observed have their last records, so the wait below is
					// skipped.
					Owner.waitForRecLoaded = true;
				}

				// Blocks this thread in 100 ms steps until waitForRecLoaded is set. It never times
				// out.
				while (!Owner.waitForRecLoaded)
					Thread.Sleep(100);

				var resolver = new NearestPointDataResolver(libNavClient);
				resolver.Load(points, objs);
				// The base-point version searches around basePoint. Otherwise it searches around
				// obj.
				result.nearestPoints = basePointVersion
					? resolver.GetNearestObjectsPoints(basePoint, 40, 100000)
					: resolver.GetNearestObjectsPoints(obj, 40, 100000);
				// The result is handed to the UI thread at Send priority, ahead of normal queued
				// work.
				Owner.Dispatcher.BeginInvoke(DispatcherPriority.Send, new SendOrPostCallback(result.ShowNearestPoints), null);
			}
		}

		private sealed class NearestPointsResult
		{
			public List<NearestObjectPointData> nearestPoints;
			public NearestPointsSearch Search;

			internal void ShowNearestPoints(object state)
			{
				var host = new NearestPluginHost();
				host.Result = this;
				ProgressManager.RemoveOperation(Search.Owner, Search.Owner.findNearestPointsOperationName);
				// Menu items are re-enabled before the empty check, so they come back even when
				// nothing is found.
				Search.menuItems.ForEach(DelegateCache.Instance.EnableTermsMenuItem);

				if (nearestPoints == null || nearestPoints.Count == 0)
				{
					// The message differs by version: the object version appends the object's
					// name.
					if (!Search.basePointVersion)
					{
						Search.Owner.iWebClient.ShowMessage(DbTranslator.Translate("") + "" + Search.obj.ObjName);
						return;
					}
					Search.Owner.iWebClient.ShowMessage(DbTranslator.Translate(""));
					return;
				}

				// Layer visibility is recorded before the plugin opens, so RestoreMapState can put
				// it back afterwards.
				host.isMapPointsVisible = Search.Owner.iMapControl.GetMapConfiguration().IsMapObjectGroupLayerVisible;
				host.plugin = new Dalmevio.Combo.WebClient.NearestObjectPlugin.NearestObjectPlugin();
				// The plugin receives three inputs by position: the object, the base point, then
				// the list of nearest points.
				var inputObjects = new List<object>();
				inputObjects.Add(Search.obj);
				inputObjects.Add(Search.basePoint);
				inputObjects.Add(nearestPoints);
				host.plugin.NeedToClose += host.OnPluginClosed;
				Search.Owner.iWebClient.CallPlugin(host.plugin, inputObjects, true);
			}
		}

		private sealed class NearestPluginHost
		{
			public bool isMapPointsVisible;
			public Dalmevio.Combo.WebClient.NearestObjectPlugin.NearestObjectPlugin plugin;
			public NearestPointsResult Result;

			internal void OnPluginClosed(object sender, CloseEventArgs args)
			{
				// The restore is queued through the thread pool and then back to the Dispatcher,
				// so it runs after this close handler has returned.
				ThreadPool.QueueUserWorkItem(QueueRestore);
			}

			internal void QueueRestore(object state)
			{
				Result.Search.Owner.Dispatcher.BeginInvoke(DispatcherPriority.Send, new SendOrPostCallback(RestoreMapState), null);
			}

			internal void RestoreMapState(object state)
			{
				var owner = Result.Search.Owner;
				// Visibility is only re-applied when it was on before. If it was off, the map
				// configuration is left untouched.
				if (isMapPointsVisible)
				{
					owner.iMapControl.GetMapConfiguration().IsMapObjectGroupLayerVisible = isMapPointsVisible;
					owner.iMapControl.MapConfigurationChanged();
				}
				// When the user asked to change criteria, the original click handler runs again
				// with the saved sender and arguments, which starts a new search.
				if (plugin.ChangeCriteria)
				{
					owner.onFindNearestPointsMenuItemClick(Result.Search.sender, Result.Search.EventArgs);
				}
			}
		}

		private sealed class ShipmentAssignment
		{
			public ClientShipment shipment;
			public Task task;

			internal void SetShipmentAndContinue(Task t)
			{
				// Selects the shipment by ObjId only, and passes null for the observer, shipment
				// and item.
				ShipmentDataSource.Instance.SetCurrentShipmentItem((IShipmentDataObserver)null, shipment.ObjId, (ClientShipment)null, (ClientShipmentItem)null, false, null);
				// Attaches a fault-only continuation to the stored task, which reports the load
				// error on the data source's synchronization context. A task that completes
				// successfully triggers nothing here.
				task.ContinueWith(DelegateCache.Instance.ShowLoadError, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, ShipmentDataSource.Instance.FromCreationSynchronizationContext);
			}
		}

		private sealed class MapImageMatcher
		{
			public MapObjectImage mapObjectImage;

			internal bool IsSameMapImage(ClientObjData o)
			{
				// Compares the images with ==, so it matches objects whose MapObjectImage equals
				// the stored one.
				return o.MapObjectImage == mapObjectImage;
			}
		}
	}
}
