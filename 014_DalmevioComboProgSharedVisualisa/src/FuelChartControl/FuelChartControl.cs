/*
 * Draws a fuel-level characteristic (fuel level over a voltage reading) in a ZedGraph pane, lets
 * the user record it point by point, and moves it to and from a device image. Live readings come
 * in through Tank1Voltage and Tank2Voltage, and SetVoltage moves a marker curve to them. AddPoint
 * pairs the marker's reading with a level from AddPointForm and appends it to characteristicCurve
 * and FuelResultsManager. EndCharacteristic and WriteCharacteristic store the curve in
 * deviceImageData as high and low voltage, maximum level, a byte table and the raw points;
 * ReadCharacteristicFromImage rebuilds the curve from the same data. The state field and the
 * buttons' Enabled flags decide which public action runs, and the host must set the addresses and
 * DeviceImageData and answer OnTypeDefinedNeed first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using ZedGraph;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Utils;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl
{
    public partial class FuelChartControl : UserControl
    {
        /// <summary>
        /// Used only by the catch block in ReadCharacteristicFromImage.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(FuelChartControl));

        #region Variables

        #region Curves
        /// <summary>
        /// Taken from zgc in InitGraphPane; each Init empties its CurveList and adds fresh curves,
        /// so the three curve fields below are replaced on every Init.
        /// </summary>
        GraphPane graphPane;
        /// <summary>
        /// Holds the entered or read points, X being the reading in chart units and Y the fuel
        /// level; points stay in entry order, and GetPoints sorts a copy when needed.
        /// </summary>
        LineItem characteristicCurve;
        /// <summary>
        /// One-point marker at the current reading; SetVoltage changes only its X, Y stays at the
        /// value from InitFuelLevelVoltage, and AddPoint takes Points[0].X as the reading to check.
        /// </summary>
        LineItem fuelVoltageAcc;
        /// <summary>
        /// Transparent one-point curve one unit above the marker; its point still counts when
        /// AxisChange scales the axes, and SetTmpCurvePosition keeps its X at 10 or more.
        /// </summary>
        LineItem tmpCurve;
        #endregion

        #region Events
        /// <summary>
        /// A true result lets NewCharacteristic, ReadCharacteristic and WriteDeviceChartData go on;
        /// NewCharacteristic passes an empty array as args, the others pass null, and
        /// DeleteCharacteristic ignores the result.
        /// </summary>
        public delegate bool OnTypeDefinedNeedEventHandler(object sender, object[] args);
        /// <summary>
        /// Raised by EndCharacteristic with the recording time, the readings and points collected
        /// in FuelResultsManager, the current Tank and a source of 0.
        /// </summary>
        public delegate void OnEndCharacteristicEventHandler(object sender, TimeSpan elapsed, List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points, FuelConsts.TankType tank, int source);
        #endregion

        #region Onwrite

        /// <summary>
        /// Bit in the byte at fuelInfo1Address that chooses between the two copy branches of
        /// WriteToDeviceImage(ref) and is set or cleared there to match the target image.
        /// </summary>
        protected int fuel1ConfigDigitalSondDescriptor = 0x20;
        /// <summary>
        /// Bit in the byte at fuelInfo1Address that SaveFuelConfig sets when tank 1 is written
        /// without points and clears when it is written with points.
        /// </summary>
        protected int fuel1ConfigFuelDescriptor = 0x01;
        /// <summary>
        /// Same role as the tank 1 bit, but for tank 2 and tested in the byte at fuelInfo2Address,
        /// so the equal value does not collide.
        /// </summary>
        protected int fuel2ConfigFuelDescriptor = 0x01;
        /// <summary>
        /// Bit in the byte at fuelInfo1Address that SaveFuelConfig uses for the DOUBLE tank type in
        /// the same set-when-empty way.
        /// </summary>
        protected int fuel1ConfigFuel12Descriptor = 0x02;
        /// <summary>
        /// Together with the next mask it picks the X axis title and, in CanReadCharacteristic,
        /// whether a read is refused.
        /// </summary>
        protected int fuel1ConfigCanExpanderDescriptor = 0x10;
        protected int fuel1ConfigCanExpanderCharacteristicDescriptor = 0x40;
        private int digitalSondMask = 0xff;
        
        #endregion

        #region Properties
        /// <summary>
        /// The image the control edits in place; the write, read and delete paths all change or
        /// read this object, and WriteToDeviceImage(ref) copies from it into another image.
        /// </summary>
        private DeviceImageData deviceImageData = null;
        /// <summary>
        /// IDLE, NEW while a recording runs, READ after a characteristic was loaded; NEW blocks the
        /// Tank and DeviceImageData setters and EnableControl.
        /// </summary>
        private State state = State.IDLE;
        /// <summary>
        /// Direction of the readings along the entry order, decided in AddPoint when the second
        /// point is about to be added.
        /// </summary>
        private CharacteristicType characteristicType = CharacteristicType.None;
        /// <summary>
        /// Selects which addresses and which DeviceChartData slot (tank1, tank2 or tank12) the read
        /// and write paths use; NONE makes them write or load nothing.
        /// </summary>
        private FuelConsts.TankType tankType = FuelConsts.TankType.NONE;
        /// <summary>
        /// Start of tank 1's level table in the image; 0 until the host sets Tank1TabAddress.
        /// </summary>
        private int tank1TabAddress;
        private int tank2TabAddress;
        /// <summary>
        /// Held for the Title property and replaced by the Tank setter with a per-tank text.
        /// </summary>
        private string title = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_TITLE");
        private string xTitle = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_XTITLE");
        private string yTitle = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_YTITLE");
        /// <summary>
        /// Factor between the integers stored in the image and chart units: incoming readings and
        /// stored voltages are multiplied by it, written voltages divided. With 0.01, a stored 250
        /// shows as 2.5, and 2.5 is written back as Math.Round(2.5 / 0.01) = 250.
        /// </summary>
        protected double voltageDegree = 1.0;
        /// <summary>
        /// Already multiplied by voltageDegree in the Tank1Voltage setter.
        /// </summary>
        private double tank1Voltage = 0;
        private double tank2Voltage = 0;
        /// <summary>
        /// Address of the long holding tank 1's maximum level, which ReadCharacteristicFromImage
        /// also tests as a byte.
        /// </summary>
        private int tank1MaxAddress;
        private int tank2MaxAddress;
        /// <summary>
        /// Addresses of the longs that hold the low and high ends of tank 1's voltage range, stored
        /// as integers before scaling.
        /// </summary>
        private int tank1LowVoltageAddress;
        private int tank1HighVoltageAddress;
        private int tank2LowVoltageAddress;
        private int tank2HighVoltageAddress;
        /// <summary>
        /// A value above 0 selects the paths marked pro in WriteToDeviceImage(ref), SaveFuelConfig
        /// and CanReadCharacteristic; 0 or less selects the full path, which touches no
        /// configuration byte.
        /// </summary>
        private int fuelInfo1Address = 0xE6;
        private int fuelInfo2Address = 0xEE;
        /// <summary>
        /// Extra gate AND-ed into every enabling of the New button; the property setter also
        /// applies it at once to New and Delete.
        /// </summary>
        protected bool newDelBtnEnabled = true; 
        #endregion

        #region Methods

        #region Main
        /// <summary>
        /// InitializeComponent has to come first because Init takes zgc.GraphPane;
        /// SetControlsEnabled(false) then leaves Read, Write and New in their designer state.
        /// </summary>
        public FuelChartControl()
        {
            InitializeComponent();
            Init();
            SetControlsEnabled(false);
            TranslateControl();
        
        }

        /// <summary>
        /// Replaces the designer texts of buttons and group boxes with DbTranslator lookups.
        /// </summary>
        private void TranslateControl()
        {
            this.btn_addPoint.Text = DbTranslator.Translate("FUELCHARTCONTROL_BTN_ADD_POINT_TEXT");
            this.btn_removeLastPoint.Text = DbTranslator.Translate("FUELCHARTCONTROL_BTN_DELETE_POINT_TEXT");
            this.btn_del.Text = DbTranslator.Translate("FUELCHARTCONTROL_BTN_DELETE_CHAR_TEXT");
            this.btn_end.Text = DbTranslator.Translate("FUELCHARTCONTROL_BTN_END");
            this.btn_newCharacteristic.Text = DbTranslator.Translate("FUELCHARTCONTROL_BTN_NEW");
            this.btn_read.Text = DbTranslator.Translate("FUELCHARTCONTROL_BTN_READ");
            this.btn_write.Text = DbTranslator.Translate("FUELCHARTCONTROL_BTN_WRITE");
            this.groupBox1.Text = DbTranslator.Translate("FUELCHARTCONTROL_GROUPBOX1_TEXT");
            this.grp_characteristic.Text = DbTranslator.Translate("FUELCHARTCONTROL_GRP_CHARLL");
        }

        /// <summary>
        /// The setter writes Enabled directly instead of going through SetControlEnabled, so it is
        /// not marshalled to the UI thread.
        /// </summary>
        public bool NewDelBtnEnabled
        {
            get
            {
                return this.newDelBtnEnabled;
            }
            set
            {
                btn_del.Enabled = value;
                btn_newCharacteristic.Enabled = value;
                this.newDelBtnEnabled = value;
            }
        }

        /// <summary>
        /// While a recording runs (NEW) nothing changes. false clears the characteristic's points
        /// and disables every button except Write, plus the graph; true only re-enables New (if
        /// NewDelBtnEnabled allows it) and the graph, leaving the other buttons to the state
        /// methods.
        /// </summary>
        public void EnableControl(bool yes)
        {
            if (state == State.NEW)
            {
                return;
            }
            if (!yes)
            {
                characteristicCurve.Clear();
                SetControlEnabled(btn_addPoint, yes);
                SetControlEnabled(btn_removeLastPoint,yes);
                SetControlEnabled(btn_del, yes);
                SetControlEnabled(btn_end, yes);
                SetControlEnabled(btn_newCharacteristic, yes && NewDelBtnEnabled);
                SetControlEnabled(btn_read, yes);
                SetControlEnabled(zgc,yes);
        
            }
            else
            {
                SetControlEnabled(btn_newCharacteristic, yes && NewDelBtnEnabled);
                SetControlEnabled(zgc,yes);
            }
        }

        /// <summary>
        /// The marker starts at X 0; later only its X is moved, so its Y here also fixes the helper
        /// curve's height of Y + 1.
        /// </summary>
        private void InitFuelLevelVoltage()
        {
            PointPairList list1 = new PointPairList();
            list1.Add(0, 0.015);
            fuelVoltageAcc = graphPane.AddCurve(DbTranslator.Translate("FUELCHARTCONTROL_CURVE_VOLTAGE_TITLE"), list1, Color.Black, SymbolType.Square);
            fuelVoltageAcc.Symbol.Size = 15;
            fuelVoltageAcc.Symbol.Fill = new Fill(Color.Green);
            fuelVoltageAcc.Symbol.Border = new Border(Color.Black, 3);
        }

        /// <summary>
        /// Order matters: InitGraphPane empties the pane first, the marker must exist before
        /// InitTmpCurve reads its point, and the characteristic is rebuilt empty, dropping any
        /// entered or read points.
        /// </summary>
        private void Init()
        {
            InitGraphPane();

            InitFuelLevelVoltage();

            InitCharacteristicCurve();

            InitTmpCurve();
        }
        /// <summary>
        /// Called from Init right after the characteristic curve was recreated with no points, so
        /// the check passes there and the helper curve is placed one unit above the marker.
        /// </summary>
        private void InitTmpCurve()
        {
            if (characteristicCurve.Points.Count < 2)
            {
                PointPairList list = new PointPairList();
                PointPair point = new PointPair(fuelVoltageAcc.Points[0].X, fuelVoltageAcc.Points[0].Y + 1);
                list.Add(point);
                tmpCurve = graphPane.AddCurve("", list, Color.Transparent);
            }
        }
        /// <summary>
        /// Assigns a new empty curve to the field, so all later reads, writes and point edits use
        /// it; EndCharacteristic also calls this on Cancel to drop the recorded points.
        /// </summary>
        private void InitCharacteristicCurve()
        {
            characteristicCurve = graphPane.AddCurve(DbTranslator.Translate("FUELCHARTCONTROL_CURVE_FUEL_CHARTCONTROL_CURVE_TITLE"), new PointPairList(), Color.White, SymbolType.Diamond);
            characteristicCurve.Line.Fill = new Fill(Color.White, Color.Gray, 45f);
            characteristicCurve.Symbol.Fill = new Fill(Color.Red);
            characteristicCurve.Symbol.Size = 12;
            zgc.AxisChange();
        }

        /// <summary>
        /// ZedGraph asks the two event handlers for the axis title and tick labels each time it
        /// draws; clearing CurveList last gives Init an empty pane to rebuild.
        /// </summary>
        private void InitGraphPane()
        {
            graphPane = zgc.GraphPane;
            // Set the graphPane title
            graphPane.Title.Text = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_PANE_TITLE");
            // Set the X axis titles
            graphPane.XAxis.Title.Text = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_PANE_XTITLE1");
            graphPane.XAxis.ScaleTitleEvent += new Axis.ScaleTitleEventHandler(XAxis_ScaleTitleEvent);
            graphPane.XAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(XAxis_ScaleFormatEvent);
            graphPane.XAxis.Scale.FormatAuto = true;
            // Sets the axis chart fill
            graphPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45F);
            // Sets the graph fill
            graphPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45F);
            // Set the Y axis titles
            graphPane.YAxis.Title.Text = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_PANE_YTITLE");

            graphPane.CurveList.Clear();
        }

        /// <summary>
        /// XTITLE1 is returned only when an image is loaded and both CAN bits of the first fuel
        /// byte are clear; with no image or either bit set it returns XTITLE2.
        /// </summary>
        private String XAxis_ScaleTitleEvent(Axis axis)
        {
            if ( (null != deviceImageData) && (-1 != fuelInfo1Address))
            {
                byte fuel1Info = deviceImageData.GetByte(fuelInfo1Address);
                if (((fuel1Info & fuel1ConfigCanExpanderDescriptor) == 0) && ((fuel1Info & fuel1ConfigCanExpanderCharacteristicDescriptor) == 0))
                {
                    return DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_PANE_XTITLE1");
                }
            }
            return DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_PANE_XTITLE2");
        }

        /// <summary>
        /// Up to three decimals with no fixed zeros: 2.5 gives "2.5", 1.23456 gives "1.235", and 0
        /// gives an empty label.
        /// </summary>
        private String XAxis_ScaleFormatEvent(GraphPane pane, Axis axis, Double val, Int32 index)
        {
            return val.ToString("#.###");
        }

        /// <summary>
        /// Sets Enabled directly without marshalling and leaves Read, Write and New untouched.
        /// </summary>
        protected void SetControlsEnabled(bool yes)
        {
            btn_addPoint.Enabled = yes;
            btn_removeLastPoint.Enabled = yes;
            btn_end.Enabled = yes;
            btn_del.Enabled = yes;
            zgc.Enabled = yes;
        }

        /// <summary>
        /// Lets SetControlEnabled post itself to the UI thread through BeginInvoke.
        /// </summary>
        protected delegate void SetControlEnabledEventHandler(Control c, bool yes);
        /// <summary>
        /// From a worker thread the change is queued and this returns before it takes effect; on
        /// the UI thread it applies at once.
        /// </summary>
        protected void SetControlEnabled(Control c, bool yes)
        {
            if (c.InvokeRequired)
            {
                SetControlEnabledEventHandler method = new SetControlEnabledEventHandler(SetControlEnabled);
                this.BeginInvoke(method, c, yes);
            }
            else
            {
                c.Enabled = yes;
            }
        }
        #endregion

        #region GET
        /// <summary>
        /// Returns null for fewer than two points. The copy is sorted by X, so points entered at
        /// (4.0, 10) then (1.0, 50) come back as (1.0, 50), (4.0, 10) while the curve keeps its own
        /// order.
        /// </summary>
        protected FuelPointInfo[] GetPoints(LineItem item)
        {
            if ((item.Points == null) || (item.Points.Count < 2))
            {
                return null;
            }

            PointPairList list = new PointPairList(item.Points);
            list.Sort(SortType.XValues);

            FuelPointInfo[] ret = new FuelPointInfo[list.Count];
            for (int i = 0; i < list.Count;i++ )
            {
                ret[i] = new FuelPointInfo(list[i].X, list[i].Y);
            }
            return ret;
        }
        #endregion

        #region Create/Read
        /// <summary>
        /// Rebuilds the curves empty and enables the editing buttons; NewCharacteristic sets state
        /// NEW before calling it.
        /// </summary>
        public void CreateNewCharacteristic()
        {
            SetControlsEnabled(true);
            
            Init();
            
            zgc.AxisChange();
            zgc.Refresh();
        }

        /// <summary>
        /// Runs from the Tank1Voltage and Tank2Voltage setters. In READ the marker is pinned to the
        /// last point of the loaded curve; otherwise it follows the live reading of the selected
        /// tank, and that reading is also logged to FuelResultsManager. With NONE the marker does
        /// not move.
        /// </summary>
        public void SetVoltage()
        {
            // Unlike the SetControlEnabled calls below, this assignment is not marshalled to the
            // UI thread.
            btn_read.Enabled = CanReadCharacteristic();
           

            // Delete is offered only when the curve holds at least two points, the count needed
            // for anything to be written.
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

            // Readings are not logged in READ; pos is the last point of the loaded curve, or 0
            // when it has fewer than two points.
            if (state == State.READ)
            {
                if (fuelVoltageAcc.Points.Count != 1)
                {
                    // Replacing the list whenever it does not hold exactly one point keeps
                    // Points[0] valid for the assignment below.
                    fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);
                }
                double pos = characteristicCurve != null && characteristicCurve.Points.Count > 1 ? characteristicCurve.Points[characteristicCurve.Points.Count - 1].X : 0;
                fuelVoltageAcc.Points[0].X = pos;
                SetTmpCurvePosition(pos);
                zgc.AxisChange();
                zgc.Refresh();
            }
            else if (tankType == FuelConsts.TankType.TANK1)
            {
                FuelResultsManager.Instance.AddFuelVoltage(this.tank1Voltage);
                if (fuelVoltageAcc.Points.Count != 1)
                {
                    fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);
                }
                fuelVoltageAcc.Points[0].X = this.tank1Voltage;
                
                this.SetTmpCurvePosition(this.tank1Voltage);
                zgc.AxisChange();
                zgc.Refresh();
            }
            else if (tankType == FuelConsts.TankType.TANK2)
            {

                FuelResultsManager.Instance.AddFuelVoltage(this.tank2Voltage);
                if (fuelVoltageAcc.Points.Count != 1)
                {
                    fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);
                }
                fuelVoltageAcc.Points[0].X = this.tank2Voltage;
                
                this.SetTmpCurvePosition(this.tank2Voltage);
                zgc.AxisChange();
                zgc.Refresh();
            }
            else if (tankType == FuelConsts.TankType.DOUBLE)
            {
                // DOUBLE uses the difference of the two tanks: readings 3.2 and 1.2 log and show
                // 2.0.
                FuelResultsManager.Instance.AddFuelVoltage(this.tank1Voltage-this.tank2Voltage);
                if (fuelVoltageAcc.Points.Count != 1)
                {
                    fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);
                }
                fuelVoltageAcc.Points[0].X = this.tank1Voltage-this.tank2Voltage;
                
                this.SetTmpCurvePosition(this.tank1Voltage-this.tank2Voltage);
                zgc.AxisChange();
                zgc.Refresh();
            }

        }

        /// <summary>
        /// Recreates the point if the list was emptied; the X is then raised to at least 10, so 3.5
        /// becomes 10 while 12 stays 12, keeping the axis from shrinking below 10.
        /// </summary>
        private void SetTmpCurvePosition(double p)
        {
            if (tmpCurve.Points.Count == 0)
            {
                tmpCurve.Points = new PointPairList{new PointPair(p,fuelVoltageAcc.Points[0].Y+1)};
            }
            if (p < 10)
            {
                p = 10;
            }
            tmpCurve.Points[0].X = p;
        }

        /// <summary>
        /// Copies the fuel configuration and the tank characteristics of the current device image into the given image
        /// </summary>
        /// <param name="image">the image which receives the data</param>
        public void WriteToDeviceImage(ref DeviceImageData image)
        {
            // The target image's own digital bit picks the branch, and in both the bit in the
            // copied first fuel byte is forced to match it; the full path copies only tank 1's
            // values. Afterwards tankType is reset to NONE and the curves are rebuilt empty, so
            // the control shows nothing until a tank is chosen again.
            if (fuelInfo1Address > 0)
            {//pro

                byte fuel1ConfigInfoSourceImage = image.GetByte(fuelInfo1Address);
                byte fuel1ConfigInfoSourceDestination = deviceImageData.GetByte(fuelInfo1Address);
                if ((fuel1ConfigInfoSourceImage & this.fuel1ConfigDigitalSondDescriptor) == 0)
                {
                    if ((fuel1ConfigInfoSourceDestination & this.fuel1ConfigDigitalSondDescriptor) != 0)
                    {
                        // Subtracting the mask only when its bit is set clears just that bit: with
                        // a mask of 0x20, a byte of 0x23 becomes 0x03.
                        fuel1ConfigInfoSourceDestination -= (byte)this.fuel1ConfigDigitalSondDescriptor;
                    }
                    image.SetByte(this.fuelInfo1Address, fuel1ConfigInfoSourceDestination);
                    image.SetByte(this.fuelInfo2Address, deviceImageData.GetByte(this.fuelInfo2Address));
                    
                    // Tank 1's maximum is copied in this branch only when the CAN characteristic
                    // bit is set in the copied byte; the tank 2 values below are always copied.
                    if ((fuel1ConfigInfoSourceDestination & this.Fuel1ConfigCanExpanderCharacteristicDescriptor) != 0)
                    {
                        image.SetLong(this.tank1MaxAddress, deviceImageData.GetLong(this.tank1MaxAddress));
                    }

                    image.SetLong(this.tank1HighVoltageAddress, deviceImageData.GetLong(this.tank1HighVoltageAddress));
                    image.SetLong(this.tank1LowVoltageAddress, deviceImageData.GetLong(this.tank1LowVoltageAddress));
                    // The table is copied as one block from the tank's table address onward.
                    image.SetBytes(this.tank1TabAddress, deviceImageData.GetBytes(this.tank1TabAddress, this.tank1TabAddress + 0xFF));

                    image.SetLong(this.tank2MaxAddress, deviceImageData.GetLong(this.tank2MaxAddress));
                    image.SetLong(this.tank2HighVoltageAddress, deviceImageData.GetLong(this.tank2HighVoltageAddress));
                    image.SetLong(this.tank2LowVoltageAddress, deviceImageData.GetLong(this.tank2LowVoltageAddress));
                    image.SetBytes(this.tank2TabAddress, deviceImageData.GetBytes(this.tank2TabAddress, this.tank2TabAddress + 0xFF));
                    // Assigns the reference, so both images then share one chart data object and a
                    // later change to a slot shows in both.
                    image.DeviceChartData = deviceImageData.DeviceChartData;

                    /////////////////////////
                    // ANALOG SONDE AKTIV
                    ///////////////////////////
                    byte fuel1Info = image.GetByte(0xE6);
                    // Reads the fixed addresses 0xE6 and 0xEE, which equal the defaults of
                    // fuelInfo1Address and fuelInfo2Address, not those fields.
                    byte fuel2Info = image.GetByte(0xEE);

                    // In SaveFuelConfig's terms this marks tank 2 as written without a
                    // characteristic and tank 1 as holding one.
                    if ((fuel2Info & this.fuel2ConfigFuelDescriptor) == 0)
                    {
                        fuel2Info |= (byte)this.fuel2ConfigFuelDescriptor;
                    }
                    if ((fuel1Info & this.fuel1ConfigFuelDescriptor) != 0)
                    {
                        fuel1Info -= (byte)this.fuel1ConfigFuelDescriptor;
                    }
                    image.SetByte(0xE6, fuel1Info);
                    image.SetByte(0xEE, fuel2Info);
                    // A byte 0 is passed to SetLong, so two zero longs are written at the fixed
                    // addresses 0xE0 and 0xE8.
                    byte tmp = 0;
                    image.SetLong(0xE0, tmp);
                    image.SetLong(0xE8, tmp);
                }
                else if ((fuel1ConfigInfoSourceImage & this.fuel1ConfigDigitalSondDescriptor) == this.fuel1ConfigDigitalSondDescriptor)
                {
                    // Ensures the copied byte carries the digital bit like the target image does,
                    // before the byte and both tanks' values are copied.
                    if ((fuel1ConfigInfoSourceDestination & this.fuel1ConfigDigitalSondDescriptor) != this.fuel1ConfigDigitalSondDescriptor)
                    {
                        fuel1ConfigInfoSourceDestination |= (byte)this.fuel1ConfigDigitalSondDescriptor;
                    }
                    image.SetByte(this.fuelInfo1Address, fuel1ConfigInfoSourceDestination);
                    image.SetByte(this.fuelInfo2Address, deviceImageData.GetByte(fuelInfo2Address));

                    image.SetLong(this.tank1MaxAddress, deviceImageData.GetLong(this.tank1MaxAddress));
                    image.SetLong(this.tank1HighVoltageAddress, deviceImageData.GetLong(this.tank1HighVoltageAddress));
                    image.SetLong(this.tank1LowVoltageAddress, deviceImageData.GetLong(this.tank1LowVoltageAddress));
                    image.SetBytes(this.tank1TabAddress, deviceImageData.GetBytes(this.tank1TabAddress, this.tank1TabAddress + 0xFF));

                    image.SetLong(this.tank2MaxAddress, deviceImageData.GetLong(this.tank2MaxAddress));
                    image.SetLong(this.tank2HighVoltageAddress, deviceImageData.GetLong(this.tank2HighVoltageAddress));
                    image.SetLong(this.tank2LowVoltageAddress, deviceImageData.GetLong(this.tank2LowVoltageAddress));
                    image.SetBytes(this.tank2TabAddress, deviceImageData.GetBytes(this.tank2TabAddress, this.tank2TabAddress + 0xFF));
                    image.DeviceChartData = deviceImageData.DeviceChartData;

                }
            }
            else
            {//full
                image.SetLong(this.tank1MaxAddress, deviceImageData.GetLong(this.tank1MaxAddress));
                image.SetLong(this.tank1HighVoltageAddress, deviceImageData.GetLong(this.tank1HighVoltageAddress));
                image.SetLong(this.tank1LowVoltageAddress, deviceImageData.GetLong(this.tank1LowVoltageAddress));
                image.SetBytes(this.tank1TabAddress, deviceImageData.GetBytes(this.tank1TabAddress, this.tank1TabAddress + 0xFF));
            }

            tankType = FuelConsts.TankType.NONE;
            Init();
        }

        /// <summary>
        /// DOUBLE writes to tank 1's addresses but into the tank12 slot. With fewer than two points
        /// GetPoints returns null, so the slot is cleared along with the empty table. With NONE
        /// nothing is written and only the Read button is refreshed.
        /// </summary>
        public void WriteCharacteristicToDeviceImage()
        {
            if (tankType == FuelConsts.TankType.TANK1)
            {
                WriteToDeviceImage(characteristicCurve, tank1TabAddress, tank1MaxAddress, tank1HighVoltageAddress, tank1LowVoltageAddress, ref deviceImageData);
                // The chart data object is created on first use so the points can be stored next
                // to the table.
                if (null == deviceImageData.DeviceChartData)
                {
                    deviceImageData.DeviceChartData = new DeviceChartData();
                }
                deviceImageData.DeviceChartData.tank1 = this.GetPoints(characteristicCurve);
            }
            else if (tankType == FuelConsts.TankType.DOUBLE)
            {
                WriteToDeviceImage(characteristicCurve, tank1TabAddress, tank1MaxAddress, tank1HighVoltageAddress, tank1LowVoltageAddress, ref deviceImageData);
                if (null == deviceImageData.DeviceChartData)
                {
                    deviceImageData.DeviceChartData = new DeviceChartData();
                }
                deviceImageData.DeviceChartData.tank12 = this.GetPoints(characteristicCurve);
            }
            else if (tankType == FuelConsts.TankType.TANK2)
            {
                WriteToDeviceImage(characteristicCurve, tank2TabAddress, tank2MaxAddress, tank2HighVoltageAddress, tank2LowVoltageAddress, ref deviceImageData);
                if (null == deviceImageData.DeviceChartData)
                {
                    deviceImageData.DeviceChartData = new DeviceChartData();
                }
                deviceImageData.DeviceChartData.tank2 = this.GetPoints(characteristicCurve);
            }

            btn_read.Enabled = CanReadCharacteristic();
        }

        /// <summary>
        /// Writes the curents points of the given LineItem to the given device image
        /// </summary>
        /// <param name="c">the LineItem which containes the currently entered points</param>
        /// <param name="tankTabAddress">the address of the tank address (table) in the image</param>
        /// <param name="tankMaxAddress">the address where to store the calculated maximum Value in the image</param>
        /// <param name="tankHighVoltageAddress">the address where to store the calculated maximum voltage in the image</param>
        /// <param name="tankLowVoltageAddress">the address where to store the calculated minimum voltage in the image</param>
        private void WriteToDeviceImage(LineItem c, int tankTabAddress, int tankMaxAddress, int tankHighVoltageAddress, int tankLowVoltageAddress, ref DeviceImageData image)
        {
            // With fewer than two points it writes zero maximum and voltages and 255 bytes of
            // 0xFF, then marks the tank empty through SaveFuelConfig(image, false).
            if (c.Points.Count < 2)
            {
                byte[] tab = new byte[0xFF];
                for (int i = 0; i < tab.Length; i++)
                {
                    tab[i] = 0xFF;
                }
                

                image.SetLong(tankMaxAddress, 0);
                image.SetLong(tankHighVoltageAddress, 0);
                image.SetLong(tankLowVoltageAddress, 0);
                image.SetBytes(tankTabAddress, tab);

                SaveFuelConfig(ref image, false);

                return; // there are no enough points to write anything to the device
            }

            // First and last in entry order; AddPoint only accepts readings beyond the current
            // range in one direction, so for such points these are the voltage extremes.
            PointPair begin = c.Points[0];
            PointPair end = c.Points[c.Points.Count - 1];


            double endX, beginX;
            int tankMax;
            // The scale is divided out before the voltages are rounded to whole numbers. The larger X
            // is high and the smaller is low, whichever order the points were entered. With begin
            // 4.6 and end 0.4 and a scale of 1, high becomes 5 and low becomes 0.
            endX = end.X >= begin.X ? end.X : begin.X;
            beginX = end.X <= begin.X ? end.X : begin.X;
            // == Maximum
            tankMax = (begin.Y) > end.Y ? (int)(begin.Y + 0.5) : (int)(end.Y + 0.5);

            // == saving voltages to image ==
            image.SetLong(tankHighVoltageAddress, (int)Math.Round((endX) / this.voltageDegree));
            image.SetLong(tankLowVoltageAddress, (int)Math.Round((beginX) / this.voltageDegree));

            image.SetLong(tankMaxAddress, tankMax);
            // The 256-byte table from ApproximatePointsFromCurve, then SaveFuelConfig(image, true)
            // marks the tank as holding a characteristic.
            byte[] approximatedPoints = ApproximatePointsFromCurve(c);
            image.SetBytes(tankTabAddress, approximatedPoints);
            

            SaveFuelConfig(ref image, true);
        }

        /// <summary>
        /// Builds 256 cells, each at minimum X plus i times one 256th of the X span, with 0 for the
        /// highest end level and 255 for the lowest. An empty curve yields 256 zeros. Two points
        /// always give a plain ramp: rising levels yield 255 down to 0, falling levels 0 up to 255.
        /// </summary>
        private byte[] ApproximatePointsFromCurve(LineItem characteristic)
        {
            byte[] ret = new byte[0x100];

            PointPairList pairList = new PointPairList(characteristic.Points);
            if (pairList.Count == 0)
            {
                return ret;
            }

            PointPair begin = pairList[0];
            // Computed from the first and last points in entry order before sorting; Math.Abs
            // makes the span the same either way.
            double cellXsize = Math.Abs(pairList[pairList.Count - 1].X - begin.X) / 256;
            pairList.Sort(SortType.XValues);

            if (pairList.Count == 2)
            {
                PointPair b = pairList[0];
                PointPair e = pairList[pairList.Count - 1];

                if (b.Y <= e.Y)
                {
                    for (int i = 0; i < ret.Length; i++)
                    {
                        ret[i] = (byte)(255 - i);
                    }
                }
                else
                {
                    for (int i = 0; i < ret.Length; i++)
                    {
                        ret[i] = (byte)(i);
                    }
                }
                return ret;
            }
            double currentCellXBegin = pairList[0].X;

            // A cell value outside 0 to 255, as when a middle point lies above the higher end
            // level, keeps only its low eight bits in the byte cast.
            for (int i = 0; i < 0x100; i++)
            {
                ret[i] = (byte)ApproximateValueFromCurve(currentCellXBegin, pairList);

                // The first and last cells are snapped to 0 or 255, whichever is nearer: 3 becomes
                // 0 and 250 becomes 255; 127 goes to 0 and 128 to 255.
                if ((i == 0) || (i == 0xFF))
                {
                    int tmp = Math.Abs(0xFF - ret[i]);
                    if (ret[i] < tmp)
                    {
                        ret[i] = 0;
                    }
                    else
                    {
                        ret[i] = 0xff;
                    }
                }

                currentCellXBegin += cellXsize;
            }
            return ret;
        }

        /// <summary>
        /// Finds the first segment of the X-sorted list containing x, interpolates Y linearly, then
        /// scales it so the higher end level maps to 0 and the lower to 255. With (1,0), (3,40),
        /// (5,80) and x 2: Y is 20 and the result is Math.Round(255 * 60 / 80) = 191. If no segment
        /// contains x it returns 0.
        /// </summary>
        private int ApproximateValueFromCurve(double currentCellXBegin, PointPairList list)
        {

            PointPair first = list[0];
            PointPair last = list[list.Count - 1];
            double height = Math.Abs(last.Y - first.Y);
            double yMax;

            yMax = first.Y > last.Y ? first.Y : last.Y;

            double resY = 0;
            for (int i = 0; i < list.Count - 1; i++)
            {
                if ((list[i].X <= currentCellXBegin) && (list[i + 1].X >= currentCellXBegin))
                {
                    double heightP = list[i + 1].Y - list[i].Y;
                    double widthP = list[i + 1].X - list[i].X;
                    resY = ((heightP / widthP) * (currentCellXBegin - list[i].X)) + list[i].Y;
                    resY = Math.Round(255d * ((yMax - resY) / height));
                    return (int)resY;
                }
            }
            return (int)resY;
        }

        /// <summary>
        /// Asks the host first, then replaces image.DeviceChartData with an empty object and
        /// reloads the curve from deviceImageData, storing its sorted points in the slot for Tank.
        /// When image and deviceImageData are the same object, the reload finds the new empty chart
        /// data and falls back to the table or stops at the zero-maximum check.
        /// </summary>
        public void WriteDeviceChartData(ref DeviceImageData image)
        {
            if ((null != OnTypeDefinedNeed) && (OnTypeDefinedNeed(this, null)))
            {
                image.DeviceChartData = new DeviceChartData();
                this.ReadCharacteristicFromImage();
                if (this.Tank == FuelConsts.TankType.TANK1)
                {
                    image.DeviceChartData.tank1 = GetPoints(characteristicCurve);
                }
                if (this.Tank == FuelConsts.TankType.TANK2)
                {
                    image.DeviceChartData.tank2 = GetPoints(characteristicCurve);
                }
                if (this.Tank == FuelConsts.TankType.DOUBLE)
                {
                    image.DeviceChartData.tank12 = GetPoints(characteristicCurve);
                }
            }
        }

        /// <summary>
        /// Prefers the points stored in the tank's DeviceChartData slot and otherwise rebuilds them
        /// from the byte table. It stops early, leaving an empty curve, when the maximum byte is 0
        /// and chart data exists without that slot. DOUBLE uses tank 1's addresses. Any exception
        /// is logged and swallowed, keeping whatever curves Init built.
        /// </summary>
        public void ReadCharacteristicFromImage()
        {
            try
            {
                if (deviceImageData == null)
                {
                    return;
                }
                Init();
                zgc.AxisChange();
                zgc.Refresh();
                List<FuelPointInfo> points = null;

                if (tankType == FuelConsts.TankType.TANK1)
                {
                    if ((0 == deviceImageData.GetByte(this.tank1MaxAddress)) && (null != deviceImageData.DeviceChartData) && (null == deviceImageData.DeviceChartData.tank1))
                    {
                        return;
                    }

                    if(null != deviceImageData.DeviceChartData)
                    {
                        if (null != deviceImageData.DeviceChartData.tank1)
                        {
                            points = GetFuelPointList(deviceImageData.DeviceChartData.tank1);
                        }
                        else
                        {
                            points = ReadPointsFromImage(this.tank1HighVoltageAddress, this.tank1LowVoltageAddress, this.tank1MaxAddress, this.tank1TabAddress);
                        }
                    }
                    else
                    {
                        points = ReadPointsFromImage(this.tank1HighVoltageAddress, this.tank1LowVoltageAddress, this.tank1MaxAddress, this.tank1TabAddress);
                    }
                    
                    
                }
                else if (tankType == FuelConsts.TankType.TANK2)
                {
                    if ((0 == deviceImageData.GetByte(this.tank2MaxAddress)) && (null != deviceImageData.DeviceChartData) && (null == deviceImageData.DeviceChartData.tank2))
                    {
                        return;
                    }

                    if (null != deviceImageData.DeviceChartData)
                    {
                        if (null != deviceImageData.DeviceChartData.tank2)
                        {
                            points = GetFuelPointList(deviceImageData.DeviceChartData.tank2);
                        }
                        else
                        {
                            points = ReadPointsFromImage(this.tank2HighVoltageAddress, this.tank2LowVoltageAddress, this.tank2MaxAddress, this.tank2TabAddress);
                        }
                    }
                    else
                    {
                        points = ReadPointsFromImage(this.tank2HighVoltageAddress, this.tank2LowVoltageAddress, this.tank2MaxAddress, this.tank2TabAddress);
                    }
                }
                else if (tankType == FuelConsts.TankType.DOUBLE)
                {
                    if ((0 == deviceImageData.GetByte(this.tank1MaxAddress)) && (null != deviceImageData.DeviceChartData) && (null == deviceImageData.DeviceChartData.tank12))
                    {
                        return;
                    }

                    if (null != deviceImageData.DeviceChartData)
                    {
                        if (null != deviceImageData.DeviceChartData.tank12)
                        {
                            points = GetFuelPointList(deviceImageData.DeviceChartData.tank12);
                        }
                        else
                        {
                            points = ReadPointsFromImage(this.tank1HighVoltageAddress, this.tank1LowVoltageAddress, this.tank1MaxAddress, this.tank1TabAddress);
                        }
                    }
                    else
                    {
                        points = ReadPointsFromImage(this.tank1HighVoltageAddress, this.tank1LowVoltageAddress, this.tank1MaxAddress, this.tank1TabAddress);
                    }

                }
                else
                {
                    Init();
                    return;
                }
                // Init runs again after the point lists were built, since building them may have
                // shown message boxes, then the points are placed on the fresh curve.
                Init();

                characteristicCurve.Points = ToPointPairList(points);


                zgc.AxisChange();
                zgc.Refresh();
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Copies XVal and YVal in list order into a new ZedGraph list.
        /// </summary>
        private PointPairList ToPointPairList(List<FuelPointInfo> input)
        {
            PointPairList list = new PointPairList();
            foreach (FuelPointInfo p in input)
            {
                list.Add(p.XVal, p.YVal);
            }
            return list;
        }

        /// <summary>
        /// Copies the stored points and sorts them with FuelPointInfoXComparer. When
        /// Util.TestAndMakeFunctionMonotonic returns true the user is asked, and Yes writes the
        /// values left in yPoints into the FuelPointInfo objects, which are the same objects held
        /// in DeviceChartData.
        /// </summary>
        private List<FuelPointInfo> GetFuelPointList(FuelPointInfo[] pointPair)
        {
            List<FuelPointInfo> retList = new List<FuelPointInfo>();
            for (int i = 0; i < pointPair.Length; i++)
            {
                retList.Add(pointPair[i]);
            }
            retList.Sort(FuelPointInfo.FuelPointInfoXComparer);

            double[] yPoints = new double[retList.Count];

            for (int i = 0; i < yPoints.Length; i++)
            {
                yPoints[i] = retList[i].YVal;
            }
            if (Util.TestAndMakeFunctionMonotonic(yPoints))
            {
                if (DialogResult.Yes == MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_MAKE_FUNCTION_MONOTONIC"),String.Empty,MessageBoxButtons.YesNo))
                {
                    for (int i = 0; i < yPoints.Length; i++)
                    {
                        retList[i].YVal = yPoints[i];
                    }
                    MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_MESSAGE_FUNCTION_MONOTONIC_MADE"));
                }
            }

            return retList;
        }

        /// <summary>
        /// Scales the stored integer voltages back to chart units: with voltageDegree 0.01, stored
        /// 450 and 50 become 4.5 and 0.5.
        /// </summary>
        private List<FuelPointInfo> ReadPointsFromImage(int tankHighVoltageAddress, int tankLowVoltageAddress, int tankMaxAddress, int tankTabAddress)
        {
            double high = this.voltageDegree * deviceImageData.GetLong(tankHighVoltageAddress);
            double low = this.voltageDegree * deviceImageData.GetLong(tankLowVoltageAddress);
            int tankMax = deviceImageData.GetLong(tankMaxAddress);
            return ReadPointsFromTable(deviceImageData.GetBytes(tankTabAddress, tankTabAddress + 0xFF), high, low, tankMax);
        }
        /// <summary>
        /// Works on a clone; when Util.TestAndMakeFunctionMonotonic returns true and the user
        /// answers Yes, the clone is copied into tab and used, while No restores the clone from
        /// tab. Each table byte becomes one point, so 256 bytes give 256 points.
        /// </summary>
        protected List<FuelPointInfo> ReadPointsFromTable(byte[] tab, double highVoltage, double lowVoltage, int tankMax)
        {
            List<FuelPointInfo> points = new List<FuelPointInfo>();
            byte[] clonedTab = (byte[])tab.Clone();
            if (Util.TestAndMakeFunctionMonotonic(clonedTab))
            {
                if (DialogResult.Yes == MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_MAKE_FUNCTION_MONOTONIC"), String.Empty, MessageBoxButtons.YesNo))
                {
                    byte[] tmp = clonedTab;
                    Array.Copy(tmp, tab, tmp.Length);
                    MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_MESSAGE_FUNCTION_MONOTONIC_MADE"));
                }
                else
                {
                    clonedTab = (byte[])tab.Clone();
                }
            }

            for (int i = 0; i < tab.Length; i++)
            {
                points.Add(new FuelPointInfo(ApproximateX(i, highVoltage, lowVoltage), ApproximateY(clonedTab[i], tankMax)));
            }
            return points;
        }

        /// <summary>
        /// Inverts the table mapping, with 0 meaning full: byte 0 with tankMax 80 gives 255 * 80 /
        /// 256 = 79.6875, and byte 255 gives 0.
        /// </summary>
        private double ApproximateY(byte p, int tankMax)
        {
            int val = p;
            return (double)((((0xFF - val) * tankMax)) / (double)0x100);
        }

        /// <summary>
        /// Spreads indices over the range by one 256th each: with high 4.5 and low 0.5, index 128
        /// gives 2.5 and index 255 gives 4.484375.
        /// </summary>
        private double ApproximateX(int i, double highVoltage, double lowVoltage)
        {
            double voltageWidth = highVoltage - lowVoltage;
            return (double)(((double)(i * voltageWidth)) / 0x100) + lowVoltage;
        }

        /// <summary>
        /// For the current tank type, val false sets the tank's bit and val true clears it, each
        /// only when the bit is not already in that state; subtraction clears the bit because it is
        /// known to be set. Nothing happens on the full path or with NONE.
        /// </summary>
        private void SaveFuelConfig(ref DeviceImageData image, bool val)
        {
            if (fuelInfo1Address > 0)
            {
                if (this.tankType == FuelConsts.TankType.TANK1)
                {
                    byte fuel1Info = image.GetByte(fuelInfo1Address);
                    if ((fuel1Info & this.fuel1ConfigFuelDescriptor) == 0 && (false == val))
                    {
                        fuel1Info |= (byte)this.fuel1ConfigFuelDescriptor;
                    }
                    else if (((fuel1Info & this.fuel1ConfigFuelDescriptor) == this.fuel1ConfigFuelDescriptor) && val)
                    {
                        fuel1Info -= (byte)this.fuel1ConfigFuelDescriptor;
                    }
                    image.SetByte(fuelInfo1Address, fuel1Info);
                }
                else if (this.tankType == FuelConsts.TankType.DOUBLE)
                {
                    byte fuel1Info = image.GetByte(fuelInfo1Address);
                    if ((fuel1Info & this.fuel1ConfigFuel12Descriptor) == 0 && (false == val))
                    {
                        fuel1Info |= (byte)this.fuel1ConfigFuel12Descriptor;
                    }
                    else if (((fuel1Info & this.fuel1ConfigFuel12Descriptor) == this.fuel1ConfigFuel12Descriptor) && val)
                    {
                        fuel1Info -= (byte)this.fuel1ConfigFuel12Descriptor;
                    }
                    image.SetByte(fuelInfo1Address, fuel1Info);
                }
                else if (this.tankType == FuelConsts.TankType.TANK2)
                {
                    byte fuel2Info = image.GetByte(fuelInfo2Address);
                    if ((fuel2Info & this.fuel2ConfigFuelDescriptor) == 0 && (false == val))
                    {
                        fuel2Info |= (byte)this.fuel2ConfigFuelDescriptor;
                    }
                    else if (((fuel2Info & this.fuel2ConfigFuelDescriptor) == this.fuel2ConfigFuelDescriptor) && val)
                    {
                        fuel2Info -= (byte)this.fuel2ConfigFuelDescriptor;
                    }
                    image.SetByte(fuelInfo2Address, fuel2Info);
                }
            }
        }
        #endregion

        #region Event/Button handling
        private void btn_newCharacteristic_Click(object sender, EventArgs e)
        {
            NewCharacteristic();
        }

        /// <summary>
        /// Each public action checks its button's Enabled flag, so a call from outside obeys the
        /// same state as a click. State becomes NEW before CreateNewCharacteristic, which from then
        /// on blocks the Tank and DeviceImageData setters. characteristicType is reset even when
        /// the host declines.
        /// </summary>
        public void NewCharacteristic()
        {
            if (false == btn_newCharacteristic.Enabled)
            {
                return;
            }
            
            // Confirmation is asked only while a recording with points is still open, judged by
            // the End button being enabled.
            if ((characteristicCurve.Points.Count != 0) && (true == btn_end.Enabled) && (DialogResult.No == MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_UNFINISHED_TEXT"), DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_UNFINISHED_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning)))
            {
                return;
            }
            if ((null != OnTypeDefinedNeed) && (OnTypeDefinedNeed(this, new object[0])))
            {
                // Restarted for each new recording; EndCharacteristic reports its elapsed time.
                timer = Stopwatch.StartNew();
                FuelResultsManager.Instance.ClearFuelPointInfos();
                FuelResultsManager.Instance.ClearFuelVoltageValues();
                
                state = State.NEW;
                CreateNewCharacteristic();
                SetControlEnabled(zgc,true);
                SetControlEnabled(btn_write, false);
                SetControlEnabled(btn_read, false);
                SetControlEnabled(btn_end, true);
                SetControlEnabled(btn_addPoint, true);
                SetControlEnabled(btn_removeLastPoint, false);
                SetControlEnabled(btn_newCharacteristic, false);
                btn_addPoint.Focus();
            }
            characteristicType = CharacteristicType.None;
        }


        private void btn_endCharacteristic_Click(object sender, EventArgs e)
        {
            EndCharacteristic();
        }

        /// <summary>
        /// True from NewCharacteristic until EndCharacteristic ends the recording.
        /// </summary>
        public Boolean IsNewCharacteristicState { get { return state == State.NEW; } }

        /// <summary>
        /// Public so the host can read it; null until the first recording starts.
        /// </summary>
        public Stopwatch timer = null;
        public void EndCharacteristic()
        {
            if (false == btn_end.Enabled)
            {
                return;
            }
            // Yes writes the curve, No keeps recording, and Cancel ends it without writing and
            // clears the curve with a reminder. State becomes IDLE only when the recording ends,
            // not on No.
            DialogResult res = MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_QUESIION_ENDCHARACTERISTIC"),DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_UNFINISHED_CAPTION"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (res == DialogResult.No)
            {
                return;
            }
            // The event is raised before the manager's lists are cleared, so the handler runs
            // while they still hold this recording's readings and points.
            state = State.IDLE;
            if (null != OnEndCharacteristic)
            {
                OnEndCharacteristic(this, timer!=null?timer.Elapsed:new TimeSpan(0), FuelResultsManager.Instance.FuelVoltageValues, FuelResultsManager.Instance.FuelPointInfos, this.Tank, 0);
            }
            timer.Stop();
            FuelResultsManager.Instance.ClearFuelVoltageValues();
            FuelResultsManager.Instance.ClearFuelPointInfos();
            SetControlEnabled(btn_end, false);
            SetControlEnabled(btn_write, true);
            SetControlEnabled(btn_read, true);
            SetControlEnabled(btn_addPoint, false);
            SetControlEnabled(btn_newCharacteristic, true);
            SetControlEnabled(btn_removeLastPoint, false);
            // Cancel leaves Write disabled and replaces the curve with an empty one; Yes goes
            // through WriteCharacteristic.
            if (res == DialogResult.Cancel)
            {
                MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_MESSAGE_REMEMBER_TO_EXECUTE_WRITE"));
                SetControlEnabled(btn_write, false);
                InitCharacteristicCurve();
            }
            else
            {
                WriteCharacteristic();
            }
        }
        private void btn_addPoint_Click(object sender, EventArgs e)
        {
            AddPoint();
        }
        private void btn_removeLastPoint_Click(object sender, EventArgs e)
        {
            RemoveLastPoint();
        }
        /// <summary>
        /// Defaults to No; on Yes the last entered point is removed from both the curve and
        /// FuelResultsManager, and the button stays enabled only while points remain.
        /// </summary>
        private void RemoveLastPoint()
        {
            if ((characteristicCurve.Points.Count > 0) && (DialogResult.Yes == MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_REMOVE_LAST_POINT_TEXT"), DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_REMOVE_LAST_POINT_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2)))
            {
                PointPairList tmp = new PointPairList(characteristicCurve.Points);
                tmp.RemoveAt(tmp.Count - 1);
                FuelResultsManager.Instance.RemoveLastPointInfo();
                characteristicCurve.Points = tmp;
                zgc.AxisChange();
                zgc.Refresh();
            }
            SetControlEnabled(btn_removeLastPoint, characteristicCurve.Points.Count > 0);
        }
        /// <summary>
        /// Checks only the marker's reading, but stores the voltage the dialog returns. The second
        /// point fixes the direction: a reading at or below the first point makes it Desc, above
        /// makes it Asc. Later readings must move further that way, and any reading inside the
        /// current X range is refused silently: with points at 1.0 and 2.0 (Asc), 1.5 is refused
        /// with a message and 2.5 opens the dialog.
        /// </summary>
        public void AddPoint()
        {
            if (!btn_addPoint.Enabled)
            {
                return;
            }
            // The lock only keeps other threads out; it does not stop the UI thread from entering
            // again.
            lock (this)
            {
                PointPairList list = new PointPairList(characteristicCurve.Points);
                AddPointForm f = new AddPointForm();
                // Asked in the chart's unit: a status word's range of readings, from the live reading.
                f.SetRange(0xFFFF * voltageDegree, fuelVoltageAcc.Points[0].X);

                if (list.Count > 0)
                {
                    f.FirstPoint = false;
                    f.FuelLevel = list[list.Count - 1].Y;

                    // With one point left the direction is decided afresh, which also lets a
                    // recording change direction after RemoveLastPoint.
                    if (list.Count == 1)
                    {
                        characteristicType = CharacteristicType.None;
                    }
                    if (characteristicType == CharacteristicType.None)
                    {
                        if (fuelVoltageAcc.Points[0].X <= list[list.Count - 1].X)
                        {
                            characteristicType = CharacteristicType.Desc;
                        }
                        else
                        {
                            characteristicType = CharacteristicType.Asc;
                        }
                    }
                    else if (characteristicType == CharacteristicType.Asc)
                    {
                        if (fuelVoltageAcc.Points[0].X <= list[list.Count - 1].X)
                        {
                            MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_NEXT_VALUE_MUST_BE_HIGHER"));
                            return;
                        }
                    }
                    else if (characteristicType == CharacteristicType.Desc)
                    {
                        if (fuelVoltageAcc.Points[0].X > list[list.Count - 1].X)
                        {
                            MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_NEXT_VALUE_MUST_BE_LOWER"));
                            return;
                        }
                    }

                    if (isInside(fuelVoltageAcc.Points[0].X, list))
                    {
                        // fuel value already existing in the table
                        return;
                    }
                }
                else
                {
                    // The first point starts from level 0; later points start from the previous
                    // level.
                    f.FuelLevel = 0;
                    f.FirstPoint = true;
                }
                if (f.ShowDialog() == DialogResult.OK)
                {
                    PointPair p = new PointPair(f.FuelVoltage, f.FuelLevel);
                    list.Add(p);
                    FuelResultsManager.Instance.AddFuelPointInfo(p.X, p.Y);
                    characteristicCurve.Points = list;
                    zgc.AxisChange();
                    zgc.Refresh();
                    SetControlEnabled(btn_removeLastPoint, true);
                }
            }
        }

        /// <summary>
        /// True when x lies in the closed range of the list's X values: with X 1, 2 and 4, x 3 and
        /// x 4 are inside and 4.1 is not; an empty list returns false.
        /// </summary>
        protected bool isInside(double x, PointPairList list)
        {
            PointPairList sortedList = new PointPairList(list);
            sortedList.Sort(SortType.XValues);
            if (sortedList.Count == 0)
            {
                return false;
            }
            if ((x >= sortedList[0].X) && (x <= sortedList[sortedList.Count - 1].X))
            {
                return true;
            }
            return false;
        }

        private List<KeyValuePair<double, double>> ConvertIPointList(IPointList list)
        {
            List<KeyValuePair<double, double>> ret = new List<KeyValuePair<double, double>>();
            for (int i = 0; i < list.Count; i++)
            {
                ret.Add(new KeyValuePair<double, double>(list[i].X, list[i].Y));
            }
            return ret;
        }

        private void btn_read_Click(object sender, EventArgs e)
        {
            ReadCharacteristic();
        }

        /// <summary>
        /// Needs confirmation if an open recording has points and host approval; then state becomes
        /// READ, so SetVoltage pins the marker to the loaded curve, and the curve is rebuilt from
        /// deviceImageData.
        /// </summary>
        public void ReadCharacteristic()
        {
            if (false == btn_read.Enabled)
            {
                return;
            }
            if ((characteristicCurve.Points.Count != 0) && (true == btn_end.Enabled) && (DialogResult.No == MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_UNSAVED_DATA"), DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_UNFINISHED_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning)))
            {
                return;
            }

            if ((null != OnTypeDefinedNeed) && (OnTypeDefinedNeed(this, null)))
            {
                state = State.READ;
                SetControlEnabled(btn_newCharacteristic, NewDelBtnEnabled);
                SetControlEnabled(btn_end, false);
                SetControlEnabled(btn_write, false);
                SetControlEnabled(btn_addPoint,false);
                ReadCharacteristicFromImage();
            }
        }

        private void btn_write_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With fewer than two points the user must confirm; No aborts, and Yes writes an empty
        /// table and clears the tank's stored points.
        /// </summary>
        protected void WriteCharacteristic()
        {
            if ((characteristicCurve.Points.Count < 2) && (DialogResult.No == MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_TANK_EMPTY"), DbTranslator.Translate("FUELCHARTCONTROL_MESSAGE_TANK_EMPTY"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)))
            {
                return;
            }
            WriteCharacteristicToDeviceImage();
            SetControlEnabled(btn_newCharacteristic, NewDelBtnEnabled);
            SetControlEnabled(btn_read, true);
            SetControlEnabled(btn_write, false);
            SetControlEnabled(btn_addPoint, false);
        }
        #endregion

        #endregion

        private void FuelChartControl_Load(object sender, EventArgs e)
        {
            toolTip.SetToolTip(this.btn_write, "FUELCHARTCONTROL_TOOLTIP_WRITE");
            toolTip.SetToolTip(this.btn_read, "FUELCHARTCONTROL_TOOLTIP_READ");
            toolTip.SetToolTip(this.btn_newCharacteristic, "FUELCHARTCONTROL_TOOLTIP_NEW");
            toolTip.SetToolTip(this.btn_end, "FUELCHARTCONTROL_TOOLTIP_END");
            toolTip.SetToolTip(this.btn_addPoint, "FUELCHARTCONTROL_TOOLTIP_ADD_POINT");
        }

        private void grp_characteristic_Enter(object sender, EventArgs e)
        {

        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            DeleteCharacteristic();
        }

        /// <summary>
        /// After confirmation the curves are rebuilt empty and written through
        /// WriteCharacteristicToDeviceImage, which stores zeros and marks the tank empty. The host
        /// is asked for a tank only when none is set, and its answer is ignored, so with the tank
        /// still NONE nothing is written.
        /// </summary>
        private void DeleteCharacteristic()
        {
            if (false == btn_del.Enabled)
            {
                return;
            }
            if (DialogResult.No == MessageBox.Show(DbTranslator.Translate("FUELCHARTCONTROL_MESSAGE_DELETE_CHARTCONTROL"), DbTranslator.Translate("FUELCHARTCONTROL_QUESTION_DELETE_CHARTCONTROL"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                return;
            }
            Init();
            zgc.AxisChange();
            zgc.Refresh();

            SetControlEnabled(btn_write, true);
            if ((tankType == FuelConsts.TankType.NONE) && (null != OnTypeDefinedNeed))
            {
                OnTypeDefinedNeed(this, null);
            }
            WriteCharacteristicToDeviceImage();
        }

        /// <summary>
        /// During NEW the setter keeps the old tank but still recomputes title from it.
        /// </summary>
        public FuelConsts.TankType Tank
        {
            get
            {
                return tankType;
            }
            set
            {
                if (state != State.NEW)
                {
                    tankType = value;
                }
                switch (tankType)
                {
                    case FuelConsts.TankType.TANK1:
                        title = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_TITLE_TANK1");
                        break;
                    case FuelConsts.TankType.DOUBLE:
                        title = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_TITLE_TANK12");
                        break;
                    case FuelConsts.TankType.TANK2:
                        title = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_TITLE_TANK2");
                        break;
                    default:
                        title = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_TITLE_UNKNOWN");
                        break;
                }
                
            }
        }

        /// <summary>
        /// The image is stored even during NEW, but the tank and Read button are left alone then.
        /// Otherwise the tank is reset to NONE and inferred from the chart data slots, later checks
        /// winning: with both tank1 and tank2 stored the result is TANK2, and tank12 beats both.
        /// </summary>
        public DeviceImageData DeviceImageData
        {
            get
            {
                return deviceImageData;
            }
            set
            {
                deviceImageData = value;

                if (this.state == State.NEW)
                {
                    return;
                }
                Tank = FuelConsts.TankType.NONE;
                if (null != deviceImageData)
                {

                    btn_read.Enabled = CanReadCharacteristic();

                    if (null != deviceImageData.DeviceChartData)
                    {
                        Tank = deviceImageData.DeviceChartData.tank1 != null ? FuelConsts.TankType.TANK1 : Tank;
                        Tank = deviceImageData.DeviceChartData.tank2 != null ? FuelConsts.TankType.TANK2 : Tank;
                        Tank = deviceImageData.DeviceChartData.tank12 != null ? FuelConsts.TankType.DOUBLE : Tank;
                    }
                }
                else
                {
                    // With no image the Read button is enabled, although
                    // ReadCharacteristicFromImage then returns at once.
                    btn_read.Enabled = true;
                }
            }
        }

        /// <summary>
        /// False with no image or during NEW. On the pro path it is false when the CAN bit is clear
        /// and the CAN characteristic bit set, and otherwise true if any of the three fuel bits is
        /// clear, meaning a characteristic is stored in SaveFuelConfig's terms. It also sets the X
        /// axis title as a side effect. The full path always returns true.
        /// </summary>
        private bool CanReadCharacteristic()
        {
            if (deviceImageData == null)
            {
                return false;
            }
            if (this.state == State.NEW)
            {
                return false;
            }
            if (fuelInfo1Address > 0)
            {//pro
                byte fuel1Info = deviceImageData.GetByte(fuelInfo1Address);

                //Interne Tankanzeige im PRO, Parametrierung muss auf CAN liegen
                if (((fuel1Info & fuel1ConfigCanExpanderDescriptor) == 0) && ((fuel1Info & fuel1ConfigCanExpanderCharacteristicDescriptor) == fuel1ConfigCanExpanderCharacteristicDescriptor))
                {
                    return false;
                }

                if ((fuel1Info & fuel1ConfigCanExpanderDescriptor) == 0 && ((fuel1Info & fuel1ConfigCanExpanderCharacteristicDescriptor) == 0))
                {
                    graphPane.XAxis.Title.Text = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_PANE_XTITLE1");
                }
                else
                {
                    graphPane.XAxis.Title.Text = DbTranslator.Translate("FUELCHARTCONTROL_FUEL_CHARTCONTROL_PANE_XTITLE3");
                }
                if ((fuel1Info & fuel1ConfigFuelDescriptor) == 0)
                {
                    return true;
                }
                if ((fuel1Info & fuel1ConfigFuel12Descriptor) == 0)
                {
                    return true;
                }
                fuel1Info = deviceImageData.GetByte(fuelInfo2Address);
                if ((fuel1Info & fuel2ConfigFuelDescriptor) == 0)
                {
                    return true;
                }

                return false;
            }
            else
            {//full
                return true;
            }
        }

        /// <summary>
        /// READ lasts from ReadCharacteristic until the next NewCharacteristic; EndCharacteristic
        /// returns to IDLE.
        /// </summary>
        private enum State
        {
            IDLE, NEW, READ
        }

        /// <summary>
        /// Direction of the readings along the entry order; None until two points decide it.
        /// </summary>
        private enum CharacteristicType
        {
            None, Asc, Desc
        }

        /// <summary>
        /// The setter scales the raw value and moves the marker: 320 with voltageDegree 0.01 gives
        /// 3.2. The getter returns the scaled value, so writing it back would scale it twice.
        /// </summary>
        public double Tank1Voltage
        {
            get
            {
                return this.tank1Voltage;
            }
            set
            {
                this.tank1Voltage = value * this.voltageDegree;
                this.SetVoltage();
            }
        }

        /// <summary>
        /// Same scaling and marker update as Tank1Voltage, using the second tank's reading.
        /// </summary>
        public double Tank2Voltage
        {
            get
            {
                return this.tank2Voltage;
            }
            set
            {
                this.tank2Voltage = value * this.voltageDegree;
                this.SetVoltage();
            }
        }

        public int Tank1TabAddress
        {
            get
            {
                return this.tank1TabAddress;
            }
            set
            {
                this.tank1TabAddress = value;
            }
        }

        public int Tank2TabAddress
        {
            get
            {
                return this.tank2TabAddress;
            }
            set
            {
                this.tank2TabAddress = value;
            }
        }

        public String Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public String XTitle
        {
            get
            {
                return xTitle;
            }
            set
            {
                xTitle = value;
            }
        }

        public String YTitle
        {
            get
            {
                return yTitle;
            }
            set
            {
                yTitle = value;
            }
        }

        /// <summary>
        /// Changing the factor does not rescale readings already stored in the tank voltage fields.
        /// </summary>
        public double VoltageDegree
        {
            get
            {
                return voltageDegree;
            }
            set
            {
                voltageDegree = value;
            }
        }

        public int Tank1MaxAddress
        {
            get
            {
                return this.tank1MaxAddress;
            }
            set
            {
                this.tank1MaxAddress = value;
            }
        }
        public int Tank2MaxAddress
        {
            get
            {
                return this.tank2MaxAddress;
            }
            set
            {
                this.tank2MaxAddress = value;
            }
        }

        public int Tank1LowVoltageAddress
        {
            get
            {
                return this.tank1LowVoltageAddress;
            }
            set
            {
                this.tank1LowVoltageAddress = value;
            }
        }

        public int Tank1HighVoltageAddress
        {
            get
            {
                return this.tank1HighVoltageAddress;
            }
            set
            {
                this.tank1HighVoltageAddress = value;
            }
        }
        public int Tank2LowVoltageAddress
        {
            get
            {
                return this.tank2LowVoltageAddress;
            }
            set
            {
                this.tank2LowVoltageAddress = value;
            }
        }

        public int Tank2HighVoltageAddress
        {
            get
            {
                return this.tank2HighVoltageAddress;
            }
            set
            {
                this.tank2HighVoltageAddress = value;
            }
        }
        
        /// <summary>
        /// A value of 0 or less switches to the full path; -1 also makes the axis scale title fall
        /// back to XTITLE2.
        /// </summary>
        public int FuelInfo1Address
        {
            get
            {
                return this.fuelInfo1Address;
            }
            set
            {
                this.fuelInfo1Address = value;
            }
        }
        public int FuelInfo2Address
        {
            get
            {
                return this.fuelInfo2Address;
            }
            set
            {
                this.fuelInfo2Address = value;
            }
        }

        /// <summary>
        /// Lets the host replace the bit masks that the title, read and copy decisions test.
        /// </summary>
        public int Fuel1ConfigCanExpanderDescriptor
        { 
            get
            {
                return this.fuel1ConfigCanExpanderDescriptor;
            }
            set
            {
                this.fuel1ConfigCanExpanderDescriptor = value;
            }
        }
        public int Fuel1ConfigCanExpanderCharacteristicDescriptor
        {
            get
            {
                return this.fuel1ConfigCanExpanderCharacteristicDescriptor;
            }
            set
            {
                this.fuel1ConfigCanExpanderCharacteristicDescriptor = value;
            }
        }

        public int DigitalSondMask
        {
            get
            {
                return this.digitalSondMask;
            }
            set
            {
                this.digitalSondMask = value;
            }
        }

        /// <summary>
        /// Without a handler, or with one returning false, NewCharacteristic, ReadCharacteristic
        /// and WriteDeviceChartData do nothing; the handler runs before they change state.
        /// </summary>
        public event OnTypeDefinedNeedEventHandler OnTypeDefinedNeed;
        /// <summary>
        /// Raised only when a recording ends with Yes or Cancel, not when the user answers No.
        /// </summary>
        public event OnEndCharacteristicEventHandler OnEndCharacteristic;
        
        #endregion
    }
}
