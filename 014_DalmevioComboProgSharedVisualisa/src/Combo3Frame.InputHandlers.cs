/*
 * Handles user actions on the Combo3 form: loading a configuration image or a fuel calibration
 * characteristic from a file, keeping dependent input checkboxes consistent, and recording write
 * requests and diagnostic output settings. File loading picks a path by extension and parses the
 * file into a Combo3DeviceData. That data goes to OpenImage when currentDevice is null; otherwise
 * it becomes xmlDeviceData and the controls or the fuel chart are refreshed. The write menu items
 * set UserDemandState only when it is NONE, and the load handler sets it back to NONE. Diagnostic
 * checkboxes store a one-output DiagnosticData XML in OutputXml, which is guarded by
 * toOutputsXmlLock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.Combo3;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Utils.Serialization;
using DeviceManager = Dalmevio.Combo.Prog.Shared.Devices.DeviceManager;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using ZedGraph;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
	public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
	{


        /// <summary>
        /// Wczytywanie parametrów z pliku
        /// </summary>
        #region otwórz z pliku
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The properties tabs stay disabled for the whole load. Each cancel or failure branch
            // re-enables them before leaving, and the success path re-enables them after the
            // controls are updated. The path that calls OpenImage does not re-enable them here.
            EnableControls(tbc_properties, false);
            Dalmevio.Combo.Prog.XmlData.Combo3.Combo3DeviceData xmlData = null;
            bool imageOpened = false;
            // The tank chooser is created before the try block because its Tank1 and Tank2 answers
            // are read again after it, to pick the chart's tank.
            var choose = new ChooseTank();
            openImageFileDialog.FileName = string.Empty;
            // Opening through openCalibrationToolStripMenuItem offers only calibration file types.
            // Any other sender gets XML filters: the longer list for users with the Advanced role,
            // the short list for everyone else.
            if (sender == openCalibrationToolStripMenuItem)
            {
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.CalibrationFileExtensions;
            }
            else
            {
                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                {
                    openImageFileDialog.Filter = ComboDeviceMessage.Instance.XmlOpenFilesExtensions;
                }
                else
                {
                    openImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortXmlOpenFilesExtensions;
                }
            }
            if (openImageFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Files are dispatched by lower-cased extension to one of three paths: an
                    // encrypted configuration XML, a fuel calibration characteristic with either
                    // of two extensions, or an installation XML read as plain text. Any other
                    // extension is rejected with a log message.
                    if (Path.GetExtension(openImageFileDialog.FileName).ToLower() == EcooTranslation.XmlExtension)
                    {
                        // The configuration XML is decrypted into a stream first. The StreamReader
                        // disposes that stream when its using block ends.
                        Stream stream = FileEncryptor.fileDecryptToStream(openImageFileDialog.FileName);
                        string xml = string.Empty;
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            xml = reader.ReadToEnd();
                        }
                        // For a simulated device, users who are not the producer get the
                        // communication settings stripped before parsing, so those settings are
                        // not taken from the file.
                        if (IsSimDevice && !ComboProgConfiguration.IsProducer)
                        {
                            xml = Combo3CommunicationData.RemoveCommunicationSettings(xml);
                        }
                        // If xmlData is null after parsing, the next line throws a
                        // NullReferenceException and the catch below shows the failed-to-open
                        // message.
                        Combo3DeviceData.TryParse(xml, out xmlData);
                        // The CAN configuration is cut from the raw XML text by tag prefix, while
                        // the EDW configuration is cut from the parsed ConfigData XML. Both
                        // NeedSave flags are then set so that both parts count as changed.
                        xmlData.CanData.CanXmlConfiguration = Dalmevio.Combo.Prog.XmlData.DeviceData.GetTagsStartedWithPrefix(xml, EcooTranslation.CanGroupKey);
                        currentDeviceCanConfiguration = xmlData.CanData.ConfigXml;
                        currentDeviceEdwConfiguration = Dalmevio.Combo.Prog.XmlData.DeviceData.GetTagsStartedWithPrefix(xmlData.ConfigData.ConfigXml, EcooTranslation.EDWSettingGroup);
                        needSaveEdw = true;
                        canExpanderControl.NeedSave = true;
                        // The logged copy of the XML always has its communication settings
                        // removed, whatever the user's role.
                        log.Info($"{EcooTranslation.XmlReceived}{Combo3CommunicationData.RemoveCommunicationSettings(xml)}");
                    }
                    else if (Path.GetExtension(openImageFileDialog.FileName).ToLower() == EcooTranslation.FuelCalibrationFileExtension ||
                            Path.GetExtension(openImageFileDialog.FileName).ToLower() == EcooTranslation.FuelCalibrationPointsFileExtension)
                    {
                        // A calibration characteristic is not a full image. It is merged into the
                        // existing xmlDeviceData, which the cast below requires to be a
                        // Combo3DeviceData.
                        DeviceChartData result = new FuelProgFileSerializer().DeserializeForXmlDevices(openImageFileDialog.FileName);
                        // When FuelADCMaxMinDiffFromPoints is set, a translated warning is written
                        // to the log and to DeviceManager, but loading continues.
                        if (result.FuelADCMaxMinDiffFromPoints)
                        {
                            var warning = DbTranslator.Translate(EcooTranslation.WarningInCalibPointsDevice);

                            log.Warn($"{warning} for {openImageFileDialog.FileName}");
                            DeviceManager.instance().LogMessage(warning);
                        }

                        // The cast returns the same reference, so xmlData and xmlDeviceData are
                        // one object and the writes below change the current image directly. If
                        // xmlDeviceData is null, the first write throws and the catch reports the
                        // file as unreadable.
                        xmlData = (Combo3DeviceData)xmlDeviceData;
                        choose.Title = DbTranslator.Translate(EcooTranslation.ToWhichDevice);
                        choose.Tank1Enabled = true;
                        choose.Tank2Enabled = true;
                        choose.Tank1 = true;
                        // Tank1 is preselected. At most one tank is written per load: Tank1 takes
                        // priority, and Tank2 is used only when Tank1 is cleared. The ADC limits
                        // are cast to int, which truncates toward zero, so 1023.7 is stored as
                        // 1023.
                        if (choose.ShowDialog() == DialogResult.OK)
                        {
                            if (choose.Tank1)
                            {
                                if (result.tank1 != null)
                                {
                                    xmlData.CalibrationData.FuelMaxADC1 = (int)result.FuelAdcMax;
                                    xmlData.CalibrationData.FuelMinADC1 = (int)result.FuelAdcMin;
                                    FuelUtils.WriteToDeviceImage(result.Tank1Values, xmlData.CalibrationData, FuelConsts.TankType.TANK1);
                                }
                            }
                            else if (choose.Tank2 && result.tank2 != null)
                            {
                                xmlData.CalibrationData.FuelMaxADC2 = (int)result.FuelAdcMax;
                                xmlData.CalibrationData.FuelMinADC2 = (int)result.FuelAdcMin;
                                FuelUtils.WriteToDeviceImage(result.Tank2Values, xmlData.CalibrationData, FuelConsts.TankType.TANK2);
                            }
                            // imageOpened sends the code after the try block down the calibration
                            // chart path instead of a full control refresh.
                            imageOpened = true;
                        }
                        else
                        {
                            // Cancelling the tank choice leaves the image unwritten. Returning
                            // here also skips the UserDemandState reset at the end of the method.
                            EnableControls(tbc_properties, true);
                            return;
                        }
                        log.Info(EcooTranslation.CharacteristicReceived);
                    }
                    else if (Path.GetExtension(openImageFileDialog.FileName).ToLower() == EcooTranslation.XmlInstallAppExtension)
                    {
                        string xml = string.Empty;
                        using (StreamReader reader = new StreamReader(openImageFileDialog.FileName))
                        {
                            xml = reader.ReadToEnd();
                        }
                        if (IsSimDevice && !ComboProgConfiguration.IsProducer)
                        {
                            xml = Combo3CommunicationData.RemoveCommunicationSettings(xml);
                        }
                        Combo3DeviceData.TryParse(xml, out xmlData);
                        // The installation variant is read without decryption and uses its own tag
                        // prefixes for the CAN and EDW groups. Apart from that it follows the
                        // configuration XML path.
                        xmlData.CanData.CanXmlConfiguration = Dalmevio.Combo.Prog.XmlData.DeviceData.GetTagsStartedWithPrefix(xml, EcooTranslation.CanGroupInstalationKey);
                        currentDeviceCanConfiguration = xmlData.CanData.ConfigXml;
                        currentDeviceEdwConfiguration = Dalmevio.Combo.Prog.XmlData.DeviceData.GetTagsStartedWithPrefix(xmlData.ConfigData.ConfigXml, EcooTranslation.EDWSettingInstalationGroup);
                        needSaveEdw = true;
                        canExpanderControl.NeedSave = true;
                        log.Info($"{EcooTranslation.XmlReceived}{Combo3CommunicationData.RemoveCommunicationSettings(xml)}");
                    }
                    else
                    {
                        // An unknown extension leaves xmlData null, so the method returns right
                        // after the try block.
                        xmlData = null;
                        DeviceManager.instance().LogMessage(DbTranslator.Translate(EcooTranslation.WrongFilePattern));
                        EnableControls(tbc_properties, true);
                    }
                }
                catch (Exception ex)
                {
                    // xmlData keeps whatever value it had when the exception was raised.
                    // Processing after the try block therefore continues only if xmlData was
                    // already assigned.
                    log.Error(ex);
                    MessageBox.Show(DbTranslator.Translate(EcooTranslation.FailedToOpenFile));
                    EnableControls(tbc_properties, true);
                }
            }
            else
            {
                // Cancelling the file dialog re-enables the tabs and also skips the
                // UserDemandState reset at the end.
                EnableControls(tbc_properties, true);
                return;
            }
            if (xmlData == null) return;

            // When currentDevice is null, the parsed data is handed to OpenImage and none of the
            // code below runs.
            if (currentDevice == null)
            {
                OpenImage(xmlData);
                return;
            }

            try
            {

                // Assigning xmlDeviceData makes the loaded file the working image. For a
                // calibration file this is the same object that was already in place.
                xmlDeviceData = xmlData;

                if (imageOpened)
                {
                    fuelChartControl.DeviceData = (Combo3DeviceData)xmlDeviceData;
                    // The chart tank follows the dialog: Tank1 maps to TANK1, otherwise Tank2 maps
                    // to TANK2, and DOUBLE is used only if neither is set.
                    fuelChartControl.Tank = choose.Tank1 ? FuelConsts.TankType.TANK1 : (choose.Tank2 ? FuelConsts.TankType.TANK2 : FuelConsts.TankType.DOUBLE);
                    fuelChartControl.ReadCharacteristicFromImageAndSetState();
                    tbc_properties.SelectedTab = tbp_calibration;
                }
                else
                {
                    // A full image refreshes the controls from the data and marks the EDW and CAN
                    // parts as needing a save.
                    UpdateControls((Combo3DeviceData)xmlDeviceData);
                    needSaveEdw = true;
                    canExpanderControl.NeedSave = true;
                }
                EnableControls(tbc_properties, true);

                // A configuration whose VersionData is empty is treated as a wrong format: an
                // error box is shown and the form closes. Calibration loads skip that check and
                // always get the information message.
                if (!xmlData.VersionData.IsEmpty || imageOpened)
                {
                    MessageBox.Show(imageOpened ? DbTranslator.Translate(EcooTranslation.CharacteristicPermanentlySet) : DbTranslator.Translate(EcooTranslation.ConfigLoadedFromFile),
                        DbTranslator.Translate(EcooTranslation.WarningWindowTitle), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(DbTranslator.Translate(EcooTranslation.WrongConfigFileFormat), DbTranslator.Translate(EcooTranslation.ErrorWindowTitle), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }
            }
            catch (Exception c)
            {
                // A failure while applying the data leaves the tabs disabled. When state is
                // FIREMWARE_PREPARING, ProgrammingAborted is logged and the form closes.
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(c);
                if (state == State.FIREMWARE_PREPARING)
                {
                    state = State.FIREMWARE_PREPARING;
                    DeviceManager.instance().LogMessage(EcooTranslation.ProgrammingAborted);
                    Close();
                }
            }
            // Both the normal path and the catch above end here, setting UserDemandState back to
            // NONE so that the write menu handlers accept new requests again.
            UserDemandState = UserDemand.NONE;

        }


        #endregion

        #region inne
        /// <summary>
        /// Wartości sondy pojemnościowej
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<KeyValuePair<double, double>> getPointsList(PointPair[] values)
        {
            // Copies each point's X and Y into a key/value pair, in the same order and keeping
            // duplicates. For example, X 10 and Y 2.5 become the pair (10, 2.5). An empty array
            // gives an empty list, and a null array throws as soon as it is enumerated.
            List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();
            foreach (PointPair point in values)
            {
                points.Add(new KeyValuePair<double, double>(point.X, point.Y));
            }
            return points;
        }
        #endregion


        /// <summary>
        /// Shows lastTabPage again, or the first tab when lastTabPage is null or no longer in the
        /// control. The SelectedIndexChanged handler is detached first so the programmatic change
        /// does not run it; a new delegate for the same method and target removes the existing
        /// subscription. The handler is reattached only when currentDevice is set, so with no
        /// device it stays off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void SelectFailedTabPage(TabControl tbc_properties)
        {
            tbc_properties.SelectedIndexChanged -= new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
            if (lastTabPage != null && tbc_properties.Contains(lastTabPage))
            {
                tbc_properties.SelectedIndex = tbc_properties.TabPages.IndexOf(lastTabPage);
            }
            else
            {
                tbc_properties.SelectedIndex = 0;
            }
            if (currentDevice != null)
            {
                tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
            }
        }


        /// <summary>
        /// Event obsługujący checkboxa odpowiedzialnego za włączenie trybu identyfikacji kierowcy
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_driver_identification_CheckedChanged(object sender, EventArgs e)
        {
            // Turning identification off disables its group and passes the group and false to
            // Util.CheckSubCheckBoxes. Turning it on only enables the group and leaves the options
            // inside it as they are.
            if (chb_driver_identification.Checked)
            {
                grp_driverIdentification.Enabled = true;
            }
            else
            {
                grp_driverIdentification.Enabled = false;
                Util.CheckSubCheckBoxes(grp_driverIdentification, false);
            }
        }

        /// <summary>
        /// Event obsługujący checkboxa odpowiedzialnego za włączenie trybu rodzaju jazdy
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_drivetype_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the identification handler, applied to grp_driveType.
            if (chb_drivetype.Checked)
            {
                grp_driveType.Enabled = true;
            }
            else
            {
                grp_driveType.Enabled = false;
                Util.CheckSubCheckBoxes(grp_driveType, false);
            }
        }


        /// <summary>
        /// Event obsługujący checkboxka włączenia obsługi wejścia niskiego zasilania
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_wejscieniskiegozasilania_CheckedChanged(object sender, EventArgs e)
        {
            // The logic here is inverted compared with the group handlers above. When this input
            // checkbox is checked, its alarm, ti and odwroc boxes are disabled and cleared.
            // Unchecking only re-enables them without restoring earlier ticks.
            if (chb_wejscieniskiegozasilania.Checked == false)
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

        /// <summary>
        /// Event obsługujący checkboxa włączenia wejścia napadowego
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_wejscienapadowe_CheckedChanged(object sender, EventArgs e)
        {
            // Same inverted rule for the chb_wejscienapadowe set: checked disables and clears its
            // three related boxes, and unchecked re-enables them.
            if (chb_wejscienapadowe.Checked == false)
            {
                chb_alarmwenapadowe.Enabled = true;
                chb_ti_wejscienapadowe.Enabled = true;
                chb_odwrocwejscienapadowe.Enabled = true;
            }
            else
            {
                chb_alarmwenapadowe.Enabled = false;
                chb_ti_wejscienapadowe.Enabled = false;
                chb_odwrocwejscienapadowe.Enabled = false;
                chb_alarmwenapadowe.Checked = false;
                chb_ti_wejscienapadowe.Checked = false;
                chb_odwrocwejscienapadowe.Checked = false;
            }
        }

        /// <summary>
        /// Event obsługujący checkboxa włączenia wejścia naczepy
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_wejscienaczepy_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule again. While this box is checked, its three related boxes are disabled, so
            // the user cannot tick them. After unchecking, they are therefore still unchecked.
            if (!chb_wejscienaczepy.Checked)
            {
                chb_alarmwenaczepy.Enabled = true;
                chb_ti_wejscienaczepy.Enabled = true;
                chb_odwrocwejscienaczepy.Enabled = true;
            }
            else
            {
                chb_alarmwenaczepy.Enabled = false;
                chb_ti_wejscienaczepy.Enabled = false;
                chb_odwrocwejscienaczepy.Enabled = false;
                chb_alarmwenaczepy.Checked = false;
                chb_ti_wejscienaczepy.Checked = false;
                chb_odwrocwejscienaczepy.Checked = false;
            }
        }

        /// <summary>
        /// Event obsługujący checkboxa włączenia wejścia przedziału ładunkowego
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_wejscieprzedzialuladunkowego_CheckedChanged(object sender, EventArgs e)
        {
            // Same checked-disables-and-clears rule, applied to the three boxes tied to
            // chb_wejscieprzedzialuladunkowego.
            if (chb_wejscieprzedzialuladunkowego.Checked == false)
            {
                chb_alarmweprzedzialuladunkowego.Enabled = true;
                chb_ti_przedzialuladunkowego.Enabled = true;
                chb_odwrocwejscieprzedzialu.Enabled = true;
            }
            else
            {
                chb_alarmweprzedzialuladunkowego.Enabled = false;
                chb_ti_przedzialuladunkowego.Enabled = false;
                chb_odwrocwejscieprzedzialu.Enabled = false;
                chb_alarmweprzedzialuladunkowego.Checked = false;
                chb_ti_przedzialuladunkowego.Checked = false;
                chb_odwrocwejscieprzedzialu.Checked = false;
            }
        }


        /// <summary>
        /// Event obsługujący checkboxa włączenia wejścia przycisku typu jazdy
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_wejscieprzyciskutypujazdy_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the chb_wejscieprzyciskutypujazdy set; only the order in which its
            // three boxes are updated differs.
            if (chb_wejscieprzyciskutypujazdy.Checked == false)
            {
                chb_odwrocwejscieprzcciskutypujazdy.Enabled = true;
                chb_ti_weprzyciskutypujazdy.Enabled = true;
                chb_alarmweprzyciskutypujazdy.Enabled = true;
            }
            else
            {
                chb_odwrocwejscieprzcciskutypujazdy.Enabled = false;
                chb_ti_weprzyciskutypujazdy.Enabled = false;
                chb_alarmweprzyciskutypujazdy.Enabled = false;
                chb_odwrocwejscieprzcciskutypujazdy.Checked = false;
                chb_ti_weprzyciskutypujazdy.Checked = false;
                chb_alarmweprzyciskutypujazdy.Checked = false;
            }
        }

        /// <summary>
        /// Event obsługujący checkboxa włączenia wejścia drzwi służbowych
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_wejsciedss_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the chb_wejsciedss set: check to disable and clear, uncheck to
            // re-enable.
            if (chb_wejsciedss.Checked == false)
            {
                chb_alarmwedss.Enabled = true;
                chb_ti_wejsciedss.Enabled = true;
                chb_odwrocwedss.Enabled = true;
            }
            else
            {
                chb_alarmwedss.Enabled = false;
                chb_ti_wejsciedss.Enabled = false;
                chb_odwrocwedss.Enabled = false;
                chb_alarmwedss.Checked = false;
                chb_ti_wejsciedss.Checked = false;
                chb_odwrocwedss.Checked = false;
            }
        }


        /// <summary>
        /// Event obsługujący checkboxa włączenia wejścia : bateria pastylkowa, edw, silnik, stacyjka, syrena
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_wejscie_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by five input checkboxes. A sender that is not a CheckBox is ignored. A
            // CheckBox that is none of the five falls through every comparison and changes
            // nothing.
            if (!(sender is CheckBox))
            {
                return;
            }
            // Senders are matched by reference, with one block per input. The checked and
            // unchecked branches mirror the single-input handlers above, including the clearing of
            // the related boxes only on the checked side.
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
                if (sender == chb_weedw)
                {
                    chb_alarmweedw.Enabled = false;
                    chb_ti_weedw.Enabled = false;
                    chb_odwrocweedw.Enabled = false;
                    chb_alarmweedw.Checked = false;
                    chb_ti_weedw.Checked = false;
                    chb_odwrocweedw.Checked = false;
                }
                if (sender == chb_wesilnik)
                {
                    chb_alarmwesilnik.Enabled = false;
                    chb_ti_wesilnik.Enabled = false;
                    chb_odwrocwesilnik.Enabled = false;
                    chb_alarmwesilnik.Checked = false;
                    chb_ti_wesilnik.Checked = false;
                    chb_odwrocwesilnik.Checked = false;
                }
                if (sender == chb_westacyjka)
                {
                    chb_alarmwestacyjka.Enabled = false;
                    chb_ti_westacyjka.Enabled = false;
                    chb_odwrocwestacyjka.Enabled = false;
                    chb_alarmwestacyjka.Checked = false;
                    chb_ti_westacyjka.Checked = false;
                    chb_odwrocwestacyjka.Checked = false;
                }
                if (sender == chb_wesyrena)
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
                if (sender == chb_weedw)
                {
                    chb_alarmweedw.Enabled = true;
                    chb_ti_weedw.Enabled = true;
                    chb_odwrocweedw.Enabled = true;
                }
                if (sender == chb_wesilnik)
                {
                    chb_alarmwesilnik.Enabled = true;
                    chb_ti_wesilnik.Enabled = true;
                    chb_odwrocwesilnik.Enabled = true;
                }
                if (sender == chb_westacyjka)
                {
                    chb_alarmwestacyjka.Enabled = true;
                    chb_ti_westacyjka.Enabled = true;
                    chb_odwrocwestacyjka.Enabled = true;
                }
                if (sender == chb_wesyrena)
                {
                    chb_alarmwesyrena.Enabled = true;
                    chb_ti_wesyrena.Enabled = true;
                    chb_odwrocwesyrena.Enabled = true;
                }
            }
        }


        #region save into device tool strip
        /// <summary>
        /// Only records the request, without doing the write here. If another demand is already
        /// pending, the click is ignored rather than replacing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserDemandState == UserDemand.NONE)
            {
                UserDemandState = UserDemand.WRITE_FILE_INTO_DEVICE;
            }

        }
        #endregion


        #region write firmware tool strip
        /// <summary>
        /// Records a firmware write in the same way, so it cannot displace a pending file write,
        /// and a file write cannot displace it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void wgrajFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserDemandState == UserDemand.NONE)
            {
                UserDemandState = UserDemand.WRITE_FIRMWARE;
            }


        }
        #endregion


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txb_apn_fixedipport_TextChanged(object sender, EventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_digitFuelSond1_CheckedChanged(object sender, EventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void zapiszDoBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rdb_dgn_output_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the XML for a single diagnostic output change and stores it in OutputXml. Changes
        /// are dropped while any UserDemandState other than NONE is pending.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_dgn_out_CheckedChanged(object sender, EventArgs e)
        {
            if (UserDemandState == UserDemand.NONE)
            {
                // The sender must be a CheckBox. This cast is outside the try block, so any other
                // sender type throws here.
                CheckBox chb = (CheckBox)sender;
                try
                {
                    // Each change starts from a new object, so OutputXml describes only the output
                    // just toggled. Every other diagnostic setting keeps the default of a new
                    // Combo3DeviceData. For example, ticking chb_out_buzzer gives XML with
                    // SetBuzzer set to Enabled.
                    Combo3DeviceData testOutputObj = new Combo3DeviceData();
                    if (sender.Equals(chb_out_ch1))
                    {
                        testOutputObj.DiagnosticData.SetChannel1 = chb.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                    }
                    else if (sender.Equals(chb_out_ch2))
                    {
                        testOutputObj.DiagnosticData.SetChannel2 = chb.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                    }
                    else if (sender.Equals(chb_out_stop))
                    {
                        testOutputObj.DiagnosticData.SetStop = chb.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                    }
                    else if (sender.Equals(chb_out_buzzer))
                    {
                        testOutputObj.DiagnosticData.SetBuzzer = chb.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                    }
                    else if (sender.Equals(chb_out_dioda))
                    {
                        testOutputObj.DiagnosticData.SetInnerLED = chb.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                    }
                    else if (sender.Equals(chb_out_diodaGreen))
                    {
                        testOutputObj.DiagnosticData.SetGreenLED = chb.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                        // The green and red LED boxes are kept mutually exclusive: checking one
                        // unchecks the other. Setting Checked raises that box's CheckedChanged
                        // event at once, when the value actually changes, before OutputXml is
                        // assigned below.
                        if (chb.Checked)
                        {
                            chb_out_diodaRed.Checked = false;
                        }
                    }
                    else if (sender.Equals(chb_out_diodaRed))
                    {
                        testOutputObj.DiagnosticData.SetRedLED = chb.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                        if (chb.Checked)
                        {
                            chb_out_diodaGreen.Checked = false;
                        }
                    }
                    else if (sender.Equals(chb_out_ISR_Green))
                    {
                        testOutputObj.DiagnosticData.SetISRGreenLED = chb.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                    }
                    else if (sender.Equals(chb_out_ISR_Red))
                    {
                        testOutputObj.DiagnosticData.SetISRRedLED = chb.Checked ? DiagnosticOutputState.Enabled : DiagnosticOutputState.Disabled;
                    }
                    // OutputXml is replaced, not merged. Any exception above is swallowed by the
                    // empty catch, which leaves the previous value in place.
                    OutputXml = testOutputObj.DiagnosticData.ConfigXml;
                }
                catch (Exception)
                {
                }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void currentDevice_OnEntriesChanged(Dalmevio.Combo.Prog.Shared.Devices.Combo26Device.DeviceInput[] activeInputs)
        {

        }

        /// <summary>
        /// Both accessors take toOutputsXmlLock. Every read and write of outputXml therefore goes
        /// through the same lock, and a reader on any thread sees either the old string or the new
        /// one.
        /// </summary>
        private string OutputXml
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                lock (toOutputsXmlLock)
                {
                    return outputXml;
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                lock (toOutputsXmlLock)
                {
                    outputXml = value;
                }
            }
        }

        #region fire unstable state picture
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void fireUnstableStatePicture(PictureBox picture)
        {
            // Clears the picture about two seconds after the call without blocking the UI thread.
            // A background thread sleeps, then marshals the clear with BeginInvoke, because the
            // PictureBox must be changed on the thread that owns the form. IsBackground lets the
            // application exit during the wait. Each call starts its own thread, so calls one
            // second apart clear at two and three seconds.
            var thread = new Thread(() =>
            {
                try
                {
                    Thread.Sleep(2000);
                    // BeginInvoke throws if the form's handle no longer exists, for example when
                    // the form closes during the wait. That exception is caught and logged, so it
                    // does not end the thread unhandled.
                    this.BeginInvoke(new Action(() =>
                    {
                        picture.Image = null;
                    }));
                }
                catch (Exception ex)
                {
                    log.Error($"Error in fireUnstableStatePicture: {ex.Message}", ex);
                }
            })
            { IsBackground = true };

            thread.Start();
        }
        #endregion
    }
}
