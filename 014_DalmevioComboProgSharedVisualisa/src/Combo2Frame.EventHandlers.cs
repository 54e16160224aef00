/*
 * Event handlers for the Combo2 device window that check communication fields, save and load
 * device image files, hand the gathered image to a database handler, and keep dependent controls
 * consistent as options change. Before a save, each path copies the tab settings into the shared
 * deviceData.DeviceImageData through SaveKomunikacja, SaveWejscia, SaveKonfiguracja and
 * SaveStatus. It then lets entriesMapping, edwControl and fuelChartControl add their parts and
 * rebuilds the image from the resulting bytes. Loading a file runs the other way: the image is
 * replaced, pushed into the same child controls, and shown with UpdateControls. Pending device
 * writes are only queued in userDemand.
 */
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo2Frame : ComboBaseForm
    {
        #region Private methods

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected bool ValidateCommunicationControls()
        {
            // When validation is switched off in the settings, every field is accepted and no
            // error marks are set or cleared.
            if (!Settings.Instance.ValidateData)
                return true;

            // Each check below marks its own field on errorProvider and throws at the first
            // failure; the catch turns that into false. Fields after the failing one keep whatever
            // error mark they had before.
            bool ret = true;
            try
            {
                string ip_port = txb_apn_fixedipport.Text.Trim();

                // A fixed server address takes priority: filling it empties the ordinary IP/port
                // field, which is then not checked below.
                if (ip_port.Trim().Length != 0)
                {
                    // This assignment clears the ordinary server field as a side effect of
                    // validating, so the fixed address is the only one left in the form.
                    txb_apn_ipport.Text = "";
                    if (Util.CzyAdresIPv4JestPoprawny(ip_port) == false)
                    {
                        errorProvider.SetError(txb_apn_fixedipport, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }

                    errorProvider.SetError(txb_apn_fixedipport, "");
                }
                else
                {
                    errorProvider.SetError(txb_apn_fixedipport, "");
                }

                // The length is measured without trimming, so spaces count towards the
                // 32-character limit. A non-empty fixed APN name also empties the ordinary APN
                // name field.
                if (txb_apnfixedname.Text.Length > 0)
                {
                    txb_apn_name.Text = "";
                    // 32 characters is the upper bound used for all four APN text fields below.
                    if (txb_apnfixedname.Text.Length > 32)
                    {
                        errorProvider.SetError(txb_apnfixedname, ComboDeviceMessage.Instance.ErrorApnName);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                    }
                    else
                    {
                        errorProvider.SetError(txb_apnfixedname, "");
                    }
                }
                else
                {
                    errorProvider.SetError(txb_apnfixedname, "");
                }
                // After the clearing above, this only fails when no fixed name is set and the
                // ordinary name is longer than 32 characters.
                if (txb_apn_name.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_name, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                else
                {
                    errorProvider.SetError(txb_apn_name, "");
                }
                if (txb_apn_user.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_user, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                else
                {
                    errorProvider.SetError(txb_apn_user, "");
                }
                if (txb_apn_password.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_password, ComboDeviceMessage.Instance.ErrorApnPassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnPassword);
                }
                else
                {
                    errorProvider.SetError(txb_apn_password, "");
                }

                // The ordinary address is read untrimmed, so leading or trailing spaces are passed
                // to Util.CzyAdresIPv4JestPoprawny and count toward the length.
                ip_port = txb_apn_ipport.Text;
                if (txb_apn_fixedipport.Text.Trim().Length == 0 && (Util.CzyAdresIPv4JestPoprawny(ip_port) == false || ip_port.Length > 21))
                {
                    errorProvider.SetError(txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                }
                else
                {
                    errorProvider.SetError(txb_apn_ipport, "");
                }

                // The second address is optional. It is checked, with the same 21-character limit,
                // only when it contains something other than spaces.
                ip_port = txb_apn_ipport_second.Text.Trim();
                if (ip_port.Trim().Length != 0)
                {
                    if (Util.CzyAdresIPv4JestPoprawny(ip_port) == false || ip_port.Length > 21)
                    {
                        errorProvider.SetError(txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    else
                    {
                        errorProvider.SetError(txb_apn_ipport_second, "");
                    }

                }

                // The pattern requires a plus sign followed by 11 to 16 digits and nothing else.
                // For example, "+12345678901" passes, while "12345678901" without the plus, or a
                // number containing spaces, fails. An empty field is accepted by the length test
                // on the next condition.
                Regex pattern = new Regex(@"^\+\d{11,16}$");
                Match matches = pattern.Match(txb_apn_telephone.Text);
                if ((!matches.Success) && txb_apn_telephone.Text.Length > 0)
                {
                    errorProvider.SetError(txb_apn_telephone, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                }
                else
                {
                    errorProvider.SetError(txb_apn_telephone, "");
                }

                // The first alternative accepts an empty value or up to 16 whitespace characters.
                // The second needs an uppercase letter first, then up to 15 characters from
                // whitespace, uppercase letters, digits, '_', '?', '%' and '-', with no "--",
                // "??", "__" or "%%" anywhere. So "AB-1" passes, while "A--B", "ab" and "1AB"
                // fail, as does any value longer than 16 characters.
                Regex password_pattern = new Regex(@"^[\s]{0,16}$|^(?!.*--)(?!.*\?\?)(?!.*__)(?!.*%%)([A-Z])([\sA-Z_?%0-9-]){0,15}$");
                Match password_matches = password_pattern.Match(txb_device_password.Text);
                if (!password_matches.Success)
                {
                    errorProvider.SetError(txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                else
                {
                    errorProvider.SetError(txb_device_password, "");
                }


                // The two extra phone fields are checked only for users with the OPERATOR role and
                // use the same plus-and-11-to-16-digits rule. Other roles skip them, whatever they
                // contain.
                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR))
                {
                    pattern = new Regex(@"^\+\d{11,16}$");
                    matches = pattern.Match(txb_superTiltOperatorPhoneNumber.Text);
                    if ((!matches.Success)  && txb_superTiltOperatorPhoneNumber.Text.Length > 0)
                    {
                        errorProvider.SetError(txb_superTiltOperatorPhoneNumber, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    }
                    else
                    {
                        errorProvider.SetError(txb_superTiltOperatorPhoneNumber, "");
                    }

                    pattern = new Regex(@"^\+\d{11,16}$");
                    matches = pattern.Match(txb_superTiltOperatorPhoneNumber2.Text);
                    if ((!matches.Success) && txb_superTiltOperatorPhoneNumber2.Text.Length > 0)
                    {
                        errorProvider.SetError(txb_superTiltOperatorPhoneNumber2, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    }
                    else
                    {
                        errorProvider.SetError(txb_superTiltOperatorPhoneNumber2, "");
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }



        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void Combo2Frame_Closing(object sender, CancelEventArgs e)
        {
            // The progress form is shown only while the status timer is stopped and is closed
            // again before the device detector window returns.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            tmr_status.Stop();
            LoadingDataInfoForm.CloseForm();
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            // The manager's current window and device are cleared before the connection is closed,
            // so the manager no longer points at this window while it shuts down.
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;
            // With no device, or a device without communication, closing only restores the
            // detector window.
            if (currentDevice != null && currentDevice.Communication != null)
            {
                currentDevice.Communication.Close();
                currentDevice.StopCallDebugDataReceived();
            }

        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadDeviceSettings();
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is written to the device while any field fails ValidateControls.
            if (ValidateControls())
            {
                SaveDeviceSettings();
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void Combo2Frame_Shown(object sender, EventArgs e)
        {

        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // An invalid form stops the save before the file dialog opens.
                if (!ValidateControls())
                    return;
                if (saveImageFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                // An existing target file has its attributes reset to Normal first, so that a
                // read-only attribute does not stop it being overwritten.
                if (System.IO.File.Exists(saveImageFileDialog.FileName))
                    System.IO.File.SetAttributes(saveImageFileDialog.FileName, System.IO.FileAttributes.Normal);

                XmlSerializer xs = new XmlSerializer(typeof(Dalmevio.Combo.Prog.Shared.DeviceData.DeviceImageData));
                // The cast requires the current image to be a Combo2DeviceImageData. The Save
                // methods then write the tab settings straight into that shared image object.
                Combo2DeviceImageData device_image = (Combo2DeviceImageData)deviceData.DeviceImageData;
                SaveKomunikacja(device_image);
                SaveWejscia(device_image);
                SaveKonfiguracja(device_image);
                SaveStatus(device_image);
                DeviceImageData di = device_image;
                entriesMapping.WriteSettings(ref di);
                edwControl.GetEdwSettings(ref di);
                // Chart data from the fuel chart control is added to the image only for files
                // ending in ".kchar"; ToLower makes the extension match regardless of case.
                if (Path.GetExtension(saveImageFileDialog.FileName.ToLower()) == ".kchar")
                {
                    fuelChartControl.WriteDeviceChartData(ref di);
                }

                fuelChartControl.WriteToDeviceImage(ref di);
                // The window's image is rebuilt from the serialized bytes. Chart data and the
                // short version are then copied across separately, on top of that byte copy.
                deviceData.DeviceImageData = new Combo2DeviceImageData(di.ToBytes());
                deviceData.DeviceImageData.DeviceChartData = di.DeviceChartData;
                deviceData.DeviceImageData.ShortDeviceVersion = di.ShortDeviceVersion;
                // After the copy above, di alone is given the current device version data and
                // statistics. The window's image keeps the short version that di held before this
                // line.
                di.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();
                di.DeviceVersion = deviceData.DeviceVersionData;
                di.DeviceStatisticData = DeviceStatisticData.GetStatisticData(((DeviceImageData)device_image).DeviceStatisticData,
                    DeviceManager.instance());
                // The file holds an array of two objects: the image with its version and
                // statistics, and the whole deviceData.
                new FileSerializer().Serialize(saveImageFileDialog.FileName, new object[] { di, deviceData });

            }
            catch (Exception ex)
            {
                // Any failure, including I/O errors and cast failures, is only logged; the window
                // stays open with the image as far as it was rebuilt.
                DeviceManager.instance().LogError(ex);
            }
        }


        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openImageFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                DeviceImageData image = null;
                object image2 = new FileSerializer().Deserialize(openImageFileDialog.FileName);

                // A chart-only file is applied onto the window's current image rather than a
                // loaded one. The existing chart is kept so that it can be restored if the tank
                // choice is cancelled.
                if (image2 is DeviceChartData)
                {
                    image = deviceData.DeviceImageData;
                    DeviceChartData previousChartData = image.DeviceChartData;
                    image.DeviceChartData = (DeviceChartData)image2;
                    if (image2 != null)
                    {
                        ChooseTank chooseTank = new ChooseTank();
                        chooseTank.Tank1 = true;
                        chooseTank.Tank1Enabled = true;
                        chooseTank.Tank12Enabled = true;
                        chooseTank.Tank2Enabled = true;

                        // The checks run in the order TANK1, DOUBLE, TANK2, and each one
                        // overwrites the last. If several flags were set, the last true one wins;
                        // if none is set, the tank stays NONE.
                        if (chooseTank.ShowDialog() == DialogResult.OK)
                        {
                            fuelChartControl.Tank = FuelConsts.TankType.NONE;
                            fuelChartControl.Tank = chooseTank.Tank1 ? FuelConsts.TankType.TANK1 : fuelChartControl.Tank;
                            fuelChartControl.Tank = chooseTank.Tank12 ? FuelConsts.TankType.DOUBLE : fuelChartControl.Tank;
                            fuelChartControl.Tank = chooseTank.Tank2 ? FuelConsts.TankType.TANK2 : fuelChartControl.Tank;
                            // Series for tanks that were not chosen are set to null, so only the
                            // selected tank's characteristic stays in the image.
                            image.DeviceChartData.tank2 = chooseTank.Tank2 ? image.DeviceChartData.tank2 : null;
                            image.DeviceChartData.tank12 = chooseTank.Tank12 ? image.DeviceChartData.tank12 : null;
                            image.DeviceChartData.tank1 = chooseTank.Tank1 ? image.DeviceChartData.tank1 : null;
                        }
                        else
                        {
                            // The previous chart goes back in before the exception. Since that
                            // exception is not an InvalidCastException, only the error is logged,
                            // with no wrong-file message.
                            image.DeviceChartData = previousChartData;
                            throw new Exception("Przerwane przez użytkownika.");
                        }
                    };


                    // After a chart file is accepted, the calibration tab is brought to the front.
                    tbc_properties.SelectedTab = tbc_properties.TabPages["tbp_calibration"];
                }
                else if (image2 is Dalmevio.Combo.Prog.Shared.DeviceData.DeviceImageData)
                {
                    image = (Dalmevio.Combo.Prog.Shared.DeviceData.DeviceImageData)image2;
                }
                else
                {
                    // Any other object type is rejected as an InvalidCastException, which the
                    // catch reports as a wrong file.
                    throw new InvalidCastException("Invalid cast type: " + image2.GetType().ToString());
                }

                // When the window already knows the device version, a file with a different short
                // version is refused in the same way as a wrong file type. For a chart-only file,
                // the comparison uses the current image's own short version.
                if (deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetShortDeviceVersionData().CompareTo(image.ShortDeviceVersion) != 0)
                {
                    throw new InvalidCastException("Invalid device version.");
                }

                // The new image is built from both the current image bytes and the loaded bytes.
                // Chart and statistic data are copied separately after that.
                deviceData.DeviceImageData = new Combo2DeviceImageData(deviceData.DeviceImageData.image, image.image);
                deviceData.DeviceImageData.DeviceChartData = image.DeviceChartData;
                deviceData.DeviceImageData.DeviceStatisticData = image.DeviceStatisticData;
                // The version stored in the file is used only when the window has none of its own.
                if (deviceData.DeviceVersionData == null)
                {
                    deviceData.DeviceVersionData = image.DeviceVersion;
                }
                // All three child controls are switched to the same new image object. The chart is
                // read from it and written straight back before the tabs are refreshed.
                edwControl.DeviceImage = deviceData.DeviceImageData;
                entriesMapping.DeviceImageData = deviceData.DeviceImageData;
                fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
                fuelChartControl.ReadCharacteristicFromImage();
                fuelChartControl.WriteCharacteristicToDeviceImage();
                entriesMapping.AllowMappingAddress = 367;
                UpdateControls(deviceData);
                // The result is not used here; the call only updates the error marks on the
                // freshly loaded fields.
                ValidateControls();
            }
            catch (Exception ex)
            {
                // Wrong type or wrong version adds a translated message to the log before the
                // exception itself is logged.
                if (ex is InvalidCastException)
                {
                    DeviceManager.instance().LogMessage(DbTranslator.Translate("WrongFileSelected"));
                }

                DeviceManager.instance().LogError(ex);
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void button1_Click(object sender, EventArgs e)
        {

        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void tbc_properties_KeyDown(object sender, KeyEventArgs e)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab change re-runs validation, so error marks stay current whichever tab is
            // left.
            ValidateControls();
            // Leaving the diagnostic tab while the inputs view is selected switches the selection
            // back to outputs.
            if (rdb_dgn_inputs.Checked && (tbc_properties.SelectedTab != tbc_properties.TabPages["tbp_diagnostic"]))
            {
                rdb_dgn_output.Checked = true;
            }
            // The progress form appears only for the calibration, communication, statistic,
            // archive and EDW tabs. Other tabs change without it.
            if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_calibration"])
            {
                fuelChartControl.Focus();

                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_comm"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["grp_statistic"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tpb_arhive"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_edw"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            // The flag and the last page are recorded on every switch, including those where no
            // progress form was shown.
            tabChanged = true;
            lastTabPage = tbc_properties.SelectedTab;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void rdb_statusgps_CheckedChanged(object sender, EventArgs e)
        {
            // The radio choice shows one group and hides the other. It also sets GpsGsm on the
            // device, which requires currentDevice to be a Combo2Device for the cast to succeed.
            if (rdb_statusgps.Checked)
            {
                grp_gps.Visible = true;
                grp_gsm.Visible = false;
                ((Combo2Device)currentDevice).GpsGsm = true;
            }
            else
            {
                grp_gps.Visible = false;
                grp_gsm.Visible = true;
                ((Combo2Device)currentDevice).GpsGsm = false;
            }
            // The progress form and tabChanged are set for both choices, in the same way as a tab
            // switch.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            tabChanged = true;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void chb_driver_identification_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the whole group and also clears every check box inside it, so no
            // option from a disabled group is kept.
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

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void chb_drivetype_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as driver identification: an unchecked option disables its group and
            // clears the check boxes in it.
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

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void chb_wejscieniskiegozasilania_CheckedChanged(object sender, EventArgs e)
        {
            // When this input is given its own function, the alarm and the other option tied to it
            // are disabled and unchecked. Unchecking only re-enables them and leaves them cleared.
            if (chb_wejscieniskiegozasilania.Checked)
            {
                chb_alarmweniskiegozasilania.Enabled = false;
                chb_ti_niskiezasilanie.Enabled = false;

                chb_alarmweniskiegozasilania.Checked = false;
                chb_ti_niskiezasilanie.Checked = false;
            }
            else
            {
                chb_alarmweniskiegozasilania.Enabled = true;
                chb_ti_niskiezasilanie.Enabled = true;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void chb_wejscienapadowe_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking this input disables and clears its alarm, its second option and its
            // inversion. Unticking re-enables the three without restoring earlier ticks.
            if (chb_wejscienapadowe.Checked)
            {
                chb_alarmwenapadowe.Enabled = false;
                chb_ti_wejscienapadowe.Enabled = false;
                chb_odwrocwejscienapadowe.Enabled = false;

                chb_alarmwenapadowe.Checked = false;
                chb_ti_wejscienapadowe.Checked = false;
                chb_odwrocwejscienapadowe.Checked = false;
            }
            else
            {
                chb_alarmwenapadowe.Enabled = true;
                chb_ti_wejscienapadowe.Enabled = true;
                chb_odwrocwejscienapadowe.Enabled = true;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void chb_wejscienaczepy_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for this input: its alarm, second option and inversion are disabled and
            // cleared while it is ticked.
            if (chb_wejscienaczepy.Checked)
            {
                chb_alarmwenaczepy.Enabled = false;
                chb_ti_wejscienaczepy.Enabled = false;
                chb_odwrocwejscienaczepy.Enabled = false;

                chb_alarmwenaczepy.Checked = false;
                chb_ti_wejscienaczepy.Checked = false;
                chb_odwrocwejscienaczepy.Checked = false;
            }
            else
            {
                chb_alarmwenaczepy.Enabled = true;
                chb_ti_wejscienaczepy.Enabled = true;
                chb_odwrocwejscienaczepy.Enabled = true;
            }


        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void chb_wejscieprzedzialuladunkowego_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking this input disables and clears its alarm, its second option and its
            // inversion.
            if (chb_wejscieprzedzialuladunkowego.Checked)
            {
                chb_alarmweprzedzialuladunkowego.Enabled = false;
                chb_ti_przedzialuladunkowego.Enabled = false;
                chb_odwrocwejscieprzedzialu.Enabled = false;

                chb_alarmweprzedzialuladunkowego.Checked = false;
                chb_ti_przedzialuladunkowego.Checked = false;
                chb_odwrocwejscieprzedzialu.Checked = false;
            }
            else
            {
                chb_alarmweprzedzialuladunkowego.Enabled = true;
                chb_ti_przedzialuladunkowego.Enabled = true;
                chb_odwrocwejscieprzedzialu.Enabled = true;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void chb_wejscieedw_CheckedChanged(object sender, EventArgs e)
        {
            // Only the alarm and the second option depend on this input; there is no inversion
            // check box to clear.
            if (chb_wejscieedw.Checked)
            {
                chb_alarmweedw.Enabled = false;
                chb_ti_wejscieedw.Enabled = false;

                chb_alarmweedw.Checked = false;
                chb_ti_wejscieedw.Checked = false;

            }
            else
            {
                chb_alarmweedw.Enabled = true;
                chb_ti_wejscieedw.Enabled = true;

            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void chb_wejscieprzyciskutypujazdy_CheckedChanged(object sender, EventArgs e)
        {
            // Only the inversion option depends on this input. It is cleared and locked while the
            // input is ticked.
            if (chb_wejscieprzyciskutypujazdy.Checked)
            {
                chb_odwrocwejscieprzcciskutypujazdy.Enabled = false;
                chb_odwrocwejscieprzcciskutypujazdy.Checked = false;
            }
            else
            {
                chb_odwrocwejscieprzcciskutypujazdy.Enabled = true;
            }
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void chb_wejsciedss_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking this input disables and clears its alarm and second option, in the same way
            // as the EDW input.
            if (chb_wejsciedss.Checked)
            {
                chb_alarmwedss.Enabled = false;
                chb_ti_wejsciedss.Enabled = false;

                chb_alarmwedss.Checked = false;
                chb_ti_wejsciedss.Checked = false;

            }
            else
            {
                chb_alarmwedss.Enabled = true;
                chb_ti_wejsciedss.Enabled = true;

            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writing a file into the device is only queued; it is taken only when no other user
            // request is pending.
            if (userDemand == UserDemand.NONE)
                userDemand = UserDemand.WRITE_FILE_INTO_DEVICE;
        }

        #endregion

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void txb_apnfixedname_TextChanged(object sender, EventArgs e)
        {
            // An empty fixed APN name unlocks the ordinary name and clears it. Any text in the
            // fixed name locks the ordinary field; the field itself is emptied by
            // ValidateCommunicationControls.
            if (txb_apnfixedname.Text.Length == 0)
            {
                txb_apn_name.Enabled = true;
                txb_apn_name.Text = "";
            }
            else
            {
                txb_apn_name.Enabled = false;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void txb_apn_fixedipport_TextChanged(object sender, EventArgs e)
        {
            // An empty fixed address clears and unlocks the ordinary address. A non-empty one
            // locks it, so the user cannot edit both at the same time.
            if (txb_apn_fixedipport.Text.Length == 0)
            {
                txb_apn_ipport.Text = "";
                txb_apn_ipport.Enabled = true;
            }
            else
            {
                txb_apn_ipport.Enabled = false;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void zapiszDoBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a subscriber nothing is gathered. Unlike the save-to-file path, no
            // validation runs and chart data is never added.
            if (SaveToDb != null)
            {
                Combo2DeviceImageData device_image = (Combo2DeviceImageData)deviceData.DeviceImageData;
                SaveKomunikacja(device_image);
                SaveWejscia(device_image);
                SaveKonfiguracja(device_image);
                SaveStatus(device_image);
                DeviceImageData image = device_image;
                entriesMapping.WriteSettings(ref image);
                // Here the fuel chart is written before the EDW settings, the reverse of the
                // save-to-file path.
                fuelChartControl.WriteToDeviceImage(ref image);
                edwControl.GetEdwSettings(ref image);
                // The handler gets the image rebuilt from bytes together with the version data,
                // but no statistics.
                deviceData.DeviceImageData = new Combo2DeviceImageData(image.ToBytes());
                SaveToDb(deviceData.DeviceImageData, deviceData.DeviceVersionData);
            }
        }

        /// <summary>
        /// Raised by the database menu item with the freshly rebuilt image and the current version
        /// data; it is skipped when no handler is attached.
        /// </summary>
        public event SaveToDbEventHandler SaveToDb;
    }
}
