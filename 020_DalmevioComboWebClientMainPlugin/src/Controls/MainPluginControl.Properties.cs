/*
 * Holds the map plugin's display toggles, its PropertyChanged event, its shipment-observer
 * callbacks and small helpers over allObjsDict and observedObjs. The name and selection toggles
 * first lock their own sync object and then allObjsSync, update every observed object's map image,
 * and ask the map control to redraw all MapObjectImage objects. The fuel and temperature toggles
 * only store the value and notify through propertyChangedHandler, which the event accessors
 * maintain without locks. Some helpers take allObjsSync themselves and others read the collections
 * without locking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dalmevio.Development.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using Dalmevio.Combo.ComboType;
using Dalmevio.Combo.ShipmentShared.Data;
using Dalmevio.Combo.ShipmentShared.Interfaces;
using Dalmevio.Combo.WebClientShared;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Controls.Wpf;
using Dalmevio.Controls.Wpf.Tools;
using Dalmevio.Development.Translator;
using Dalmevio.Map.MapWpfControlLibrary;
using RecRow = Dalmevio.Combo.ClientData.RecRow;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
	public partial class MainPluginControl : WebClientPlugin, IMapControlEventListener, INotifyPropertyChanged,
		IMapObjectImageEventListener, IMapObjectEventListener, IMapPresenter, IShipmentDataObserver
	{
		/// <summary>
		/// Translation key that ShowInfoMessage resolves through DbTranslator for the text of its
		/// centered message box.
		/// </summary>
		const string InfoMessageKey = "msg_mainPlugin_info";

		#region public properties

		/// <summary>
		/// The getter and setter share isMapObjectNameVisibleSync. Setting the current value again
		/// does nothing, so it causes no loop and no redraw.
		/// </summary>
		public bool IsMapObjectNameVisible {
			get {
				lock (isMapObjectNameVisibleSync)
				{
					return isMapObjectNameVisible;
				}
			}
			set {
				lock (isMapObjectNameVisibleSync)
				{
					if (isMapObjectNameVisible != value)
					{
						isMapObjectNameVisible = value;
						// Locks are taken in this order: the visibility sync object first, then
						// allObjsSync. Code that takes both should keep this order.
						lock (allObjsSync)
						{
							foreach (ClientObjData obj in observedObjs)
							{
								// Objects that have no image yet are skipped, so they keep their
								// ShowText until they get an image.
								if (obj.MapObjectImage != null)
								{
									obj.MapObjectImage.ShowText = value;
								}
							}
						}
						// Runs once after the loop and redraws every MapObjectImage rather than
						// each object one at a time.
						iMapControl.UpdateAllMapObjects(typeof(MapObjectImage));
					}
				}
			}
		}

		/// <summary>
		/// Unlike the name toggle, this has no lock and no equality check, so every set raises
		/// PropertyChanged, even when the value is unchanged.
		/// </summary>
		public bool IsFuelInfoEnabled {
			get {
				return isFuelInfoEnabled;
			}
			set {
				isFuelInfoEnabled = value;
				// propertyChangedHandler is null while no one is subscribed, so the notification
				// is skipped.
				if (propertyChangedHandler != null)
				{
					propertyChangedHandler(this, new PropertyChangedEventArgs(WebClientCommon.PropertyNames.IsFuelInfoEnabled));
				}
			}
		}

		public bool IsTemperatureInfoEnabled {
			get
			{
				return isTemperatureInfoEnabled;
			}

			set
			{
				isTemperatureInfoEnabled = value;
				if (propertyChangedHandler != null)
				{
					propertyChangedHandler(this, new PropertyChangedEventArgs(WebClientCommon.PropertyNames.IsTemperatureInfoEnabled));
				}
			}
		}

		public bool IsAvgFuelInfoEnabled {
			get
			{
				return isAvgFuelInfoEnabled;
			}

			set
			{
				isAvgFuelInfoEnabled = value;
				if (propertyChangedHandler != null)
				{
					propertyChangedHandler(this, new PropertyChangedEventArgs(WebClientCommon.PropertyNames.IsAvgFuelInfoEnabled));
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as IsMapObjectNameVisible, but rebuilds each observed object's
		/// image through UpdateMapObjectImage(false) instead of setting one property.
		/// </summary>
		public bool IsSelectionOnMapVisible {
			get {
				lock (isSelectionOnMapVisibleSync)
				{
					return isSelectionOnMapVisible;
				}
			}
			set {
				lock (isSelectionOnMapVisibleSync)
				{
					if (isSelectionOnMapVisible != value)
					{
						isSelectionOnMapVisible = value;
						lock (allObjsSync)
						{
							foreach (ClientObjData obj in observedObjs)
							{
								obj.UpdateMapObjectImage(false);
							}
						}
						iMapControl.UpdateAllMapObjects(typeof(MapObjectImage));
					}
				}
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Map-center notifications are accepted but ignored, as are the two below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void mapCenterGpsChanged(MapViewDescriptor mapViewDescriptor)
		{
			
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void mapCenterGpsPermanentlyChanged(MapViewDescriptor mapViewDescriptor)
		{
			
		}


		/// <summary>
		/// Lock-free accessors. Each pass builds a new delegate from a snapshot, and
		/// CompareExchange stores it only if the field still equals that snapshot. If two threads
		/// add at once, the loser sees a changed field and retries with the newer value, so neither
		/// subscriber is lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler current = propertyChangedHandler;
				PropertyChangedEventHandler previous;
				do
				{
					previous = current;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref propertyChangedHandler, combined, previous);
				} while (current != previous);
			}
			remove
			{
				PropertyChangedEventHandler current = propertyChangedHandler;
				PropertyChangedEventHandler previous;
				do
				{
					previous = current;
					// If value was never subscribed, Delegate.Remove returns the list unchanged.
					// Removing the last subscriber leaves the field null.
					PropertyChangedEventHandler reduced = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref propertyChangedHandler, reduced, previous);
				} while (current != previous);
			}
		}

		#endregion

		#region IShipmentDataObserver Members

		/// <summary>
		/// Added and removed shipments need no action here.
		/// </summary>
		public void ShipmentAdded(IShipmentDataObserver sender, ClientShipment shipment, object userState)
		{
			
		}

		public void ShipmentRemoved(IShipmentDataObserver sender, int shipmentId, object userState)
		{
			
		}

		public void ShipmentUpdated(IShipmentDataObserver sender, ClientShipment shipment, WayBillChange change, object userState)
		{
			ClientObjData clientObjData = null;
			// Only the lookup runs under allObjsSync. LoadRulesData runs after the lock is
			// released.
			lock (allObjsSync)
			{
				allObjsDict.TryGetValue(shipment.ObjId, out clientObjData);
			}
			// Rules are reloaded only when the object is known, rule visualization is on and the
			// RuleChanged bit is set in the change mask. Other shipment changes are ignored.
			if (clientObjData != null && IsRuleVisualizationEnabled
				&& (change.ChangeMask & WayBillChangeMasks.RuleChanged) > 0)
			{
				LoadRulesData(clientObjData, true);
			}
		}

		public void ShipmentItemAdded(IShipmentDataObserver sender, ClientShipmentItem shipmentItem, object userState)
		{

		}

		public void ShipmentItemRemoved(IShipmentDataObserver sender, int shipmentItemId, object userState)
		{

		}

		public void ShipmentItemUpdated(IShipmentDataObserver sender, ClientShipmentItem shipmentItem, ShipmentItemChange change, object userState)
		{

		}

		public void ShipmentItemsSynchronized(IShipmentDataObserver sender, List<ShipmentItemChangeData> changes, object userState)
		{

		}

		public void CurrentShipmentItemSet(IShipmentDataObserver sender, int objId, ClientShipment shipment, ClientShipmentItem shipmentItem, object userState)
		{

		}

		#endregion

		#region private methods

		/// <summary>
		/// The object parameter is unused. Under allObjsSync it applies RaiseExternalChange to each
		/// observed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProcessObservedObjs(object o)
		{
			lock (allObjsSync)
			{
				observedObjs.ForEach(DelegateCache.Instance.RaiseExternalChange);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ClientObjData FindClientObj(int objId)
		{
			return getClientObjData(objId);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsNotObserved(ClientObjData obj)
		{
			return !observedObjs.Contains(obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowInfoMessage(object o)
		{
			// Null arguments are passed to Translate, and the box is shown centered by the web
			// client.
			WpfMessageBox messageBox = new WpfMessageBox(DbTranslator.Translate(InfoMessageKey, null, (List<string>)null));
			iWebClient.ShowControl(messageBox, HorizontalAlignment.Center, VerticalAlignment.Center, false);
		}

		/// <summary>
		/// Clears the loading flag before raising CanExecuteChanged, so the history link command is
		/// re-evaluated with loading finished.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHistoryLoaded(object o)
		{
			isHistoryLoading = false;
			ObjHistoryLinkClicked.RaiseCanExecuteChanged();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsObserved(int objId) { return allObjsDict.ContainsKey(objId) && observedObjs.Contains(allObjsDict[objId]); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ClientObjData GetClientObjById(int objId) { return allObjsDict[objId]; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsKnownButUnobserved(int objId) { return allObjsDict.ContainsKey(objId) && !observedObjs.Contains(allObjsDict[objId]); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ClientObjData LookupClientObj(int objId) { return allObjsDict[objId]; }

		/// <summary>
		/// Only alarm or warning rows qualify. It returns true when no observed object's id, as
		/// read by ReadObjectDataId, matches the row's ObjId.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsUnobservedAlarm(RecRow r)
		{
			if (r.IsAlarm || r.IsWarning)
			{
				return !observedObjs.Select(DelegateCache.Instance.ReadObjectDataId).Contains(r.ObjId);
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsUnknownObj(int objId) { return !allObjsDict.ContainsKey(objId); }

		/// <summary>
		/// Refreshes can-execute for all four link commands together.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RaiseLinkCommandsChanged(object o)
		{
			ObjAlarmLinkClicked.RaiseCanExecuteChanged();
			ObjCommandLinkClicked.RaiseCanExecuteChanged();
			ObjHistoryLinkClicked.RaiseCanExecuteChanged();
			ObjRuleLinkClicked.RaiseCanExecuteChanged();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsHistoryObj(ClientObjData clientObjData)
		{
			// Tells whether the object is the one HistoryTimeSpanControl currently holds.
			return clientObjData.ObjData.ObjId == HistoryTimeSpanControl.ObjId;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetHandCursor(object o)
		{
			iMapControl.SetMapCursor(CustomCursor.Hand);
		}

		#endregion
	}
}
