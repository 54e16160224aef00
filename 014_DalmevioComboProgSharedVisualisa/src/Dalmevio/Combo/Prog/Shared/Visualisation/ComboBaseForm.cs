using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Development.Translator;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Base of the device configuration windows. A status timer picks what to poll (tmr_status_Tick);
    /// a background worker then runs the user's pending request (HandleUserDemand) or else the poll
    /// (HandleProgramStateDemand) and hands the result to InitStatusAsync on the UI thread. The base
    /// also holds the dialogs, the error provider and the requests every window shares: read, save,
    /// write a file into the device, read and save to a file, super-tilt enable, inputs reading.
    /// </summary>
    public class ComboBaseForm : Form, IDeviceForm
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ComboBaseForm));

        /// <summary>What the status poll reads.</summary>
        public enum State
        {
            NONE,
            DISCONNECTED,
            REMOTE,
            FUEL,
            TILT,
            PLAY,
            GPS_GSM,
            SUPERTILT,
            Calibration,
            READ_DEVICE_SETTINGS,
            CAN_BUS,
            INPUTS_AND_OUTPUTS,
            CLOSE,
            FUN,
            COMMUNICATION,
            SERVICE,
            Verify,
            FIREMWARE_PREPARING,
            CanExpanderStatus,
            CAN,
            CanTranslatorStatus,
            CUSTOM_COMMAND
        }

        /// <summary>The user's pending request, run by the worker before any poll.</summary>
        public enum UserDemand
        {
            NONE,
            READ_DEVICE,
            SAVE_DEVICE,
            WRITE_FILE_INTO_DEVICE,
            ENABLE_TILT,
            READ_AND_SAVE_FILE,
            ENABLE_INPUTS,
            DISABLE_INPUTS,
            WRITE_FIRMWARE
        }

        protected Device currentDevice;
        protected DeviceData.DeviceData deviceData;
        // A window starts by reading the settings of the device it is given (see SetDevice).
        protected State state = State.NONE;
        protected State lastState = State.READ_DEVICE_SETTINGS;
        protected UserDemand userDemand = UserDemand.NONE;
        protected bool readingInput;
        protected bool tabChanged;
        protected TabPage lastTabPage;

        protected ErrorProvider errorProvider;
        protected Timer tmr_status;
        protected BackgroundWorker backgroundWorker;
        protected SaveFileDialog saveImageFileDialog;
        protected OpenFileDialog openImageFileDialog;

        public IDeviceManager DeviceManagerInstance { get; set; }

        protected UserDemand UserDemandState
        {
            get { return userDemand; }
            set { userDemand = value; }
        }

        public ComboBaseForm()
        {
            errorProvider = new ErrorProvider();
            errorProvider.ContainerControl = this;
            tmr_status = new Timer();
            tmr_status.Interval = 1000;
            tmr_status.Tick += tmr_status_Tick;
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            saveImageFileDialog = new SaveFileDialog();
            openImageFileDialog = new OpenFileDialog();
            saveImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortSaveFilesExtensions;
            openImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortOpenFilesExtensions;
            FormClosing += (s, e) =>
            {
                tmr_status.Stop();
            };
        }

        #region worker loop
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object ret;
            if (!HandleUserDemand(out ret))
            {
                HandleProgramStateDemand(out ret);
            }
            e.Result = ret;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The "please wait" window of a request or of a tab change ends with the worker's pass.
            tabChanged = false;
            if (LoadingDataInfoForm.IsActive())
            {
                LoadingDataInfoForm.CloseForm();
            }
            if (e.Error != null)
            {
                log.Error(e.Error);
                return;
            }
            InitStatusAsync(e.Result);
        }

        protected virtual bool HandleUserDemand(out object ret)
        {
            ret = null;
            return false;
        }

        protected virtual bool HandleProgramStateDemand(out object ret)
        {
            ret = null;
            return true;
        }

        protected virtual void InitStatusAsync(object data)
        {
        }

        protected virtual void tmr_status_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorker.IsBusy)
            {
                backgroundWorker.RunWorkerAsync();
            }
        }
        #endregion

        #region window
        /// <summary>BeginInvoke needs a window handle; showing the form creates it.</summary>
        protected IAsyncResult tryBeginInvoke(Delegate command, params object[] p)
        {
            if (!IsHandleCreated)
            {
                Visible = true;
            }
            return BeginInvoke(command, p);
        }

        /// <summary>Runs the function on the UI thread and returns its result.</summary>
        private T OnUiThread<T>(Func<T> f)
        {
            return InvokeRequired ? (T)Invoke(f) : f();
        }

        public virtual void SetDevice(Device dev)
        {
            currentDevice = dev;
        }

        public virtual void OpenImage(DeviceImageData data)
        {
        }

        public virtual void DisableDbAccess(bool val)
        {
        }

        public event SaveToDbEventHandler SaveToDb;

        public void ShowWindow()
        {
            Visible = true;
            BringToFront();
            if (currentDevice != null)
            {
                tmr_status.Start();
            }
        }

        public void CloseWindow()
        {
            tmr_status.Stop();
            if (InvokeRequired)
            {
                tryBeginInvoke((Action)Close);
            }
            else
            {
                Close();
            }
        }

        /// <summary>The windows' workers call it too: from another thread it is posted to the UI thread.</summary>
        protected void EnableControls(Control control, bool enable)
        {
            if (InvokeRequired)
            {
                tryBeginInvoke((Action)(() => EnableControls(control, enable)));
                return;
            }
            foreach (Control c in control.Controls)
            {
                c.Enabled = enable;
            }
        }

        /// <summary>Fills the status strip items hard, soft, vsoft, loader, date and connection.</summary>
        protected void UpdateStatusStrip(StatusStrip strip, DeviceData.DeviceData data)
        {
            DeviceVersionData v = data != null && data.DeviceVersionData != null ? data.DeviceVersionData
                : (currentDevice == null ? null : currentDevice.DeviceVersionData);
            Action<string, string> set = (name, text) =>
            {
                if (strip.Items.ContainsKey(name))
                {
                    strip.Items[name].Text = text;
                }
            };
            if (v != null)
            {
                set("hard", (v.GetHardwareVersion() / 100.0).ToString("0.00", CultureInfo.InvariantCulture));
                set("soft", v.GetSoftwareType().ToString());
                set("vsoft", (v.GetSoftwareVersion() / 100.0).ToString("0.00", CultureInfo.InvariantCulture));
                set("loader", (v.GetLoaderVersion() / 10.0).ToString("0.0", CultureInfo.InvariantCulture));
                set("date", v.GetRelaseDate() == DateTime.MinValue ? "" : v.GetRelaseDate().ToShortDateString());
            }
            set("connection", DbTranslator.Translate(currentDevice == null ? "LANG_NOT_CONNECTED" : "LANG_CONNECTED_WITH_DEVICE", null, null));
        }

        /// <summary>Brings forward the tab that a failed validation recorded in lastTabPage.</summary>
        protected virtual void SelectFailedTabPage(TabControl tbc)
        {
            if (lastTabPage != null && tbc.TabPages.Contains(lastTabPage))
            {
                tbc.SelectedTab = lastTabPage;
            }
        }

        protected virtual bool ValidateControls()
        {
            return true;
        }

        protected virtual void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>Tab changes while a file is edited without a device: the fields are checked.</summary>
        protected void tbc_properties_SelectedIndexChanged_FileEditing(object sender, EventArgs e)
        {
            ValidateControls();
        }
        #endregion

        #region requests
        protected void ReadDeviceSettings()
        {
            UserDemandState = UserDemand.READ_DEVICE;
        }

        protected void SaveDeviceSettings()
        {
            UserDemandState = UserDemand.SAVE_DEVICE;
        }

        protected virtual DeviceData.DeviceData ReadAsyncDeviceSettings()
        {
            return deviceData;
        }

        protected virtual void SaveAsyncDeviceSettings()
        {
        }

        /// <summary>
        /// Worker side of "write file into device": the chosen file's image (of this device's version)
        /// replaces the device's configuration, which is then read back into the window.
        /// </summary>
        protected void WriteFileIntoDevice(TabControl tbc)
        {
            UserDemandState = UserDemand.NONE;
            try
            {
                if (OnUiThread(() => openImageFileDialog.ShowDialog(this)) != DialogResult.OK)
                {
                    return;
                }
                DeviceImageData file = new FileSerializer().Deserialize(openImageFileDialog.FileName) as DeviceImageData;
                if (file == null)
                {
                    throw new InvalidCastException("Invalid cast type");
                }
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingData, true);
                DeviceData.DeviceData data = currentDevice.GetDeviceData();
                if (file.ShortDeviceVersion == null || data.DeviceVersionData.GetShortDeviceVersionData().CompareTo(file.ShortDeviceVersion) != 0)
                {
                    throw new InvalidCastException("Invalid device version.");
                }
                Array.Copy(file.image, data.DeviceImageData.image, Math.Min(file.image.Length, data.DeviceImageData.image.Length));
                currentDevice.SetDeviceData(data);
                LoadingDataInfoForm.CloseForm();
                ReadAsyncDeviceSettings();
            }
            catch (Exception ex)
            {
                LoadingDataInfoForm.CloseForm();
                if (ex is InvalidCastException)
                {
                    DeviceManager.instance().LogMessage(DbTranslator.Translate("WrongFileSelected"));
                }
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>Worker side of "read and save to file": the device's configuration is read and saved.</summary>
        protected void ReadAndSaveToFile(TabControl tbc)
        {
            DeviceData.DeviceData data = ReadAsyncDeviceSettings();
            UserDemandState = UserDemand.NONE;
            try
            {
                if (data == null || OnUiThread(() => saveImageFileDialog.ShowDialog(this)) != DialogResult.OK)
                {
                    return;
                }
                DeviceImageData image = data.DeviceImageData;
                image.ShortDeviceVersion = data.DeviceVersionData.GetShortDeviceVersionData();
                image.DeviceVersion = data.DeviceVersionData;
                new FileSerializer().Serialize(saveImageFileDialog.FileName, new object[] { image, data });
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>Worker side of the super-tilt enable button.</summary>
        protected void EnableTilt(TabControl tbc)
        {
            UserDemandState = UserDemand.NONE;
            currentDevice.EnableSuperTilt();
        }

        protected void EnableInputsReading()
        {
            UserDemandState = UserDemand.NONE;
            readingInput = true;
            currentDevice.EnableInputsReading();
        }

        protected void DisableInputsReading()
        {
            UserDemandState = UserDemand.NONE;
            readingInput = false;
            currentDevice.DisableInputsReading();
        }

        /// <summary>Keeps the record of a finished fuel calibration (FuelStatistics.csv beside the program).</summary>
        protected void saveStatistic(TimeSpan elapsed, List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points, int tank, int source, DateTime when)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FuelStatistics.csv"),
                    string.Format(CultureInfo.InvariantCulture, "{0:s};{1};{2};{3};{4};{5}\r\n", when, tank, source,
                    (long)elapsed.TotalSeconds, voltageInfo == null ? 0 : voltageInfo.Count, points == null ? 0 : points.Count));
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }
        #endregion

        #region handlers the windows bind
        protected void titltEnableDevice_Click(object sender, EventArgs e)
        {
            UserDemandState = UserDemand.ENABLE_TILT;
        }

        protected void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeviceManager.instance().ShowAboutDialog();
        }

        protected void odczytajIZapiszDoPlikuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UserDemandState = UserDemand.READ_AND_SAVE_FILE;
        }

        protected void currentDevice_IODataEvent(object sender, double progress, string operation)
        {
            LoadingDataInfoForm.SetProgress(progress, operation);
        }
        #endregion
    
        #region XML-configured windows
        /// <summary>The configuration document of an XML-configured device's window.</summary>
        protected XmlData.DeviceData xmlDeviceData;

        /// <summary>The version read when the window's device was first read (a change of device is refused).</summary>
        protected DeviceVersionData currentVersionData;

        protected ToolTip toolTip;

        /// <summary>Enables the pages of the window's tab control (the XML-configured windows override it).</summary>
        protected virtual void EnableControls(TabControl tbc, bool enable)
        {
            EnableControls((Control)tbc, enable);
        }

        /// <summary>Writes the window's configuration into the device (the XML-configured windows).</summary>
        protected virtual void saveDataWhenUserDemandsIt(object o)
        {
        }

        /// <summary>Tells which configuration tags the device does not support (they were left out of the check).</summary>
        protected void showNotSupportedXmlTagsInfo(List<string> tags)
        {
            if (tags != null && tags.Count > 0)
            {
                log.Info(DbTranslator.Translate("Urządzenie nie obsługuje znaczników:") + " " + string.Join(", ", tags));
            }
        }

        public delegate void OnCommandSentEventHandler(string answer);

        /// <summary>
        /// Sends a command of the command console (waiting for its answer at most timeoutMs, or the
        /// link's own timeout when longer) and writes both into the history.
        /// </summary>
        protected void sendCommand(string text, TextBox history, int timeoutMs, OnCommandSentEventHandler sent)
        {
            if (currentDevice == null || string.IsNullOrEmpty(text))
            {
                return;
            }
            addCommandHistoryLine("> " + text, history);
            int timeout = currentDevice.Communication.Timeout;
            try
            {
                currentDevice.Communication.Timeout = Math.Max(timeout, timeoutMs);
                string answer = currentDevice.SendCommand(text);
                addCommandHistoryLine(answer, history);
                if (sent != null)
                {
                    sent(answer);
                }
            }
            catch (Exception ex)
            {
                addCommandHistoryLine(ex.Message, history);
            }
            finally
            {
                currentDevice.Communication.Timeout = timeout;
            }
        }

        protected void addCommandHistoryLine(string line, TextBox history)
        {
            history.AppendText(DateTime.Now.ToString("HH:mm:ss") + " " + line + Environment.NewLine);
        }

        /// <summary>
        /// After a fuel calibration: asked, its record is kept (saveStatistic) with the pictures of
        /// its charts (FuelReports beside the program).
        /// </summary>
        protected void askAndSaveStatistic(TimeSpan elapsed, List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points, int tank, int source, DateTime when,
            System.Drawing.Image chart, System.Drawing.Image voltageChart)
        {
            if (MessageBox.Show(this, DbTranslator.Translate("Zapisać statystykę kalibracji?"), Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            saveStatistic(elapsed, voltageInfo, points, tank, source, when);
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FuelReports");
            Directory.CreateDirectory(dir);
            string name = when.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + "_" + tank;
            if (chart != null)
            {
                chart.Save(Path.Combine(dir, name + "_chart.png"));
            }
            if (voltageChart != null)
            {
                voltageChart.Save(Path.Combine(dir, name + "_voltage.png"));
            }
        }
        /// <summary>Sets the value; one outside the field's range is not set and, with a message, logged with it.</summary>
        protected void trySetNumericUpDownValue(NumericUpDown nud, decimal value, string message)
        {
            if (value < nud.Minimum || value > nud.Maximum)
            {
                if (message != null)
                    log.Info(message + " " + nud.Name + ": " + value);
                return;
            }
            nud.Value = value;
        }

        /// <summary>The status strip of a configuration opened from a file, with the versions it was read with.</summary>
        protected void UpdateStatusStrip(StatusStrip strip, DeviceVersionData version)
        {
            DeviceData.DeviceData data = new DeviceData.DeviceData();
            data.DeviceVersionData = version;
            UpdateStatusStrip(strip, data);
        }

        protected IAsyncResult tryBeginInvoke(Action command)
        {
            return tryBeginInvoke((Delegate)command);
        }
        #endregion

        /// <summary>Sets a value; one out of the field's range is logged and the field keeps its value.</summary>
        protected void trySetNumericUpDownValue(NumericUpDown nud, decimal value)
        {
            try
            {
                nud.Value = value;
            }
            catch (ArgumentOutOfRangeException)
            {
                DeviceManager.instance().LogError(new Exception(ComboDeviceMessage.Instance.OutOfBoundsException + " " + nud.Name + ": " + value));
            }
        }
    }
}
