/*
 * A WinForms panel that shows accelerometer status and readings for four kinds of device data:
 * SuperTiltData, Combo3AccelerationData, ComboISRMotorAccelerationData and
 * ComboCanAccelerationData. Each InitSuperTiltData overload follows the same path. It checks
 * whether data is present, fills read-only text boxes and check boxes, picks a translated status
 * text, and turns the momentary acceleration vector into azimuth and elevation angles for the cube
 * view. The constructor builds the controls first and then overwrites their resource texts with
 * DbTranslator lookups, so that order must stay. The enable button only forwards its click through
 * OnEnableSuperTilt; the owner decides what enabling means.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Visualisation.CubeControl;
using Dalmevio.Combo.Prog.XmlData.Combo3;
using Dalmevio.Combo.Prog.XmlData.ComboCan;
using Dalmevio.Combo.Prog.XmlData.ComboISRMotor;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Holds no device state of its own: every InitSuperTiltData call writes straight into the
    /// child controls. Whatever a call leaves untouched keeps the value an earlier call wrote.
    /// </summary>
    public class SuperTiltControl : UserControl
    {
        /// <summary>
        /// Raised from the enable button's Click handler with the button as sender. The button is
        /// enabled only while the last reading reported the accelerometer as blocked.
        /// </summary>
        public event EventHandler OnEnableSuperTilt;

        private List<double> toAvg;

        /// <summary>
        /// Container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public, unlike the other child controls, so code outside this class can reach the group
        /// that holds the accident speed and accident acceleration boxes.
        /// </summary>
        public GroupBox tiltAdvancedGroup;
        private Label tiltAccidentSpeedLbl;
        private Label tiltIgnitionLbl;
        private TextBox tiltAccidentSpeed;
        private CheckBox tiltIgnition;
        private Label tiltAccidentZValLbl;
        private Label tiltAccidentXValLbl;
        private TextBox tiltAccidentZVal;
        private TextBox tiltAccidentXVal;
        private Label tiltAccidentYValLbl;
        private TextBox tiltAccidentYVal;
        private GroupBox tiltAccelerationGroup;
        /// <summary>
        /// Receives Azimuth and Elevation in degrees from getSphericalCoordinates, followed by an
        /// Update call after each new reading.
        /// </summary>
        private CubeControl.CubeControl cubeControl;
        private Label tiltZValLbl;
        private TextBox tiltZVal;
        private Label tiltYValLbl;
        private TextBox tiltYVal;
        private Label tiltXValLbl;
        private TextBox tiltXVal;
        private GroupBox tiltStatusGroup;
        private Button tiltEnableDevice;
        private Label tiltBlockedLbl;
        private Label tiltTowingYLbl;
        private Label tiltTowingXLbl;
        private Label tiltAccidentInclinationLbl;
        private Label tiltAccidentZLbl;
        private Label tiltAccidentYLbl;
        private Label tiltAccidentXLbl;
        private Label tiltStatusLbl;
        private CheckBox tiltBlocked;
        private CheckBox tiltTowingY;
        private CheckBox tiltTowingX;
        private CheckBox tiltAccidentInclination;
        private CheckBox tiltAccidentZ;
        private CheckBox tiltAccidentY;
        private CheckBox tiltAccidentX;
        private TextBox tiltStatus;
        private Label angle1Label;

        public SuperTiltControl()
        {
            //Initialize basic stuff
            toAvg = new List<double>();
            InitializeComponent();

            // Must run after InitializeComponent, because the labels and groups it writes to are
            // created there.
            translateForm();
        }

        /// <summary>
        /// Sets each caption from a DbTranslator key built as "SuperTiltControl_" plus the control
        /// name. Controls not listed, such as the X/Y/Z value labels and angle1Label, keep the text
        /// from the form resources.
        /// </summary>
        private void translateForm()
        {
            tiltAccelerationGroup.Text = DbTranslator.Translate("SuperTiltControl_tiltAccelerationGroup");
            tiltAccidentInclinationLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltAccidentInclinationLbl");
            tiltAccidentSpeedLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltAccidentSpeedLbl");
            tiltAccidentXLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltAccidentXLbl");
            tiltAccidentXValLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltAccidentXValLbl");
            tiltAccidentYLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltAccidentYLbl");
            tiltAccidentYValLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltAccidentYValLbl");
            tiltAccidentZLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltAccidentZLbl");
            tiltAccidentZValLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltAccidentZValLbl");
            tiltAdvancedGroup.Text = DbTranslator.Translate("SuperTiltControl_tiltAdvancedGroup");
            tiltBlockedLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltBlockedLbl");
            tiltEnableDevice.Text = DbTranslator.Translate("SuperTiltControl_tiltEnableDevice");
            tiltIgnitionLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltIgnitionLbl");
            tiltStatusGroup.Text = DbTranslator.Translate("SuperTiltControl_tiltStatusGroup");
            tiltStatusLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltStatusLbl");
            tiltTowingXLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltTowingXLbl");
            tiltTowingYLbl.Text = DbTranslator.Translate("SuperTiltControl_tiltTowingYLbl");
        }

        /// <summary>
        /// This overload takes display strings already formatted by SuperTiltData. It uses the
        /// separate numeric getters only for the cube.
        /// </summary>
        public void InitSuperTiltData(SuperTiltData data)
        {
            // The no-data case is detected by comparing the device status with the translated
            // "NoDataAvailable" text, so both sides must come from the same translation.
            if (data == null || data.GetDeviceStatus() == DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_NoDataAvailable"))
            {
                tiltStatus.Text = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Offline");
                tiltEnableDevice.Enabled = false;
                return;
            }
            else if (!data.CanReadData())
            {
                tiltStatus.Text = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_MustBeOffline");
                tiltEnableDevice.Enabled = false;
                return;
            }
            else
            {
                //Data available, enable everything
                tiltStatusGroup.Enabled = true;
                // Groups are switched on here and in the Combo3/ComboCan overloads. Nothing in
                // this control switches them off again, so a later offline call leaves them
                // enabled.
                tiltAccelerationGroup.Enabled = true;
            }

            tiltAccidentInclination.Checked = data.GetAccidentInclination();
            tiltAccidentSpeed.Text = data.GetAccidentSpeed();
            tiltAccidentX.Checked = data.GetAccidentX();
            tiltAccidentXVal.Text = data.GetAccidentAccelerationX();
            tiltAccidentY.Checked = data.GetAccidentY();
            tiltAccidentYVal.Text = data.GetAccidentAccelerationY();
            tiltAccidentZ.Checked = data.GetAccidentZ();
            tiltAccidentZVal.Text = data.GetAccidentAccelerationZ();
            tiltBlocked.Checked = data.GetAccelerometerBlocked();
            tiltIgnition.Checked = data.GetIgnition();
            tiltStatus.Text = data.GetDeviceStatus();
            tiltTowingX.Checked = data.GetTowingX();
            tiltTowingY.Checked = data.GetTowingY();
            tiltXVal.Text = data.GetAccelerationX();
            tiltYVal.Text = data.GetAccelerationY();
            tiltZVal.Text = data.GetAccelerationZ();
            // The enable button is usable only when the accelerometer reports itself blocked.
            tiltEnableDevice.Enabled = data.GetAccelerometerBlocked();

            //Update the cube
            double xVal = data.GetAccelerationXVal();
            double yVal = data.GetAccelerationYVal();
            double zVal = data.GetAccelerationZVal();
            // By this point every text field has already been updated; an all-zero vector only
            // keeps the cube at its previous orientation.
            if (xVal == 0 && yVal == 0 && zVal == 0)
            {
                return;
            }
            float azimuth;
            float elevation;
            getSphericalCoordinates(xVal, yVal, zVal, out azimuth, out elevation);
            cubeControl.Azimuth = azimuth;
            cubeControl.Elevation = elevation;
            cubeControl.Update();
        }

        /// <summary>
        /// Reads typed values and formats them here, then maps the Combo3 system state to a
        /// translated status text.
        /// </summary>
        public void InitSuperTiltData(Combo3AccelerationData data)
        {
            // A null object and a disconnected accelerometer are handled alike: status shows
            // offline, the button is disabled and the value boxes show "---".
            if (data == null || !data.IsAccelerometerConnected)
            {
                tiltStatus.Text = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Offline");
                tiltEnableDevice.Enabled = false;
                tiltAccidentXVal.Text = "---";
                tiltAccidentY.Checked = false;
                tiltAccidentYVal.Text = "---";
                tiltAccidentZ.Checked = false;
                tiltAccidentZVal.Text = "---";
                tiltBlocked.Checked = false;
                tiltIgnition.Checked = false;
                tiltTowingX.Checked = false;
                tiltTowingY.Checked = false;
                tiltXVal.Text = "---";
                tiltYVal.Text = "---";
                tiltZVal.Text = "---";
            }
            else
            {
                //Data available, enable everything
                double xVal = data.MomentaryAccelerationX;
                double yVal = data.MomentaryAccelerationY;
                double zVal = data.MomentaryAccelerationZ;

                // Unlike the SuperTiltData overload, this return happens before any field is
                // written. An all-zero reading therefore leaves the whole display, status
                // included, showing the previous reading.
                if (xVal == 0 && yVal == 0 && zVal == 0)
                {
                    return;
                }

                tiltStatusGroup.Enabled = true;
                tiltAccelerationGroup.Enabled = true;

                tiltAccidentInclination.Checked = data.AccidentInclination;
                // "0.00" gives exactly two decimals using the current culture, e.g. 0.5 becomes
                // "0.50" and 9.814 becomes "9.81".
                tiltAccidentSpeed.Text = data.AccidentSpeed.ToString("0.00");
                tiltAccidentX.Checked = data.AccidentX;
                tiltAccidentXVal.Text = data.AccidentAccelerationX.ToString("0.00");
                tiltAccidentY.Checked = data.AccidentY;
                tiltAccidentYVal.Text = data.AccidentAccelerationY.ToString("0.00");
                tiltAccidentZ.Checked = data.AccidentZ;
                tiltAccidentZVal.Text = data.AccidentAccelerationZ.ToString("0.00");
                tiltBlocked.Checked = data.Blocked;
                tiltIgnition.Checked = data.Ignition;
                tiltTowingX.Checked = data.TowingX;
                tiltTowingY.Checked = data.TowingY;
                tiltXVal.Text = data.MomentaryAccelerationX.ToString("0.00");
                tiltYVal.Text = data.MomentaryAccelerationY.ToString("0.00");
                tiltZVal.Text = data.MomentaryAccelerationZ.ToString("0.00");

                tiltEnableDevice.Enabled = data.Blocked;

                // These are independent ifs rather than an else-if chain. A SystemState outside
                // the four listed values leaves the status empty.
                string status = String.Empty;
                if (data.SystemState == Dalmevio.Combo.Prog.XmlData.Combo3.AccelerationState.Off)
                {
                    status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_StandBy");
                }
                if (data.SystemState == Dalmevio.Combo.Prog.XmlData.Combo3.AccelerationState.Supervision)
                {
                    status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Ready");
                }
                if (data.SystemState == Dalmevio.Combo.Prog.XmlData.Combo3.AccelerationState.On)
                {
                    status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_On");
                }
                if (data.SystemState == Dalmevio.Combo.Prog.XmlData.Combo3.AccelerationState.Forbidden)
                {
                    status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Blocked");
                }

                // Towing on either axis replaces whichever state text was chosen above.
                if (tiltTowingX.Checked || tiltTowingY.Checked)
                {
                    status = status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Towed");
                }

                tiltStatus.Text = status;

                ////Update the cube
                float azimuth;
                float elevation;
                getSphericalCoordinates(xVal, yVal, zVal, out azimuth, out elevation);
                cubeControl.Azimuth = azimuth;
                cubeControl.Elevation = elevation;
                cubeControl.Update();
            }
        }

        /// <summary>
        /// Only the momentary X/Y/Z boxes and the cube are driven by this data. Status, check
        /// boxes, groups and the button change only in the null branch.
        /// </summary>
        public void InitSuperTiltData(ComboISRMotorAccelerationData data)
        {
            if (data == null)
            {
                tiltStatus.Text = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Offline");
                tiltEnableDevice.Enabled = false;
                tiltAccidentXVal.Text = "---";
                tiltAccidentY.Checked = false;
                tiltAccidentYVal.Text = "---";
                tiltAccidentZ.Checked = false;
                tiltAccidentZVal.Text = "---";
                tiltBlocked.Checked = false;
                tiltIgnition.Checked = false;
                tiltTowingX.Checked = false;
                tiltTowingY.Checked = false;
                tiltXVal.Text = "---";
                tiltYVal.Text = "---";
                tiltZVal.Text = "---";
            }
            else
            {
                // No connection flag is checked here; null is the only case treated as offline.
                double xVal = data.XVal;
                double yVal = data.YVal;
                double zVal = data.ZVal;

                if (xVal == 0 && yVal == 0 && zVal == 0)
                {
                    return;
                }

                tiltXVal.Text = xVal.ToString("0.00");
                tiltYVal.Text = yVal.ToString("0.00");
                tiltZVal.Text = zVal.ToString("0.00");

                ////Update the cube
                float azimuth;
                float elevation;
                getSphericalCoordinates(xVal, yVal, zVal, out azimuth, out elevation);
                cubeControl.Azimuth = azimuth;
                cubeControl.Elevation = elevation;
                cubeControl.Update();
            }
        }

        /// <summary>
        /// Follows the same steps as the Combo3 overload. The ComboCan state set adds Learning and
        /// Issue, and the states are tested as an else-if chain.
        /// </summary>
        public void InitSuperTiltData(ComboCanAccelerationData data)
        {
            if (data == null || !data.IsAccelerometerConnected)
            {
                tiltStatus.Text = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Offline");
                tiltEnableDevice.Enabled = false;
                tiltAccidentXVal.Text = "---";
                tiltAccidentY.Checked = false;
                tiltAccidentYVal.Text = "---";
                tiltAccidentZ.Checked = false;
                tiltAccidentZVal.Text = "---";
                tiltBlocked.Checked = false;
                tiltIgnition.Checked = false;
                tiltTowingX.Checked = false;
                tiltTowingY.Checked = false;
                tiltXVal.Text = "---";
                tiltYVal.Text = "---";
                tiltZVal.Text = "---";
            }
            else
            {
                //Data available, enable everything
                double xVal = data.MomentaryAccelerationX;
                double yVal = data.MomentaryAccelerationY;
                double zVal = data.MomentaryAccelerationZ;

                if (xVal == 0 && yVal == 0 && zVal == 0)
                {
                    return;
                }

                tiltStatusGroup.Enabled = true;
                tiltAccelerationGroup.Enabled = true;

                tiltAccidentInclination.Checked = data.AccidentInclination;
                tiltAccidentSpeed.Text = data.AccidentSpeed.ToString("0.00");
                tiltAccidentX.Checked = data.AccidentX;
                tiltAccidentXVal.Text = data.AccidentAccelerationX.ToString("0.00");
                tiltAccidentY.Checked = data.AccidentY;
                tiltAccidentYVal.Text = data.AccidentAccelerationY.ToString("0.00");
                tiltAccidentZ.Checked = data.AccidentZ;
                tiltAccidentZVal.Text = data.AccidentAccelerationZ.ToString("0.00");
                tiltBlocked.Checked = data.Blocked;
                tiltIgnition.Checked = data.Ignition;
                tiltTowingX.Checked = data.TowingX;
                tiltTowingY.Checked = data.TowingY;
                tiltXVal.Text = data.MomentaryAccelerationX.ToString("0.00");
                tiltYVal.Text = data.MomentaryAccelerationY.ToString("0.00");
                tiltZVal.Text = data.MomentaryAccelerationZ.ToString("0.00");

                tiltEnableDevice.Enabled = data.Blocked;

                string status = String.Empty;
                // An unmatched SystemState leaves the status empty unless the towing check below
                // replaces it.
                if (data.SystemState == Dalmevio.Combo.Prog.XmlData.ComboCan.AccelerationState.Off)
                {
                    status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_StandBy");
                }
                else if (data.SystemState == Dalmevio.Combo.Prog.XmlData.ComboCan.AccelerationState.Learning)
                {
                    status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Learning");
                }
                else if (data.SystemState == Dalmevio.Combo.Prog.XmlData.ComboCan.AccelerationState.On)
                {
                    status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_On");
                }
                else if (data.SystemState == Dalmevio.Combo.Prog.XmlData.ComboCan.AccelerationState.Supervision)
                {
                    status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Ready");
                }
                else if (data.SystemState == Dalmevio.Combo.Prog.XmlData.ComboCan.AccelerationState.Issue)
                {
                    status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Issue");
                }
                else if (data.SystemState == Dalmevio.Combo.Prog.XmlData.ComboCan.AccelerationState.Forbidden)
                {
                    status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Blocked");
                }

                if (tiltTowingX.Checked || tiltTowingY.Checked)
                {
                    status = status = DbTranslator.Translate("SuperTiltControl_GetDeviceStatus_Towed");
                }

                tiltStatus.Text = status;

                ////Update the cube
                float azimuth;
                float elevation;
                getSphericalCoordinates(xVal, yVal, zVal, out azimuth, out elevation);
                cubeControl.Azimuth = azimuth;
                cubeControl.Elevation = elevation;
                cubeControl.Update();
            }
        }

        /// <summary>
        /// Converts an acceleration vector into two angles in degrees for the cube. Elevation is
        /// the angle from the z axis folded into (-90, 90]. Azimuth starts as atan(-x/y) and is
        /// then moved into the right half-plane depending on the signs of x, y and z. Example: (1,
        /// 1, 1) has length √3 and acos(1/√3) ≈ 54.74, so elevation is 54.74. Atan(-1) = -45, and
        /// the z ≥ 0, x ≥ 0, y ≥ 0 case turns that into 180 - 45 = 135.
        /// </summary>
        private void getSphericalCoordinates(double x, double y, double z, out float azimuth, out float elevation)
        {
            // An all-zero vector makes this length zero, so z / scRoot is NaN and both angles come
            // out NaN. Every caller skips the cube update on a zero vector for this reason.
            double scRoot = Math.Sqrt(x * x + y * y + z * z);
            // Acos returns 0 to π, and 57.29577951308232 is 180/π, so elevation starts between 0
            // and 180 degrees.
            elevation = (float)(57.29577951308232 * Math.Acos(z / scRoot));
            // When y is zero, -x / y is +/- infinity, so Atan gives +/-90 degrees rather than
            // throwing. When x is also zero the raw angle is taken as 0.
            azimuth = (x == 0 && y == 0) ? 0f : (float)(57.29577951308232 * Math.Atan(-x / y));

            // Folds elevations above 90 down by 180. For example (1, -1, -1) gives acos(-1/√3) ≈
            // 125.26, which becomes -54.74. Pure +z and pure -z (0 and 180) both end up as 0.
            if (elevation > 90)
            {
                elevation -= 180;
            }
            // Atan only returns -90 to 90, so these branches pick the half-plane. With z ≥ 0 and y
            // < 0, or with z < 0 and y ≥ 0, the raw value is kept. Example: (1, -1, -1) gives
            // atan(1) = 45, and the x ≥ 0, y < 0 branch makes it 45 - 180 = -135. (1, 0, 0) gives
            // -90 raw, which becomes 180 - 90 = 90.
            if (z >= 0)
            {
                if (x >= 0 && y >= 0)
                {
                    azimuth = 180 - Math.Abs(azimuth);
                }
                else if (x < 0 && y >= 0)
                {
                    azimuth -= 180;
                }
            }
            else
            {
                if (x >= 0 && y < 0)
                {
                    azimuth = Math.Abs(azimuth) - 180;
                }
                else if (x < 0 && y < 0)
                {
                    azimuth = 180 - Math.Abs(azimuth);
                }
            }
        }

        /// <summary>
        /// The null check is needed because invoking an event with no subscribers throws. With none
        /// attached, a click does nothing.
        /// </summary>
        private void tiltEnableDevice_Click(Object sender, EventArgs e)
        {
            if (OnEnableSuperTilt != null)
            {
                OnEnableSuperTilt(sender, e);
            }
        }

        /// <summary>
        /// When disposing is true, the component container is released first. The base class then
        /// disposes the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every child control, applies size, position and text from the form resources,
        /// and nests them into the three group boxes. Layout is suspended during setup and resumed
        /// at the end. Captions set here are later replaced by translateForm for the controls it
        /// lists.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuperTiltControl));
            this.tiltAdvancedGroup = new GroupBox();
            this.tiltAccidentSpeedLbl = new Label();
            this.tiltAccidentSpeed = new TextBox();
            this.tiltAccidentZValLbl = new Label();
            this.tiltAccidentXValLbl = new Label();
            this.tiltAccidentZVal = new TextBox();
            this.tiltAccidentXVal = new TextBox();
            this.tiltAccidentYValLbl = new Label();
            this.tiltAccidentYVal = new TextBox();
            this.tiltIgnitionLbl = new Label();
            this.tiltIgnition = new CheckBox();
            this.tiltAccelerationGroup = new GroupBox();
            this.angle1Label = new Label();
            this.cubeControl = new CubeControl.CubeControl();
            this.tiltZValLbl = new Label();
            this.tiltZVal = new TextBox();
            this.tiltYValLbl = new Label();
            this.tiltYVal = new TextBox();
            this.tiltXValLbl = new Label();
            this.tiltXVal = new TextBox();
            this.tiltStatusGroup = new GroupBox();
            this.tiltEnableDevice = new Button();
            this.tiltBlockedLbl = new Label();
            this.tiltTowingYLbl = new Label();
            this.tiltTowingXLbl = new Label();
            this.tiltAccidentInclinationLbl = new Label();
            this.tiltAccidentZLbl = new Label();
            this.tiltAccidentYLbl = new Label();
            this.tiltAccidentXLbl = new Label();
            this.tiltStatusLbl = new Label();
            this.tiltBlocked = new CheckBox();
            this.tiltTowingY = new CheckBox();
            this.tiltTowingX = new CheckBox();
            this.tiltAccidentInclination = new CheckBox();
            this.tiltAccidentZ = new CheckBox();
            this.tiltAccidentY = new CheckBox();
            this.tiltAccidentX = new CheckBox();
            this.tiltStatus = new TextBox();
            this.tiltAdvancedGroup.SuspendLayout();
            this.tiltAccelerationGroup.SuspendLayout();
            this.tiltStatusGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tiltAdvancedGroup
            // 
            this.tiltAdvancedGroup.Controls.Add(this.tiltAccidentSpeedLbl);
            this.tiltAdvancedGroup.Controls.Add(this.tiltAccidentSpeed);
            this.tiltAdvancedGroup.Controls.Add(this.tiltAccidentZValLbl);
            this.tiltAdvancedGroup.Controls.Add(this.tiltAccidentXValLbl);
            this.tiltAdvancedGroup.Controls.Add(this.tiltAccidentZVal);
            this.tiltAdvancedGroup.Controls.Add(this.tiltAccidentXVal);
            this.tiltAdvancedGroup.Controls.Add(this.tiltAccidentYValLbl);
            this.tiltAdvancedGroup.Controls.Add(this.tiltAccidentYVal);
            resources.ApplyResources(this.tiltAdvancedGroup, "tiltAdvancedGroup");
            this.tiltAdvancedGroup.Name = "tiltAdvancedGroup";
            this.tiltAdvancedGroup.TabStop = false;
            // 
            // tiltAccidentSpeedLbl
            // 
            resources.ApplyResources(this.tiltAccidentSpeedLbl, "tiltAccidentSpeedLbl");
            this.tiltAccidentSpeedLbl.Name = "tiltAccidentSpeedLbl";
            // 
            // tiltAccidentSpeed
            // 
            resources.ApplyResources(this.tiltAccidentSpeed, "tiltAccidentSpeed");
            this.tiltAccidentSpeed.Name = "tiltAccidentSpeed";
            this.tiltAccidentSpeed.ReadOnly = true;
            // 
            // tiltAccidentZValLbl
            // 
            resources.ApplyResources(this.tiltAccidentZValLbl, "tiltAccidentZValLbl");
            this.tiltAccidentZValLbl.Name = "tiltAccidentZValLbl";
            // 
            // tiltAccidentXValLbl
            // 
            resources.ApplyResources(this.tiltAccidentXValLbl, "tiltAccidentXValLbl");
            this.tiltAccidentXValLbl.Name = "tiltAccidentXValLbl";
            // 
            // tiltAccidentZVal
            // 
            resources.ApplyResources(this.tiltAccidentZVal, "tiltAccidentZVal");
            this.tiltAccidentZVal.Name = "tiltAccidentZVal";
            this.tiltAccidentZVal.ReadOnly = true;
            // 
            // tiltAccidentXVal
            // 
            resources.ApplyResources(this.tiltAccidentXVal, "tiltAccidentXVal");
            this.tiltAccidentXVal.Name = "tiltAccidentXVal";
            this.tiltAccidentXVal.ReadOnly = true;
            // 
            // tiltAccidentYValLbl
            // 
            resources.ApplyResources(this.tiltAccidentYValLbl, "tiltAccidentYValLbl");
            this.tiltAccidentYValLbl.Name = "tiltAccidentYValLbl";
            // 
            // tiltAccidentYVal
            // 
            resources.ApplyResources(this.tiltAccidentYVal, "tiltAccidentYVal");
            this.tiltAccidentYVal.Name = "tiltAccidentYVal";
            this.tiltAccidentYVal.ReadOnly = true;
            // 
            // tiltIgnitionLbl
            // 
            resources.ApplyResources(this.tiltIgnitionLbl, "tiltIgnitionLbl");
            this.tiltIgnitionLbl.Name = "tiltIgnitionLbl";
            // 
            // tiltIgnition
            // 
            resources.ApplyResources(this.tiltIgnition, "tiltIgnition");
            this.tiltIgnition.Name = "tiltIgnition";
            this.tiltIgnition.UseVisualStyleBackColor = true;
            // 
            // tiltAccelerationGroup
            // 
            this.tiltAccelerationGroup.Controls.Add(this.angle1Label);
            this.tiltAccelerationGroup.Controls.Add(this.cubeControl);
            this.tiltAccelerationGroup.Controls.Add(this.tiltZValLbl);
            this.tiltAccelerationGroup.Controls.Add(this.tiltZVal);
            this.tiltAccelerationGroup.Controls.Add(this.tiltYValLbl);
            this.tiltAccelerationGroup.Controls.Add(this.tiltYVal);
            this.tiltAccelerationGroup.Controls.Add(this.tiltXValLbl);
            this.tiltAccelerationGroup.Controls.Add(this.tiltXVal);
            resources.ApplyResources(this.tiltAccelerationGroup, "tiltAccelerationGroup");
            this.tiltAccelerationGroup.Name = "tiltAccelerationGroup";
            this.tiltAccelerationGroup.TabStop = false;
            // 
            // angle1Label
            // 
            resources.ApplyResources(this.angle1Label, "angle1Label");
            this.angle1Label.Name = "angle1Label";
            // 
            // cubeControl
            // 
            resources.ApplyResources(this.cubeControl, "cubeControl");
            this.cubeControl.Name = "cubeControl";
            // 
            // tiltZValLbl
            // 
            resources.ApplyResources(this.tiltZValLbl, "tiltZValLbl");
            this.tiltZValLbl.Name = "tiltZValLbl";
            // 
            // tiltZVal
            // 
            resources.ApplyResources(this.tiltZVal, "tiltZVal");
            this.tiltZVal.Name = "tiltZVal";
            this.tiltZVal.ReadOnly = true;
            // 
            // tiltYValLbl
            // 
            resources.ApplyResources(this.tiltYValLbl, "tiltYValLbl");
            this.tiltYValLbl.Name = "tiltYValLbl";
            // 
            // tiltYVal
            // 
            resources.ApplyResources(this.tiltYVal, "tiltYVal");
            this.tiltYVal.Name = "tiltYVal";
            this.tiltYVal.ReadOnly = true;
            // 
            // tiltXValLbl
            // 
            resources.ApplyResources(this.tiltXValLbl, "tiltXValLbl");
            this.tiltXValLbl.Name = "tiltXValLbl";
            // 
            // tiltXVal
            // 
            resources.ApplyResources(this.tiltXVal, "tiltXVal");
            this.tiltXVal.Name = "tiltXVal";
            this.tiltXVal.ReadOnly = true;
            // 
            // tiltStatusGroup
            // 
            this.tiltStatusGroup.Controls.Add(this.tiltEnableDevice);
            this.tiltStatusGroup.Controls.Add(this.tiltIgnitionLbl);
            this.tiltStatusGroup.Controls.Add(this.tiltBlockedLbl);
            this.tiltStatusGroup.Controls.Add(this.tiltIgnition);
            this.tiltStatusGroup.Controls.Add(this.tiltTowingYLbl);
            this.tiltStatusGroup.Controls.Add(this.tiltTowingXLbl);
            this.tiltStatusGroup.Controls.Add(this.tiltAccidentInclinationLbl);
            this.tiltStatusGroup.Controls.Add(this.tiltAccidentZLbl);
            this.tiltStatusGroup.Controls.Add(this.tiltAccidentYLbl);
            this.tiltStatusGroup.Controls.Add(this.tiltAccidentXLbl);
            this.tiltStatusGroup.Controls.Add(this.tiltStatusLbl);
            this.tiltStatusGroup.Controls.Add(this.tiltBlocked);
            this.tiltStatusGroup.Controls.Add(this.tiltTowingY);
            this.tiltStatusGroup.Controls.Add(this.tiltTowingX);
            this.tiltStatusGroup.Controls.Add(this.tiltAccidentInclination);
            this.tiltStatusGroup.Controls.Add(this.tiltAccidentZ);
            this.tiltStatusGroup.Controls.Add(this.tiltAccidentY);
            this.tiltStatusGroup.Controls.Add(this.tiltAccidentX);
            this.tiltStatusGroup.Controls.Add(this.tiltStatus);
            resources.ApplyResources(this.tiltStatusGroup, "tiltStatusGroup");
            this.tiltStatusGroup.Name = "tiltStatusGroup";
            this.tiltStatusGroup.TabStop = false;
            // 
            // tiltEnableDevice
            // 
            resources.ApplyResources(this.tiltEnableDevice, "tiltEnableDevice");
            this.tiltEnableDevice.Name = "tiltEnableDevice";
            this.tiltEnableDevice.UseVisualStyleBackColor = true;
            this.tiltEnableDevice.Click += new EventHandler(this.tiltEnableDevice_Click);
            // 
            // tiltBlockedLbl
            // 
            resources.ApplyResources(this.tiltBlockedLbl, "tiltBlockedLbl");
            this.tiltBlockedLbl.Name = "tiltBlockedLbl";
            // 
            // tiltTowingYLbl
            // 
            resources.ApplyResources(this.tiltTowingYLbl, "tiltTowingYLbl");
            this.tiltTowingYLbl.Name = "tiltTowingYLbl";
            // 
            // tiltTowingXLbl
            // 
            resources.ApplyResources(this.tiltTowingXLbl, "tiltTowingXLbl");
            this.tiltTowingXLbl.Name = "tiltTowingXLbl";
            // 
            // tiltAccidentInclinationLbl
            // 
            resources.ApplyResources(this.tiltAccidentInclinationLbl, "tiltAccidentInclinationLbl");
            this.tiltAccidentInclinationLbl.Name = "tiltAccidentInclinationLbl";
            // 
            // tiltAccidentZLbl
            // 
            resources.ApplyResources(this.tiltAccidentZLbl, "tiltAccidentZLbl");
            this.tiltAccidentZLbl.Name = "tiltAccidentZLbl";
            // 
            // tiltAccidentYLbl
            // 
            resources.ApplyResources(this.tiltAccidentYLbl, "tiltAccidentYLbl");
            this.tiltAccidentYLbl.Name = "tiltAccidentYLbl";
            // 
            // tiltAccidentXLbl
            // 
            resources.ApplyResources(this.tiltAccidentXLbl, "tiltAccidentXLbl");
            this.tiltAccidentXLbl.Name = "tiltAccidentXLbl";
            // 
            // tiltStatusLbl
            // 
            resources.ApplyResources(this.tiltStatusLbl, "tiltStatusLbl");
            this.tiltStatusLbl.Name = "tiltStatusLbl";
            // 
            // tiltBlocked
            // 
            resources.ApplyResources(this.tiltBlocked, "tiltBlocked");
            this.tiltBlocked.Name = "tiltBlocked";
            this.tiltBlocked.UseVisualStyleBackColor = true;
            // 
            // tiltTowingY
            // 
            resources.ApplyResources(this.tiltTowingY, "tiltTowingY");
            this.tiltTowingY.Name = "tiltTowingY";
            this.tiltTowingY.UseVisualStyleBackColor = true;
            // 
            // tiltTowingX
            // 
            resources.ApplyResources(this.tiltTowingX, "tiltTowingX");
            this.tiltTowingX.Name = "tiltTowingX";
            this.tiltTowingX.UseVisualStyleBackColor = true;
            // 
            // tiltAccidentInclination
            // 
            resources.ApplyResources(this.tiltAccidentInclination, "tiltAccidentInclination");
            this.tiltAccidentInclination.Name = "tiltAccidentInclination";
            this.tiltAccidentInclination.UseVisualStyleBackColor = true;
            // 
            // tiltAccidentZ
            // 
            resources.ApplyResources(this.tiltAccidentZ, "tiltAccidentZ");
            this.tiltAccidentZ.Name = "tiltAccidentZ";
            this.tiltAccidentZ.UseVisualStyleBackColor = true;
            // 
            // tiltAccidentY
            // 
            resources.ApplyResources(this.tiltAccidentY, "tiltAccidentY");
            this.tiltAccidentY.Name = "tiltAccidentY";
            this.tiltAccidentY.UseVisualStyleBackColor = true;
            // 
            // tiltAccidentX
            // 
            resources.ApplyResources(this.tiltAccidentX, "tiltAccidentX");
            this.tiltAccidentX.Name = "tiltAccidentX";
            this.tiltAccidentX.UseVisualStyleBackColor = true;
            // 
            // tiltStatus
            // 
            resources.ApplyResources(this.tiltStatus, "tiltStatus");
            this.tiltStatus.Name = "tiltStatus";
            this.tiltStatus.ReadOnly = true;
            // 
            // SuperTiltControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tiltAdvancedGroup);
            this.Controls.Add(this.tiltAccelerationGroup);
            this.Controls.Add(this.tiltStatusGroup);
            this.Name = "SuperTiltControl";
            this.tiltAdvancedGroup.ResumeLayout(false);
            this.tiltAdvancedGroup.PerformLayout();
            this.tiltAccelerationGroup.ResumeLayout(false);
            this.tiltAccelerationGroup.PerformLayout();
            this.tiltStatusGroup.ResumeLayout(false);
            this.tiltStatusGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
