using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData.Combo3;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// The members of the window that its other parts call and no file of the first commit holds:
    /// the constants, the mediators of its controls, the handlers the designer wires, Dispose.
    /// </summary>
    public partial class Combo3Frame
    {
        /// <summary>Names of the copies kept when a written configuration reads back different.</summary>
        private const string COMBO_3_ORIG_XML_FILE_NAME = "Combo3Read_";
        private const string COMBO_3_XML_FILE_NAME = "Combo3Write_";
        private const string eccFILE_EXT = ".xml";
        /// <summary>Extension of an encrypted configuration file.</summary>
        private const string FILE_EXT_ENCRYPTED = ".fpf";
        /// <summary>Tags of the EDW settings (the car matrix) begin with it.</summary>
        private const string MATRIX_TAG_NAME_PREFIX = "EdwMatrix";
        private const string DEVICE_CONFIGURATION_READ = "Device configuration read.";
        private const string DEVICE_VERSION_CHANGED_ERROR_MSG = "Wersja urządzenia zmieniła się od odczytu konfiguracji.";
        private static string DEVICE_CONFIGURATION_DIFFER_INFO_MSG { get { return DbTranslator.Translate("Konfiguracja odczytana z urządzenia różni się od zapisanej."); } }
        private static string XML_NOT_VALID_ERROR_MSG { get { return DbTranslator.Translate("Niepoprawny plik XML konfiguracji."); } }

        public delegate void ConfigurationSavedEventHandler(bool saved, Device device, Combo3DeviceData data);

        /// <summary>Raised after each write of the configuration, saved or not.</summary>
        public event ConfigurationSavedEventHandler OnConfigurationSaved;

        #region ICanFuelControlMediator
        public bool IsAnalogFuelEnabled
        {
            get { return isAnalogFuelEnabled; }
        }

        public void EnableAnalogFuel()
        {
            isAnalogFuelEnabled = true;
            saveCalibrationToolStripMenuItem.Enabled = true;
            openCalibrationToolStripMenuItem.Enabled = true;
        }

        public void DisableAnalogFuel()
        {
            isAnalogFuelEnabled = false;
        }

        public bool CalibrationExists()
        {
            return fuelChartControl.CalibrationExists();
        }
        #endregion

        #region ICanEdwControlMediator
        public bool IsEdwRotationEnabled
        {
            get { return false; }
        }

        public void EnableEdwRotation(object sender)
        {
        }

        public void DisableEdwRotation()
        {
        }
        #endregion

        #region ICardReaderControlMediator
        public void EnableExternalCardReaderSettings()
        {
            chb_enableExtendedRecord.Enabled = true;
        }

        /// <summary>
        /// The internal card reader needs the extended record: a configuration without it has it
        /// switched on (the user confirms), the box ticked without its handler, as ComboCanFrame does.
        /// </summary>
        public bool DisableExternalCardReaderSettings()
        {
            if (((Combo3DeviceData)xmlDeviceData).ConfigData.ExtendRecord == 0)
            {
                if (MessageBox.Show(DbTranslator.Translate("Czytnik kart wymaga rozszerzonego rekordu. Włączyć go?"), DbTranslator.Translate("Uwaga"),
                    MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return false;
                ((Combo3DeviceData)xmlDeviceData).ConfigData.ExtendRecord = 1;
            }
            setIsCheckedWithoutCallingEventHandler(chb_enableExtendedRecord, chb_enableExtendedRecord_CheckedChanged, true);
            chb_enableExtendedRecord.Enabled = false;
            return true;
        }
        #endregion

        /// <summary>The status strip of a configuration opened without a device: the versions it was saved from.</summary>
        private void UpdateStatusStrip(StatusStrip strip, Combo3VersionData version)
        {
            DeviceVersionData v = DeviceVersionData.FromParsableString(version.Version);
            if (v != null)
            {
                strip.Items["hard"].Text = (v.GetHardwareVersion() / 100.0).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                strip.Items["soft"].Text = (v.GetSoftwareType() / 100.0).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                strip.Items["vsoft"].Text = (v.GetSoftwareVersion() / 100.0).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                strip.Items["loader"].Text = (v.GetLoaderVersion() / 10.0).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                strip.Items["date"].Text = v.GetRelaseDate().ToShortDateString();
                strip.Items["sn"].Text = v.GetSerialNumber().ToString();
            }
            strip.Items["connection"].Text = DbTranslator.Translate("LANG_NOT_CONNECTED");
        }

        private void setIsCheckedWithoutCallingEventHandler(CheckBox checkBox, EventHandler handler, bool value)
        {
            checkBox.CheckedChanged -= handler;
            checkBox.Checked = value;
            checkBox.CheckedChanged += handler;
        }

        /// <summary>The card reader works with the extended record only.</summary>
        private void enableExtendedRecordControls(bool enabled)
        {
            cardReaderControl.Enabled = enabled;
        }

        private void OnSaveSettingsComplete(object sender, EventArgs e)
        {
            DeviceManager.instance().LogMessage(DbTranslator.Translate("Konfiguracja zapisana w urządzeniu."));
        }

        #region handlers the designer wires
        private void btn_sendCommand_Click(object sender, EventArgs e)
        {
            sendCommand(txb_command.Text, txb_commandHistory, 1000, null);
        }

        private void txb_command_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                sendCommand(txb_command.Text, txb_commandHistory, 1000, null);
            }
        }

        private void btn_sendFile_Click(object sender, EventArgs e)
        {
            if (openXmlFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    sendCommand(File.ReadAllText(openXmlFileDialog.FileName), txb_commandHistory, 1000, null);
                }
                catch (Exception exc)
                {
                    addCommandHistoryLine(exc.Message, txb_commandHistory);
                }
            }
        }

        private void cbHomeNetwork_CheckedChanged(object sender, EventArgs e)
        {
            grpHomeNetwork.Enabled = cb_HomeNetwork.Checked;
        }

        private void tb_HomeNetworkCode_TextChanged(object sender, EventArgs e)
        {
            string s = Util.PassOnlyDigits(tb_HomeNetworkCode.Text, 3);
            if (tb_HomeNetworkCode.Text != s)
            {
                tb_HomeNetworkCode.TextChanged -= tb_HomeNetworkCode_TextChanged;
                tb_HomeNetworkCode.Text = s;
                tb_HomeNetworkCode.TextChanged += tb_HomeNetworkCode_TextChanged;
            }
        }

        private void chb_showPasswords_CheckedChanged(object sender, EventArgs e)
        {
            txb_device_password.PasswordChar = tb_gsmPin.PasswordChar = chb_showPasswords.Checked ? '\0' : '*';
        }

        private void chb_allow_gprs_CheckedChanged(object sender, EventArgs e)
        {
            chb_allow_gprs.BackColor = chb_allow_gprs.Checked ? Color.Transparent : Color.Orange;
        }

        private void chbEnableAnalogRotation_CheckedChanged(object sender, EventArgs e)
        {
            analogRotationMultiplier.Enabled = chbEnableAnalogRotation.Checked;
        }

        private void edwCarMarque_SelectedIndexChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;
            if (edwCarMarque.SelectedIndex < 0)
                return;
            string sel = edwCarMarque.Items[edwCarMarque.SelectedIndex].ToString();
            edwCarModel.Items.Clear();
            foreach (ComboCarData car in ComboCarData.XmlCarData)
            {
                if (!string.IsNullOrEmpty(car.EdwXml) && car.CarMarque.Contains(sel))
                    edwCarModel.Items.Add(car.CarModel);
            }
            if (edwCarModel.Items.Count > 0)
                edwCarModel.SelectedIndex = 0;
        }

        private void edwCarModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;
        }

        private void edwL_CheckedChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;
            if (edwHL.Checked)
            {
                edwHLGroup.Visible = true;
                edwCarGroup.Visible = false;
            }
        }

        private void edwCar_CheckedChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;
            if (edwCar.Checked)
            {
                edwHLGroup.Visible = false;
                edwCarGroup.Visible = true;
                if (edwImpulsCombo.Items.Count > 0)
                    edwImpulsCombo.SelectedIndex = 0;
                edwCarMarque_SelectedIndexChanged(null, null);
            }
        }

        private void edwTimeHL_SelectedIndexChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;
        }

        private void edwImpulsCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;
            edwTimeHL.Enabled = edwImpulsCombo.SelectedIndex != 6;
        }

        private void cmbEdwImpuls_Validating(object sender, CancelEventArgs e)
        {
            if (edwHL.Checked)
            {
                errorProvider.SetError(edwImpulsCombo, edwImpulsCombo.SelectedIndex == -1 ? DbTranslator.Translate("Nie wybrano impulsu.") : string.Empty);
            }
        }

        private void chb_TachoON_CheckedChanged(object sender, EventArgs e)
        {
            chb_TachoDriverStatus.Enabled = chb_TachoDriverId.Enabled = chb_TachoDriverId2.Enabled =
                chb_TachoDistance.Enabled = chb_TachoDayDistance.Enabled = chb_TachoON.Checked;
        }

        private void comboTurnDetect_CheckedChanged(object sender, EventArgs e)
        {
            nud_turnDetectAngle.Enabled = nud_turnDetectTime.Enabled = comboTurnDetect.Checked;
        }

        private void chb_charger_CheckedChanged(object sender, EventArgs e)
        {
            grp_internalBatteryVoltage.Visible = chb_charger.Checked;
        }

        /// <summary>The flow meters' multipliers follow their switches; the flow type needs both.</summary>
        private void comboFuelFlow1_CheckedChanged(object sender, EventArgs e)
        {
            nud_flowF1Multiply.Enabled = comboFuelFlow1.Checked;
            nud_flowF2Multiply.Enabled = comboFuelFlow2.Checked;
            cmb_fuelFType.Enabled = comboFuelFlow1.Checked && comboFuelFlow2.Checked;
        }

        /// <summary>Reads the configuration from the device and saves it, as it is, to a file.</summary>
        private void odczytajIZapiszDoPlikuToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (currentDevice == null || saveImageFileDialog.ShowDialog() != DialogResult.OK)
                return;
            EnableControls(tbc_properties, false);
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            try
            {
                if (File.Exists(saveImageFileDialog.FileName))
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);
                File.WriteAllText(saveImageFileDialog.FileName, ((Combo3Device)currentDevice).GetDeviceDataXmlString());
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
            finally
            {
                LoadingDataInfoForm.CloseForm();
                EnableControls(tbc_properties, true);
            }
        }

        /// <summary>Opens the folder of the fuel calibration reports.</summary>
        private void openCalibrationDirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FuelReports");
            Directory.CreateDirectory(dir);
            Process.Start(dir);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
