// Stand-in for the web-client shell's client-side object (Dalmevio.Combo.WebClientShared.Data, not in this
// repository): an object of the user with its map image and what its records tell (last records, position, GPRS
// and alarm state), as the plug-ins show it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media.Imaging;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.ComboClient3.Customization;
using Dalmevio.Combo.ShipmentShared.Data;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.WebClientShared.Controls;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Map.Tools;

namespace Dalmevio.Combo.WebClientShared.Data
{
    public enum GprsState
    {
        Unknown,
        NoGprsCapable,
        NoContactFromDevice,
        Disconnected,
        Connected,
    }

    /// <summary>AlarmNotOcurred and NotAlarmed are both spelled by the callers; they mean the same state.</summary>
    public enum AlarmState
    {
        NotAlarmed,
        AlarmNotOcurred = NotAlarmed,
        NotAlarmedDuringLastMinutes,
        Alarmed,
        AlarmTrackFaulty,
    }

    public enum ObjStates
    {
        NoConnection,
        Stopped,
        Moving,
        Alarm,
    }

    public partial class AlarmedInfo
    {
        public AlarmState AlarmState { get; set; }

        public DateTime LastAlarmTime { get; set; }
    }

    /// <summary>A change of an object's state that the map has to show.</summary>
    public partial class ObjStateInfo
    {
        public bool IsOffline { get; set; }
    }

    /// <summary>What the object list shows of an object's state: its image and its name.</summary>
    public partial class ObjStateView
    {
        public BitmapSource Icon { get; set; }

        public string Description { get; set; }
    }

    /// <summary>Fuel icons of the object list (by change and by amount of the saving).</summary>
    public partial class FuelView
    {
        public FuelSaveView Save { get; set; }
    }

    public partial class FuelSaveView
    {
        public BitmapSource IconByChange { get; set; }

        public BitmapSource IconByAmount { get; set; }
    }

    /// <summary>Temperature icons of the object list (cargo space and evaporator).</summary>
    public partial class TemperatureView
    {
        public BitmapSource IconCarrier { get; set; }

        public BitmapSource IconEvapor { get; set; }
    }

    /// <summary>How late the object's last record is: one of the three holds.</summary>
    public partial class DelayStateView
    {
        public bool Okay { get; set; }

        public bool Warning { get; set; }

        public bool Critical { get; set; }
    }

    public partial class ClientObjData : INotifyPropertyChanged
    {
        /// <summary>Records kept per object.</summary>
        public const int MaxRecs = 500;

        /// <summary>Milliseconds without records after which an object counts as disconnected.</summary>
        public static int DisconnectionTimeout = 120000;

        /// <summary>Minutes an alarm counts as recent.</summary>
        public static int AlarmMinutes = 10;

        /// <summary>The property the object list is sorted by.</summary>
        public static string SortProperty = "ObjName";

        public static readonly ClientObjData NoneClientObjData = new ClientObjData(new ObjData { ObjId = -1, ObjName = string.Empty }, new ObjAdditionalData { ObjId = -1 }, null);

        private readonly List<RecRow> recs = new List<RecRow>();
        private DateTime lastReceived = DateTime.MinValue;
        private bool expanded;
        private ClientShipment currentShipment;
        private AdditionalObjDataControl additionalObjDataControl;

        public ClientObjData(ObjData objData, ObjAdditionalData objAdditionalData, MapObjectImage mapObjectImage)
        {
            ObjData = objData;
            ObjAdditionalData = objAdditionalData;
            MapObjectImage = mapObjectImage;
            Alarmed = new AlarmedInfo();
            IsGrantedToUser = true;
            if (mapObjectImage != null)
                mapObjectImage.PopupLabelText2ObjList = objData.ObjName;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ObjData ObjData { get; set; }

        public ObjAdditionalData ObjAdditionalData { get; set; }

        public MapObjectImage MapObjectImage { get; private set; }

        public string ObjName { get { return ObjData.ObjName; } }

        public List<RecRow> Recs { get { lock (recs) return recs.ToList(); } }

        public RecRow LastRec { get; private set; }

        public RecRow LastGpsValidRec { get; private set; }

        /// <summary>Last record made at a point.</summary>
        public RecRow LastPointRec { get; private set; }

        /// <summary>Last record that arrived at a point other than the one before.</summary>
        public RecRow LastPointVisit { get; private set; }

        /// <summary>Time of the last record (MinValue: none), the sort key of the list.</summary>
        public DateTime LastRecData { get { return LastRec != null ? LastRec.RecTime : DateTime.MinValue; } }

        public GprsState GprsState { get; set; }

        public GprsState CommunicatorGprsState { get; set; }

        public ObjStateInfo NewState { get; private set; }

        public AlarmedInfo Alarmed { get; private set; }

        public bool IsAlarm { get { return Alarmed.AlarmState == AlarmState.Alarmed || Alarmed.AlarmState == AlarmState.AlarmTrackFaulty; } }

        public ObjXmlStatus ObjXmlStatus { get; set; }

        public ClientShipment CurrentShipment
        {
            get { return currentShipment; }
            set
            {
                currentShipment = value;
                raise("CurrentShipment");
            }
        }

        public int CurrentShipmentId { get; set; }

        public int CurrentShipmentItemId { get; set; }

        public ClientShipmentItem CurrentShipmentItem { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                raise("Expanded");
            }
        }

        public bool Selected
        {
            get { return MapObjectImage != null && MapObjectImage.Selected; }
            set
            {
                if (MapObjectImage != null)
                    MapObjectImage.Selected = value;
            }
        }

        /// <summary>The user may see the object's live data.</summary>
        public bool IsAvailableOnline { get { return IsGrantedToUser; } }

        public bool IsGrantedToUser { get; set; }

        public DateTime SuspendedToDate { get; set; }

        public bool IsLocalAlarmSuspension { get; set; }

        public bool IsLockedForAutoFiltering { get; set; }

        public string ExtendedGroupNames { get; set; }

        public long LastAlarmCheckedRecId { get; set; }

        /// <summary>The hardware configuration last read from the device.</summary>
        public string LastGetedObjHardwareConfigPropertiesData { get; set; }

        /// <summary>The device has no GPRS modem (only a SIM card for SMS).</summary>
        public bool IsOnlySimCardDevice { get; set; }

        /// <summary>The additional-data dialog the object was last loaded into, else its own (made when first asked for).</summary>
        public AdditionalObjDataControl AdditionalObjDataControl
        {
            get { return additionalObjDataControl ?? (additionalObjDataControl = new AdditionalObjDataControl()); }
            set { additionalObjDataControl = value; }
        }

        public bool CanUpdateLastSwitchOffBeginRec { get; set; }

        public bool CanUpdateLastZeroSpeedBeginRec { get; set; }

        public RecRow LastSwitchOffBeginRec { get; private set; }

        public RecRow LastZeroSpeedBeginRec { get; private set; }

        public void SetLastSwitchOffBeginRec(RecRow rec)
        {
            LastSwitchOffBeginRec = rec;
            raise("LastSwitchOffBeginRec");
        }

        public void SetLastZeroSpeedBeginRec(RecRow rec)
        {
            LastZeroSpeedBeginRec = rec;
            raise("LastZeroSpeedBeginRec");
        }

        /// <summary>
        /// Takes a record of the object: the newest one becomes the last record (its position the image's), an alarm
        /// record sets the alarm state; a new (live) record also marks the object connected.
        /// </summary>
        public void AddRec(RecRow rec, bool isNew)
        {
            lock (recs)
            {
                recs.Add(rec);
                recs.Sort((a, b) => a.RecId.CompareTo(b.RecId));
                if (recs.Count > MaxRecs)
                    recs.RemoveAt(0);
            }
            if (LastRec == null || rec.RecId >= LastRec.RecId)
            {
                if (rec.PointId > 0 && (LastPointRec == null || LastPointRec.PointId != rec.PointId))
                    LastPointVisit = rec;
                LastRec = rec;
                if (rec.PointId > 0)
                    LastPointRec = rec;
                if (rec.IsGpsValid)
                {
                    LastGpsValidRec = rec;
                    if (MapObjectImage != null)
                        MapObjectImage.Gps = new MapPoint(rec.GpsLongitude, rec.GpsLatitude);
                }
            }
            if (rec.IsAlarm)
            {
                Alarmed.AlarmState = AlarmState.Alarmed;
                Alarmed.LastAlarmTime = rec.RecTime;
            }
            else if (Alarmed.AlarmState == AlarmState.Alarmed && rec.RecTime - Alarmed.LastAlarmTime > TimeSpan.FromMinutes(AlarmMinutes))
            {
                Alarmed.AlarmState = AlarmState.NotAlarmedDuringLastMinutes;
            }
            if (isNew)
            {
                lastReceived = DateTime.Now;
                if (GprsState != GprsState.NoGprsCapable)
                    GprsState = GprsState.Connected;
                NewState = null;
            }
            ClientObjDataRecManager.OnRecAdded(this, rec);
            UpdateMapObjectImage(false);
            raise("LastRec");
            raise("ObjState");
            raise("DelayState");
        }

        /// <summary>Shows the object's current state on its image (a new image when asked to reload it).</summary>
        public void UpdateMapObjectImage(bool reloadImage)
        {
            if (MapObjectImage == null)
                return;
            if (reloadImage)
            {
                double? modifier;
                MapObjectImage.Image1 = GetImage(ComboClientCustom.Version, ObjData.ObjId, State, Selected, out modifier);
                MapObjectImage.Image2PositionModifier = modifier;
            }
            MapObjectImage.PopupLabelText2ObjList = ObjData.ObjName;
            MapObjectImage.updateUI();
        }

        public void UpdateMapObjectImageText(string text)
        {
            if (MapObjectImage == null)
                return;
            MapObjectImage.Text = text;
            MapObjectImage.updateUI();
        }

        public ObjStates State
        {
            get
            {
                if (IsAlarm)
                    return ObjStates.Alarm;
                if (GprsState <= GprsState.Disconnected || LastRec == null)
                    return ObjStates.NoConnection;
                return LastRec.IsMove ? ObjStates.Moving : ObjStates.Stopped;
            }
        }

        /// <summary>The state of the last record, as the object's image shows it.</summary>
        public ObjStateView ObjState
        {
            get
            {
                double? modifier;
                return new ObjStateView { Icon = GetImage(ComboClientCustom.Version, ObjData.ObjId, State, false, out modifier), Description = State.ToString() };
            }
        }

        /// <summary>A record here carries no fuel reading, so there is no fuel icon.</summary>
        public FuelView Fuel { get { return new FuelView { Save = new FuelSaveView() }; } }

        /// <summary>A record here carries no temperature reading, so there is no temperature icon.</summary>
        public TemperatureView Temperature { get { return new TemperatureView(); } }

        /// <summary>The last record came within DisconnectionTimeout (Okay), within twice that (Warning), else or never (Critical).</summary>
        public DelayStateView DelayState
        {
            get
            {
                double late = LastRec != null ? (DateTime.Now - LastRec.RecTime).TotalMilliseconds : double.MaxValue;
                return new DelayStateView { Okay = late < DisconnectionTimeout, Warning = late >= DisconnectionTimeout && late < 2.0 * DisconnectionTimeout, Critical = late >= 2.0 * DisconnectionTimeout };
            }
        }

        /// <summary>
        /// A connected object that sent nothing for DisconnectionTimeout goes offline; true when its state changed
        /// (its image then has to be drawn again).
        /// </summary>
        public bool DecreaseGprsState(ComboClientCustomVersion version, bool useDisconnectionTimeout)
        {
            if (GprsState <= GprsState.Disconnected || !useDisconnectionTimeout)
                return false;
            if ((DateTime.Now - lastReceived).TotalMilliseconds < DisconnectionTimeout)
                return false;
            GprsState = GprsState.Disconnected;
            NewState = new ObjStateInfo { IsOffline = true };
            UpdateMapObjectImage(true);
            raise("ObjState");
            raise("DelayState");
            return true;
        }

        /// <summary>Forgets the input data read so far (switch-off and zero-speed records).</summary>
        public void InitializeLastInputData()
        {
            SetLastSwitchOffBeginRec(null);
            SetLastZeroSpeedBeginRec(null);
            CanUpdateLastSwitchOffBeginRec = false;
            CanUpdateLastZeroSpeedBeginRec = false;
        }

        /// <summary>Forgets what is loaded again when the object is observed again.</summary>
        public void ClearRefreshableData()
        {
            InitializeLastInputData();
            ObjXmlStatus = null;
            Selected = false;
        }

        public void RaiseLastRecChanged()
        {
            raise("LastRec");
        }

        public void RaiseExternalPropertiesChanged()
        {
            raise("ObjXmlStatus");
        }

        private void raise(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>The image of an object in a state (blank: the shell's art is not in this repository).</summary>
        public static BitmapSource GetImage(ComboClientCustomVersion version, int objId, ObjStates state, bool selected, out double? image2PositionModifier)
        {
            image2PositionModifier = null;
            return BitmapSource.Create(16, 16, 96, 96, System.Windows.Media.PixelFormats.Bgra32, null, new byte[16 * 16 * 4], 16 * 4);
        }

        public static BitmapImage GetDefaultAggregationImage(bool selected)
        {
            return null;
        }
    }

    public partial class ClientGroupData
    {
        public ClientGroupData(GroupData groupData)
        {
            GroupData = groupData;
        }

        public GroupData GroupData { get; private set; }

        public int GroupId { get { return GroupData.GroupId; } }

        public string GroupName { get { return GroupData.GroupName; } }

        public override string ToString()
        {
            return GroupName;
        }
    }
}
