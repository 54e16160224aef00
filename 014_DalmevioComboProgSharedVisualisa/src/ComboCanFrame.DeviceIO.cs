/*
 * Partial of the ComboCanFrame form that moves a CAN device's configuration between the device,
 * the form's controls and XML files. SetDevice binds a device and adjusts tabs and menus to the
 * user's role and the device version, then either reads settings or just enables the controls.
 * ReadAsyncDeviceSettings and SaveAsyncDeviceSettings both check the device version against the
 * first version seen before loading the device's XML into base.xmlDeviceData and refreshing the
 * controls. WriteXmlFileIntoDevice pushes a chosen file to the device and re-reads it on success.
 * compareXmls and saveInconsistency compare two XML versions and dump them to timestamped files
 * when they differ.
 */
#region framework using
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboCan;
using Dalmevio.Development.Translator;
using log4net;

using ComboCanDeviceData = Dalmevio.Combo.Prog.XmlData.ComboCan.ComboCanDeviceData;
#endregion


using SaveToDbEventHandler = Dalmevio.Combo.Prog.Shared.Devices.SaveToDbEventHandler;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;


using Dalmevio.Combo.Prog.Data;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
    {
    public partial class ComboCanFrame
        : ComboBaseForm
        , ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
        {
        /// <summary>
        /// Hides the database menu item when val is true and shows it when val is false.
        /// </summary>
        public override void DisableDbAccess(bool val)
            {
            this.bazaDanychToolStripMenuItem.Visible = !val;
            }

        #region custom control mediator implementation
        /// <summary>
        /// Handlers are kept in the field ek, which SaveToDb callers can add to or remove from on
        /// any thread without a lock.
        /// </summary>
        public event SaveToDbEventHandler SaveToDb
            {
            add
                {
                // Lock-free add: build a new combined delegate from a snapshot, then swap it in
                // only if ek still holds that snapshot. If another thread changed ek in between,
                // CompareExchange returns the newer value and the loop retries from it.
                var eventHandler = this.ek;
                SaveToDbEventHandler comparand;
                do
                    {
                    comparand = eventHandler;
                    var value2 = (SaveToDbEventHandler)Delegate.Combine(comparand, value);
                    // The loop ends when the returned value equals the snapshot, meaning this
                    // thread's swap took effect.
                    eventHandler = Interlocked.CompareExchange<SaveToDbEventHandler>(ref this.ek, value2, comparand);
                    }
                while (eventHandler != comparand);
                }
            remove
                {
                var eventHandler = this.ek;
                SaveToDbEventHandler comparand;
                do
                    {
                    comparand = eventHandler;
                    // Same compare-and-swap retry as in add, but with Delegate.Remove. Removing a
                    // handler that was never added leaves the list unchanged.
                    var value2 = (SaveToDbEventHandler)Delegate.Remove(comparand, value);
                    eventHandler = Interlocked.CompareExchange<SaveToDbEventHandler>(ref this.ek, value2, comparand);
                    }
                while (eventHandler != comparand);
                }
            }
        #endregion

        /// <summary>
        /// Reads the device's configuration into base.xmlDeviceData and the controls. It always
        /// returns null, so callers must take the result from xmlDeviceData.
        /// </summary>
        protected override Shared.DeviceData.DeviceData ReadAsyncDeviceSettings()
            {
            // The loading form is shown first so that progress reported through
            // currentDevice_iodataevent has a window to appear in.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            this.EnableControls(this.tbc_properties, false);

            try
                {
                // Throws InvalidDataException if this device's version differs from the one cached
                // on the first read, which stops the read before any data is loaded.
                checkDeviceVersion((ComboCanDevice)currentDevice);

                // Unified XML configuration of device
                XmlData.DeviceData xmlData = ((ComboCanDevice)currentDevice).GetDeviceDataFromXml(out currentDeviceCanConfiguration, out currentDeviceEdwConfiguration);

                // The CAN and EDW configurations come back through the out parameters into the
                // form's fields, while the full data is stored in the base class for later saves
                // and comparisons.
                base.xmlDeviceData = xmlData;

                this.UpdateControls((ComboCanDeviceData)xmlDeviceData);

                this.EnableControls(this.tbc_properties, true);

                this.log.Info("Odczytano urządzenie");
                }
            catch (InvalidDataException ex)
                {
                // A version mismatch is logged and shown as a message. The controls are not
                // re-enabled, so they stay disabled from the start of the method.
                DeviceManager.instance().LogError(ex);
                DeviceManager.instance().LogMessage(ex.Message);
                }
            catch(Exception ex)
                {
                // Any other failure also leaves the controls disabled and, in the CLOSE state,
                // closes the form.
                this.EnableControls(this.tbc_properties, false);
                DeviceManager.instance().LogError(ex);

                // A failure while still in State.CLOSE closes the form, because otherwise the
                // application could keep running in the background with no working window.
                if (this.state == State.CLOSE)
                    {
                    // problem z otwieraniem okna "środkowego" w formie inicjacji programu spowodoawa, że okno appki dalej jest pokazane. Jak
                    // nie będzie innego okna wtedy program chodzi w tle. Tu fix tego problemu.
                    this.state = State.CLOSE;
                    DeviceManager.instance().LogMessage("W programie nie można uruchomić żadnego okna roboczego. Zostanie zamknięty.");
                    this.Close();
                    }
                }
            // Runs after both success and a caught error, so the pending user request is always
            // cleared.
            base.UserDemandState = UserDemand.NONE;

            return null;
            }

        /// <summary>
        /// On the first call, caches the device's version data as the reference. On later calls,
        /// compares only the short version form and throws InvalidDataException on any difference,
        /// so one session works with a single device version.
        /// </summary>
        private void checkDeviceVersion(ComboCanDevice ComboCanDevice)
            {
            Shared.DeviceData.DeviceVersionData deviceVersionData = ComboCanDevice.ReadVersion();

            if (currentVersionData == null)
                {
                currentVersionData = deviceVersionData;
                }
            else
                {
                // Equality of the short forms is the only test. Differences outside the short form
                // do not stop the operation.
                if (deviceVersionData.GetShortDeviceVersionData().Equals(currentVersionData.GetShortDeviceVersionData()) == false)
                    { 
                    throw new InvalidDataException(DbTranslator.Translate("Odczytane urządzenie nie jest tej samej wersji, zrezygnowano z odczytu. Uruchom program ponownie."));
                    }
                }
            }

        /// <summary>
        /// Re-reads the device's XML, stamps the write time, and writes the form's settings through
        /// SetDeviceSettings. All errors, including a version mismatch, are logged, and the
        /// controls are left disabled.
        /// </summary>
        protected override void SaveAsyncDeviceSettings()
            {
            // Unlike the read path, this passes false as the second argument to ShowForm.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
            this.EnableControls(this.tbc_properties, false);

            IAsyncResult action = null;
            try
                {
                bool dataSaved = false;
                checkDeviceVersion((ComboCanDevice)currentDevice);

                // Unified XML configuration of device
                XmlData.DeviceData xmlData = ((ComboCanDevice)currentDevice).GetDeviceDataFromXml(out currentDeviceCanConfiguration, out currentDeviceEdwConfiguration);

                base.xmlDeviceData = xmlData;

                // The write runs as a delegate through tryBeginInvoke. dataSaved becomes true only
                // if SetDeviceSettings returns without throwing.
                action = base.tryBeginInvoke(() =>
                {
                    ((ComboCanDeviceData)xmlDeviceData).VersionData.WriteVersionDate = DateTime.Now;
                    this.SetDeviceSettings();
                    dataSaved = true;
                });

                // Blocks until the delegate has finished, so UpdateControls below sees the written
                // data and dataSaved holds its final value.
                WaitHandle.WaitAll(new[] { action.AsyncWaitHandle });

                this.UpdateControls((ComboCanDeviceData)xmlDeviceData);

                this.EnableControls(this.tbc_properties, true);

                // After a successful save, TransientUxMessageReset is posted asynchronously with
                // two null arguments.
                if (dataSaved)
                    {this.BeginInvoke(new EventHandler(this.TransientUxMessageReset), new object[2]);}
                }
            catch (Exception ex)
                {
                this.EnableControls(this.tbc_properties, false);
                DeviceManager.instance().LogError(ex);
                }

            this.UserDemandState = UserDemand.NONE;
            }

        /// <summary>
        /// Normalises both XML strings by removing tags that may legitimately differ, then throws
        /// BadImageFormatException if what remains is not identical. Both strings are first written
        /// to files for inspection.
        /// </summary>
        protected void compareXmls(string check, string toSaveData, List<string> allowedXmlTagNames)
            {
            // Step 1 - Comparation without hex tags and communication access setting
            check = XmlData.DeviceData.FormatXml(XmlData.DeviceData.RemoveTag("Hex", check, true));
            toSaveData = XmlData.DeviceData.FormatXml(XmlData.DeviceData.RemoveTag("Hex", toSaveData, true));

            // LastEdit is removed and the text is reformatted, so edit timestamps and formatting
            // alone never cause a mismatch.
            check = XmlData.DeviceData.FormatXml(XmlData.DeviceData.RemoveTag("LastEdit", check, true));
            toSaveData = XmlData.DeviceData.FormatXml(XmlData.DeviceData.RemoveTag("LastEdit", toSaveData, true));

            // Device access settings are dropped from both strings if either one contains them, so
            // the two inputs are always treated alike.
            if (check.Contains("DeviceAccess") || toSaveData.Contains("DeviceAccess"))
                {
                check = ComboCanCommunicationData.RemoveDeviceAccessSettings(check);
                toSaveData = ComboCanCommunicationData.RemoveDeviceAccessSettings(toSaveData);
                }

                // For simulated devices the producer keeps the other communication settings in the
                // comparison, while other users drop all of them.
                if (IsSimDevice && ComboProgConfiguration.IsProducer)
                {
                    // Don't save device access settings
                    check = ComboCanCommunicationData.RemoveDeviceAccessSettings(check);
                    toSaveData = ComboCanCommunicationData.RemoveDeviceAccessSettings(toSaveData);
                }
                else if (IsSimDevice && !ComboProgConfiguration.IsProducer)
                {
                    // Remove all device communication settings
                    check = ComboCanCommunicationData.RemoveCommunicationSettings(check);
                    toSaveData = ComboCanCommunicationData.RemoveCommunicationSettings(toSaveData);
                }


            // Tags found in check that are not in allowedXmlTagNames are treated as unsupported.
            // Only names from check are collected, so tags that appear only in toSaveData stay in
            // the comparison.
            List<string> noSupportedXmlTagNames = XmlData.DeviceData.GetTagsToRemove(XmlData.DeviceData.GetXmlTagNames(check), allowedXmlTagNames);

            // AccessStatus and FuelMonitoring are kept in the comparison and are not reported to
            // the user as unsupported.
            noSupportedXmlTagNames.RemoveAll(x => x == ComboCanCommunicationData.TagNames.AccessStatus);
            noSupportedXmlTagNames.RemoveAll(x => x == "FuelMonitoring");

            // Each unsupported tag is removed from both strings, so its contents cannot cause a
            // mismatch.
            foreach (string tag in noSupportedXmlTagNames)
                {
                check = XmlData.DeviceData.RemoveTag(tag, check, true);
                toSaveData = XmlData.DeviceData.RemoveTag(tag, toSaveData, true);
                }

            // The user is shown the list of unsupported tags before the final comparison, even
            // when the comparison then passes.
            base.showNotSupportedXmlTagsInfo(noSupportedXmlTagNames);

            if (check != toSaveData)
                {
                 // Both dump files share one timestamp of the form yyyyMMdd_HHmmss, so a read/save
                 // pair can be matched by name.
                 string timeStamp = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");

                Util.SaveFile(check, Path.GetFullPath(Settings.AppXmlDataDirectory + @"error_dif_xmls" + timeStamp + @"_odczytXML_z_urzadzenia.txt"));
                Util.SaveFile(toSaveData, Path.GetFullPath(Settings.AppXmlDataDirectory + @"error_dif_xmls" + timeStamp + @"_zapisywanyXML_w_urzadzeniu.txt"));

                // Callers rely on this exception type to learn that the file's structure does not
                // match the device.
                throw new BadImageFormatException(
                    "Nie mogę wgrać takiego pliku, ponieważ wskazany plik różni się strukturą od konfiguracji zapisanej w urządzeniu.");
                }
            }

        /// <summary>
        /// Asks for confirmation and a file, reads it as plain text (or decrypts it for the
        /// encrypted extension), sends the text to the device, and re-reads the device only if the
        /// send succeeded.
        /// </summary>
        protected void WriteXmlFileIntoDevice(TabControl tbc_properties)
            {
            bool dataSaved = false;
            try
                {
                this.EnableControls(tbc_properties, false);
                // Defaults to No, so if the dialog delegate fails before assigning res, the method
                // treats it as a cancel.
                DialogResult res = DialogResult.No;
                // Both dialogs run inside tryBeginInvoke, and the wait blocks until the user has
                // answered. The open-file dialog appears only after the warning box returns OK;
                // otherwise res is set to Cancel.
                WaitHandle.WaitAll(new[] { this.tryBeginInvoke(() => res = Shared.Authentication.ComboProgAuthentication.ShowLoadXmlWarningMessageBox() == DialogResult.OK ? this.openImageFileDialog.ShowDialog() : DialogResult.Cancel).AsyncWaitHandle });
                // Returning here still runs the finally block, which clears the user request and
                // re-enables the controls without re-reading.
                if (res != DialogResult.OK)
                    return;

                string text = null;
                // The extension check is case-insensitive because the file name is lower-cased
                // before comparison.
                if (Path.GetExtension(this.openImageFileDialog.FileName).ToLower() == EncryptedArchivesExtension)
                {
                    using (StreamReader str = new StreamReader(Dalmevio.Combo.Prog.Utils.FileEncryptor.fileDecryptToStream(this.openImageFileDialog.FileName)))
                    {
                        text = str.ReadToEnd();
                    }
                }
                else if (tbc_properties.TabPages.Contains(this.tbp_comm))
                    {
                    // A plain file is only read when the communication tab is present. Otherwise
                    // text stays null and the method returns below without writing.
                    using (StreamReader str = new StreamReader(this.openImageFileDialog.FileName))
                        {
                        text = str.ReadToEnd();
                        }
                    }

                // Empty or unread text skips the device write and is not treated as a save. On
                // success, SetDeviceData sends the text and dataSaved marks it for the re-read in
                // finally.
                if(string.IsNullOrEmpty(text))
                    {
                    return;
                    }

                ((ComboCanDevice)this.currentDevice).SetDeviceData(text);
                dataSaved = true;
                }
            catch (Exception ex)
                {
                // Any exception from decryption, reading or SetDeviceData lands here, so finally
                // does not re-read.
                dataSaved = false;
                DeviceManager.instance().LogError(ex);
                }
            finally
                {
                // After a successful write, the user request is cleared before ReadDeviceSettings
                // runs, so the controls show what the device now holds.
                if(dataSaved)
                    {
                    this.UserDemandState = UserDemand.NONE;
                    this.ReadDeviceSettings();
                    }
                else
                    {
                    this.UserDemandState = UserDemand.NONE;
                    }
                this.EnableControls(tbc_properties, true);
                }
            }

        /// <summary>
        /// Binds the device, sets up progress forwarding, and applies the role and version rules to
        /// tabs, menus and outputs. Then it either starts a read or enables the controls, depending
        /// on lastState.
        /// </summary>
        public override void SetDevice(Device dev)
            {
            // A null device leaves the form untouched, including its visibility and control state.
            if (dev == null)
                {
                return;
                }

                // The cast throws if dev is not a ComboCanDevice, before any event is hooked up.
                currentDevice = (ComboCanDevice)dev;

                // Obsługa zdarzeń urządzenia
                ((Device)currentDevice).IODataEvent += this.currentDevice_iodataevent;

                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR))
                    {
                    // Operators lose the communication tab for software type 400, and always
                    // lose the save menu items and the custom command tab.
                    if (((ComboCanDevice)currentDevice).DeviceVersionData.GetSoftwareType() == 400 && this.tbc_properties.TabPages.Contains(tbp_comm))
                        {
                        this.tbc_properties.TabPages.Remove(tbp_comm);
                        }
                    // Operators cannot save to the device or use the read-and-save-to-file item,
                    // whatever the software type.
                    this.saveIntoDeviceToolStripMenuItem.Visible = false;
                    this.odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
                    
                    if(this.tbc_properties.TabPages.Contains(this.tbp_customCommand))
                        {
                        this.tbc_properties.TabPages.Remove(this.tbp_customCommand);
                        }
                    }
                else
                    {
                    this.saveIntoDeviceToolStripMenuItem.Visible = true;
                    this.odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
                    }

            // Software + hardware version check + fix for bt3 and bt4
            // 130 = 3xx, 131 = 4xx
            var hwVer = ((ComboCanDevice)currentDevice).DeviceVersionData.GetHardwareVersion();
            // The ISR green and red outputs are disabled only when both conditions hold: software
            // version below 2315 and hardware version 130 or 131. For example, software 2314 on
            // hardware 131 disables them, while software 2315 on hardware 131 leaves them as they
            // are.
            if(((ComboCanDevice)currentDevice).DeviceVersionData.GetSoftwareVersion() < 2315)
                {
                if (hwVer == 130 || hwVer == 131)
                    {
                    this.chb_out_ISR_Green.Enabled = false;
                    this.chb_out_ISR_Red.Enabled = false;
                    }
                }
            
                // When the last state was a settings read, the read is started again and the
                // controls are disabled. Otherwise the controls are enabled and the status strip
                // is refreshed.
                if(this.lastState == State.READ_DEVICE_SETTINGS)
                    {
                        this.ReadDeviceSettings();
                        this.EnableControls(this.tbc_properties, false);
                    }
            else
                {
                this.EnableControls(this.tbc_properties, true);
		this.UpdateStatusStrip();
                }

        // In a remote connection, the device access group and the APN fields are always disabled,
        // after all the enabling above.
        if (IsRemoteConnection)
        {
          this.disableCommunicationControls();
        }
        // The form is made visible only when IsAccessible is true.
        if (this.IsAccessible)
        {
          this.Visible = true;
        }
      }

        /// <summary>
        /// Forwards the device's progress value and operation name to the shared loading form.
        /// </summary>
        protected void currentDevice_iodataevent(object sender, double val, string operationName)
            {
            LoadingDataInfoForm.SetProgress(val, operationName);
            }

        /// <summary>
        /// Locks the device access group and the APN name, user and password fields. SetDevice
        /// calls this for remote connections.
        /// </summary>
        private void disableCommunicationControls()
            {
            this.grp_dostepDoUrzadzenia.Enabled = false;
            this.txb_apn_name.Enabled = false;
            this.txb_apn_password.Enabled = false;
            this.txb_apn_user.Enabled = false;
            }

        /// <summary>
        /// Updates information shown in controls' fields.
        /// </summary>
        /// <param name="data"></param>
        public void OpenImage(ComboCanDeviceData data)
            {
            // Loads image data into the form with the same operator rules as SetDevice. With no
            // device bound, it also hides the tabs and menu items that need a device. Errors leave
            // the controls disabled and, in the CLOSE state, close the form.
            this.EnableControls(this.tbc_properties, false);

            try
                {
                // The image becomes the base data, so later saves and comparisons work from it.
                base.xmlDeviceData = data;

                // Here the software type comes from the image's version data rather than from a
                // device.
                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR))
                    {
                    if (data.VersionData.SoftwareType == 400 && this.tbc_properties.TabPages.Contains(tbp_comm))
                        {
                        this.tbc_properties.TabPages.Remove(tbp_comm);
                        }
                    this.saveIntoDeviceToolStripMenuItem.Visible = false;
                    this.odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;

                    if(this.tbc_properties.TabPages.Contains(this.tbp_customCommand))
                        {
                        this.tbc_properties.TabPages.Remove(this.tbp_customCommand);
                        }
                    }
                else
                    {
                    this.saveIntoDeviceToolStripMenuItem.Visible = true;
                    this.odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
                    }

                this.UpdateControls(data);

                this.EnableControls(this.tbc_properties, true);

                // With no device bound, the data came from a file only, so diagnostic, GPS status,
                // super tilt and custom command pages are removed, and fuel chart new/delete is
                // turned off.
                if (currentDevice == null)
                    {
                    // Ukryj przyciski do zapisywania konfiguracji pracy
                    this.saveIntoDeviceToolStripMenuItem.Visible = false;

                    this.tbc_properties.TabPages.Remove(this.tbp_diagnostic);

                    this.tbc_properties.TabPages.Remove(this.tbp_statusgps);
                    this.tbc_properties.TabPages.Remove(this.tbp_superTilt);
                    this.tbc_properties.TabPages.Remove(this.tbp_customCommand);

                    this.adzenieToolStripMenuItem.Visible = false;

                    this.fuelChartControl.NewDelBtnEnabled = false;

                    // The CAN and EDW configuration fields, normally filled by
                    // GetDeviceDataFromXml, are taken from the image. For EDW, only tags whose
                    // names start with EDW are kept.
                    currentDeviceCanConfiguration = data.CanData.ConfigXml;
                    currentDeviceEdwConfiguration = XmlData.DeviceData.GetTagsStartedWithPrefix(data.ConfigData.ConfigXml, "EDW");

                    // Both flags mark the EDW and CAN expander settings as needing a save, since
                    // they did not come from a device.
                    this.needSaveEdw = true;
                    this.canExpanderControl.NeedSave = true;
                    }
                }
            catch (Exception ex)
                {
                this.EnableControls(this.tbc_properties, false);
                DeviceManager.instance().LogError(ex);
                if(this.state == State.CLOSE)
                    {
                    // problem z otwieraniem okna "środkowego" w formie jniciacji programu spowodoawa, że okno appki dalej jest pokazane. Jak
                    // nie będzie innego okna wtedy program chodzi w tle. Tu fix tego problemu.
                    this.state = State.CLOSE;
                    DeviceManager.instance().LogMessage("W programie nie można uruchomić żadnego okna roboczego. Zostanie zamknięty.");
                    this.Close();
                    }
                }

            // The user request is cleared and the form is shown whether or not loading succeeded.
            this.UserDemandState = UserDemand.NONE;

            this.Visible = true;
            }
        /// <summary>
        /// This overload for the generic image type is empty, so only ComboCanDeviceData images are
        /// loaded by this form.
        /// </summary>
        public override void OpenImage(Shared.DeviceData.DeviceImageData data)
            {
            }

        /// <summary>
        /// Writes diagnostic dumps of the data to save and the checked data. On inconsistency it
        /// logs the first differing position, copies the CAN schema files, and opens Explorer. In
        /// both branches it sets toSaveData's CAN configuration to canConfiguration, changing the
        /// caller's object.
        /// </summary>
        protected void saveInconsistency(bool inconsistency, ComboCanDeviceData toSaveData, ComboCanDeviceData check, string canConfiguration)
            {
            if (inconsistency)
                {
                // Communication settings are removed from both strings before comparing and
                // dumping, so they never show up as the difference.
                string xmlToSave_wihoutComm = toSaveData.ConfigXml;
                string xmlFromdevice_withoutComm = check.ConfigXml;


                xmlToSave_wihoutComm = ComboCanCommunicationData.RemoveCommunicationSettings(xmlToSave_wihoutComm);
                xmlFromdevice_withoutComm = ComboCanCommunicationData.RemoveCommunicationSettings(xmlFromdevice_withoutComm);


                #region findNeededCharacterDifference
                // Line and column start at 1 and 0. The column is reset after each newline and
                // counts the character at the current index. For example, with "a\nbc" to save and
                // "a\nbd" read back, the first mismatch is at index 3 and is logged as 2/2.
                int lineCount = 1;
                int charCount = 0;
                for (int i = 0; i < xmlToSave_wihoutComm.Length; i++)
                    {
                    if (xmlToSave_wihoutComm[i] == '\n')
                        {
                        lineCount++;
                        charCount = 0;
                        }
                    else
                        {
                        charCount++;
                        }
                    // Also stops when the read string is shorter. If the string to save is the
                    // shorter one and matches the start of the other, nothing is logged.
                    if (i >= xmlFromdevice_withoutComm.Length || xmlToSave_wihoutComm[i] != xmlFromdevice_withoutComm[i])
                        {
                        DeviceManager.instance().Log4NetOnlyLog(new Exception("Test żądanej wartości odczytywanej z bazy wiedzy: linia/pozycja to: " + lineCount.ToString() + "/" + charCount.ToString()));
                        break;
                        }
                    }
                #endregion

                // One timestamp is shared by all dumps and copies of this call, so they sort
                // together in the data directory.
                string currDateTime = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
                Util.SaveFile(xmlFromdevice_withoutComm, Path.GetFullPath(Settings.AppXmlDataDirectory + @"error_inconsistency_" + currDateTime + @"_read_from_database_Xml.txt"));
                Util.SaveFile(xmlToSave_wihoutComm, Path.GetFullPath(Settings.AppXmlDataDirectory + @"error_inconsistency_" + currDateTime + @"_save_into_database_Xml.txt"));
                // The CAN configuration is set before the sorted dump, so that file includes it
                // while the two earlier dumps do not.
                toSaveData.CanData.CanXmlConfiguration = canConfiguration;
                Util.SaveFile(XmlData.DeviceData.SortXml<ComboCanDeviceData>(XmlData.DeviceData.RemoveTag(ComboCanDeviceData.RootXmlTagName, toSaveData.ConfigXml, false), true, false),
                              Path.GetFullPath(Settings.AppXmlDataDirectory + @"error_inconsistency_" + currDateTime + @"_with_devicedata_appended.txt"));
                // File.Copy throws if either schema file is missing or the target name already
                // exists, which stops the rest of the method.
                File.Copy(Path.GetFullPath(Settings.AppXmlDataDirectory + @"CurrentCanDataSchema.xsd"),
                           Path.GetFullPath(Settings.AppXmlDataDirectory + @"error_inconsistency_" + currDateTime + @"_temp_CurrentCanDataSchema.xsd"));
                File.Copy(Path.GetFullPath(Settings.AppXmlDataDirectory + @"CurrentCan3DataDesc.xsd"),
                           Path.GetFullPath(Settings.AppXmlDataDirectory + @"error_inconsistency_" + currDateTime + @"_temp_CurrentCan3DataDesc.xsd"));
                // Opens a new Explorer window with the shared error_inconsistency_ file name
                // prefix as the selection target.
                System.Diagnostics.Process.Start("explorer.exe", @"/n, /select," + Settings.AppXmlDataDirectory + @"error_inconsistency_");
                }
            else
                {
                // Without an inconsistency, fixed file names are used, so each call overwrites the
                // previous dumps.
                Util.SaveFile(ComboCanCommunicationData.RemoveCommunicationSettings(check.ConfigXml), Path.GetFullPath(Settings.AppXmlDataDirectory + @"tkxs_save_into_database_Xml.txt"));
                Util.SaveFile(ComboCanCommunicationData.RemoveCommunicationSettings(((ComboCanDeviceData)toSaveData).ConfigXml), Path.GetFullPath(Settings.AppXmlDataDirectory + @"tkxs_save_didnt_started_communication_Xml.txt"));
                ((ComboCanDeviceData)toSaveData).CanData.CanXmlConfiguration = canConfiguration;
                Util.SaveFile(XmlData.DeviceData.SortXml<ComboCanDeviceData>(XmlData.DeviceData.RemoveTag(ComboCanDeviceData.RootXmlTagName, ComboCanCommunicationData.RemoveCommunicationSettings(((ComboCanDeviceData)toSaveData).ConfigXml), false), true, false),
                              Path.GetFullPath(Settings.AppXmlDataDirectory + @"tkxs_with_devicedata_appended.txt"));
                }
            }
   }
}
