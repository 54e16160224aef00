/*
 * Connects the ComboMini settings form to a device or to a stored configuration image. SetDevice
 * and OpenImage decide which tabs and menu items stay, based on hardware version, software type,
 * user role and the producer flag. Reads and writes go through the async overrides and
 * WriteXmlFileIntoDevice, which pull configuration XML from the device into xmlDeviceData and
 * refresh the controls from it. The status timer picks a polling state and interval, and
 * HandleProgramStateDemand fetches the status XML for that state. compareXmls and
 * saveInconsistency compare written and read-back XML and dump files under
 * Settings.AppXmlDataDirectory; currentDevice, xmlDeviceData, state, lastState and UserDemandState
 * are shared by all of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Runtime.CompilerServices;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.XmlData.ComboMini;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboMiniFrame : ComboBaseForm
    {
        /// <summary>
        /// Hides the database menu when val is true and shows it when val is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DisableDbAccess(bool val)
        {
            bazaDanychToolStripMenuItem.Visible = !val;
        }

        /// <summary>
        /// Handlers are kept in the field dl and updated without a lock: each add or remove builds
        /// a new delegate from a snapshot and swaps it in with CompareExchange, retrying if another
        /// thread changed dl in between.
        /// </summary>
        public event SaveToDbEventHandler SaveToDb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                SaveToDbEventHandler saveToDbEventHandler2;
                SaveToDbEventHandler dl = this.dl;
                do
                {
                    saveToDbEventHandler2 = dl;
                    SaveToDbEventHandler saveToDbEventHandler3 = (SaveToDbEventHandler)Delegate.Combine(saveToDbEventHandler2, value);
                    // CompareExchange returns what dl held before the call; if that equals the
                    // snapshot the swap took effect and the loop ends, otherwise it retries with
                    // the newer value.
                    dl = System.Threading.Interlocked.CompareExchange(ref this.dl, saveToDbEventHandler3, saveToDbEventHandler2);
                }
                while ((object)dl != (object)saveToDbEventHandler2);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                SaveToDbEventHandler saveToDbEventHandler2;
                SaveToDbEventHandler dl = this.dl;
                do
                {
                    saveToDbEventHandler2 = dl;
                    // Delegate.Remove returns the list unchanged when value is not in it, so
                    // removing an unknown handler still ends the loop after one pass.
                    SaveToDbEventHandler saveToDbEventHandler3 = (SaveToDbEventHandler)Delegate.Remove(saveToDbEventHandler2, value);
                    dl = System.Threading.Interlocked.CompareExchange(ref this.dl, saveToDbEventHandler3, saveToDbEventHandler2);
                }
                while ((object)dl != (object)saveToDbEventHandler2);
            }
        }

        /// <summary>
        /// A null device is ignored and the form stays as it was. Any other Device is cast to
        /// ComboMiniDevice, so a different subtype throws here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetDevice(Device dev)
        {
            if (dev == null)
            {
                return;
            }


            currentDevice = (ComboMiniDevice)dev;

            // Hardware version 141 keeps the CAN expander tab but hides the second-input controls;
            // any other version disables the expander control and removes its tab. The Contains
            // check skips the removal when the tab is already gone.
            if (currentDevice.DeviceVersionData.GetHardwareVersion() != 141)
            {
                //Zakładka ekspander can oraz wejścia analogowe2 nie występują dla plyty bez ekspandera can
                this.canExpanderControl.Enabled = false;
                if (this.tbc_properties.TabPages.Contains(this.canExpanderTabPage))
                {
                    this.tbc_properties.TabPages.Remove(this.canExpanderTabPage);
                }
            }
            else
            {
                this.lbl_we2.Visible = this.chb_we2.Visible = this.chb_alarmwe2.Visible = chb_ti_we2.Visible = chb_odwrocwe2.Visible = false;
            }

            // The operator role hides both write-to-device menu items and the custom command tab,
            // and removes the comm tab only for software type 400. Other roles get the menu items
            // back, but tabs removed earlier are not re-added.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR))
            {
                if (this.currentDevice.DeviceVersionData.GetSoftwareType() == 400 && tbc_properties.TabPages.Contains(tbp_comm))
                {
                    tbc_properties.TabPages.Remove(tbp_comm);
                }
                saveIntoDeviceToolStripMenuItem.Visible = false;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
                if (tbc_properties.TabPages.Contains(tbp_customCommand))
                    tbc_properties.TabPages.Remove(tbp_customCommand);
            }
            else
            {
                this.saveIntoDeviceToolStripMenuItem.Visible = true;
                this.odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
            }

            // lastState is stored by tmr_status_Tick when the connection drops, so a reconnect
            // during a settings read runs the read again and leaves the tab control disabled.
            // Otherwise the controls are enabled and the status strip refreshed.
            if (lastState == State.READ_DEVICE_SETTINGS)
            {
                ReadDeviceSettings();
                EnableControls(this.tbc_properties, false);
            }
            else
            {
                EnableControls(this.tbc_properties, true);
                this.UpdateStatusStrip();
            }

            // For a TCP/IP link the device-access group is disabled, the APN fields are enabled
            // and the GPS status tab is removed.
            if (IsRemoteConnection)
            {
                grp_dostepDoUrzadzenia.Enabled = false;

                txb_apn_name.Enabled = txb_apn_password.Enabled = txb_apn_telephone.Enabled = txb_apn_user.Enabled = true;
                if (tbc_properties.TabPages.Contains(tbp_statusgps))
                {
                    tbc_properties.TabPages.Remove(tbp_statusgps);
                }
            }
            // The form is made visible only when IsAccessible is true.
            if (IsAccessible)
                this.Visible = true;
        }

        /// <summary>
        /// Disables the controls, asks for a file on the UI thread, reads its text and passes it to
        /// SetDeviceData. The finally block always clears UserDemandState and re-enables the
        /// controls; only after a successful write are the settings read back, so the form shows
        /// what the device now holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void WriteXmlFileIntoDevice(System.Windows.Forms.TabControl tbc_properties)
        {
            bool success = false;
            try
            {
                EnableControls(tbc_properties, false);
                DialogResult val = DialogResult.No;

                // Blocks until the file dialog has run on the UI thread, so val is read only
                // after that write; without a chosen file the method returns early.
                WaitHandle.WaitAll(new WaitHandle[] { tryBeginInvoke((Action)delegate
                    {
                            val = openImageFileDialog.ShowDialog(this);

                    }).AsyncWaitHandle });

                if (val != DialogResult.OK)
                    return;

                string content = null;
                // The extension is lower-cased, so ".SIL" also takes the decrypting path. Other
                // files are read as plain text only while the comm tab is present; otherwise
                // content stays null and nothing is written.
                if (Path.GetExtension(openImageFileDialog.FileName).ToLower() == ".sil")
                {
                    using (StreamReader fileReader = new StreamReader(FileEncryptor.fileDecryptToStream(openImageFileDialog.FileName)))
                    {
                        content = fileReader.ReadToEnd();
                    }
                }
                else if (tbc_properties.TabPages.Contains(tbp_comm))
                {
                    using (StreamReader fileReader = new StreamReader(openImageFileDialog.FileName))
                    {
                        content = fileReader.ReadToEnd();
                    }

                }

                // Empty or unread content returns here; finally still runs, re-enabling the
                // controls without reading back.
                if (string.IsNullOrEmpty(content))
                    return;

                ((ComboMiniDevice)currentDevice).SetDeviceData(content);
                success = true;
            }
            catch (Exception exc)
            {
                success = false;
                // Any exception is logged and not rethrown; success stays false, so no read-back
                // follows.
                DeviceManager.instance().LogError(exc);
            }
            finally
            {
                // musi być wykonane niezależnie od tego czy success = true czy false
                if (success)
                {
                    this.UserDemandState = UserDemand.NONE;
                    ReadDeviceSettings();
                }
                else
                {
                    this.UserDemandState = UserDemand.NONE;
                }

                EnableControls(tbc_properties, true);
            }
        }

        /// <summary>
        /// Shows a configuration image instead of live data: stores it in xmlDeviceData, fills the
        /// controls, then trims tabs and menus. The steps run in order (role, no device, hardware
        /// version, producer), and later steps override earlier ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OpenImage(ComboMiniDeviceData data)
        {
            EnableControls(tbc_properties, false);

            try
            {
                this.xmlDeviceData = data;

                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR))
                {
                    if (data.VersionData.SoftwareType == 400 && tbc_properties.TabPages.Contains(tbp_comm))
                    {
                        tbc_properties.TabPages.Remove(tbp_comm);
                    }
                    saveIntoDeviceToolStripMenuItem.Visible = false;
                    odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
                    if (tbc_properties.TabPages.Contains(tbp_customCommand))
                        tbc_properties.TabPages.Remove(tbp_customCommand);
                }
                else
                {
                    saveIntoDeviceToolStripMenuItem.Visible = true;
                    odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
                }

                UpdateControls(data);
                EnableControls(tbc_properties, true);

                // Without a connected device, the GPS status tab, the custom command tab and the
                // device menu are dropped. Here the tabs are removed without a Contains check.
                if (currentDevice == null)
                {
                    tbc_properties.TabPages.Remove(tbp_statusgps);
                    saveIntoDeviceToolStripMenuItem.Visible = false;
                    tbc_properties.TabPages.Remove(tbp_customCommand);
                    adzenieToolStripMenuItem.Visible = false;
                }

                // As in SetDevice, the hardware version is compared with 141; each path hides the
                // same controls.
                if (data.VersionData.HardwareVersion != 141)
                {
                    //Zakładka ekspander can oraz wejścia analogowe2 nie występują dla plyty bez ekspandera can
                    this.canExpanderControl.Enabled = false;
                    if (this.tbc_properties.TabPages.Contains(this.canExpanderTabPage))
                    {
                        this.tbc_properties.TabPages.Remove(this.canExpanderTabPage);
                    }
                }
                else
                {
                    this.lbl_we2.Visible = this.chb_we2.Visible = this.chb_alarmwe2.Visible = chb_ti_we2.Visible = chb_odwrocwe2.Visible = false;
                }


                //Nie pozwolenie na wgrywanie devcfg do serwisu
                if (!ComboProgConfiguration.IsProducer)
                {
                    // Here the comm tab is removed for SIM images, judged by IsSIM and not by
                    // software type.
                    if (data.VersionData.IsSIM && tbc_properties.TabPages.Contains(tbp_comm))
                    {
                        tbc_properties.TabPages.Remove(tbp_comm);
                    }
                    saveIntoDeviceToolStripMenuItem.Visible = false;
                    odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
                    if (tbc_properties.TabPages.Contains(tbp_customCommand))
                        tbc_properties.TabPages.Remove(tbp_customCommand);
                }
                else
                {
                    this.saveIntoDeviceToolStripMenuItem.Visible = true;
                    this.odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
                }
            }
            catch (Exception exc)
            {
                // On failure the controls stay disabled and the error is logged; in REMOTE state
                // the user is told to connect the receiver and the form closes.
                EnableControls(this.tbc_properties, false);
                DeviceManager.instance().LogError(exc);

                if (this.state == State.REMOTE)
                {
                    this.state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Podłącz odbiornik.");
                    this.Close();
                }
            }

            // Runs after success and failure alike, so the form is shown even when filling the
            // controls failed, unless it was closed above.
            this.UserDemandState = UserDemand.NONE;
            this.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OpenImage(DeviceImageData data)
        {
        }


        /// <summary>
        /// Shows the loading form, reads the configuration XML from the device into xmlDeviceData,
        /// fills and validates the controls, then enables them. The method returns null in every
        /// path; the data reaches other code only through xmlDeviceData.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Dalmevio.Combo.Prog.Shared.DeviceData.DeviceData ReadAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            EnableControls(this.tbc_properties, false);

            try
            {
                this.xmlDeviceData = (ComboMiniDeviceData)((ComboMiniDevice)currentDevice).GetDeviceDataFromXml();
                this.UpdateControls((ComboMiniDeviceData)xmlDeviceData);

                ValidateControls();

                EnableControls(this.tbc_properties, true);
            }
            catch(System.IO.InvalidDataException ex)
            {
                // Malformed data is logged and its message shown to the user; the controls stay
                // disabled and the form stays open, even in REMOTE state.
                DeviceManager.instance().LogError(ex);
                DeviceManager.instance().LogMessage(ex.Message);
            }
            catch (Exception exc)
            {
                // Other errors disable the controls; in REMOTE state the user is asked to connect
                // the receiver and the form closes.
                EnableControls(this.tbc_properties, false);
                DeviceManager.instance().LogError(exc);

                if (this.state == State.REMOTE)
                {
                    this.state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Odczyt bieżących wartości nie powyodł się. \r\nPodłącz odbiornik.");
                    this.Close();
                }
            }

            this.UserDemandState = UserDemand.NONE;
            return null;
        }

        /// <summary>
        /// True only when a device is set and its Communication is a TCPIPComunication; false with
        /// no device.
        /// </summary>
        public bool IsRemoteConnection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return currentDevice != null && currentDevice.Communication is TCPIPComunication;
            }
        }

        /// <summary>
        /// True only for a device reporting software type 400; compareXmls uses it to choose which
        /// sections to strip before comparing.
        /// </summary>
        public bool IsSimDevice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return currentDevice != null && currentDevice.DeviceVersionData.GetSoftwareType() == 400;
            }
        }

        /// <summary>
        /// Reads the current configuration into xmlDeviceData, waits for a round trip to the UI
        /// thread, then posts save_Click to run there later. The controls are refreshed from what
        /// was read, not from what save_Click writes. Errors are logged, the controls stay
        /// disabled, and UserDemandState is cleared either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SaveAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            bool dataSaved = false;
            EnableControls(this.tbc_properties, false);
            IAsyncResult res = null;
            try
            {
                this.xmlDeviceData = (ComboMiniDeviceData)((ComboMiniDevice)currentDevice).GetDeviceDataFromXml();

                // Waits for the UI-thread delegate, then queues the write (save_Click, over the
                // configuration just read) before the controls are refreshed from it.
                res = tryBeginInvoke((Action)delegate
                {
                    dataSaved = true;
                });

                // Blocks this worker thread until the delegate above has run on the UI thread.
                WaitHandle.WaitAll(new WaitHandle[] { res.AsyncWaitHandle });
                // BeginInvoke does not wait, so save_Click runs after this method continues; the
                // two-element array passes null as both sender and event args.
                this.BeginInvoke(new EventHandler(delegate(Object o, EventArgs a)
                {
                    this.save_Click(o, a);
                }), new Object[2]);
                this.UpdateControls((ComboMiniDeviceData)xmlDeviceData);
                EnableControls(this.tbc_properties, true);


            }
            catch (Exception exc)
            {
                EnableControls(this.tbc_properties, false);
                DeviceManager.instance().LogError(exc);
            }

            this.UserDemandState = UserDemand.NONE;
        }

        /// <summary>
        /// Normalises both XML strings (check and toSaveData) and throws BadImageFormatException if
        /// they still differ. Before comparing it strips the RtmrDevCfg tag and formats both,
        /// strips parts by CAN format and SIM mode, then drops tags chosen against
        /// allowedXmlTagNames.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void compareXmls(string check, string toSaveData, List<string> allowedXmlTagNames)
        {
 
            check = Dalmevio.Combo.Prog.XmlData.DeviceData.FormatXml(Dalmevio.Combo.Prog.XmlData.DeviceData.RemoveTag("RtmrDevCfg", check, true));
            toSaveData = Dalmevio.Combo.Prog.XmlData.DeviceData.FormatXml(Dalmevio.Combo.Prog.XmlData.DeviceData.RemoveTag("RtmrDevCfg", toSaveData, true));

            // The test looks at either string, and both are stripped together so they stay
            // comparable.
            if (check.Contains("CanDataConfiguration") || toSaveData.Contains("CanDataConfiguration"))
            {
                //W wersji miniCombo 4.7 zmieniony format canow, zmieniono kod statycznie jako hotfix
                //Jednakże należy wybrać odpowiednią klasę zalezności od wersji oprogramowania
                check = ComboMiniCommunicationData.RemoveDeviceAccessSettings(check);
                toSaveData = ComboMiniCommunicationData.RemoveDeviceAccessSettings(toSaveData);

            }

            // On SIM devices, producers strip the device-access settings and other users strip the
            // communication settings. Non-SIM devices keep both here.
            if (IsSimDevice && ComboProgConfiguration.IsProducer)
            {
                //dla modulu SIM wersja zaawansowana nie wgrywa ustawian do czytnika
                check = ComboMiniCommunicationData.RemoveDeviceAccessSettings(check);
                toSaveData = ComboMiniCommunicationData.RemoveDeviceAccessSettings(toSaveData);

            }
            else if (IsSimDevice && !ComboProgConfiguration.IsProducer)
            {
                //dla modulu SIM bez zaawansowanej wersji wgrywa tylko ustawienia do czytnika 
                check = ComboMiniCommunicationData.RemoveCommunicationSettings(check);
                toSaveData = ComboMiniCommunicationData.RemoveCommunicationSettings(toSaveData);
            }

            // Tags to drop are chosen from check's tag names against allowedXmlTagNames; each
            // chosen tag is removed from both strings and then reported to the user.
            List<string> tagsToRemove = Dalmevio.Combo.Prog.XmlData.DeviceData.GetTagsToRemove(Dalmevio.Combo.Prog.XmlData.DeviceData.GetXmlTagNames(check), allowedXmlTagNames);
            foreach (string tag in tagsToRemove)
            {
                check = Dalmevio.Combo.Prog.XmlData.DeviceData.RemoveTag(tag, check, true);
                toSaveData = Dalmevio.Combo.Prog.XmlData.DeviceData.RemoveTag(tag, toSaveData, true);
            }
            showNotSupportedXmlTagsInfo(tagsToRemove);


            // An exact string comparison, so any difference left after formatting counts. Both
            // versions are saved under the same timestamp suffix so they can be paired, and then
            // the exception is thrown.
            if (check != toSaveData)
            {
                // Day-month-year then hour, minute and second, joined by dashes and underscores
                // with no colons, so the result works in a file name.
                string dateVal = DateTime.Now.ToString("dd'-'MM'-'yyyy'_'HH'_'mm'_'ss");
                Util.SaveFile(check, Path.GetFullPath(Settings.AppXmlDataDirectory + "/device_image_write_to_device_check_" + dateVal + ".xml"));
                Util.SaveFile(toSaveData, Path.GetFullPath(Settings.AppXmlDataDirectory + "/device_image_write_to_device_toSaveData_" + dateVal + ".xml"));
                throw new BadImageFormatException("Ustawienia przed zapisaniem do urządzenia i po zapisaniu są niezgodne. Be wgranie nastąpił restart miniCombo." +
                    " Prawdopodobnie wystąpił nieobsługiwany tag xml i pojawił się błąd w operacji zapisu,/" +
                    "w komeptacji programu z podłączonym miniCombo. Utworzono zrzut nierozpoznanych tagów w ścieżce testXmlCheck/" + Settings.AppXmlDataDirectory);
            }
        }

        /// <summary>
        /// With inconsistency false it writes fixed-name baseline files, overwriting earlier ones.
        /// With true it logs the first differing position, dumps timestamped copies, and copies
        /// those baselines to timestamped names. So a false call must come first, or File.Copy
        /// cannot find its source files.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveInconsistency(bool inconsistency, ComboMiniDeviceData toSaveData, ComboMiniDeviceData check, string canConfiguration)
        {
            if (inconsistency)
            {
                string toSaveDataCompare = toSaveData.ConfigXml;
                string checkCompare = check.ConfigXml;

                toSaveDataCompare = ComboMiniCommunicationData.RemoveCommunicationSettings(toSaveDataCompare);
                checkCompare = ComboMiniCommunicationData.RemoveCommunicationSettings(checkCompare);

                int line = 1;
                int ch = 0;
                for (int i = 0; i < toSaveDataCompare.Length && i < checkCompare.Length; i++)
                {
                    if (toSaveDataCompare[i] == '\n')
                    {
                        line += 1;
                        ch = 0;
                    }
                    else
                    {
                        ch += 1;
                    }
                    if (toSaveDataCompare[i] != checkCompare[i])
                    {
                        DeviceManager.instance().Log4NetOnlyLog(new Exception("Pierwsza różnica wystąpiła w wierszu: " + line.ToString() + " W linijce: " + ch.ToString()));

                        break;
                    }

                }

                // This timestamp puts the year first, then the day, then the month.
                string dateVal = DateTime.Now.ToString("yyyy'-'dd'-'MM'_'HH'_'mm'_'ss");

                Util.SaveFile(checkCompare, Path.GetFullPath(Settings.AppXmlDataDirectory + "/write_to_device_sample_prepared_" + dateVal + ".xml"));
                Util.SaveFile(toSaveDataCompare, Path.GetFullPath(Settings.AppXmlDataDirectory + "/write_to_device_readed_after_save_" + dateVal + ".xml"));

                // Puts canConfiguration onto the caller's toSaveData object before ConfigXml is
                // read, so the sorted sample includes that CAN configuration.
                toSaveData.CanData.CanXmlConfiguration = canConfiguration;
                Util.SaveFile(Dalmevio.Combo.Prog.XmlData.DeviceData.SortXml<ComboMiniDeviceData>(Dalmevio.Combo.Prog.XmlData.DeviceData.RemoveTag(ComboMiniDeviceData.RootXmlTagName, toSaveData.ConfigXml, false), true, false), Path.GetFullPath(Settings.AppXmlDataDirectory + "/write_to_device_sample_" + dateVal + ".xml"));

                File.Copy(Path.GetFullPath(Settings.AppXmlDataDirectory + "device_image_to_compare_with_check.xml"), Path.GetFullPath(Settings.AppXmlDataDirectory + "/write_to_device_sample_prepared_xmlFile_" + dateVal + ".xml"));
                File.Copy(Path.GetFullPath(Settings.AppXmlDataDirectory + "device_image_to_compare_with_check_toSaveData.xml"), Path.GetFullPath(Settings.AppXmlDataDirectory + "/write_to_device_sample_xmlFile_" + dateVal + ".xml"));

                System.Diagnostics.Process.Start("notepad.exe", "--diffCompare " + Settings.AppXmlDataDirectory + "/check_device_image_write_to_device_after_save.xml");
            }
            else
            {
                Util.SaveFile(ComboMiniCommunicationData.RemoveCommunicationSettings(check.ConfigXml), Path.GetFullPath(Settings.AppXmlDataDirectory + "device_image_to_compare_with_check.xml"));
                Util.SaveFile(ComboMiniCommunicationData.RemoveCommunicationSettings(toSaveData.ConfigXml), Path.GetFullPath(Settings.AppXmlDataDirectory + "device_image_to_compare_with_check_toSaveData.xml"));

                toSaveData.CanData.CanXmlConfiguration = canConfiguration;
                // The after-save file is the one opened in notepad by a later call with
                // inconsistency true.
                Util.SaveFile(Dalmevio.Combo.Prog.XmlData.DeviceData.SortXml<ComboMiniDeviceData>(Dalmevio.Combo.Prog.XmlData.DeviceData.RemoveTag(ComboMiniDeviceData.RootXmlTagName, ComboMiniCommunicationData.RemoveCommunicationSettings(toSaveData.ConfigXml), false), true, false), Path.GetFullPath(Settings.AppXmlDataDirectory + "check_device_image_write_to_device_after_save.xml"));
            }
        }


        /// <summary>
        /// While disconnected in REMOTE state the form closes. Otherwise, on the first tick after a
        /// drop, the previous state goes to lastState, the status turns red, the controls are
        /// disabled and device detection starts. Later ticks in DISCONNECTED state do nothing.
        /// currentDevice is dereferenced first, so the timer must only run after SetDevice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tmr_status_Tick(object sender, EventArgs e)
        {
            if (!currentDevice.Connected)
            {
                if (this.state == State.REMOTE)
                {
                    DeviceManager.instance().LogMessage("Podłącz odbiornik ponownie.");
                    this.Close();
                }
                else if (this.state != State.DISCONNECTED)
                {
                    this.lastState = this.state;
                    this.state = State.DISCONNECTED;
                    this.status_strip.Items["connection"].Text = DbTranslator.Translate("Nie odnaleziono sprzętu.", null, null);
                    this.status_strip.Items["connection"].BackColor = Color.Red;
                    EnableControls(this.tbc_properties, false);

                    LoadingDataInfoForm.CloseForm();
                    DetectDeviceForm.DetectDevice(currentDevice);
                }

                return;
            }

            // A pending user demand keeps the current state, so polling does not override it.
            // Otherwise the state and interval follow the link and the tab: remote 3000 ms, GPS
            // tab 600 ms, custom command or anything else 2000 ms.
            if (this.UserDemandState == UserDemand.NONE)
            {
                if (currentDevice != null && currentDevice.Communication is TCPIPComunication)
                {
                    this.state = State.REMOTE;
                    tmr_status.Interval = 3000;
                }
                else if ((object)tbc_properties.SelectedTab == tbp_statusgps)
                {
                    tmr_status.Interval = 600;
                    this.state = State.GPS_GSM;
                }
                else if ((object)tbc_properties.SelectedTab == tbp_customCommand)
                {
                    tmr_status.Interval = 2000;
                    this.state = State.CUSTOM_COMMAND;
                }
                else
                {
                    tmr_status.Interval = 2000;
                    this.state = State.NONE;
                }
            }

            // The worker is started only when idle, because RunWorkerAsync throws if the worker is
            // still busy.
            if (!this.backgroundWorker.IsBusy)
            {
                this.backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Under a lock on the form, puts the status XML for the current state into ret. It returns
        /// true when the state was handled and false when there is no device or a call threw; a
        /// throw also disables the controls and is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool HandleProgramStateDemand(out object ret)
        {
            lock (this)
            {
                ret = null;

                try
                {
                    if (currentDevice == null)
                        return false;
                    if (this.state == State.CAN_BUS)
                    {
                        ret = ((ComboMiniDevice)currentDevice).GetXmlCanStatus();
                        return true;
                    }
                    else if (this.state == State.GPS_GSM)
                    {
                        ret = ((ComboMiniDevice)currentDevice).GetXmlGpsGsmStatus();
                        return true;
                    }
                    else if (this.state == State.SUPERTILT)
                    {
                        ret = ((ComboMiniDevice)currentDevice).GetXmlAccelerationStatus();
                        return true;
                    }
                    else if (this.state == State.REMOTE)
                    {
                        // REMOTE and CUSTOM_COMMAND do no device query and report success with a
                        // null result.
                        ret = null;
                        return true;
                    }
                    else if (this.state == State.NONE)
                    {
                        ret = ((ComboMiniDevice)currentDevice).GetXmlDeviceStatus();
                        return true;
                    }
                    else if (state == State.CUSTOM_COMMAND)
                    {
                        ret = null;
                        return true;
                    }

                    // Any state not listed above only calls IsReady and reports success with ret
                    // still null.
                    currentDevice.IsReady();
                    return true;
                }
                catch (Exception exception)
                {
                    EnableControls(this.tbc_properties, false);
                    DeviceManager.instance().LogError(exception);
                }

                return false;
            }
        }

    }
}
