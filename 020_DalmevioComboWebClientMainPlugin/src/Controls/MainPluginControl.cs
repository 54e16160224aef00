/*
 * Holds the state, bindable properties, lazily built sub-controls and construction steps of a WPF
 * map plugin control that tracks client objects, their groups and drivers, loads history traces
 * and plays alarm sounds. The constructor wires four link commands, binds two menu items' enabled
 * state, sets up two background workers through BackgroundWorkerProcessor, applies the stored
 * Settings and prepares a 100 ms cursor timer that it does not start. Initialize must follow
 * construction: it passes the web client and map control to the base class, prepares the status
 * model and singleton controls, and subscribes this control to shipment changes. The object
 * dictionary is shared across threads under allObjsSync, and most display flags carry their own
 * lock object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.ServiceModel;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Automation.Peers;
using System.Windows.Threading;
using Dalmevio.Combo.WebClientShared.Base;
using Dalmevio.Combo.WebClientShared.Interfaces;
using Dalmevio.Combo.UserData;
using Dalmevio.Development.Tools;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Development.Translator;
using Dalmevio.Map.Tools;
using Dalmevio.Map;
using Dalmevio.Development.Collections;
using Dalmevio.Combo.WebClientShared.PointOperations;
using Dalmevio.Combo.WebClientShared.Tools;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.WebClientShared.Controls;
using Dalmevio.Combo.PointData;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Combo.WebClient.MainPlugin.Tools;
using Dalmevio.Combo.Rules.Types;
using Dalmevio.Combo.PointData;
using Dalmevio.Text;
using Dalmevio.Combo.PointShared.DataSource;
using System.Windows.Ink;
using System.Windows.Documents.Serialization;
using System.Windows.Xps.Packaging;
using System.Windows.Resources;
using System.Windows.Xps.Serialization;
using System.Xml.Serialization;
using Dalmevio.Combo.WebClientShared.Tools.Converters;
using log4net;
using Dalmevio.Combo.ComboType;
using System.Windows.Media.Animation;
using System.Net;
using System.Windows.Resources;
using Dalmevio.Combo.ShipmentShared.Interfaces;
using System.Xml.Serialization;

namespace Dalmevio.Combo.WebClient.MainPlugin.Controls
{
    public partial class MainPluginControl : WebClientPlugin, IMapControlEventListener, INotifyPropertyChanged, IMapObjectImageEventListener, IMapObjectEventListener, IMapPresenter, IShipmentDataObserver
    {
        #region Public Properties

        /// <summary>
        /// When true, the control follows the object selected in objListBox; it defaults to false.
        /// </summary>
        public Boolean FollowObject
        {
            get { return (Boolean)GetValue(FollowObjectProperty); }
            set { SetValue(FollowObjectProperty, value); }
        }
        /// <summary>
        /// Hands the new flag and the list's current selection to followObj. The selection is null
        /// when nothing is selected or the item is not a ClientObjData. WPF calls this only when
        /// the value actually changes, so setting true twice in a row calls followObj once.
        /// </summary>
        private static void onFollowObjectChanged(DependencyObject o, DependencyPropertyChangedEventArgs args)
        {
            var aNewIsFollowSet = (Boolean)args.NewValue;
            var mainPluginControl = o as MainPluginControl;

            mainPluginControl.followObj(aNewIsFollowSet, mainPluginControl.objListBox.SelectedItem as ClientObjData);
        }
        /// <summary>
        /// Registered with default false and onFollowObjectChanged as its change callback, so both
        /// the code-behind setter and bindings reach followObj.
        /// </summary>
        public static readonly DependencyProperty FollowObjectProperty =
            DependencyProperty.Register("FollowObject", typeof(Boolean), typeof(MainPluginControl), new PropertyMetadata(false, onFollowObjectChanged));


        /// <summary>
        /// Defaults to true, so the connection counts as working until something sets it to false.
        /// </summary>
        public Boolean IsInternetConnectionOk
        {
            get { return (Boolean)GetValue(IsInternetConnectionOkProperty); }
            set { SetValue(IsInternetConnectionOkProperty, value); }
        }
        public static readonly DependencyProperty IsInternetConnectionOkProperty =
            DependencyProperty.Register("IsInternetConnectionOk", typeof(Boolean), typeof(MainPluginControl), new PropertyMetadata(true));


        /// <summary>
        /// Defaults to false, so the plan starts hidden.
        /// </summary>
        public Boolean IsPlanVisible
        {
            get { return (Boolean)GetValue(IsPlanVisibleProperty); }
            set { SetValue(IsPlanVisibleProperty, value); }
        }
        public static readonly DependencyProperty IsPlanVisibleProperty =
            DependencyProperty.Register("IsPlanVisible", typeof(Boolean), typeof(MainPluginControl), new PropertyMetadata(false));


        private ComboUserData userData = null;
        /// <summary>
        /// The setter raises PropertyChanged("UserData") on every assignment, even when the same
        /// instance is assigned again, provided a handler is attached.
        /// </summary>
        public ComboUserData UserData
        {
            get { return userData; }
            set
            {
                userData = value;
                if (propertyChangedHandler != null)
                    propertyChangedHandler(this, new PropertyChangedEventArgs("UserData"));
            }
        }

        /// <summary>
        /// Time in milliseconds after which an object is treated as disconnected: 120000 ms is 2
        /// minutes. The setter accepts any value without checks.
        /// </summary>
        private int objDisconnectionTimeout = 120000; // [ms]
        public int ObjDisconnectionTimeout
        {
            get { return objDisconnectionTimeout; }
            set { objDisconnectionTimeout = value; }
        }

        /// <summary>
        /// Exposed read-only; nothing in this code assigns it, so it stays null until set elsewhere
        /// in the class.
        /// </summary>
        LoginData loginData = null;
        public LoginData LoginData { get { return loginData; }}

        private PlanOperations planOperations;

        #endregion

        #region Private Members

        /// <summary>
        /// The logger is named after the declaring type, found through reflection on the current
        /// method.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private MapObjectImage hoveredMapObjectImage = null;
        private List<MapObjectImage> hoveredMapObjectImageList = null;
        /// <summary>
        /// Two workers created in the constructor, one for alarm sounds and one for refreshing
        /// object date and time values.
        /// </summary>
        private BackgroundWorker alarmSoundBackgrounWorker = null;
        private BackgroundWorker objDateTimeRefreshBackgroundWorker = null;
 
        /// <summary>
        /// Service addresses start as null and hold no value until they are assigned.
        /// </summary>
        private String userWcfServiceAddress = null;
        private String clientWcfServiceAddress = null;
        private String rulesWebServiceAddress = null;
        private String progWcfServiceAddress = null;
        private String talkWebServiceAddress = null;
        private String schedulesWebServiceAddress = null;
        private String reportsWcfServiceAddress = null;
        private String shipmentWcfServiceAddress = null;
        private String fillingsWcfServiceAddress = null;

        #endregion

        #region Public Methods

        #region Control Access Methods

        /// <summary>
        /// Copies the dictionary values into a new list while holding allObjsSync. Callers can then
        /// enumerate the result without the lock while other threads change allObjsDict. An empty
        /// dictionary yields an empty list, not null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ClientObjData> GetClientObjData()
        {
            lock (allObjsSync)
            {
                return allObjsDict.Values.ToList();
            }
        }

        #endregion

        #region Control Service Methods

        /// <summary>
        /// The four link commands are built in the constructor, each with its own execute and
        /// can-execute handler; the private setters keep outside code from replacing them.
        /// </summary>
        private DelegateCommand<ClientObjData> objHistoryLinkClicked;
        public DelegateCommand<ClientObjData> ObjHistoryLinkClicked
        {
            get { return objHistoryLinkClicked; }
            private set { objHistoryLinkClicked = value; }
        }

        private DelegateCommand<ClientObjData> objCommandLinkClicked;
        public DelegateCommand<ClientObjData> ObjCommandLinkClicked
        {
            get { return objCommandLinkClicked; }
            private set { objCommandLinkClicked = value; }
        }
        private DelegateCommand<ClientObjData> objAlarmLinkClicked;
        public DelegateCommand<ClientObjData> ObjAlarmLinkClicked
        {
            get { return objAlarmLinkClicked; }
            private set { objAlarmLinkClicked = value; }
        }
        private DelegateCommand<ClientObjData> objRuleLinkClicked;
        public DelegateCommand<ClientObjData> ObjRuleLinkClicked
        {
            get { return objRuleLinkClicked; }
            private set { objRuleLinkClicked = value; }
        }

        #endregion

        #endregion


        #region Global/Share from AddObjControl Members

        #region Controls

        /// <summary>
        /// Built on first read and reused afterwards. The same lazy pattern is used for each
        /// sub-control below, so every instance is created at most once per plugin control.
        /// </summary>
        private AddObjControl addObjControl;
        private AddObjControl AddObjControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (addObjControl == null)
                    addObjControl = new AddObjControl();

                return addObjControl;
            }
        }

        private AdditionalObjDataControl additionalObjDataControl;
        private AdditionalObjDataControl AdditionalObjDataControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (additionalObjDataControl == null)
                    additionalObjDataControl = new AdditionalObjDataControl();

                return additionalObjDataControl;
            }
        }
        private SensorBinControl sensorBinControl;
        private SensorBinControl SensorBinControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (sensorBinControl == null)
                    sensorBinControl = new SensorBinControl();

                return sensorBinControl;
            }
        }
        private HistoryTimeSpanControl historyTimeSpanControl;
        private HistoryTimeSpanControl HistoryTimeSpanControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (historyTimeSpanControl == null)
                    historyTimeSpanControl = new HistoryTimeSpanControl();

                return historyTimeSpanControl;
            }
        }
        private SendCommandControl sendCommandControl;
        private SendCommandControl SendCommandControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (sendCommandControl == null)
                    sendCommandControl = new SendCommandControl();

                return sendCommandControl;
            }
        }
        /// <summary>
        /// Reads the map configuration from iMapControl when first created, so it must not be
        /// accessed before iMapControl is set. The configuration is captured once at that point.
        /// </summary>
        private ObjToolTip objToolTip;
        private ObjToolTip ObjToolTip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (objToolTip == null)
                    objToolTip = new ObjToolTip(iMapControl.GetMapConfiguration());

                return objToolTip;
            }
        }
        /// <summary>
        /// Follows the same rule as ObjToolTip: iMapControl must be available on first read.
        /// </summary>
        private ObjGroupToolTip objGroupToolTip;
        private ObjGroupToolTip ObjGroupToolTip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (objGroupToolTip == null)
                    objGroupToolTip = new ObjGroupToolTip(iMapControl.GetMapConfiguration());

                return objGroupToolTip;
            }
        }
        /// <summary>
        /// Captures iWebClient when first created, so it should be read only after Initialize has
        /// supplied the web client.
        /// </summary>
        private FilterControl filterControl;
        private FilterControl FilterControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (filterControl == null)
                    filterControl = new FilterControl(iWebClient);

                return filterControl;
            }
        }

        #endregion

        #region Control Attributs

        Boolean initialized = false;
        int animationSteps = 4;

        /// <summary>
        /// Lock object for allObjsDict; GetClientObjData takes it before copying the values.
        /// </summary>
        object allObjsSync = new object();

        private System.Windows.Point dragStartPoint;

        #endregion

        #endregion


        #region Tracking History

        /// <summary>
        /// Built with 12 and the same non-highlighted default aggregation image passed for both
        /// image arguments.
        /// </summary>
        private MapObjectImageAggregator mapObjectImageAggregator = new MapObjectImageAggregator(12, ClientObjData.GetDefaultAggregationImage(false), ClientObjData.GetDefaultAggregationImage(false));
        private Boolean autoMapCenter;
        private Boolean isHistoryLoading;
        /// <summary>
        /// History trace that starts with no elements. It shows only elements that do not overlap
        /// and draws no text labels, using the shared MapTraceImages set.
        /// </summary>
        private MapObjectTrace objHistoryTrace = new MapObjectTrace(
                              new List<MapObjectTraceElement>(),
                              ImageOperations.MapTraceImages)
            {
                DisplayOnlyNonOverlappingElements = true,
                ShowText = false
            };

        #endregion


        #region Grouping

        #region Private Members

        private MapObjectWay gotoOptimalWay = null;
        /// <summary>
        /// The menu items are created when the field is initialized, with translated headers. The
        /// route and add-load items start disabled, and the constructor then binds their IsEnabled.
        /// </summary>
        private MenuItem gotoMenuItem = new MenuItem()
        {
            Header = DbTranslator.Translate("Show Route"),
            IsEnabled = false
        };
        private MenuItem findNearestPointsMenuItem = new MenuItem()
        {
            Header = DbTranslator.Translate("Find Nearest Points")
        };
        private MenuItem addShipmentItemMenuItem = new MenuItem()
        {
            Header = DbTranslator.Translate("Add Load"),
            IsEnabled = false
        };
        /// <summary>
        /// Each operation name is the translated text followed by CommandSuffix, so every name ends
        /// with that suffix.
        /// </summary>
        private String gotoCommandOperationName = DbTranslator.Translate("Go To Command") + Dalmevio.Combo.WebClientShared.Base.WebClientPlugin.CommandSuffix;
        private String findNearestPointsOperationName = DbTranslator.Translate("Find Nearest Points") + Dalmevio.Combo.WebClientShared.Base.WebClientPlugin.CommandSuffix;

        private String recLoadingOperationName = DbTranslator.Translate("Loading Record") + Dalmevio.Combo.WebClientShared.Base.WebClientPlugin.CommandSuffix;
        private String trackLoadingOperationName = DbTranslator.Translate("Loading Track") + Dalmevio.Combo.WebClientShared.Base.WebClientPlugin.CommandSuffix;
        private String alarmLoadingOperationName = DbTranslator.Translate("Loading Alarm") + Dalmevio.Combo.WebClientShared.Base.WebClientPlugin.CommandSuffix;

        private String gotoRoutingOperationName = DbTranslator.Translate("Loading Way") + Dalmevio.Combo.WebClientShared.Base.WebClientPlugin.CommandSuffix;
        private String autoFilteringOperationName = DbTranslator.Translate("Auto Filtering") + Dalmevio.Combo.WebClientShared.Base.WebClientPlugin.CommandSuffix;
        /// <summary>
        /// Created and given its Elapsed handler in the constructor; it stays null before
        /// construction finishes.
        /// </summary>
        private System.Timers.Timer mouseCursorAdjusterTimer = null;


        /// <summary>
        /// Lock object for the list of cancellation sources below; the list should only be read or
        /// changed while holding it.
        /// </summary>
        private Object lastRecOrFilterLoadingCancellationTokensToSync = new Object();
        /// <summary>
        /// Holds the cancellation sources of pending record or filter loads, so those loads can be
        /// cancelled as a group.
        /// </summary>
        private List<CancellationTokenSource> lastRecOrFilterLoadingCancellationTokens = new List<CancellationTokenSource>();

        private Boolean newRecLoadingSuspended = false;


        #endregion

        #endregion

        #region Rules

        #region Private Members


        private List<MapObject> ruleMapObjects;
        // use servicer to replace events with polygon on event of rules map objects
        private MapObjectEventServicer ruleMapObjectsEventServicer;

        #endregion

        #endregion

        #region Show and Hide objs

        #region Private Members

        #endregion

        #endregion

        #region Visuell Data

        #region Private Members

        private System.Windows.Media.Imaging.RenderTargetBitmap cachedRtb = null;
        /// <summary>
        /// Keyed by an Int32 id; guarded by allObjsSync.
        /// </summary>
        private Dictionary<Int32, ClientObjData> allObjsDict = new Dictionary<Int32, ClientObjData>();
        private List<ClientGroupData> allGroups = new List<ClientGroupData>();
        private List<DriverData> allDrivers = new List<DriverData>();

        /// <summary>
        /// One observing object list and one collection of all available objects
        /// </summary>
        private ObservableList<ClientObjData> observedObjs = new ObservableList<ClientObjData>();

        #endregion

        #region Public Members

        #region Controls

        #endregion

        #endregion

        #endregion

        #region Base configuration

        #region Private control members

        private Window termsWindow = null;
        private Boolean waitForRecLoaded = false;
        private String lastPointProgressOperation = null;

        private Object isSoundEnabledSync = new object();
        /// <summary>
        /// Each display flag is seeded from Settings.Instance when the control is constructed and
        /// has its own lock object, so it can be read and changed from background workers.
        /// </summary>
        private Boolean isSoundEnabled = Settings.Instance.IsSoundEnabled;

        private Object customAlarmSoundEnabledSync = new object();
        private Boolean customAlarmSoundEnabled = false;

        private Object customAlarmSoundPathSync = new object();
        /// <summary>
        /// The custom sound paths start as empty strings and the matching enabled flags start as
        /// false.
        /// </summary>
        private String customAlarmSoundPath = String.Empty;

        private Object customWarningSoundEnabledSync = new object();
        private Boolean customWarningSoundEnabled = false;

        private Object customWarningSoundPathSync = new object();
        private String customWarningSoundPath = String.Empty;

        private Object isTraceEnabledSync = new object();
        private Boolean isTraceEnabled = Settings.Instance.IsTraceEnabled;

        private Object isRuleVisualizationEnabledSync = new object();
        private Boolean isRuleVisualizationEnabled = Settings.Instance.IsRuleVisualizationEnabled;

        private Object isStateOnMapVisibleSync = new object();
        private Boolean isStateOnMapVisible = Settings.Instance.IsStateOnMapVisible;

        private Object isSpeedZeroOnMapVisibleSync = new object();
        private Boolean isSpeedZeroOnMapVisible = Settings.Instance.IsSpeedZeroOnMapVisible;

        private Object isMapObjectNameVisibleSync = new object();
        private Boolean isMapObjectNameVisible = Settings.Instance.IsMapObjectNameVisible;

        /// <summary>
        /// These three info flags are also seeded from Settings.Instance but have no lock object of
        /// their own.
        /// </summary>
        private Boolean isFuelInfoEnabled = Settings.Instance.IsFuelInfoEnabled;
        private Boolean isTemperatureInfoEnabled = Settings.Instance.IsTemperatureInfoEnabled;
        private Boolean isAvgFuelInfoEnabled = Settings.Instance.IsAvgFuelInfoEnabled;

        private Object isSelectionOnMapVisibleSync = new object();
        private Boolean isSelectionOnMapVisible = Settings.Instance.IsSelectionOnMapVisible;
        #endregion

        #endregion
        
        #region Constructor


        [MethodImpl(MethodImplOptions.NoInlining)]
        public MainPluginControl()
        {
            // Runs first because the bindings below use objListBox, which exists only after the
            // component is loaded.
            InitializeComponent();

            ObjHistoryLinkClicked = new DelegateCommand<ClientObjData>(ObjHistoryLinkClickedExecuted, ObjHistoryLinkClickedCanExecute);
            ObjCommandLinkClicked = new DelegateCommand<ClientObjData>(ObjCommandLinkClickedExecuted, ObjCommandLinkClickedCanExecute);
            ObjAlarmLinkClicked = new DelegateCommand<ClientObjData>(ObjAlarmLinkClickedExecuted, ObjAlarmLinkClickedCanExecute);
            ObjRuleLinkClicked = new DelegateCommand<ClientObjData>(ObjRuleLinkClickedExecuted, ObjRuleLinkClickedCanExecute);

            // ObjToBoolConverter turns objListBox.SelectedObjData into a Boolean, so "Show Route"
            // is enabled only while something is selected.
            gotoMenuItem.SetBinding(MenuItem.IsEnabledProperty, new Binding()
            {
                Source = objListBox,
                Path = new PropertyPath("SelectedObjData"),
                Mode = BindingMode.OneWay,
                Converter = new ObjToBoolConverter()
            });
            // CurrentMaxPriority is compared with ConverterParameter, and the result is handed to
            // IsEnabled.
            addShipmentItemMenuItem.SetBinding(MenuItem.IsEnabledProperty, new Binding()
            {
                Source = PointDataSource2.Instance,
                Path = new PropertyPath("CurrentMaxPriority"),
                Mode = BindingMode.OneWay,
                Converter = new PriorityAtLeastConverter(),
                ConverterParameter = (Int32)PointPriorityType.Default,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            });

            // Must exist before rule map objects are added, since it takes over their events.
            ruleMapObjectsEventServicer = new MapObjectEventServicer();

            // Both workers are given the translator's thread culture, so translated text produced
            // on them matches the UI language.
            BackgroundWorkerProcessor.RunAsBackgroundWorker(out this.alarmSoundBackgrounWorker, alarmSoundBackgrounWorkerCode, false, "Alarm Sound Player: Background Worker", DbTranslator.GetThreadCulture());
            BackgroundWorkerProcessor.RunAsBackgroundWorker(out this.objDateTimeRefreshBackgroundWorker, objDateTimeRefreshBackgroundWorkerCode, false, "Obj Date Time Refresher: Background Worker", DbTranslator.GetThreadCulture());

            // set configuration...
            this.setBaseConfiguration(Settings.Instance);

            // A System.Timers.Timer without a SynchronizingObject raises Elapsed on a thread-pool
            // thread. Its handler therefore cannot touch WPF elements directly and must marshal
            // work to the dispatcher. The timer is only configured here, not started.
            this.mouseCursorAdjusterTimer = new System.Timers.Timer();
            this.mouseCursorAdjusterTimer.Interval = 100;
            this.mouseCursorAdjusterTimer.Elapsed += new ElapsedEventHandler(mouseCursorAdjusterTimer_Elapsed);
        }

        /// <summary>
        /// Returns true when the bound value is at least the parameter. For example, a value of 5
        /// with a parameter of 2 gives 5 &gt;= 2, which is true. A null value or parameter gives
        /// false, which disables the bound item.
        /// </summary>
        private class PriorityAtLeastConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                if (value == null || parameter == null)
                    return false;
                return System.Convert.ToInt32(value) >= System.Convert.ToInt32(parameter);
            }

            /// <summary>
            /// The binding is one-way, so nothing is ever written back to the source.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return Binding.DoNothing;
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// The order matters: base.Initialize runs first, so the web client and map control exist
        /// before the status model, the singleton controls and the lazily built tooltips and filter
        /// control use them. Registering as a shipment observer comes last, so change events reach
        /// a fully prepared control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize(IWebClient iWebClient, IMapControl iMapControl, List<Object> data)
        {
            // load all gui control stuff for part clientmap which need to be initialized with the webclient to operate correctly
            base.Initialize(iWebClient, iMapControl, data);

            // The status model gets the same web client that the base class received.
            DynamicStatusControlModel.Initialize(iWebClient);

            // initialize additional forms
            initializeSingletonControls();  

            // Initialize the ShipmentShared data source with this object as observer to catch the proper events
            Dalmevio.Combo.ShipmentShared.DataSource.ShipmentDataSource.Instance.RegisterForShipmentChanges(this);
        }

        #endregion
    }
}
