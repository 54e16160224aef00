/*
 * Hosts a fuel tank calibration chart editor that works on device images loaded from files or
 * passed in, not on a live device. The window maps the chart control's tank tables and voltage
 * fields to fixed addresses, then moves one DeviceImageData between the control and the shared
 * deviceData. Opening a .combo or .fuel file, or calling OpenImage, puts the image into both, and
 * the control reads the curve from it and writes it back. Saving runs the other way: the control
 * first writes its chart into the image, which is then serialized. When the control asks for a new
 * characteristic, a tank choice dialog decides which tank it works on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FuelChart = Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;
using System.Xml.Serialization;
using System.IO;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public class FuelChartFrame : Form, IDeviceForm
    {
        /// <summary>
        /// Holds the image that the file handlers and OpenImage replace and that saving serializes.
        /// It starts as an empty DeviceData, so its DeviceImageData can be null until something is
        /// opened; the new-characteristic handler treats a null image as all info bits clear.
        /// </summary>
        protected DeviceData.DeviceData deviceData = new DeviceData.DeviceData();

        private System.ComponentModel.IContainer components;
        private MenuStrip menu_main;
        private ToolStripMenuItem plikToolStripMenuItem;
        private ToolStripMenuItem otwórzToolStripMenuItem;
        private ToolStripMenuItem zapiszJakoToolStripMenuItem;
        private ToolStripMenuItem zakonczToolStripMenuItem;
        private ToolStripMenuItem pomocToolStripMenuItem;
        private ErrorProvider errorProvider;
        private ToolTip toolTip;
        private SaveFileDialog saveImageFileDialog;
        private OpenFileDialog openImageFileDialog;
        private Timer tmr_status;
        private ToolStripMenuItem oProgramieToolStripMenuItem;
        private TabPage tbp_calibration;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private Label canExpanderFuelWarningLabel;
        private FuelChartControl.FuelChartControl fuelChartControl;

        /// <summary>
        /// Order matters: InitializeComponent creates the controls with designer values (addresses
        /// 0, VoltageDegree 1, NewDelBtnEnabled true). InitControls and the next lines then
        /// overwrite those values, and TranslateControl replaces the texts. Running any of these
        /// first would touch null fields.
        /// </summary>
        public FuelChartFrame()
        {
            InitializeComponent();

            InitControls();
            Icon = Properties.Resources._32x32;
            FormClosing += FuelChartFrame_FormClosing;
            fuelChartControl.NewDelBtnEnabled = false;
            TranslateControl();
        }

        /// <summary>
        /// Overwrites the texts applied from resources with DbTranslator output. Both file dialogs
        /// get the same two-entry filter, with .combo as the first entry and .fuel as the second.
        /// </summary>
        private void TranslateControl()
        {
            canExpanderFuelWarningLabel.Text = DbTranslator.Translate("Konfigurujesz tryb pracy CAN FUELTURBINE. Przed rozpoczęciem konfiguracji ustaw zapłonokondensator na tryb zapłononegatywny!");
            menu_main.Text = DbTranslator.Translate("Plik");
            openImageFileDialog.Filter = DbTranslator.Translate("Pliki eksportu Combo(*.combo)|*.combo|Pliki eksportu charakterystyki paliwowej(*.fuel)|*.fuel");
            oProgramieToolStripMenuItem.Text = DbTranslator.Translate("O programie");
            otwórzToolStripMenuItem.Text = DbTranslator.Translate("Otwórz");
            plikToolStripMenuItem.Text = DbTranslator.Translate("Plik");
            pomocToolStripMenuItem.Text = DbTranslator.Translate("Pomoc");
            saveImageFileDialog.Filter = DbTranslator.Translate("Pliki eksportu Combo(*.combo)|*.combo|Pliki eksportu charakterystyki paliwowej(*.fuel)|*.fuel");
            tbp_calibration.Text = DbTranslator.Translate("Charakterystyka paliwowa");
            zakonczToolStripMenuItem.Text = DbTranslator.Translate("Zakończ");
            zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate("Zapisz jako...");
        }

        private enum State
        {
            IDLE,
            IO,
            CALIBRATION,
            DETECTING,
            CANEXPANDER,
            SIMSETTINGSEDITING,
            GPSGSM,
            WAITING,
            DIAGNOSTIC
        }

        private delegate void EnableControlsDelegate(bool val);

        /// <summary>
        /// Clears DeviceManager's current window so it no longer points at this form, and shows the
        /// device detector form again.
        /// </summary>
        private void FuelChartFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // wyrejestruj 
            DeviceManager.instance().CurrentWindow = null;

            DeviceManager.instance().DeviceDetectorForm.Visible = true;
        }

        /// <summary>
        /// Tank 2's max, low and high voltage addresses are tank 1's plus 8 (224/226/228 against
        /// 232/234/236). The info bytes set in the designer sit just past them, at 230 and 238. The
        /// two tank tables start 256 apart, at 1280 and 1536.
        /// </summary>
        private void InitControls()
        {
            fuelChartControl.VoltageDegree = 2.44140625; 
            fuelChartControl.Tank1TabAddress = 1280;
            fuelChartControl.Tank2TabAddress = 1536;

            //прирост
            fuelChartControl.Tank1HighVoltageAddress = 228;

            //убыль
            fuelChartControl.Tank1LowVoltageAddress = 226;

            fuelChartControl.Tank1MaxAddress = 224;

            
            //прирост
            fuelChartControl.Tank2HighVoltageAddress = 236;

            //убыль
            fuelChartControl.Tank2LowVoltageAddress = 234;


            fuelChartControl.Tank2MaxAddress = 232;
           
            // The bool returned by the new-characteristic handler goes back to the control. The
            // end handler undoes the menu lock that the handler sets when args are given.
            fuelChartControl.OnTypeDefinedNeed += fuelChartControl_OnNewCharacteristic;
            fuelChartControl.OnEndCharacteristic += fuelChartControl_OnEndCharacteristic;
        }

        /// <summary>
        /// Only the menu state is touched here. The elapsed time, voltages, points, tank and source
        /// are ignored.
        /// </summary>
        private void fuelChartControl_OnEndCharacteristic(object sender, TimeSpan elapsed, List<FuelChart.FuelVoltageValueInfo> voltageInfo, List<FuelChart.FuelPointInfo> points, FuelConsts.TankType tank, int source)
        {
            menu_main.Enabled = true;
        }

        /// <summary>
        /// Gives the control the current image before anything is chosen. With null args, a tank is
        /// offered only where its info bit is clear: bit 0 of info 1 for tank 1, bit 1 of info 1
        /// for the combined tanks, and bit 0 of info 2 for tank 2. For example, info 1 = 1 and info
        /// 2 = 0 offers the combined choice and tank 2 but not tank 1. Info 1 = 3 and info 2 = 1
        /// returns false without showing the dialog.
        /// </summary>
        private bool fuelChartControl_OnNewCharacteristic(object sender, object[] args)
        {
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
            ChooseTank ct = new ChooseTank();

            if (args == null)
            {
                int f1info = deviceData.DeviceImageData is null ? 0 : deviceData.DeviceImageData.GetByte(fuelChartControl.FuelInfo1Address);
                int f2info = deviceData.DeviceImageData is null ? 0 : deviceData.DeviceImageData.GetByte(fuelChartControl.FuelInfo2Address);
                if((f1info & 1) == 0)
                {
                    ct.Tank1Enabled = true;
                }
                if ((f1info & 2) == 0)
                {
                    ct.Tank12Enabled = true;
                }
                if ((f2info & 1) == 0)
                {
                    ct.Tank2Enabled = true;
                }
                if (ct.Tank1Enabled == false && ct.Tank2Enabled == false && ct.Tank12Enabled == false)
                    return false;
            }
            else
            {
                ct.Tank12Enabled = true;
                ct.Tank1Enabled = true;
                ct.Tank2Enabled = true;
                // The menu stays locked until OnEndCharacteristic fires or the tank choice is
                // cancelled.
                menu_main.Enabled = false;
            }


            // A cancelled dialog, or OK with nothing ticked, returns false. The menu is re-enabled
            // only on the args path, because only that path disabled it.
            if (ct.ShowDialog() != DialogResult.OK || !(ct.Tank1 || ct.Tank12 || ct.Tank2))
            {
                if (args != null)
                    menu_main.Enabled = true;
                return false;
            }

            // When several boxes are ticked, tank 1 wins over the combined choice, and the
            // combined choice wins over tank 2.
            if (ct.Tank1)
                fuelChartControl.Tank = FuelConsts.TankType.TANK1;

            else if (ct.Tank12)
                fuelChartControl.Tank = FuelConsts.TankType.DOUBLE;

            else if (ct.Tank2)
                fuelChartControl.Tank = FuelConsts.TankType.TANK2;

            //если вообще ни один не был выбран - сваливаем
            if (ct.Tank1 == false && ct.Tank2 == false && ct.Tank12 == false)
                return false;

        

            return true;
        }

        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        /// <summary>
        /// Clears attributes such as read-only on an existing target so it can be overwritten. The
        /// extension is lowercased before comparing, so ".FUEL" also counts as a .fuel file. For
        /// .fuel, the control first writes its chart data into the image; both formats then get
        /// WriteToDeviceImage. The result is stored back in deviceData because the image is passed
        /// by ref. Any exception is logged through DeviceManager and the save stops.
        /// </summary>
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (saveImageFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                if (File.Exists(saveImageFileDialog.FileName))
                {
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);
                }

                XmlSerializer ser = new XmlSerializer(typeof(DeviceImageData));
                DeviceImageData dat = deviceData.DeviceImageData;

                if (Path.GetExtension(saveImageFileDialog.FileName.ToLower()) == ".fuel")
                {
                    fuelChartControl.WriteDeviceChartData(ref dat);
                }

                fuelChartControl.WriteToDeviceImage(ref dat);

                deviceData.DeviceImageData = dat;

                new FileSerializer().Serialize(saveImageFileDialog.FileName, dat, deviceData);
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>
        /// The deserializer returns an untyped object, and its runtime type picks the branch. A
        /// DeviceImageData is used as is. Any other type throws InvalidCastException, which the
        /// catch below logs.
        /// </summary>
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openImageFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                DeviceImageData dat = new DeviceImageData();

                object temp = new FileSerializer().Deserialize(openImageFileDialog.FileName);

                // .fuel files load as bare chart data, wrapped in a fresh image. The dialog offers
                // and preselects only tanks present in the file; cancelled, or with no tank
                // ticked, the window keeps what it shows. Curves of tanks not ticked are dropped,
                // as the device windows do, so the chart shows a chosen one.
                if (temp is DeviceChartData)
                {
                    dat = new DeviceImageData();
                    dat.DeviceChartData = (DeviceChartData)temp;

                    if (temp != null)
                    {
                        var ct1 = new ChooseTank();

                        ct1.Tank12Enabled = ct1.Tank12 = dat.DeviceChartData.tank12 != null;
                        ct1.Tank2Enabled = ct1.Tank2 = dat.DeviceChartData.tank2 != null;
                        ct1.Tank1Enabled = ct1.Tank1 = dat.DeviceChartData.tank1 != null;

                        if (ct1.ShowDialog() != DialogResult.OK || !(ct1.Tank1 || ct1.Tank12 || ct1.Tank2))
                            return;
                        // For example, a file with tank 1 and tank 2 curves, where tank 2 is
                        // unticked, keeps only tank 1. The combined curve was already null, so it
                        // stays null.
                        dat.DeviceChartData.tank1 = ct1.Tank1 ? dat.DeviceChartData.tank1 : null;
                        dat.DeviceChartData.tank12 = ct1.Tank12 ? dat.DeviceChartData.tank12 : null;
                        dat.DeviceChartData.tank2 = ct1.Tank2 ? dat.DeviceChartData.tank2 : null;
                    }
                }
                else if (temp is DeviceImageData)
                {
                    dat = (DeviceImageData)temp;
                }
                else
                {
                    throw new InvalidCastException("Not supported type of loaded data: " + temp.GetType().ToString());
                }

                // The window title becomes the file name. The image is set in both the control and
                // deviceData so a later save writes this image. The control loads the curve from
                // the image and then writes it back into the same image.
                Text = Path.GetFileName(openImageFileDialog.FileName);
                fuelChartControl.DeviceImageData = dat;
                deviceData.DeviceImageData = dat;

                fuelChartControl.ReadCharacteristicFromImage();
                fuelChartControl.WriteCharacteristicToDeviceImage();

                string ver = dat.ShortDeviceVersion?.ToString();
            }

            catch (Exception ex)
            {
                // An unsupported type gets an extra translated message. Every exception, of any
                // kind, is logged.
                if (ex is InvalidCastException)
                {
                    DeviceManager.instance().LogMessage(DbTranslator.Translate("Niepoprawny typ wczytywanego pliku."));
                }

                DeviceManager.instance().LogError(ex);
            }
        }

        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeviceManager.instance().ShowAboutDialog();

        }

        #region IDeviceForm Members

        public event SaveToDbEventHandler SaveToDb;

        public void ShowMessage(string text)
        {
            MessageBox.Show(text, DbTranslator.Translate("Komunikat:"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected delegate void CloseWindowDelegateHandler();
        /// <summary>
        /// The status timer is stopped first. Off the UI thread, Close is queued through
        /// BeginInvoke, which does not wait, so the form can still be open when this method
        /// returns.
        /// </summary>
        public void CloseWindow()
        {
            tmr_status.Stop();

            if (InvokeRequired)
            {
                CloseWindowDelegateHandler cb = new CloseWindowDelegateHandler(Close);
                tryBeginInvoke(cb);
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// BeginInvoke needs the form's window handle. Showing the form creates it when it doesn't
        /// exist yet.
        /// </summary>
        protected IAsyncResult tryBeginInvoke(Delegate command, params object[] p)
        {
            if (!Visible)
            {
                Visible = true;
            }

            return BeginInvoke(command, p);
        }

        /// <summary>
        /// Does nothing in this window; no device is attached to it.
        /// </summary>
        public void SetDevice(Device dev)
        {
        }


        public void DisableDbAccess(bool val)
        {
    
        }


        /// <summary>
        /// Unlike the file handler, no new image is built: the given image and its chart data are
        /// edited in place.
        /// </summary>
        public void OpenImage(DeviceImageData data)
        {

            // Images without chart data are ignored, and the window stays as it was. A cancelled
            // tank choice, or one with no tank ticked, opens the window without the chart; curves
            // of tanks not ticked are dropped.
            if (data.DeviceChartData != null)
            {
                DeviceChartData dcd = data.DeviceChartData;

                var ct1 = new ChooseTank();

                ct1.Tank12Enabled = ct1.Tank12 = dcd.tank12 != null;
                ct1.Tank2Enabled = ct1.Tank2 = dcd.tank2 != null;
                ct1.Tank1Enabled = ct1.Tank1 = dcd.tank1 != null;

                if (ct1.ShowDialog() == DialogResult.OK && (ct1.Tank1 || ct1.Tank12 || ct1.Tank2))
                {
                    dcd.tank1 = ct1.Tank1 ? dcd.tank1 : null;
                    dcd.tank12 = ct1.Tank12 ? dcd.tank12 : null;
                    dcd.tank2 = ct1.Tank2 ? dcd.tank2 : null;
                    fuelChartControl.DeviceImageData = data;
                    deviceData.DeviceImageData = data;

                    fuelChartControl.ReadCharacteristicFromImage();
                    fuelChartControl.WriteCharacteristicToDeviceImage();
                }

            }
            else
            {
                return;
            }

            // Notifies DeviceManager's subscribers with null whether or not a tank was chosen. The
            // null check skips the call when nobody is subscribed.
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {

                DeviceManager.instance().CurrentDeviceChanged(null);
            }

            // Uses a fixed translated title instead of a file name, then shows the window.
            Text = DbTranslator.Translate("Wprowadzanie danych kalibracyjnych układu pomiaru paliwa");

             Visible = true;
        }

        /// <summary>
        /// Returns the version data held by deviceData, or null if deviceData has been cleared.
        /// </summary>
        public DeviceVersionData GetDeviceVersionData()
        {
            if (deviceData != null)
                return deviceData.DeviceVersionData;
            else
                return null;
        }

        public void ShowWindow()
        {
        }

        #endregion

        /// <summary>
        /// The container disposes the error provider, tooltip and timer, which were created with
        /// it. The other components were created without it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and default values. Most chart addresses set here as 0 are overwritten
        /// by InitControls. The info addresses 230 and 238 and the DigitalSondMask of 255 are kept.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuelChartFrame));
            menu_main = new MenuStrip();
            plikToolStripMenuItem = new ToolStripMenuItem();
            otwórzToolStripMenuItem = new ToolStripMenuItem();
            zapiszJakoToolStripMenuItem = new ToolStripMenuItem();
            zakonczToolStripMenuItem = new ToolStripMenuItem();
            pomocToolStripMenuItem = new ToolStripMenuItem();
            oProgramieToolStripMenuItem = new ToolStripMenuItem();
            tbp_calibration = new TabPage();
            canExpanderFuelWarningLabel = new Label();
            errorProvider = new ErrorProvider(components);
            toolTip = new ToolTip(components);
            saveImageFileDialog = new SaveFileDialog();
            openImageFileDialog = new OpenFileDialog();
            tmr_status = new Timer(components);
            backgroundWorker = new System.ComponentModel.BackgroundWorker();
            fuelChartControl = new FuelChartControl.FuelChartControl();
            menu_main.SuspendLayout();
            tbp_calibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // menu_main
            // 
            menu_main.Items.AddRange(new ToolStripItem[] { plikToolStripMenuItem, pomocToolStripMenuItem });
            resources.ApplyResources(menu_main, "menu_main");
            menu_main.Name = "menu_main";
            // 
            // plikToolStripMenuItem
            // 
            plikToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { otwórzToolStripMenuItem, zapiszJakoToolStripMenuItem, zakonczToolStripMenuItem });
            plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            resources.ApplyResources(plikToolStripMenuItem, "plikToolStripMenuItem");
            // 
            // otwórzToolStripMenuItem
            // 
            otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            resources.ApplyResources(otwórzToolStripMenuItem, "otwórzToolStripMenuItem");
            otwórzToolStripMenuItem.Click += otwórzToolStripMenuItem_Click;
            // 
            // zapiszJakoToolStripMenuItem
            // 
            zapiszJakoToolStripMenuItem.Name = "zapiszJakoToolStripMenuItem";
            resources.ApplyResources(zapiszJakoToolStripMenuItem, "zapiszJakoToolStripMenuItem");
            zapiszJakoToolStripMenuItem.Click += zapiszJakoToolStripMenuItem_Click;
            // 
            // zakonczToolStripMenuItem
            // 
            zakonczToolStripMenuItem.Name = "zakonczToolStripMenuItem";
            resources.ApplyResources(zakonczToolStripMenuItem, "zakonczToolStripMenuItem");
            zakonczToolStripMenuItem.Click += zakonczToolStripMenuItem_Click;
            // 
            // pomocToolStripMenuItem
            // 
            pomocToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { oProgramieToolStripMenuItem });
            pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            resources.ApplyResources(pomocToolStripMenuItem, "pomocToolStripMenuItem");
            // 
            // oProgramieToolStripMenuItem
            // 
            oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            resources.ApplyResources(oProgramieToolStripMenuItem, "oProgramieToolStripMenuItem");
            oProgramieToolStripMenuItem.Click += oProgramieToolStripMenuItem_Click;
            // 
            // tbp_calibration
            // 
            tbp_calibration.Controls.Add(canExpanderFuelWarningLabel);
            resources.ApplyResources(tbp_calibration, "tbp_calibration");
            tbp_calibration.Name = "tbp_calibration";
            tbp_calibration.UseVisualStyleBackColor = true;
            // 
            // canExpanderFuelWarningLabel
            // 
            resources.ApplyResources(canExpanderFuelWarningLabel, "canExpanderFuelWarningLabel");
            canExpanderFuelWarningLabel.ForeColor = System.Drawing.Color.Red;
            canExpanderFuelWarningLabel.Name = "canExpanderFuelWarningLabel";
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // saveImageFileDialog
            // 
            resources.ApplyResources(saveImageFileDialog, "saveImageFileDialog");
            // 
            // openImageFileDialog
            // 
            resources.ApplyResources(openImageFileDialog, "openImageFileDialog");
            // 
            // tmr_status
            // 
            tmr_status.Interval = 3000;
            // 
            // fuelChartControl
            // 
            fuelChartControl.DeviceImageData = null;
            fuelChartControl.DigitalSondMask = 255;
            fuelChartControl.Fuel1ConfigCanExpanderCharacteristicDescriptor = 64;
            fuelChartControl.Fuel1ConfigCanExpanderDescriptor = 16;
            fuelChartControl.FuelInfo1Address = 230;
            fuelChartControl.FuelInfo2Address = 238;
            resources.ApplyResources(fuelChartControl, "fuelChartControl");
            fuelChartControl.Name = "fuelChartControl";
            fuelChartControl.NewDelBtnEnabled = true;
            fuelChartControl.Tank = FuelConsts.TankType.NONE;
            fuelChartControl.Tank1HighVoltageAddress = 0;
            fuelChartControl.Tank1LowVoltageAddress = 0;
            fuelChartControl.Tank1MaxAddress = 0;
            fuelChartControl.Tank1TabAddress = 0;
            fuelChartControl.Tank1Voltage = 0d;
            fuelChartControl.Tank2HighVoltageAddress = 0;
            fuelChartControl.Tank2LowVoltageAddress = 0;
            fuelChartControl.Tank2MaxAddress = 0;
            fuelChartControl.Tank2TabAddress = 0;
            fuelChartControl.Tank2Voltage = 0d;
            fuelChartControl.Title = DbTranslator.Translate("Charakterystyka paliwowa zbiornika");
            fuelChartControl.VoltageDegree = 1d;
            fuelChartControl.XTitle = DbTranslator.Translate("Napięcie [mV]");
            fuelChartControl.YTitle = DbTranslator.Translate("Objętość paliwa [l]");
            // 
            // FuelChartFrame
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(fuelChartControl);
            Controls.Add(menu_main);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MainMenuStrip = menu_main;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FuelChartFrame";
            menu_main.ResumeLayout(false);
            menu_main.PerformLayout();
            tbp_calibration.ResumeLayout(false);
            tbp_calibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
