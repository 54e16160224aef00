/*
 * Event handlers for the Combo3 device form that save the configuration to a file, write it to the
 * connected device, toggle extended recording, flash a picture and load firmware. The file-saving
 * handlers build one XML document from the form's current data: they drop the root element, append
 * the CAN and EDW fragments held from the device unless the form marks its own as changed, put the
 * root back and sort the child sections into a fixed order. The file extension then picks an
 * encrypted, calibration-only or plain read-only text output. The device save sends the XML, can
 * read the device back and compare the two, and always raises OnConfigurationSaved with the
 * outcome. Long-running steps bracket their work with LoadingDataInfoForm and re-enable
 * tbc_properties and menu_main afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Firmware;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Utils.Serialization;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData.Combo3;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Wyœwietla dane z urz¹dzenia i pozwala na ich edycjê.
    /// </summary>
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        private delegate void InitInputsDelegateHandler(Combo3DiagnosticData acticeInputs);

        /// <summary>
        /// Czyœci historiê komend.
        /// </summary>
        /// <param name="sender">Kto wywo³a³ zdarzenie.</param>
        /// <param name="e">Dane do zdarzenia.</param>
        private void btn_clearCommandHistory_Click(object sender, EventArgs e)
        {
            // Clears the whole command history text box at once; nothing is sent to the device.
            txb_commandHistory.Text = string.Empty;
        }

        private void chb_enableExtendedRecord_Click(object sender, EventArgs e)
        {
            // Shows an informational, translated notice owned by this form each time the checkbox
            // is clicked.
            MessageBox.Show(this
                , Development.Translator.DbTranslator.Translate(@"Otw³órz komuikat /Wp³yw na sprzêt")
                , Development.Translator.DbTranslator.Translate(@"Uwaga")
                , MessageBoxButtons.OK
                , MessageBoxIcon.Information);
        }

        private void chb_enableExtendedRecord_CheckedChanged(object sender, EventArgs args)
        {
            // Both branches follow the same pattern and differ only in the ExtendRecord value
            // written (1 or 0), the loading message and the state restored on failure.
            if (chb_enableExtendedRecord.Checked)
            {
                // The loading form is shown first. The reset is then queued back to the UI thread
                // through BeginInvoke, so it runs only after this handler has returned. The second
                // Thread constructor argument is the maximum stack size, not a delay.
                LoadingDataInfoForm.ShowForm(Dalmevio.Combo.Prog.Shared.Data.ComboDeviceMessage.Instance.EnableExtendeRecord, true);
                (new System.Threading.Thread(
                    delegate (object o)
                    {
                        this.BeginInvoke(
                        new EventHandler(delegate (object a, EventArgs b)
                        {
                            try
                            {
                                ((Combo3Device)this.currentDevice).ResetDeviceXml();
                                (this.xmlDeviceData as Combo3DeviceData).ConfigData.ExtendRecord = (byte)1;
                            }
                            catch (Exception exc)
                            {
                                 log.Error(exc);
                                 // On failure the checkbox is put back to unchecked without
                                 // raising CheckedChanged again. Raising it would start a second
                                 // reset in the opposite direction.
                                 this.setIsCheckedWithoutCallingEventHandler(this.chb_enableExtendedRecord, this.chb_enableExtendedRecord_CheckedChanged, false);
                                 this.enableExtendedRecordControls(false);
                                MessageBox.Show(Development.Translator.DbTranslator.Translate(@"Wyst¹pi³ b³¹d. Sprawd¿ komunikat /Wp³yw na sprzêt")
                                );
                            }
                            finally
                            {
                                // Runs on success and on failure alike. The final call shows or
                                // hides the extended-record controls to match the checkbox, which
                                // has already been reverted if the reset failed.
                                LoadingDataInfoForm.CloseForm();
                                this.EnableControls(this.tbc_properties, true);
                                this.menu_main.Enabled = true;
                                this.enableExtendedRecordControls(this.chb_enableExtendedRecord.Checked);
                            }
                        }), new object[] { null, null });
                    }
                    ,500)).Start();
            }
            else
            {
                // Same flow as the enable branch, but writes 0 to ExtendRecord and uses the
                // disable message.
                LoadingDataInfoForm.ShowForm(Dalmevio.Combo.Prog.Shared.Data.ComboDeviceMessage.Instance.DisableExtendeRecord, true);
                (new System.Threading.Thread(
                    delegate (object o)
                    {
                        this.BeginInvoke(
                        new EventHandler(delegate (object a, EventArgs b)
                        {
                            try
                            {
                                ((Combo3Device)this.currentDevice).ResetDeviceXml();
                                (this.xmlDeviceData as Combo3DeviceData).ConfigData.ExtendRecord = (byte)0;
                             }
                            catch (Exception exc)
                            {
                                 log.Error(exc);
                                 // Failure here means recording is still enabled, so the checkbox
                                 // is set back to checked without raising the event.
                                 this.setIsCheckedWithoutCallingEventHandler(this.chb_enableExtendedRecord, this.chb_enableExtendedRecord_CheckedChanged, true);
                                 this.enableExtendedRecordControls(true);
                                MessageBox.Show(Development.Translator.DbTranslator.Translate(@"Wyst¹pi³ b³¹d. Sprawd¿ komunikat /Wp³yw na sprzêt")
                                );
                            }
                            finally
                            {
                                LoadingDataInfoForm.CloseForm();
                                this.EnableControls(this.tbc_properties, true);
                                this.menu_main.Enabled = true;
                                this.enableExtendedRecordControls(this.chb_enableExtendedRecord.Checked); 
                            }
                        }), new object[] { null, null });
                    }
                    ,100)).Start();
            }
         }

        /// <summary>
        /// Obs³uguje zapisywanie konfiguracji.
        /// </summary>
        /// <param name="sender">Kto wywo³a³ zdarzenie.</param>
        /// <param name="e">Przekazywane parametry zdarzenia.</param>
        void canExpanderControl_OnControlClick(object sender, ExpanderControleState e)
        {
            // Tank selection dialog. It is shown only for the calibration menu item, and its Tank1
            // value later selects calibration index 0 or 1 for .cal files.
            ChooseTank ct = new ChooseTank();
            // NeedSave is captured here and written back in the finally block, so this file save
            // leaves the expander's save flag as it found it, whatever happens in between.
            bool needSave = this.canExpanderControl.NeedSave;

            try
            {
                Combo3DeviceData data = getCurrentDataFromForm();

                // When the form has no version data, the version of the connected device is
                // written in so the saved file still records one.
                if (data.VersionData.IsEmpty && currentDevice != null)
                {
                    data.VersionData.Version = currentDevice.DeviceVersionData.ToParsableString();
                }

                string xmlToSave = data.ConfigXml;
                // The root tags are removed so that the stored CAN and EDW XML fragments can be
                // appended as sibling sections before the root is added again.
                xmlToSave = XmlData.DeviceData.RemoveRootOpenCloseTags<Combo3DeviceData>(xmlToSave);

                // The CAN section stored from the device is used only when the form does not mark
                // its CAN data as needing a save. The EDW check below follows the same rule.
                if (!data.CanData.NeedSave)
                {
                    xmlToSave += currentDeviceCanConfiguration;
                }

                if (!data.ConfigData.NeedSaveEDW)
                {
                    xmlToSave += currentDeviceEdwConfiguration;
                }

                xmlToSave = XmlData.DeviceData.AddRootOpenCloseTags<Combo3DeviceData>(xmlToSave);
                // Child sections are reordered into this fixed sequence, so the appended CAN and
                // EDW fragments end up in their usual places.
                xmlToSave = XmlData.DeviceData.OrderTags<Combo3DeviceData>(new List<string>() { 
                    "Version","Config","Communication","StatusOutputs", "Card", "Can",
                    "Diagnostic", "Calibration", "Gsm"
                }, xmlToSave);

                // An XML comment header holding the program version, the build date and the
                // current time. The "hh" format is a 12-hour clock with no AM/PM marker.
                string comment = string.Format("<!-- Version: {0} Config Date:{1} File creationg date: {2} -->",Dalmevio.Combo.Prog.Shared.Devices.DeviceManager.instance().GetProgramVersion(),
                    Dalmevio.Combo.Prog.Shared.Devices.DeviceManager.instance().GetProgramBuildDate().ToShortDateString(), DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"));

                if (sender == this.saveCalibrationToolStripMenuItem)
                {
                    // The combined tank option is cleared and disabled. Tank 1 and tank 2 can be
                    // chosen only when their FuelCan calibration value is above zero, and tank 1
                    // is preselected.
                    ct.Tank12 = ct.Tank12Enabled = false;
                    ct.Tank2Enabled = data.CalibrationData.FuelCan2 > 0;
                    ct.Tank1Enabled = data.CalibrationData.FuelCan1 > 0;

                    ct.Tank1 = true;
                    // Cancelling re-enables the controls and returns early. The finally block
                    // still restores NeedSave and closes the loading form, but UserDemandState is
                    // not reset on this path.
                    if (ct.ShowDialog() != DialogResult.OK)
                    {
                        this.EnableControls(tbc_properties, true);
                        return;
                    }
                }

                // Output format is chosen by extension, ignoring case, so ".FPF" also matches.
                if (Path.GetExtension(this.saveImageFileDialog.FileName).ToLower() == ".fpf")
                {
                    MemoryStream mstr = new MemoryStream();
                    // Disposing the writer flushes the text into mstr before its contents are read.
                    // ToArray still works after the stream is closed.
                    using (StreamWriter swr = new StreamWriter(mstr))
                    {
                        swr.Write(comment + xmlToSave);
                    }

                    // The buffered text is copied into a fresh stream for FileEncryptor, which
                    // writes the result to the chosen path.
                    FileEncryptor.fileEncrypt(new MemoryStream(mstr.ToArray()), this.saveImageFileDialog.FileName);
                    log.Info(Development.Translator.DbTranslator.Translate(@"Dane urz¹dzenia zapisane do pliku [*.fpf]."));
                }
                else if (Path.GetExtension(this.saveImageFileDialog.FileName).ToLower() == ".cal")
                {
                    // Calibration export needs a connected device for its version data. Without
                    // one, nothing is written.
                    if (currentDevice != null)
                    {
                        // Tank 1 maps to calibration index 0 and any other choice to index 1.
                        new FuelProgFileSerializer().Serialize(this.saveImageFileDialog.FileName, (currentDevice as Combo3Device).DeviceVersionData, data.CalibrationData, ct.Tank1 ? 0 : 1, DeviceManager.instance());
                        log.Info(Development.Translator.DbTranslator.Translate(@"Dane kalibracji paliwomierza zapisano do pliku."));
                    }
                }
                else
                {
                    using (StreamWriter strmWr = new StreamWriter(this.saveImageFileDialog.FileName))
                    {
                        strmWr.Write(comment + xmlToSave);
                    }
                    // The plain XML file is marked read-only once written.
                    File.SetAttributes(this.saveImageFileDialog.FileName, FileAttributes.ReadOnly); 
                    log.Info(Development.Translator.DbTranslator.Translate(@"Dane urz¹dzenia zapisane do pliku."));
                }

                // Controls are re-enabled only on success. The catch block below disables them.
                this.EnableControls(tbc_properties, true);
            }
            catch (Exception exc)
            {
                // Any failure is logged through the device manager and leaves the property tabs
                // disabled.
                Dalmevio.Combo.Prog.Shared.Devices.DeviceManager.instance().LogError(exc);
                this.EnableControls(tbc_properties, false);
            }
            finally
            {
                this.canExpanderControl.NeedSave = needSave;
                LoadingDataInfoForm.CloseForm();
            }

            // The pending user request is cleared after a normal or failed save.
            this.UserDemandState = ComboBaseForm.UserDemand.NONE;
        }

        /// <summary>
        /// Podœwietla obrazek na czerwono przez sekundê.
        /// </summary>
        /// <param name="sender">Kto</param>
        /// <param name="e">Parametry metody.</param>
        void btn_savePicture_Click(object sender, EventArgs e)
        {
            // The sender is taken as a PictureBox. A null picture would throw inside the Invoke
            // below, and that exception is caught and logged.
            PictureBox picture = sender as PictureBox;
            (new System.Threading.Thread(
            delegate ()
            {
                try
                {
                    // busy is set inside a synchronous Invoke on the UI thread, so its value is
                    // ready when Invoke returns.
                    bool busy = false;
                    this.Invoke(
                        new EventHandler(delegate (object a1, EventArgs b1)
                        {
                            // If the picture is already red, an earlier flash is still running.
                            // This thread then stops, so overlapping clicks do not cut the flash
                            // short.
                            busy = picture.Image == red;
                            if (busy)
                            {
                                return;
                            }

                            picture.Image = red;
                        }), new object[] { null, null });


                    if (busy)
                    {
                        return;
                    }

                    // The one-second wait happens on the worker thread, so the UI stays responsive
                    // while the picture is red.
                    System.Threading.Thread.Sleep(1000);
                    
                    // Sets the image back to green, not to whatever it showed before the click.
                    Invoke(new EventHandler(delegate(object a1, EventArgs b1)
                            {
                                picture.Image = green;
                            }), new object[] { null, null });
                }
                catch (Exception exc)
                {
                    // Exceptions from Invoke are passed back to this thread, for example when the
                    // form is already closed, and are logged here.
                    DeviceManager.instance().LogError(exc);
                }
            }
            , 300)).Start();
        }

        /// <summary>
        /// Zapisuje dane do urz¹dzenia w wypadku jeœli u¿ytkownik tego za¿¹¹da³.
        /// </summary>
        /// <param name="o">Obiekt do synchronizacji.</param>
        protected override void saveDataWhenUserDemandsIt(object o)
        {
            // dataSaved, data and the verification values are declared outside the try, so the
            // finally block can report and check them whatever the outcome.
            bool dataSaved = false;
            Combo3DeviceData data = null;
            Combo3DeviceData currDev = null;
            string commCfg = string.Empty;
            bool isInconsitency = false;

            try
            {
                data = this.getCurrentDataFromForm();

                // For remote connections, and for SIM devices when not running as producer, the
                // GSM/GPRS off flags are taken from the previously loaded device data and not from
                // the form.
                if (this.IsRemoteConnection || (this.IsSimDevice && !ComboProgConfiguration.IsProducer))
                {
                    data.GsmData.GPRSOff = (this.xmlDeviceData as Combo3DeviceData).GsmData.GPRSOff;
                    data.GsmData.GSMOff = (this.xmlDeviceData as Combo3DeviceData).GsmData.GSMOff;
                }

                if (currentDevice != null)
                {
                    
                    // In those same cases the communication settings are removed from the XML
                    // before it is sent to the device.
                    string cfg = (this.IsRemoteConnection || (this.IsSimDevice && !ComboProgConfiguration.IsProducer)) ? Combo3CommunicationData.RemoveCommunicationSettings(data.ConfigXml) : data.ConfigXml;

                    ((Combo3Device)currentDevice).SetDeviceData(cfg);

                    // The log entry always has the communication settings removed, even when they
                    // were sent.
                    log.Info("Device configuration:" + Combo3CommunicationData.RemoveCommunicationSettings(cfg));
                }

                // Read-back verification runs only when the setting is on and the link is not
                // TCP/IP.
                if (Settings.Instance.CheckCombo3ConfigurationAfterSave && !(this.currentDevice.Communication is TCPIPComunication))
                {
                    LoadingDataInfoForm.SetProgress(99.99, ComboDeviceMessage.Instance.Verification);
                    // Reading the device back also refreshes the stored CAN and EDW fragments
                    // through the out parameters, which the file-saving handlers append later.
                    currDev = (this.currentDevice as Combo3Device).GetDeviceDataFromXml(out this.currentDeviceCanConfiguration, out this.currentDeviceEdwConfiguration);
                    commCfg = data.CanData.CanXmlConfiguration;
                    // The CAN XML and the CAN and EDW car IDs are blanked in the sent data so they
                    // are not compared. The original CAN XML is kept in commCfg for
                    // saveInconsistency.
                    data.CanData.CanXmlConfiguration = string.Empty;
                    data.CanData.CanCarId = 0;
                    data.ConfigData.EDWCarId = 0;
                    currDev.ConfigData.NeedSaveEDW = needSaveEdw;
                    // The device's XML is compared with the sent XML, limited to the device's
                    // allowed tags.
                    compareXmls(currDev.ConfigXml, data.ConfigXml, currentDevice.AllowedXmlTags);
                }
                // Success flags are set only when writing, and verification if enabled, finish
                // without an exception. needSaveEdw is cleared only on this path.
                dataSaved = this.wasDataSaved = true;
                needSaveEdw = false;
            }
            catch (InvalidDataException exc)
            {
                // For each exception type the save counts as failed, and the message is written to
                // the device manager's log.
                dataSaved = false;
                Shared.Devices.DeviceManager.instance().LogError(exc);
                Shared.Devices.DeviceManager.instance().LogMessage(exc.Message);
            }
            catch (BadImageFormatException exc)
            {
                dataSaved = false;
                // This exception type is the only one that marks the save as inconsistent for
                // saveInconsistency, besides showing an error dialog.
                isInconsitency = true;
                Shared.Devices.DeviceManager.instance().LogError(exc);
                System.Windows.Forms.MessageBox.Show(Development.Translator.DbTranslator.Translate(@"Próba opróbowania sprzêtu spowodowa³a b³¹d. Upewnij siê, ¿e u¿yto prawid³owej konfiguracji. Je¿eli b³¹d bêdzie siê powtarza³, to znaczy, ¿e konfiguracja danych by³a nieprawid³owa, a urz¹dzenie zosta³o zapisane w niew³aœciwie. Zoptymalizuj czas po³¹czenia do GSM i zapisz ustawienia na nowo. Je¿eli czas po³¹czenia nie zostanie skrócony mo¿liwe jest, ¿e urz¹dzenie by³o, lub nadal jest nieosi¹galne. Je¿eli do zapisu u¿ywasz GSM spróbuj tego samego przez USB.")
                    , Development.Translator.DbTranslator.Translate(@"B³¹d przy zapisie danych"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (System.TimeoutException exc)
            {
                dataSaved = false;
                Shared.Devices.DeviceManager.instance().LogError(exc);

                System.Windows.Forms.MessageBox.Show(Development.Translator.DbTranslator.Translate(@"Przekroczono dozwolony czas po³¹czenia. U¿ycie wszêdzie tam gdzie to mo¿liwe po³¹czenia GSM szybkoœæ w bitach przyœpieszy wykonanie komend.")
                    , Development.Translator.DbTranslator.Translate(@"Informacja"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                dataSaved = false;
                Shared.Devices.DeviceManager.instance().LogError(exc);
                Shared.Devices.DeviceManager.instance().LogMessage(Development.Translator.DbTranslator.Translate(@"Wyst¹pi³ b³¹d w czasie zapisywania danych do urz¹dzenia. Je¿eli do za³adowania u¿ywasz GSM spróbuj tego samego przez USB."));
            }
            finally
            {
                // Subscribers are told the outcome on both success and failure. data is null if
                // reading the form failed.
                if (this.OnConfigurationSaved != null)
                {
                    this.OnConfigurationSaved.Invoke(dataSaved, this.currentDevice, data);
                }

                if (Settings.Instance.CheckCombo3ConfigurationAfterSave && !(this.currentDevice.Communication is TCPIPComunication))
                {
                    try
                    {
                        // Recording an inconsistency is best effort. Any exception from it is
                        // swallowed, so nothing can escape from the finally block.
                        saveInconsistency(isInconsitency, data, currDev, commCfg);
                    }
                    catch
                    {
                    }
                }
            }            
        }

        /// <summary>
        /// Ładuje konfigurację z pliku o podanej ścieżce.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący.</param>
        /// <param name="e">Parametry wywołania.</param>
        void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult res;
            try
            {
                // Only OK continues. Cancel returns without showing the loading form.
                res = this.openImageFileDialog.ShowDialog();
                if (res != DialogResult.OK)
                {
                    return;
                }

                // On OK this method shows the loading form, and errors from the dialog are logged.
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            catch (Exception exc)
            {
                Shared.Devices.DeviceManager.instance().LogError(exc);
            }
        }

        /// <summary>
        /// Ładuje nowe oprogramowanie na urządzenie.
        /// </summary>
        /// <param name="sender">Kto wywołał zdarzenie.</param>
        /// <param name="e">dodatkowe dane.</param>
        private void loadSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFirmwareFileDialog = new OpenFileDialog();
            DialogResult res;
            res = openFirmwareFileDialog.ShowDialog();
            if (res != DialogResult.OK)
                return;

            try
            {
                // The firmware is loaded through the current device's communication object,
                // wrapped in an UnknownDevice with id -1.
                Communication comm = this.currentDevice.Communication;

                DeviceFirmwareManager m = new DeviceFirmwareManager();
                m.Run(new UnknownDevice(-1, comm), openFirmwareFileDialog.FileName);
            }
            catch (ArgumentException)
            {
                // An ArgumentException from the firmware run ends the handler silently.
                return;
            }
            catch (InvalidOperationException exc)
            {
                // InvalidOperationException messages are shown to the user as they are.
                MessageBox.Show(this, exc.Message);
            }
            catch (Exception exc)
            {
                // Any other error shows a generic translated message and logs the full exception
                // text.
                MessageBox.Show(this, Development.Translator.DbTranslator.Translate(@"Wyst¹pi³ b³¹d podczas programowania. Plik w z³ym formacie, lub urz¹dzenie uszkodzone."));
                this.log.Error(exc.ToString());
            }
        }

        /// <summary>
        /// Zapisuje dane do pliku o podanej nazwie.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący.</param>
        /// <param name="e">Parametry obsługi zdarzenia.</param>
        private void saveToFile(object sender, EventArgs e)
        {
            try
            {
                // Builds the same merged, ordered XML and header as the expander save, but without
                // filling in missing version data or restoring NeedSave.
                Combo3DeviceData data = this.getCurrentDataFromForm();
                string xmlToSave = string.Empty;
                string comment = string.Format("<!-- Version: {0} Config Date:{1} File creationg date: {2} -->", Dalmevio.Combo.Prog.Shared.Devices.DeviceManager.instance().GetProgramVersion(),
                    Dalmevio.Combo.Prog.Shared.Devices.DeviceManager.instance().GetProgramBuildDate().ToShortDateString(), DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"));

                xmlToSave = data.ConfigXml;
                xmlToSave = XmlData.DeviceData.RemoveRootOpenCloseTags<Combo3DeviceData>(xmlToSave);

                if (!data.CanData.NeedSave)
                {
                    xmlToSave += currentDeviceCanConfiguration;
                }

                if (!data.ConfigData.NeedSaveEDW)
                {
                    xmlToSave += currentDeviceEdwConfiguration;
                }

                xmlToSave = XmlData.DeviceData.AddRootOpenCloseTags<Combo3DeviceData>(xmlToSave);
                xmlToSave = XmlData.DeviceData.OrderTags<Combo3DeviceData>(new List<string>() { 
                    "Version","Config","Communication","StatusOutputs", "Card", "Can",
                    "Diagnostic", "Calibration", "Gsm"
                }, xmlToSave);

                // Only two outputs exist here: an encrypted .fpf, or plain text for any other
                // extension.
                if (Path.GetExtension(this.saveImageFileDialog.FileName).ToLower() == ".fpf")
                {
                    MemoryStream mstr = new MemoryStream();
                    using (StreamWriter swr = new StreamWriter(mstr))
                    {
                        swr.Write(comment + xmlToSave);
                    }

                    FileEncryptor.fileEncrypt(new MemoryStream(mstr.ToArray()), this.saveImageFileDialog.FileName);
                }
                else
                {
                    {
                        // The plain file is written only when the communication tab is shown.
                        // Otherwise nothing is written, yet controls are still re-enabled.
                        if (this.tbc_properties.TabPages.Contains(this.tbp_comm))
                        {
                            // The read-only attribute from an earlier save is cleared first,
                            // because a read-only file cannot be opened for writing.
                            if (File.Exists(this.saveImageFileDialog.FileName))
                            {
                                File.SetAttributes(this.saveImageFileDialog.FileName, FileAttributes.Normal);
                            }
                            using (StreamWriter strmWr = new StreamWriter(this.saveImageFileDialog.FileName))
                            {
                                strmWr.Write(comment + xmlToSave);
                            }
                            // The file is marked read-only again once the new content is written.
                            File.SetAttributes(this.saveImageFileDialog.FileName, FileAttributes.ReadOnly);
                        }
                    }
                }

                this.EnableControls(tbc_properties, true);
            }
            catch (InvalidDataException exc)
            {
                Shared.Devices.DeviceManager.instance().LogError(exc);
                Shared.Devices.DeviceManager.instance().LogMessage(exc.Message);
            }
            catch (Exception exc)
            {
                Shared.Devices.DeviceManager.instance().LogError(exc);
                // Unexpected errors disable the property tabs. InvalidDataException leaves them in
                // their current state and logs its message.
                this.EnableControls(tbc_properties, false);
            }
            finally
            {
                LoadingDataInfoForm.CloseForm();
            }

            // Reached after the try, catch and finally complete, so the pending user request is
            // cleared whether or not the save succeeded.
            this.UserDemandState = ComboBaseForm.UserDemand.NONE;
        }
    }
}
