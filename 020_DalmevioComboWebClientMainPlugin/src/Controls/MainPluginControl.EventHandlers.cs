using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dalmevio.Development.Collections;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Combo.WebClientShared.Tools.Converters;
using Dalmevio.Controls.Wpf.Data;
using Dalmevio.Controls.Wpf.Interfaces;
using Dalmevio.Development.Tools;
using Dalmevio.Development.Translator;
using Dalmevio.Map.MapWpfControlLibrary;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
    /// <summary>
    /// Members the other pieces of MainPluginControl call that none of them holds: the PropertyChanged backing
    /// field, the cached delegates, the handlers the XAML and registerEvents name, and the display of nearest points.
    /// </summary>
    public partial class MainPluginControl
    {
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>Delegates the pieces hand to LINQ and tasks.</summary>
        private sealed class DelegateCache
        {
            public static readonly DelegateCache Instance = new DelegateCache();

            internal int ReadRecordObjId(RecRow rec) { return rec.ObjId; }

            internal MapObjectImage SelectMapImageFor(ClientObjData obj) { return obj.MapObjectImage; }

            internal MapObjectImage ResolveMapImageFor(ClientObjData obj) { return obj.MapObjectImage; }

            internal void RaiseExternalChange(ClientObjData obj) { obj.RaiseExternalPropertiesChanged(); }

            internal int ReadObjectDataId(ClientObjData obj) { return obj.ObjData.ObjId; }

            internal void EnableTermsMenuItem(MenuItem item) { item.IsEnabled = true; }

            internal void ShowLoadError(Task task) { log.Error("shipment request failed", task.Exception); }
        }

        /// <summary>The object's inputs or hardware configuration changed: its image and its list item show them.</summary>
        private void updateComposedInputDataOnUi(int objId)
        {
            ClientObjData obj = getClientObjData(objId);
            if (obj == null)
                return;
            obj.UpdateMapObjectImage(true);
            objListBox.Items.Refresh();
        }

        /// <summary>Alarms of the objects were confirmed: they are shown as not alarmed.</summary>
        private void alarmConfirmedEventHandler(object sender, List<int> objIds)
        {
            List<ClientObjData> confirmed;
            lock (allObjsSync)
            {
                confirmed = observedObjs.Where(o => objIds.Contains(o.ObjData.ObjId)).ToList();
                foreach (ClientObjData obj in confirmed)
                {
                    obj.Alarmed.AlarmState = AlarmState.NotAlarmed;
                    obj.UpdateMapObjectImage(true);
                }
            }
            iMapControl.UpdateMapObjects(confirmed.Select(o => o.MapObjectImage).ToList());
            raiseCanExecuteChanged();
        }

        /// <summary>Opens the filter form (once).</summary>
        private void findButton_Click(object sender, RoutedEventArgs e)
        {
            if (FilterControl.IsVisible)
                return;
            iWebClient.ShowControl(FilterControl, HorizontalAlignment.Center, VerticalAlignment.Center, true);
        }

        /// <summary>A search was chosen in the filter form: the engine looks up the objects it lets through (FilteredObjsLoaded).</summary>
        private void onFilterControlNeedToClose(object sender, CloseEventArgs e)
        {
            FilterControl filterControl = sender as FilterControl;
            if (filterControl == null || filterControl.DialogResult != DialogControlResult.Ok || filterControl.Filter == null)
                return;
            ServiceDataEngine.Instance.SetFilter(filterControl.Filter, true);
        }

        /// <summary>Sorts the observed objects by the order the menu item names; ties keep name order.</summary>
        private void onSortButtonClick(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;
            ContextMenu menu = item.Parent as ContextMenu;
            if (menu != null)
                menu.IsOpen = false;
            Comparison<ClientObjData> order = getSortOrder(item);
            ClientObjData.SortProperty = item == lastRecTimeSortButton ? nameof(ClientObjData.LastRecData) : nameof(ClientObjData.ObjName);
            lock (allObjsSync)
            {
                observedObjs.Sort((a, b) =>
                {
                    int c = order(a, b);
                    return c != 0 ? c : StringLogicalComparer.Compare(a.ObjName, b.ObjName, true);
                });
            }
        }

        private Comparison<ClientObjData> getSortOrder(MenuItem item)
        {
            if (item == alarmSortButton)
                return (a, b) => a.IsAlarm.CompareTo(b.IsAlarm);
            if (item == gprsSortButton)
                return (a, b) => b.GprsState.CompareTo(a.GprsState);
            if (item == lastRecTimeSortButton)
                return (a, b) => a.LastRecData.CompareTo(b.LastRecData);
            if (item == speedSortButton)
            {
                // moving (faster) objects first; objects without a record last
                SpeedComparer speedComparer = new SpeedComparer { converter = new ClientObjDataToSpeedConverter() };
                return (a, b) => a.LastRec == null || b.LastRec == null ? speedComparer.CompareBySpeed(a, b) : speedComparer.CompareBySpeed(b, a);
            }
            if (item == citySortButton)
                return (a, b) => (b.LastPointRec != null).CompareTo(a.LastPointRec != null);
            if (item == xmlStatusSortButton)
                return (a, b) => (b.ObjXmlStatus != null).CompareTo(a.ObjXmlStatus != null);
            if (item == xmlStatusIlostateSortButton)
                return (a, b) => (b.GprsState == GprsState.Connected).CompareTo(a.GprsState == GprsState.Connected);
            if (item == xmlStatusPrioritySortButton)
                return (a, b) => priorityRank(a).CompareTo(priorityRank(b));
            if (item == xmlStatusEndDateSortButton)
                return (a, b) => endDate(a).CompareTo(endDate(b));
            if (item == isLockedForAutoFilterSortButton)
                return (a, b) => b.IsLockedForAutoFiltering.CompareTo(a.IsLockedForAutoFiltering);
            return (a, b) => 0;
        }

        private static string xmlStatus(ClientObjData obj, string group)
        {
            if (obj.ObjXmlStatus == null || obj.ObjXmlStatus.ExtStatusList == null)
                return null;
            ExtStatus status = obj.ObjXmlStatus.ExtStatusList.FirstOrDefault(s => s.Group == group);
            return status != null ? status.Status : null;
        }

        /// <summary>Position of the object's priority, most important first (unknown last).</summary>
        private static int priorityRank(ClientObjData obj)
        {
            List<string> ranks = new List<string> { Dalmevio.Combo.UserData.Constants.EKL_DETAILS_PRIORITY_VERYHIGH, Dalmevio.Combo.UserData.Constants.EKL_DETAILS_PRIORITY_HIGH, Dalmevio.Combo.UserData.Constants.EKL_DETAILS_PRIORITY_NORMAL, Dalmevio.Combo.UserData.Constants.EKL_DETAILS_PRIORITY_LOW };
            int rank = ranks.IndexOf(xmlStatus(obj, "Priority"));
            return rank < 0 ? ranks.Count : rank;
        }

        /// <summary>End date of the object's service, earliest (most overdue) first; none last.</summary>
        private static DateTime endDate(ClientObjData obj)
        {
            DateTime date;
            return DateTime.TryParse(xmlStatus(obj, "EndDate"), out date) ? date : DateTime.MaxValue;
        }

        /// <summary>
        /// The selection of the list is what the map shows: selected images, the followed object, the trace and the
        /// rule areas of the selected object.
        /// </summary>
        private void onObservedObjsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (iMapControl == null)
                return;
            foreach (ClientObjData obj in e.RemovedItems.OfType<ClientObjData>())
                obj.Selected = false;
            foreach (ClientObjData obj in e.AddedItems.OfType<ClientObjData>())
                obj.Selected = true;
            ClientObjData selected = objListBox.SelectedItem as ClientObjData;
            if (FollowObject)
                followObj(selected != null && selected.LastGpsValidRec != null, selected);
            if (IsTraceEnabled && selected != null)
                ClientObjDataRecManager.Bind(selected, objHistoryTrace, iMapControl);
            else
                ClientObjDataRecManager.ClearBinding();
            if (IsRuleVisualizationEnabled && selected != null)
                LoadRulesData(selected, false);
            else if (ruleMapObjects != null)
                iMapControl.RemoveMapObjects(ruleMapObjects);
            iMapControl.UpdateMapObjects(e.AddedItems.OfType<ClientObjData>().Concat(e.RemovedItems.OfType<ClientObjData>()).Select(o => o.MapObjectImage).ToList());
        }

        /// <summary>
        /// The object's configuration buttons: its additional data (loaded again first), the definition of its inputs
        /// and of its hardware configuration (from what its group offers), its expenses.
        /// </summary>
        private void onObjConfigButtonClick(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;
            ClientObjData obj = button.Tag as ClientObjData;
            if (obj == null)
                return;
            TaskScheduler ui = TaskScheduler.FromCurrentSynchronizationContext();
            string operation = DbTranslator.Translate(button.Name) + WebClientShared.Base.WebClientPlugin.CommandSuffix;
            if (button.Name == "additionalDataButton")
            {
                ObjectDetailsLoader loader = new ObjectDetailsLoader { obj = obj, Owner = this };
                ProgressCleanup cleanup = new ProgressCleanup { operation = operation, Loader = loader };
                ProgressManager.AddNewOperation(this, operation);
                Task load = Task.Factory.StartNew(loader.RefreshObjData);
                load.ContinueWith(loader.ShowAdditionalData, System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, ui);
                load.ContinueWith(loader.ShowLoadError, System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, ui);
                load.ContinueWith(cleanup.RemoveProgress, ui);
            }
            else if (button.Name == "inputsButton")
            {
                ProgressManager.AddNewOperation(this, operation);
                Task.Factory.StartNew(new GroupInputsLoader { Owner = this, obj = obj, operationName = operation }.LoadGroupInputs);
            }
            else if (button.Name == "hardwareButton")
            {
                ProgressManager.AddNewOperation(this, operation);
                Task.Factory.StartNew(new HardwareConfigLoader { Owner = this, obj = obj, operationName = operation }.LoadHardwareConfig);
            }
            else if (button.Name == "expensesButton")
            {
                callExpensesPlugin(obj);
            }
        }

        /// <summary>The engine found the points nearest to the place or objects asked for: they are listed and marked on the map.</summary>
        private void onNearestPointsLoaded(object sender, List<NearestObjectPointData> nearestPoints)
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(delegate
            {
                if (nearestPoints == null || nearestPoints.Count == 0)
                {
                    iWebClient.ShowMessage(DbTranslator.Translate("Nie znaleziono punktów"));
                    return;
                }
                NearestObjectSearchResultControl resultControl = new NearestObjectSearchResultControl(iMapControl, null);
                iWebClient.ShowControl(resultControl, HorizontalAlignment.Right, VerticalAlignment.Top, false);
                resultControl.Data = nearestPoints;
            }));
        }
    }
}
