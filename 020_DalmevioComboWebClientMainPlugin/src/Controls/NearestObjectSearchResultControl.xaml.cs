/*
 * A WPF user control that shows nearest-object search results both as a list and as markers on a
 * map. When Data is assigned, the list is bound to the results. The control then builds one marker
 * per result, a marker for the first result's base point, and a highlight area and highlight line,
 * and adds all of them to the map control. From then on, selecting a list entry and clicking a
 * marker keep each other in sync. Unselected markers share one static aggregation group so they
 * can be clustered, and the selected marker leaves that group. The map objects are removed when
 * the control is hidden, when its window closes, or when close runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Dalmevio.Map.Tools;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Combo.ComboType;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.WebClientShared.Data;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
    public partial class NearestObjectSearchResultControl : UserControl, IMapObjectEventListener, IMapObjectDestinationPointEventListener
    {

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(NearestObjectSearchResultControl));


        /// <summary>
        /// Current results. Each entry's NavigationAddress.Tag points back to its map marker once
        /// createAddMapObjects has run.
        /// </summary>
        private List<NearestObjectPointData> data;

        /// <summary>
        /// Every object added to the map by the last createAddMapObjects call, kept so that all of
        /// them can be removed in one call.
        /// </summary>
        private List<MapObject> mapObjects;
        /// <summary>
        /// Highlight shapes that show the selected result's polygons or lines. Their lists are
        /// cleared and refilled on each selection change.
        /// </summary>
        private MapObjectArea selectedMapObjectArea;
        private MapObjectLine selectedMapObjectLine;
        private MapObjectDestinationPoint baseObjMapObject;
        private IMapControl iMapControl;

        /// <summary>
        /// Static, so one group id is allocated for the type and shared by every instance's
        /// markers.
        /// </summary>
        private static int aggregationGroupSearch = MapObjectAggregatableObject.GetNextAggregationGroupId();

        private SearchAddressParameterUserControl searchAddressParameterUserControl;





        /// <summary>
        /// Creates the control with no map control and no search parameter control, so the
        /// change-criteria button ends up collapsed.
        /// </summary>
        public NearestObjectSearchResultControl()
        {
            InitializeComponent();
            init(null, null);
        }



        public NearestObjectSearchResultControl(IMapControl iMapControl, SearchAddressParameterUserControl searchAddressParameterUserControl)
        {
            InitializeComponent();
            init(iMapControl, searchAddressParameterUserControl);
        }




        /// <summary>
        /// Applies the given layout values to the control itself.
        /// </summary>
        public void PositionControl(Thickness resultMargin, HorizontalAlignment resultHorizontalAlignment, VerticalAlignment resultVerticalAlignment)
        {
            Margin = resultMargin;
            HorizontalAlignment = resultHorizontalAlignment;
            VerticalAlignment = resultVerticalAlignment;
        }


        private void init(IMapControl iMapControl, SearchAddressParameterUserControl searchAddressParameterUserControl)
        {
            IsVisibleChanged += new DependencyPropertyChangedEventHandler(SearchResultUserControl_IsVisibleChanged);

            this.iMapControl = iMapControl;
            this.searchAddressParameterUserControl = searchAddressParameterUserControl;

            StyleManager.GetInstance().ApplyStyles(this);

            // Only the first instance to reach this point registers the aggregation extension for
            // the shared group. Later instances find the key and skip this block.
            if (!MapObjectAggregatableObject.MapObjectAggregatingExtensionDictionary.ContainsKey(aggregationGroupSearch))
            {
                BitmapImage uriSource = new BitmapImage();
                uriSource.BeginInit();
                uriSource.UriSource = new Uri("pack://application:,,,/Dalmevio.Combo.WebClient.MainPlugin;component/src/Controls/Images/FormIcons/ToolBarMarks.png", UriKind.RelativeOrAbsolute);
                uriSource.EndInit();
                // Freezing makes the bitmap read-only, which WPF requires before a bitmap can be
                // shared across threads.
                uriSource.Freeze();

                MapObjectAggregatingExtension mapObjectAggregatingExtension = new MapObjectAggregatingExtension();
                MapObjectAggregatableObject.MapObjectAggregatingExtensionDictionary.Add(aggregationGroupSearch, mapObjectAggregatingExtension);

                mapObjectAggregatingExtension.Aggregate = true;
                mapObjectAggregatingExtension.LastAggregationScale = 13;
                mapObjectAggregatingExtension.AggregationIcon = uriSource;
            }

            // The button is shown only when there is a search parameter control to return to.
            if (searchAddressParameterUserControl == null)
            {
                changeSearchCriteriaButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                changeSearchCriteriaButton.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Only hiding has an effect. Becoming visible again does not re-add the markers.
        /// </summary>
        private void SearchResultUserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(bool)e.NewValue)
            {
                iMapControl.RemoveMapObjects(mapObjects);
            }
        }



        /// <summary>
        /// Must be called after the control is placed directly in a Window. Otherwise the cast
        /// throws.
        /// </summary>
        public void parentChanged()
        {
            ((Window)Parent).Closed += new EventHandler(SearchResultUserControl_Closed);
        }

        private void SearchResultUserControl_Closed(object sender, EventArgs e)
        {
            iMapControl.RemoveMapObjects(mapObjects);
        }

        public List<NearestObjectPointData> Data
        {
            get
            {
                return data;

            }
            // The order matters. Markers must exist before SelectedIndex is set, because the
            // selection handler reads NavigationAddress.Tag to find each result's marker.
            set
            {
                data = value;
                searchResultListBox.ItemsSource = data;
                createAddMapObjects();

                searchResultListBox.SelectedIndex = 0;
                searchResultListBox.ScrollIntoView(searchResultListBox.SelectedItem);
            }

        }

        /// <summary>
        /// Links each result and its marker both ways: marker.Tag holds the NavigationAddress and
        /// NavigationAddress.Tag holds the marker. For example, 3 results give 1 base marker, 3
        /// target markers, the area and the line, so 6 objects in all.
        /// </summary>
        private void createAddMapObjects()
        {
            mapObjects = new List<MapObject>();

            baseObjMapObject = null;

            MapObjectDestinationPoint item = null;
            // The base marker is taken from the first result only, so it is skipped for an empty
            // list.
            if (data.Count > 0)
            {
                item = new MapObjectDestinationPoint(data[0].BaseMapPoint, 0, Brushes.Transparent, data[0].BaseImageWrapper, null, this);
                item.AggregationGroup = aggregationGroupSearch;
                mapObjects.Add(item);
            }

            foreach (NearestObjectPointData r in data)
            {
                item = null;
                {
                    item = new MapObjectDestinationPoint(r.NavigationAddress.Gps, 300, Brushes.Transparent, r.TargetNotSelectedImageWrapper, null, this);
                    item.Tag = r.NavigationAddress;
                    item.AggregationGroup = aggregationGroupSearch;
                    mapObjects.Add(item);

                    r.NavigationAddress.Tag = item;
                }
            }

            selectedMapObjectArea = new MapObjectArea();
            selectedMapObjectArea.Stroke = Brushes.Aqua;
            selectedMapObjectArea.Fill = Brushes.Aqua;
            // A ZOrder of -1 is below the 0 of unselected markers and the 1 of the selected
            // marker.
            selectedMapObjectArea.ZOrder = -1;
            mapObjects.Add(selectedMapObjectArea);

            selectedMapObjectLine = new MapObjectLine();
            selectedMapObjectLine.Stroke = Brushes.Aqua;
            selectedMapObjectLine.StrokeThickness = 10;
            selectedMapObjectLine.ZOrder = -1;
            mapObjects.Add(selectedMapObjectLine);

            iMapControl.AddMapObjects(mapObjects);
        }



        /// <summary>
        /// Deselected results get their unselected image back, rejoin the aggregation group, drop
        /// to ZOrder 0, and have the highlights cleared. Added results get the selected image,
        /// leave aggregation so they are never clustered away, and rise to ZOrder 1.
        /// </summary>
        private void listBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (NearestObjectPointData r in e.RemovedItems)
            {
                MapObjectDestinationPoint item = r.NavigationAddress.Tag as MapObjectDestinationPoint;
                item.BitmapImageWrapper = r.TargetNotSelectedImageWrapper;
                item.AggregationGroup = aggregationGroupSearch;
                item.ZOrder = 0;
                item.updateUI();

                selectedMapObjectArea.GpsMapPolygonList.Clear();
                selectedMapObjectLine.GpsMapLineList.Clear();
            }

            MapPoint lastAddedItemGps = null;
            foreach (NearestObjectPointData r in e.AddedItems)
            {
                MapObjectDestinationPoint item = r.NavigationAddress.Tag as MapObjectDestinationPoint;
                item.BitmapImageWrapper = r.TargetSelectedImageWrapper;
                item.AggregationGroup = MapObjectAggregatableObject.AGGREGATION_GROUP_NONE;
                item.ZOrder = 1;
                item.updateUI();

                // Polygons take precedence. A result's lines are highlighted only when it has no
                // polygons.
                if (r.NavigationAddress.MultiMapPolygon != null && r.NavigationAddress.MultiMapPolygon.MapPolygons.Count > 0)
                {
                    selectedMapObjectArea.GpsMapPolygonList.AddRange(r.NavigationAddress.MultiMapPolygon.MapPolygons);
                }
                else if (r.NavigationAddress.MultiMapLine != null && r.NavigationAddress.MultiMapLine.MapLines.Count > 0)
                {
                    selectedMapObjectLine.GpsMapLineList.AddRange(r.NavigationAddress.MultiMapLine.MapLines);
                }

                // Each added result is centred with the map margin, and the last one is then
                // centred again with SetCenterGps.
                iMapControl.SetCenterGpsUsingMapMargin(item.Gps, false);
                lastAddedItemGps = item.Gps;
            }

            if (lastAddedItemGps != null)
            {
                iMapControl.SetCenterGps(lastAddedItemGps);
            }

            // The highlight shapes are redrawn even when nothing was added, so a cleared highlight
            // disappears.
            selectedMapObjectArea.updateUI();
            selectedMapObjectLine.updateUI();
        }

        private void selectButton_Click(object sender, RoutedEventArgs e)
        {
            // The selection is read before close, and the map is centred on TargetMapPoint after
            // the markers have been removed.
            NearestObjectPointData item = searchResultListBox.SelectedItem as NearestObjectPointData;
            close();
            if (item != null)
            {
                iMapControl.SetCenterGpsUsingMapMargin(item.TargetMapPoint, false);
            }

            Dalmevio.Controls.Wpf.Tools.ControlDragging.Unregister(searchAddressParameterUserControl);
            Dalmevio.Controls.Wpf.Tools.ControlDragging.Unregister(this);
        }


        /// <summary>
        /// If the parent is a panel, the parameter control is added to the same panel and this
        /// control is closed. If the parent is a window, the window's content is replaced.
        /// </summary>
        private void changeSearchCriteriaButton_Click(object sender, RoutedEventArgs e)
        {
            if (Parent is Panel)
            {
                ((Panel)Parent).Children.Add(searchAddressParameterUserControl);
                close();
            }
            else if (Parent is Window)
            {
                iMapControl.RemoveMapObjects(mapObjects);
                ((Window)Parent).Content = searchAddressParameterUserControl;
            }

            // This runs after close, which removes the same listener, so the parameter control
            // ends up registered in both branches.
            iMapControl.AddMapControlEventListener(searchAddressParameterUserControl);
        }

        private void cancellButton_Click(object sender, RoutedEventArgs e)
        {
            Dalmevio.Controls.Wpf.Tools.ControlDragging.Unregister(searchAddressParameterUserControl);
            Dalmevio.Controls.Wpf.Tools.ControlDragging.Unregister(this);
            close();
        }

        /// <summary>
        /// Unregisters the parameter control as a map listener, removes every object in mapObjects,
        /// and then closes this control through WpfUtil.
        /// </summary>
        private void close()
        {
            iMapControl.RemoveMapControlEventListener(searchAddressParameterUserControl);

            iMapControl.RemoveMapObjects(mapObjects);
            WpfUtil.closeUserControl(this);
        }

        private void Grid_Initialized(object sender, EventArgs e)
        {
            StyleManager.GetInstance().ApplyStyles(sender as DependencyObject);
        }

        private void WWWTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The TextBlock's displayed text is passed unchanged as the web address.
            ExternalCommunicationUtil.StartWWWBrowser(((TextBlock)sender).Text);
        }

        private void EMailTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ExternalCommunicationUtil.StartEMailClient(((TextBlock)sender).Text);
        }

        private void PhoneTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ExternalCommunicationUtil.StartPhoneCall(((TextBlock)sender).Text);
        }


        /// <summary>
        /// Reverse-geocodes a point into a NavigationAddress and keeps the exact input point as its
        /// Gps. On any exception it logs the error and returns null.
        /// </summary>
        private NavigationAddress Gps2NavigationAddress(MapPoint gps)
        {
            try
            {
                NavigationAddress na = iMapControl.GetLibNavClient().GeoDecodeExtended(gps).ToNavigationAddress();
                na.Gps = gps;
                return na;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return null;
            }
        }

        void IMapObjectDestinationPointEventListener.MouseEnter(MapObjectDestinationPoint mapObjectDestinationPoint)
        {
            // nothing to do here
        }

        void IMapObjectDestinationPointEventListener.MouseLeave(MapObjectDestinationPoint mapObjectDestinationPoint)
        {
            // nothing to do here
        }

        /// <summary>
        /// Clearing the selection first means that clicking the already-selected marker still
        /// raises a selection change and re-centres the map. The base marker has no Tag, so for it
        /// Find returns null and the selection stays cleared.
        /// </summary>
        void IMapObjectDestinationPointEventListener.MouseLeftButtonDown(MapObjectDestinationPoint mapObjectDestinationPoint)
        {
            searchResultListBox.SelectedItem = null;
            searchResultListBox.SelectedItem = data.Find(r => r.NavigationAddress == mapObjectDestinationPoint.Tag);
            searchResultListBox.ScrollIntoView(searchResultListBox.SelectedItem);
        }

        void IMapObjectDestinationPointEventListener.MouseLeftButtonUp(MapObjectDestinationPoint mapObjectDestinationPoint)
        {
            // nothing to do here
        }

        void IMapObjectDestinationPointEventListener.MouseDragged(MapObjectDestinationPoint mapObjectDestinationPoint, MapPoint oldGps, MapPoint newGps)
        {
            // nothing to do here
        }

        void IMapObjectDestinationPointEventListener.MouseEnter(MapObjectAggregatableObject mapObjectAggregatableObject)
        {
            // nothing to do here
        }

        void IMapObjectDestinationPointEventListener.MouseLeave(MapObjectAggregatableObject mapObjectAggregatableObject)
        {
            // nothing to do here
        }






        /// <summary>
        /// Acts only when the double-click landed inside a list item, not on empty space or the
        /// scrollbar, and only when something is selected.
        /// </summary>
        private void searchResultListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Object item = ItemsControl.ContainerFromElement(searchResultListBox, e.OriginalSource as DependencyObject) as ListBoxItem;
            if (item == null) return;
            Object selection = searchResultListBox.SelectedItem;
            if (selection == null) return;
            iMapControl.SetCenterGpsUsingMapMargin(((NearestObjectPointData)selection).NavigationAddress.Gps, false);
        }




    }
}
