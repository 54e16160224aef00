namespace Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl {
	using Dalmevio.Combo.Prog.Data.Data.FuelChart;
	using Dalmevio.Combo.Prog.Shared.DeviceData;
	using Dalmevio.Combo.Prog.Shared.Utils;
	using Dalmevio.Combo.Prog.Utils;
	using Dalmevio.Combo.Prog.XmlData.ComboCan;
	using Dalmevio.Development.Translator;
	using log4net;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;
	using ZedGraph;
	using Label = System.Windows.Forms.Label;

	public class ComboCanFuelChartControl : UserControl {

		/// <summary>
		/// Raised by EndCharacteristic with the elapsed capture time, the manager's voltage samples
		/// and points, the tank, the source as an int and images of both charts; cancel is true
		/// when fewer than two points were collected or the user cancelled.
		/// </summary>
		public delegate void OnEndCharacteristicEventHandler(object sender,
			TimeSpan elapsed,
			List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points,
			FuelConsts.TankType tank, int source, Image image, Image voltageInTimeImage, bool cancel = false);

		/// <summary>
		/// Asked before new, read and chart-export actions; a true result lets NewCharacteristic,
		/// ReadCharacteristic and WriteDeviceChartData proceed, while DeleteCharacteristic calls it
		/// only when Tank is NONE and ignores the result.
		/// </summary>
		public delegate bool OnTypeDefinedNeedEventHandler(object sender, object[] args);

		protected delegate void SetControlEnabledEventHandler(Control c, Boolean yes);

		/// <summary>
		/// IDLE shows no live reading, NEW collects samples and points for a new characteristic,
		/// READ shows a characteristic loaded from calibrationData and maps the live reading onto
		/// it.
		/// </summary>
		private enum State {
			IDLE,
			NEW,
			READ
		};

		/// <summary>
		/// Direction of readings along the curve; AddPoint fixes it when the second point is added
		/// and NewCharacteristic resets it to None.
		/// </summary>
		private enum CharacteristicType {
			None,
			Asc,
			Desc
		};

		/// <summary>
		/// Points on voltageGraphControl, X in seconds since the first recorded sample and Y the
		/// sample value; filled only by Instance_OnFuelVoltageValueAdded.
		/// </summary>
		private LineItem voltageInTimeCurve;
		/// <summary>
		/// The characteristic on zgc: X is the reading and Y the fuel level; Init replaces it with
		/// an empty curve.
		/// </summary>
		private LineItem characteristicCurve;
		/// <summary>
		/// Single-point triangle marker whose X is the current reading while in NEW; AddPoint reads
		/// Points[0].X as the reading to check and suggest.
		/// </summary>
		private LineItem fuelVoltageAcc;
		/// <summary>
		/// Transparent one-point curve on zgc; SetTmpCurvePosition moves its X so that, being a
		/// curve of the pane, it takes part in AxisChange's automatic range.
		/// </summary>
		private LineItem tmpCurve;
		/// <summary>
		/// Single-point circle marker placed at (reading, fuel level) in READ.
		/// </summary>
		private LineItem fuelLevelPointer;

		private event OnTypeDefinedNeedEventHandler typeDefinedNeed;
		public event OnTypeDefinedNeedEventHandler OnTypeDefinedNeed {
			add { typeDefinedNeed += value; }
			remove { typeDefinedNeed -= value; }
		}

		private event OnEndCharacteristicEventHandler endCharacteristic;
		public event OnEndCharacteristicEventHandler OnEndCharacteristic {
			add { endCharacteristic += value; }
			remove { endCharacteristic -= value; }
		}

		/// <summary>
		/// Started by NewCharacteristic; EndCharacteristic passes its Elapsed to the event, or a
		/// zero TimeSpan if no characteristic was ever started.
		/// </summary>
		public Stopwatch timer;
		protected ComboCanDeviceData deviceData;
		public ComboCanDeviceData DeviceData {
			get {
				return deviceData;
			}
			// While NEW the new value is stored but nothing else changes, so a capture in progress
			// keeps its charts and tank. Otherwise Tank goes back to NONE, an empty calibration
			// object is created when missing, and the charts are reset; a null value leaves
			// calibrationData as it was.
			set {
				deviceData = value;

				if (state == State.NEW) {
					return;
				}
				Tank = FuelConsts.TankType.NONE;
				if (deviceData != null) {
					if (deviceData.CalibrationData == null) {
						deviceData.CalibrationData = new ComboCanCalibrationData();
					}
					calibrationData = deviceData.CalibrationData;
				}
				Init();
				state = State.IDLE;
				btn_read.Enabled = CanReadCharacteristic();
			}
		}

		/// <summary>
		/// Reading is offered only when a calibration object exists and its FuelCan1 is non-zero;
		/// the tank 2 capacity is not consulted.
		/// </summary>
		private bool CanReadCharacteristic() {
			if (calibrationData == null || calibrationData.FuelCan1 == 0) {
				return false;
			}
			return true;
		}


		protected ComboCanCalibrationData calibrationData;
		private State state = State.IDLE;
		private CharacteristicType characteristicType = CharacteristicType.None;

		private FuelSourceEnum fuelSource = FuelSourceEnum.SondAnalog;

		public FuelSourceEnum FuelSource {
			get {
				return fuelSource;
			}
			// Only the toggle button's text changes here; axis and curve labels chosen in Init
			// keep the old source until Init runs again, while the X title and input scaling
			// follow the new value at once.
			set {
				if (value == FuelSourceEnum.Can) {
					showAlternateChart.Text = "Split voltage in time".Translate();
				} else {
					showAlternateChart.Text = "Show voltage in time".Translate();
				}
				this.fuelSource = value;
			}
		}

		private FuelConsts.TankType tankType = FuelConsts.TankType.NONE;
		public FuelConsts.TankType Tank {
			get {
				return tankType;
			}
			// During NEW the stored tank stays as it is, yet Title is still recomputed from the
			// current tank. Title reaches the chart only through Init.
			set {
				if (state != State.NEW) {
					this.tankType = value;
				}
				switch (tankType) {
				case FuelConsts.TankType.DOUBLE:
					Title = "Tank 1&2 characteristic".Translate();
					break;
				case FuelConsts.TankType.TANK1:
					Title = "Tank 1 characteristic".Translate();
					break;

				case FuelConsts.TankType.TANK2:
					Title = "Tank 2 characteristic".Translate();
					break;

				default:
					Title = "CAN-Fuel characteristic".Translate();
					break;
				}
			}
		}

		private string title = "CAN-Fuel characteristic".Translate();
		public string Title {
			get { return title; }
			set { title = value; }
		}

		private string xTitle = "Resistance [Ohm]".Translate();
		private string xTitleCan = "ADC value".Translate();
		private string yTitle = "Fuel level [mm]".Translate();

		/// <summary>
		/// Static, so assigning VoltageDegree on one control changes it for every instance. Non-CAN
		/// inputs are multiplied by it in the tank voltage setters, and ToFuelPointInfoList divides
		/// curve X values by it.
		/// </summary>
		protected static double voltageDegree = 2.44140625;
		public double VoltageDegree {
			get {
				return voltageDegree;
			}
			set {
				voltageDegree = value;
			}
		}

		private double tank1Voltage = 0.0d;
		public double Tank1Voltage {
			get { return tank1Voltage; }
			set {
				// Example for a non-CAN source: a raw 400 becomes 400 × 2.44140625 = 976.5625; a
				// CAN value is stored as given. Each assignment runs the whole SetVoltage, so in
				// NEW it records one sample even when the other tank is the one displayed.
				tank1Voltage = FuelSource != FuelSourceEnum.Can ? value * voltageDegree : value;
				SetVoltage();
			}
		}

		private double tank2Voltage = 0.0d;
		public double Tank2Voltage {
			get { return tank2Voltage; }
			set {
				tank2Voltage = FuelSource != FuelSourceEnum.Can ? value * voltageDegree : value;
				SetVoltage();
			}
		}

		private DateTime checkTime;
		protected bool newDelBtnEnabled = true;

		/// <summary>
		/// Width used to pad and round the zgc X axis in SetTmpCurvePosition and getFloor.
		/// </summary>
		private int voltageMinInterval = 1000;
		/// <summary>
		/// Countdown to the next axis update; starting at 1 makes the very first
		/// SetTmpCurvePosition call update the axis at once.
		/// </summary>
		private int setVoltageIteration = 1;
		/// <summary>
		/// Number of calls between axis updates.
		/// </summary>
		private int setVoltageIterationCount = 20;
		private double voltageMax;
		/// <summary>
		/// 32767 is the starting minimum, replaced by the first smaller sample; SetTmpCurvePosition
		/// resets voltageMax, voltageMin and voltageSum after each update.
		/// </summary>
		private double voltageMin = 32767;
		/// <summary>
		/// Running extremes over every sample since the control was created, shown as MIN and MAX
		/// in the label during NEW.
		/// </summary>
		private double voltageGlobalMax = 0;
		private double voltageGlobalMin = 32767;
		private double voltageSum = 0;

		/// <summary>
		/// Buttons start disabled until a characteristic is started or read. The subscription to
		/// the shared manager means every voltage value added there, by any caller, appends a point
		/// to this control's voltage-in-time curve.
		/// </summary>
		public ComboCanFuelChartControl() {
			InitializeComponent();
			Init();
			SetControlsEnabled(false);
			TranslateControl();
			FuelResultsManager.Instance.OnFuelVoltageValueAdded += new FuelResultsManager.OnFuelVoltageValueAddedHandler(Instance_OnFuelVoltageValueAdded);
		}

		/// <summary>
		/// Example: first sample at 10:00:00, new sample at 10:00:02.5 with value 1200 adds the
		/// point (2.5, 1200); canBeNewPointAdded is not used.
		/// </summary>
		private void Instance_OnFuelVoltageValueAdded(FuelVoltageValueInfo newValue, FuelVoltageValueInfo first, bool canBeNewPointAdded) {
			voltageInTimeCurve.AddPoint((newValue.Time - first.Time).TotalSeconds, newValue.Voltage);
		}

		private void TranslateControl() {
			btn_addPoint.Text = "Add point of characteristic (Ins)".Translate();
			btn_removeLastPoint.Text = "Remove last point (Del)".Translate();
			btn_del.Text = "Clear current characteristic (F10)".Translate();
			btn_end.Text = "End making chart & save to device (F8)".Translate();
			btn_newCharacteristic.Text = "Clear CAN-Fuel characteristic (F7)".Translate();
			btn_read.Text = "Get CAN-Fuel characteristic (F6)".Translate();
			btn_write.Text = "Save CAN-Fuel characteristic (F9)".Translate();
			groupBox1.Text = "Voltage".Translate();
			grp_characteristic.Text = "Characteristic".Translate();
			showAlternateChart.Text = "Show voltage in time".Translate();
			chartVisibilityGroupBox.Text = "Chart visibility".Translate();
		}

		/// <summary>
		/// Gate for the delete and new buttons; EnableControl,
		/// ReadCharacteristicFromImageAndSetState and WriteCharacteristic combine it with their own
		/// conditions.
		/// </summary>
		public bool NewDelBtnEnabled {
			get {
				return newDelBtnEnabled;
			}
			set {
				btn_del.Enabled = value;
				btn_newCharacteristic.Enabled = value;
				newDelBtnEnabled = value;
			}
		}

		/// <summary>
		/// Ignored during NEW so the host cannot interrupt a capture. Disabling also clears the
		/// characteristic's points; enabling restores only read, new and the chart, leaving add,
		/// end and delete as they were.
		/// </summary>
		public void EnableControl(Boolean yes) {
			if (state == State.NEW) {
				return;
			}
			if (!yes) {
				characteristicCurve.Clear();
				SetControlEnabled(btn_addPoint, yes);
				SetControlEnabled(btn_removeLastPoint, yes);
				SetControlEnabled(btn_del, yes);
				SetControlEnabled(btn_end, yes);
				SetControlEnabled(btn_newCharacteristic, yes && NewDelBtnEnabled);
				SetControlEnabled(btn_read, yes);
				SetControlEnabled(this.zgc, yes);

			} else {
				SetControlEnabled(btn_read, CanReadCharacteristic());
				SetControlEnabled(btn_newCharacteristic, yes && NewDelBtnEnabled);
				SetControlEnabled(this.zgc, yes);
			}
		}

		/// <summary>
		/// Both markers start hidden at the same point with one point each, which
		/// setFuelLevelPointer and SetVoltage rely on when indexing Points[0].
		/// </summary>
		private void InitFuelLevelVoltage() {
			PointPairList fuelLevelVoltagePointList = new PointPairList();
			fuelLevelVoltagePointList.Add(0, 0.015);
			fuelVoltageAcc = zgc.GraphPane.AddCurve("Fuel level voltage".Translate(), fuelLevelVoltagePointList, Color.Black, SymbolType.Triangle);
			fuelVoltageAcc.Symbol.Size = 15;
			fuelVoltageAcc.Symbol.Fill = new Fill(Color.Green);
			fuelVoltageAcc.Symbol.Border = new Border(Color.Black, 3);
			fuelVoltageAcc.IsVisible = false;

			PointPairList fuelLevelPointerPointList = new PointPairList();
			fuelLevelPointerPointList.Add(0, 0.015);
			fuelLevelPointer = zgc.GraphPane.AddCurve("Fuel level pointer".Translate(), fuelLevelPointerPointList, Color.Red, SymbolType.Circle);
			fuelLevelPointer.Symbol.Size = 15;
			fuelLevelPointer.Symbol.Fill = new Fill(Color.Green);
			fuelLevelPointer.Symbol.Border = new Border(Color.Black, 3);
			fuelLevelPointer.IsVisible = false;
		}

		/// <summary>
		/// Order matters: InitGraphPane clears each pane's curve list, so every curve is added
		/// after it, and InitTmpCurve reads fuelVoltageAcc and characteristicCurve, so it comes
		/// last but one. Every call discards all points, including the characteristic.
		/// </summary>
		private void Init() {
			voltageGraphControl.Cursor = zgc.Cursor = Cursors.Arrow;

			InitChartsVisiblity();
			InitGraphPane(zgc.GraphPane, Title, yTitle, new Axis.ScaleTitleEventHandler(XAxis_ScaleTitleEvent));
			// The voltage pane's Y title is chosen from FuelSource as it is at this moment.
			InitGraphPane(voltageGraphControl.GraphPane, string.Empty, FuelSource == FuelSourceEnum.Can ? 
				"None of fuel gauge in any tank".Translate() : "Voltage supplied to fuel gauge of tank dependent on fuel level".Translate(), new Axis.ScaleTitleEventHandler(XAxis_ScaleTitleEvent2));

			InitFuelLevelVoltage();
			InitCharacteristicCurve();
			InitTmpCurve();
			InitVoltageInTimeCurve();
		}

		private void InitChartsVisiblity() {
			this.zgc.Visible = true;
			this.voltageGraphControl.Visible = false;
			chartVisibilityGroupBox.Visible = false;
		}
	

		private void InitVoltageInTimeCurve() {
			voltageInTimeCurve = voltageGraphControl.GraphPane.AddCurve(FuelSource == FuelSourceEnum.Can ?  "Voltage on next tank".Translate() :  "Voltage on fuel level gauge in tank".Translate(), new PointPairList(), Color.Gray, SymbolType.Circle);
			voltageInTimeCurve.Line.Fill = new Fill(Color.White, Color.Gray, 45.0f);
			voltageInTimeCurve.Symbol.Fill = new Fill(Color.Red);
			voltageInTimeCurve.Symbol.Size = 3;
			zgc.AxisChange();
		}

		/// <summary>
		/// After InitCharacteristicCurve the curve is empty, so within Init a new tmpCurve is
		/// always made, one unit above the fuel level marker's Y.
		/// </summary>
		private void InitTmpCurve() {
			if (characteristicCurve.Points.Count < 2) {
				PointPairList pointPairList = new PointPairList();
				PointPair p = new PointPair(fuelVoltageAcc.Points[0].X, fuelVoltageAcc.Points[0].Y + 1);
				pointPairList.Add(p);
				this.tmpCurve = this.zgc.GraphPane.AddCurve("", pointPairList, Color.Transparent);
			}
		}

		private void InitCharacteristicCurve() {
			characteristicCurve = zgc.GraphPane.AddCurve("CAN Fuel characteristic".Translate(), new PointPairList(), Color.Gray, SymbolType.Circle);
			characteristicCurve.Line.Fill = new Fill(Color.White, Color.Gray, 45.0f);
			characteristicCurve.Symbol.Fill = new Fill(Color.Red);
			characteristicCurve.Symbol.Size = 12;
			zgc.AxisChange();
		}

		/// <summary>
		/// RestoreScale undoes any earlier zoom, and the curve list is cleared last so no curve
		/// from a previous Init remains on the pane.
		/// </summary>
		private void InitGraphPane(GraphPane graphPane, string chartTitle, string yTitle, Axis.ScaleTitleEventHandler xTitleEvent) {
			graphPane.Title.Text = chartTitle;

			graphPane.XAxis.Title.Text = this.xTitle;
			graphPane.XAxis.ScaleTitleEvent += new Axis.ScaleTitleEventHandler(xTitleEvent);
			graphPane.XAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(XAxis_ScaleFormatEvent);
			graphPane.XAxis.Scale.FormatAuto = true;

			graphPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
			graphPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45f);

			graphPane.YAxis.Title.Text = yTitle;

			zgc.RestoreScale(graphPane);

			graphPane.CurveList.Clear();
		}

		/// <summary>
		/// Evaluated on each redraw, so a FuelSource change switches between the ADC and resistance
		/// wording without Init.
		/// </summary>
		private string XAxis_ScaleTitleEvent(Axis axis) {
			if (FuelSource == FuelSourceEnum.Can) {
				return xTitleCan;
			} else {
				return xTitle;
			}
		}

		private string XAxis_ScaleTitleEvent2(Axis axis) {
			return "Time from measurements".Translate();
		}

		/// <summary>
		/// One decimal on the scale, e.g. 1234.567 is shown as 1234.6.
		/// </summary>
		private string XAxis_ScaleFormatEvent(GraphPane pane, Axis axis, double val, int index) {
			return val.ToString("0.0");
		}

		/// <summary>
		/// Covers the editing buttons and zgc only; read, write and new are set by the callers.
		/// </summary>
		protected void SetControlsEnabled(bool yes) {
			btn_addPoint.Enabled = yes;
			btn_removeLastPoint.Enabled = yes;
			btn_end.Enabled = yes;
			btn_del.Enabled = yes;
			zgc.Enabled = yes;
		}

		/// <summary>
		/// From another thread the change is queued with BeginInvoke and applied later on the UI
		/// thread, so it may not be visible when this returns.
		/// </summary>
		protected void SetControlEnabled(Control c, Boolean yes) {
			if (!c.InvokeRequired) {
				c.Enabled = yes;
			} else {
				SetControlEnabledEventHandler d = new SetControlEnabledEventHandler(SetControlEnabled);
				this.BeginInvoke(d, c, yes);
			}
		}

		/// <summary>
		/// Enables editing and resets all charts, which empties the characteristic.
		/// </summary>
		public void CreateNewCharacteristic() {
			SetControlsEnabled(true);
			Init();
			zgc.AxisChange();
			zgc.Refresh();
		}

		private static readonly ILog log = LogManager.GetLogger(typeof(ComboCanFuelChartControl));
		/// <summary>
		/// True while zgc is the visible chart; flipped by showAlternateChart_Click.
		/// </summary>
		bool chart1 = true;

		/// <summary>
		/// Called on every tank voltage assignment. It sets the delete button from the point count,
		/// then acts by state: READ maps the reading to a fuel level, IDLE hides both markers and
		/// clears the label, NEW records a sample and moves the triangle marker.
		/// </summary>
		public void SetVoltage() {
			if (characteristicCurve != null) {
				if (characteristicCurve.Points.Count >= 2) {
					SetControlEnabled(btn_del, true);
				} else {
					SetControlEnabled(btn_del, false);
				}
			}

			if (state == State.READ) {
				fuelVoltageAcc.IsVisible = false;

				// Guarantees one point so Points[0] can be written; the replacement point is (0,
				// 0).
				if (fuelVoltageAcc.Points.Count != 1) {
					fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);
				}
				// The hidden marker sits on the last curve point's X, or 0 when the curve has
				// fewer than two points.
				double baseVoltage = 0;
				if (characteristicCurve != null && characteristicCurve.Points.Count > 1) {
					baseVoltage = characteristicCurve.Points[characteristicCurve.Points.Count - 1].X;
				}
				fuelVoltageAcc.Points[0].X = baseVoltage;

				if (characteristicCurve != null) {
					fuelLevelPointer.IsVisible = true;
					if (tankType == FuelConsts.TankType.TANK1) {
						var currentFuelLevel = getCurrentFuelLevel(characteristicCurve, tank1Voltage);
						voltageValueLabel.Text = "Voltage from tank 1:".Translate() + tank1Voltage.ToString("0.00") +
							" [mV]   " +
							"Fuel level in tank 1:".Translate() + " " + currentFuelLevel.ToString("0.00") +
							" "  + "[mm]".Translate();
						setFuelLevelPointer(tank1Voltage, currentFuelLevel);
					} else {
						// For DOUBLE the difference is used, e.g. tank1 1500 and tank2 400 give
						// 1100; every tank other than TANK1 and DOUBLE, NONE included, uses
						// tank2Voltage.
						var tankVoltage = tankType == FuelConsts.TankType.DOUBLE ? tank1Voltage - tank2Voltage : tank2Voltage;
						var currentFuelLevel = getCurrentFuelLevel(characteristicCurve, tankVoltage);
						voltageValueLabel.Text = "Voltage from tank 2:".Translate() + tankVoltage.ToString("0.00") +
							" "  + "[mV]   " +
							"Fuel level in tank 2:".Translate() + " " + currentFuelLevel.ToString("0.00") +
							" "  + "[mm]".Translate();
						setFuelLevelPointer(tankVoltage, currentFuelLevel);
					}
				}
				SetTmpCurvePosition(baseVoltage);
				zgc.AxisChange();
				zgc.Refresh();
			} else if (state == State.IDLE) {
				voltageValueLabel.Text = string.Empty;
				fuelLevelPointer.IsVisible = false;
				fuelVoltageAcc.IsVisible = false;
				zgc.AxisChange();
				zgc.Refresh();
			} else {
				fuelLevelPointer.IsVisible = false;
				fuelVoltageAcc.IsVisible = true;
				if (tankType == FuelConsts.TankType.TANK1) {
					// Recording the sample raises the manager's event, which adds a point to the
					// voltage-in-time curve through Instance_OnFuelVoltageValueAdded.
					FuelResultsManager.Instance.AddFuelVoltage(tank1Voltage);

					if (fuelVoltageAcc.Points.Count != 1) {
						fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);
					}
					fuelVoltageAcc.Points[0].X = tank1Voltage;
					SetTmpCurvePosition(fuelVoltageAcc.Points[0].X);

					voltageValueLabel.Text = "Voltage from tank 1:".Translate() + tank1Voltage.ToString("0.00") +
						"   " + "MIN:".Translate() + " " + voltageGlobalMin.ToString("0.00") +
						"  " + "MAX:".Translate() + " " + voltageGlobalMax.ToString("0.00");
					zgc.AxisChange();
					zgc.Refresh();
				} else if (tankType == FuelConsts.TankType.TANK2) {
					FuelResultsManager.Instance.AddFuelVoltage(tank2Voltage);

					if (fuelVoltageAcc.Points.Count != 1) {
						fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);
					}
					fuelVoltageAcc.Points[0].X = tank2Voltage;
					voltageValueLabel.Text = "Voltage from tank 2:".Translate() + tank2Voltage.ToString("0.00") +
						"   " + "MIN:".Translate() + " " + voltageGlobalMin.ToString("0.00") +
						"  " + "MAX:".Translate() + " " + voltageGlobalMax.ToString("0.00");
					SetTmpCurvePosition(fuelVoltageAcc.Points[0].X);
					zgc.AxisChange();
					zgc.Refresh();
				} else if (tankType == FuelConsts.TankType.DOUBLE) {
					FuelResultsManager.Instance.AddFuelVoltage(tank1Voltage - tank2Voltage);

					if (fuelVoltageAcc.Points.Count != 1) {
						fuelVoltageAcc.Points = new PointPairList(new double[1], new double[1]);
					}
					fuelVoltageAcc.Points[0].X = tank1Voltage - tank2Voltage;
					voltageValueLabel.Text = "Voltage from tank 1:".Translate() + (tank1Voltage - tank2Voltage).ToString("0.00") +
						"   " + "MIN:".Translate() + " " + voltageGlobalMin.ToString("0.00") +
						"  " + "MAX:".Translate() + " " + voltageGlobalMax.ToString("0.00");
					SetTmpCurvePosition(fuelVoltageAcc.Points[0].X);
					zgc.AxisChange();
					zgc.Refresh();
				}
			}
		}

		/// <summary>
		/// Relies on the pointer having a point, which InitFuelLevelVoltage provides.
		/// </summary>
		private void setFuelLevelPointer(double xpos, double currentFuelLevel) {
			fuelLevelPointer.Points[0].X = xpos;
			fuelLevelPointer.Points[0].Y = currentFuelLevel;
		}

		/// <summary>
		/// Finds the first pair of neighbouring points with first X ≤ reading ≤ second X and
		/// returns the mean of their two Y values, not an interpolation. Example: points (100, 0)
		/// and (200, 50) with reading 180 give 25. Otherwise a reading below the first X returns
		/// the first Y, one above the last X the last Y, and any other case, an empty curve
		/// included, returns 0.
		/// </summary>
		private double getCurrentFuelLevel(LineItem curveItem, double tankVoltage) {
			int currentFuelLevel = 0;

			for (int i = 0; i + 1 < curveItem.Points.Count; i++) {
				var firstFuelLevelPointerPosition = curveItem.Points[i];
				var secondFuelLevelPointerPosition = curveItem.Points[i + 1];

				if (firstFuelLevelPointerPosition.X <= tankVoltage && tankVoltage <= secondFuelLevelPointerPosition.X) {
					return ((firstFuelLevelPointerPosition.Y + secondFuelLevelPointerPosition.Y) / 2.0);
				}
			}
			if (curveItem.Points.Count > 0) {
				var tmpFuelLevelPointerPoint1 = curveItem.Points[0];
				var tmpFuelLevelPointerPoint2 = curveItem.Points[curveItem.Points.Count - 1];
				if (tankVoltage < tmpFuelLevelPointerPoint1.X) {
					return tmpFuelLevelPointerPoint1.Y;
				} else {
					if (tankVoltage > tmpFuelLevelPointerPoint2.X) {
						return tmpFuelLevelPointerPoint2.Y;
					}
				}
			}
			return currentFuelLevel;
		}

		/// <summary>
		/// Every setVoltageIterationCount calls the axis is updated from the mean of the samples
		/// gathered since the previous update: voltageSum divided by setVoltageIterationCount, e.g.
		/// the 19 samples between updates each 1000 give 19000 / 20 = 950. That mean is widened to
		/// cover the characteristic's X range and becomes tmpCurve's X; in NEW the X axis limits
		/// are also set with voltageMinInterval padding. Errors are logged and swallowed so the
		/// display update carries on.
		/// </summary>
		private void SetTmpCurvePosition(double p) {
			try {
				if (tmpCurve == null) {
					return;
				}

				// Restores a point so Points[0] below can be indexed.
				if (tmpCurve.Points.Count == 0) {
					tmpCurve.Points = new PointPairList() {
						new PointPair(p, fuelVoltageAcc.Points[0].Y+1)
					};
				}

				if (--setVoltageIteration <= 0) {
					setVoltageIteration = setVoltageIterationCount;
					voltageMax = voltageMin = voltageSum / setVoltageIterationCount;
					if (characteristicCurve != null && characteristicCurve.Points.Count > 0) {
						double max, min;
						getMinMax(characteristicCurve.Points, out max, out min);

						voltageMin = Math.Min(voltageMin, min);
						voltageMax = Math.Max(voltageMax, max);
					}

					tmpCurve.Points[0].X = voltageMax;

					if (state == State.NEW && zgc != null && zgc.GraphPane != null) {
						// Example: max 2600 gives getFloor(3600) = 4000; min 500 gives 500 − 1000
						// < 0, clamped to 0, so the axis spans 0 to 4000.
						tmpCurve.GetXAxis(zgc.GraphPane).Scale.Max = getFloor(voltageMax + voltageMinInterval);
						tmpCurve.GetXAxis(zgc.GraphPane).Scale.Min = getFloor((voltageMin - voltageMinInterval) < 0 ? 0 : (voltageMin - voltageMinInterval));
					}
					voltageMax = 0;
					voltageMin = 32767;
					voltageSum = 0;
				} else {
					// Between updates only the window accumulators and the running global extremes
					// change; the axis is left alone.
					voltageMax = Math.Max(p, voltageMax);
					voltageMin = Math.Min(p, voltageMin);
					voltageSum += p;
					voltageGlobalMax = Math.Max(voltageGlobalMax, voltageMax);
					voltageGlobalMin = Math.Min(voltageGlobalMin, voltageMin);
				}
			} catch (Exception exc) {
				log.Error(exc.ToString());
			}
		}

		/// <summary>
		/// Rounds to the nearest multiple of voltageMinInterval, ties to even as Convert.ToInt32
		/// does: 3400 gives 3000, 3600 gives 4000, 3500 gives 4000.
		/// </summary>
		private double getFloor(double p) {
			return Convert.ToInt32(p / voltageMinInterval) * voltageMinInterval;
		}

		/// <summary>
		/// X extremes only; with no points the results stay 0 and 32767, but the caller passes a
		/// non-empty list.
		/// </summary>
		private void getMinMax(IPointList iPointList, out double max, out double min) {
			max = 0;
			min = 32767;

			PointPairList lst = new PointPairList(iPointList);
			foreach (PointPair p in lst) {
				max = Math.Max(p.X, max);
				min = Math.Min(p.X, min);
			}
		}

		/// <summary>
		/// Returns null for fewer than two points; otherwise a copy sorted by ascending X, leaving
		/// the curve untouched.
		/// </summary>
		protected FuelPointInfo[] GetPoints(LineItem item) {
			if (item.Points == null || item.Points.Count < 2) {
				return null;
			}

			PointPairList points = new PointPairList(item.Points);
			points.Sort(SortType.XValues);
			FuelPointInfo[] ret = new FuelPointInfo[points.Count];


			for (int i = 0; i < points.Count; i++) {
				ret[i].XVal = points[i].X;
				ret[i].YVal = points[i].Y;
			}

			return ret;
		}

		/// <summary>
		/// Same FuelCan1 test as CanReadCharacteristic, expressed as greater than zero.
		/// </summary>
		public bool IsCalibrationPresent {
			get {
				return calibrationData != null && calibrationData.FuelCan1 > 0;
			}
		}

		/// <summary>
		/// Copies capacity, ADC limits and table of the current tank only; DOUBLE and NONE copy
		/// nothing. Array.Copy throws if the destination table is shorter. The tank field is then
		/// reset directly, bypassing the Tank setter, and Init clears the charts.
		/// </summary>
		public void WriteToXmlDeviceData(ComboCanDeviceData deviceData) {
			if (Tank == FuelConsts.TankType.TANK1) {
				deviceData.CalibrationData.FuelCan1 = calibrationData.FuelCan1;
				deviceData.CalibrationData.FuelMaxADC1 = calibrationData.FuelMaxADC1;
				deviceData.CalibrationData.FuelMinADC1 = calibrationData.FuelMinADC1;
				Array.Copy(calibrationData.FuelTable1, deviceData.CalibrationData.FuelTable1, calibrationData.FuelTable1.Length);
			} else if (Tank == FuelConsts.TankType.TANK2) {
				deviceData.CalibrationData.FuelCan2 = calibrationData.FuelCan2;
				deviceData.CalibrationData.FuelMaxADC2 = calibrationData.FuelMaxADC2;
				deviceData.CalibrationData.FuelMinADC2 = calibrationData.FuelMinADC2;
				Array.Copy(calibrationData.FuelTable2, deviceData.CalibrationData.FuelTable2, calibrationData.FuelTable2.Length);
			}
			tankType = FuelConsts.TankType.NONE;
			Init();
		}

		/// <summary>
		/// Stores the curve's X range per tank, truncated by the int cast (1234.9 becomes 1234),
		/// then hands the points to FuelUtils for the current tank; for DOUBLE no limits are stored
		/// here. On an empty curve minAdc stays double.MaxValue and maxAdc 0, which is what
		/// DeleteCharacteristic passes after Init cleared the curve.
		/// </summary>
		public void WriteCharacteristicToDeviceImage() {
			double minAdc, maxAdc;
			List<FuelPointInfo> lst = ToFuelPointInfoList(characteristicCurve, out minAdc, out maxAdc);

			if (Tank == FuelConsts.TankType.TANK1) {
				calibrationData.FuelMaxADC1 = (int)maxAdc;
				calibrationData.FuelMinADC1 = (int)minAdc;
			} else if (Tank == FuelConsts.TankType.TANK2) {
				// ToFuelPointInfoList has already divided by voltageDegree, so tank 1 and tank 2
				// limits are stored on the same scale.
				calibrationData.FuelMaxADC2 = (int)maxAdc;
				calibrationData.FuelMinADC2 = (int)minAdc;
			}
			FuelUtils.WriteToDeviceImage(lst, calibrationData, Tank);
		}

		/// <summary>
		/// Points keep curve order and every X is divided by voltageDegree whatever FuelSource is,
		/// e.g. 976.5625 / 2.44140625 = 400.
		/// </summary>
		private List<FuelPointInfo> ToFuelPointInfoList(LineItem characteristicCurve, out double minAdc, out double maxAdc) {
			List<FuelPointInfo> lst = new List<FuelPointInfo>();

			minAdc = double.MaxValue;
			maxAdc = 0;
			PointPairList plst = new PointPairList(characteristicCurve.Points);
			foreach (PointPair p in plst) {
				lst.Add(new FuelPointInfo(p.X / voltageDegree, p.Y));
				minAdc = Math.Min(minAdc, p.X / voltageDegree);
				maxAdc = Math.Max(maxAdc, p.X / voltageDegree);
			}
			return lst;
		}

		/// <summary>
		/// Builds one point per table entry: X from the entry's index spread between lowVoltage and
		/// highVoltage, Y from the entry scaled with tankMax. When the monotonic test returns true
		/// the user chooses: Yes copies the adjusted values back into tab, so the calibration array
		/// itself changes; No rebuilds fuelTab from the unchanged bytes.
		/// </summary>
		protected PointPairList ReadPointsFromTable(byte[] tab, double highVoltage, double lowVoltage, int tankMax) {
			PointPairList toReturn = new PointPairList();
			ushort[] fuelTab = FuelUtils.GetFuelTab(tab);

			if (Util.TestAndMakeFunctionMonotonic(fuelTab)) {
				if (MessageBox.Show("Fuel characteristic is not monotonic.\nWe should subordinate it to monotonic one ?".Translate(), string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes) {
					byte[] bfuelTab = FuelUtils.GetBytes(fuelTab);
					Array.Copy(bfuelTab, tab, bfuelTab.Length);
					MessageBox.Show("Now fuel characteristic is monotonic".Translate());
				} else {
					fuelTab = FuelUtils.GetFuelTab(tab);
				}
			}

			for (int i = 0; i < fuelTab.Length; i++) {
				toReturn.Add(FuelUtils.ApproximateX(i, highVoltage, lowVoltage), FuelUtils.ApproximateY(fuelTab[i], tankMax));
			}
			return toReturn;
		}

		/// <summary>
		/// Does nothing when the host declines. Otherwise it reloads the curve from
		/// calibrationData, which resets all charts, and stores the sorted points of the current
		/// tank, null when fewer than two; Tank has one value, so at most one of the three fields
		/// is set.
		/// </summary>
		public void WriteDeviceChartData(ref DeviceImageData image) {
			if (typeDefinedNeed != null && (bool)typeDefinedNeed(this, null)) {

				image.DeviceChartData = new DeviceChartData();
				ReadCharacteristicFromImage();

				if (Tank == FuelConsts.TankType.TANK1) {
					image.DeviceChartData.tank1 = GetPoints(characteristicCurve);
				} if (Tank == FuelConsts.TankType.TANK2) {
					image.DeviceChartData.tank2 = GetPoints(characteristicCurve);
				} if (Tank == FuelConsts.TankType.DOUBLE) {
					image.DeviceChartData.tank12 = GetPoints(characteristicCurve);
				}
			}
		}

		/// <summary>
		/// Needs calibrationData, returns early when the current tank's capacity is zero, and for
		/// NONE only resets the charts. Init runs again right before the points are assigned so
		/// they land on the fresh curve. Errors go to the device manager's log.
		/// </summary>
		public void ReadCharacteristicFromImage() {
			try {
				if (calibrationData == null) {
					return;
				}

				Init();
				zgc.AxisChange();
				zgc.Refresh();

				PointPairList points = null;

				if (tankType == FuelConsts.TankType.TANK1) {
					if (calibrationData.FuelCan1 == 0) {
						return;
					}
					points = ReadPointsFromImage();
				} else if (tankType == FuelConsts.TankType.TANK2) {
					if (calibrationData.FuelCan2 == 0) {
						return;
					}
					points = ReadPointsFromImage();
				} else if (tankType == FuelConsts.TankType.DOUBLE) {
					if (calibrationData.FuelCan1 == 0) {
						return;
					}
					points = ReadPointsFromImage();
				} else {
					Init();
					return;
				}

				Init();
				characteristicCurve.Points = points;
				zgc.AxisChange();
				zgc.Refresh();
			} catch (Exception exc) {
				Dalmevio.Combo.Prog.Shared.Devices.DeviceManager.instance().LogError(exc);
			}
		}

		private PointPairList GetPointPairList(PointPair[] pointPair) {
			PointPairList toReturn = new PointPairList();
			for (int i = 0; i < pointPair.Length; i++) {
				toReturn.Add(pointPair[i]);
			}
			toReturn.Sort(SortType.XValues);
			return toReturn;
		}

		/// <summary>
		/// Every tank other than TANK1, DOUBLE included, reads the tank 2 limits, capacity and
		/// table.
		/// </summary>
		private PointPairList ReadPointsFromImage() {
			if (Tank == FuelConsts.TankType.TANK1) {
				double highVoltage = calibrationData.FuelMaxADC1Converted;
				double lowVoltage = calibrationData.FuelMinADC1Converted;
				int tankMax = calibrationData.FuelCan1;

				return ReadPointsFromTable(calibrationData.FuelTable1, highVoltage, lowVoltage, tankMax);
			} else {
				double highVoltage = calibrationData.FuelMaxADC2Converted;
				double lowVoltage = calibrationData.FuelMinADC2Converted;
				int tankMax = calibrationData.FuelCan2;

				return ReadPointsFromTable(calibrationData.FuelTable2, highVoltage, lowVoltage, tankMax);
			}
		}

		/// <summary>
		/// Confirmation is asked only while a capture is in progress (points present and end
		/// enabled). After the host confirms the tank, the timer restarts, the shared manager's
		/// samples and points are cleared, the state becomes NEW before the charts are reset, and
		/// the buttons allow adding and ending only.
		/// </summary>
		public void NewCharacteristic() {
			if (!btn_newCharacteristic.Enabled) {
				return;
			}
			if (characteristicCurve.Points.Count != 0 && btn_end.Enabled && DialogResult.No == MessageBox.Show("Do you want to clear current characterisitic ?".Translate(), "Clear current characterisitic ?".Translate(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
				return;
			}

			if (typeDefinedNeed != null && (bool)typeDefinedNeed(this, new object[0])) {
				timer = Stopwatch.StartNew();

				FuelResultsManager.Instance.ClearFuelPointInfos();
				FuelResultsManager.Instance.ClearFuelVoltageValues();

				state = State.NEW;
				CreateNewCharacteristic();
				SetControlEnabled(this.zgc, true);
				SetControlEnabled(btn_write, false);
				SetControlEnabled(btn_read, false);
				SetControlEnabled(btn_end, true);
				SetControlEnabled(btn_addPoint, true);
				SetControlEnabled(btn_removeLastPoint, false);
				SetControlEnabled(btn_newCharacteristic, false);
				btn_addPoint.Focus();

			}
			// Reset even when the host declined the tank.
			characteristicType = CharacteristicType.None;
		}

		private void btn_newCharacteristic_Click(object sender, EventArgs e) {
			NewCharacteristic();
		}

		/// <summary>
		/// After confirmation Init empties the curve and that empty curve is written into
		/// calibrationData for the current tank, replacing the saved characteristic; the write
		/// button is enabled so the change can be saved.
		/// </summary>
		private void DeleteCharacteristic() {
			if (!btn_del.Enabled) {
				return;
			}

			if (MessageBox.Show("Do you want to delete saved characterisitic ?".Translate(), "Delete saved characterisitic ?".Translate(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) {
				return;
			}
			Init();
			zgc.AxisChange();
			zgc.Refresh();
			SetControlEnabled(btn_write, true);

			if (Tank == FuelConsts.TankType.NONE) {
				if (typeDefinedNeed != null) {
					typeDefinedNeed(this, null);
				}
			}
			WriteCharacteristicToDeviceImage();
			btn_read.Enabled = CanReadCharacteristic();
		}

		/// <summary>
		/// No leaves everything as it was, state included. Otherwise the state becomes IDLE and
		/// both charts are captured by making each visible in turn, since GetImage renders the
		/// control it is given. The event is raised before the manager's lists are cleared right
		/// after it, so handlers should copy what they keep. Cancel, or fewer than two points,
		/// raises the event with cancel set, resets the charts and disables writing; otherwise
		/// WriteCharacteristic stores the curve.
		/// </summary>
		public void EndCharacteristic() {
			if (!btn_end.Enabled) {
				return;
			}

			DialogResult result = MessageBox.Show("Do you want to save characterisitic to buffer before making Combo-Fuel*.bin ?".Translate(), "Save characterisitic to buffer before making Combo-Fuel*.bin ?".Translate(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (result == DialogResult.No) {
				return;
			}

			state = State.IDLE;
			this.zgc.Visible = true;
			this.voltageGraphControl.Visible = false;
			Image img = GetImage(this.zgc);

			this.zgc.Visible = false;
			this.voltageGraphControl.Visible = true;
			Image voltageInTimeImage = GetImage(this.voltageGraphControl);

			this.zgc.Visible = true;
			this.voltageGraphControl.Visible = false;


			if (result != DialogResult.Cancel) {
				chartVisibilityGroupBox.Visible = true;
				if (FuelResultsManager.Instance.FuelPointInfos.Count < 2) {
					result = DialogResult.Cancel;
				}

				if (endCharacteristic != null) {
					endCharacteristic(this, timer != null ? timer.Elapsed : new TimeSpan(), FuelResultsManager.Instance.FuelVoltageValues, FuelResultsManager.Instance.FuelPointInfos, Tank, (int)FuelSource, img, voltageInTimeImage, FuelResultsManager.Instance.FuelPointInfos.Count < 2);
				}
			}
			if (timer != null) {
				timer.Stop();
			}

			FuelResultsManager.Instance.ClearFuelVoltageValues();
			FuelResultsManager.Instance.ClearFuelPointInfos();

			SetControlEnabled(btn_end, false);
			SetControlEnabled(btn_write, true);
			SetControlEnabled(btn_read, CanReadCharacteristic());
			SetControlEnabled(btn_addPoint, false);
			SetControlEnabled(btn_removeLastPoint, false);
			SetControlEnabled(btn_newCharacteristic, true);

			if (result == DialogResult.Cancel) {
				if (endCharacteristic != null) {
					endCharacteristic(this, timer != null ? timer.Elapsed : new TimeSpan(), FuelResultsManager.Instance.FuelVoltageValues, FuelResultsManager.Instance.FuelPointInfos, Tank, (int)FuelSource, img, voltageInTimeImage, true);
				}
				MessageBox.Show("After \"Get CAN-Fuel characteristic\" button push so that refresh data on the screen.".Translate());
				SetControlEnabled(btn_write, false);
				Init();
				return;
			} else {
				WriteCharacteristic();
			}
		}

		/// <summary>
		/// For a plain white image it hides the legend and title, drops the axis handlers and
		/// gradient fills, renders, then restores them. Both title handlers are removed, but only
		/// the one matching the given control is added back.
		/// </summary>
		private Image GetImage(ZedGraphControl graphControl) {
			string titleStore = graphControl.GraphPane.Title.Text;
			graphControl.GraphPane.Legend.IsVisible = false;
			graphControl.GraphPane.XAxis.ScaleFormatEvent -= new Axis.ScaleFormatHandler(this.XAxis_ScaleFormatEvent);
			graphControl.GraphPane.XAxis.ScaleTitleEvent -= new Axis.ScaleTitleEventHandler(this.XAxis_ScaleTitleEvent);
			graphControl.GraphPane.XAxis.ScaleTitleEvent -= new Axis.ScaleTitleEventHandler(this.XAxis_ScaleTitleEvent2);
		
			graphControl.GraphPane.Title.Text = string.Empty;

			if (graphControl == voltageGraphControl) {
				voltageInTimeCurve.Line.Fill.Brush = Brushes.White;
			}
			else {
				characteristicCurve.Line.Fill.Brush = Brushes.White;
			}
			graphControl.GraphPane.Chart.Fill = new Fill(Color.White);
			graphControl.GraphPane.Fill = new Fill(Color.White);

			graphControl.AxisChange();
			graphControl.Refresh();

			Image img = graphControl.GetImage();

			graphControl.GraphPane.Legend.IsVisible = true;
			graphControl.GraphPane.XAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(this.XAxis_ScaleFormatEvent);
			if (graphControl == voltageGraphControl) {
				graphControl.GraphPane.XAxis.ScaleTitleEvent += new Axis.ScaleTitleEventHandler(this.XAxis_ScaleTitleEvent2);
				voltageInTimeCurve.Line.Fill = new Fill(Color.White, Color.Gray, 45.0f);
			} else {
				graphControl.GraphPane.XAxis.ScaleTitleEvent += new Axis.ScaleTitleEventHandler(this.XAxis_ScaleTitleEvent);
				characteristicCurve.Line.Fill = new Fill(Color.White, Color.Gray, 45.0f);
			}
			graphControl.GraphPane.Title.Text = titleStore;
			graphControl.GraphPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
			graphControl.GraphPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45f);
			return img;
		}

		private void btn_endCharacteristic_Click(object sender, EventArgs e) {
			EndCharacteristic();
		}

		/// <summary>
		/// Nothing is added while the add button is disabled. The dialog offers a range up to
		/// 0xFFFF, scaled by voltageDegree for non-CAN sources, and the current reading. With one
		/// point present the direction is chosen: a reading at or below the last X gives Desc,
		/// above it Asc; later readings must keep that direction. A reading inside the existing X
		/// range is silently refused, e.g. one point at 1000 and reading 1000. The checks use the
		/// marker's reading, while the stored point takes the dialog's FuelVoltage, and it is
		/// recorded in the shared manager as well.
		/// </summary>
		public void AddPoint() {
			if (!btn_addPoint.Enabled) {
				return;
			}
			lock (this) {
				PointPairList points_now = new PointPairList(characteristicCurve.Points);
				AddPointForm addPointForm = new AddPointForm();
				addPointForm.SetSource(FuelSource);
				addPointForm.SetRange(FuelSource == FuelSourceEnum.Can ? 0xFFFF : 0xFFFF * voltageDegree, fuelVoltageAcc.Points[0].X);
				if (points_now.Count > 0) {
					addPointForm.FirstPoint = false;
					addPointForm.FuelLevel = points_now[points_now.Count - 1].Y;
					if (points_now.Count == 1) {
						characteristicType = CharacteristicType.None;
					}
					if (characteristicType == CharacteristicType.None) {
						if (fuelVoltageAcc.Points[0].X <= points_now[points_now.Count - 1].X) {
							characteristicType = CharacteristicType.Desc;
						} else {
							characteristicType = CharacteristicType.Asc;
						}
					} else if (characteristicType == CharacteristicType.Asc) {
						if (fuelVoltageAcc.Points[0].X <= points_now[points_now.Count - 1].X) {
							MessageBox.Show("In this characteristic\"CAN-Fuel\" door voltage must be growing.".Translate());
							return;
						}
					} else if (characteristicType == CharacteristicType.Desc) {
						if (fuelVoltageAcc.Points[0].X > points_now[points_now.Count - 1].X) {
							MessageBox.Show("In this characteristic \"CAN-Fuel\" door voltage must be falling.".Translate());
							return;
						}
					}

					if (isInside(fuelVoltageAcc.Points[0].X, points_now)) {
						return;
					}
				} else {
					addPointForm.FuelLevel = 0;
					addPointForm.FirstPoint = true;
				}

				if (addPointForm.ShowDialog() == DialogResult.OK) {
					PointPair newPointPair = new PointPair(addPointForm.FuelVoltage, addPointForm.FuelLevel);

					points_now.Add(newPointPair);
					FuelResultsManager.Instance.AddFuelPointInfo(newPointPair.X, newPointPair.Y);

					characteristicCurve.Points = points_now;
					zgc.AxisChange();
					zgc.Refresh();
					SetControlEnabled(btn_removeLastPoint, true);
				}
			}
		}

		private void btn_removeLastPoint_Click(object sender, EventArgs e) {
			RemoveLastPoint();
		}

		/// <summary>
		/// The curve and the shared manager's point list shrink together so they stay in step; the
		/// dialog defaults to No. The remove button stays enabled only while points remain.
		/// </summary>
		private void RemoveLastPoint() {
			if (characteristicCurve.Points.Count > 0 && MessageBox.Show("Do you want to remove last point from graph ?".Translate(), "Remove last point from graph ?".Translate(),
				MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {

				PointPairList points_now = new PointPairList(characteristicCurve.Points);
				points_now.RemoveAt(points_now.Count - 1);
				FuelResultsManager.Instance.RemoveLastPointInfo();

				characteristicCurve.Points = points_now;
				zgc.AxisChange();
				zgc.Refresh();
			}

			SetControlEnabled(btn_removeLastPoint, (characteristicCurve.Points.Count > 0));
		}

		private void btn_addPoint_Click(object sender, EventArgs e) {
			AddPoint();
		}

		/// <summary>
		/// True when x lies within the list's X range, ends included: points at 1000 and 1500 give
		/// true for 1200 and for 1500; an empty list gives false.
		/// </summary>
		protected bool isInside(double x, PointPairList list) {
			PointPairList lst = new PointPairList(list);
			lst.Sort(SortType.XValues);

			if (lst.Count == 0) {
				return false;
			}
			if (x >= lst[0].X && x <= lst[lst.Count - 1].X) {
				return true;
			}

			return false;
		}

		private List<KeyValuePair<double, double>> ConvertIPointList(IPointList list) {
			List<KeyValuePair<double, double>> toRet = new List<KeyValuePair<double, double>>();

			for (int i = 0; i < list.Count; i++) {
				toRet.Add(new KeyValuePair<double, double>(list[i].X, list[i].Y));
			}
			return toRet;
		}

		/// <summary>
		/// Same guard and confirmation as NewCharacteristic; the curve is loaded only after the
		/// host confirms the tank.
		/// </summary>
		public void ReadCharacteristic() {
			if (!btn_read.Enabled) {
				return;
			}

			if (characteristicCurve.Points.Count != 0 && btn_end.Enabled && DialogResult.No == MessageBox.Show("Do you want to clear current characterisitic ?".Translate(), "Clear current characterisitic ?".Translate(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
				return;
			}

			if (typeDefinedNeed != null && (bool)typeDefinedNeed(this, null)) {
				ReadCharacteristicFromImageAndSetState();
			}
		}

		/// <summary>
		/// The state is set to READ before loading so that later readings are mapped onto the
		/// loaded curve by SetVoltage.
		/// </summary>
		public void ReadCharacteristicFromImageAndSetState() {
			state = State.READ;

			SetControlEnabled(btn_newCharacteristic, NewDelBtnEnabled);
			SetControlEnabled(btn_end, false);
			SetControlEnabled(btn_write, false);
			SetControlEnabled(btn_addPoint, false);

			ReadCharacteristicFromImage();
		}

		private void btn_read_Click(object sender, EventArgs e) {
			ReadCharacteristic();
		}

		/// <summary>
		/// With fewer than two points the user is asked; Yes writes the curve as it is, even empty.
		/// </summary>
		protected void WriteCharacteristic() {
			if (characteristicCurve.Points.Count < 2 && MessageBox.Show("No calibration in buffer.\nDo you want to apply calibration in buffer to device ?".Translate(), "Apply calibration in buffer to device ?".Translate(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) {
				return;
			}
			WriteCharacteristicToDeviceImage();
			SetControlEnabled(btn_newCharacteristic, NewDelBtnEnabled);
			SetControlEnabled(btn_read, CanReadCharacteristic());
			SetControlEnabled(btn_write, false);
			SetControlEnabled(btn_addPoint, false);
		}

		private void btn_write_Click(object sender, EventArgs e) {
		}

		private void FuelChartControl_Load(object sender, EventArgs e) {
			toolTip.SetToolTip(this.btn_write, "Push to save CAN-Fuel characteristic in the device and close Combo-Fuel.bin file");
			toolTip.SetToolTip(this.btn_read, "Push to get CAN-Fuel characteristic device");
			toolTip.SetToolTip(this.btn_newCharacteristic, "Push to make a new CAN-Fuel characteristic or buffer");
			toolTip.SetToolTip(this.btn_end, "Push to end of making CAN-Fuel characteristic in buffer and make a new Combo-Fuel.bin which is not saved in device.");
			toolTip.SetToolTip(this.btn_addPoint, "Push to add a point at characteristic graph in buffer.");
		}

		private void grp_characteristic_Enter(object sender, EventArgs e) {
		}

		private void btn_del_Click(object sender, EventArgs e) {
			DeleteCharacteristic();
		}

		/// <summary>
		/// Reflects whether zgc is enabled, as set by SetControlsEnabled, EnableControl and
		/// NewCharacteristic.
		/// </summary>
		public bool IsAnalogFuelEnabled {
			get {
				return this.zgc.Enabled;
			}
		}

		/// <summary>
		/// Requires DeviceData and its CalibrationData to be set.
		/// </summary>
		internal bool CalibrationExists() {
			return DeviceData.CalibrationData.IsAnalogFuel1Defined || DeviceData.CalibrationData.IsAnalogFuel2Defined;
		}

		/// <summary>
		/// Swaps the two charts and the button text; the text for returning to zgc depends on
		/// FuelSource.
		/// </summary>
		private void showAlternateChart_Click(object sender, EventArgs e) {
			if (chart1) {
				this.voltageGraphControl.Visible = true;
				this.zgc.Visible = false;
				this.showAlternateChart.Text = "Show fuel level in time".Translate();
			} else {
				this.voltageGraphControl.Visible = false;
				this.zgc.Visible = true;
				this.showAlternateChart.Text = FuelSource == FuelSourceEnum.Can ? "Split voltage in time".Translate() : "Show voltage in time".Translate();
			}
			chart1 = !chart1;
		}

		private IContainer components;
		private ZedGraphControl zgc;
		private Button btn_addPoint;
		private GroupBox groupBox1;
		private GroupBox grp_characteristic;
		private Button btn_newCharacteristic;
		private Button btn_end;
		private Button btn_write;
		private Button btn_read;
		private ToolTip toolTip;
		private Button btn_del;
		private Label voltageValueLabel;
		private ZedGraphControl voltageGraphControl;
		private Button showAlternateChart;
		private GroupBox chartVisibilityGroupBox;
		private Button btn_removeLastPoint;

		/// <summary>
		/// Disposes the designer container.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: both charts have panning and zooming turned off, and sizes and
		/// positions come from the resource file.
		/// </summary>
		private void InitializeComponent() {
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ComboCanFuelChartControl));
			this.zgc = new ZedGraphControl();
			this.btn_addPoint = new Button();
			this.groupBox1 = new GroupBox();
			this.grp_characteristic = new GroupBox();
			this.btn_del = new Button();
			this.btn_write = new Button();
			this.btn_read = new Button();
			this.btn_end = new Button();
			this.btn_newCharacteristic = new Button();
			this.toolTip = new ToolTip(this.components);
			this.voltageValueLabel = new Label();
			this.voltageGraphControl = new ZedGraphControl();
			this.showAlternateChart = new Button();
			this.chartVisibilityGroupBox = new GroupBox();
			this.btn_removeLastPoint = new Button();
			this.groupBox1.SuspendLayout();
			this.grp_characteristic.SuspendLayout();
			this.chartVisibilityGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// zgc
			// 
			resources.ApplyResources(this.zgc, "zgc");
			this.zgc.BackColor = SystemColors.HighlightText;
			this.zgc.IsEnableHPan = false;
			this.zgc.IsEnableHZoom = false;
			this.zgc.IsEnableVPan = false;
			this.zgc.IsEnableVZoom = false;
			this.zgc.IsScrollY2 = true;
			this.zgc.Name = "zgc";
			this.zgc.ScrollGrace = 0D;
			this.zgc.ScrollMaxX = 0D;
			this.zgc.ScrollMaxY = 0D;
			this.zgc.ScrollMaxY2 = 0D;
			this.zgc.ScrollMinX = 0D;
			this.zgc.ScrollMinY = 0D;
			this.zgc.ScrollMinY2 = 0D;
			this.zgc.ZoomButtons = MouseButtons.Middle;
			// 
			// btn_addPoint
			// 
			resources.ApplyResources(this.btn_addPoint, "btn_addPoint");
			this.btn_addPoint.Name = "btn_addPoint";
			this.btn_addPoint.UseVisualStyleBackColor = true;
			this.btn_addPoint.Click += new EventHandler(this.btn_addPoint_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btn_removeLastPoint);
			this.groupBox1.Controls.Add(this.btn_addPoint);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// grp_characteristic
			// 
			this.grp_characteristic.Controls.Add(this.btn_del);
			this.grp_characteristic.Controls.Add(this.btn_write);
			this.grp_characteristic.Controls.Add(this.btn_read);
			this.grp_characteristic.Controls.Add(this.btn_end);
			this.grp_characteristic.Controls.Add(this.btn_newCharacteristic);
			resources.ApplyResources(this.grp_characteristic, "grp_characteristic");
			this.grp_characteristic.Name = "grp_characteristic";
			this.grp_characteristic.TabStop = false;
			this.grp_characteristic.Enter += new EventHandler(this.grp_characteristic_Enter);
			// 
			// btn_del
			// 
			resources.ApplyResources(this.btn_del, "btn_del");
			this.btn_del.Name = "btn_del";
			this.btn_del.UseVisualStyleBackColor = true;
			this.btn_del.Click += new EventHandler(this.btn_del_Click);
			// 
			// btn_write
			// 
			resources.ApplyResources(this.btn_write, "btn_write");
			this.btn_write.Name = "btn_write";
			this.btn_write.UseVisualStyleBackColor = true;
			this.btn_write.Click += new EventHandler(this.btn_write_Click);
			// 
			// btn_read
			// 
			resources.ApplyResources(this.btn_read, "btn_read");
			this.btn_read.Name = "btn_read";
			this.btn_read.UseVisualStyleBackColor = true;
			this.btn_read.Click += new EventHandler(this.btn_read_Click);
			// 
			// btn_end
			// 
			resources.ApplyResources(this.btn_end, "btn_end");
			this.btn_end.Name = "btn_end";
			this.btn_end.UseVisualStyleBackColor = true;
			this.btn_end.Click += new EventHandler(this.btn_endCharacteristic_Click);
			// 
			// btn_newCharacteristic
			// 
			resources.ApplyResources(this.btn_newCharacteristic, "btn_newCharacteristic");
			this.btn_newCharacteristic.Name = "btn_newCharacteristic";
			this.btn_newCharacteristic.UseVisualStyleBackColor = true;
			this.btn_newCharacteristic.Click += new EventHandler(this.btn_newCharacteristic_Click);
			// 
			// voltageValueLabel
			// 
			resources.ApplyResources(this.voltageValueLabel, "voltageValueLabel");
			this.voltageValueLabel.BackColor = Color.FromArgb(238, 238, 255);
			this.voltageValueLabel.Name = "voltageValueLabel";
			// 
			// voltageGraphControl
			// 
			resources.ApplyResources(this.voltageGraphControl, "voltageGraphControl");
			this.voltageGraphControl.Cursor = Cursors.Arrow;
			this.voltageGraphControl.IsEnableHPan = false;
			this.voltageGraphControl.IsEnableHZoom = false;
			this.voltageGraphControl.IsEnableVPan = false;
			this.voltageGraphControl.IsEnableVZoom = false;
			this.voltageGraphControl.IsPrintKeepAspectRatio = false;
			this.voltageGraphControl.IsScrollY2 = true;
			this.voltageGraphControl.Name = "voltageGraphControl";
			this.voltageGraphControl.ScrollGrace = 0D;
			this.voltageGraphControl.ScrollMaxX = 0D;
			this.voltageGraphControl.ScrollMaxY = 0D;
			this.voltageGraphControl.ScrollMaxY2 = 0D;
			this.voltageGraphControl.ScrollMinX = 0D;
			this.voltageGraphControl.ScrollMinY = 0D;
			this.voltageGraphControl.ScrollMinY2 = 0D;
			// 
			// showAlternateChart
			// 
			resources.ApplyResources(this.showAlternateChart, "showAlternateChart");
			this.showAlternateChart.Name = "showAlternateChart";
			this.showAlternateChart.UseVisualStyleBackColor = true;
			this.showAlternateChart.Click += new EventHandler(this.showAlternateChart_Click);
			// 
			// chartVisibilityGroupBox
			// 
			this.chartVisibilityGroupBox.Controls.Add(this.showAlternateChart);
			resources.ApplyResources(this.chartVisibilityGroupBox, "chartVisibilityGroupBox");
			this.chartVisibilityGroupBox.Name = "chartVisibilityGroupBox";
			this.chartVisibilityGroupBox.TabStop = false;
			// 
			// btn_removeLastPoint
			// 
			resources.ApplyResources(this.btn_removeLastPoint, "btn_removeLastPoint");
			this.btn_removeLastPoint.Name = "btn_removeLastPoint";
			this.btn_removeLastPoint.UseVisualStyleBackColor = true;
			this.btn_removeLastPoint.Click += new EventHandler(this.btn_removeLastPoint_Click);
			// 
			// ComboCanFuelChartControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.chartVisibilityGroupBox);
			this.Controls.Add(this.voltageGraphControl);
			this.Controls.Add(this.voltageValueLabel);
			this.Controls.Add(this.grp_characteristic);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.zgc);
			this.Name = "ComboCanFuelChartControl";
			this.Load += new EventHandler(this.FuelChartControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.grp_characteristic.ResumeLayout(false);
			this.chartVisibilityGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
