/*
 * Handles device input and output for the Combo3 configuration form: attaching a device, reading
 * its settings into the controls, loading configuration data without a device, writing a file into
 * the device and saving settings back. ReadAsyncDeviceSettings and SaveAsyncDeviceSettings both
 * call checkDeviceVersion first, then pull XML data plus CAN and EDW configuration strings from
 * the device and refresh the controls through UpdateControls. The file dialog and the save step
 * run through tryBeginInvoke while the calling method waits on the returned wait handle.
 * InitInputs keeps lastDiagnosticData so it rewrites only the checkboxes whose flags changed.
 * compareXmls normalises two XML strings the same way, strips tags that may differ and throws
 * BadImageFormatException when they still differ.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using log4net;

using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;



using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;

using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.Combo3;

using XmlDeviceData = Dalmevio.Combo.Prog.XmlData.DeviceData;


namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        /// <summary>
        /// True only when a device is set and its communication object is a TCPIPComunication;
        /// SetDevice uses this to disable the access group and the APN fields.
        /// </summary>
        public Boolean IsRemoteConnection
        {
            get
            {
                return (currentDevice == null) ? false : (currentDevice.Communication is TCPIPComunication);
            }
        }

        /// <summary>
        /// True when a device is set and its version data reports software type 400; compareXmls
        /// uses this to choose which communication sections to strip before comparing.
        /// </summary>
        public Boolean IsSimDevice
        {
            get
            {
                return (currentDevice == null) ? false : currentDevice.DeviceVersionData.GetSoftwareType() == 400;
            }
        }

        /// <summary>
        /// For each of nine inputs whose stable flag is false, calls fireUnstableStatePicture on
        /// the matching picture; the cargo flag maps to luggageInputPicture. Stable inputs are not
        /// touched here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitInputsStability(Combo3DiagnosticData diagnosticData)
        {
            if (!diagnosticData.InputAttackStable)
            {
                fireUnstableStatePicture(attackInputPicture);
            }
            if (!diagnosticData.InputTrailerStable)
            {
                fireUnstableStatePicture(trailerInputPicture);
            }
            if (!diagnosticData.InputCargoStable)
            {
                fireUnstableStatePicture(luggageInputPicture);
            }
            if (!diagnosticData.InputAdditionalStable)
            {
                fireUnstableStatePicture(addInputPicture);
            }
            if (!diagnosticData.InputIgnitionStable)
            {
                fireUnstableStatePicture(ignitionInputPicture);
            }
            if (!diagnosticData.InputDriveTypeStable)
            {
                fireUnstableStatePicture(driveTypeInputPicture);
            }
            if (!diagnosticData.InputDSSStable)
            {
                fireUnstableStatePicture(dssInputPicture);
            }
            if (!diagnosticData.InputAlarmArmedStable)
            {
                fireUnstableStatePicture(alarmInputPicture);
            }
            if (!diagnosticData.InputSirenStable)
            {
                fireUnstableStatePicture(sirenInputPicture);
            }
        }

        /// <summary>
        /// Mirrors nine input flags of the diagnostic data into checkboxes and returns early while
        /// the device is disconnected; currentDevice must already be set, because it is
        /// dereferenced without a null check. Calls from another thread are passed to Invoke, which
        /// blocks until the UI thread has run this same method. A checkbox is written only when
        /// lastDiagnosticData is null or its flag differs. For example, if only InputIgnition went
        /// from false to true, only chb_dgn_in_ignition is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitInputs(Combo3DiagnosticData diagnosticData)
        {
            // This method is for diagnostic only
            if (!currentDevice.Connected)
            {
                return;
            }
            if (!InvokeRequired)
            {
                if (lastDiagnosticData == null || lastDiagnosticData.InputAttack != diagnosticData.InputAttack)
                {
                    chb_dgn_in_attack.Checked = diagnosticData.InputAttack;
                }
                if (lastDiagnosticData == null || lastDiagnosticData.InputTrailer != diagnosticData.InputTrailer)
                {
                    chb_dgn_in_trailer.Checked = diagnosticData.InputTrailer;
                }
                if (lastDiagnosticData == null || lastDiagnosticData.InputCargo != diagnosticData.InputCargo)
                {
                    chb_dgn_in_buggage.Checked = diagnosticData.InputCargo;
                }
                if (lastDiagnosticData == null || lastDiagnosticData.InputAdditional != diagnosticData.InputAdditional)
                {
                    chb_dgn_in_additional.Checked = diagnosticData.InputAdditional;
                }
                if (lastDiagnosticData == null || lastDiagnosticData.InputIgnition != diagnosticData.InputIgnition)
                {
                    chb_dgn_in_ignition.Checked = diagnosticData.InputIgnition;
                }
                if (lastDiagnosticData == null || lastDiagnosticData.InputDriveType != diagnosticData.InputDriveType)
                {
                    chb_dgn_in_driveType.Checked = diagnosticData.InputDriveType;
                }
                if (lastDiagnosticData == null || lastDiagnosticData.InputDSS != diagnosticData.InputDSS)
                {
                    chb_dgn_in_dss.Checked = diagnosticData.InputDSS;
                }
                if (lastDiagnosticData == null || lastDiagnosticData.InputAlarmArmed != diagnosticData.InputAlarmArmed)
                {
                    chb_dgn_in_alarm.Checked = diagnosticData.InputAlarmArmed;
                }
                if (lastDiagnosticData == null || lastDiagnosticData.InputSiren != diagnosticData.InputSiren)
                {
                    chb_dgn_in_siren.Checked = diagnosticData.InputSiren;
                }
                // Stored only on the UI-thread path and after all comparisons, so the next call
                // compares against this snapshot.
                lastDiagnosticData = diagnosticData;
            }
            else
            {
                Invoke(new InitInputsDelegateHandler(InitInputs), diagnosticData);
            }
        }

        /// <summary>
        /// Validates the controls and then shows the loading form for the calibration, GPS status,
        /// diagnostic, super tilt and custom command tabs; the selected tab can match only one of
        /// them. It then records tabChanged and lastTabPage and sets CancelAction on the current
        /// device when one is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateControls();
            if (tbc_properties.SelectedTab == tbp_calibration)
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            if (tbc_properties.SelectedTab == tbp_statusgps)
            {
                // Focus moves to the fuel chart before the loading form appears.
                this.fuelChartControl.Focus();
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbp_diagnostic)
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbp_superTilt)
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbp_customCommand)
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            tabChanged = true;
            lastTabPage = tbc_properties.SelectedTab;
            if (this.currentDevice != null)
            {
                currentDevice.CancelAction = true;
            }
        }

        /// <summary>
        /// Subscriptions are forwarded to the kr delegate field, so the event keeps no handler list
        /// of its own.
        /// </summary>
        public event SaveToDbEventHandler SaveToDb
        {
            add { kr += value; }
            remove { kr -= value; }
        }

        /// <summary>
        /// True hides the database menu item, and false shows it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DisableDbAccess(Boolean val)
        {
            bazaDanychToolStripMenuItem.Visible = !val;
        }

        /// <summary>
        /// Ignores null. The cast to Combo3Device means any other Device type throws
        /// InvalidCastException here. Subscribes currentDevice_iodataevent to the device's progress
        /// event. The operator role loses the save and read-and-save menu items and the custom
        /// command tab, and also the communication tab when the software type is 400. Every other
        /// role gets both menu items visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetDevice(Device dev)
        {
            if (dev == null)
            {
                return;
            }
            currentDevice = (Combo3Device)dev;
            currentDevice.IODataEvent += new Device.IODataEventHandler(currentDevice_iodataevent);

            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR))
            {
                if (((Combo3Device)currentDevice).DeviceVersionData.GetSoftwareType() == 400 && tbc_properties.TabPages.Contains(tbp_comm))
                {
                    tbc_properties.TabPages.Remove(tbp_comm);
                }
                saveIntoDeviceToolStripMenuItem.Visible = false;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
                if (tbc_properties.TabPages.Contains(tbp_customCommand))
                {
                    tbc_properties.TabPages.Remove(tbp_customCommand);
                }
            }
            else
            {
                saveIntoDeviceToolStripMenuItem.Visible = true;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
            }

            int hardwareVersion = ((Combo3Device)currentDevice).DeviceVersionData.GetHardwareVersion();
            // Software versions below 2315 on hardware versions 130 or 131 have both ISR output
            // checkboxes disabled. For example, software 2300 on hardware 131 disables them, while
            // software 2315 on the same hardware leaves them unchanged.
            if (((Combo3Device)currentDevice).DeviceVersionData.GetSoftwareVersion() < 2315)
            {
                if (hardwareVersion == 130 || hardwareVersion == 131)
                {
                    chb_out_ISR_Green.Enabled = false;
                    chb_out_ISR_Red.Enabled = false;
                }
            }

            // In the read-settings state, reading starts and the tab controls are disabled after
            // ReadDeviceSettings is called. Otherwise the controls are enabled and the status
            // strip is refreshed.
            if (lastState == ComboBaseForm.State.READ_DEVICE_SETTINGS)
            {
                ReadDeviceSettings();
                EnableControls(tbc_properties, false);
            }
            else
            {
                EnableControls(tbc_properties, true);
                UpdateStatusStrip();
            }

            if (IsRemoteConnection)
            {
                disableCommunicationControls();
            }

            if (IsAccessible)
            {
                Visible = true;
            }
        }

        /// <summary>
        /// Forwards each progress value and operation name reported by the device to the loading
        /// form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void currentDevice_iodataevent(Object sender, double val, string operationName)
        {
            LoadingDataInfoForm.SetProgress(val, operationName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void disableCommunicationControls()
        {
            grp_dostepDoUrzadzenia.Enabled = false;
            txb_apn_name.Enabled = false;
            txb_apn_password.Enabled = false;
            txb_apn_user.Enabled = false;
        }

        /// <summary>
        /// Asks for a file through a dialog run by tryBeginInvoke. Files with the
        /// FILE_EXT_ENCRYPTED extension, compared after lowercasing, are decrypted through
        /// FileEncryptor. Other files are read as plain text only when the communication tab is
        /// present; otherwise readText stays null and nothing is written. The parameter shadows the
        /// field of the same name, so the tab check and enabling use the passed control. Exceptions
        /// are logged and not propagated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void WriteXmlFileIntoDevice(TabControl tbc_properties)
        {
            Boolean dataSaved = false;
            try
            {
                EnableControls(tbc_properties, false);
                DialogResult res = DialogResult.No;
                // res is assigned inside the delegate, and WaitAll blocks until that delegate
                // completes, so res is read only after the dialog has closed.
                WaitHandle.WaitAll(new[] { tryBeginInvoke((Action)delegate() { res = openImageFileDialog.ShowDialog(); }).AsyncWaitHandle });
                if (res != DialogResult.OK)
                {
                    return;
                }
                String readText = null;
                if (Path.GetExtension(openImageFileDialog.FileName).ToLower() == FILE_EXT_ENCRYPTED)
                {
                    using (StreamReader sr = new StreamReader(FileEncryptor.fileDecryptToStream(openImageFileDialog.FileName)))
                    {
                        readText = sr.ReadToEnd();
                    }
                }
                else if (tbc_properties.TabPages.Contains(tbp_comm))
                {
                    using (StreamReader sr = new StreamReader(openImageFileDialog.FileName))
                    {
                        readText = sr.ReadToEnd();
                    }
                }
                if (String.IsNullOrEmpty(readText))
                {
                    return;
                }

                ((Combo3Device)currentDevice).SetDeviceData(readText);
                // Set only after SetDeviceData returns without throwing.
                dataSaved = true;
            }
            catch (Exception ex)
            {
                dataSaved = false;
                DeviceManager.instance().LogError(ex);
            }
            finally
            {
                // Both branches reset UserDemandState. Only a successful write calls
                // ReadDeviceSettings, so the controls then show what the device holds. The finally
                // block also runs after a cancelled dialog or an empty file, so the tabs are
                // always re-enabled.
                if (dataSaved)
                {
                    UserDemandState = ComboBaseForm.UserDemand.NONE;
                    ReadDeviceSettings();
                }
                else
                {
                    UserDemandState = ComboBaseForm.UserDemand.NONE;
                }
                EnableControls(tbc_properties, true);
            }
        }

        /// <summary>
        /// Loads configuration data into the form without reading a device. It stores data as
        /// xmlDeviceData, applies the same role-based menu and tab rules as SetDevice, and fills
        /// the controls. With no current device, the device-only tabs and menu items are removed,
        /// the fuel chart's new and delete buttons are disabled, the CAN and EDW configuration is
        /// taken from the data itself, and both are flagged as needing save. On an exception the
        /// controls stay disabled, and in the Verify state an error message is logged and Close is
        /// called. UserDemandState is reset and Visible set to true in every case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OpenImage(Combo3DeviceData data)
        {
            EnableControls(tbc_properties, false);
            try
            {
                xmlDeviceData = data;
                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR))
                {
                    if (data.VersionData.SoftwareType == 400 && tbc_properties.TabPages.Contains(tbp_comm))
                    {
                        tbc_properties.TabPages.Remove(tbp_comm);
                    }
                    saveIntoDeviceToolStripMenuItem.Visible = false;
                    odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
                    if (tbc_properties.TabPages.Contains(tbp_customCommand))
                    {
                        tbc_properties.TabPages.Remove(tbp_customCommand);
                    }
                }
                else
                {
                    saveIntoDeviceToolStripMenuItem.Visible = true;
                    odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
                }
                UpdateControls(data);
                EnableControls(tbc_properties, true);
                if (currentDevice == null)
                {
                    saveIntoDeviceToolStripMenuItem.Visible = false;
                    tbc_properties.TabPages.Remove(tbp_diagnostic);
                    tbc_properties.TabPages.Remove(tbp_statusgps);
                    tbc_properties.TabPages.Remove(tbp_superTilt);
                    tbc_properties.TabPages.Remove(tbp_customCommand);
                    adzenieToolStripMenuItem.Visible = false;
                    fuelChartControl.NewDelBtnEnabled = false;
                    currentDeviceCanConfiguration = data.CanData.ConfigXml;
                    // EDW configuration is the subset of config XML tags whose names start with
                    // MATRIX_TAG_NAME_PREFIX.
                    currentDeviceEdwConfiguration = XmlDeviceData.GetTagsStartedWithPrefix(data.ConfigData.ConfigXml, MATRIX_TAG_NAME_PREFIX);
                    needSaveEdw = true;
                    canExpanderControl.NeedSave = true;
                }
            }
            catch (Exception ex)
            {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);
                if (state == ComboBaseForm.State.Verify)
                {
                    state = ComboBaseForm.State.Verify;
                    DeviceManager.instance().LogMessage(XML_NOT_VALID_ERROR_MSG);
                    Close();
                }
            }
            UserDemandState = ComboBaseForm.UserDemand.NONE;
            Visible = true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OpenImage(DeviceImageData data)
        {
        }

        /// <summary>
        /// Shows the loading form, checks that the device version has not changed, reads the XML
        /// device data together with the CAN and EDW configuration through out parameters, and
        /// refreshes the controls. A version change arrives as InvalidDataException, which is
        /// logged and shown as a message while the controls stay disabled. Other exceptions also
        /// disable the controls and, in the Verify state, close the form. The DeviceData result is
        /// always null; the read data is kept in xmlDeviceData.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override DeviceData.DeviceData ReadAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            EnableControls(tbc_properties, false);
            try
            {
                checkDeviceVersion((Combo3Device)currentDevice);
                xmlDeviceData = (XmlDeviceData)((Combo3Device)currentDevice).GetDeviceDataFromXml(out currentDeviceCanConfiguration, out currentDeviceEdwConfiguration);
                UpdateControls((Combo3DeviceData)xmlDeviceData);
                EnableControls(tbc_properties, true);
                log.Info(DEVICE_CONFIGURATION_READ);
            }
            catch (InvalidDataException ex)
            {
                DeviceManager.instance().LogError(ex);
                DeviceManager.instance().LogMessage(ex.Message);
            }
            catch (Exception ex)
            {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);
                if (state == ComboBaseForm.State.Verify)
                {
                    state = ComboBaseForm.State.Verify;
                    DeviceManager.instance().LogMessage(XML_NOT_VALID_ERROR_MSG);
                    Close();
                }
            }
            UserDemandState = ComboBaseForm.UserDemand.NONE;
            return null;
        }

        /// <summary>
        /// The first call stores the version read from the device as the baseline in
        /// currentVersionData. Later calls compare short version data with Equals and throw
        /// InvalidDataException with a translated message on a mismatch. The baseline is not
        /// replaced here, so after a mismatch every later read and save throws again until
        /// currentVersionData changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkDeviceVersion(Combo3Device combo3Device)
        {
            DeviceVersionData dd = combo3Device.ReadVersion();
            if (currentVersionData == null)
            {
                currentVersionData = dd;
            }
            else if (!dd.GetShortDeviceVersionData().Equals(currentVersionData.GetShortDeviceVersionData()))
            {
                throw new InvalidDataException(DbTranslator.Translate(DEVICE_VERSION_CHANGED_ERROR_MSG));
            }
        }

        /// <summary>
        /// Reads the current device data first. Then, through tryBeginInvoke, it resets
        /// wasDataSaved, runs saveDataWhenUserDemandsIt on that data and copies the flag into the
        /// local dataSaved, while this method waits on the async handle. Afterwards the controls
        /// are refreshed from xmlDeviceData. When saving reported success, OnSaveSettingsComplete
        /// is queued with BeginInvoke using a null sender and null args. Exceptions disable the
        /// controls and are logged, and UserDemandState is reset in all cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SaveAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
            EnableControls(tbc_properties, false);
            IAsyncResult asyncCallbackRes = null;
            try
            {
                Boolean dataSaved = false;
                checkDeviceVersion((Combo3Device)currentDevice);
                xmlDeviceData = (XmlDeviceData)((Combo3Device)currentDevice).GetDeviceDataFromXml(out currentDeviceCanConfiguration, out currentDeviceEdwConfiguration);
                asyncCallbackRes = tryBeginInvoke((Action)delegate()
                {
                    wasDataSaved = false;
                    saveDataWhenUserDemandsIt(xmlDeviceData);
                    dataSaved = wasDataSaved;
                });

                // Blocks until the delegate finishes, so dataSaved and xmlDeviceData are read only
                // after the save step is done.
                WaitHandle.WaitAll(new[] { asyncCallbackRes.AsyncWaitHandle });

                UpdateControls((Combo3DeviceData)xmlDeviceData);
                EnableControls(tbc_properties, true);
                
                if (dataSaved)
                {
                    BeginInvoke(
                        new EventHandler(OnSaveSettingsComplete),
                        new object[2] { null, null }
                    );
                }
                
            }
            catch (Exception ex)
            {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);
            }
            UserDemandState = ComboBaseForm.UserDemand.NONE;
        }


        /// <summary>
        /// Compares the check XML with the toSaveData XML after giving both the same normalisation.
        /// First analogInputs_h and digitalInputs_h are removed and the result is reformatted.
        /// Device access settings are removed when either string contains
        /// communicationSettingsHistory_Device_h, or when the software type is 400 and the program
        /// runs as producer. For software type 400 without producer, communication settings are
        /// removed instead. The tags that GetTagsToRemove picks from check's tag names and
        /// allowedXmlTagNames are removed from both strings and reported. Any difference that
        /// remains saves both strings to files and throws BadImageFormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void compareXmls(String check, String toSaveData, List<String> allowedXmlTagNames)
        {
            check = XmlDeviceData.FormatXml(XmlDeviceData.RemoveTag("analogInputs_h", check, true));
            toSaveData = XmlDeviceData.FormatXml(XmlDeviceData.RemoveTag("analogInputs_h", toSaveData, true));            

            check = XmlDeviceData.FormatXml(XmlDeviceData.RemoveTag("digitalInputs_h", check, true));
            toSaveData = XmlDeviceData.FormatXml(XmlDeviceData.RemoveTag("digitalInputs_h", toSaveData, true));  

            // Checked on the reformatted strings, before any other tags are removed.
            if (check.Contains("communicationSettingsHistory_Device_h") || toSaveData.Contains("communicationSettingsHistory_Device_h"))
            {
                check = Combo3CommunicationData.RemoveDeviceAccessSettings(check);
                toSaveData = Combo3CommunicationData.RemoveDeviceAccessSettings(toSaveData);
            }
            if (IsSimDevice && ComboProgConfiguration.IsProducer)
            {
                check = Combo3CommunicationData.RemoveDeviceAccessSettings(check);
                toSaveData = Combo3CommunicationData.RemoveDeviceAccessSettings(toSaveData);
            }
            else if (IsSimDevice && !ComboProgConfiguration.IsProducer)
            {
                check = Combo3CommunicationData.RemoveCommunicationSettings(check);
                toSaveData = Combo3CommunicationData.RemoveCommunicationSettings(toSaveData);
            }

            List<String> tagsToRemove = XmlDeviceData.GetTagsToRemove(XmlDeviceData.GetXmlTagNames(check), allowedXmlTagNames);
            // Tags starting with currentFuelConsumption, totalFuelConsumption, totalTime,
            // vehicleMoveTime or workTime, and any tag matching gpsStatus_.*_h, are dropped from
            // the removal list. They therefore stay in both strings, still take part in the
            // comparison and are not reported as unsupported. Regex.Match is unanchored, so for
            // example "x_gpsStatus_1_h_y" also matches.
            tagsToRemove.RemoveAll(delegate(String str) { return str.StartsWith("currentFuelConsumption") || str.StartsWith("totalFuelConsumption") || str.StartsWith("totalTime") || str.StartsWith("vehicleMoveTime") || str.StartsWith("workTime") || Regex.Match(str, "gpsStatus_.*_h").Success; });
            foreach (String tag in tagsToRemove)
            {
                check = XmlDeviceData.RemoveTag(tag, check, true);
                toSaveData = XmlDeviceData.RemoveTag(tag, toSaveData, true);
            }
            showNotSupportedXmlTagsInfo(tagsToRemove);

            // Plain string equality after normalisation, so any difference that FormatXml leaves,
            // such as whitespace or tag order, counts as a mismatch.
            if (check != toSaveData)
            {
                // Both files share one timestamp, which pairs the two copies saved for the same
                // mismatch.
                String dt = DateTime.Now.ToString("dd-MM-yyy_HH-mm-ss");
                Util.SaveFile(check, Path.GetFullPath(Settings.AppXmlDataDirectory + COMBO_3_ORIG_XML_FILE_NAME + dt + eccFILE_EXT));
                Util.SaveFile(toSaveData, Path.GetFullPath(Settings.AppXmlDataDirectory + COMBO_3_XML_FILE_NAME + dt + eccFILE_EXT));
                
                throw new BadImageFormatException(DEVICE_CONFIGURATION_DIFFER_INFO_MSG);
            }
        }
    }
}
