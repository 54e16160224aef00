/*
 * Hosts the window where the user picks how to reach a device: detection over a serial port, a
 * TCP/IP connection, opening a saved file, or sending a .bin firmware image over serial. The
 * constructor applies the user role, restores saved ports, timeout and tab from Settings, and
 * subscribes to USB controller changes so both port lists are rebuilt when hardware changes. The
 * serial detection and firmware handlers share one SerialCommunication in sc: each closes the
 * previous instance, opens a new one at its own baud rate, and records the port in
 * Settings.LastCom. Callbacks from the USB watcher, the mail sender and the TCP/IP connection are
 * marshalled onto the form's thread with BeginInvoke before touching controls. Closing the form
 * closes the serial link and then kills the whole process.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using Dalmevio.Combo.Prog.Utils;
using System.IO.Ports;
using Dalmevio.Combo.Prog.Shared.Configuration;
using System.IO;
using log4net;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceDetecting;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.Data.Utils;
using System.ComponentModel;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Firmware;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Form that starts device detection; other code drives it through ShowWindow, Clear, Password
    /// and AlwaysHidden, and the static car database helpers.
    /// </summary>
    public class DeviceDetectorForm : Form
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceDetectorForm));

        /// <summary>
        /// Lets ShowWindow queue a call to itself on the form's thread when it is called from
        /// another thread.
        /// </summary>
        private delegate void ShowWindowDelgate(bool val);

        protected delegate void AddDeviceDelegateHandler(Device dev);
        /// <summary>
        /// Lets Clear queue a call to itself on the form's thread.
        /// </summary>
        protected delegate void ClearDelegateHandler(Device dev);
        protected delegate void EnableControlDelegateHandler(bool flag);
        protected delegate void UpdateControlDelegateHandler();

        /// <summary>
        /// Devices known to the form; AddDevice refuses duplicates and Clear removes entries.
        /// </summary>
        private BindingList<Device> _devices = new BindingList<Device>();
        protected EnableControlDelegateHandler EnableControlDelegate;
        protected UpdateControlDelegateHandler UpdateControlDelegate;
        protected AddDeviceDelegateHandler AddDeviceDelegate;

        /// <summary>
        /// TCP/IP connection made by tcpipConnect_Click; stays null until the first connect
        /// attempt.
        /// </summary>
        private TCPIPComunication c;

        /// <summary>
        /// Last port picked in cmb_port, written under lock in cmb_port_SelectedIndexChanged.
        /// </summary>
        private string _serialport;
        /// <summary>
        /// Last timeout parsed from tb_timeout, written in tb_timeout_TextChanged.
        /// </summary>
        private int _timout;
        private string password = "";
        /// <summary>
        /// Serial link shared by serial detection and firmware upload; many handlers close it when
        /// the user changes a setting or when the window is shown.
        /// </summary>
        private SerialCommunication sc;
        /// <summary>
        /// Backing field for AlwaysHidden.
        /// </summary>
        private bool db;

        public DeviceDetectorForm()
        {
            // The thread culture is set before any control is built or translated.
            DbTranslator.SetThreadCulture(ComboProgConfiguration.CURRENTCULTUREID);
            InitializeComponent();

            // The serial, TCP/IP and tab setup must follow InitializeComponent, because they fill
            // controls it creates.
            initSerialTabPage();
            InitTCPIPTabPage();
            Init();

            Icon = Resources._32x32;

            // Advanced users get the full list of file extensions and a title that, for the ISR
            // motor program type, has the role marker replaced by the application name.
            // Technicians keep their saved ValidateData value, while the other two branches force
            // it to true and save it. The settings menu is hidden in all three branches.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
            {
                Text = ComboProgConfiguration.IsISRMotorProgramType ? ComboDeviceMessage.Instance.TitleWithLicense.Replace(ComboProgConfiguration.USER_ROLE_TITLE, Settings.ApplicationName) : ComboDeviceMessage.Instance.TitleWithLicense;
                openFileDialog.Filter = ComboDeviceMessage.Instance.AllDeviceFullOpenFilesExtensions;
                Settings.Instance.ValidateData = true;
                Settings.Instance.Save();
                ustawieniaToolStripMenuItem.Visible = false;
            }
            else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician))
            {
                Text = Settings.ApplicationName + ComboProgConfiguration.USER_ROLE_TITLE;
                openFileDialog.Filter = ComboDeviceMessage.Instance.AllDeviceShortOpenFilesExtensions;
                ustawieniaToolStripMenuItem.Visible = false;
            }
            else
            {
                Text = Settings.ApplicationName;
                openFileDialog.Filter = ComboDeviceMessage.Instance.AllDeviceShortOpenFilesExtensions;
                Settings.Instance.ValidateData = true;
                Settings.Instance.Save();
                ustawieniaToolStripMenuItem.Visible = false;
            }

            TranslateForm();

            // On a USB controller change the port lists are rebuilt; the watcher is stopped again
            // in DeviceDetectorForm_FormClosing.
            ManagementEventWatcherManager.OnUsbControllerChanged += new ManagementEventWatcherManager.OnUsbControllerChangedHandler(watcher_EventArrived);
            ManagementEventWatcherManager.StartDetectingUSBControllerChanges();
            FormClosing += new FormClosingEventHandler(DeviceDetectorForm_FormClosing);
            Load += DeviceDetectorForm_Load;
        }

        /// <summary>
        /// Runs on Load, after the constructor, so loading the car database and the mail check
        /// happen only when the form is about to appear.
        /// </summary>
        private void DeviceDetectorForm_Load(object sender, EventArgs e)
        {
            InitComboCarData();
            checkInstallationFilesToSend();
        }

        /// <summary>
        /// When new installation report files exist, a modal waiting form is shown while
        /// MailManager sends them. The callback is routed through BeginInvoke so the waiting form
        /// is closed and the message shown on the form's thread. A null result closes the waiting
        /// form without a message, true reports a failure, and false reports success.
        /// </summary>
        private void checkInstallationFilesToSend()
        {
            if (MailManager.AreAnyNewInstallationFilesToSend())
            {
                LoadingDataInfoForm.ShowForm(DbTranslator.Translate("Wykrywanie nowych plików dostarczających dane o stanie i ewentualnych błędach programu. Proszę czekać..."), true);
                MailManager.SendInstallationReportFiles(new Action<bool?>((errorOccured) =>
                    {
                        BeginInvoke((Action)delegate
                        {
                            LoadingDataInfoForm.CloseForm();
                            if (errorOccured.HasValue)
                            {
                                if (errorOccured.Value)
                                {
                                    MessageBox.Show(DbTranslator.Translate("Wystąpił problem z wysłaniem plików dostarczających informacje o stanie i ewentualnych błędach programu. Aby sprawdzić dostęp do Internetu \nkliknij dwukrotnie na plik CONNECTION_TEST.bat znajdujący się w głównym katalogu programu."),
                                        DbTranslator.Translate("UWAGA!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show(DbTranslator.Translate("Pliki ze zgłoszeniami zostały pomyślnie wysłane."),
                                        DbTranslator.Translate("INFORMACJA"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        });
                    }));
            }
        }

        private void DeviceDetectorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ManagementEventWatcherManager.StopDetectingUSBControllerChanges();
        }

        /// <summary>
        /// The event may arrive on the watcher's thread, so the port refresh is queued onto the
        /// form's thread. An exception from BeginInvoke is only logged.
        /// </summary>
        private void watcher_EventArrived(object sender, bool newDeviceInserted)
        {
            try
            {
                BeginInvoke(new EventHandler(delegate
                {
                    initSerialPortNames();
                }));
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Each text set in the designer is used as the key for the translated text, so it must
        /// match the translator's entries exactly.
        /// </summary>
        private void TranslateForm()
        {
            this.btn_ok.Text = DbTranslator.Translate(this.btn_ok.Text);
            this.btn_serialDetect.Text = DbTranslator.Translate(this.btn_serialDetect.Text);
            this.chb_passwordNeeded.Text = DbTranslator.Translate(this.chb_passwordNeeded.Text);
            this.groupBox1.Text = DbTranslator.Translate(this.groupBox1.Text);
            this.grp_commway.Text = DbTranslator.Translate(this.grp_commway.Text);
            this.label1.Text = DbTranslator.Translate(this.label1.Text);
            this.label2.Text = DbTranslator.Translate(this.label2.Text);
            this.label3.Text = DbTranslator.Translate(this.label3.Text);
            this.lbl_port.Text = DbTranslator.Translate(this.lbl_port.Text);
            this.menuStrip.Text = DbTranslator.Translate(this.menuStrip.Text);
            this.nieSprawdzajPoprawnosciDanychToolStripMenuItem.Text = DbTranslator.Translate(this.nieSprawdzajPoprawnosciDanychToolStripMenuItem.Text);
            this.openFileButton.Text = DbTranslator.Translate(this.openFileButton.Text);
            this.oProgramieToolStripMenuItem.Text = DbTranslator.Translate(this.oProgramieToolStripMenuItem.Text);
            this.tbp_file.Text = DbTranslator.Translate(this.tbp_file.Text);
            this.tbp_serial.Text = DbTranslator.Translate(this.tbp_serial.Text);
            this.tbp_tcpip.Text = DbTranslator.Translate(this.tbp_tcpip.Text);
            this.tcpipConnect.Text = DbTranslator.Translate(this.tcpipConnect.Text);
            this.tcpipDisconnect.Text = DbTranslator.Translate(this.tcpipDisconnect.Text);
            this.tcpipStatus.Text = DbTranslator.Translate(this.tcpipStatus.Text);
            this.ustawieniaToolStripMenuItem.Text = DbTranslator.Translate(this.ustawieniaToolStripMenuItem.Text);
            this.widokZaawansowany.Text = DbTranslator.Translate(this.widokZaawansowany.Text);
            this.widokZwykly.Text = DbTranslator.Translate(this.widokZwykly.Text);
            this.sendFirmware.Text = DbTranslator.Translate(this.sendFirmware.Text);
            this.label4.Text = DbTranslator.Translate(this.label4.Text);
            this.label5.Text = DbTranslator.Translate(this.label5.Text);
        }

        /// <summary>
        /// True only when both the car list and the XML car data exist and contain at least one
        /// entry.
        /// </summary>
        public static bool IsComboCarDataLoaded
        {
            get
            {
                return ComboCarData.CarData != null && ComboCarData.CarData.Count > 0
                    && ComboCarData.XmlCarData != null && ComboCarData.XmlCarData.Count > 0;
            }
        }

        /// <summary>
        /// The binary car database is loaded only while it is empty, but both XML loaders run on
        /// every call. If either collection is still empty afterwards, a message is logged through
        /// DeviceManager and nothing is thrown.
        /// </summary>
        public static void InitComboCarData()
        {
            if (ComboCarData.CarData == null || ComboCarData.CarData.Count == 0)
            {
                ProgDbTools.LoadComboCarDb(ComboProgConfiguration.CAR_DB_MERGED_FILE);
            }

            ProgDbTools.LoadComboCarXmlDb(ComboProgConfiguration.CAR_DB_MERGED_FILE);
            ProgDbTools.LoadComboCarXmlDb_v2(ComboProgConfiguration.CAR_DB_MERGED_FILE);

            if (!IsComboCarDataLoaded)
            {
                DeviceManager.instance().LogMessage(DbTranslator.Translate("Baza danych z danymi samochodów nie jest załadowana!"));
            }
        }

        /// <summary>
        /// Fills tb_timeout with the saved Settings timeout.
        /// </summary>
        private void initSerialTabPage()
        {
            initSerialPortNames();

            string tmp = Settings.Instance.TimeOut.ToString() ?? "";
            if (tmp != null && tmp.Length > 0)
            {
                tb_timeout.Text = tmp;
            }
            else
            {
                tb_timeout.Text = Settings.Instance.TimeOut.ToString() ?? "";
            }
        }

        /// <summary>
        /// Refreshes both port lists: cmb_port for detection and comboPort for firmware. Names are
        /// ordered with StringLogicalComparer, not plain string order. Settings.LastCom takes
        /// priority over Settings.LastPort, which tcpipConnect_Click also writes with the TCP port
        /// text. If the remembered name is not in the list, the first port is selected in each box
        /// that has any.
        /// </summary>
        private void initSerialPortNames()
        {
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports, delegate (string s1, string s2)
                { return Dalmevio.Combo.Prog.Shared.Utils.StringLogicalComparer.Compare(s1, s2); });

            cmb_port.Items.Clear();
            cmb_port.Items.AddRange(ports);
            comboPort.Items.Clear();
            comboPort.Items.AddRange(ports);

            String last_com = Settings.Instance.LastCom;
            String last_port = Settings.Instance.LastPort;

            if (last_com != null && last_com.Length > 0)
            {
                last_port = last_com;
            }

            if (cmb_port.Items.Contains(last_port))
            {
                cmb_port.SelectedIndex = cmb_port.Items.IndexOf(last_port);
                comboPort.SelectedIndex = comboPort.Items.IndexOf(last_port);
            }
            else
            {
                if (cmb_port.Items.Count > 0)
                {
                    cmb_port.SelectedIndex = 0;
                }
                if (comboPort.Items.Count > 0)
                {
                    comboPort.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Turns the serial detection controls on or off together; the password box and the
        /// port-entry text are left as they are.
        /// </summary>
        public void EnableControls(bool flag)
        {
            btn_serialDetect.Enabled = flag;
            cmb_port.Enabled = flag;
            tb_timeout.Enabled = flag;
        }

        /// <summary>
        /// Holds the device password entered in txb_password.
        /// </summary>
        public string Password { get { return password; } set { password = value; } }

        /// <summary>
        /// Handles the Closing event registered in Init. It stops the TCP/IP connection and closes
        /// the serial link; a failure is logged so closing goes on.
        /// </summary>
        private void DeviceDetectorForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (c != null)
                {
                    c.Stop();
                }
                if (sc != null)
                {
                    sc.Close();
                }
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Starts serial detection. Any open link is closed first, then the port name is taken from
        /// the selected item or, if nothing is selected, from the typed text. The name is checked
        /// against COM[0-9]+, a pattern with no anchors, so "COM12" passes, "ttyS0" is refused and
        /// an empty name skips the check. The timeout text is parsed as a double and cut to an int,
        /// so "1500.9" gives 1500. The link is opened at 1200 baud and the port saved as LastCom.
        /// If opening fails, a message is shown and detection does not start.
        /// </summary>
        private void btn_serialDetect_Click(object sender, EventArgs e)
        {
            try
            {
                if (sc != null)
                {
                    sc.Close();
                }
                if (sc == null || !sc.IsOpen())
                {
                    string port_name = "";
                    if (cmb_port.SelectedIndex != -1)
                    {
                        port_name = cmb_port.Items[cmb_port.SelectedIndex].ToString();
                    }
                    else
                    {
                        port_name = cmb_port.Text;
                    }

                    if (!(Regex.IsMatch(port_name, "COM[0-9]+")) && port_name.Length > 0)
                    {
                        errorProvider.SetError(cmb_port, DbTranslator.Translate("Port $1 nie jest poprawnym portem szeregowym.\nPoprawnym numerem portu jest wartosc pasujaca do wyrazenia regularnego COM[0-9]+"));
                        throw new System.ArgumentException(DbTranslator.Translate("Port $1 nie jest poprawnym portem szeregowym.\nPoprawnym numerem portu jest wartosc pasujaca do wyrazenia regularnego COM[0-9]+"));
                    }
                    else
                    {
                        errorProvider.SetError(cmb_port, "");
                    }

                    sc = new SerialCommunication(port_name, (int)Convert.ToDouble(tb_timeout.Text));
                    sc.BaudRate = 1200;
                    sc.Open();

                    Settings.Instance.LastCom = port_name;
                    Settings.Instance.Save();
                }
            }
            catch (Exception ex)
            {
                // An ArgumentException carries the port-name message built above; any other
                // failure is reported as a port that cannot be opened.
                if (ex is System.ArgumentException)
                {
                    MessageBox.Show(ex.Message);
                }
                else
                {
                    MessageBox.Show(DbTranslator.Translate("Port szeregowy nie może być otwarty, sprawdź czy COM port jest zajęty przez inną aplikację."));
                }

                return;
            }

            // Both timer tasks are stopped before being started, so a detection run already in
            // progress has its timers restarted.
            ComboTimer.Stop(ComboTimerTaskManager.GlobalTask);
            ComboTimer.Stop(ComboTimerTaskManager.DetectingTask);

            ComboTimer.Start(ComboTimerTaskManager.GlobalTask);
            ComboTimer.Start(ComboTimerTaskManager.DetectingTask);

            // Clears any earlier cancel request on the current device, so the new detection run is
            // not aborted at once.
            if (DeviceManager.instance().CurrentDevice != null)
                DeviceManager.instance().CurrentDevice.CancelAction = false;

            DetectDeviceForm.DetectDevice(sc);
        }

        /// <summary>
        /// Changing the port closes the current link, so the next detection opens the newly chosen
        /// port.
        /// </summary>
        private void cmb_port_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (this)
            {
                if (sc != null)
                {
                    sc.Close();
                }
                _serialport = cmb_port.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// The text is parsed as a double and cut to an int, so "2500" gives 2500. Text that cannot
        /// be parsed, such as "abc", empties the box.
        /// </summary>
        private void tb_timeout_TextChanged(object sender, EventArgs e)
        {
            lock (this)
            {
                if (sc != null)
                {
                    sc.Close();
                }
                try
                {
                    _timout = (int)Convert.ToDouble(tb_timeout.Text);
                }
                catch (Exception)
                {
                    tb_timeout.Text = "";
                }
            }
        }

        private void cmb_port_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Editing the password closes the serial link so the next detection starts with a fresh
        /// connection.
        /// </summary>
        private void txb_password_TextChanged(object sender, EventArgs e)
        {
            if (sc != null)
            {
                sc.Close();
            }
            password = txb_password.Text;
        }

        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeviceManager.instance().ShowAboutDialog();
        }

        /// <summary>
        /// Creates a TCP/IP connection on the port typed in tcpipPort and subscribes to its
        /// Connected and ServerStopped events before calling TryToConnect. Text that is not a
        /// number makes Convert.ToInt32 throw, and the catch branch restores the buttons and logs
        /// the error. The port is saved to Settings.LastPort before the attempt, even if the
        /// attempt later fails.
        /// </summary>
        private void tcpipConnect_Click(object sender, EventArgs e)
        {
            if (!tcpipValidateControls())
            {
                return;
            }

            try
            {
                tcpipStatus.Text = DbTranslator.Translate("Trwa próba połączenia do urządzenia");
                c = new TCPIPComunication(Convert.ToInt32(tcpipPort.Text));
                c.Connected += new EventHandler(c_Connected);
                c.ServerStopped += new EventHandler(c_ServerStopped);

                Settings.Instance.LastPort = tcpipPort.Text;
                Settings.Instance.Save();
                c.TryToConnect();

                tcpipConnect.Enabled = false;
                tcpipDisconnect.Enabled = true;

                MessageBox.Show(DbTranslator.Translate("Poczekaj aż zakończy się wykrywanias") + " " + DbTranslator.Translate("urządzenia. Po zakończonym wykrywaniu albo kliknij przycisk") + " " + DbTranslator.Translate("Kadencje") + DbTranslator.Translate("na głównym ekranie programu, albo zrestartuj") + " " + DbTranslator.Translate("program. W ten sposób odczytasz dane z urządzenia."));
            }
            catch (Exception ex)
            {
                tcpipStatus.Text = DbTranslator.Translate("Nie udało się wykryć urządzenia");
                tcpipConnect.Enabled = true;
                tcpipDisconnect.Enabled = false;
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>
        /// May be raised from the connection's own thread, so the status and button changes are
        /// queued onto the form's thread. This is where tcpipConnect is enabled again after a
        /// disconnect.
        /// </summary>
        private void c_ServerStopped(object sender, EventArgs e)
        {
            BeginInvoke(new EventHandler(delegate
            {
                tcpipStatus.Text = DbTranslator.Translate("Detection stopped");
                tcpipConnect.Enabled = true;
                tcpipDisconnect.Enabled = false;
            }));
        }

        /// <summary>
        /// Detection on the TCP/IP path starts only once the connection reports it is connected,
        /// using the sender as the link.
        /// </summary>
        private void c_Connected(object sender, EventArgs e)
        {
            BeginInvoke(new EventHandler(delegate
            {
                tcpipStatus.Text = DbTranslator.Translate("Rozpoczęto próbę połączenia");
                DetectDeviceForm.DetectDevice((TCPIPComunication)sender);
            }));
        }

        private void DeviceDetectorForm_Shown(object sender, EventArgs e)
        {
            btn_serialDetect.Focus();
        }

        private void DeviceDetectorForm_Enter(object sender, EventArgs e)
        {
        }

        private void DeviceDetectorForm_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the chosen tab index; Init reads it back at the next start.
        /// </summary>
        private void tbc_devicedetector_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Instance.LastTabPage = tbc_devicedetector.SelectedIndex.ToString() ?? "";
            Settings.Instance.Save();
        }

        /// <summary>
        /// Restores the saved tab only when its index is lower than the number of tab pages. For
        /// example, a saved "3" selects the firmware tab, while "4" is ignored.
        /// </summary>
        private void Init()
        {
            Closing += new System.ComponentModel.CancelEventHandler(DeviceDetectorForm_Closing);

            string lastTabPageID = Settings.Instance.LastTabPage;
            if (lastTabPageID != null && int.Parse(lastTabPageID) < tbc_devicedetector.TabPages.Count)
            {
                tbc_devicedetector.SelectedIndex = Int32.Parse(lastTabPageID);
            }
        }

        /// <summary>
        /// Fills the TCP/IP port box from Settings.LastPort, or leaves it empty when none is saved.
        /// </summary>
        private void InitTCPIPTabPage()
        {
            tcpipPort.Text = (Settings.Instance.LastPort != null) ? Settings.Instance.LastPort : "";
        }

        /// <summary>
        /// When true, ShowWindow never makes the form visible.
        /// </summary>
        public bool AlwaysHidden { get { return db; } set { db = value; } }

        /// <summary>
        /// Can be called from any thread; off the form's thread the call is queued with BeginInvoke
        /// and returns before the form changes. Showing the form closes the serial link, while
        /// hiding it leaves the link open.
        /// </summary>
        public void ShowWindow(bool val)
        {
            if (!InvokeRequired)
            {
                if (sc != null && val)
                {
                    sc.Close();
                }

                Visible = val && !AlwaysHidden;
            }
            else
            {
                BeginInvoke(new ShowWindowDelgate(ShowWindow), new object[] { val });
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A null device is ignored. Off the form's thread the removal is queued with BeginInvoke,
        /// so the device may still be in the list when the call returns.
        /// </summary>
        public void Clear(Device dev)
        {
            if (dev == null)
            {
                return;
            }

            if (!InvokeRequired)
            {
                if (_devices != null)
                {
                    _devices.Remove(dev);
                }
            }
            else
            {
                var del = new ClearDelegateHandler(Clear);
                BeginInvoke(del, new object[] { dev });
            }
        }

        /// <summary>
        /// A device already in the list is not added again.
        /// </summary>
        private void AddDevice(Device dev)
        {
            if (!_devices.Contains(dev))
            {
                _devices.Add(dev);
            }
        }

        /// <summary>
        /// Skips every check when Settings.ValidateData is off. A non-empty password must be one to
        /// four digits, so "1234" passes and "12345" or "12a" fails. The timeout must be an integer
        /// of at least 1000, so "999" and "1500.5" fail and "1000" passes; each failed check sets
        /// an error marker on its control.
        /// </summary>
        private bool ValidateControls()
        {
            if (!Settings.Instance.ValidateData)
            {
                return true;
            }

            bool ret = true;

            if (txb_password.Text.Length != 0)
            {
                if (!Regex.Match(txb_password.Text, "^[0-9]{1,4}$").Success)
                {
                    errorProvider.SetError(txb_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    ret = false;
                }
                else
                {
                    errorProvider.SetError(txb_password, "");
                    ret = true;
                }
            }

            try
            {
                if (Convert.ToInt32(tb_timeout.Text.Trim()) < 1000)
                {
                    throw new Exception("");
                }
                errorProvider.SetError(tb_timeout, "");
                ret = true;
            }
            catch (Exception)
            {
                errorProvider.SetError(tb_timeout, "Timeout musi być liczbą całkowitą dodatnią (większą niż 1000)");
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Clears every error marker on the form and reports success.
        /// </summary>
        private bool tcpipValidateControls()
        {
            bool ret = true;

            errorProvider.Clear();

            return ret;
        }

        /// <summary>
        /// Closing this form closes the serial link and then ends the whole process, so no other
        /// window outlives it.
        /// </summary>
        private void DeviceDetectorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sc != null)
            {
                sc.Close();
            }

            // Wykrwaiony problem zwiazany ze slepieniem sie
            // interfejsow graficznych
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// The password label and box are shown only while the checkbox is ticked; the stored
        /// password is not cleared when it is hidden.
        /// </summary>
        private void chb_passwordNeeded_CheckedChanged(object sender, EventArgs e)
        {
            label1.Visible = chb_passwordNeeded.Checked;
            txb_password.Visible = chb_passwordNeeded.Checked;
        }

        /// <summary>
        /// Pressing Enter in the port box starts detection the same way as the button.
        /// </summary>
        private void cmb_port_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_serialDetect.PerformClick();
            }
        }

        /// <summary>
        /// Opens the fuel chart window, registers it as DeviceManager's current window, and hides
        /// the detector form through DeviceManager's reference to it.
        /// </summary>
        private void charakterystykaPaliwaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FuelChartFrame frame = new FuelChartFrame();
            DeviceManager.instance().CurrentWindow = frame;
            DeviceManager.instance().DeviceDetectorForm.Visible = false;
            frame.Show();
        }

        /// <summary>
        /// The chosen file is passed to DeviceDetector.OpenFile; cancelling the dialog does
        /// nothing.
        /// </summary>
        private void openFileButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DeviceDetector.OpenFile(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Stop is expected to raise ServerStopped, which re-enables the connect button. If no
        /// connection was ever created, c is null, so the call throws and the catch branch resets
        /// the buttons and logs the error.
        /// </summary>
        private void tcpipDisconnect_Click(object sender, EventArgs e)
        {
            try
            {
                c.Stop();
                // tcpip (Btn) connect dostane - enabled w c_serverStopped
            }
            catch (Exception ex)
            {
                tcpipConnect.Enabled = true;
                tcpipDisconnect.Enabled = false;
                DeviceManager.instance().LogError(ex);
            }
        }



        private void nieSprawdzajPoprawnosciDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the file name is shown in the read-only box, while the full path is kept in
        /// firmwareFileName for sendFirmware_Click.
        /// </summary>
        private void chooseFirmwareFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "(*.bin)|*.bin";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                firmwareFile.Text = Path.GetFileName(ofd.FileName);
                firmwareFileName = ofd.FileName;
            }
        }

        protected string firmwareFileName;

        /// <summary>
        /// Checks in order that a .bin file was chosen, that it still exists, and that a port is
        /// selected or typed, stopping at the first failure with an error marker. The port is then
        /// opened the same way as in btn_serialDetect_Click, but at 115200 baud, and saved as
        /// LastCom. It also takes its timeout from tb_timeout.
        /// </summary>
        private void sendFirmware_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(firmwareFileName))
            {
                errorProvider.SetError(firmwareFile, DbTranslator.Translate("Plik BIN wsadu programu nie jest wybrany. Proszę wybrać właściwy plik BIN."));
                return;
            }

            if (!File.Exists(firmwareFileName))
            {
                errorProvider.SetError(firmwareFile, DbTranslator.Translate("Plik BIN jest wybrany, ale nie istnieje pod jego nazwą. Proszę sprawdzić istnienie pliku w katalogu roboczym programu."));
                return;
            }

            errorProvider.SetError(firmwareFile, string.Empty);

            if (comboPort.SelectedItem == null && string.IsNullOrEmpty(comboPort.Text))
            {
                errorProvider.SetError(comboPort, DbTranslator.Translate("Proszę wybrać port do wysłania nowego sketcha"));
                return;
            }
            else
            {
                errorProvider.SetError(comboPort, string.Empty);
            }

            try
            {
                if (sc != null)
                {
                    sc.Close();
                }
                if (sc == null || !sc.IsOpen())
                {
                    string port_name = "";
                    if (comboPort.SelectedIndex != -1)
                    {
                        port_name = comboPort.Items[comboPort.SelectedIndex].ToString();
                    }
                    else
                    {
                        port_name = comboPort.Text;
                    }

                    if (!(Regex.IsMatch(port_name, "COM[0-9]+")) && port_name.Length > 0)
                    {
                        errorProvider.SetError(comboPort, DbTranslator.Translate("Port $1 nie jest poprawnym portem szeregowym.\nPoprawnym numerem portu jest wartosc pasujaca do wyrazenia regularnego COM[0-9]+"));
                        throw new System.ArgumentException(DbTranslator.Translate("Port $1 nie jest poprawnym portem szeregowym.\nPoprawnym numerem portu jest wartosc pasujaca do wyrazenia regularnego COM[0-9]+"));
                    }
                    else
                    {
                        errorProvider.SetError(comboPort, "");
                    }

                    sc = new SerialCommunication(port_name, (int)Convert.ToDouble(tb_timeout.Text));
                    sc.BaudRate = 115200;
                    sc.Open();

                    Settings.Instance.LastCom = port_name;
                    Settings.Instance.Save();
                }
            }
            catch (Exception ex)
            {
                if (ex is System.ArgumentException)
                {
                    MessageBox.Show(ex.Message);
                }
                else
                {
                    MessageBox.Show(DbTranslator.Translate("Port szeregowy nie może być otwarty, sprawdź czy COM port jest zajęty przez inną aplikację."));
                }

                return;
            }

            // The firmware is sent only when an UnknownDevice built on the open link with id -1
            // reports it is ready. Otherwise a warning is shown and the plain Exception thrown
            // next is caught by the last catch, which shows a second failure message and logs it.
            // ArgumentException and FormatException are ignored without a message, and an
            // InvalidOperationException shows its own message.
            try
            {
                DeviceFirmwareManager firmware = new DeviceFirmwareManager();
                UnknownDevice dev = new UnknownDevice(-1, sc);
                if (!dev.IsDeviceReady)
                {
                    MessageBox.Show(DbTranslator.Translate("Nie wykryto żadnego urządzenia mogącego przyjąć oprogramowanie. Zwłaszcza sprawdź ustawienia transmisji z urządzeniem."), DbTranslator.Translate("Brak urządzenia"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception();
                }

                firmware.Run(dev, firmwareFileName);
            }
            catch (System.ArgumentException)
            {
                // Do nothing...
            }
            catch (System.FormatException)
            {
                // Do nothing...
            }
            catch (InvalidOperationException ee)
            {
                MessageBox.Show(this, ee.Message);
            }
            catch (Exception ee)
            {
                MessageBox.Show(this, DbTranslator.Translate("Nie udało się wysłać oprogramowania na urządzenie..."));
                log.Error(ee.ToString());
            }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.TabControl tbc_devicedetector;
        private System.Windows.Forms.TabPage tbp_serial;
        private System.Windows.Forms.TabPage tbp_tcpip;
        private System.Windows.Forms.Label lbl_port;
        private System.Windows.Forms.ComboBox cmb_port;
        private System.Windows.Forms.GroupBox grp_commway;
        private System.Windows.Forms.Button btn_serialDetect;
        private System.Windows.Forms.TextBox tb_timeout;
        private System.Windows.Forms.Label lbl_timeout;
        private System.Windows.Forms.TextBox txb_password;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
        private System.Windows.Forms.TextBox tcpipPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button tcpipConnect;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton widokZaawansowany;
        private System.Windows.Forms.RadioButton widokZwykly;
        private System.Windows.Forms.CheckBox chb_passwordNeeded;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TabPage tbp_file;
        private System.Windows.Forms.Button openFileButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button tcpipDisconnect;
        private System.Windows.Forms.TextBox tcpipStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem ustawieniaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nieSprawdzajPoprawnosciDanychToolStripMenuItem;
        private System.Windows.Forms.TabPage tbp_firmware;
        private System.Windows.Forms.Button sendFirmware;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboPort;
        private System.Windows.Forms.Button chooseFirmwareFile;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox firmwareFile;

        /// <summary>
        /// Disposes the designer container, which owns errorProvider and timer, before the base
        /// form cleanup.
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
        /// Builds the controls and wires their events. The tab pages are added in the order serial,
        /// file, TCP/IP, firmware, and these positions are the indices stored in
        /// Settings.LastTabPage. The constructor calls this before it reads or changes any control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceDetectorForm));
            this.btn_ok = new System.Windows.Forms.Button();
            this.tbc_devicedetector = new System.Windows.Forms.TabControl();
            this.tbp_serial = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.widokZaawansowany = new System.Windows.Forms.RadioButton();
            this.widokZwykly = new System.Windows.Forms.RadioButton();
            this.btn_serialDetect = new System.Windows.Forms.Button();
            this.lbl_port = new System.Windows.Forms.Label();
            this.cmb_port = new System.Windows.Forms.ComboBox();
            this.tbp_file = new System.Windows.Forms.TabPage();
            this.openFileButton = new System.Windows.Forms.Button();
            this.tbp_tcpip = new System.Windows.Forms.TabPage();
            this.tcpipStatus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tcpipDisconnect = new System.Windows.Forms.Button();
            this.tcpipConnect = new System.Windows.Forms.Button();
            this.tcpipPort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbp_firmware = new System.Windows.Forms.TabPage();
            this.chooseFirmwareFile = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.firmwareFile = new System.Windows.Forms.TextBox();
            this.sendFirmware = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comboPort = new System.Windows.Forms.ComboBox();
            this.chb_passwordNeeded = new System.Windows.Forms.CheckBox();
            this.txb_password = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_timeout = new System.Windows.Forms.TextBox();
            this.lbl_timeout = new System.Windows.Forms.Label();
            this.grp_commway = new System.Windows.Forms.GroupBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nieSprawdzajPoprawnosciDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tbc_devicedetector.SuspendLayout();
            this.tbp_serial.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbp_file.SuspendLayout();
            this.tbp_tcpip.SuspendLayout();
            this.tbp_firmware.SuspendLayout();
            this.grp_commway.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            resources.ApplyResources(this.btn_ok, "btn_ok");
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // tbc_devicedetector
            // 
            resources.ApplyResources(this.tbc_devicedetector, "tbc_devicedetector");
            this.tbc_devicedetector.Controls.Add(this.tbp_serial);
            this.tbc_devicedetector.Controls.Add(this.tbp_file);
            this.tbc_devicedetector.Controls.Add(this.tbp_tcpip);
            this.tbc_devicedetector.Controls.Add(this.tbp_firmware);
            this.tbc_devicedetector.Name = "tbc_devicedetector";
            this.tbc_devicedetector.SelectedIndex = 0;
            this.tbc_devicedetector.SelectedIndexChanged += new System.EventHandler(this.tbc_devicedetector_SelectedIndexChanged);
            // 
            // tbp_serial
            // 
            this.tbp_serial.Controls.Add(this.groupBox1);
            this.tbp_serial.Controls.Add(this.btn_serialDetect);
            this.tbp_serial.Controls.Add(this.lbl_port);
            this.tbp_serial.Controls.Add(this.cmb_port);
            resources.ApplyResources(this.tbp_serial, "tbp_serial");
            this.tbp_serial.Name = "tbp_serial";
            this.tbp_serial.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.widokZaawansowany);
            this.groupBox1.Controls.Add(this.widokZwykly);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // widokZaawansowany
            // 
            resources.ApplyResources(this.widokZaawansowany, "widokZaawansowany");
            this.widokZaawansowany.Name = "widokZaawansowany";
            this.widokZaawansowany.UseVisualStyleBackColor = true;
            // 
            // widokZwykly
            // 
            resources.ApplyResources(this.widokZwykly, "widokZwykly");
            this.widokZwykly.Checked = true;
            this.widokZwykly.Name = "widokZwykly";
            this.widokZwykly.TabStop = true;
            this.widokZwykly.UseVisualStyleBackColor = true;
            // 
            // btn_serialDetect
            // 
            resources.ApplyResources(this.btn_serialDetect, "btn_serialDetect");
            this.btn_serialDetect.Name = "btn_serialDetect";
            this.btn_serialDetect.UseVisualStyleBackColor = true;
            this.btn_serialDetect.Click += new System.EventHandler(this.btn_serialDetect_Click);
            // 
            // lbl_port
            // 
            resources.ApplyResources(this.lbl_port, "lbl_port");
            this.lbl_port.Name = "lbl_port";
            // 
            // cmb_port
            // 
            this.cmb_port.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_port, "cmb_port");
            this.cmb_port.Name = "cmb_port";
            this.cmb_port.SelectedIndexChanged += new System.EventHandler(this.cmb_port_SelectedIndexChanged);
            this.cmb_port.TextChanged += new System.EventHandler(this.cmb_port_TextChanged);
            this.cmb_port.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_port_KeyDown);
            // 
            // tbp_file
            // 
            this.tbp_file.Controls.Add(this.openFileButton);
            resources.ApplyResources(this.tbp_file, "tbp_file");
            this.tbp_file.Name = "tbp_file";
            this.tbp_file.UseVisualStyleBackColor = true;
            // 
            // openFileButton
            // 
            resources.ApplyResources(this.openFileButton, "openFileButton");
            this.openFileButton.Name = "openFileButton";
            this.openFileButton.UseVisualStyleBackColor = true;
            this.openFileButton.Click += new System.EventHandler(this.openFileButton_Click);
            // 
            // tbp_tcpip
            // 
            this.tbp_tcpip.Controls.Add(this.tcpipStatus);
            this.tbp_tcpip.Controls.Add(this.label2);
            this.tbp_tcpip.Controls.Add(this.tcpipDisconnect);
            this.tbp_tcpip.Controls.Add(this.tcpipConnect);
            this.tbp_tcpip.Controls.Add(this.tcpipPort);
            this.tbp_tcpip.Controls.Add(this.label3);
            resources.ApplyResources(this.tbp_tcpip, "tbp_tcpip");
            this.tbp_tcpip.Name = "tbp_tcpip";
            this.tbp_tcpip.UseVisualStyleBackColor = true;
            // 
            // tcpipStatus
            // 
            resources.ApplyResources(this.tcpipStatus, "tcpipStatus");
            this.tcpipStatus.Name = "tcpipStatus";
            this.tcpipStatus.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tcpipDisconnect
            // 
            resources.ApplyResources(this.tcpipDisconnect, "tcpipDisconnect");
            this.tcpipDisconnect.Name = "tcpipDisconnect";
            this.tcpipDisconnect.UseVisualStyleBackColor = true;
            this.tcpipDisconnect.Click += new System.EventHandler(this.tcpipDisconnect_Click);
            // 
            // tcpipConnect
            // 
            resources.ApplyResources(this.tcpipConnect, "tcpipConnect");
            this.tcpipConnect.Name = "tcpipConnect";
            this.tcpipConnect.UseVisualStyleBackColor = true;
            this.tcpipConnect.Click += new System.EventHandler(this.tcpipConnect_Click);
            // 
            // tcpipPort
            // 
            resources.ApplyResources(this.tcpipPort, "tcpipPort");
            this.tcpipPort.Name = "tcpipPort";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbp_firmware
            // 
            this.tbp_firmware.Controls.Add(this.chooseFirmwareFile);
            this.tbp_firmware.Controls.Add(this.label5);
            this.tbp_firmware.Controls.Add(this.firmwareFile);
            this.tbp_firmware.Controls.Add(this.sendFirmware);
            this.tbp_firmware.Controls.Add(this.label4);
            this.tbp_firmware.Controls.Add(this.comboPort);
            resources.ApplyResources(this.tbp_firmware, "tbp_firmware");
            this.tbp_firmware.Name = "tbp_firmware";
            this.tbp_firmware.UseVisualStyleBackColor = true;
            // 
            // chooseFirmwareFile
            // 
            resources.ApplyResources(this.chooseFirmwareFile, "chooseFirmwareFile");
            this.chooseFirmwareFile.Name = "chooseFirmwareFile";
            this.chooseFirmwareFile.UseVisualStyleBackColor = true;
            this.chooseFirmwareFile.Click += new System.EventHandler(this.chooseFirmwareFile_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // firmwareFile
            // 
            resources.ApplyResources(this.firmwareFile, "firmwareFile");
            this.firmwareFile.Name = "firmwareFile";
            this.firmwareFile.ReadOnly = true;
            // 
            // sendFirmware
            // 
            resources.ApplyResources(this.sendFirmware, "sendFirmware");
            this.sendFirmware.Name = "sendFirmware";
            this.sendFirmware.UseVisualStyleBackColor = true;
            this.sendFirmware.Click += new System.EventHandler(this.sendFirmware_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // comboPort
            // 
            this.comboPort.FormattingEnabled = true;
            resources.ApplyResources(this.comboPort, "comboPort");
            this.comboPort.Name = "comboPort";
            // 
            // chb_passwordNeeded
            // 
            resources.ApplyResources(this.chb_passwordNeeded, "chb_passwordNeeded");
            this.chb_passwordNeeded.Name = "chb_passwordNeeded";
            this.chb_passwordNeeded.UseVisualStyleBackColor = true;
            this.chb_passwordNeeded.CheckedChanged += new System.EventHandler(this.chb_passwordNeeded_CheckedChanged);
            // 
            // txb_password
            // 
            resources.ApplyResources(this.txb_password, "txb_password");
            this.txb_password.Name = "txb_password";
            this.txb_password.TextChanged += new System.EventHandler(this.txb_password_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.MaximumSize = new System.Drawing.Size(100, 0);
            this.label1.Name = "label1";
            // 
            // tb_timeout
            // 
            resources.ApplyResources(this.tb_timeout, "tb_timeout");
            this.tb_timeout.Name = "tb_timeout";
            this.tb_timeout.TextChanged += new System.EventHandler(this.tb_timeout_TextChanged);
            // 
            // lbl_timeout
            // 
            resources.ApplyResources(this.lbl_timeout, "lbl_timeout");
            this.lbl_timeout.Name = "lbl_timeout";
            // 
            // grp_commway
            // 
            resources.ApplyResources(this.grp_commway, "grp_commway");
            this.grp_commway.Controls.Add(this.tbc_devicedetector);
            this.grp_commway.Name = "grp_commway";
            this.grp_commway.TabStop = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgramieToolStripMenuItem,
            this.ustawieniaToolStripMenuItem});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            // 
            // oProgramieToolStripMenuItem
            // 
            resources.ApplyResources(this.oProgramieToolStripMenuItem, "oProgramieToolStripMenuItem");
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            this.oProgramieToolStripMenuItem.Click += new System.EventHandler(this.oProgramieToolStripMenuItem_Click);
            // 
            // ustawieniaToolStripMenuItem
            // 
            this.ustawieniaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nieSprawdzajPoprawnosciDanychToolStripMenuItem});
            this.ustawieniaToolStripMenuItem.Name = "ustawieniaToolStripMenuItem";
            resources.ApplyResources(this.ustawieniaToolStripMenuItem, "ustawieniaToolStripMenuItem");
            // 
            // nieSprawdzajPoprawnosciDanychToolStripMenuItem
            // 
            this.nieSprawdzajPoprawnosciDanychToolStripMenuItem.CheckOnClick = true;
            this.nieSprawdzajPoprawnosciDanychToolStripMenuItem.Name = "nieSprawdzajPoprawnosciDanychToolStripMenuItem";
            resources.ApplyResources(this.nieSprawdzajPoprawnosciDanychToolStripMenuItem, "nieSprawdzajPoprawnosciDanychToolStripMenuItem");
            this.nieSprawdzajPoprawnosciDanychToolStripMenuItem.Click += new System.EventHandler(this.nieSprawdzajPoprawnosciDanychToolStripMenuItem_Click);
            // 
            // DeviceDetectorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chb_passwordNeeded);
            this.Controls.Add(this.txb_password);
            this.Controls.Add(this.grp_commway);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.tb_timeout);
            this.Controls.Add(this.lbl_timeout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceDetectorForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceDetectorForm_FormClosed);
            this.Shown += new System.EventHandler(this.DeviceDetectorForm_Shown);
            this.VisibleChanged += new System.EventHandler(this.DeviceDetectorForm_VisibleChanged);
            this.Enter += new System.EventHandler(this.DeviceDetectorForm_Enter);
            this.tbc_devicedetector.ResumeLayout(false);
            this.tbp_serial.ResumeLayout(false);
            this.tbp_serial.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tbp_file.ResumeLayout(false);
            this.tbp_tcpip.ResumeLayout(false);
            this.tbp_tcpip.PerformLayout();
            this.tbp_firmware.ResumeLayout(false);
            this.tbp_firmware.PerformLayout();
            this.grp_commway.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
