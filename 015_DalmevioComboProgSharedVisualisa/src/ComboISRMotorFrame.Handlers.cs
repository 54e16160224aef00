using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Firmware;
using Dalmevio.Combo.Prog.XmlData.ComboISRMotor;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>The handlers the designer wires: menus, device commands, RFID keys, tachograph, outputs, super tilt, custom command, debug, external controller.</summary>
    public partial class ComboISRMotorFrame
    {
        /// <summary>Tachograph commands: name and whether it takes a parameter (the index is the command's number).</summary>
        private static readonly KeyValuePair<string, bool>[] TachoCommands =
        {
            new KeyValuePair<string, bool>("Odczyt identyfikatora karty", false),
            new KeyValuePair<string, bool>("Odczyt czasu tachografu", false),
            new KeyValuePair<string, bool>("Odczyt prędkości", false),
            new KeyValuePair<string, bool>("Ustawienie numeru rejestracyjnego", true),
            new KeyValuePair<string, bool>("Pobranie pliku DDD", true)
        };

        private void InitControls()
        {
            foreach (Control c in ConfigFields())
            {
                defaults[c] = ValueOf(c);
            }
            txb_device_password.PasswordChar = tb_gsmPin.PasswordChar = txb_apn_password.PasswordChar = '*';
            rfidGrid.Columns.Add("key", DbTranslator.Translate("Klucz"));
            rfidGrid.Columns[0].Width = 300;
            rfidGrid.AllowUserToAddRows = false;
            rfidGrid.ReadOnly = true;
            TachoCommandsCbx.Items.AddRange(TachoCommands.Select(c => (object)DbTranslator.Translate(c.Key)).ToArray());
            TachoCommandsCbx.SelectedIndex = 0;
            txb_xml.ReadOnly = true;
            fuelChartControl.Title = DbTranslator.Translate("Charakterystyka paliwa");
            saveImageFileDialog.Filter = openImageFileDialog.Filter = DbTranslator.Translate("Plik konfiguracji") + "|*.combo;*.xml";
            openXmlFileDialog.Filter = DbTranslator.Translate("Pliki tekstowe") + "|*.txt;*.xml|" + DbTranslator.Translate("Wszystkie pliki") + "|*.*";
            comboTurnDetect_CheckedChanged(this, EventArgs.Empty);
            io_ignRel_CheckedChanged(this, EventArgs.Empty);
            chb_allow_gprs_CheckedChanged(this, EventArgs.Empty);
        }

        private void TranslateForm()
        {
            foreach (ToolStripItem item in menu_main.Items.OfType<ToolStripMenuItem>().SelectMany(m => new ToolStripItem[] { m }.Concat(m.DropDownItems.Cast<ToolStripItem>()))
                .Concat(avermannToolStripMenuItem.DropDownItems.Cast<ToolStripItem>()))
            {
                item.Text = DbTranslator.Translate(item.Text);
            }
            foreach (TabPage page in tbc_properties.TabPages.Cast<TabPage>().Concat(tbcConfig.TabPages.Cast<TabPage>()))
            {
                page.Text = DbTranslator.Translate(page.Text);
            }
            foreach (Control c in Walk(this).Where(c => c is Label || c is ButtonBase || c is GroupBox))
            {
                c.Text = DbTranslator.Translate(c.Text);
            }
        }

        #region ICardReaderControlMediator (this device has no card reader settings)
        public bool DisableExternalCardReaderSettings()
        {
            return true;
        }

        public void EnableExternalCardReaderSettings()
        {
        }
        #endregion

        /// <summary>Runs a device command on the UI thread; a failure is shown.</summary>
        private void Command(Action<ComboISRMotorDevice> command)
        {
            if (currentDevice == null)
            {
                DeviceManager.instance().LogMessage(DbTranslator.Translate("Brak połączenia z urządzeniem."), this);
                return;
            }
            try
            {
                command(Device);
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        #region file menu
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool calibration = sender == openCalibrationToolStripMenuItem;
            if (openImageFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                ComboISRMotorDeviceData file = ReadFile(openImageFileDialog.FileName);
                if (file == null || (calibration ? !file.HasCalibration : !file.HasConfig))
                {
                    DeviceManager.instance().LogMessage(DbTranslator.Translate("WrongFileSelected"), this);
                    return;
                }
                if (calibration)
                {
                    fuelChartControl.DeviceData = file;
                    return;
                }
                if (!file.HasCalibration && xmlDeviceData != null)
                {
                    file.CalibrationPoints = xmlDeviceData.CalibrationPoints;
                }
                UpdateControls(file);
                EnableControls(tbc_properties, true);
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>Saves the fields shown as a configuration file, or only the fuel characteristic (calibration file).</summary>
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool calibration = sender == saveCalibrationToolStripMenuItem;
            if (!calibration && !ValidateControls())
            {
                return;
            }
            if (saveImageFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                ComboISRMotorDeviceData data = xmlDeviceData ?? new ComboISRMotorDeviceData();
                SaveControls(data);
                WriteFile(saveImageFileDialog.FileName, data.Part(calibration));
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UserDemandState = UserDemand.WRITE_FILE_INTO_DEVICE;
        }

        private void wgrajFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentDevice == null || openXmlFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            tmr_status.Stop();
            try
            {
                new DeviceFirmwareManager().Run(new UnknownDevice(-1, currentDevice.Communication), openXmlFileDialog.FileName);
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
            tmr_status.Start();
        }

        /// <summary>Opens the folder of the calibration records (beside the program) in the file manager.</summary>
        private void openCalibrationDirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "explorer.exe", AppDomain.CurrentDomain.BaseDirectory);
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        private void zapiszDoBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing subscribes to the database save (the menu is hidden).
        }

        /// <summary>An installation report of the device read: a file in the reports folder, mailed on the next start.</summary>
        private void raportInstalacjiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (xmlDeviceData == null)
            {
                return;
            }
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.Instance.ReportsFolder);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "ISR-" + sn.Text + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml"), xmlDeviceData.ToXml());
        }
        #endregion

        #region device menu
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadDeviceSettings();
        }

        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                SaveDeviceSettings();
            }
        }

        private void odczytajIZapiszDoPlikuToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            UserDemandState = UserDemand.READ_AND_SAVE_FILE;
        }

        private void restoreDefaultConfiguration_Click(object sender, EventArgs e)
        {
            Command(d => d.RestoreDefaultConfiguration());
            ReadDeviceSettings();
        }

        private void resetRegister_Click(object sender, EventArgs e)
        {
            Command(d => d.ResetRegisters());
        }

        private void storeConfigMenuItem_Click(object sender, EventArgs e)
        {
            Command(d => d.StoreConfiguration());
        }

        private void restoreConfigMenuItem_Click(object sender, EventArgs e)
        {
            Command(d => d.RestoreConfiguration());
            ReadDeviceSettings();
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Command(d => d.ResetDeviceXml());
        }

        private void wyczyscBledyAVOBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Command(d => d.ControllerAction(0));
        }

        private void wyzerujCzasPracyAVOBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Command(d => d.ControllerAction(1));
        }

        private void zresetujCzasDoNastepnegoSerwisuAVOBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Command(d => d.ControllerAction(2));
        }

        /// <summary>The controller's configuration fields: name (the field's name without its prefix) and field.</summary>
        private IEnumerable<Control> ControllerFields()
        {
            return Walk(grp_lanririo_config).Where(c => c is NumericUpDown || c is CheckBox);
        }

        private static string ControllerName(Control c)
        {
            return c.Name.Substring(c.Name.IndexOf("_config_") + "_config_".Length);
        }

        private void zapiszKonfiguracjeDoSterownikaAVOBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComboISRMotorStatusData config = new ComboISRMotorStatusData("");
            foreach (Control c in ControllerFields())
            {
                config[ControllerName(c)] = ValueOf(c);
            }
            Command(d => d.WriteControllerConfig(config));
        }

        private void odczytajKonfiguracjeSterownikaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Command(d =>
            {
                ComboISRMotorStatusData config = d.ReadControllerConfig();
                txb_lanririo_config_machinenum.Text = config.Get("machinenum");
                foreach (Control c in ControllerFields())
                {
                    string value;
                    if (config.TryGetValue(ControllerName(c), out value))
                    {
                        SetValue(c, value);
                    }
                }
            });
        }
        #endregion

        #region communication and settings
        private void chb_showPasswords_CheckedChanged(object sender, EventArgs e)
        {
            char c = chb_showPasswords.Checked ? '\0' : '*';
            txb_device_password.PasswordChar = tb_gsmPin.PasswordChar = txb_apn_password.PasswordChar = c;
        }

        private void chb_allow_gprs_CheckedChanged(object sender, EventArgs e)
        {
            // An orange background marks GPRS as disallowed.
            chb_allow_gprs.BackColor = chb_allow_gprs.Checked ? Color.Transparent : Color.Orange;
        }

        private void comboTurnDetect_CheckedChanged(object sender, EventArgs e)
        {
            nud_turnDetectAngle.Enabled = nud_turnDetectTime.Enabled = nud_turnDetect_MinSpeed.Enabled = comboTurnDetect.Checked;
        }

        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (currentDevice != null)
            {
                tmr_status_Tick(sender, e);
            }
        }
        #endregion

        #region RFID keys
        private List<string> RfidKeys()
        {
            return rfidGrid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
        }

        private void UpdateRfidKeys(List<string> keys)
        {
            rfidGrid.Rows.Clear();
            lastIds.Clear();
            foreach (string key in keys)
            {
                AddRfidKey(key);
            }
        }

        /// <summary>Adds a key to the list; a key already listed is refused (false).</summary>
        private bool AddRfidKey(string key)
        {
            if (string.IsNullOrEmpty(key) || !lastIds.Add(key))
            {
                return false;
            }
            rfidGrid.Rows.Add(key);
            return true;
        }

        /// <summary>Adds the last key the device read (btn_lastKeyId) to the list.</summary>
        private void btn_addRfids_Click(object sender, EventArgs e)
        {
            if (!AddRfidKey(lastKeyId))
            {
                DeviceManager.instance().LogMessage(DbTranslator.Translate(lastKeyId == null ? "Najpierw odczytaj ostatni klucz." : "Ten klucz jest już na liście."), this);
            }
        }

        private void btn_delRfid_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in rfidGrid.SelectedRows.Cast<DataGridViewRow>().ToList())
            {
                lastIds.Remove((string)row.Cells[0].Value);
                rfidGrid.Rows.Remove(row);
            }
        }

        private void btn_clearRfids_Click(object sender, EventArgs e)
        {
            UpdateRfidKeys(new List<string>());
        }

        /// <summary>Reads the last key the device read; it becomes the key holder number and the key to add.</summary>
        private void btn_lastKeyId_Click(object sender, EventArgs e)
        {
            Command(d =>
            {
                lastKeyId = d.ReadLastRfidKey();
                txb_ibutton_keyHolderNo.Text = lastKeyId;
            });
        }

        /// <summary>The key holder number of the configuration read or opened.</summary>
        private void btn_keyId_fromConfig_Click(object sender, EventArgs e)
        {
            txb_ibutton_keyHolderNo.Text = (xmlDeviceData == null ? null : xmlDeviceData.GetValue(txb_ibutton_keyHolderNo.Name)) ?? defaults[txb_ibutton_keyHolderNo];
        }
        #endregion

        #region tachograph
        private void TachoTestBtn_Click(object sender, EventArgs e)
        {
            Command(d =>
            {
                ComboISRMotorStatusData result = d.TachographTest();
                TachoTypeResponseLbl.Text = result.Get("type");
                CanStateResponseLbl.Text = result.Get("can");
                D8StateResponseLbl.Text = result.Get("d8");
                ComboExpanderConnectionResponseLbl.Text = result.Get("expander");
            });
        }

        private void TachoCommandsCbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            TachoParamValueTbx.Enabled = TachoCommandsCbx.SelectedIndex >= 0 && TachoCommands[TachoCommandsCbx.SelectedIndex].Value;
            if (!TachoParamValueTbx.Enabled)
            {
                TachoParamValueTbx.Text = "";
            }
        }

        private void SendTachoCommandBtn_Click(object sender, EventArgs e)
        {
            Command(d => TachoResponseTbx.Text = d.TachographCommand(TachoCommandsCbx.SelectedIndex, TachoParamValueTbx.Text));
        }
        #endregion

        #region inputs and outputs
        private void SetOutputs()
        {
            List<ComboISRMotorDevice.DeviceOutput> on = new List<ComboISRMotorDevice.DeviceOutput>();
            if (outputs[0]) on.Add(ComboISRMotorDevice.DeviceOutput.OUT0);
            if (outputs[1]) on.Add(ComboISRMotorDevice.DeviceOutput.OUT1);
            if (outputs[2]) on.Add(ComboISRMotorDevice.DeviceOutput.OUT2);
            Command(d => d.SetDeviceOutput(on.ToArray()));
        }

        /// <summary>The diagnostic outputs as last set: output 0 low/high, outputs 1 and 2 toggled by their test buttons.</summary>
        private readonly bool[] outputs = new bool[3];

        private void io_out0_low_Click(object sender, EventArgs e)
        {
            outputs[0] = false;
            SetOutputs();
        }

        private void io_out0_high_Click(object sender, EventArgs e)
        {
            outputs[0] = true;
            SetOutputs();
        }

        private void io_chb_out_1_CheckedChanged(object sender, EventArgs e)
        {
            outputs[1] = !outputs[1];
            SetOutputs();
        }

        private void io_chb_out_2_CheckedChanged(object sender, EventArgs e)
        {
            outputs[2] = !outputs[2];
            SetOutputs();
        }

        /// <summary>Inputs 1-2, 3-4, 5-6 and 7-8 share one pull-up: the even input follows the odd one.</summary>
        private void io_pullUp_in_1_CheckedChanged(object sender, EventArgs e)
        {
            io_pullUp_in_2.Checked = io_pullUp_in_1.Checked;
        }

        private void io_pullUp_in_3_CheckedChanged(object sender, EventArgs e)
        {
            io_pullUp_in_4.Checked = io_pullUp_in_3.Checked;
        }

        private void io_pullUp_in_5_CheckedChanged(object sender, EventArgs e)
        {
            io_pullUp_in_6.Checked = io_pullUp_in_5.Checked;
        }

        private void io_pullUp_in_7_CheckedChanged(object sender, EventArgs e)
        {
            io_pullUp_in_8.Checked = io_pullUp_in_7.Checked;
        }

        private void io_ignRel_CheckedChanged(object sender, EventArgs e)
        {
            nud_ignRelOffDelay.Enabled = io_ignRel.Checked;
        }
        #endregion

        #region GPS/GSM and super tilt
        private void btn_send_sms_Click(object sender, EventArgs e)
        {
            if (!System.Text.RegularExpressions.Regex.IsMatch(tb_send_sms_phone_num.Text, @"^\+?\d{3,15}$"))
            {
                errorProvider.SetError(tb_send_sms_phone_num, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                return;
            }
            errorProvider.SetError(tb_send_sms_phone_num, "");
            Command(d => d.SendTestSms(tb_send_sms_phone_num.Text));
        }

        private void btn_calibration_Click(object sender, EventArgs e)
        {
            Command(d => d.TiltCalibration());
        }

        private void btn_beeperTest_Click(object sender, EventArgs e)
        {
            Command(d => d.BeeperTest());
        }

        private void btn_tilt_blockade_on_Click(object sender, EventArgs e)
        {
            Command(d => d.SetTiltBlockade(true));
        }

        private void btn_tilt_blockade_off_Click(object sender, EventArgs e)
        {
            Command(d => d.SetTiltBlockade(false));
        }
        #endregion

        #region custom command and debug
        /// <summary>Sends a command text and writes it and the device's reply into the history.</summary>
        private void SendCommandText(string command)
        {
            if (command.Trim().Length == 0)
            {
                return;
            }
            Command(d => txb_commandHistory.AppendText("> " + command.Trim() + Environment.NewLine + d.SendCommand(command.Trim()) + Environment.NewLine));
        }

        private void btn_sendCommand_Click(object sender, EventArgs e)
        {
            SendCommandText(txb_command.Text);
        }

        private void txb_command_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendCommandText(txb_command.Text);
            }
        }

        /// <summary>Sends each line of a text file as one command.</summary>
        private void btn_sendFile_Click(object sender, EventArgs e)
        {
            if (openXmlFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                foreach (string line in File.ReadAllLines(openXmlFileDialog.FileName))
                {
                    SendCommandText(line);
                }
            }
            catch (Exception ex)
            {
                txb_commandHistory.AppendText(ex.Message + Environment.NewLine);
            }
        }

        private void button_clear_Click(object sender, EventArgs e)
        {
            txb_commandHistory.Clear();
        }

        private void btn_debug_choose_file_Click(object sender, EventArgs e)
        {
            saveImageFileDialog.Filter = DbTranslator.Translate("Pliki tekstowe") + "|*.txt|" + DbTranslator.Translate("Wszystkie pliki") + "|*.*";
            if (saveImageFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                txb_debug_fileName.Text = saveImageFileDialog.FileName;
            }
            saveImageFileDialog.Filter = openImageFileDialog.Filter;
        }

        /// <summary>Starts capturing the device's debug stream into the window (and the chosen file).</summary>
        private void btn_debug_start_Click(object sender, EventArgs e)
        {
            Command(d =>
            {
                d.SetDebug(true);
                debugCapture = true;
            });
        }

        private void btn_debug_stop_Click(object sender, EventArgs e)
        {
            debugCapture = false;
            Command(d => d.SetDebug(false));
        }
        #endregion
    }
}
