/*
 * Backs the configuration window's file menu, its input-tab checkboxes and its diagnostic view.
 * Opening a file parses it by extension into a ComboCanDeviceData. With no device attached, that
 * data goes to OpenImage. Otherwise it replaces xmlDeviceData and refreshes the controls, and the
 * EDW and CAN-expander parts are flagged for saving. Saving validates the controls, disables the
 * tabs, picks a file filter by menu item and user role, and posts saveConfiguration to run later.
 * Hardware menu items only set UserDemandState, which also gates diagnostic output toggles; output
 * requests go through the lock-guarded OutputXml, and input readings are marshalled to the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Utils.Serialization;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboCan;
using Dalmevio.Development.Translator;
using log4net;
using ZedGraph;
using Dalmevio.Combo.Prog.Data;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Ramka wyœwietlaj¹ca parametery konfiguracyjne modu³u alarmowego
    /// </summary>
    public partial class ComboCanFrame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        /// <summary>
        /// Sprawdza czy terminal jest zdalny
        /// </summary>
        public bool IsRemoteConnection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // True only when a device exists and its communication object is a
                // TCPIPComunication; with no device the result is false.
                return (currentDevice != null) && currentDevice.Communication is TCPIPComunication;
            }
        }

        /// <summary>
        /// Sprawdza czy terminal jest emulatorem
        /// </summary>
        public bool IsSimDevice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The emulator is recognised by software type 400 in the version data; the cast
                // throws InvalidCastException if currentDevice is not a ComboCanDevice.
                return currentDevice != null && ((ComboCanDevice)currentDevice).DeviceVersionData.GetSoftwareType() == 400;
            }
        }   

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns before any control is disabled, so an invalid entry leaves the tabs usable
            // for correction.
            if (!ValidateControls())
            {
                return;
            }

            // On cancel the else branch below re-enables the tabs; after OK they are still
            // disabled when this handler returns, while the posted save runs.
            EnableControls(tbc_properties, false);
            // Clearing the name stops the dialog from proposing the previously chosen path.
            saveImageFileDialog.FileName = string.Empty;

            // The calibration menu item always gets the calibration filter, whatever the role; the
            // other item offers the full XML filter to Advanced users and the short one to
            // everyone else.
            if(sender==saveCalibrationToolStripMenuItem)
            {
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.CalibrationXmlFileExtensions;
            }
            else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
            {
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.CanXmlSaveFilesExtensions;
            }
            else
            {
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.CanShortXmlSaveFilesExtensions;
            }

            if (saveImageFileDialog.ShowDialog() == DialogResult.OK)
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);

                // Setting Normal clears a read-only attribute, so overwriting an existing
                // read-only file does not fail.
                if (File.Exists(saveImageFileDialog.FileName))
                {
                    File.SetAttributes(saveImageFileDialog.FileName, System.IO.FileAttributes.Normal);
                }
                try
                {
                    // The save is only posted here, so this handler returns before it runs; the
                    // catch covers exceptions thrown by the posting call itself.
                    tryBeginInvoke(new Action(this.saveConfiguration));
                }
                catch (Exception exc)
                {
                    DeviceManager.instance().LogError(exc);
                }
            }
            else
            {
                EnableControls(tbc_properties, true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        ComboCanDeviceData getCurrentDataFromForm()
        {
            // The `as` cast returns the same object as xmlDeviceData, so every step below edits
            // the form's current image in place and returns that reference; a
            // non-ComboCanDeviceData image gives null here.
            ComboCanDeviceData deviceData = xmlDeviceData as ComboCanDeviceData;

            SaveKomunikacja(deviceData);
            SaveWejscia(deviceData);
            SaveKonfiguracja(deviceData);
            // Runs after the communication, input and configuration sections are written; ref lets
            // the expander control replace the reference held in deviceData.
            canExpanderControl.GetCanExpanderData(ref deviceData); // Save Outputs settings
            
            // Calibration comes from the fuel chart control's own data object, so chart edits made
            // there replace whatever the image held.
            deviceData.CalibrationData = fuelChartControl.DeviceData.CalibrationData;

            // With analog fuel enabled, each tank's source becomes its analog input if that tank
            // is calibrated and Disabled if not, and averaging is switched on; otherwise both
            // no-averaging flags are set and the sources are left as they are.
            if (IsAnalogFuelEnabled)
            {
                if (deviceData.CalibrationData.IsAnalogFuel1Defined)
                {
                    deviceData.ConfigData.ComboFuel1DataSource = ComboFuelDataSourceDescriptor.Analog1;
                }
                else
                {
                    deviceData.ConfigData.ComboFuel1DataSource = ComboFuelDataSourceDescriptor.Disabled;
                }
                deviceData.ConfigData.ComboNoAvgAnalog1 = false;

                if (deviceData.CalibrationData.IsAnalogFuel2Defined)
                {
                    deviceData.ConfigData.ComboFuel2DataSource = ComboFuelDataSourceDescriptor.Analog2;
                }
                else
                {
                    deviceData.ConfigData.ComboFuel2DataSource = ComboFuelDataSourceDescriptor.Disabled;
                }
                deviceData.ConfigData.ComboNoAvgAnalog2 = false;
            }
            else
            {
                deviceData.ConfigData.ComboNoAvgAnalog1 = true;
                deviceData.ConfigData.ComboNoAvgAnalog2 = true;
            }

            // After the analog block has run, the source is Analog1 or Disabled, never CAN1, so
            // this copy happens only when analog fuel is off and CAN1 was chosen; the second CAN
            // value is then zeroed.
            if (deviceData.ConfigData.ComboFuel1DataSource == ComboFuelDataSourceDescriptor.CAN1)
            {
                deviceData.CalibrationData.FuelCan1 = deviceData.CanData.FuelCan1;
                deviceData.CalibrationData.FuelCan2 = 0;
            }

            // Set on every result, regardless of what the loaded image contained.
            deviceData.AccelerationData.AccNewDevice = true;

            return deviceData;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The read failures below (cancel, unknown extension, exception) each re-enable the
            // tabs themselves.
            EnableControls(tbc_properties, false);
            ComboCanDeviceData newDeviceData = null;
            // Marks a legacy .prog/.standard import: only tank 1 calibration is merged into the
            // current image instead of replacing the whole image.
            bool imageAsCalibrationWithFuelABC = false;
            openImageFileDialog.FileName = string.Empty;

            if(sender==openCalibrationToolStripMenuItem)
            {
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.CalibrationFileExtensions;
            }
            else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
            {
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.CanXmlOpenFilesExtensions;
            }
            else
            {
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.CanShortXmlOpenFilesExtensions;
            }
            if (openImageFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The extension comparison is lowercased, so .XML and .xml take the same
                    // branch.
                    if (Path.GetExtension(openImageFileDialog.FileName).ToLower() == EncryptedArchivesExtension)
                    {
                        Stream fileStream = FileEncryptor.fileDecryptToStream(openImageFileDialog.FileName);
                        string fileContent = string.Empty;
                        // The reader disposes the decrypted stream together with itself.
                        using (StreamReader reader = new StreamReader(fileStream))
                        {
                            fileContent = reader.ReadToEnd();
                        }
                        // On the emulator, non-producer users get the communication settings
                        // stripped before parsing, so a loaded file cannot change them.
                        if (IsSimDevice && !ComboProgConfiguration.IsProducer)
                        {
                            fileContent = ComboCanCommunicationData.RemoveCommunicationSettings(fileContent);
                        }
                        // The TryParse result is not checked; if newDeviceData comes back null,
                        // the next line throws and the catch below reports a content error.
                        ComboCanDeviceData.TryParse(fileContent, out newDeviceData);

                        // CAN tags are taken from the raw file text, but the EDW configuration is
                        // cut from the parsed config XML by the combo prefix.
                        newDeviceData.CanData.CanXmlConfiguration = Dalmevio.Combo.Prog.XmlData.DeviceData.GetTagsStartedWithPrefix(fileContent, Dalmevio.Combo.Prog.XmlData.DeviceData.XmlTagPrefixCan); 
                        currentDeviceCanConfiguration = newDeviceData.CanData.ConfigXml;

                        currentDeviceEdwConfiguration = Dalmevio.Combo.Prog.XmlData.DeviceData.GetTagsStartedWithPrefix(newDeviceData.ConfigData.ConfigXml        , Dalmevio.Combo.Prog.XmlData.DeviceData.XmlTagPrefixCombo);
                        // Both flags mark the EDW and expander parts as needing to be written,
                        // since they now differ from the device.
                        needSaveEdw = true;

                        canExpanderControl.NeedSave = true;
                        
                        // The log always gets the text without communication settings, even when
                        // the parsed text kept them.
                        log.Info("Opened xml:\n" + ComboCanCommunicationData.RemoveCommunicationSettings(fileContent));
                    }
                    else if (Path.GetExtension(openImageFileDialog.FileName).ToLower() == ".prog" || Path.GetExtension(openImageFileDialog.FileName).ToLower() == ".standard")
                    {
                        // A min/max ADC warning from the legacy file is logged and shown, but
                        // loading still continues.
                        DeviceData.DeviceChartData deviceChartData = new FuelProgFileSerializer().DeserializeForXmlDevices(openImageFileDialog.FileName);
                        if (deviceChartData.FuelADCMaxMinDiffFromPoints)
                        {
                            string info = DbTranslator.Translate("dbtLoadingImageFuelError", null, null);
                            log.Warn(info + " " + "File name: " + openImageFileDialog.FileName);
                            DeviceManager.instance().LogMessage(info);
                        }

                        // The chart is merged into the current image object itself, so all other
                        // settings stay as they are; a file without tank 1 changes nothing but
                        // still counts as a calibration import.
                        newDeviceData = (ComboCanDeviceData)xmlDeviceData;

                        if (deviceChartData.tank1 != null)
                        {
                            newDeviceData.CalibrationData.FuelMaxADC1 = (int)deviceChartData.FuelAdcMax;
                            newDeviceData.CalibrationData.FuelMinADC1 = (int)deviceChartData.FuelAdcMin;
                            FuelUtils.WriteToDeviceImage(deviceChartData.Tank1Values, newDeviceData.CalibrationData, FuelConsts.TankType.TANK1);
                        }

                        imageAsCalibrationWithFuelABC = true;
                        log.Info("Opened legacy prog file to fuel calibration."); 
                    }
                    else if (Path.GetExtension(openImageFileDialog.FileName).ToLower() == XmlExtension)
                    {
                        // Same steps as the encrypted branch, except that the text is read
                        // straight from the file.
                        string fileContent = string.Empty;
                        using (StreamReader reader = new StreamReader(openImageFileDialog.FileName))
                        {
                            fileContent = reader.ReadToEnd();
                        }
                        if (IsSimDevice && !ComboProgConfiguration.IsProducer)
                        {
                            fileContent = ComboCanCommunicationData.RemoveCommunicationSettings(fileContent);
                        }
                        ComboCanDeviceData.TryParse(fileContent, out newDeviceData);

                        newDeviceData.CanData.CanXmlConfiguration = Dalmevio.Combo.Prog.XmlData.DeviceData.GetTagsStartedWithPrefix(fileContent, Dalmevio.Combo.Prog.XmlData.DeviceData.XmlTagPrefixCan);
                        currentDeviceCanConfiguration = newDeviceData.CanData.ConfigXml;

                        currentDeviceEdwConfiguration = Dalmevio.Combo.Prog.XmlData.DeviceData.GetTagsStartedWithPrefix(newDeviceData.ConfigData.ConfigXml, Dalmevio.Combo.Prog.XmlData.DeviceData.XmlTagPrefixCombo);
                        needSaveEdw = true;

                        canExpanderControl.NeedSave = true;

                        log.Info("Opened xml:\n" + ComboCanCommunicationData.RemoveCommunicationSettings(fileContent));
                    }
                    else
                    {
                        // Unsupported extension: null makes the method return below, after the
                        // tabs are re-enabled here.
                        newDeviceData = null;
                        DeviceManager.instance().LogMessage(DbTranslator.Translate("dbtLoadingImageFileFormatError", null, null));
                        EnableControls(tbc_properties, true);
                    }

                }
                catch (Exception exc)
                {
                    // Any exception while reading or parsing is logged and reported without
                    // closing the window.
                    log.Error(exc);
                    MessageBox.Show(DbTranslator.Translate("dbtLoadingImageFileContentError", null, null));
                    EnableControls(tbc_properties, true);
                }
            }
            else
            {
                EnableControls(tbc_properties, true);
                return;
            }

            // A null here means either an unsupported extension or an exception during reading. In
            // both cases the tabs were already re-enabled.
            if (newDeviceData == null)
            {
                return;
            }

            // With no device attached, OpenImage takes over; this path re-enables no tabs and
            // leaves UserDemandState unchanged.
            if (currentDevice == null)
            {
                OpenImage(newDeviceData);
                return;
            }
            else
            {
                try
                {
                    // From here on the form shows the loaded data, even if a later step throws.
                    xmlDeviceData = newDeviceData;
                    // A calibration import refreshes only the tank 1 chart and switches to the
                    // calibration tab; a full image refreshes all controls and flags both parts
                    // for saving again.
                    if (imageAsCalibrationWithFuelABC)
                    {
                        fuelChartControl.DeviceData = (ComboCanDeviceData)xmlDeviceData;
                        fuelChartControl.Tank = FuelConsts.TankType.TANK1;
                        fuelChartControl.ReadCharacteristicFromImageAndSetState();
                        tbc_properties.SelectedTab = tbp_calibration;
                    }
                    else
                    {
                        UpdateControls((ComboCanDeviceData)xmlDeviceData);
                        needSaveEdw = true;
                        canExpanderControl.NeedSave = true;
                    }

                    EnableControls(tbc_properties, true);

                    // Non-short-circuit `|`: a full image with version data, or any calibration
                    // import, gets an information box about a device mismatch; a full image with
                    // empty version data is treated as broken and the window closes.
                    if (!newDeviceData.VersionData.IsEmpty | imageAsCalibrationWithFuelABC)
                    {
                        if (imageAsCalibrationWithFuelABC)
                        {
                            MessageBox.Show(DbTranslator.Translate("dbtFrameImageFuelInDeviceNotMatching", null, null), DbTranslator.Translate("dbtInformation", null, null), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show(DbTranslator.Translate("dbtFrameImageInDeviceNotMatching", null, null), DbTranslator.Translate("dbtInformation", null, null), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show(DbTranslator.Translate("dbtFrameImageInNotInDevice", null, null), DbTranslator.Translate("dbtBrokenFile", null, null), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        Close();
                    }
                }
                catch (Exception exc)
                {
                    // Tabs stay disabled after a failure; the window closes only if its state was
                    // already CLOSE.
                    EnableControls(tbc_properties, false);
                    DeviceManager.instance().LogError(exc);
                    if (this.state == State.CLOSE)
                    {
                        this.state = State.CLOSE;
                        DeviceManager.instance().LogMessage("Uploading old configurations from the file.\n\nCheck configurations compatibility.");
                        Close();
                    }
                }
            }
            // Clears the pending user demand after a handled open; the early returns above skip
            // this.
            UserDemandState = UserDemand.NONE;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<KeyValuePair<double, double>> getPointsList(ZedGraph.PointPair[] values)
        {
            // Keeps point order and copies only X and Y; an empty array gives an empty list.
            List<KeyValuePair<double, double>> retValues = new List<KeyValuePair<double, double>>();
            foreach (PointPair item in values)
            {
                retValues.Add(new KeyValuePair<double, double>(item.X, item.Y));
            }
            return retValues;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SelectFailedTabPage(TabControl tbc_properties)
        {
            // Detaching first means the SelectedIndex change below does not re-run validation, the
            // loading form or CancelAction.
            tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged;
            // Returns to the last tab the user reached if it still belongs to this control,
            // otherwise to the first tab.
            if (lastTabPage != null && tbc_properties.Contains(lastTabPage))
            {
                tbc_properties.SelectedIndex = tbc_properties.TabPages.IndexOf(lastTabPage);
            }
            else
            {
                tbc_properties.SelectedIndex = 0;
            }
            // Without a device the handler stays detached, so later tab changes no longer trigger
            // it.
            if (currentDevice != null)
            {
                tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged;
            }
        }

        #region Form events

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieniskiegozasilania_CheckedChanged(object sender, EventArgs e)
        {
            // When the low-supply input option is checked, its alarm, ti and invert options are
            // disabled and cleared; unchecking only re-enables them, leaving them unchecked.
            if (!chb_wejscieniskiegozasilania.Checked)
            {
                chb_alarmweniskiegozasilania.Enabled = true;
                chb_ti_niskiezasilanie.Enabled = true;
                chb_odwrocweniskiegozasilania.Enabled = true;
            }
            else
            {
                chb_alarmweniskiegozasilania.Enabled = false;
                chb_ti_niskiezasilanie.Enabled = false;
                chb_odwrocweniskiegozasilania.Enabled = false;

                chb_alarmweniskiegozasilania.Checked = false;
                chb_ti_niskiezasilanie.Checked = false;
                chb_odwrocweniskiegozasilania.Checked = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscie_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by three input checkboxes; each one controls its own trio of alarm, ti and
            // invert boxes, and chb_weedw controls the wesyrena trio.
            if (!(sender is CheckBox))
                return;

            // Checking disables and clears the trio; unchecking re-enables it without restoring
            // earlier values.
            if ((sender as CheckBox).Checked)
            {
                if (sender == chb_webateria)
                {
                    chb_alarmwebateria.Enabled = false;
                    chb_ti_webateria.Enabled = false;
                    chb_odwrocwebateria.Enabled = false;

                    chb_alarmwebateria.Checked = false;
                    chb_ti_webateria.Checked = false;
                    chb_odwrocwebateria.Checked = false;
                }
                else if (sender == chb_wesilnik)
                {
                    chb_alarmwesilnik.Enabled = false;
                    chb_ti_wesilnik.Enabled = false;
                    chb_odwrocwesilnik.Enabled = false;

                    chb_alarmwesilnik.Checked = false;
                    chb_ti_wesilnik.Checked = false;
                    chb_odwrocwesilnik.Checked = false;
                }
                else if (sender == chb_weedw)
                {
                    chb_alarmwesyrena.Enabled = false;
                    chb_ti_wesyrena.Enabled = false;
                    chb_odwrocwesyrena.Enabled = false;

                    chb_alarmwesyrena.Checked = false;
                    chb_ti_wesyrena.Checked = false;
                    chb_odwrocwesyrena.Checked = false;
                }
            }
            else
            {
                if (sender == chb_webateria)
                {
                    chb_alarmwebateria.Enabled = true;
                    chb_ti_webateria.Enabled = true;
                    chb_odwrocwebateria.Enabled = true;
                }
                else if (sender == chb_wesilnik)
                {
                    chb_alarmwesilnik.Enabled = true;
                    chb_ti_wesilnik.Enabled = true;
                    chb_odwrocwesilnik.Enabled = true;
                }
                else if (sender == chb_weedw)
                {
                    chb_alarmwesyrena.Enabled = true;
                    chb_ti_wesyrena.Enabled = true;
                    chb_odwrocwesyrena.Enabled = true;
                }
            }
        }

        #endregion

        #region Hardware mgmt

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only records the request, and only when nothing is pending; a second click during a
            // pending request is ignored.
            if (UserDemandState == UserDemand.NONE)
            {
                UserDemandState = UserDemand.WRITE_FILE_INTO_DEVICE;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void wgrajFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gating as the write-file item: ignored unless no demand is pending.
            if (UserDemandState == UserDemand.NONE)
            {
                UserDemandState = UserDemand.WRITE_FIRMWARE;
            }
        }

        #endregion

        #region Diagnostic (external outputs)

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_dgn_out_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles made while a user demand is pending are not sent, although the checkbox
            // keeps its new state.
            if (UserDemandState != UserDemand.NONE)
            {
                return;
            }

            CheckBox chb_touched = (CheckBox)sender;

            try
            {
                // A fresh data object means only the touched output carries a requested state in
                // the produced XML.
                ComboCanDeviceData newConfiguration = new ComboCanDeviceData();
                if (sender.Equals(chb_out_buzzer))
                    newConfiguration.DiagnosticData.SetBuzzer = chb_touched.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                else if (sender.Equals(chb_out_dioda))
                    newConfiguration.DiagnosticData.SetInnerLED = chb_touched.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                else if (sender.Equals(chb_out_ISR_Green))
                    newConfiguration.DiagnosticData.SetISRGreenLED = chb_touched.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                else if (sender.Equals(chb_out_ISR_Red))
                    newConfiguration.DiagnosticData.SetISRRedLED = chb_touched.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                else if (sender.Equals(chb_out_ISR_Blue))
                    newConfiguration.DiagnosticData.SetISRBlueLED = chb_touched.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;

                // The XML is stored under the lock rather than sent here; any exception above
                // leaves the previous value in place.
                OutputXml = newConfiguration.DiagnosticData.ConfigXml;
            }
            catch (Exception) { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void currentDevice_OnEntriesChanged(Combo26Device.DeviceInput[] activeInputs)
        {

        }

        private string OutputXml
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Reads and writes go through toOutputsXmlLock, so another thread can take the
                // value without a torn update.
                lock (toOutputsXmlLock)
                {
                    return outputXml;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                lock (toOutputsXmlLock)
                {
                    outputXml = value;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void fireUnstableStatePicture(PictureBox picture)
        {
            // The original image is expected in Image.Tag; after one second it is put back and the
            // Tag cleared.
            Thread tmp = new Thread(delegate()
            {
                Thread.Sleep(1000);
                // A null Tag means the image was already restored, so a second timer for the same
                // picture does nothing; a closed window's picture has no image left.
                if (picture.Image?.Tag == null)
                    return;

                picture.Image = (Image)picture.Image.Tag;
                picture.Image.Tag = null;
            });
            // A background thread does not keep the process alive if the window closes during the
            // delay.
            tmp.IsBackground = true;
            tmp.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitInputsStability(ComboCanDiagnosticData diagnosticData)
        {
            // Change image only for invalid one
            if (!diagnosticData.InputAdditionalStable)
                fireUnstableStatePicture(addInputPicture);

            if (!diagnosticData.InputIgnitionStable)
                fireUnstableStatePicture(ignitionInputPicture);

            if (!diagnosticData.InputAlarmArmedStable)
                fireUnstableStatePicture(alarmInputPicture);

            if (!diagnosticData.InputSirenStable)
                fireUnstableStatePicture(sirenInputPicture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitInputs(ComboCanDiagnosticData diagnosticData)
        {
            // Readings that arrive after the device disconnects are dropped.
            if (!currentDevice.Connected)
                return;

            // Each checkbox is set only on the first reading or when its value changed, so a
            // repeated reading does not raise CheckedChanged again; for example, ignition true
            // twice in a row sets the box only once.
            if (!InvokeRequired)
            {
                if (lastDiagnosticData == null || lastDiagnosticData.InputAdditional != diagnosticData.InputAdditional)
                    chb_dgn_in_additional.Checked = diagnosticData.InputAdditional;

                if (lastDiagnosticData == null || lastDiagnosticData.InputIgnition != diagnosticData.InputIgnition)
                    chb_dgn_in_ignition.Checked = diagnosticData.InputIgnition;

                if (lastDiagnosticData == null || lastDiagnosticData.InputAlarmArmed != diagnosticData.InputAlarmArmed)
                    chb_dgn_in_alarm.Checked = diagnosticData.InputAlarmArmed;

                if (lastDiagnosticData == null || lastDiagnosticData.InputSiren != diagnosticData.InputSiren)
                    chb_dgn_in_siren.Checked = diagnosticData.InputSiren;

                lastDiagnosticData = diagnosticData; // This should be at the end for InputChanged event before compare
            }
            else
            {
                // Posted in order, so lastDiagnosticData updates keep their order; the poll holds the
                // form's lock, which closing the window waits for, so it must not wait for the UI thread.
                BeginInvoke(new InitInputsDelegateHandler(InitInputs), new object[] { diagnosticData });
            }
        }

        #endregion

        /// <summary>
        /// Event wywo³ywany gdy zmieniono aktywn¹ zak³adkê w kontrolce TabControl klasy ComboCanFrame
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The validation result is ignored here; the tab switch goes ahead even with invalid
            // input.
            ValidateControls();

            // This check is separate from the chain below, but the configuration tab matches none
            // of the later names, so the loading form is shown only once.
            if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_configuration"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_calibration"])
            {
                fuelChartControl.Focus();
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_inputs"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_outputs"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["otherSetup"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }

            tabChanged = true;
            // SelectFailedTabPage uses this tab to return to after a failed operation.
            lastTabPage = tbc_properties.SelectedTab;
            
            if (currentDevice != null)
            {
                // Asks the device to cancel its current action whenever the user switches tabs.
                currentDevice.CancelAction = true;
            }
        }
    }
}
