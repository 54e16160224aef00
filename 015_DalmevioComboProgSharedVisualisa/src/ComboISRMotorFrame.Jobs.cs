using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData.ComboISRMotor;
using Dalmevio.Development.Translator;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// The window's work: the configuration fields (every editable field of the configuration tabs
    /// is one setting of the XML configuration, named as the field), read, write, files, status
    /// polling per tab and closing.
    /// </summary>
    public partial class ComboISRMotorFrame
    {
        private ILog log;
        private Bitmap greenBitmap, redBitmap, greyBitmap;
        private OpenFileDialog openXmlFileDialog;
        /// <summary>Keys in the RFID list: a key is listed once.</summary>
        private HashSet<string> lastIds;
        private ToolTip toolTip;
        /// <summary>The configuration last read, written or opened.</summary>
        private ComboISRMotorDeviceData xmlDeviceData;
        /// <summary>The designer's value of each configuration field: what a setting the configuration lacks shows.</summary>
        private readonly Dictionary<Control, string> defaults = new Dictionary<Control, string>();
        /// <summary>The tab the status poll reads for (set on the UI thread by the timer).</summary>
        private TabPage polledTab;
        private string lastKeyId;
        private bool debugCapture;
        private bool wasDataSaved;

        private ComboISRMotorDevice Device
        {
            get { return (ComboISRMotorDevice)currentDevice; }
        }

        #region fields
        /// <summary>The configuration fields: editable fields of the configuration tabs, not inside user controls.</summary>
        private IEnumerable<Control> ConfigFields()
        {
            foreach (TabPage page in new[] { tbp_comm, tbp_ustawienia, tbp_input, tbp_dig_inputs, tbp_calibration, tbp_superTilt })
            {
                foreach (Control c in Walk(page))
                {
                    if ((c is NumericUpDown || c is CheckBox || c is RadioButton || (c is TextBox && !((TextBox)c).ReadOnly))
                        && c != chb_showPasswords && c != TachoParamValueTbx && c != txb_ibutton_keyHolderNo)
                    {
                        yield return c;
                    }
                }
            }
            yield return txb_ibutton_keyHolderNo;
        }

        private static IEnumerable<Control> Walk(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                // Only the designer's containers: user controls and the parts of a field (a
                // NumericUpDown's text box) are not fields of the window.
                if (c is TabControl || c is TabPage || (c is GroupBox && !(c is StatusFieldsGroup)))
                {
                    foreach (Control d in Walk(c))
                    {
                        yield return d;
                    }
                }
            }
        }

        private static string ValueOf(Control c)
        {
            if (c is NumericUpDown)
                return ((NumericUpDown)c).Value.ToString(CultureInfo.InvariantCulture);
            if (c is CheckBox)
                return ((CheckBox)c).Checked ? "1" : "0";
            if (c is RadioButton)
                return ((RadioButton)c).Checked ? "1" : "0";
            return c.Text;
        }

        private static void SetValue(Control c, string value)
        {
            if (c is NumericUpDown)
            {
                NumericUpDown n = (NumericUpDown)c;
                decimal d;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                    n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, d));
            }
            else if (c is CheckBox)
                ((CheckBox)c).Checked = value == "1";
            else if (c is RadioButton)
                ((RadioButton)c).Checked = value == "1";
            else
                c.Text = value;
        }

        /// <summary>Shows a configuration: each field its setting, or its default where the configuration has none.</summary>
        private void UpdateControls(ComboISRMotorDeviceData data)
        {
            if (InvokeRequired)
            {
                Invoke((Action)(() => UpdateControls(data)));
                return;
            }
            xmlDeviceData = data;
            foreach (Control c in ConfigFields())
            {
                SetValue(c, data.GetValue(c.Name) ?? defaults[c]);
            }
            UpdateRfidKeys(data.RfidKeys);
            canExpanderControl.CanExpanderEnabled = data.GetValue(canExpanderControl.Name) == "1";
            fuelChartControl.DeviceData = data;
            txb_xml.Text = data.ToXml();
            UpdateStatusStrip(data);
        }

        /// <summary>The fields shown, into a configuration (the Save* of every tab).</summary>
        private void SaveControls(ComboISRMotorDeviceData data)
        {
            foreach (Control c in ConfigFields())
            {
                data.SetValue(c.Name, ValueOf(c));
            }
            data.RfidKeys = RfidKeys();
            data.SetValue(canExpanderControl.Name, canExpanderControl.CanExpanderEnabled ? "1" : "0");
            fuelChartControl.WriteToXmlDeviceData(data);
        }

        private void UpdateStatusStrip(ComboISRMotorDeviceData data)
        {
            DeviceVersionData v = currentDevice == null ? null : currentDevice.DeviceVersionData;
            hard.Text = (v == null ? data.HardwareVersion : v.GetHardwareVersion()).ToString();
            soft.Text = (v == null ? data.SoftwareType : v.GetSoftwareType()).ToString();
            if (v != null)
            {
                sn.Text = v.GetSerialNumber().ToString();
                firmware_version.Text = (v.GetSoftwareVersion() / 100.0).ToString("0.00", CultureInfo.InvariantCulture);
            }
            connection.Text = DbTranslator.Translate(currentDevice == null ? "Brak połączenia" : "Połączono z urządzeniem");
        }
        #endregion

        #region validation
        /// <summary>
        /// The server addresses must be IP:port, the phone numbers digits (with a leading +) and the
        /// device password 4 digits; the first wrong field is marked and its tab shown.
        /// </summary>
        protected override bool ValidateControls()
        {
            errorProvider.Clear();
            lastTabPage = null;
            foreach (TextBox ip in new[] { txb_apn_ipport, txb_apn_ipport_second })
            {
                if (ip.Text.Length > 0 && !Util.CzyAdresIPv4JestPoprawny(ip.Text))
                {
                    return Fail(ip, ComboDeviceMessage.Instance.ErrorIpPort);
                }
            }
            foreach (TextBox phone in new[] { txb_smscenter_phone, txb_apn_telephone, txb_emerTel, txb_infoTel, txb_serviceTel, txb_incTel1, txb_incTel2, txb_incTel3, txb_IncTel4, txb_ecall_phone })
            {
                if (phone.Text.Length > 0 && !System.Text.RegularExpressions.Regex.IsMatch(phone.Text, @"^\+?\d{3,15}$"))
                {
                    return Fail(phone, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                }
            }
            if (txb_device_password.Text.Length > 0 && !System.Text.RegularExpressions.Regex.IsMatch(txb_device_password.Text, @"^\d{4}$"))
            {
                return Fail(txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
            }
            return true;
        }

        /// <summary>Marks the field and shows the window's tab that holds it.</summary>
        private bool Fail(Control c, string message)
        {
            errorProvider.SetError(c, message);
            Control page = c;
            while (page.Parent != tbc_properties)
            {
                page = page.Parent;
            }
            lastTabPage = (TabPage)page;
            SelectFailedTabPage(tbc_properties);
            return false;
        }
        #endregion

        #region read and write
        public override void SetDevice(Device dev)
        {
            currentDevice = dev;
            currentDevice.IODataEvent += currentDevice_IODataEvent;
            fuelChartControl.DeviceManager = canExpanderControl.DeviceManager = DeviceManagerInstance;
            EnableControls(tbc_properties, false);
            ReadDeviceSettings();
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged(dev.DeviceVersionData);
            }
        }

        /// <summary>A configuration file opened without a device.</summary>
        public void OpenImage(ComboISRMotorDeviceData data)
        {
            UpdateControls(data);
            // Without a device the device menu is hidden and a tab change checks the fields.
            adzenieToolStripMenuItem.Visible = false;
            tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged_FileEditing;
            Visible = true;
        }

        protected override DeviceData.DeviceData ReadAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
            try
            {
                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                string xml = Device.GetDeviceDataXmlString();
                ComboISRMotorDeviceData data;
                if (!ComboISRMotorDeviceData.TryParse(xml, out data))
                {
                    if (xml.Length > 0 && XmlData.DeviceData.OnExceptionOccured != null)
                    {
                        XmlData.DeviceData.OnExceptionOccured(new FormatException(DbTranslator.Translate("Urządzenie ma niepoprawną konfigurację XML; pokazano domyślną.")));
                    }
                    data = new ComboISRMotorDeviceData();
                }
                data.HardwareVersion = currentDevice.DeviceVersionData.GetHardwareVersion();
                data.SoftwareType = currentDevice.DeviceVersionData.GetSoftwareType();
                UpdateControls(data);
                Invoke((Action)(() => EnableControls(tbc_properties, true)));
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
            UserDemandState = UserDemand.NONE;
            return null;
        }

        /// <summary>Writes the fields shown into the device, then reads the configuration back into them.</summary>
        protected override void SaveAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingData, false);
            try
            {
                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                ComboISRMotorDeviceData data = xmlDeviceData ?? new ComboISRMotorDeviceData();
                Invoke((Action)(() => SaveControls(data)));
                Device.SetDeviceData(data);
                wasDataSaved = true;
                UpdateControls(Device.GetDeviceDataFromXml());
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
            UserDemandState = UserDemand.NONE;
        }

        protected override bool HandleUserDemand(out object ret)
        {
            ret = null;
            switch (UserDemandState)
            {
                case UserDemand.READ_DEVICE:
                    ret = ReadAsyncDeviceSettings();
                    return true;
                case UserDemand.SAVE_DEVICE:
                    SaveAsyncDeviceSettings();
                    return true;
                case UserDemand.WRITE_FILE_INTO_DEVICE:
                    WriteXmlFileIntoDevice();
                    return true;
                case UserDemand.READ_AND_SAVE_FILE:
                    ReadXmlAndSaveToFile();
                    return true;
                case UserDemand.ENABLE_TILT:
                    EnableTilt(tbc_properties);
                    return true;
            }
            return false;
        }

        /// <summary>Worker side of "write file into device": a configuration file of this device type replaces the device's.</summary>
        private void WriteXmlFileIntoDevice()
        {
            UserDemandState = UserDemand.NONE;
            try
            {
                if ((DialogResult)Invoke((Func<DialogResult>)(() => openImageFileDialog.ShowDialog(this))) != DialogResult.OK)
                {
                    return;
                }
                ComboISRMotorDeviceData file = ReadFile(openImageFileDialog.FileName);
                if (file == null || !file.HasConfig)
                {
                    DeviceManager.instance().LogMessage(DbTranslator.Translate("WrongFileSelected"));
                    return;
                }
                ComboISRMotorDeviceData data = Device.GetDeviceDataFromXml();
                file.HardwareVersion = data.HardwareVersion;
                file.SoftwareType = data.SoftwareType;
                if (!file.HasCalibration)
                {
                    file.CalibrationPoints = data.CalibrationPoints;
                }
                Device.SetDeviceData(file);
                wasDataSaved = true;
                UpdateControls(Device.GetDeviceDataFromXml());
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>Worker side of "read and save to file": the device's configuration as it is, into a file.</summary>
        private void ReadXmlAndSaveToFile()
        {
            UserDemandState = UserDemand.NONE;
            try
            {
                ComboISRMotorDeviceData data = Device.GetDeviceDataFromXml();
                UpdateControls(data);
                if ((DialogResult)Invoke((Func<DialogResult>)(() => saveImageFileDialog.ShowDialog(this))) == DialogResult.OK)
                {
                    WriteFile(saveImageFileDialog.FileName, data);
                }
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }
        #endregion

        #region files
        private static void WriteFile(string fileName, ComboISRMotorDeviceData data)
        {
            if (File.Exists(fileName))
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
            }
            FileEncryptor.fileEncrypt(new MemoryStream(data.ToBytes()), fileName);
        }

        /// <summary>An encrypted configuration or calibration file, or a plain .xml one; null when it holds no ISR configuration.</summary>
        private static ComboISRMotorDeviceData ReadFile(string fileName)
        {
            string xml;
            if (Path.GetExtension(fileName).ToLowerInvariant() == ".xml")
            {
                xml = File.ReadAllText(fileName);
            }
            else
            {
                using (MemoryStream stream = (MemoryStream)FileEncryptor.fileDecryptToStream(fileName))
                {
                    xml = System.Text.Encoding.UTF8.GetString(stream.ToArray()).TrimEnd('\0');
                }
            }
            ComboISRMotorDeviceData data;
            return ComboISRMotorDeviceData.TryParse(xml, out data) ? data : null;
        }
        #endregion

        #region status
        protected override void tmr_status_Tick(object sender, EventArgs e)
        {
            if (currentDevice == null)
            {
                return;
            }
            polledTab = tbc_properties.SelectedTab == tbp_ustawienia ? tbcConfig.SelectedTab : tbc_properties.SelectedTab;
            tmr_status.Interval = polledTab == tbp_superTilt || polledTab == tbp_calibration ? 500 : 1000;
            connection.BackColor = currentDevice.Connected ? Color.LightGreen : Color.Orange;
            base.tmr_status_Tick(sender, e);
        }

        /// <summary>What the open tab shows live; the debug stream while it is captured.</summary>
        protected override bool HandleProgramStateDemand(out object ret)
        {
            ret = null;
            if (debugCapture)
            {
                ret = new DebugText(Device.ReadDebug());
                return true;
            }
            TabPage tab = polledTab;
            if (tab == tbp_statusgps)
                ret = Device.GetXmlGpsGsmStatus();
            else if (tab == tbp_superTilt)
            {
                bool blockade;
                ComboISRMotorAccelerationData a = Device.GetXmlAccelerationStatus(out blockade);
                ret = new KeyValuePair<ComboISRMotorAccelerationData, bool>(a, blockade);
            }
            else if (tab == tbp_lanririo)
                ret = new ControllerInfo(Device.GetControllerInfo());
            else if (tab == tbp_status || tab == tbp_input || tab == tbp_dig_inputs || tab == tbp_calibration || tab == tbp_signal)
                ret = Device.GetXmlDeviceStatus();
            else
                currentDevice.IsReady();
            return true;
        }

        private class DebugText
        {
            public readonly string Text;

            public DebugText(string text)
            {
                Text = text;
            }
        }

        private class ControllerInfo
        {
            public readonly ComboISRMotorStatusData Data;

            public ControllerInfo(ComboISRMotorStatusData data)
            {
                Data = data;
            }
        }

        protected override void InitStatusAsync(object data)
        {
            refreshPresenter.Show(tmr_status.Interval);
            if (data is DebugText)
            {
                string text = ((DebugText)data).Text;
                txb_debug.AppendText(text);
                if (txb_debug_fileName.Text.Length > 0)
                {
                    File.AppendAllText(txb_debug_fileName.Text, text);
                }
            }
            else if (data is DeviceData.DeviceData)
            {
                grp_gps.InitGPS(data);
                grp_gsm.InitGSM(data);
            }
            else if (data is KeyValuePair<ComboISRMotorAccelerationData, bool>)
            {
                KeyValuePair<ComboISRMotorAccelerationData, bool> a = (KeyValuePair<ComboISRMotorAccelerationData, bool>)data;
                superTiltControl.InitSuperTiltData(a.Key);
                txb_tilt_blockade_status.Text = DbTranslator.Translate(a.Value ? "Blokada włączona" : "Blokada wyłączona");
            }
            else if (data is ControllerInfo)
            {
                InitControllerInfo(((ControllerInfo)data).Data);
            }
            else if (data is ComboISRMotorStatusData)
            {
                InitStatus((ComboISRMotorStatusData)data);
            }
        }

        /// <summary>The lamps of a bit mask: bit n lights the n-th lamp (red for errors).</summary>
        private void Lamps(int mask, Bitmap on, params PictureBox[] lamps)
        {
            greyBitmap = greyBitmap ?? Shared.Properties.Resources.szary2;
            for (int i = 0; i < lamps.Length; i++)
            {
                lamps[i].Image = (mask & (1 << i)) != 0 ? on : greyBitmap;
            }
        }

        private static string Volts(ComboISRMotorStatusData s, string name)
        {
            return (s.GetInt(name) / 1000.0).ToString("0.00", CultureInfo.InvariantCulture) + " V";
        }

        private void InitStatus(ComboISRMotorStatusData s)
        {
            Lamps(s.GetInt("state"), greenBitmap, pb_state_accOn, pb_state_chrgOn, pb_state_cpuLp, pb_state_evRecOn, pb_state_gpsOn, pb_state_gsmLp,
                pb_state_gsmOn, pb_state_gsmReg, pb_state_ign, pb_state_lowAcc, pb_state_pdpActive, pb_state_preAutoTow, pb_state_roaming, pb_state_towOn);
            Lamps(s.GetInt("errors"), redBitmap, pb_ST_ACC_ERROR, pb_ST_BAT_ERROR, pb_ST_EEPR_ERROR, pb_ST_E_1WB_ERROR, pb_ST_E_1WC_ERROR,
                pb_ST_E_AD_ERROR, pb_ST_E_IO_ERROR, pb_ST_FLASH_ERROR, pb_ST_FRAM_ERROR, pb_ST_RTC_ERROR);
            Lamps(s.GetInt("events"), greenBitmap, pb_event_accident, pb_event_alarm, pb_event_autotow, pb_event_digInput1, pb_event_digInput2,
                pb_event_engine, pb_event_ign, pb_event_jamm, pb_event_jammGps, pb_event_lowAcc, pb_event_siren, pb_event_unplugged);
            Lamps(s.GetInt("alerts"), redBitmap, pb_alert_accident, pb_alert_autotow, pb_alert_engine, pb_alert_extInputs, pb_alert_ignition,
                pb_alert_jamGps, pb_alert_jamGsm, pb_alert_lowAcc, pb_alert_unplug);
            Lamps(s.GetInt("inputs"), greenBitmap, io_pb_value_in_1, io_pb_value_in_2, io_pb_value_in_3, io_pb_value_in_4,
                io_pb_value_in_5, io_pb_value_in_6, io_pb_value_in_7, io_pb_value_in_8);
            Lamps(s.GetInt("outputs") >> 1, greenBitmap, io_pb_out_1, io_pb_out_2);
            Lamps(s.GetInt("ignRel"), greenBitmap, io_pb_ignRel_value);
            txb_numerseryjny.Text = s.Get("sn");
            txb_dataprodukcji.Text = s.Get("production");
            txb_in_voltage.Text = Volts(s, "in");
            txb_additionalacc.Text = Volts(s, "battery");
            txb_temp.Text = s.Get("temp");
            TextBox[] temps = { txb_temp_1, txb_temp_2, txb_temp_3, txb_temp_4 };
            for (int i = 0; i < temps.Length; i++)
            {
                temps[i].Text = s.Get("temp" + (i + 1));
            }
            fuelChartControl.Tank1Voltage = s.GetInt("fuel1") / 1000.0;
            fuelChartControl.PowerVoltage = s.GetInt("in") / 1000.0;
            List<double> signal = s.Get("signal").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToList();
            signalDataSetControl.Samples = signal;
            lbl_signal_length.Text = DbTranslator.Translate("Liczba próbek") + ": " + signal.Count;
        }

        private void InitControllerInfo(ComboISRMotorStatusData s)
        {
            txb_lanririo_versioncoc.Text = s.Get("versioncoc");
            txb_lanririo_versionappc.Text = s.Get("versionappc");
            txb_lanririo_uptime.Text = s.Get("uptime");
            txb_lanririo_servicetime.Text = s.Get("servicetime");
            txb_lanririo_motorcurrent.Text = s.Get("motorcurrent");
            txb_lanririo_powercurrent.Text = s.Get("powercurrent");
            txb_lanririo_appstate.Text = s.Get("appstate");
            txb_lanririo_errorcnt.Text = s.Get("errorcnt");
            listbox_lanririo_errorlist.Items.Clear();
            listbox_lanririo_errorlist.Items.AddRange(s.Get("errors").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }
        #endregion

        #region closing
        private void Combo2Frame_Closing(object sender, CancelEventArgs e)
        {
            XmlData.DeviceData.OnExceptionOccured = null;
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            tmr_status.Stop();
            try
            {
                // Over TCP/IP the device takes a written configuration when it restarts.
                if (wasDataSaved && currentDevice != null && currentDevice.Communication is TCPIPComunication)
                {
                    Device.ResetDeviceXml();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            LoadingDataInfoForm.CloseForm();
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;
            if (currentDevice != null && currentDevice.Communication != null)
            {
                currentDevice.Communication.Close();
                currentDevice.StopCallDebugDataReceived();
            }
        }
        #endregion
    }
}
