// Stand-in for the web-client shell's point data (Dalmevio.Combo.PointShared, not in this repository): the
// customer's points and point groups as the point service hands them out, plans of points, and the search for the
// points nearest to a place or an object.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using Dalmevio.Combo.PointData.Data;
using Dalmevio.Combo.PointShared.Data;
using Dalmevio.Combo.PointShared.DataSource;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Map.Tools;

namespace Dalmevio.Combo.PointShared.Data
{
    /// <summary>A point with its place (longitude and latitude in millionths of a degree).</summary>
    public partial class ClientComboPoint : ComboPoint
    {
        public string PointName { get; set; }

        public int GroupId { get; set; }

        public int PointLon { get; set; }

        public int PointLat { get; set; }

        public override string ToString()
        {
            return PointName;
        }
    }

    public partial class ClientComboPointGroup
    {
        public ClientComboPointGroup()
        {
            Points = new List<ClientComboPoint>();
        }

        public int GroupId { get; set; }

        public string GroupName { get; set; }

        /// <summary>A group the user does not pick from (internal).</summary>
        public bool HiddenGroup { get; set; }

        public List<ClientComboPoint> Points { get; private set; }

        public override string ToString()
        {
            return GroupName;
        }
    }
}

namespace Dalmevio.Combo.PointShared.DataSource
{
    public enum PointPriorityType
    {
        Default,
        High,
    }

    /// <summary>The points of the customer, loaded from the point service (filled by the host here).</summary>
    public partial class PointDataSource2 : INotifyPropertyChanged
    {
        public delegate void ProgressChangedEventHandler(object sender, int progress);

        public event ProgressChangedEventHandler ProgressChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        private static readonly PointDataSource2 instance = new PointDataSource2();

        private readonly List<ClientComboPointGroup> groups = new List<ClientComboPointGroup>();
        private int progress;

        public static PointDataSource2 Instance
        {
            get { return instance; }
        }

        /// <summary>All points are loaded.</summary>
        public bool IsCacheUpdated { get; private set; }

        /// <summary>Loading progress in percent.</summary>
        public int Progress
        {
            get { return progress; }
        }

        /// <summary>Highest priority of the points the user has (what menu items of higher priority need).</summary>
        public int CurrentMaxPriority { get; private set; }

        /// <summary>Takes the loaded point groups (what the point service returns).</summary>
        public void Load(List<ClientComboPointGroup> pointGroups)
        {
            lock (groups)
            {
                groups.Clear();
                groups.AddRange(pointGroups);
            }
            progress = 100;
            IsCacheUpdated = true;
            CurrentMaxPriority = (int)PointPriorityType.Default;
            if (ProgressChanged != null)
                ProgressChanged(this, progress);
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs("CurrentMaxPriority"));
        }

        public List<ClientComboPointGroup> GetGroups(bool onlyLoaded)
        {
            lock (groups) return groups.ToList();
        }

        public List<ClientComboPoint> GetPoints(bool onlyLoaded)
        {
            lock (groups) return groups.SelectMany(g => g.Points).ToList();
        }

        public ClientComboPoint GetPointById(int pointId, bool onlyLoaded, bool includeHidden)
        {
            return GetPoints(onlyLoaded).FirstOrDefault(p => p.PointId == pointId);
        }
    }
}

namespace Dalmevio.Combo.WebClientShared.PointOperations
{
    /// <summary>Shows the plan (picture) of a point instead of the map.</summary>
    public partial class PlanOperations
    {
        public delegate void PlanShowedEventHandler(object sender);

        public event PlanShowedEventHandler PlanShowed;

        private readonly IWebClient iWebClient;
        private readonly IMapControl iMapControl;
        private readonly Grid grid;
        private readonly PointDataSource2 pointDataSource;

        public PlanOperations(IWebClient iWebClient, IMapControl iMapControl, Grid grid, LoginData loginData, PointDataSource2 pointDataSource)
        {
            this.iWebClient = iWebClient;
            this.iMapControl = iMapControl;
            this.grid = grid;
            this.pointDataSource = pointDataSource;
        }

        public void ShowPointOnPlan(ComboUserData userData, int pointId, bool showAll, bool usePreviousPlanIfPossible, object tag)
        {
            ClientComboPoint point = pointDataSource.GetPointById(pointId, true, true);
            if (point == null)
                return;
            iMapControl.SetCenterGps(new MapPoint(point.PointLon, point.PointLat));
            if (PlanShowed != null)
                PlanShowed(this);
        }

        public void Clear()
        {
        }
    }
}

namespace Dalmevio.Combo.WebClientShared.Data
{
    /// <summary>Finds the points nearest to a place or to an object's last position.</summary>
    public partial class NearestPointDataResolver
    {
        private readonly LibNavClient libNavClient;
        private List<ClientComboPoint> points = new List<ClientComboPoint>();

        public NearestPointDataResolver(LibNavClient libNavClient)
        {
            this.libNavClient = libNavClient;
        }

        public void Load(List<ClientComboPoint> points, List<ClientObjData> objs)
        {
            this.points = points ?? new List<ClientComboPoint>();
        }

        public List<NearestObjectPointData> GetNearestObjectsPoints(MapPoint basePoint, int maxCount, int maxDistance)
        {
            return nearest(basePoint, null, maxCount, maxDistance);
        }

        public List<NearestObjectPointData> GetNearestObjectsPoints(ClientObjData obj, int maxCount, int maxDistance)
        {
            if (obj == null || obj.LastGpsValidRec == null)
                return new List<NearestObjectPointData>();
            return nearest(new MapPoint(obj.LastGpsValidRec.GpsLongitude, obj.LastGpsValidRec.GpsLatitude), obj, maxCount, maxDistance);
        }

        private List<NearestObjectPointData> nearest(MapPoint basePoint, ClientObjData obj, int maxCount, int maxDistance)
        {
            BitmapImageWrapper baseImage = new BitmapImageWrapper(null);
            return points
                .Select(p => new { Point = p, Gps = new MapPoint(p.PointLon, p.PointLat) })
                .Select(p => new NearestObjectPointData
                {
                    Point = p.Point,
                    Obj = obj,
                    BaseMapPoint = basePoint,
                    TargetMapPoint = p.Gps,
                    Distance = Distance(basePoint, p.Gps),
                    NavigationAddress = libNavClient.GeoDecodeExtended(p.Gps).ToNavigationAddress(p.Point.PointName),
                    BaseImageWrapper = baseImage,
                    TargetSelectedImageWrapper = new BitmapImageWrapper(null),
                    TargetNotSelectedImageWrapper = new BitmapImageWrapper(null),
                })
                .Where(n => n.Distance <= maxDistance)
                .OrderBy(n => n.Distance)
                .Take(maxCount)
                .ToList();
        }

        /// <summary>Metres between two places (millionths of a degree), on a sphere of the earth's radius.</summary>
        public static double Distance(MapPoint a, MapPoint b)
        {
            const double earthRadius = 6371000;
            double lat1 = a.Y / 1000000.0 * Math.PI / 180, lat2 = b.Y / 1000000.0 * Math.PI / 180;
            double dLat = lat2 - lat1, dLon = (b.X - a.X) / 1000000.0 * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * earthRadius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }
    }
}
