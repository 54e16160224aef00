/*
 * Hosts a fuel-calibration user control that builds, shows, reads and writes a tank's fuel-level
 * table, plotting fuel level against voltage (or a CAN value) on zgc and the recorded readings
 * over time on voltageGraphControl. A three-value state drives it: NEW while a table is recorded
 * point by point, READ after a table is loaded from the calibration data, IDLE otherwise, and
 * SetVoltage, fed by the Tank1Voltage and Tank2Voltage setters, behaves differently in each.
 * During recording, readings and chosen points go into the shared FuelResultsManager, and
 * EndCharacteristic hands that data and two chart snapshots to OnEndCharacteristic. Init rebuilds
 * every curve from scratch and most actions call it, so points held only in the curves are lost on
 * each call. Owners answer OnTypeDefinedNeed to let new, read, delete and chart-data export go
 * ahead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZedGraph;
using System.Diagnostics;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData.Combo3;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Development.Translator;
using log4net;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Devices;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl
{
    public partial class Combo3FuelChartControl : UserControl
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Combo3FuelChartControl));

        /// <summary>
        /// Points added by Instance_OnFuelVoltageValueAdded: X is seconds since the first recorded
        /// reading, Y the reading; it lives on voltageGraphControl's pane.
        /// </summary>
        private LineItem voltageInTimeCurve;
        /// <summary>
        /// The table being built or read: X is the scaled voltage or CAN value, Y the fuel level;
        /// AddPoint, RemoveLastPoint and ReadCharacteristicFromImage replace its whole point list
        /// rather than editing it in place.
        /// </summary>
        private LineItem characteristicCurve;
        /// <summary>
        /// One-point triangle marking the live reading while recording; AddPoint compares its X
        /// with the last table point to fix the direction and reject points.
        /// </summary>
        private LineItem fuelVoltageAcc;
        /// <summary>
        /// Transparent one-point curve whose X SetTmpCurvePosition moves to each window's maximum.
        /// </summary>
        private LineItem tmpCurve;
        /// <summary>
        /// One-point circle shown in READ state at the current voltage and the level looked up from
        /// the table.
        /// </summary>
        private LineItem fuelLevelPointer;

        #region TypeDefenition

        /// <summary>
        /// A true result lets the action go on; NewCharacteristic calls it with no arguments and
        /// the other callers here pass null.
        /// </summary>
        public delegate bool OnTypeDefinedNeedEventHandler(object sender, params object[] args);
        public event OnTypeDefinedNeedEventHandler OnTypeDefinedNeed;

        /// <summary>
        /// Raised by EndCharacteristic; cancel is true when the user cancels or fewer than two
        /// points were recorded.
        /// </summary>
        public delegate void OnEndCharacteristicEventHandler(object sender, TimeSpan elapsed, List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points, FuelConsts.TankType tank, int source, Image image, Image voltageInTimeImage, bool cancel = false);
        public event OnEndCharacteristicEventHandler OnEndCharacteristic;

        #endregion

        /// <summary>
        /// Started by NewCharacteristic; its elapsed time is what OnEndCharacteristic reports.
        /// </summary>
        public Stopwatch timer;

        protected Combo3DeviceData deviceData;
        /// <summary>
        /// After the DeviceData setter runs outside NEW state this is the same object as
        /// deviceData.CalibrationData, so table writes land in the device data directly.
        /// </summary>
        protected Combo3CalibrationData calibrationData;

        private enum CharacteristicType { None, Asc, Desc };
        /// <summary>
        /// While NEW, the DeviceData setter, the Tank setter and EnableControl ignore changes, so a
        /// recording in progress is not reset from outside.
        /// </summary>
        private enum State { IDLE, NEW, READ };
        private State state = State.IDLE;

        /// <summary>
        /// Direction of the table being recorded: Asc means each new reading must be above the last
        /// point's X, Desc means at or below it; None lets the next point decide.
        /// </summary>
        CharacteristicType characteristicType;

        private FuelSourceEnum fuelSource;
        private FuelConsts.TankType tankType = FuelConsts.TankType.NONE;
        /// <summary>
        /// Replaced per tank by the Tank setter and directly by the Title property; Init reads it
        /// when building zgc's pane.
        /// </summary>
        private String title = DbTranslator.Translate(@"Fuel level from voltage");
        private String xTitle = DbTranslator.Translate(@"Voltage [V]");
        /// <summary>
        /// Returned by XAxis_ScaleTitleEvent instead of xTitle when FuelSource is CAN.
        /// </summary>
        private String xTitleCan = DbTranslator.Translate(@"Speed [ADC]");
        private String yTitle = DbTranslator.Translate(@"Fuel level [l]");
        /// <summary>
        /// Static, so setting VoltageDegree on one control changes scaling for every instance.
        /// Non-CAN readings are multiplied by it in the tank setters and table X values are divided
        /// by it in ToFuelPointInfoList.
        /// </summary>
        protected static double voltageDegree = 2.44140625;
        /// <summary>
        /// Held already scaled, so SetVoltage and the chart use it directly.
        /// </summary>
        private double tank1Voltage;
        private double tank2Voltage;

        protected bool newDelBtnEnabled = true;


        /// <summary>
        /// While recording (NEW) the setter only keeps the reference and returns, leaving
        /// calibrationData, Tank and the curves as they were. Otherwise it resets Tank to NONE,
        /// which also resets the title, gives non-null device data an empty Combo3CalibrationData
        /// if it has none, rebuilds the charts, returns to IDLE and refreshes the read button.
        /// </summary>
        public Combo3DeviceData DeviceData
        {
            get
            {
                return deviceData;
            }
            set
            {
                deviceData = value;

                if (state == State.NEW)
                    return;

                Tank = FuelConsts.TankType.NONE;

                if (deviceData != null)
                {
                    if (deviceData.CalibrationData == null)
                        deviceData.CalibrationData = new Combo3CalibrationData();
                    calibrationData = deviceData.CalibrationData;
                }


                Init();
                state = State.IDLE;
                btn_read.Enabled = CanReadCharacteristic();
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this is false when there is no calibration
        /// data or when both FuelCan1 and FuelCan2 are zero; one nonzero capacity is enough to
        /// allow reading.
        /// </summary>
        private bool CanReadCharacteristic()
        {
            if (calibrationData == null || calibrationData.FuelCan1 == 0 && calibrationData.FuelCan2 == 0)
                return false;
            return true;
        }

        /// <summary>
        /// The setter only updates the chart toggle button's caption; the X axis title follows
        /// FuelSource when drawn through XAxis_ScaleTitleEvent, while the voltage pane's Y title
        /// and the time curve's label pick it up only on the next Init.
        /// </summary>
        public FuelSourceEnum FuelSource
        {
            set
            {
                if (value == FuelSourceEnum.Can)
                    showAlternateChart.Text = DbTranslator.Translate(@"Fuel view");
                else
                    showAlternateChart.Text = DbTranslator.Translate(@"Voltage view");
                fuelSource = value;
            }
            get
            {
                return fuelSource;
            }
        }

        /// <summary>
        /// In NEW state the assignment is dropped but the title is still recomputed from the
        /// current tankType, so the chart keeps the title of the tank being recorded; NONE and any
        /// other value get the plain default title.
        /// </summary>
        public FuelConsts.TankType Tank
        {
            set
            {
                if (state != State.NEW)
                    tankType = value;

                switch (tankType)
                {
                    case FuelConsts.TankType.TANK1:
                        title = DbTranslator.Translate(@"Fuel level from voltage (high tank)");
                        break;
                    case FuelConsts.TankType.TANK2:
                        title = DbTranslator.Translate(@"Fuel level from voltage (low tank)");
                        break;
                    case FuelConsts.TankType.DOUBLE:
                        title = DbTranslator.Translate(@"Fuel level from voltage (high tank - low tank)");
                        break;
                    default:
                        title = DbTranslator.Translate(@"Fuel level from voltage");
                        break;
                }
            }
            get
            {
                return tankType;
            }
        }

        public string Title
        {
            set
            {
                title = value;
            }
            get
            {
                return title;
            }
        }

        public double VoltageDegree
        {
            set
            {
                voltageDegree = value;
            }
            get
            {
                return voltageDegree;
            }
        }

        /// <summary>
        /// Non-CAN readings are multiplied by voltageDegree before storage: a raw 1000 with the
        /// default degree is stored as 2441.40625. Each assignment calls SetVoltage, so every
        /// sample updates the label and markers and, while recording, is stored.
        /// </summary>
        public double Tank1Voltage
        {
            set
            {
                if (FuelSource != FuelSourceEnum.Can)
                    tank1Voltage = value * voltageDegree;
                else
                    tank1Voltage = value;
                SetVoltage();
            }
            get
            {
                return tank1Voltage;
            }
        }

        /// <summary>
        /// In DOUBLE mode SetVoltage uses tank1Voltage minus this value, so the shown difference
        /// pairs this sample with whichever tank1 value was stored last.
        /// </summary>
        public double Tank2Voltage
        {
            set
            {
                if (FuelSource != FuelSourceEnum.Can)
                    tank2Voltage = value * voltageDegree;
                else
                    tank2Voltage = value;
                SetVoltage();
            }
            get
            {
                return tank2Voltage;
            }
        }


        /// <summary>
        /// Init needs the designer-created charts, so it follows InitializeComponent; editing
        /// buttons start disabled until NewCharacteristic or EnableControl turns them on.
        /// </summary>
        public Combo3FuelChartControl()
        {
            InitializeComponent();
            Init();
            SetControlsEnabled(false);

            TranslateControl();

            // Hooks the shared FuelResultsManager so its voltage-added notifications become points
            // on the time chart.
            FuelResultsManager.Instance.OnFuelVoltageValueAdded += new FuelResultsManager.OnFuelVoltageValueAddedHandler(Instance_OnFuelVoltageValueAdded);
        }

        /// <summary>
        /// X is seconds since the first recorded value: a value 2.5 s after the first lands at X
        /// 2.5 with Y its voltage. No redraw is requested here.
        /// </summary>
        void Instance_OnFuelVoltageValueAdded(FuelVoltageValueInfo newValue, FuelVoltageValueInfo first, bool canBeNewPointAdded)
        {
            voltageInTimeCurve.AddPoint(new PointPair((newValue.Time - first.Time).TotalSeconds, newValue.Voltage));
        }

        /// <summary>
        /// The caption of showAlternateChart set here is later overwritten by the FuelSource setter
        /// and showAlternateChart_Click.
        /// </summary>
        private void TranslateControl()
        {
            btn_addPoint.Text = DbTranslator.Translate(@"Add point");
            btn_removeLastPoint.Text = DbTranslator.Translate(@"Remove last point");
            btn_del.Text = DbTranslator.Translate(@"Delete current values");
            btn_end.Text = DbTranslator.Translate(@"Complete");
            btn_newCharacteristic.Text = DbTranslator.Translate(@"Create new table");
            btn_read.Text = DbTranslator.Translate(@"Read from RAM");
            btn_write.Text = DbTranslator.Translate(@"Write to RAM");
            groupBox1.Text = DbTranslator.Translate(@"New table");
            grp_characteristic.Text = DbTranslator.Translate(@"Table details");
            showAlternateChart.Text = DbTranslator.Translate(@"Voltage view");
            chartVisibilityGroupBox.Text = DbTranslator.Translate(@"Display chart");
        }

        /// <summary>
        /// Besides storing the flag it switches the delete and new buttons at once; later button
        /// updates use the flag as a cap for btn_newCharacteristic.
        /// </summary>
        public bool NewDelBtnEnabled
        {
            get { return newDelBtnEnabled; }
            set
            {
                btn_del.Enabled = value;
                btn_newCharacteristic.Enabled = value;
                newDelBtnEnabled = value;
            }
        }

        /// <summary>
        /// Ignored while recording. Disabling clears the characteristic's points and turns off
        /// every editing button and the chart; enabling turns back on only the read button (when a
        /// capacity is stored), the new button (if NewDelBtnEnabled allows) and the chart, leaving
        /// add, remove, delete and end as they were.
        /// </summary>
        public void EnableControl(bool yes)
        {
            if (state == State.NEW)
                return;
            if (!yes)
            {
                characteristicCurve.Clear();

                SetControlEnabled(btn_addPoint, yes);
                SetControlEnabled(btn_removeLastPoint, yes);
                SetControlEnabled(btn_del, yes);
                SetControlEnabled(btn_end, yes);
                SetControlEnabled(btn_newCharacteristic, yes && NewDelBtnEnabled);
                SetControlEnabled(btn_read, yes);
                SetControlEnabled(zgc, yes);
            }
            else
            {
                SetControlEnabled(btn_read, CanReadCharacteristic());
                SetControlEnabled(btn_newCharacteristic, yes && NewDelBtnEnabled);
                SetControlEnabled(zgc, yes);
            }
        }

        /// <summary>
        /// Both markers start as one hidden point at (0, 0.015); SetVoltage moves their single
        /// point and toggles visibility, and InitTmpCurve reads the triangle's point, so this must
        /// run before it.
        /// </summary>
        private void InitFuelLevelVoltage()
        {
            PointPairList list = new PointPairList();
            list.Add(0, 0.015);
            fuelVoltageAcc = zgc.GraphPane.AddCurve(DbTranslator.Translate(@"Measurement"), list, Color.Black, SymbolType.Triangle);
            fuelVoltageAcc.Symbol.Size = 15;
            fuelVoltageAcc.Symbol.Fill = new Fill(Color.Green);
            fuelVoltageAcc.Symbol.Border = new Border(Color.Black, 3);
            fuelVoltageAcc.IsVisible = false;

            PointPairList list2 = new PointPairList();
            list2.Add(0, 0.015);
            fuelLevelPointer = zgc.GraphPane.AddCurve(DbTranslator.Translate(@"Pointer"), list2, Color.Red, SymbolType.Circle);
            fuelLevelPointer.Symbol.Size = 15;
            fuelLevelPointer.Symbol.Fill = new Fill(Color.Green);
            fuelLevelPointer.Symbol.Border = new Border(Color.Black, 3);
            fuelLevelPointer.IsVisible = false;
        }

        /// <summary>
        /// Order matters: InitGraphPane empties each pane's curve list, then the markers are
        /// created before InitTmpCurve reads fuelVoltageAcc, and the characteristic curve before
        /// InitTmpCurve checks its point count. Points held only in the old curves are dropped,
        /// which DeleteCharacteristic uses to clear the table.
        /// </summary>
        private void Init()
        {
            voltageGraphControl.Cursor = zgc.Cursor = Cursors.Arrow;

            InitChartsVisiblity();

            InitGraphPane(zgc.GraphPane, Title, yTitle, new Axis.ScaleTitleEventHandler(XAxis_ScaleTitleEvent));

            InitGraphPane(voltageGraphControl.GraphPane, "", FuelSource == FuelSourceEnum.Can ? DbTranslator.Translate(@"Voltage [CAN]") : DbTranslator.Translate(@"Voltage [V]"), new Axis.ScaleTitleEventHandler(XAxis_ScaleTitleEvent2));

            InitFuelLevelVoltage();
            InitCharacteristicCurve();
            InitTmpCurve();
            InitVoltageInTimeCurve();
        }

        /// <summary>
        /// The time chart and the toggle box stay hidden until EndCharacteristic shows the box.
        /// </summary>
        private void InitChartsVisiblity()
        {
            zgc.Visible = true;
            voltageGraphControl.Visible = false;

            chartVisibilityGroupBox.Visible = false;
        }

        /// <summary>
        /// Starts empty and grows through Instance_OnFuelVoltageValueAdded; CAN sources get CAN
        /// labels.
        /// </summary>
        private void InitVoltageInTimeCurve()
        {
            voltageInTimeCurve = voltageGraphControl.GraphPane.AddCurve(FuelSource == FuelSourceEnum.Can ? DbTranslator.Translate(@"Voltage [CAN] vs. time") : DbTranslator.Translate(@"Voltage [V] vs. time"), new PointPairList(), Color.Gray, SymbolType.Circle);
            voltageInTimeCurve.Line.Fill = new Fill(Color.White, Color.Gray, 45F);
            voltageInTimeCurve.Symbol.Fill = new Fill(Color.Red);
            voltageInTimeCurve.Symbol.Size = 3;
            zgc.AxisChange();
        }

        /// <summary>
        /// Right after Init the characteristic is new and empty, so Init always creates tmpCurve;
        /// its point sits one unit above the triangle, e.g. (0, 1.015).
        /// </summary>
        private void InitTmpCurve()
        {
            if (characteristicCurve.Points.Count < 2)
            {
                PointPairList point = new PointPairList();
                PointPair a = new PointPair(fuelVoltageAcc.Points[0].X, fuelVoltageAcc.Points[0].Y + 1);
                point.Add(a);
                tmpCurve = zgc.GraphPane.AddCurve("", point, Color.Transparent);
            }
        }

        /// <summary>
        /// Replaces the field with a new empty curve, so a reference to the previous one no longer
        /// reaches the chart.
        /// </summary>
        private void InitCharacteristicCurve()
        {
            characteristicCurve = zgc.GraphPane.AddCurve(DbTranslator.Translate(@"Characteristic"), new PointPairList(), Color.Gray, SymbolType.Circle);
            characteristicCurve.Line.Fill = new Fill(Color.White, Color.Gray, 45F);
            characteristicCurve.Symbol.Fill = new Fill(Color.Red);
            characteristicCurve.Symbol.Size = 12;
            zgc.AxisChange();
        }

        private void InitGraphPane(GraphPane graphPane, string chartTitle, string yTitle, Axis.ScaleTitleEventHandler xTitleEvent)
        {
            graphPane.Title.Text = chartTitle;
            graphPane.XAxis.Title.Text = xTitle;
            graphPane.XAxis.ScaleTitleEvent += new Axis.ScaleTitleEventHandler(xTitleEvent.Invoke);
            graphPane.XAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(XAxis_ScaleFormatEvent);
            graphPane.XAxis.Scale.FormatAuto = true;
            graphPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            graphPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            graphPane.YAxis.Title.Text = yTitle;
            zgc.RestoreScale(graphPane);
            graphPane.CurveList.Clear();
        }

        /// <summary>
        /// CAN sources show xTitleCan, others xTitle; the voltage pane uses XAxis_ScaleTitleEvent2
        /// instead.
        /// </summary>
        private string XAxis_ScaleTitleEvent(Axis axis)
        {
            if (FuelSource == FuelSourceEnum.Can)
                return xTitleCan;
            else
                return xTitle;
        }

        private string XAxis_ScaleTitleEvent2(Axis axis)
        {
            return DbTranslator.Translate(@"Time [sec]");
        }

        /// <summary>
        /// Every X tick label gets two decimals: 1234.5 becomes "1234.50".
        /// </summary>
        private string XAxis_ScaleFormatEvent(GraphPane pane, Axis axis, double val, int index)
        {
            return val.ToString("F2");
        }

        /// <summary>
        /// Sets Enabled directly, unlike SetControlEnabled, so it must run on the UI thread; read,
        /// write and new buttons are left untouched.
        /// </summary>
        protected void SetControlsEnabled(Boolean yes)
        {
            btn_addPoint.Enabled = yes;
            btn_removeLastPoint.Enabled = yes;
            btn_end.Enabled = yes;
            btn_del.Enabled = yes;
            zgc.Enabled = yes;
        }

        protected delegate void SetControlEnabledEventHandler(Control c, Boolean yes);
        /// <summary>
        /// Off the UI thread it re-queues itself with BeginInvoke and returns at once, so the
        /// change happens later, after messages already queued.
        /// </summary>
        protected void SetControlEnabled(Control c, Boolean yes) // without this some elements are inactive while 'tank' variable was setting b4 any actions was completed
        {
            if (!c.InvokeRequired)
            {
                c.Enabled = yes;
            }
            else
            {
                SetControlEnabledEventHandler e = new SetControlEnabledEventHandler(SetControlEnabled);
                this.BeginInvoke(e, new object[] { c, yes });
            }
        }

        /// <summary>
        /// Re-enables editing, rebuilds empty curves and redraws.
        /// </summary>
        public void CreateNewCharacteristic()
        {
            SetControlsEnabled(true);
            Init();
            zgc.AxisChange();
            zgc.Refresh();
        }

        /// <summary>
        /// Called from each tank voltage setter. The delete button is enabled only once the
        /// characteristic has at least two points. Then READ shows the level pointer, NEW stores
        /// the reading and moves the triangle, and IDLE clears the label and hides both markers.
        /// </summary>
        public void SetVoltage()
        {
            if (characteristicCurve != null)
            {
                if (characteristicCurve.Points.Count >= 2)
                {
                    SetControlEnabled(btn_del, true);
                }
                else
                {
                    SetControlEnabled(btn_del, false);
                }
            }

            if (state == State.READ)
            {
                fuelVoltageAcc.IsVisible = false;

                // Rebuilds the triangle to a single point (0, 0) if it has any other count, so
                // Points[0] below exists.
                if (fuelVoltageAcc.Points.Count != 1)
                    fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);

                // The hidden triangle is parked at the last inserted table point's X, or at 0 with
                // fewer than two points.
                double xpos = characteristicCurve != null
                    && characteristicCurve.Points.Count > 1
                    ? characteristicCurve.Points[characteristicCurve.Points.Count - 1].X
                    : 0;

                fuelVoltageAcc.Points[0].X = xpos;


                if (characteristicCurve != null)
                {
                    fuelLevelPointer.IsVisible = true;

                    if (tankType == FuelConsts.TankType.TANK1)
                    {
                        double currentFuelLevel = getCurrentFuelLevel(characteristicCurve, tank1Voltage);
                        voltageValueLabel.Text = DbTranslator.Translate(@"Voltage") + tank1Voltage.ToString("F3") + "  " + DbTranslator.Translate(@"Fuel level") + " "
                        + currentFuelLevel.ToString("F1") + " " + DbTranslator.Translate(@"l") + " ";
                        setFuelLevelPointer(tank1Voltage, currentFuelLevel);
                    }
                    else
                    {
                        // Any tank other than TANK1 and DOUBLE, NONE included, reads tank2Voltage;
                        // DOUBLE uses the difference, e.g. 5000 and 1200 give 3800.
                        double tankVoltage = tankType == FuelConsts.TankType.DOUBLE ? tank1Voltage - tank2Voltage : tank2Voltage;
                        double currentFuelLevel = getCurrentFuelLevel(characteristicCurve, tankVoltage);
                        voltageValueLabel.Text = DbTranslator.Translate(@"Voltage") + tankVoltage.ToString("F3") + "  " + DbTranslator.Translate(@"Fuel level") + " "
                          + currentFuelLevel.ToString("F1") + " " + DbTranslator.Translate(@"l") + " ";
                        setFuelLevelPointer(tankVoltage, currentFuelLevel);
                    }
                }

                // Feeds the windowed min, max and sum even in READ state, though axis limits are
                // changed only while recording.
                SetTmpCurvePosition(xpos);

                zgc.AxisChange();
                zgc.Refresh();
            }
            else if (state == State.NEW)
            {
                fuelLevelPointer.IsVisible = false;
                fuelVoltageAcc.IsVisible = true;

                // With tank NONE while recording, nothing is stored or redrawn.
                if (tankType == FuelConsts.TankType.TANK1)
                {
                    // Stores the reading in the shared FuelResultsManager; NewCharacteristic and
                    // EndCharacteristic clear its voltage values.
                    FuelResultsManager.Instance.AddFuelVoltage(tank1Voltage);

                    if (fuelVoltageAcc.Points.Count != 1)
                        fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);

                    fuelVoltageAcc.Points[0].X = tank1Voltage;
                    SetTmpCurvePosition(fuelVoltageAcc.Points[0].X);

                    // Min and Max come from voltageGlobalMin and voltageGlobalMax, which nothing
                    // here resets, so they span readings across recordings.
                    voltageValueLabel.Text = DbTranslator.Translate(@"Current") + tank1Voltage.ToString("F3")
                                             + ";  " + DbTranslator.Translate(@"Min") + ": "
                                             + voltageGlobalMin.ToString("F3") + " " + DbTranslator.Translate(@"Max") + ": " + voltageGlobalMax.ToString("F3");
                    zgc.AxisChange();
                    zgc.Refresh();
                }
                else if (tankType == FuelConsts.TankType.TANK2)
                {
                    FuelResultsManager.Instance.AddFuelVoltage(tank2Voltage);

                    if (fuelVoltageAcc.Points.Count != 1)
                        fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);

                    fuelVoltageAcc.Points[0].X = tank2Voltage;
                    voltageValueLabel.Text = DbTranslator.Translate(@"Current") + tank2Voltage.ToString("F3")
                                             + ";  " + DbTranslator.Translate(@"Min") + ": "
                                             + voltageGlobalMin.ToString("F3") + " " + DbTranslator.Translate(@"Max") + ": " + voltageGlobalMax.ToString("F3");
                    SetTmpCurvePosition(fuelVoltageAcc.Points[0].X);

                    zgc.AxisChange();
                    zgc.Refresh();
                }
                else if (tankType == FuelConsts.TankType.DOUBLE)
                {
                    // DOUBLE stores and plots the difference of the two stored tank values.
                    FuelResultsManager.Instance.AddFuelVoltage(tank1Voltage - tank2Voltage);
                    if (fuelVoltageAcc.Points.Count != 1)
                        fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);
                    fuelVoltageAcc.Points[0].X = (tank1Voltage - tank2Voltage);
                    voltageValueLabel.Text = DbTranslator.Translate(@"Current") + (tank1Voltage - tank2Voltage).ToString("F3")
                                             + ";  " + DbTranslator.Translate(@"Min") + ": "
                                             + voltageGlobalMin.ToString("F3") + " " + DbTranslator.Translate(@"Max") + ": " + voltageGlobalMax.ToString("F3");
                    SetTmpCurvePosition(fuelVoltageAcc.Points[0].X);

                    zgc.AxisChange();
                    zgc.Refresh();
                }
            }
            else  //IDLE
            {
                voltageValueLabel.Text = string.Empty;
                fuelLevelPointer.IsVisible = false;
                fuelVoltageAcc.IsVisible = false;
                zgc.AxisChange();
                zgc.Refresh();
            }
        }

        /// <summary>
        /// Moves the pointer's single point; relies on InitFuelLevelVoltage having given it one.
        /// </summary>
        private void setFuelLevelPointer(double xpos, double currentFuelLevel)
        {
            fuelLevelPointer.Points[0].X = xpos;
            fuelLevelPointer.Points[0].Y = currentFuelLevel;
        }

        /// <summary>
        /// Looks up the level without interpolating: the first neighbouring pair whose X range,
        /// from the earlier to the later point, holds the voltage returns the average of their Y.
        /// With (1000,10),(2000,30) both 1200 and 1900 give 20. Outside the span, below the first
        /// point's X gives its Y, above the last point's X gives the last Y; an empty curve gives
        /// 0.
        /// </summary>
        private double getCurrentFuelLevel(LineItem curveItem, double tankVoltage)
        {
            double currentFuelLevel = 0;

            for (int c = 0; c + 1 < curveItem.Points.Count; c++)
            {
                PointPair divPtPr = curveItem.Points[c];
                PointPair destPtPr = curveItem.Points[c + 1];
                if (tankVoltage >= divPtPr.X && tankVoltage <= destPtPr.X)
                {
                    return (divPtPr.Y + destPtPr.Y) / 2;
                }
            }

            if (curveItem.Points.Count > 0)
            {
                PointPair divPtPr = curveItem.Points[0];
                PointPair destPtPr = curveItem.Points[curveItem.Points.Count - 1];

                if (tankVoltage < divPtPr.X)
                    return divPtPr.Y;

                if (tankVoltage > destPtPr.X)
                    return destPtPr.Y;
            }
            return currentFuelLevel;
        }

        /// <summary>
        /// Step for SetTmpCurvePosition's axis limits: the max gets +1000, the min −1000 (not below
        /// 0), both rounded to a multiple of 1000.
        /// </summary>
        int voltageMinInterval = 1000;
        /// <summary>
        /// Countdown to the end of the current window; starting at 1 makes the first call close a
        /// window at once.
        /// </summary>
        int setVoltageIteration = 1;
        int setVoltageIterationCount = 20;
        double voltageMax;
        /// <summary>
        /// 32767 marks a minimum with no reading yet.
        /// </summary>
        double voltageMin = 32767;
        double voltageGlobalMax;
        /// <summary>
        /// Only widened in SetTmpCurvePosition and never reset in this code.
        /// </summary>
        double voltageGlobalMin = 32767;
        double voltageSum;

        /// <summary>
        /// Groups readings in windows of setVoltageIterationCount calls. Between window ends it
        /// tracks the window's min, max and sum and widens the global min and max; at a window end
        /// it sets both bounds to the sum divided by the count, widens them by the characteristic's
        /// X range, moves tmpCurve to the max and, while recording, sets zgc's X axis limits, then
        /// resets the window. Errors are logged, not thrown.
        /// </summary>
        private void SetTmpCurvePosition(double p)
        {
            try
            {
                if (tmpCurve == null)
                    return;

                // If tmpCurve was emptied it gets one point again, so Points[0] below exists.
                if (tmpCurve.Points.Count == 0)
                    tmpCurve.Points = new PointPairList()
                {
                    new PointPair(p, fuelVoltageAcc.Points[0].Y+1)
                };

                if (--setVoltageIteration <= 0)
                {
                    setVoltageIteration = setVoltageIterationCount;
                    // A sum of 38000 over the count of 20 gives 1900 for both bounds before the
                    // characteristic widens them.
                    voltageMax = voltageMin = voltageSum / setVoltageIterationCount;

                    if (characteristicCurve != null && characteristicCurve.Points.Count > 0)
                    {
                        double max;
                        double min;
                        getMinMax(characteristicCurve.Points, out max, out min);

                        voltageMin = Math.Min(voltageMin, min);
                        voltageMax = Math.Max(voltageMax, max);
                    }

                    tmpCurve.Points[0].X = voltageMax;
                    if (state == State.NEW && zgc != null && zgc.GraphPane != null)
                    {
                        // Bounds 1900 and 2400 give a max of getFloor(3400) = 3000 and a min of
                        // getFloor(900) = 1000.
                        tmpCurve.GetXAxis(zgc.GraphPane).Scale.Max = getFloor(voltageMax + voltageMinInterval);
                        tmpCurve.GetXAxis(zgc.GraphPane).Scale.Min = getFloor((voltageMin - voltageMinInterval) < 0 ? 0 : (voltageMin - voltageMinInterval));
                    }

                    // Back to the empty-window values for the next window.
                    voltageMax = 0;
                    voltageMin = 32767;
                    voltageSum = 0;
                }
                else
                {
                    voltageMax = Math.Max(p, voltageMax);
                    voltageMin = Math.Min(p, voltageMin);
                    voltageSum += p;

                    voltageGlobalMax = Math.Max(voltageGlobalMax, voltageMax);
                    voltageGlobalMin = Math.Min(voltageGlobalMin, voltageMin);
                }
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest multiple of voltageMinInterval, halves going to
        /// the even one: 3400 gives 3000, 3600 gives 4000, 2500 gives 2000.
        /// </summary>
        private double getFloor(double p)
        {
            return Convert.ToInt32(p / voltageMinInterval) * voltageMinInterval;
        }

        /// <summary>
        /// Looks at X values only; an empty list leaves max 0 and min 32767.
        /// </summary>
        private void getMinMax(IPointList iPointList, out double max, out double min)
        {
            max = 0;
            min = 32767;
            foreach (PointPair pp in new PointPairList(iPointList))
            {
                max = Math.Max(pp.X, max);
                min = Math.Min(pp.X, min);
            }
        }

        /// <summary>
        /// Null for fewer than two points; otherwise values from a copy sorted by X, so the curve
        /// keeps its own order.
        /// </summary>
        protected FuelPointInfo[] GetPoints(LineItem item)
        {
            if (item.Points == null || item.Points.Count < 2)
                return null;

            PointPairList sortedList = new PointPairList(item.Points);

            sortedList.Sort(SortType.XValues);

            FuelPointInfo[] points = new FuelPointInfo[sortedList.Count];
            for (int i = 0; i < sortedList.Count; i++)
            {
                points[i].XVal = sortedList[i].X;
                points[i].YVal = sortedList[i].Y;
            }

            return points;
        }
        /// <summary>
        /// Copies only the current tank's capacity, ADC limits and table from this control's
        /// calibration into the given data; Array.Copy needs the target table to be at least as
        /// long as the source. It then clears tankType directly, bypassing the Tank setter so the
        /// title is left as is, and rebuilds the charts.
        /// </summary>
        public void WriteToXmlDeviceData(Combo3DeviceData deviceData)
        {
            if (Tank == FuelConsts.TankType.TANK1)
            {
                deviceData.CalibrationData.FuelCan1 = calibrationData.FuelCan1;
                deviceData.CalibrationData.FuelMaxADC1 = calibrationData.FuelMaxADC1;
                deviceData.CalibrationData.FuelMinADC1 = calibrationData.FuelMinADC1;
                Array.Copy(calibrationData.FuelTable1, deviceData.CalibrationData.FuelTable1, calibrationData.FuelTable1.Length);
            }
            else if (Tank == FuelConsts.TankType.TANK2)
            {
                deviceData.CalibrationData.FuelCan2 = calibrationData.FuelCan2;
                deviceData.CalibrationData.FuelMaxADC2 = calibrationData.FuelMaxADC2;
                deviceData.CalibrationData.FuelMinADC2 = calibrationData.FuelMinADC2;
                Array.Copy(calibrationData.FuelTable2, deviceData.CalibrationData.FuelTable2, calibrationData.FuelTable2.Length);
            }
            tankType = FuelConsts.TankType.NONE;

            Init();
        }

        /// <summary>
        /// Converts the curve back to raw units, stores its X limits as ADC bounds for TANK1 or
        /// TANK2, truncated by the int cast (1234.9 becomes 1234), and passes the points and
        /// calibration to FuelUtils for the current tank. For other tank types the bounds stay as
        /// they were.
        /// </summary>
        public void WriteCharacteristicToDeviceImage()
        {
            double minAdc, maxAdc;
            List<FuelPointInfo> pointsList = ToFuelPointInfoList(characteristicCurve, out minAdc, out maxAdc);

            if (Tank == FuelConsts.TankType.TANK1)
            {
                calibrationData.FuelMaxADC1 = (int)maxAdc;
                calibrationData.FuelMinADC1 = (int)minAdc;
            }
            else if (Tank == FuelConsts.TankType.TANK2)
            {
                calibrationData.FuelMaxADC2 = (int)maxAdc;
                calibrationData.FuelMinADC2 = (int)minAdc;
            }

            FuelUtils.WriteToDeviceImage(pointsList, calibrationData, Tank);
        }

        /// <summary>
        /// Dividing by voltageDegree undoes the setter scaling: 2441.40625 becomes 1000. Points
        /// keep curve order; minAdc starts at double.MaxValue and maxAdc at 0.
        /// </summary>
        private List<FuelPointInfo> ToFuelPointInfoList(LineItem characteristicCurve, out double minAdc, out double maxAdc)
        {
            List<FuelPointInfo> result = new List<FuelPointInfo>();

            minAdc = double.MaxValue;
            maxAdc = 0;

            foreach (PointPair pp in new PointPairList(characteristicCurve.Points))
            {
                result.Add(new FuelPointInfo(pp.X / voltageDegree, pp.Y));
                minAdc = Math.Min(minAdc, pp.X / voltageDegree);
                maxAdc = Math.Max(maxAdc, pp.X / voltageDegree);
            }
            return result;
        }

        /// <summary>
        /// Decodes the byte table into values and, when TestAndMakeFunctionMonotonic returns true,
        /// asks whether to keep a monotonic version. Each index is then mapped to X with
        /// ApproximateX between the two voltages and each value to Y with ApproximateY against
        /// tankMax, so the point count equals the decoded table length.
        /// </summary>
        protected PointPairList ReadPointsFromTable(byte[] tab, double highVoltage, double lowVoltage, int tankMax)
        {
            PointPairList list = new PointPairList();

            ushort[] fuelTab = FuelUtils.GetFuelTab(tab);

            if (Util.TestAndMakeFunctionMonotonic(fuelTab))
            {
                // Declining re-decodes the unchanged bytes so the plotted table matches what is
                // stored.
                if (MessageBox.Show(DbTranslator.Translate(@"Host table doesn't monotonic. Use monotonic table?"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    byte[] bytes = FuelUtils.GetBytes(fuelTab);
                    // Accepting overwrites the passed byte array in place, so the calibration
                    // table in memory holds the monotonic values; it still has to be written to
                    // the device.
                    Array.Copy(bytes, tab, bytes.Length);

                    MessageBox.Show(DbTranslator.Translate(@"Modified table need to write to device."));
                }
                else
                    fuelTab = FuelUtils.GetFuelTab(tab);
            }

            for (int i = 0; i < fuelTab.Length; i++)
                list.Add(FuelUtils.ApproximateX(i, highVoltage, lowVoltage), FuelUtils.ApproximateY(fuelTab[i], tankMax));

            return list;
        }

        /// <summary>
        /// Runs only when an OnTypeDefinedNeed handler exists and returns true. It reloads the
        /// curve from the calibration data, then stores its sorted points, null with fewer than
        /// two, in the slot for the current tank; for NONE every slot stays empty.
        /// </summary>
        public void WriteDeviceChartData(ref DeviceImageData image)
        {
            if (OnTypeDefinedNeed != null && OnTypeDefinedNeed(this, null))
            {
                image.DeviceChartData = new DeviceChartData();

                //при UpdateDeviceInfoForm не стоит делать чтения с устройства. 
                //а можно прочитать из образа устройства
                ReadCharacteristicFromImage();

                if (Tank == FuelConsts.TankType.TANK1)
                    image.DeviceChartData.tank1 = GetPoints(characteristicCurve);

                if (Tank == FuelConsts.TankType.TANK2)
                    image.DeviceChartData.tank2 = GetPoints(characteristicCurve);

                if (Tank == FuelConsts.TankType.DOUBLE)
                    image.DeviceChartData.tank12 = GetPoints(characteristicCurve);
            }
        }

        /// <summary>
        /// Returns with an empty chart when there is no calibration, when the tank's capacity is
        /// zero or when the tank is NONE. Exceptions go to DeviceManager's log instead of the
        /// caller.
        /// </summary>
        public void ReadCharacteristicFromImage()
        {
            try
            {
                if (calibrationData == null)
                    return;

                Init();
                zgc.AxisChange();
                zgc.Refresh();

                PointPairList list = null;

                if (tankType == FuelConsts.TankType.TANK1)
                {
                    if (calibrationData.FuelCan1 == 0)
                        return;

                    list = ReadPointsFromImage();
                }
                else if (tankType == FuelConsts.TankType.TANK2)
                {
                    if (calibrationData.FuelCan2 == 0)
                        return;

                    list = ReadPointsFromImage();
                }
                else if (tankType == FuelConsts.TankType.DOUBLE)
                {
                    if (calibrationData.FuelCan1 == 0)
                        return;

                    list = ReadPointsFromImage();
                }
                else
                {
                    Init();
                    return;
                }

                // A last Init gives fresh curves after any message boxes from ReadPointsFromTable,
                // then the loaded list replaces the empty characteristic.
                Init();
                characteristicCurve.Points = list;
                zgc.AxisChange();
                zgc.Refresh();
            }
            catch (Exception e)
            {
                DeviceManager.instance().LogError(e);
            }
        }

        private PointPairList GetPointPairList(PointPair[] pointPair)
        {
            PointPairList list = new PointPairList();
            for (int i = 0; i < pointPair.Length; i++)
            {
                list.Add(pointPair[i]);
            }
            list.Sort(SortType.XValues);
            return list;
        }

        /// <summary>
        /// Takes the converted ADC bounds, capacity and table of the first set when Tank is TANK1
        /// and of the second set for every other type, DOUBLE included.
        /// </summary>
        private PointPairList ReadPointsFromImage()
        {
            double maxAdc;
            double minAdc;
            int maxData;

            if (Tank == FuelConsts.TankType.TANK1)
            {
                maxAdc = calibrationData.FuelMaxADC1Converted;
                minAdc = calibrationData.FuelMinADC1Converted;
                maxData = (int)calibrationData.FuelCan1;
                return ReadPointsFromTable(calibrationData.FuelTable1, maxAdc, minAdc, maxData);
            }
            else
            {
                maxAdc = calibrationData.FuelMaxADC2Converted;
                minAdc = calibrationData.FuelMinADC2Converted;
                maxData = (int)calibrationData.FuelCan2;
                return ReadPointsFromTable(calibrationData.FuelTable2, maxAdc, minAdc, maxData);
            }
        }

        /// <summary>
        /// Does nothing while btn_newCharacteristic is disabled. If a recording has points and can
        /// still be completed, the user must agree to drop them. A true answer from
        /// OnTypeDefinedNeed starts the stopwatch, clears the shared voltage and point lists and
        /// switches to NEW before the charts are rebuilt, so later DeviceData and Tank assignments
        /// no longer reset the recording.
        /// </summary>
        public void NewCharacteristic()
        {
            if (!btn_newCharacteristic.Enabled)
                return;

            if (characteristicCurve.Points.Count != 0 && btn_end.Enabled)
                if (DialogResult.No == MessageBox.Show(DbTranslator.Translate(@"Do you want to abandon the current data?"), DbTranslator.Translate(@"Create"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    return;

            if (OnTypeDefinedNeed != null && OnTypeDefinedNeed(this))
            {
                this.timer = Stopwatch.StartNew();

                FuelResultsManager.Instance.ClearFuelPointInfos();
                FuelResultsManager.Instance.ClearFuelVoltageValues();

                state = State.NEW;

                CreateNewCharacteristic();

                SetControlEnabled(zgc, true);
                SetControlEnabled(btn_write, false);
                SetControlEnabled(btn_read, false);
                SetControlEnabled(btn_end, true);
                SetControlEnabled(btn_addPoint, true);
                SetControlEnabled(btn_removeLastPoint, false);
                SetControlEnabled(btn_newCharacteristic, false);

                btn_addPoint.Focus();
            }
            // Reset even when the handler declines, so the next second point picks a fresh
            // direction.
            characteristicType = CharacteristicType.None;
        }

        private void btn_newCharacteristic_Click(object sender, EventArgs e)
        {
            NewCharacteristic();
        }

        /// <summary>
        /// After confirmation it clears the charts, lets OnTypeDefinedNeed pick a tank if none is
        /// set, then writes the now empty curve through WriteCharacteristicToDeviceImage and
        /// refreshes the read button.
        /// </summary>
        private void DeleteCharacteristic()
        {
            if (!btn_del.Enabled)
                return;

            if (MessageBox.Show(DbTranslator.Translate(@"Are you sure you want to delete all table?"), DbTranslator.Translate(@"Delete"),
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            Init();
            zgc.AxisChange();
            zgc.Refresh();

            SetControlEnabled(btn_write, true);

            if (tankType == FuelConsts.TankType.NONE && OnTypeDefinedNeed != null)
                OnTypeDefinedNeed(this, null);

            WriteCharacteristicToDeviceImage();
            btn_read.Enabled = CanReadCharacteristic();
        }

        /// <summary>
        /// No keeps the recording untouched. Otherwise the state returns to IDLE, both charts are
        /// captured, OnEndCharacteristic gets the result and the shared lists are cleared. Cancel,
        /// or Yes with fewer than two recorded points, counts as cancelled: the event is raised
        /// with cancel set (twice on the Yes path), a message is shown and the charts are reset;
        /// otherwise WriteCharacteristic stores the table.
        /// </summary>
        public void EndCharacteristic()
        {
            if (!btn_end.Enabled)
                return;

            DialogResult res = MessageBox.Show(DbTranslator.Translate(@"Finish table generate?"), DbTranslator.Translate(@"Complete"),
                                               MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.No)
                return;

            state = State.IDLE;


            // Each chart is made the visible one before its snapshot, then zgc is left visible.
            zgc.Visible = true;
            voltageGraphControl.Visible = false;
            Image image = GetImage(zgc);

            zgc.Visible = false;
            voltageGraphControl.Visible = true;
            Image voltageGraphImage = GetImage(voltageGraphControl);

            zgc.Visible = true;
            voltageGraphControl.Visible = false;

            if (res != DialogResult.Cancel)
            {
                chartVisibilityGroupBox.Visible = true;
                if (FuelResultsManager.Instance.FuelPointInfos.Count < 2)
                    res = DialogResult.Cancel;
                if (OnEndCharacteristic != null)
                    OnEndCharacteristic(this, timer != null ? timer.Elapsed : new TimeSpan(0), FuelResultsManager.Instance.FuelVoltageValues, FuelResultsManager.Instance.FuelPointInfos, Tank, (int)FuelSource, image, voltageGraphImage, (FuelResultsManager.Instance.FuelPointInfos.Count < 2));
            }

            timer.Stop();
            FuelResultsManager.Instance.ClearFuelVoltageValues();
            FuelResultsManager.Instance.ClearFuelPointInfos();

            SetControlEnabled(btn_end, false);
            SetControlEnabled(btn_write, true);
            SetControlEnabled(btn_read, CanReadCharacteristic());
            SetControlEnabled(btn_addPoint, false);
            SetControlEnabled(btn_removeLastPoint, false);
            SetControlEnabled(btn_newCharacteristic, true);

            if (res == DialogResult.Cancel)
            {
                if (OnEndCharacteristic != null)
                    OnEndCharacteristic(this, timer != null ? timer.Elapsed : new TimeSpan(0), FuelResultsManager.Instance.FuelVoltageValues, FuelResultsManager.Instance.FuelPointInfos, Tank, (int)FuelSource, image, voltageGraphImage, true);
                MessageBox.Show(DbTranslator.Translate(@"Fuel level isn't saved."));
                SetControlEnabled(btn_write, false);
                Init();
            }
            else
                WriteCharacteristic();
        }

        /// <summary>
        /// Strips the legend, the axis label handlers, the title and the gradient fills so the
        /// bitmap is plain white, takes the image, then restores them. Delegate equality on target
        /// and method lets -= with a new delegate remove an earlier subscription.
        /// </summary>
        private Image GetImage(ZedGraphControl graphControl)
        {
            string title = graphControl.GraphPane.Title.Text;

            graphControl.GraphPane.Legend.IsVisible = false;

            graphControl.GraphPane.XAxis.ScaleFormatEvent -= new Axis.ScaleFormatHandler(XAxis_ScaleFormatEvent);
            graphControl.GraphPane.XAxis.ScaleTitleEvent -= new Axis.ScaleTitleEventHandler(XAxis_ScaleTitleEvent);
            graphControl.GraphPane.XAxis.ScaleTitleEvent -= new Axis.ScaleTitleEventHandler(XAxis_ScaleTitleEvent2);

            graphControl.GraphPane.Title.Text = string.Empty;

            // Only the curve on this pane gets a white brush; the restore below gives it a new
            // gradient fill.
            if (graphControl == voltageGraphControl)
                voltageInTimeCurve.Line.Fill.Brush = Brushes.White;
            else
                characteristicCurve.Line.Fill.Brush = Brushes.White;

            graphControl.GraphPane.Chart.Fill = new Fill(Color.White);
            graphControl.GraphPane.Fill = new Fill(Color.White);

            graphControl.AxisChange();
            graphControl.Refresh();

            Image image = graphControl.GetImage();

            graphControl.GraphPane.Legend.IsVisible = true;

            graphControl.GraphPane.XAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(XAxis_ScaleFormatEvent);

            if (graphControl == voltageGraphControl)
            {
                graphControl.GraphPane.XAxis.ScaleTitleEvent += new Axis.ScaleTitleEventHandler(XAxis_ScaleTitleEvent2);
                voltageInTimeCurve.Line.Fill = new Fill(Color.White, Color.Gray, 45F);
            }
            else
            {
                graphControl.GraphPane.XAxis.ScaleTitleEvent += new Axis.ScaleTitleEventHandler(XAxis_ScaleTitleEvent);
                characteristicCurve.Line.Fill = new Fill(Color.White, Color.Gray, 45F);

            }

            graphControl.GraphPane.Title.Text = title;

            graphControl.GraphPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            graphControl.GraphPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);



            return image;
        }

        private void btn_endCharacteristic_Click(object sender, EventArgs e)
        {
            EndCharacteristic();
        }

        /// <summary>
        /// Does nothing while the add button is disabled. Checks the live reading, the triangle's
        /// X, before opening the dialog: the second point fixes the direction (at or below the last
        /// X is Desc, above is Asc), later readings must follow it, and a reading inside the span
        /// of existing points is dropped silently. Example: first point 2000, reading 1500 gives
        /// Desc; 1800 is then refused, 1000 opens the dialog.
        /// </summary>
        public void AddPoint()
        {
            if (!btn_addPoint.Enabled)
                return;

            lock (this)
            {
                PointPairList list = new PointPairList(characteristicCurve.Points);

                AddPointForm dlgForm = new AddPointForm();
                dlgForm.SetSource(FuelSource);
                // The upper limit is 0xFFFF for CAN and 0xFFFF times voltageDegree otherwise,
                // matching the scaling in the tank setters.
                dlgForm.SetRange(FuelSource == FuelSourceEnum.Can ? 0xFFFF : 0xFFFF * voltageDegree, double.NaN);

                if (list.Count > 0)
                {
                    dlgForm.FirstPoint = false;
                    // The dialog starts with the last entered level.
                    dlgForm.FuelLevel = list[list.Count - 1].Y;

                    if (list.Count == 1)
                        characteristicType = CharacteristicType.None;

                    if (characteristicType == CharacteristicType.None)
                    {
                        if (fuelVoltageAcc.Points[0].X <= list[list.Count - 1].X)
                            characteristicType = CharacteristicType.Desc;
                        else
                            characteristicType = CharacteristicType.Asc;
                    }
                    else if (characteristicType == CharacteristicType.Asc)
                    {
                        if (fuelVoltageAcc.Points[0].X <= list[list.Count - 1].X)
                        {
                            MessageBox.Show(DbTranslator.Translate(@"Set a lower voltage.."));
                            return;
                        }
                    }
                    else if (characteristicType == CharacteristicType.Desc && fuelVoltageAcc.Points[0].X > list[list.Count - 1].X)
                    {
                        MessageBox.Show(DbTranslator.Translate(@"High set voltage..."));
                        return;
                    }

                    if (isInside(fuelVoltageAcc.Points[0].X, list))
                        return;
                }
                else
                {
                    dlgForm.FuelLevel = 0;
                    dlgForm.FirstPoint = true;
                }

                if (dlgForm.ShowDialog() == DialogResult.OK)
                {
                    // The point uses the dialog's voltage and level, not necessarily the live
                    // reading; it is also added to FuelResultsManager so that list stays in step
                    // with RemoveLastPoint.
                    PointPair pp = new PointPair(dlgForm.FuelVoltage, dlgForm.FuelLevel);
                    list.Add(pp);
                    FuelResultsManager.Instance.AddFuelPointInfo(pp.X, pp.Y);
                    characteristicCurve.Points = list;
                    zgc.AxisChange();
                    zgc.Refresh();

                    SetControlEnabled(btn_removeLastPoint, true);
                }
            }
        }

        private void btn_removeLastPoint_Click(object sender, EventArgs e)
        {
            RemoveLastPoint();
        }

        /// <summary>
        /// After confirmation, with No as the default button, drops the last inserted point from
        /// both the curve and FuelResultsManager, then leaves the button enabled only while points
        /// remain. characteristicType is kept; AddPoint resets it when one point is left.
        /// </summary>
        private void RemoveLastPoint()
        {
            if (characteristicCurve.Points.Count > 0)
            {
                if (MessageBox.Show(DbTranslator.Translate(@"Last table point will be deleted..."),
                                      DbTranslator.Translate(@"Question"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    PointPairList list = new PointPairList(characteristicCurve.Points);
                    list.RemoveAt(list.Count - 1);

                    FuelResultsManager.Instance.RemoveLastPointInfo();

                    characteristicCurve.Points = list;

                    zgc.AxisChange();
                    zgc.Refresh();
                }
            }

            SetControlEnabled(btn_removeLastPoint, characteristicCurve.Points.Count > 0);
        }

        private void btn_addPoint_Click(object sender, EventArgs e)
        {
            AddPoint();
        }

        /// <summary>
        /// True when x lies in the closed range between the smallest and largest X of list; an
        /// empty list gives false. The sorted copy serves only to find those ends.
        /// </summary>
        protected bool isInside(double x, PointPairList list)
        {
            PointPairList sortedList = new PointPairList(list);
            sortedList.Sort(SortType.XValues);

            if (sortedList.Count == 0)
                return false;

            if (sortedList[0].X <= x && x <= sortedList[sortedList.Count - 1].X)
                return true;
            return false;
        }

        private List<KeyValuePair<double, double>> ConvertIPointList(IPointList list)
        {
            List<KeyValuePair<double, double>> result = new List<KeyValuePair<double, double>>();

            for (int i = 0; i < list.Count; i++)
            {
                result.Add(new KeyValuePair<double, double>(list[i].X, list[i].Y));
            }

            return result;
        }

        /// <summary>
        /// Does nothing while the read button is disabled; while a recording with points can still
        /// be completed, asks before discarding it, then loads only when OnTypeDefinedNeed returns
        /// true.
        /// </summary>
        public void ReadCharacteristic()
        {
            if (!btn_read.Enabled)
                return;

            if (characteristicCurve.Points.Count != 0 && btn_end.Enabled)
            {
                if (DialogResult.No == MessageBox.Show(DbTranslator.Translate(@"You want to cancel this action? Table will be downloaded from the current device."), DbTranslator.Translate(@"Read"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    return;
            }


            if (OnTypeDefinedNeed != null && OnTypeDefinedNeed(this, null))
                ReadCharacteristicFromImageAndSetState();
        }

        /// <summary>
        /// Switching to READ first makes later SetVoltage calls show the level pointer for the
        /// loaded table.
        /// </summary>
        public void ReadCharacteristicFromImageAndSetState()
        {
            state = State.READ;

            SetControlEnabled(btn_newCharacteristic, NewDelBtnEnabled);
            SetControlEnabled(btn_end, false);
            SetControlEnabled(btn_write, false);
            SetControlEnabled(btn_addPoint, false);

            ReadCharacteristicFromImage();
        }

        private void btn_read_Click(object sender, EventArgs e)
        {
            ReadCharacteristic();
        }

        /// <summary>
        /// Fewer than two points need confirmation. After writing, adding and writing are disabled
        /// and the new and read buttons re-enabled according to NewDelBtnEnabled and the stored
        /// capacities.
        /// </summary>
        protected void WriteCharacteristic()
        {
            if (characteristicCurve.Points.Count < 2)
                if (MessageBox.Show(DbTranslator.Translate(@"Attention. Table is empty or has 1 value. Continue write this data to device?"), DbTranslator.Translate(@"Attention"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;

            WriteCharacteristicToDeviceImage();
            SetControlEnabled(btn_newCharacteristic, NewDelBtnEnabled);
            SetControlEnabled(btn_read, CanReadCharacteristic());
            SetControlEnabled(btn_write, false);

            SetControlEnabled(btn_addPoint, false);
        }

        private void btn_write_Click(object sender, EventArgs e)
        {
        }

        private void FuelChartControl_Load(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btn_write, "Write table to device (will save to flash)");
            toolTip.SetToolTip(btn_read, "Read table from device RAM");
            toolTip.SetToolTip(btn_newCharacteristic, "Start creating new table");
            toolTip.SetToolTip(btn_end, "Complete create table and save to device RAM");
            toolTip.SetToolTip(btn_addPoint, "Add point to table");
        }

        private void grp_characteristic_Enter(object sender, EventArgs e)
        {
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            DeleteCharacteristic();
        }

        #region IFuelForm Members

        /// <summary>
        /// Mirrors zgc.Enabled, which SetControlsEnabled, EnableControl and NewCharacteristic
        /// switch.
        /// </summary>
        public bool IsAnalogFuelEnabled
        {
            get { return zgc.Enabled; }
        }

        #endregion
        /// <summary>
        /// True when device data is set and either analog fuel input is marked defined in its
        /// calibration.
        /// </summary>
        internal bool CalibrationExists()
        {
            return this.DeviceData != null && (this.DeviceData.CalibrationData.IsAnalogFuel1Defined || this.DeviceData.CalibrationData.IsAnalogFuel2Defined);
        }

        /// <summary>
        /// True while zgc is the visible chart; showAlternateChart_Click flips it and swaps the
        /// button caption.
        /// </summary>
        bool chart1 = true;
        private void showAlternateChart_Click(object sender, EventArgs e)
        {
            if (chart1)
            {
                voltageGraphControl.Visible = true;
                zgc.Visible = false;
                showAlternateChart.Text = DbTranslator.Translate(@"Hide graph");
            }
            else
            {
                voltageGraphControl.Visible = false;
                zgc.Visible = true;
                showAlternateChart.Text = FuelSourceEnum.Can == FuelSource ? DbTranslator.Translate(@"Fuel view") : DbTranslator.Translate(@"Voltage view");
            }
            chart1 = !chart1;
        }
    }
}
