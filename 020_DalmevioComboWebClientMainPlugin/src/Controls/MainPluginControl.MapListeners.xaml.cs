/*
 * Reacts to the map control's callbacks and holds the plugin's display settings. Hovering a map
 * object image selects it and shows either a single-object or a group tooltip. Releasing the left
 * button on an image selects the matching observed object in the list and centres the map on it. A
 * timer restores the hand cursor after the pointer leaves an image. The tooltip-data callback adds
 * rule areas under the pointer, and some setters refresh the map. observedObjs is shared under
 * allObjsSync, along with the list box selection and iMapControl.
 */
#region Using Directivers

using Dalmevio.Combo.PointData;
using Dalmevio.Combo.PointData.Data;
using Dalmevio.Combo.PointShared.Data;
using Dalmevio.Combo.PointShared.DataSource;
using Dalmevio.Combo.ShipmentShared.Data;
using Dalmevio.Combo.ShipmentShared.DataSource;
using Dalmevio.Combo.ShipmentShared.Interfaces;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClient.MainPlugin.Tools;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Controls;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Combo.WebClientShared.Global;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Controls.Wpf;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Development.Collections;
using Dalmevio.Development.Tools;
using Dalmevio.Development.Translator;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Map.Tools;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Timers;
using Dalmevio.Combo.ComboType;
using Dalmevio.Combo.Rules.Types;
#endregion

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
    /// <summary>
    /// Interaktionslogik für MainPluginControl.xaml
    /// </summary>
    public partial class MainPluginControl : WebClientPlugin, IMapControlEventListener, INotifyPropertyChanged, IMapObjectImageEventListener, IMapObjectEventListener, IMapPresenter, IShipmentDataObserver
    {
        #region IShipmentDataObserver Members

        /// <summary>
        /// Asks the user to confirm, then acts in one of two ways depending on the shipment type.
        /// For an order, it writes a copy of the shipment with status FinishedSuccessfully and a
        /// status-change record stamped with the current time. For any other shipment, it clears
        /// the object's current shipment item. Answering No, or closing the dialog with any result
        /// other than Yes, changes nothing.
        /// </summary>
        private void finishShipment(ClientShipment shipment)
        {
            // The question for an order includes its list id and object name, so the user can
            // check which order is being closed.
            if (shipment.IsTypeMaskActive(ShipmentTypes.Order))
            {
                WpfQuestionBox wpfQuestionBox = new WpfQuestionBox(DbTranslator.Translate("Заявка выполнена? Номер заявки") + ": " + shipment.ListId + "\r\n" + DbTranslator.Translate("Транспорт") + ": " + shipment.ObjName + "?");

                if (iWebClient.ShowDialogControl(wpfQuestionBox, new List<DialogControlResult> { DialogControlResult.Yes, DialogControlResult.No }) == DialogControlResult.Yes)
                {
                    // The status is changed on a ShipmentConstructorData built from the shipment,
                    // not on the shipment itself. The shipment is passed next to it in
                    // UpdateShipment.
                    ShipmentConstructorData shipmentConstructorData = new ShipmentConstructorData(shipment);
                    shipmentConstructorData.Status = WayBillStatus.FinishedSuccessfully;

                    Task updateTask = ShipmentDataSource.Instance.UpdateShipment(null, shipment, shipmentConstructorData, new WayBillChange(shipment.ShipmentId, WayBillChangeMasks.StatusChanged, DateTime.Now), false);

                    // The two continuations split the outcome: NotOnFaulted (which also covers a
                    // cancelled task) shows the confirmation, and OnlyOnFaulted logs the
                    // exception. Both run on the data source's creation context, so the message
                    // box is created there.
                    updateTask.ContinueWith((t) =>
                    {
                        WpfMessageBox.Show(DbTranslator.Translate("Заявка выполнена"), null, WpfMessageBoxStates.OK);
                    }, CancellationToken.None, TaskContinuationOptions.NotOnFaulted, ShipmentDataSource.Instance.FromCreationSynchronizationContext);

                    updateTask.ContinueWith((t) =>
                    {
                        log.Error("error during request \"updateTask\"", updateTask.Exception);
                    }, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, ShipmentDataSource.Instance.FromCreationSynchronizationContext);
                }
            }
            else
            {
                WpfQuestionBox wpfQuestionBox = new WpfQuestionBox(DbTranslator.Translate("Окончить перевозку") + "?");

                if (iWebClient.ShowDialogControl(wpfQuestionBox, new List<DialogControlResult> { DialogControlResult.Yes, DialogControlResult.No }) == DialogControlResult.Yes)
                {
                    // Every argument except the object id is null or false. This is how the
                    // current shipment item of that object is cleared here.
                    ShipmentDataSource.Instance.SetCurrentShipmentItem(null, shipment.ObjId, null, null, false);
                }
            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Stopping the timer first makes it fire once per MouseLeave; MouseLeave has to start it
        /// again. The Elapsed event of a System.Timers timer can be raised off the UI thread, so
        /// the cursor change is sent through the Dispatcher.
        /// </summary>
        void mouseCursorAdjusterTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            mouseCursorAdjusterTimer.Stop();
            Dispatcher.Invoke(DispatcherPriority.Normal, new System.Threading.SendOrPostCallback((o) =>
            {
                iMapControl.SetMapCursor(Dalmevio.Controls.Wpf.Tools.CustomCursor.Hand);
            }), null);
        }
        #endregion

        #region IMapObjectImageEventListener Members

        /// <summary>
        /// Entering an image sets the standard hand cursor at once and stops any pending timer, so
        /// a delayed reset from an earlier MouseLeave cannot override it.
        /// </summary>
        public void MouseEnter(MapObjectImage mapObjectImage)
        {
            iMapControl.SetMapCursor(Cursors.Hand);
            mouseCursorAdjusterTimer.Stop();
        }

        public void MouseEnter(MapObjectAggregatableObject mapObjectAggregatableObject)
        {
        }

        public void MouseLeave(MapObjectImage mapObjectImage)
        {
            // The cursor is not reset here. It changes to the custom hand cursor only when
            // mouseCursorAdjusterTimer elapses.
            mouseCursorAdjusterTimer.Start();
        }

        public void MouseLeave(MapObjectAggregatableObject mapObjectAggregatableObject)
        {
        }

        /// <summary>
        /// mapObjectImageList holds every image under the pointer. A list of exactly one shows
        /// ObjToolTip for that object; a longer list shows ObjGroupToolTip. Both tooltips are
        /// closed first, so only one is ever open. No tooltip appears unless the hovered image's
        /// own Tag is a ClientObjData.
        /// </summary>
        public void MouseHover(MapObjectImage mapObjectImage, List<MapObjectImage> mapObjectImageList)
        {
            iMapControl.SetMapCursor(Cursors.Hand);
            mapObjectImage.Selected = true;
            mapObjectImage.updateUI();
            if (ObjToolTip.IsVisible)
            {
                ObjToolTip.Close(Dalmevio.Controls.Wpf.Interfaces.CloseReason.Cancel);
            }

            if (ObjGroupToolTip.IsVisible)
            {
                ObjGroupToolTip.Close(Dalmevio.Controls.Wpf.Interfaces.CloseReason.Cancel);
            }

            if (mapObjectImage.Tag != null && mapObjectImage.Tag is ClientObjData)
            {
                if (mapObjectImageList.Count == 1)
                {
                    // OfType drops tags that are not ClientObjData. For example, three images of
                    // which one has a different tag give a list of two.
                    ObjToolTip.Load(mapObjectImage.Tag as ClientObjData, mapObjectImageList.Select((o) => { return o.Tag; }).OfType<ClientObjData>().ToList());
                    iWebClient.ShowToolTip(ObjToolTip, true);
                }
                else
                {
                    ObjGroupToolTip.Load(mapObjectImageList.Select((o) => { return o.Tag; }).OfType<ClientObjData>().ToList());
                    iWebClient.ShowToolTip(ObjGroupToolTip, false);
                }
            }
        }

        public void MouseHover(MapObjectImage mapObjectImage)
        {            
        }

        /// <summary>
        /// An aggregate is treated as a group hover: its first member is the hovered image and all
        /// its image members form the list. An aggregate with two images therefore opens the group
        /// tooltip. Empty aggregates are ignored.
        /// </summary>
        public void MouseHover(MapObjectAggregatableObject mapObjectAggregatableObject)
        {
            if (mapObjectAggregatableObject.MapObjects.Count > 0)
            {
                MouseHover(mapObjectAggregatableObject.MapObjects.First() as MapObjectImage, mapObjectAggregatableObject.MapObjects.OfType<MapObjectImage>().ToList());
            }
        }

        /// <summary>
        /// Undoes MouseHover: custom hand cursor, deselection and a redraw. Only the single-object
        /// tooltip is closed here; an open group tooltip stays until the next hover closes it.
        /// </summary>
        public void MouseHoverLost(MapObjectImage mapObjectImage)
        {
            iMapControl.SetMapCursor(Dalmevio.Controls.Wpf.Tools.CustomCursor.Hand);
            mapObjectImage.Selected = false;
            mapObjectImage.updateUI();
            if (ObjToolTip.IsVisible)
            {
                ObjToolTip.Close(Dalmevio.Controls.Wpf.Interfaces.CloseReason.Cancel);
            }
        }

        /// <summary>
        /// Forwards to the image overload with the aggregate's first member, so only that one image
        /// is deselected.
        /// </summary>
        public void MouseHoverLost(MapObjectAggregatableObject mapObjectAggregatableObject)
        {
            if (mapObjectAggregatableObject.MapObjects.Count > 0)
            {
                MouseHoverLost(mapObjectAggregatableObject.MapObjects.First() as MapObjectImage);
            }
        }

        public void MouseLeftButtonDown(MapObjectImage mapObjectImage)
        {
           
        }

        public void MouseLeftButtonDown(MapObjectAggregatableObject mapObjectAggregatableObject)
        {
            
        }

        /// <summary>
        /// The matches are copied to a list inside the lock, so selecting, centring and scrolling
        /// run without holding allObjsSync. If no observed object owns the image, nothing happens.
        /// If several do, the first is used.
        /// </summary>
        public void MouseLeftButtonUp(MapObjectImage mapObjectImage)
        {
            List<ClientObjData> clientObjDatas = null;

            lock (allObjsSync)
            {
                clientObjDatas = observedObjs.Where((c) => c.MapObjectImage == mapObjectImage).ToList();
            }

            if (clientObjDatas.Count == 0)
            {
                return;
            }

            objListBox.SelectedItem = clientObjDatas[0];
            // Centres with the map margin applied, on the image's own Gps value rather than the
            // object's data.
            iMapControl.SetCenterGpsUsingMapMargin(clientObjDatas[0].MapObjectImage.Gps, true);
            objListBox.ScrollIntoView(objListBox.SelectedItem);
        }

        public void MouseLeftButtonUp(MapObjectAggregatableObject mapObjectAggregatableObject)
        {
            if (mapObjectAggregatableObject.MapObjects.Count > 0)
            {
                MouseLeftButtonUp(mapObjectAggregatableObject.MapObjects.First() as MapObjectImage);
            }
        }

        #endregion

        #region IMapControlEventListener Members

        /// <summary>
        /// This callback, and the ones up to mapRenderCompleted, are part of
        /// IMapControlEventListener and take no action in this control.
        /// </summary>
        public void mapScaleChanged(int oldMapScale, int newMapScale)
        {

        }

        public void mapCenterGpsChanged(MapPoint oldMapCenterGps, MapPoint newMapCenterGps)
        {
        }

        public void mapCenterGpsPermanentlyChanged(MapPoint newMapCenterGps, MapPoint newMapCenterGpsWithMargin)
        {

        }

        public void mapRenderCompleted()
        {

        }

        /// <summary>
        /// Encodes the bitmap as a single PNG frame in memory and returns the encoded bytes.
        /// mapToolTipDataReady uses it to supply the icon shown next to each rule area in the
        /// tooltip.
        /// </summary>
        private byte[] ToByteArray(BitmapImage bitmapImage)
        {
            MemoryStream memoryStream = new MemoryStream();

            PngBitmapEncoder pngBitmapEncoder = new PngBitmapEncoder();
            pngBitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapImage));
            pngBitmapEncoder.Save(memoryStream);
            memoryStream.Position = 0;

            return memoryStream.ToArray();
        }

        /// <summary>
        /// Adds the selected object's rule areas that contain the tooltip point to
        /// mapToolTipDataParameters.UserGeoObjectList. The flag checked here is the one on the web
        /// client configuration, not the IsRuleVisualizationEnabled property below. Nothing is
        /// added when no object is selected or the object is offline. The method returns true in
        /// every case.
        /// </summary>
        public bool? mapToolTipDataReady(MapToolTipDataParameters mapToolTipDataParameters)
        {
            if (iWebClient.Configuration.IsRuleVisualizationEnabled)
            {
                // Show Rules and Zones

                ClientObjData clientObjData = objListBox.SelectedItem as ClientObjData;

                if (clientObjData != null && clientObjData.IsAvailableOnline)
                {
                    ObjData objData = clientObjData.ObjData;
                    // Only Corridor and GeographicArea rules are requested. They are filtered by
                    // the object's hardware, company, group and id.
                    List<ComboRule> comboRules = ServiceDataEngine.Instance.GetCachedRulesDataSync(objData.ObjHardware, iWebClient.CompanyData.CompanyId, objData.GroupId, objData.ObjId, new List<RuleTypes> { RuleTypes.Corridor, RuleTypes.GeographicArea });

                    if (comboRules.Count > 0)
                    {
                        // The icon is encoded once and its bytes are shared by every area added
                        // below. All rule areas are fetched in one call, keyed by rule id.
                        byte[] imageData = ToByteArray(Dalmevio.Controls.Wpf.Data.Images.Instance.AlarmCorridor);
                        Dictionary<int, List<MapStruct>> mapStructs = ServiceDataEngine.Instance.GetAreaForRulesSync((comboRules.Select((rule) => { return rule.RuleId; }).ToList()));                        

                        foreach (ComboRule comboRule in comboRules)
                        {
                            try
                            {
                                MapStruct mapStruct = null;
                                // The area is chosen by the condition's fields. A point id above
                                // zero takes the rule's first stored area. Otherwise a group id
                                // above zero takes the first stored area that contains the point.
                                // Otherwise a line is built from the first corridor's points.
                                GeographicAreaCondition geographicAreaCondition = (GeographicAreaCondition)comboRule.GeographicCondition;

                                if (geographicAreaCondition.ComboPointId > 0)
                                {
                                    if (mapStructs.ContainsKey(comboRule.RuleId))
                                    {
                                        if (mapStructs[comboRule.RuleId].Count > 0)
                                        {
                                            mapStruct = mapStructs[comboRule.RuleId][0];
                                        }
                                    }
                                }
                                else if (geographicAreaCondition.ComboPointGroupId > 0)
                                {
                                    if (mapStructs.ContainsKey(comboRule.RuleId))
                                    {
                                        foreach (MapStruct currMapStruct in mapStructs[comboRule.RuleId])
                                        {
                                            // Null entries are skipped. For example, a group rule
                                            // with three stored areas, where only the second
                                            // contains the point, picks that second area.
                                            if (currMapStruct != null && !MapStructUtil.IsIntersectionEmpty(mapToolTipDataParameters.Gps, currMapStruct))
                                            {
                                                mapStruct = currMapStruct;
                                                break;
                                            }
                                        }
                                    }                                    
                                }
                                else
                                {
                                    mapStruct = new MapLine(comboRule.GeographicCondition.CorridorCollection.Corridors[0].Points);
                                }

                                // This check runs again for every branch: a point or corridor area
                                // that does not contain the tooltip point, or no area found at
                                // all, skips the rule.
                                if (mapStruct == null || MapStructUtil.IsIntersectionEmpty(mapToolTipDataParameters.Gps, mapStruct))
                                {
                                    continue;
                                }

                                GeoObject geoObject = new GeoObject();
                                geoObject.MapStruct = mapStruct;
                                GeoObjectDescriptionArea geoObjectDescription = new GeoObjectDescriptionArea();
                                geoObjectDescription.ImageData = imageData;
                                geoObjectDescription.Name = comboRule.RuleName;
                                geoObject.GeoObjectDescription = geoObjectDescription;

                                mapToolTipDataParameters.UserGeoObjectList.Add(geoObject);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }

            return true;
        }

        public void mapCenterGeoDescriptionReady(AdministrativeAreaDescription administrativeAreaDescription)
        {

        }

        #endregion
        #region Properties Observable

        /// <summary>
        /// Each of the settings below has its own lock object, so reading one setting never waits
        /// on another.
        /// </summary>
        public bool IsSoundEnabled
        {
            get
            {
                lock (isSoundEnabledSync)
                {
                    return this.isSoundEnabled;
                }
            }
            set
            {
                lock (isSoundEnabledSync)
                {
                    this.isSoundEnabled = value;
                }
            }
        }

        public bool CustomAlarmSoundEnabled
        {
            get
            {
                lock (customAlarmSoundEnabledSync)
                {
                    return this.customAlarmSoundEnabled;
                }
            }
            set
            {
                lock (customAlarmSoundEnabledSync)
                {
                    this.customAlarmSoundEnabled = value;
                }
            }
        }

        public string CustomAlarmSoundPath
        {
            get
            {
                lock (customAlarmSoundPathSync)
                {
                    return this.customAlarmSoundPath;
                }
            }
            set
            {
                lock (customAlarmSoundPathSync)
                {
                    this.customAlarmSoundPath = value;
                }
            }
        }

        public bool CustomWarningSoundEnabled
        {
            get
            {
                lock (customWarningSoundEnabledSync)
                {
                    return this.customWarningSoundEnabled;
                }
            }
            set
            {
                lock (customWarningSoundEnabledSync)
                {
                    this.customWarningSoundEnabled = value;
                }
            }
        }

        public string CustomWarningSoundPath
        {
            get
            {
                lock (customWarningSoundPathSync)
                {
                    return this.customWarningSoundPath;
                }
            }
            set
            {
                lock (customWarningSoundPathSync)
                {
                    this.customWarningSoundPath = value;
                }
            }
        }

        /// <summary>
        /// Setting true while an object is selected binds the trace recorder to that object, the
        /// trace view and the map. Setting false, or true with nothing selected, clears any
        /// binding.
        /// </summary>
        public bool IsTraceEnabled
        {
            get
            {
                lock (isTraceEnabledSync)
                {
                    return this.isTraceEnabled;
                }
            }
            set
            {
                lock (isTraceEnabledSync)
                {
                    this.isTraceEnabled = value;

                    if (value && objListBox.SelectedItem != null)
                    {
                        ClientObjDataRecManager.Bind(objListBox.SelectedItem as ClientObjData, objHistoryTrace, iMapControl);
                    }
                    else
                    {
                        ClientObjDataRecManager.ClearBinding();
                    }
                }
            }
        }

        /// <summary>
        /// Setting true while an object is selected loads that object's rules onto the map.
        /// Otherwise the rule map objects already drawn are removed, if both they and the map
        /// exist.
        /// </summary>
        public bool IsRuleVisualizationEnabled
        {
            get
            {
                lock (isRuleVisualizationEnabledSync)
                {
                    return this.isRuleVisualizationEnabled;
                }
            }
            set
            {
                lock (isRuleVisualizationEnabledSync)
                {
                    this.isRuleVisualizationEnabled = value;

                    if (value && objListBox.SelectedItem != null)
                    {
                        LoadRulesData(objListBox.SelectedItem as ClientObjData, false);
                    }
                    else
                    {
                        if (ruleMapObjects != null && iMapControl != null)
                        {
                            iMapControl.RemoveMapObjects(ruleMapObjects);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a real change does work: every observed object rebuilds its map image, then the map
        /// redraws all MapObjectImage objects. The locks are taken in a fixed order: first this
        /// property's lock, then allObjsSync.
        /// </summary>
        public bool IsStateOnMapVisible
        {
            get
            {
                lock (isStateOnMapVisibleSync)
                {
                    return this.isStateOnMapVisible;
                }
            }
            set
            {
                lock (isStateOnMapVisibleSync)
                {
                    if (this.isStateOnMapVisible != value)
                    {
                        this.isStateOnMapVisible = value;

                        lock (allObjsSync)
                        {
                            foreach (ClientObjData clientObjData in observedObjs)
                            {
                                clientObjData.UpdateMapObjectImage(false);
                            }
                        }

                        iMapControl.UpdateAllMapObjects(typeof(MapObjectImage));
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as IsStateOnMapVisible: on a change, every observed image is rebuilt
        /// and the map redraws them. Setting the current value again does nothing.
        /// </summary>
        public bool IsSpeedZeroOnMapVisible
        {
            get
            {
                lock (isSpeedZeroOnMapVisibleSync)
                {
                    return this.isSpeedZeroOnMapVisible;
                }
            }
            set
            {
                lock (isSpeedZeroOnMapVisibleSync)
                {
                    if (this.isSpeedZeroOnMapVisible != value)
                    {
                        this.isSpeedZeroOnMapVisible = value;

                        lock (allObjsSync)
                        {
                            foreach (ClientObjData clientObjData in observedObjs)
                            {
                                clientObjData.UpdateMapObjectImage(false);
                            }
                        }

                        iMapControl.UpdateAllMapObjects(typeof(MapObjectImage));
                    }
                }
            }
        }
        #endregion        
    }
}
