/*
 * Event handlers and setup for the Combo25LT settings window, part of a class built on
 * ComboBaseForm. InitControls sets the numeric ranges and gives entriesMapping two lookup tables
 * that tie each input entry to an address and a bit. The save-configuration and save-as handlers
 * first pass ValidateControls, which checks the communication tab fields. The file and database
 * save paths both run the same four Save methods and entriesMapping.WriteSettings on the image
 * held in deviceData, then rebuild that image from bytes. Opening a file merges its image into
 * deviceData and refreshes the controls. SetDevice attaches the device that
 * rdb_statusgps_CheckedChanged later casts and updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Utils;
using Settings = Dalmevio.Combo.Prog.Shared.Configuration.Settings;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Development.Translator;
using ComboProgConfiguration = Dalmevio.Combo.Prog.Shared.Configuration.ComboProgConfiguration;
using DeviceData = Dalmevio.Combo.Prog.Shared.DeviceData;
using System.Text.RegularExpressions;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25LTFrame : ComboBaseForm
    {
        #region Initialization
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitControls()
        {
            // Unscaled fields get the range 0 to 255, one step per raw value.
            nud_gps_sleep.Minimum = 0;
            nud_gps_sleep.Maximum = 255;

            nud_punktdetekcjizasilaniarezerwowego.Minimum = 0;
            // Scaled fields use Maximum = 255 × degree and Increment = degree, so each arrow step
            // is one raw unit; a degree of 0.1 would give 0 to 25.5 in steps of 0.1.
            nud_punktdetekcjizasilaniarezerwowego.Maximum = Convert.ToDecimal(255 * backUpLowDegree);
            nud_punktdetekcjizasilaniarezerwowego.Increment = Convert.ToDecimal(backUpLowDegree);

            // Same 255-step scaling, here with inputTimeDegree.
            nud_czasreakcjinawejscia.Maximum = Convert.ToDecimal(255 * inputTimeDegree);
            nud_czasreakcjinawejscia.Minimum = 0;
            nud_czasreakcjinawejscia.Increment = Convert.ToDecimal(inputTimeDegree);

            nud_czasrejstracjibezzaplonu.Minimum = 0;
            nud_czasrejstracjibezzaplonu.Maximum = 255;

            nud_czasrejestracjirekordow.Minimum = 0;
            nud_czasrejestracjirekordow.Maximum = 255;

            nud_smsspace.Minimum = 0;
            nud_smsspace.Maximum = 255;

            // Both engine voltage fields share engineVDegree, so they get identical range and
            // step.
            nud_engine12V.Minimum = 0;
            nud_engine12V.Maximum = Convert.ToDecimal(255 * engineVDegree);
            nud_engine12V.Increment = Convert.ToDecimal(engineVDegree);

            nud_engine24V.Minimum = 0;
            nud_engine24V.Maximum = Convert.ToDecimal(255 * engineVDegree);
            nud_engine24V.Increment = Convert.ToDecimal(engineVDegree);

            // entriesMapping receives both tables, keyed by the same Entries names.
            entriesMapping.Entries2Address = GetEntry2Address();
            entriesMapping.Entries2BitValue = GetEntry2BitValue();
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SortedDictionary<string, int> GetEntry2Address()
        {
            // Eight entries at consecutive addresses 0x0170 to 0x0177. SortedDictionary orders by
            // the key strings, so enumeration follows the Entries constant values, not the order
            // written here.
            var lookup = new SortedDictionary<string, int>
            {
                { Entries.WE_NAPAD, 0x0170 },
                { Entries.WE_PRZEDZIAL_LADUNKOWY, 0x0171 },
                { Entries.WE_NACZEPA, 0x0172 },
                { Entries.WE_EDW, 0x0173 },
                { Entries.WE_DODATKOWE2, 0x0174 },
                { Entries.WE_STACYJKA, 0x0175 },
                { Entries.WE_DODATKOWE1, 0x0176 },
                { Entries.WE_KIDNAPER, 0x0177 },
            };

            return lookup;
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SortedDictionary<string, int> GetEntry2BitValue()
        {
            // Each entry gets one distinct bit, in the same order as GetEntry2Address, so the
            // entry at 0x0170 + n has bit 1 << n; for example WE_EDW sits at 0x0173 with 0x08 = 1
            // << 3. No two values overlap and all fit in eight bits.
            var lookup = new SortedDictionary<string, int>
            {
                { Entries.WE_NAPAD, 0x01 },
                { Entries.WE_PRZEDZIAL_LADUNKOWY, 0x02 },
                { Entries.WE_NACZEPA, 0x04 },
                { Entries.WE_EDW, 0x08 },
                { Entries.WE_DODATKOWE2, 0x10 },
                { Entries.WE_STACYJKA, 0x20 },
                { Entries.WE_DODATKOWE1, 0x40 },
                { Entries.WE_KIDNAPER, 0x80 },
            };

            return lookup;
        }

        #endregion
        #region BaseClass Core
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ValidateControls()
        {
            // With validation switched off in Settings every check is skipped and the form counts
            // as valid.
            if (Settings.Instance.ValidateData == false)
            {
                return true;
            }

            bool ret = true;

            // WinForms controls may only be read on the UI thread; on that thread the checks run
            // directly.
            if (InvokeRequired == false)
            {
                // Devices reporting software type 0x190 get the communication checks only for
                // Advanced users, so a basic user passes with ret still true. Every other case,
                // including a null deviceData or null version data, is always checked.
                if (deviceData != null && deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetSoftwareType() == 0x190)
                {
                    if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                    {
                        ret = ValidateCommunicationControls();

                        if (ret == false)
                        {
                            // Records the communication page as the page that failed.
                            lastTabPage = tbp_comm;
                        }
                    }
                }
                else
                {
                    ret = ValidateCommunicationControls();

                    if (ret == false)
                    {
                        lastTabPage = tbp_comm;
                    }
                }

                if (ret == false)
                {
                    SelectFailedTabPage(tbc_properties);
                }

                return ret;
            }

            // Off the UI thread the same method is queued onto it through tryBeginInvoke and this
            // thread blocks until it finishes; the lambda writes its result into the captured ret,
            // which is returned afterwards.
            var asyncInvokeResult = tryBeginInvoke(
                new System.Action(() =>
                {
                    ret = ValidateControls();
                }));
            WaitHandle.WaitAll(new WaitHandle[] { asyncInvokeResult.AsyncWaitHandle });

            return ret;
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateCommunicationControls()
        {
            if (Settings.Instance.ValidateData == false)
            {
                return true;
            }

            // Each check below sets an errorProvider mark and throws on the first bad field; the
            // catch turns that into false, so later fields are not examined and keep whatever mark
            // they had. Passing fields have their mark cleared with an empty string.
            bool ret = true;

            try
            {
                /* fixed ipv4 address  */
                string ipv4 = txb_apn_fixedipport.Text.Trim();

                if (ipv4.Trim().Length > 0)
                {
                    // A non-blank fixed address overwrites txb_apn_ipport with a preset value
                    // before the ip:port check below, so that check then sees the preset, not the
                    // user's text.
                    txb_apn_ipport.Text = ObfuscatedNames.ComboServerIP;

                    if (Util.CzyAdresIPv4JestPoprawny(ipv4) == false)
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

                /* fixed apn name */
                if (txb_apnfixedname.Text.Length > 0)
                {
                    // Likewise a non-empty fixed APN name replaces txb_apn_name with a preset
                    // value; the fixed name itself may be at most 32 characters.
                    txb_apn_name.Text = ObfuscatedNames.ComboServerDomain;

                    if (txb_apnfixedname.Text.Length > 32)
                    {
                        errorProvider.SetError(txb_apnfixedname, ComboDeviceMessage.Instance.ErrorApnName);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                    }

                    errorProvider.SetError(txb_apnfixedname, "");
                }
                else
                {
                    errorProvider.SetError(txb_apnfixedname, "");
                }

                /* apn name */
                if (txb_apn_name.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_name, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }

                errorProvider.SetError(txb_apn_name, "");

                /* apn user */
                if (txb_apn_user.Text.Length > 32)
                {
                    // The user name reuses the APN name error text; name, user and password share
                    // the 32-character limit.
                    errorProvider.SetError(txb_apn_user, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }

                errorProvider.SetError(txb_apn_user, "");

                /* apn password */
                if (txb_apn_password.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_password, ComboDeviceMessage.Instance.ErrorApnPassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnPassword);
                }

                errorProvider.SetError(txb_apn_password, "");

                /* ip:port */
                ipv4 = txb_apn_ipport.Text;

                if (Util.CzyAdresIPv4JestPoprawny(ipv4) == false || ipv4.Length > 21)
                {
                    errorProvider.SetError(txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                }

                errorProvider.SetError(txb_apn_ipport, "");

                /* ip:port alternative*/
                ipv4 = txb_apn_ipport_second.Text.Trim();

                // The alternative address is optional: only a non-blank value is checked, with the
                // same rules as the main one.
                if (ipv4.Trim().Length > 0)
                {
                    if (Util.CzyAdresIPv4JestPoprawny(ipv4) == false || ipv4.Length > 21)
                    {
                        errorProvider.SetError(txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }

                    errorProvider.SetError(txb_apn_ipport_second, "");
                }

                /* telephone */
                if (Regex.IsMatch(txb_apn_telephone.Text, "^[\\d]{1,21}$") == false && txb_apn_telephone.Text.Length > 0)
                {
                    // An empty phone number is allowed; otherwise it must be 1 to 21 digits only,
                    // so "+123" or a number with spaces fails.
                    errorProvider.SetError(txb_apn_telephone, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                }

                errorProvider.SetError(txb_apn_telephone, "");

                /* device communication password */
                if (Regex.Match(txb_device_password.Text, "^[0-9]{4}$").Success == false)
                {
                    // The device password must be exactly four digits: "0123" passes, while "123",
                    // "12345" and an empty box fail.
                    errorProvider.SetError(txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }

                errorProvider.SetError(txb_device_password, "");

                // The two super tilt operator numbers are only checked for Advanced users and
                // follow the same optional 1 to 21 digit rule.
                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                {
                    /* telephone */
                    if (Regex.IsMatch(txb_superTiltOperatorPhoneNumber.Text, "^[\\d]{1,21}$") == false && txb_superTiltOperatorPhoneNumber.Text.Length > 0)
                    {
                        errorProvider.SetError(txb_superTiltOperatorPhoneNumber, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    }

                    errorProvider.SetError(txb_superTiltOperatorPhoneNumber, "");

                    /* telephone */
                    if (Regex.IsMatch(txb_superTiltOperatorPhoneNumber2.Text, "^[\\d]{1,21}$") == false && txb_superTiltOperatorPhoneNumber2.Text.Length > 0)
                    {
                        errorProvider.SetError(txb_superTiltOperatorPhoneNumber2, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    }

                    errorProvider.SetError(txb_superTiltOperatorPhoneNumber2, "");
                }

            }
            catch
            {
                // The exception only carries the message already set on errorProvider; it is
                // discarded here and only false is reported.
                ret = false;
            }

            return ret;
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Combo2Frame_Closing(object sender, CancelEventArgs e)
        {
            // The status timer is stopped first so it does not tick while the window is torn down.
            tmr_status.Stop();

            // Hands control back to the detector window and clears DeviceManager's references to
            // this window and device.
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;

            // Only an attached device with a communication object is closed; debug data reception
            // is stopped after the link is closed.
            if (currentDevice != null && currentDevice.Communication != null)
            {
                currentDevice.Communication.Close();
                currentDevice.StopCallDebugDataReceived();
            }
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadDeviceSettings();
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writing the configuration is blocked while any checked field is invalid.
            if (ValidateControls() == false)
            {
                return;
            }

            SaveDeviceSettings();
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Combo2Frame_Shown(object sender, EventArgs e)
        {
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving to a file needs valid controls; a cancelled dialog returns before
                // anything changes.
                if (ValidateControls() == false)
                {
                    return;
                }

                /* show save dialog */
                if (saveImageFileDialog.ShowDialog() != DialogResult.OK)
                {
                    /* ulozenie anulowane przez uzytkownika */
                    return;
                }

                /* remove Arhiwal flag */
                if (File.Exists(saveImageFileDialog.FileName))
                {
                    // FileAttributes.Normal clears every other attribute, including read-only, so
                    // an existing file can be overwritten.
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);
                }

                // The cast throws InvalidCastException if the image is not a Combo25LT image; like
                // any error in this method it is only logged.
                DeviceData.Combo25LTDeviceImageData deviceImageData = (DeviceData.Combo25LTDeviceImageData)deviceData.DeviceImageData;

                // The four Save methods receive the same image in turn, followed by the entry
                // mapping, which may replace data through ref.
                SaveKomunikacja(deviceImageData);
                SaveWejscia(deviceImageData);
                SaveKonfiguracja(deviceImageData);
                SaveStatus(deviceImageData);

                DeviceData.DeviceImageData data = deviceImageData;
                entriesMapping.WriteSettings(ref data);
                // deviceData keeps a fresh image rebuilt from the bytes, while the file gets data
                // itself, with the version and statistic fields set below.
                deviceData.DeviceImageData = new DeviceData.Combo25LTDeviceImageData(data.ToBytes());

                /* save device image with settings from components */
                DeviceData.DeviceImageData devImage = data;

                /* update other informations */
                devImage.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();
                devImage.DeviceVersion = deviceData.DeviceVersionData;

                /* update statistics */
                devImage.DeviceStatisticData = DeviceData.DeviceStatisticData.GetStatisticData(deviceImageData.DeviceStatisticData, DeviceManager.instance());
                /* save image data and statistic array data */
                Serializer serializer = new FileSerializer();
                // The file holds an array of two objects, the image first and deviceData second.
                serializer.Serialize(saveImageFileDialog.FileName, new object[] { devImage, deviceData /* file archival */ });
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                /* show open dialog */
                if (openImageFileDialog.ShowDialog() != DialogResult.OK)
                {
                    /* otwarcie anulowane przez uzytkownika */
                    return;
                }

                /* clear device image data */
                DeviceData.DeviceImageData devImage = null;

                // A deserialized object that is not a DeviceImageData throws InvalidCastException
                // at the cast, which the catch reports with the same translated message as a model
                // mismatch.
                Serializer serializer = new FileSerializer();
                {
                    /* deserialized device image */
                    devImage = (DeviceData.DeviceImageData)serializer.Deserialize(openImageFileDialog.FileName);
                }
                /* device model not matched */
                if (deviceData.DeviceVersionData != null && (deviceData.DeviceVersionData.GetShortDeviceVersionData().CompareTo(devImage.ShortDeviceVersion) != 0))
                {
                    // The mismatch is raised as InvalidCastException, the type the catch singles
                    // out for the translated incorrect-file message; with no version data yet the
                    // check is skipped.
                    throw new InvalidCastException("Niezgodny model programatora z otwieranym plikiem !");
                }

                /* update device image data by loaded data but no overwrite factory service registers */
                deviceData.DeviceImageData = new DeviceData.Combo25LTDeviceImageData(deviceData.DeviceImageData.image, devImage.image);

                /* update statistic data */
                deviceData.DeviceImageData.DeviceStatisticData = devImage.DeviceStatisticData;

                // When no device version was known, the version from the file is adopted.
                if (deviceData.DeviceVersionData == null)
                {
                    deviceData.DeviceVersionData = devImage.DeviceVersion;
                }

                // entriesMapping is pointed at the new image object so it no longer holds the
                // replaced one; 0x016F is passed as AllowMappingAddress.
                entriesMapping.DeviceImageData = deviceData.DeviceImageData;
                entriesMapping.AllowMappingAddress = 0x016F;

                /* update controls according to device image data with calibration factors */
                UpdateControls(deviceData);

                // Runs after UpdateControls so the loaded values get their error marks; the result
                // is ignored and the data stays loaded even if invalid.
                ValidateControls();
            }
            catch (Exception e1)
            {
                // Only InvalidCastException gets the translated message; every error is logged
                // either way.
                if (e1 is InvalidCastException)
                {
                    DeviceManager.instance().LogMessage(DbTranslator.Translate("IDS_ERROR_INCORRECT_FILE_OPEN", (string)null, (List<string>)null));
                }

                DeviceManager.instance().LogError(e1);
            }
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Combo25LTFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This closing path stops the timer and shows, then at once closes, the loading form
            // with the closing-connection message, but does not close the communication link as
            // Combo2Frame_Closing does.
            tmr_status.Stop();

            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            LoadingDataInfoForm.CloseForm();

            /* re-show device detector form */
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdb_statusgps_CheckedChanged(object sender, EventArgs e)
        {
            // GPS mode shows the GPS group, hides GSM and the extended device data group and sets
            // GpsGsm to true; GSM mode does the reverse, with the extended group shown only for
            // Advanced users.
            if (rdb_statusgps.Checked)
            {
                grp_gps.Visible = true;
                grp_gsm.Visible = false;

                ((Combo25LTDevice)currentDevice).GpsGsm = true;

                /* coordinates */
                grp_daneRozszerzoneUrzadzenia.Visible = false;

            }
            else
            {
                grp_gps.Visible = false;
                grp_gsm.Visible = true;

                ((Combo25LTDevice)currentDevice).GpsGsm = false;

                /* soft developer only */
                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                {
                    grp_daneRozszerzoneUrzadzenia.Visible = true;
                }
            }

            // In both modes the loading form is shown and tabChanged is set, the same flag the tab
            // handler raises.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            tabChanged = true;
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tbc_properties_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Validation runs on every tab switch to refresh error marks; its result does not stop
            // the switch.
            ValidateControls();

            // Leaving page index 17 with input diagnostics selected switches back to outputs.
            // Indexes 17, 2 and 1 assume the full page set; SetDevice detaches this handler when
            // it removes pages for TCP/IP.
            if (rdb_dgn_inputs.Checked && this.tbc_properties.SelectedTab != this.tbc_properties.TabPages[17])
            {
                rdb_dgn_output.Checked = true;
            }

            // Pages 2 and 1 show the loading form when selected.
            if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages[02]) /* communication */
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages[1]) /* gps */
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }

            // Set on every switch; lastTabPage then ends as the page now selected, replacing any
            // value ValidateControls set.
            tabChanged = true;

            // update last selected form
            lastTabPage = this.tbc_properties.SelectedTab;
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only records the request; a click while another demand is pending is ignored rather
            // than overwriting it.
            if (userDemand == UserDemand.NONE)
            {
                userDemand = UserDemand.WRITE_FILE_INTO_DEVICE;
            }
        }

        #endregion
        #region Control Events
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txb_apnfixedname_TextChanged(object sender, EventArgs e)
        {
            // An empty fixed APN name hands the ordinary APN name box back to the user, cleared;
            // any fixed name locks it, matching the validation that then fills it with a preset.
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
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txb_apn_fixedipport_TextChanged(object sender, EventArgs e)
        {
            // Same pairing for the fixed address and txb_apn_ipport: empty re-enables and clears
            // the box, any text locks it.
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
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieprzedzialuladunkowego_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this input unchecks and disables its alarm, ti and invert options;
            // unchecking only re-enables them, and the earlier ticks are not restored.
            if (chb_wejscieprzedzialuladunkowego.Checked)
            {
                chb_alarmweprzedzialuladunkowego.Checked = false;
                chb_ti_przedzialuladunkowego.Checked = false;

                chb_odwrocwejscieprzedzialu.Enabled = false;
                chb_alarmweprzedzialuladunkowego.Enabled = false;
                chb_ti_przedzialuladunkowego.Enabled = false;

                chb_odwrocwejscieprzedzialu.Checked = false;
            }
            else
            {
                chb_odwrocwejscieprzedzialu.Enabled = true;
                chb_alarmweprzedzialuladunkowego.Enabled = true;
                chb_ti_przedzialuladunkowego.Enabled = true;
            }
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieniskiegozasilania_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the low power input, which has no invert option.
            if (chb_wejscieniskiegozasilania.Checked)
            {
                chb_alarmweniskiegozasilania.Checked = false;
                chb_ti_niskiezasilanie.Checked = false;

                chb_alarmweniskiegozasilania.Enabled = false;
                chb_ti_niskiezasilanie.Enabled = false;
            }
            else
            {
                chb_alarmweniskiegozasilania.Enabled = true;
                chb_ti_niskiezasilanie.Enabled = true;
            }
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszDoBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless something subscribes to SaveToDb. Unlike the file save this
            // path runs no ValidateControls, so field values are passed on as they are.
            if (this.SaveToDb != null)
            {
                // Same pipeline as the file save: cast, four Save methods, entry mapping, then an
                // image rebuilt from bytes; the event gets that rebuilt image together with the
                // version data.
                DeviceData.Combo25LTDeviceImageData deviceImageData = (DeviceData.Combo25LTDeviceImageData)deviceData.DeviceImageData;

                SaveKomunikacja(deviceImageData);
                SaveWejscia(deviceImageData);
                SaveKonfiguracja(deviceImageData);
                SaveStatus(deviceImageData);

                {
                    DeviceData.DeviceImageData data = deviceImageData;
                    entriesMapping.WriteSettings(ref data);
                    deviceData.DeviceImageData = new DeviceData.Combo25LTDeviceImageData(data.ToBytes());
                    this.SaveToDb(deviceData.DeviceImageData, deviceData.DeviceVersionData);
                }
            }

        }

        #endregion

        #region IDevicePingable Members

        /// <summary>
        /// Occurs when [save to db].
        /// </summary>
        public event SaveToDbEventHandler SaveToDb;

        #endregion

        #region IHiddenForm Members

        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetDevice(Device dev)
        {
            // The cast throws if dev is not a Combo25LTDevice. Each call adds another
            // OnEntriesChanged and IODataEvent subscription, so a second call with the same device
            // makes the handlers run twice.
            currentDevice = (Combo25LTDevice)dev;
            ((Combo25LTDevice)currentDevice).OnEntriesChanged += new Combo25LTDevice.OnEntriesChangedDelegateHandler(currentDevice_OnEntriesChanged);
            currentDevice.IODataEvent += this.currentDevice_IODataEvent;

            // Over TCP/IP the diagnostic and GPS status pages are removed and the tab handler
            // detached, so its fixed page indexes are never used on the shorter list.
            if (currentDevice.Communication is TCPIPComunication)
            {
                this.tbc_properties.TabPages.Remove(this.tbp_diagnostic);
                this.tbc_properties.TabPages.Remove(this.tbp_statusgps);
                this.tbc_properties.SelectedIndexChanged -= new EventHandler(this.tbc_properties_SelectedIndexChanged);
            }

            // In READ_DEVICE_SETTINGS state the settings are read but the controls stay disabled.
            if (lastState == State.READ_DEVICE_SETTINGS)
            {
                ReadDeviceSettings();
                EnableControls(this.tbc_properties, false);
            }
            else
            {
                // Otherwise controls are enabled and the status strip is refreshed from the
                // current deviceData without a read.
                EnableControls(this.tbc_properties, true);
                UpdateStatusStrip(status_strip, deviceData);
            }

            // Listeners are told of the device version; the null check avoids invoking a delegate
            // with no subscribers.
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged(this.deviceData.DeviceVersionData);
            }

            if (this.IsAccessible)
            {
                this.Visible = true;
            }
        }
        /* cannot inline due to invalid IL code generation error by mono */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DisableDbAccess(bool val)
        {
            // true hides the database menu, false shows it.
            bazaDanychToolStripMenuItem.Visible = !val;
        }

        #endregion
    }
}
