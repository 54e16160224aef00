/*
 * Background-worker handlers and button handlers of the ComboMini configuration form move
 * configuration XML between the form, the connected device and files, and keep a short history of
 * raw commands. save_Click checks the communication, roaming and CAN expander controls first and,
 * if they pass, sends the form's XML to the device, optionally reading it back to compare.
 * showData and saveDataBackgroundWorker_DoWork write XML to the path in saveImageFileDialog,
 * either encrypted or as a read-only plain file, and then reset UserDemandState to NONE. Command
 * replies from worker threads reach the history box only through addCommandHistoryLine, which
 * marshals onto the UI thread.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboMini;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Utils;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboMiniFrame : ComboBaseForm
    {
        /// <summary>
        /// Clears only the text box. commandHistoryList keeps its entries, so the next added line
        /// shows the older ones again.
        /// </summary>
        private void btn_CmmdHistClear_Click(object sender, EventArgs e)
        {
            txb_commandHistory.Text = string.Empty;
        }

        /// <summary>
        /// Writes the current configuration with a header to the selected file.
        /// </summary>
        private void showData()
        {
            try
            {
                // Takes a snapshot of the values currently entered in the form controls, not the
                // last data loaded from a file or device.
                ComboMiniDeviceData comboMiniDeviceData = (ComboMiniDeviceData)getCurrentDataFromForm();

                // Version not set in current xml!
                if (comboMiniDeviceData.VersionData.IsEmpty && currentDevice != null)
                {
                    // The version is taken from the connected device. Without a device the
                    // configuration is exported with no version.
                    comboMiniDeviceData.VersionData.Version = currentDevice.DeviceVersionData.ToParsableString();
                }

                string config = comboMiniDeviceData.ConfigXml;
                // The header text is built from a translated format string filled with the program
                // version, the build date and the current time. It goes in front of the XML in
                // both output branches.
                string banner = string.Format(Translator.TranslateStrings(37180), DeviceManager.instance().GetProgramVersion(), DeviceManager.instance().GetProgramBuildDate().ToShortDateString(), DateTime.Now.ToString(Translator.TranslateStrings(37306)));

                // The extension is lower-cased before it is compared with a translated string, so
                // a match selects the encrypted output whatever its case.
                if (Path.GetExtension(saveImageFileDialog.FileName).ToLower() == Translator.TranslateStrings(37348))
                {
                    MemoryStream msXml = new MemoryStream();
                    using (StreamWriter swXml = new StreamWriter(msXml))
                    {
                        swXml.Write(banner + config);
                    }
                    // Disposing the writer flushes its text into msXml before the bytes are taken.
                    // ToArray copies only the bytes written.
                    FileEncryptor.fileEncrypt(new MemoryStream(msXml.ToArray()), saveImageFileDialog.FileName);
                }
                else
                {
                    if (File.Exists(saveImageFileDialog.FileName))
                    {
                        // Only the read-only bit is cleared. This keeps the other attributes and
                        // lets the StreamWriter overwrite a file that an earlier save marked
                        // read-only.
                        File.SetAttributes(saveImageFileDialog.FileName, File.GetAttributes(saveImageFileDialog.FileName) & ~FileAttributes.ReadOnly);
                    }
                    using (StreamWriter sw = new StreamWriter(saveImageFileDialog.FileName))
                    {
                        sw.Write(banner + config);
                    }
                    // The file is marked read-only after writing. A later save to the same path
                    // clears that flag before the writer opens it.
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.ReadOnly);
                }

                // Controls are enabled after a successful write and disabled when any step throws.
                // UserDemandState is reset to NONE in both cases.
                EnableControls(tbc_properties, true);
            }
            catch (Exception exception)
            {
                DeviceManager.instance().LogError(exception);
                EnableControls(tbc_properties, false);
            }
            finally
            {
                // Runs on success and on failure, so the progress form never stays open after the
                // export.
                LoadingDataInfoForm.CloseForm();
            }
            UserDemandState = UserDemand.NONE;
        }

        /// <summary>
        /// Send command from text form field and presents result
        /// </summary>
        /// <param name="o"></param>
        /// <param name="args"></param>
        private void cmdRunBackgroundWorker_DoWork(object o, System.ComponentModel.DoWorkEventArgs args)
        {
            // The argument must be non-null; its ToString value is taken as the raw command text.
            string commandToSend = args.Argument.ToString();
            // The check is a case-insensitive substring search for the root opening tag. If the
            // text lacks it, the text is wrapped in the root open and close tags; otherwise it is
            // sent unchanged.
            string cmdWithXmlTags = !commandToSend.ToLower().Contains(XmlData.DeviceData.GetOpenXmlTag(ComboMiniDeviceData.RootXmlTagName).ToLower().Trim()) ? (XmlData.DeviceData.GetOpenXmlTag(ComboMiniDeviceData.RootXmlTagName) + commandToSend + XmlData.DeviceData.GetCloseXmlTag(ComboMiniDeviceData.RootXmlTagName)) : commandToSend;
            // send command
            try
            {
                if (currentDevice != null)
                {
                    // The device reply is added to the history before the command itself. Because
                    // the history shows the newest entry first, the command appears above its
                    // reply.
                    addCommandHistoryLine(((ComboMiniDevice)currentDevice).getConfigXml(cmdWithXmlTags, 1000));
                }
            }
            catch (Exception ex)
            {
                // A failed send puts the full exception text into the history in place of a reply.
                addCommandHistoryLine(ex.ToString());
            }
            // Added in every case, including when no device is connected and nothing was sent.
            addCommandHistoryLine(cmdWithXmlTags);
        }
      #region Event methods

        /// <summary>
        /// Logs the message of an exception reported by the device data.
        /// </summary>
        /// <param name="e"></param>
        private void exceptionOccurred(Exception e)
        {
            // Only the message is logged, not the stack trace.
            DeviceManager.instance().LogMessage(e.Message);
        }

        /// <summary>
        /// Runs the whole export off the UI thread, including the closing of the progress form and
        /// the UserDemandState reset.
        /// </summary>
        private void showDataBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            showData();
        }

        // Update the controls with the data passed to the worker.
        private void refreshInternalDataAsyncBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ComboMiniDeviceData data = (ComboMiniDeviceData)e.Argument;
            // Casts the worker argument directly, so it must be ComboMiniDeviceData.
            UpdateControls((ComboMiniDeviceData)e.Argument);
        }



        #region save data methods
        /// <summary>
        /// Click event on the save data button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void save_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();

            // Starts true. Each failing check sets it to false and records in lastTabPage which
            // tab to show.
            bool ret = true;

            try
            {
                // Communication settings are allowed only for tester
                if (tbc_properties.TabPages.Contains(tbp_comm))
                {
                    // Communication fields are validated only when the communication tab is
                    // present and one of these holds: the user has the Technician role, no device
                    // is connected, or the device reports a software type of 200.
                    if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician)
                    || currentDevice == null // If no device found go on with data validation
                    || ((ComboMiniDevice)currentDevice).DeviceVersionData.GetSoftwareType() == 200) // Or device found is a bootloader and go on with validation.
                    {
                        ret = ValidateCommunicationControls();
                        // Throwing jumps to the outer catch, which skips the roaming and CAN
                        // expander checks so that lastTabPage keeps the communication tab.
                        if (!ret) { lastTabPage = tbp_comm; throw new Exception(); }
                    }
                }

                #region Validate user defined CAN -> CAN roaming controls
                try
                {
                    // Roaming validation reports failure by throwing. The inner catch records the
                    // tab and rethrows so that the later checks are skipped.
                    validateRaomingControls();
                }
                catch
                {
                    ret = false;
                    lastTabPage = tbp_ustawienia;
                    throw;
                }
                #endregion


                #region Validate CAN expander configuration
                try
                {
                    // A false result does not throw, so this tab is chosen without an exception.
                    // An exception from the check is handled like the roaming failure.
                    if (!canExpanderControl.ValidateControls(true))
                    {
                        ret = false;
                        lastTabPage = canExpanderTabPage;
                    }
                }
                catch
                {
                    lastTabPage = canExpanderTabPage;
                    ret = false;
                    throw;
                }
                #endregion
            }
            catch
            {
                ret = false;
            }

            if (!ret)
            {
                // Shows the tab stored in lastTabPage, and nothing is sent.
                SelectFailedTabPage(tbc_properties);
                return;
            }
            else // Save
            {
                bool dataSaved = false;
                ComboMiniDeviceData comboMiniDeviceData = null;
                ComboMiniDeviceData newComboMiniDeviceData = null;
                string strBackup = string.Empty;
                bool badImageFormat = false;
                try
                {
                    // The new data comes from the form controls, while xmlDeviceData holds the
                    // previously loaded data used below.
                    newComboMiniDeviceData = getCurrentDataFromForm();

                    // Keep the GSM/GPRS off flags of the loaded data for remote connections and for SIM devices of non-producers.
                    if (IsRemoteConnection || (IsSimDevice && !ComboProgConfiguration.IsProducer))
                    {
                        newComboMiniDeviceData.GsmData.GPRSOff = ((ComboMiniDeviceData)xmlDeviceData).GsmData.GPRSOff;
                        newComboMiniDeviceData.GsmData.GSMOff = ((ComboMiniDeviceData)xmlDeviceData).GsmData.GSMOff;
                    }

                    if (currentDevice != null)
                    {
                        // Communication settings are not sent for remote connections and for SIM devices of non-producers.
                        string strNewComboMiniXml = (IsRemoteConnection || (IsSimDevice && !ComboProgConfiguration.IsProducer)) ? ComboMiniCommunicationData.RemoveCommunicationSettings(newComboMiniDeviceData.ConfigXml) : newComboMiniDeviceData.ConfigXml;

                        ((ComboMiniDevice)currentDevice).SetDeviceData(strNewComboMiniXml);

                        // Read data from the device and compare it with the one that was sent
                        if (Settings.Instance.CheckCombo3ConfigurationAfterSave && !(currentDevice.Communication is Communications.TCPIPComunication))
                        {
                            // The progress is set just below 100 while the configuration is read
                            // back and verified.
                            LoadingDataInfoForm.SetProgress(99.99, ComboDeviceMessage.Instance.Verification);

                            // After save configuration read it from device again and compare if save was OK
                            comboMiniDeviceData = (ComboMiniDeviceData)((ComboMiniDevice)currentDevice).GetDeviceDataFromXml();
                            // The CAN XML is kept in strBackup before the sent data's CAN XML and
                            // car id are blanked for the comparison. The backup is handed to
                            // saveInconsistency afterwards.
                            strBackup = newComboMiniDeviceData.CanData.CanXmlConfiguration;
                            newComboMiniDeviceData.CanData.CanXmlConfiguration = string.Empty;
                            newComboMiniDeviceData.CanData.CanCarId = 0;
                            compareXmls(comboMiniDeviceData.ConfigXml, newComboMiniDeviceData.ConfigXml, currentDevice.AllowedXmlTags);
                        }
                    }

                    // Both flags are reached only if sending and the optional comparison completed
                    // without an exception.
                    wasDataSaved = true;
                    dataSaved = true;
                }
                catch (InvalidDataException ex)
                {
                    // Invalid data is logged but no message box is shown, and dataSaved stays
                    // false.
                    DeviceManager.instance().LogError(ex);
                    DeviceManager.instance().LogMessage(ex.Message);
                }
                catch (BadImageFormatException ex)
                {
                    dataSaved = false;
                    // Passed to saveInconsistency so that the recorded verification result knows
                    // the failure was a bad image format.
                    badImageFormat = true;
                    DeviceManager.instance().LogError(ex);
                    MessageBox.Show(DbTranslator.Translate(Translator.TranslateStrings(457328), null, null), DbTranslator.Translate(Translator.TranslateStrings(457542), null, null), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (System.TimeoutException ex)
                {
                    dataSaved = false;
                    DeviceManager.instance().LogError(ex);
                    MessageBox.Show(DbTranslator.Translate(Translator.TranslateStrings(457554), null, null), DbTranslator.Translate(Translator.TranslateStrings(457692), null, null), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    DeviceManager.instance().LogError(ex);
                    DeviceManager.instance().LogMessage(DbTranslator.Translate(Translator.TranslateStrings(457704), null, null));
                }
                finally
                {
                    // Save the verification result
                    if (Settings.Instance.CheckCombo3ConfigurationAfterSave && currentDevice != null && !(currentDevice.Communication is Communications.TCPIPComunication))
                    {
                        try
                        {
                            saveInconsistency(badImageFormat, newComboMiniDeviceData, comboMiniDeviceData, strBackup);
                        }
                        catch
                        {
                        }
                    }
                }
                // The success box appears only when no exception occurred during sending or
                // verification.
                if (dataSaved)
                {
                    MessageBox.Show(this, DbTranslator.Translate(Translator.TranslateStrings(457778), null, null), DbTranslator.Translate(Translator.TranslateStrings(457978), null, null), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }



        #endregion

        #region open data methods

        private void open_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the dialog and the loading progress form are handled here. Reading the
                // chosen file is not done in this method.
                DialogResult res = openImageFileDialog.ShowDialog();
                if (res == DialogResult.OK)
                {
                    LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
                }
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>
        /// Initialize status data asynchronously
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InitStatusAsyncBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker argument is passed through unchanged.
            InitStatusAsync(e.Argument);
        }


        #endregion
        #region save data to file methods



        /// <summary>
        /// Save data to file in background
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveDataBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the full XML text to write. Unlike showData, no header is added.
            string strXmlToSave = e.Argument.ToString();
            try
            {
                // This matches the lower-cased extension against a translated string, as showData
                // does, and chooses encrypted output.
                if (Path.GetExtension(saveImageFileDialog.FileName).ToLower() == Translator.TranslateStrings(458004))
                {
                    MemoryStream msXml = new MemoryStream();
                    using (StreamWriter swXml = new StreamWriter(msXml))
                    {
                        swXml.Write(strXmlToSave);
                    }
                    // Disposing the writer flushes its text into msXml before the bytes are taken.
                    // ToArray copies only the bytes written.
                    FileEncryptor.fileEncrypt(new MemoryStream(msXml.ToArray()), saveImageFileDialog.FileName);
                }
                else if (tbc_properties.TabPages.Contains(tbp_comm))
                {
                    if (File.Exists(saveImageFileDialog.FileName))
                    {
                        File.SetAttributes(saveImageFileDialog.FileName, File.GetAttributes(saveImageFileDialog.FileName) & ~FileAttributes.ReadOnly);
                    }
                    using (StreamWriter sw = new StreamWriter(saveImageFileDialog.FileName))
                    {
                        sw.Write(strXmlToSave);
                    }
                    // The file is marked read-only after writing. A later save to the same path
                    // clears that flag before the writer opens it.
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.ReadOnly);
                }
                EnableControls(tbc_properties, true);
            }
            catch (InvalidDataException ex)
            {
                // An InvalidDataException leaves the controls in their current state, while any
                // other exception disables them.
                DeviceManager.instance().LogError(ex);
                DeviceManager.instance().LogMessage(ex.Message);
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
                EnableControls(tbc_properties, false);
            }
            // Reset after every outcome, since both catch blocks return normally.
            UserDemandState = UserDemand.NONE;
        }

        #endregion

        #endregion
        #region command history elements

        /// <summary>
        /// Can be called from worker threads. Invoke runs the update synchronously on the UI
        /// thread, which owns the list and the text box.
        /// </summary>
        private void addCommandHistoryLine(string xml)
        {
            this.Invoke(new MethodInvoker(
                delegate()
                {
                    // The oldest entry is dropped only when more than 15 are held, so the list
                    // tops out at 16. For example, with 16 entries one is removed, the new one is
                    // added, and the count is 16 again.
                    if (commandHistoryList.Count > 15)
                    {
                        commandHistoryList.RemoveAt(0);
                    }
                    commandHistoryList.Add(xml);
                    txb_commandHistory.Text = string.Empty;
                    // The box is rebuilt from newest to oldest with line breaks between entries,
                    // so the latest command or reply is on top.
                    for (int i = commandHistoryList.Count - 1; i >= 0; i-- )
                    {
                        string txt = commandHistoryList[i];
                        txb_commandHistory.Text += (string.IsNullOrEmpty(txb_commandHistory.Text) ? txt : Environment.NewLine + txt);
                    }
                }
            ));
        }

        #endregion
    }
}
