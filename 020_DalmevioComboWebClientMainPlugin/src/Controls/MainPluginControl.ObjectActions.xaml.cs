/*
 * Handles what the user does to a tracked object in the main plugin, from list buttons,
 * context-menu items and the map hover timer, and routes each action to a dialog, a plugin or a
 * background job. mainPluginControl_Click reads the name of the clicked button, syncs the list
 * selection and calls helpers such as showWayBills and showCurrentShipmentItem. Slow work runs off
 * the UI thread and is bracketed by ProgressManager add/remove calls that use the same operation
 * string. The nearest-points search loads each object's last record in turn, using the shared
 * waitForRecLoaded flag and a self-detaching LastRecLoaded handler, before it computes distances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.Expenses.Core.ViewModel;
using Dalmevio.Combo.PointShared.Data;
using Dalmevio.Combo.PointShared.DataSource;
using Dalmevio.Combo.ShipmentShared.Data;
using Dalmevio.Combo.ShipmentShared.DataSource;
using Dalmevio.Combo.ShipmentShared.Interfaces;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClient.Plugins.Shipment.Views;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Controls;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.WebClientShared.Tools;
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
    /// <summary>
    /// Logika interakcji dla klasy MainPluginControl.xaml
    /// </summary>
    public partial class MainPluginControl : WebClientPlugin, IMapControlEventListener, INotifyPropertyChanged, IMapObjectImageEventListener, IMapObjectEventListener, IMapPresenter, IShipmentDataObserver
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showHardwareConfigControl(ClientObjData obj)
        {
            // The label is kept in a local so that every RemoveOperation call below passes exactly
            // the string that was added.
            String operationName = DbTranslator.Translate("Pobierz konfigurację") + " ...";
            ProgressManager.AddNewOperation(this, operationName);
            // The fetch and the dialog setup run inside BackgroundWorkerProcessor, while the
            // caller returns at once.
            BackgroundWorkerProcessor.RunAsBackgroundWorker(delegate
            {
                // On failure the progress entry is removed before the message is shown and the
                // method returns, so the indicator does not stay up.
                if(!ServiceDataEngine.Instance.GetObjHardwareConfigurationPropertiesData(obj))
                {
                     ProgressManager.RemoveOperation(this, operationName);
                     iWebClient.ShowMessage(DbTranslator.Translate("Nie udało się pobrać konfiguracji z obiektu `" + obj.ObjData.ObjName + "`"));
                     return;
                }
                // The dialog is built from obj.LastGetedObjHardwareConfigPropertiesData, which is
                // read only after the fetch has reported success.
                var descriptionControl = new HardwareConfigDefinitionControl(obj.LastGetedObjHardwareConfigPropertiesData);
                // Tag carries the object so that onHardwareConfigDefinitionControlNeedToClose
                // knows which object to update when the dialog closes.
                descriptionControl.Tag = obj;
                descriptionControl.Closing += new EventHandler<CloseEventArgs>(onHardwareConfigDefinitionControlNeedToClose);
                iWebClient.ShowControl(descriptionControl, HorizontalAlignment.Center, VerticalAlignment.Center, true);
                ProgressManager.RemoveOperation(this, operationName);
            }, false, "HardwareConfigDefinitionControl GetObjectHardwareConfiguration", DbTranslator.GetThreadCulture());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showWayBills(ClientObjData obj, Dalmevio.Combo.WebClient.Plugins.Shipment.Views.ShipmentPluginMode mode, object parameter)
        {
            // Guard: while ShipmentDataSource is not initialised, an info message is shown and the
            // shipment plugin is not opened.
            if(!ShipmentDataSource.Instance.IsProperlyInitialized)
            {
                iWebClient.ShowControl(WpfMessageBox.CreateInfoMsg("List przewozowy nie jest jeszcze załadowany. Poczekaj na załadowanie listu i spróbuj ponownie."));
                return;
            }
            // ShipmentPluginControl receives its arguments by position, so the layout differs per
            // mode. For example, WayBill with CurrentShipmentItemId 42 gives {obj, shipmentId,
            // parameter, 42}, and with 0 it gives three entries. WayBillHistory puts -1 third,
            // before parameter. For any other mode the list stays null.
            List<Object> parameters = null;
            switch (mode)
            {
                case ShipmentPluginMode.WayBillHistory:
                    parameters = new List<Object>() { obj, obj.CurrentShipmentId, -1, parameter };
                    break;
                case ShipmentPluginMode.WayBill:
                    parameters = new List<Object>() { obj, obj.CurrentShipmentId, parameter };
                    if(obj.CurrentShipmentItemId > 0)
                    {
                        parameters.Add(obj.CurrentShipmentItemId);
                    }
                    break;
                case ShipmentPluginMode.WayBills:
                    parameters = new List<Object>() { obj, parameter };
                    break;
            }
            iWebClient.CallPlugin(new Dalmevio.Combo.WebClient.Plugins.Shipment.Views.ShipmentPluginControl(mode), parameters, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showCurrentShipmentItem(ClientObjData obj, bool showWagonTab)
        {
            if (!ShipmentDataSource.Instance.IsProperlyInitialized)
            {
                iWebClient.ShowControl(WpfMessageBox.CreateInfoMsg("List przewozowy nie jest jeszcze załadowany. Poczekaj na załadowanie listu i spróbuj ponownie."));
                return;
            }
            // When the object has no current shipment item the method returns silently, with no
            // message.
            ClientShipmentItem item = obj.CurrentShipmentItem;
            if (item == null)
            {
                return;
            }
            // The shared view model is filled first and shown afterwards. It gets the statuses
            // reachable from the item's current status, cost accounts, all objects, point groups
            // and points, and the map configuration and navigation client. showWagonTab is passed
            // through to choose the wagon tab.
            ClientShipmentItemViewModel.Instance.LoadData(iWebClient, item, false, StatusDataResolver.Instance.GetPossibleTaskStatusesFrom(item.Status, true), CostAccountDataResolver.GetAccounts(), ServiceDataEngine.Instance.AllObjs.Values.ToList(), PointDataSource2.Instance.GetGroups(true), PointDataSource2.Instance.GetPoints(true), iMapControl.GetMapConfiguration(), iMapControl.GetLibNavClient(), null, true, showWagonTab, true);
            ClientShipmentItemViewModel.Instance.ShowViewAsPseudoDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void callExpensesPlugin(ClientObjData obj)
        {
            // The object lists are built only when allObjsDict is set, otherwise null is passed.
            // The service address is derived by text replacement, so an address containing
            // "HistoryService" becomes the same address with "ExpensesService". The period runs
            // from midnight today until now.
            ExpensesStarter.StartExpenses(new PluginDesktopManager(iWebClient),
                allObjsDict != null ? GetClientObjData().Select(o => o.ObjData).ToList() : null,
                allObjsDict != null ? GetClientObjData().Select(o => o.ObjAdditionalData).ToList() : null,
                LoginData,
                clientWcfServiceAddress.Replace(@"HistoryService", @"ExpensesService"),
                obj.ObjData.ObjId, DateTime.Now.Date, DateTime.Now, HorizontalAlignment.Center, VerticalAlignment.Center, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onInputDefinitionControlNeedToClose(object sender, CloseEventArgs e)
        {
            // Only an OK result writes the redefined inputs back. Any other result, or a sender of
            // another type, discards the edits.
            InputDefinitionControl idc = sender as InputDefinitionControl;
            if ((idc != null) && (idc.DialogResult == DialogControlResult.OK))
            {
                ClientObjData obj = idc.Tag as ClientObjData;
                ServiceDataEngine.Instance.UpdateObjInputData(obj, idc.RedefinedInputs);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onHardwareConfigDefinitionControlNeedToClose(object sender, CloseEventArgs e)
        {
            HardwareConfigDefinitionControl hwcdc = sender as HardwareConfigDefinitionControl;
            // Same rule as the input dialog: only OK applies RedefinedHardwareConfigData, to the
            // object stored in Tag by showHardwareConfigControl.
            if ((hwcdc != null) && (hwcdc.DialogResult == DialogControlResult.OK))
            {
                ClientObjData obj = hwcdc.Tag as ClientObjData;
                ServiceDataEngine.Instance.UpdateObjHardwareConfigData(obj, hwcdc.RedefinedHardwareConfigData);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onShipmentsButtonClick(object sender, RoutedEventArgs e)
        {
            // The sender must be a Button whose Tag holds the object. The shipment list then opens
            // in WayBills mode with no extra parameter.
            ClientObjData obj = (sender as Button).Tag as ClientObjData;
            showWayBills(obj, Dalmevio.Combo.WebClient.Plugins.Shipment.Views.ShipmentPluginMode.WayBills, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onTrainsButtonClick(object sender, RoutedEventArgs e)
        {
            ClientObjData obj = (sender as Button).Tag as ClientObjData;
            loadTrains(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void loadTrains(ClientObjData obj)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onDetailsButtonClick(object sender, RoutedEventArgs e)
        {
            // The cast goes to FrameworkElement, so any element that carries the object in Tag can
            // trigger details.
            ClientObjData obj = (sender as FrameworkElement).Tag as ClientObjData;
           
            // SensorBinControl is a single reused instance. It is reloaded on every click but
            // shown only when it is not already visible, so a second click refreshes it instead of
            // opening it twice.
            SensorBinControl.Load(obj);
            if (!SensorBinControl.IsVisible)
            {
                iWebClient.ShowControl(SensorBinControl, HorizontalAlignment.Center, VerticalAlignment.Center, true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onAddShipmentItemMenuItemClick(object sender, RoutedEventArgs e)
        {
            // Works on the list selection, not the sender. It needs an active shipment
            // (CurrentShipmentId > 0) and passes the context-menu map point as the WayBillHistory
            // parameter.
            ClientObjData obj = objListBox.SelectedItem as ClientObjData;
            if (obj != null)
            {              
                if (obj.CurrentShipmentId > 0)
                {
                    showWayBills(obj, Dalmevio.Combo.WebClient.Plugins.Shipment.Views.ShipmentPluginMode.WayBillHistory, iMapControl.GetContextMenuInvocationGps());
                }
                else
                {
                    iWebClient.ShowMessage(DbTranslator.Translate("Wybrany obiekt nie posiada aktywnego zadania"));
                }
            }
            else
            {
                iWebClient.ShowMessage(DbTranslator.Translate("Nie wybrano żadnego obiektu"));
            }
        }

        #region Nearest points support

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onFindNearestPointsMenuItemClick(object sender, RoutedEventArgs a)
        {
            // Re-entry guard: the item stays disabled while a search runs, so repeated clicks
            // return at once.
            if (!findNearestPointsMenuItem.IsEnabled) return;

            // Clicking findNearestPointsMenuItem itself searches around the map point where the
            // context menu opened. Any other sender routed here searches around the selected
            // objects instead.
            bool basePointVersion = sender == findNearestPointsMenuItem;

            ClientMapPoint basePoint = iMapControl.GetContextMenuInvocationGps();
            // A non-null Tag on the clicked item becomes the list selection, so the object checks
            // below see that object.
            if ((sender as MenuItem).Tag != null) objListBox.SelectedItem = (sender as MenuItem).Tag;

            // The clicked item and the main item are both disabled for the whole search. Each
            // early return below re-enables them, and the worker re-enables them when it finishes.
            List<MenuItem> menuItems = new List<MenuItem>();
            menuItems.Add((MenuItem)a.OriginalSource);
            menuItems.Add(findNearestPointsMenuItem);
            menuItems.ForEach(i => i.IsEnabled = false);

            ClientObjData obj = null;
            if (!basePointVersion)
            {
                // The object variant needs a selected object that has a valid GPS record.
                if (objListBox.SelectedItem == null)
                {
                    menuItems.ForEach(i => i.IsEnabled = true);
                    iWebClient.ShowDialogControl(new WpfMessageBox(DbTranslator.Translate("Nie wybrano żadnego obiektu"), DbTranslator.Translate("Menu dostepne dla zaznaczonego obiektu")));
                    return;
                }
                obj = objListBox.SelectedItem as ClientObjData;
                if (obj.LastGpsValidRec == null)
                {
                    menuItems.ForEach(i => i.IsEnabled = true);
                    iWebClient.ShowDialogControl(new WpfMessageBox(DbTranslator.Translate("Zaznaczony obiekt nie posiada danych gps"), DbTranslator.Translate("Menu dostepne dla zaznaczonego obiektu")));
                    return;
                }
            }

            //ustalenie docelowej listy punktów
            SelectObjPointGroupControl selectPointGroupControl = new SelectObjPointGroupControl();
            // The dialog offers object groups and non-hidden point groups. Cancel re-enables the
            // menu items and stops.
            selectPointGroupControl.LoadObjGroups(allGroups);
            selectPointGroupControl.LoadPointGroups(PointDataSource2.Instance.GetGroups(true).Where(g => !g.HiddenGroup).ToList());
            if (iWebClient.ShowDialogControl(selectPointGroupControl) == DialogControlResult.Cancel)
            {
                menuItems.ForEach(i => i.IsEnabled = true);
                return;
            }

            List<ClientComboPoint> points = selectPointGroupControl.SelectedPoints;
            List<ClientObjData> objs = selectPointGroupControl.SelectedObjs;

            // The navigation client is taken on the UI thread, handed to the worker and closed
            // there after the search.
            ClientLibNavClient libNavClient = iMapControl.GetLibNavClient();

            ProgressManager.AddNewOperation(this, findNearestPointsOperationName);
            ThreadPool.QueueUserWorkItem((object stateInfo) =>
            {
                //ustalenie odległości docelowych
                if (basePointVersion)
                {
                    // Distances are computed only when some points were picked. Otherwise nothing
                    // is searched, but the cleanup below still runs.
                    if ((points != null) && (points.Count > 0)) ServiceDataEngine.Instance.GetNearestPointsForBasePoint(basePoint, points, 5000, 10, libNavClient);
                }
                else
                {
                    if ((objs != null) && (objs.Count > 0))
                    {
                        // Objects are refreshed one at a time. The flag is cleared, then the
                        // handler is subscribed, then the load thread starts with the translator
                        // culture. The worker then yields until the handler sets the flag. This
                        // order keeps the previous object's flag or a fast load from ending the
                        // wait early.
                        foreach (ClientObjData o in objs)
                        {
                            waitForRecLoaded = false;
                            ServiceDataEngine.Instance.LastRecLoaded += findNearestObjectPoint_LastRecLoaded;
                            try
                            {
                                Thread t = new Thread(new ParameterizedThreadStart(ServiceDataEngine.Instance.LoadLastRecForObj));
                                t.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(DbTranslator.GetThreadCulture());
                                t.Start(new BackgroundThreadParams(o.ObjData.ObjId, null, null));
                            }
                            catch (Exception)
                            {
                            }
                            while (!waitForRecLoaded) Thread.Yield();
                        }

                        if ((objs != null) && (objs.Count > 0))
                        {
                            // Runs only after every selected object has had its last record
                            // loaded. It uses the same fixed arguments 5000 and 10 as the
                            // base-point variant.
                            ServiceDataEngine.Instance.GetNearestPointsForObjs(objs, points, 5000, 10, libNavClient);
                        }
                    }
                }

                //mam punkty najbliżej - prezentuje mapę
                libNavClient.Close();
                // The progress entry is removed from the worker thread. The menu items are
                // re-enabled through Dispatcher.BeginInvoke because WPF controls may be changed
                // only on their UI thread.
                ProgressManager.RemoveOperation(this, findNearestPointsOperationName);
                //menuitems enabling
                Dispatcher.BeginInvoke(new Action(() => menuItems.ForEach(i => i.IsEnabled = true)));
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void findNearestObjectPoint_LastRecLoaded(object sender, List<ObjRecDataRow> recs)
        {
            // The handler detaches itself before setting the flag, so each subscription serves
            // exactly one load in the loop above.
            ServiceDataEngine.Instance.LastRecLoaded -= findNearestObjectPoint_LastRecLoaded;
            waitForRecLoaded = true;
        }

        #endregion Nearest points support

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onPointLoadingProgressChanged(object sender, int progress)
        {
            // Each update replaces the previous entry, so only one progress line is visible. At
            // 100 nothing is added, which clears it. The label uses the first text below 15% and
            // the second from 15%, so 10 shows the first label with 10% and 40 shows the second
            // with 40%.
            if (lastPointProgressOperation != null) ProgressManager.RemoveOperation(this, lastPointProgressOperation);
            if (progress < 100)
            {
                lastPointProgressOperation = (progress < 15 ? DbTranslator.Translate("Punkty") : DbTranslator.Translate("Obszary")) + " wczytywane " + progress.ToString() + "%";
                ProgressManager.AddNewOperation(this, lastPointProgressOperation);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ObjGroupToolTip_SelectionChanged(object sender, ClientObjData selectedObj, ClientObjData unselectedObj)
        {
            // Keeps a single expanded entry: the old one collapses and the new one expands and
            // scrolls into view. A null selection also clears the list selection.
            if (unselectedObj != null) unselectedObj.Expanded = false;

            objListBox.SelectedItem = selectedObj;
            if (selectedObj != null)
            {
                selectedObj.Expanded = true;
                objListBox.ScrollIntoView(selectedObj);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setBaseConfiguration(Settings settings)
        {
            // Copies every display and sound option from the settings into the matching properties
            // of this control.
            IsSoundEnabled = settings.IsSoundEnabled;
            CustomAlarmSoundEnabled = settings.CustomAlarmSoundEnabled;
            CustomAlarmSoundPath = settings.CustomAlarmSoundPath;
            CustomWarningSoundEnabled = settings.CustomWarningSoundEnabled;
            CustomWarningSoundPath = settings.CustomWarningSoundPath;
            IsTraceEnabled = settings.IsTraceEnabled;
            IsRuleVisualizationEnabled = settings.IsRuleVisualizationEnabled;
            IsStateOnMapVisible = settings.IsStateOnMapVisible;
            IsMapObjectNameVisible = settings.IsMapObjectNameVisible;
            IsFuelInfoEnabled = settings.IsFuelInfoEnabled;
            IsTemperatureInfoEnabled = settings.IsTemperatureInfoEnabled;
            IsAvgFuelInfoEnabled = settings.IsAvgFuelInfoEnabled;
            IsSelectionOnMapVisible = settings.IsSelectionOnMapVisible;
            IsSpeedZeroOnMapVisible = settings.IsSpeedZeroOnMapVisible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onHoverTimerTick(object sender, EventArgs e)
        {
            // Open tooltips are closed first, so only one is shown. A single object under the
            // cursor gets ObjToolTip; several overlapping objects get the group tooltip.
            if(ObjToolTip.IsVisible)
            {
                ObjToolTip.Close(Dalmevio.Controls.Wpf.Interfaces.CloseReason.OwnerRequest);
            }
            if (ObjGroupToolTip.IsVisible)
            {
                ObjGroupToolTip.Close(Dalmevio.Controls.Wpf.Interfaces.CloseReason.OwnerRequest);
            }
            if ((hoveredMapObjectImage.Tag != null) && (hoveredMapObjectImage.Tag is ClientObjData))
            {
                if (hoveredMapObjectImageList.Count == 1)
                {
                    ObjToolTip.Load((hoveredMapObjectImage.Tag as ClientObjData), hoveredMapObjectImageList.Select(mo => mo.Tag).OfType<ClientObjData>().ToList());
                    iWebClient.ShowToolTip(ObjToolTip, true);
                }
                else
                {
                    ObjGroupToolTip.Load(hoveredMapObjectImageList.Select(mo => mo.Tag).OfType<ClientObjData>().ToList());
                    iWebClient.ShowToolTip(ObjGroupToolTip, false);
                }
            }

            // The hovered image is marked selected and redrawn even when its Tag is not an object.
            hoveredMapObjectImage.Selected = true;
            hoveredMapObjectImage.updateUI();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mainPluginControl_MouseDown(object sender, RoutedEventArgs e)
        {
            // A press on an object's group box, matched by its element name, selects that object
            // in the list.
            GroupBox gb = e.OriginalSource as GroupBox;
            if ((gb != null) && (gb.Name == "objGroupBox"))
            {
                objListBox.SelectedItem = gb.Tag;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mainPluginControl_Click(object sender, RoutedEventArgs e)
        {
            // Handles Click events bubbling from buttons inside the templates. It dispatches on
            // the button name and reads the object, or a ClientShipment for finishShipmentButton,
            // from Tag.
            Button b = e.OriginalSource as Button;
            if (b != null)
            {
                // For these four names this handler only syncs the list selection.
                if(b.Name == "detailsButton" || b.Name == "shipmentsButton" || b.Name=="wagonsButton" || b.Name == "trainsButton")
                {
                    objListBox.SelectedItem = b.Tag;
                }
                else
                {
                    if (b.Name == "centerOnPointButton")
                    {
                        ClientObjData obj = b.Tag as ClientObjData;
                        if (obj != null && obj.LastPointVisit != null)
                        {
                            objListBox.SelectedItem = b.Tag;
                            ClientComboPoint point = PointDataSource2.Instance.GetPointById(obj.LastPointVisit.PointId, true, true);
                            if (point != null)
                            {
                                // The map zooms to fixed scale 11, then centres on the last
                                // visited point. MapPoint takes the longitude first.
                                int zoom = 11;
                                iMapControl.SetScale(zoom);
                                iMapControl.SetCenterGpsUsingMapMargin(new MapPoint(point.PointLon, point.PointLat), true);
                            }
                        }
                        // Returns in every case, even when the object has no last visit or the
                        // point is not found.
                        return;
                    }
                    if (b.Name == "addShipmentItemButton" || b.Name == "createShipmentItemFromPointButton")
                    {
                        // Creating a shipment item waits until the PointDataSource2 cache is
                        // updated. showWayBills then also checks ShipmentDataSource.
                        if (!PointDataSource2.Instance.IsCacheUpdated)
                        {
                            iWebClient.ShowControl(new WpfMessageBox(DbTranslator.Translate("List przewozowy nie jest jeszcze załadowany. Poczekaj na załadowanie danych o odcinkach alarmowych.")));
                            return;
                        }
                        objListBox.SelectedItem = b.Tag;
                        showWayBills(b.Tag as ClientObjData, ShipmentPluginMode.WayBill, null);
                        return;
                    }
                    // The remaining names are tested with separate ifs and no returns. The names
                    // differ, so at most one branch runs.
                    if (b.Name == "finishShipmentButton")
                    {
                        finishShipment(b.Tag as ClientShipment);
                    }
                    if(b.Name == "taskButton")
                    {
                        showWayBills(b.Tag as ClientObjData, ShipmentPluginMode.WayBillHistory, null);
                    }
                    if(b.Name == "showShipmentButton")
                    {
                        if (!PointDataSource2.Instance.IsCacheUpdated)
                        {
                            iWebClient.ShowControl(new WpfMessageBox(DbTranslator.Translate("List przewozowy nie jest jeszcze załadowany. Poczekaj na załadowanie danych o odcinkach alarmowych.")));
                            return;
                        }
                        // Opens the current shipment item with the wagon tab shown, after the same
                        // point-cache check as above.
                        showCurrentShipmentItem(b.Tag as ClientObjData, true);
                    }
                }
            }
        }
    }
}
