// Stand-in for the host's map control (Dalmevio.Map.MapWpfControlLibrary, not in this repository): the members of
// IMapControl that MainPlugin calls, and MapControl, a map that keeps its objects, listeners, centre and scale
// without drawing; LibNavClient stands in for the geocoding service client (no geocoding server here).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Dalmevio.Map.Tools;

namespace Dalmevio.Map.MapWpfControlLibrary
{
    public partial interface IMapControl
    {
        void AddMapObjects(IEnumerable<MapObject> mapObjects);

        void RemoveMapObjects(IEnumerable<MapObject> mapObjects);

        void UpdateMapObjects(IEnumerable<MapObject> mapObjects);

        void UpdateAllMapObjects(Type mapObjectType);

        void ShowMap();

        void ShowToolTips(bool show);

        void AddMapControlEventListener(IMapControlEventListener listener);

        void RemoveMapControlEventListener(IMapControlEventListener listener);

        void AddContextMenuGroup(ContextMenuGroup contextMenuGroup);

        ClientMapPoint GetContextMenuInvocationGps();

        ClientLibNavClient GetLibNavClient();

        MapConfiguration GetMapConfiguration();

        void MapConfigurationChanged();

        Thickness GetMapMargin();

        void SetCenterGps(MapPoint gps);

        void SetCenterGpsUsingMapMargin(MapPoint gps, bool animate);

        void SetScale(int scale);

        void SetOptimalScaleAndCenterGps(bool useMapMargin, int minScale, int maxScale, bool animate);

        void SetScaleLegendPosition(Thickness margin, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment);

        void SetMapCursor(Cursor cursor);

        void TraceMapObject(MapObjectImage mapObjectImage, Thickness margin, bool trace, bool animate);

        void WaitForMapViewReady(bool wait);
    }

    /// <summary>A map that keeps what is put on it (nothing is drawn).</summary>
    public partial class MapControl : IMapControl
    {
        private readonly List<MapObject> mapObjects = new List<MapObject>();
        private readonly List<IMapControlEventListener> listeners = new List<IMapControlEventListener>();

        public MapControl()
        {
            Configuration = new MapConfiguration();
            CenterGps = new MapPoint(0, 0);
            ContextMenuInvocationGps = new ClientMapPoint(0, 0);
        }

        public List<MapObject> MapObjects { get { lock (mapObjects) return mapObjects.ToList(); } }

        public List<IMapControlEventListener> Listeners { get { lock (listeners) return listeners.ToList(); } }

        public MapConfiguration Configuration { get; private set; }

        public MapPoint CenterGps { get; private set; }

        public int Scale { get; private set; }

        /// <summary>Where the user opened the context menu.</summary>
        public ClientMapPoint ContextMenuInvocationGps { get; private set; }

        public void AddMapObjects(IEnumerable<MapObject> objects)
        {
            lock (mapObjects) mapObjects.AddRange(objects.Where(o => o != null && !mapObjects.Contains(o)));
        }

        public void RemoveMapObjects(IEnumerable<MapObject> objects)
        {
            if (objects == null)
                return;
            lock (mapObjects) foreach (MapObject o in objects.ToList()) mapObjects.Remove(o);
        }

        public void UpdateMapObjects(IEnumerable<MapObject> objects)
        {
            foreach (MapObject o in objects.Where(o => o != null))
                o.updateUI();
        }

        public void UpdateAllMapObjects(Type mapObjectType)
        {
            UpdateMapObjects(MapObjects.Where(mapObjectType.IsInstanceOfType));
        }

        public void ShowMap()
        {
        }

        public void ShowToolTips(bool show)
        {
        }

        public void AddMapControlEventListener(IMapControlEventListener listener)
        {
            lock (listeners) if (listener != null && !listeners.Contains(listener)) listeners.Add(listener);
        }

        public void RemoveMapControlEventListener(IMapControlEventListener listener)
        {
            lock (listeners) listeners.Remove(listener);
        }

        /// <summary>The map's context menu: the items of every group added, in their order.</summary>
        public ContextMenu ContextMenu { get; private set; }

        public void AddContextMenuGroup(ContextMenuGroup contextMenuGroup)
        {
            ContextMenu = ContextMenu ?? new ContextMenu();
            foreach (MenuItem item in contextMenuGroup.MenuItems)
                ContextMenu.Items.Add(item);
        }

        /// <summary>What a right click on the map does: keeps where it was made and opens the context menu.</summary>
        public void OpenContextMenu(ClientMapPoint gps)
        {
            ContextMenuInvocationGps = gps;
            if (ContextMenu != null)
                ContextMenu.IsOpen = true;
        }

        public ClientMapPoint GetContextMenuInvocationGps()
        {
            return ContextMenuInvocationGps;
        }

        public ClientLibNavClient GetLibNavClient()
        {
            return new ClientLibNavClient();
        }

        public MapConfiguration GetMapConfiguration()
        {
            return Configuration;
        }

        public void MapConfigurationChanged()
        {
            UpdateAllMapObjects(typeof(MapObject));
        }

        public Thickness GetMapMargin()
        {
            return new Thickness();
        }

        public void SetCenterGps(MapPoint gps)
        {
            MapPoint old = CenterGps;
            CenterGps = gps;
            foreach (IMapControlEventListener listener in Listeners)
                listener.mapCenterGpsChanged(old, gps);
        }

        public void SetCenterGpsUsingMapMargin(MapPoint gps, bool animate)
        {
            SetCenterGps(gps);
        }

        public void SetScale(int scale)
        {
            int old = Scale;
            Scale = scale;
            foreach (IMapControlEventListener listener in Listeners)
                listener.mapScaleChanged(old, scale);
        }

        /// <summary>Centres the map on the middle of the object images.</summary>
        public void SetOptimalScaleAndCenterGps(bool useMapMargin, int minScale, int maxScale, bool animate)
        {
            List<MapPoint> points = MapObjects.OfType<MapObjectImage>().Where(i => i.Gps != null).Select(i => i.Gps).ToList();
            if (points.Count > 0)
                SetCenterGps(new MapPoint((int)points.Average(p => (long)p.X), (int)points.Average(p => (long)p.Y)));
        }

        public void SetScaleLegendPosition(Thickness margin, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment)
        {
        }

        public void SetMapCursor(Cursor cursor)
        {
        }

        public void TraceMapObject(MapObjectImage mapObjectImage, Thickness margin, bool trace, bool animate)
        {
            if (trace && mapObjectImage != null && mapObjectImage.Gps != null)
                SetCenterGps(mapObjectImage.Gps);
        }

        public void WaitForMapViewReady(bool wait)
        {
        }
    }

    /// <summary>A client of the geocoding service.</summary>
    public partial class LibNavClient
    {
        public void Close()
        {
        }

        /// <summary>What is known of a place: no geocoding server here, so its address is its coordinates.</summary>
        public GeoDecodeResult GeoDecodeExtended(MapPoint gps)
        {
            return new GeoDecodeResult
            {
                Gps = gps,
                Address = string.Format(CultureInfo.InvariantCulture, "{0:0.000000}, {1:0.000000}", gps.Y / 1000000.0, gps.X / 1000000.0),
            };
        }
    }

    public partial class ClientLibNavClient : LibNavClient
    {
    }

    public partial class GeoDecodeResult
    {
        public MapPoint Gps { get; set; }

        public string Address { get; set; }

        public NavigationAddress ToNavigationAddress(string name = null)
        {
            return new NavigationAddress { Gps = Gps, Address = Address, Name = name };
        }
    }
}
