/*
 * Handles user actions in the GPRS device configuration window: it validates the communication
 * fields, saves the edited configuration to a file or a database handler, loads a saved image or
 * chart from a file, toggles diagnostic outputs, and keeps dependent input checkboxes consistent.
 * Saving always goes the same way: SaveKomunikacja, SaveWejscia, SaveKonfiguracja and SaveStatus
 * copy the control values into the current device image, then the fuel chart control writes into
 * it, and the image is rebuilt from its bytes as the X25 or plain GPRS image type. Loading goes
 * the other way: the loaded image replaces deviceData.DeviceImageData, and then the fuel chart and
 * the controls are refreshed from it. Device writes and input switching are not done here; the
 * handlers only set userDemand or UserDemandState, and only when no other demand is pending.
 */
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;
using System.Runtime.CompilerServices;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboGprsFrame : ComboBaseForm
    {
        /// <summary>
        /// Maps each input entry name to its address, 0x170 through 0x177. A SortedDictionary is
        /// built on every call, so callers get their own copy, and enumeration follows the string
        /// order of the Entries keys rather than address order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SortedDictionary<string, int> GetEntry2Address()
        {
            var entry2Address = new SortedDictionary<string, int>
                {
                    {Entries.WE_NAPAD, 0x170},
                    {Entries.WE_PRZEDZIAL_LADUNKOWY, 0x171},
                    {Entries.WE_NACZEPA, 0x172},
                    {Entries.WE_EDW, 0x173},
                    {Entries.WE_DODATKOWE2, 0x174},
                    {Entries.WE_STACYJKA, 0x175},
                    {Entries.WE_DODATKOWE1, 0x176},
                    {Entries.WE_KIDNAPER, 0x177}
                };
            return entry2Address;
        }

        /// <summary>
        /// Maps the same entries to one bit each, so a single byte can hold all eight inputs. Each
        /// mask equals 1 shifted left by the entry's address minus 0x170. For example, WE_EDW at
        /// 0x173 gives 1 &lt;&lt; 3 = 0x08, and WE_KIDNAPER at 0x177 gives 0x80.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SortedDictionary<string, int> GetEntry2BitValue()
        {
            var entry2Address = new SortedDictionary<string, int>
                {
                    {Entries.WE_NAPAD, 0x01},
                    {Entries.WE_PRZEDZIAL_LADUNKOWY, 0x02},
                    {Entries.WE_NACZEPA, 0x04},
                    {Entries.WE_EDW, 0x08},
                    {Entries.WE_DODATKOWE2, 0x10},
                    {Entries.WE_STACYJKA, 0x20},
                    {Entries.WE_DODATKOWE1, 0x40},
                    {Entries.WE_KIDNAPER, 0x80}
                };
            return entry2Address;
        }

        /// <summary>
        /// Returns whether the form's communication fields are valid. It always returns true when
        /// validation is switched off in settings. When it is called off the UI thread, it queues
        /// itself on the UI thread and blocks until that call finishes; the closure writes into
        /// ret, which is why ret is read only after the wait.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ValidateControls()
        {
            // Skipping validation here also skips the error markers and the jump to the failed
            // tab.
            if (!Settings.Instance.ValidateData)
                return true;
            var ret = true;
            // From here on the code runs on the UI thread, so it may touch controls and
            // errorProvider directly.
            if (!InvokeRequired)
            {
                // For devices reporting software type 300, the communication fields are checked
                // only for users with the operator role. For other roles on that device, the result
                // stays true. All other devices are always checked.
                if (deviceData != null && deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetSoftwareType() == 300)
                {
                    if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR))
                    {
                        ret = ValidateCommunicationControls();
                        // Records the settings tab as the failing page, so SelectFailedTabPage
                        // below can bring the user to the field marked with the error.
                        if (!ret)
                            lastTabPage = tbp_ustawienia;
                    }
                }
                else
                {
                    ret = ValidateCommunicationControls();
                    if (!ret)
                        lastTabPage = tbp_ustawienia;
                }
                if (!ret)
                    SelectFailedTabPage(tbc_properties);
                return ret;
            }

            // The recursive call re-enters this method on the UI thread, where InvokeRequired is
            // false, so it takes the branch above.
            var iar = tryBeginInvoke(new Action(
                                   () =>
                                   {
                                       ret = ValidateControls();
                                   }));

            // Blocks the calling thread until the UI thread has run the validation; without this
            // wait, ret would still hold its initial true.
            WaitHandle.WaitAll(new[] { iar.AsyncWaitHandle });

            return ret;
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure. That failure is
        /// reported by setting an error on the control and throwing; the catch turns it into false.
        /// Each check that passes clears its control's error marker, but controls after the failing
        /// one keep whatever marker they had before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateCommunicationControls()
        {
            if (!Settings.Instance.ValidateData)
                return true;
            var ret = true;
            try
            {
                // APN name, user and password are each limited to 32 characters; a 33-character
                // value fails.
                if (txb_apn_name.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_name, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                errorProvider.SetError(txb_apn_name, "");

                if (txb_apn_user.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_user, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                errorProvider.SetError(txb_apn_user, "");

                if (txb_apn_password.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_password, ComboDeviceMessage.Instance.ErrorApnPassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnPassword);
                }
                errorProvider.SetError(txb_apn_password, "");

                var adres = txb_apn_ipport.Text;
                if (!CzyAdresIPv4JestPoprawny(adres) || adres.Length > 21)
                {
                    errorProvider.SetError(txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                }
                errorProvider.SetError(txb_apn_ipport, "");

                // The second address is optional. A blank or whitespace-only value skips its check
                // entirely, while any other value gets the same rules as the primary address.
                adres = txb_apn_ipport_second.Text.Trim();
                if (adres.Trim().Length > 0)
                {
                    if (!CzyAdresIPv4JestPoprawny(adres) || adres.Length > 21)
                    {
                        errorProvider.SetError(txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    errorProvider.SetError(txb_apn_ipport_second, "");
                }

                // The device password must match the pattern built by
                // Encoding.GenerateEncodedAsciiString; a value that does not match marks the field
                // and fails validation.
                var match = Regex.Match(txb_device_password.Text, Encoding.GenerateEncodedAsciiString(245386));
                if (!(match.Success))
                {
                    errorProvider.SetError(txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                errorProvider.SetError(txb_device_password, "");
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CzyAdresIPv4JestPoprawny(string adres)
        {
            var ret = true;
            if (Regex.IsMatch(adres, Encoding.GenerateEncodedAsciiString(245404)))
            {
                var liczby = adres.Split('.');
                if (int.Parse(liczby[0]) > 255 || int.Parse(liczby[1]) > 255 ||
                    int.Parse(liczby[2]) > 255 || int.Parse(liczby[3].Split(':')[0]) > 255)
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Tears down the session in order. It stops status polling first so the timer does not
        /// touch the device while it closes, asks any running device action to cancel, shows the
        /// detector window again, and clears the manager's current window and device. Only after
        /// that does it close the communication channel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComboGprsFrame_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            tmr_status.Stop();
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            if (currentDevice != null)
            {
                currentDevice.CancelAction = true;
            }
            LoadingDataInfoForm.CloseForm();
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;
            if (currentDevice != null)
                currentDevice.Communication.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadDeviceSettings();
        }

        /// <summary>
        /// A save to the device starts only if validation passes; a failed validation has already
        /// moved the user to the failing tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                SaveDeviceSettings();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComboGprsFrame_Shown(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        /// <summary>
        /// Exports the current configuration to a file. It validates first, lets the user pick a
        /// file, and clears any read-only attributes so an existing file can be overwritten. The
        /// control values are then written into the image, and both the image and deviceData are
        /// serialized together. Any exception, including one from a cast or from I/O, is logged and
        /// the file may be left unwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControls())
                    return;

                if (saveImageFileDialog.ShowDialog() != DialogResult.OK) return;
                if (File.Exists(saveImageFileDialog.FileName))
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);

                var binarySerializer = new XmlSerializer(typeof(DeviceImageData));

                // The Save* methods below need the GPRS image type, so the current image is taken
                // through that type.
                var deviceImageData = (ComboGprsDeviceImageData)deviceData.DeviceImageData;

                SaveKomunikacja(deviceImageData);
                SaveWejscia(deviceImageData);
                SaveKonfiguracja(deviceImageData);
                SaveStatus(deviceImageData);

                DeviceImageData tempDeviceImageData = deviceImageData;
                // Chart data is written only when the chosen file extension equals the generated
                // string; other extensions get just the characteristic through WriteToDeviceImage.
                if (Path.GetExtension(saveImageFileDialog.FileName.ToLower()) == Encoding.GenerateEncodedAsciiString(245496))
                {
                    fuelChartControl.WriteDeviceChartData(ref tempDeviceImageData);
                }
                fuelChartControl.WriteToDeviceImage(ref tempDeviceImageData);
                // Rebuilds the in-memory image from the edited bytes as the type that matches the
                // connected device, so later reads see the edited values.
                if (currentDevice is ComboGprsX25Device)
                {
                    deviceData.DeviceImageData = new ComboGprsX25DeviceImageData(tempDeviceImageData.ToBytes());
                }
                else
                {
                    deviceData.DeviceImageData = new ComboGprsDeviceImageData(tempDeviceImageData.ToBytes());
                }

                deviceData.DeviceImageData.DeviceChartData = (tempDeviceImageData.DeviceChartData);
                deviceData.DeviceImageData.ShortDeviceVersion = (tempDeviceImageData.ShortDeviceVersion);

                // From here tempDeviceImageData still refers to the old image object rather than
                // the rebuilt one, and it gets the version and statistics only for the file being
                // written.
                tempDeviceImageData.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();
                tempDeviceImageData.DeviceVersion = deviceData.DeviceVersionData;
                tempDeviceImageData.DeviceStatisticData =
                    DeviceStatisticData.GetStatisticData(((DeviceImageData)deviceImageData).DeviceStatisticData,
                                                         DeviceManager.instance());

                new FileSerializer().Serialize(saveImageFileDialog.FileName, new object[] { tempDeviceImageData, deviceData });
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>
        /// Imports either a bare fuel chart or a full device image from a file. A chart is applied
        /// to the current image after the user picks tanks; a full image must carry the same short
        /// device version as the connected device. Whatever is loaded is merged into a fresh image
        /// of the right type, and then the chart control and all form controls are refreshed from
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openImageFileDialog.ShowDialog() != DialogResult.OK) return;
                DeviceImageData tmpDeviceImageData = null;
                var o = new FileSerializer().Deserialize(openImageFileDialog.FileName);
                // For a chart file, the target is the current image; only its chart data is
                // replaced, and only for the tanks the user keeps.
                if (o is DeviceChartData)
                {
                    tmpDeviceImageData = deviceData.DeviceImageData;
                    if (o != null)
                    {
                        var tankSelectForm = new FuelChartControl.ChooseTank();
                        tankSelectForm.Tank1 = true;
                        tankSelectForm.Tank1Enabled = true;
                        if (tankSelectForm.ShowDialog() == DialogResult.OK)
                        {
                            tmpDeviceImageData.DeviceChartData = (DeviceChartData)o;
                            // Each later option overrides the earlier ones: NONE, then Tank1, then
                            // the pair, then Tank2. If both Tank1 and Tank2 are selected, TANK2
                            // wins.
                            fuelChartControl.Tank = FuelConsts.TankType.NONE;
                            fuelChartControl.Tank = tankSelectForm.Tank1 ? FuelConsts.TankType.TANK1 : fuelChartControl.Tank;
                            fuelChartControl.Tank = tankSelectForm.Tank12 ? FuelConsts.TankType.DOUBLE : fuelChartControl.Tank;
                            fuelChartControl.Tank = tankSelectForm.Tank2 ? FuelConsts.TankType.TANK2 : fuelChartControl.Tank;
                            // Chart data for any tank that was not selected is set to null, so
                            // only the chosen tank characteristics are carried over.
                            tmpDeviceImageData.DeviceChartData.tank1 = (tankSelectForm.Tank1 ? tmpDeviceImageData.DeviceChartData.tank1 : null);
                            tmpDeviceImageData.DeviceChartData.tank12 = (tankSelectForm.Tank12 ? tmpDeviceImageData.DeviceChartData.tank12 : null);
                            tmpDeviceImageData.DeviceChartData.tank2 = (tankSelectForm.Tank2 ? tmpDeviceImageData.DeviceChartData.tank2 : null);
                        }
                        else
                        {
                            // Cancelling the tank choice aborts the import; the catch only logs
                            // this, because it is not an InvalidCastException.
                            throw new Exception(Encoding.GenerateEncodedAsciiString(245510));
                        }
                    }
                    tbc_properties.SelectedTab = tbc_properties.TabPages[Encoding.GenerateEncodedAsciiString(245582)];
                }
                else if (o is DeviceImageData)
                {
                    tmpDeviceImageData = (DeviceImageData)o;
                }
                else
                {
                    throw new InvalidCastException(Encoding.GenerateEncodedAsciiString(245616) + o.GetType().ToString());
                }

                // Refuses an image made for a different device version while a device version is
                // known. Throwing InvalidCastException makes the catch also log the translated
                // message.
                if (deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetShortDeviceVersionData().CompareTo(tmpDeviceImageData.ShortDeviceVersion) != 0)
                {
                    throw new InvalidCastException(Encoding.GenerateEncodedAsciiString(245718));
                }

                // The new image is built from both the current bytes and the loaded bytes, so how
                // they are combined is left to the image constructor.
                if (currentDevice is ComboGprsX25Device)
                {
                    deviceData.DeviceImageData = new ComboGprsX25DeviceImageData(deviceData.DeviceImageData.image, tmpDeviceImageData.image);
                }
                else
                {
                    deviceData.DeviceImageData = new ComboGprsDeviceImageData(deviceData.DeviceImageData.image, tmpDeviceImageData.image);
                }

                deviceData.DeviceImageData.DeviceChartData = (tmpDeviceImageData.DeviceChartData);
                deviceData.DeviceImageData.DeviceStatisticData = (tmpDeviceImageData.DeviceStatisticData);

                // When no device version is known, as when no version was read, the version stored
                // in the file is taken over.
                if (deviceData.DeviceVersionData == null)
                    deviceData.DeviceVersionData = tmpDeviceImageData.DeviceVersion;

                // Order matters: the chart control must point at the new image before it reads the
                // characteristic and writes it back. After that, UpdateControls fills the form,
                // and ValidateControls marks any loaded values that are invalid.
                fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
                fuelChartControl.ReadCharacteristicFromImage();
                fuelChartControl.WriteCharacteristicToDeviceImage();
                UpdateControls(deviceData);
                ValidateControls();
            }
            catch (Exception ex)
            {
                // Only version or type mismatches get the extra user-facing message; every
                // exception is still logged.
                if (ex is InvalidCastException)
                {
                    DeviceManager.instance().LogMessage(DbTranslator.Translate(Encoding.GenerateEncodedAsciiString(245800), null, null));
                }
                DeviceManager.instance().LogError(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button1_Click(object sender, EventArgs e)
        {
            deviceData.DeviceImageData.GetBytes(1280, 1535);
        }

        /// <summary>
        /// Runs validation on every tab switch so error markers stay current. It also turns
        /// diagnostic inputs off when the user leaves the tab selected by the generated key:
        /// checking the output radio fires rdb_dgn_output_CheckedChanged, which requests
        /// DISABLE_INPUTS.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateControls();
            if (rdb_dgn_inputs.Checked && tbc_properties.SelectedTab != tbc_properties.TabPages[Encoding.GenerateEncodedAsciiString(245884)])
            {
                rdb_dgn_output.Checked = true;
            }
            if (tbc_properties.SelectedTab == tbc_properties.TabPages[Encoding.GenerateEncodedAsciiString(245916)])
            {
                fuelChartControl.Focus();
                // Shows the loading form when the user enters either of the two tabs named by
                // generated keys.
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages[Encoding.GenerateEncodedAsciiString(245950)])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            // lastTabPage is overwritten with the tab now selected, replacing any failing tab that
            // ValidateControls set just above.
            tabChanged = true;
            lastTabPage = tbc_properties.SelectedTab;
        }

        /// <summary>
        /// When this input is checked, its time-interval, alarm and invert options are unchecked
        /// and disabled so they cannot be combined with it. Unchecking it enables them again but
        /// does not restore their earlier state. The handlers that follow apply the same rule to
        /// the other inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscienapadowe_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscienapadowe.Checked)
            {
                chb_ti_wejscienapadowe.Enabled = false;
                chb_alarmwenapadowe.Enabled = false;
                chb_odwrocwejscienapadowe.Enabled = false;
                chb_ti_wejscienapadowe.Checked = false;
                chb_alarmwenapadowe.Checked = false;
                chb_odwrocwejscienapadowe.Checked = false;
            }
            else
            {
                chb_ti_wejscienapadowe.Enabled = true;
                chb_alarmwenapadowe.Enabled = true;
                chb_odwrocwejscienapadowe.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for the mechanical input and its three dependent options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejsciemechaniczne_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejsciemechaniczne.Checked)
            {
                chb_ti_wejsciemechaniczne.Enabled = false;
                chb_odwrocwejsciemechaniczne.Enabled = false;
                chb_alarmwemechaniczne.Enabled = false;
                chb_ti_wejsciemechaniczne.Checked = false;
                chb_odwrocwejsciemechaniczne.Checked = false;
                chb_alarmwemechaniczne.Checked = false;
            }
            else
            {
                chb_ti_wejsciemechaniczne.Enabled = true;
                chb_odwrocwejsciemechaniczne.Enabled = true;
                chb_alarmwemechaniczne.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for the minus auxiliary input and its three dependent options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejsciedodatkowemin_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejsciedodatkowemin.Checked)
            {
                chb_alarmwedodatkoweminus.Enabled = false;
                chb_odwrocwejsciedodatkoweminus.Enabled = false;
                chb_ti_wejsciedodatkoweminus.Enabled = false;
                chb_alarmwedodatkoweminus.Checked = false;
                chb_odwrocwejsciedodatkoweminus.Checked = false;
                chb_ti_wejsciedodatkoweminus.Checked = false;
            }
            else
            {
                chb_alarmwedodatkoweminus.Enabled = true;
                chb_odwrocwejsciedodatkoweminus.Enabled = true;
                chb_ti_wejsciedodatkoweminus.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for the plus auxiliary input and its three dependent options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejsciedodatkoweplus_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejsciedodatkoweplus.Checked)
            {
                chb_alarmwedodatkoweplus.Enabled = false;
                chb_ti_wejsciedodatkoweplus.Enabled = false;
                chb_odwrocwejsciedodatkoweplus.Enabled = false;
                chb_alarmwedodatkoweplus.Checked = false;
                chb_ti_wejsciedodatkoweplus.Checked = false;
                chb_odwrocwejsciedodatkoweplus.Checked = false;
            }
            else
            {
                chb_alarmwedodatkoweplus.Enabled = true;
                chb_ti_wejsciedodatkoweplus.Enabled = true;
                chb_odwrocwejsciedodatkoweplus.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for the low-supply input and its three dependent options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieniskiegozasilania_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscieniskiegozasilania.Checked)
            {
                chb_alarmweniskiegozasilania.Enabled = false;
                chb_ti_niskiezasilanie.Enabled = false;
                chb_odwrocwejscieniskiegozasilania.Enabled = false;
                chb_alarmweniskiegozasilania.Checked = false;
                chb_ti_niskiezasilanie.Checked = false;
                chb_odwrocwejscieniskiegozasilania.Checked = false;
            }
            else
            {
                chb_alarmweniskiegozasilania.Enabled = true;
                chb_ti_niskiezasilanie.Enabled = true;
                chb_odwrocwejscieniskiegozasilania.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for the dss input and its three dependent options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejsciedss_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejsciedss.Checked)
            {
                chb_alarmwedss.Enabled = false;
                chb_ti_wejsciedss.Enabled = false;
                chb_odwrocwejsciedss.Enabled = false;
                chb_alarmwedss.Checked = false;
                chb_ti_wejsciedss.Checked = false;
                chb_odwrocwejsciedss.Checked = false;
            }
            else
            {
                chb_alarmwedss.Enabled = true;
                chb_ti_wejsciedss.Enabled = true;
                chb_odwrocwejsciedss.Enabled = true;
            }
        }

        /// <summary>
        /// Only records the request to write the file into the device, and only when no other
        /// demand is pending, so an action already queued is not overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (userDemand == UserDemand.NONE)
                userDemand = UserDemand.WRITE_FILE_INTO_DEVICE;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbp_status_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing when no database handler is attached. Otherwise it writes the control
        /// values into the image and rebuilds it for the device type, as the file export does, but
        /// without validation and without the separate chart-data step. It then passes the image
        /// and the version to the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszDoBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveToDbHandler != null)
            {
                var deviceImageData = (ComboGprsDeviceImageData)deviceData.DeviceImageData;
                SaveKomunikacja(deviceImageData);
                SaveWejscia(deviceImageData);
                SaveKonfiguracja(deviceImageData);
                SaveStatus(deviceImageData);
                DeviceImageData tempDeviceImageData = deviceImageData;
                fuelChartControl.WriteToDeviceImage(ref tempDeviceImageData);
                if (currentDevice is ComboGprsX25Device)
                {
                    deviceData.DeviceImageData = new ComboGprsX25DeviceImageData(tempDeviceImageData.ToBytes());
                }
                else
                {
                    deviceData.DeviceImageData = new ComboGprsDeviceImageData(tempDeviceImageData.ToBytes());
                }
                saveToDbHandler(deviceData.DeviceImageData, deviceData.DeviceVersionData);
            }
        }

        /// <summary>
        /// Makes exactly one of the output and input groups usable. It queues the matching input
        /// switch for the device, but only when no other demand is pending, so a quick toggle
        /// during a pending demand is not queued.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdb_dgn_output_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_dgn_output.Checked)
            {
                grp_dgn_outputsettings.Enabled = true;
                grp_dgn_inputsettings.Enabled = false;
                if (UserDemandState == UserDemand.NONE)
                    UserDemandState = UserDemand.DISABLE_INPUTS;
            }
            else
            {
                grp_dgn_outputsettings.Enabled = false;
                grp_dgn_inputsettings.Enabled = true;
                if (UserDemandState == UserDemand.NONE)
                    UserDemandState = UserDemand.ENABLE_INPUTS;
            }
        }

        /// <summary>
        /// Shared by all diagnostic output checkboxes. Unchecking any of them calls SetDeviceOutput
        /// with no argument, while checking one maps the sender to its output. Device errors are
        /// swallowed, so a failed switch leaves the checkbox state as the user set it. The loading
        /// form is closed on every path, including the early return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_dgn_out_CheckedChanged(object sender, EventArgs e)
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingOutput, true);
            var chb_dgn_out = (CheckBox)sender;
            try
            {
                if (!chb_dgn_out.Checked)
                {
                    ((ComboGprsDevice)currentDevice).SetDeviceOutput();
                    LoadingDataInfoForm.CloseForm();
                    return;
                }
                else
                {
                    if (sender.Equals(chb_out_gpsPower))
                    {
                        ((ComboGprsDevice)currentDevice).SetDeviceOutput(
                            ComboGprsDevice.DeviceOutput.GpsPower);
                    }
                    else if (sender.Equals(chb_out_ch1))
                    {
                        ((ComboGprsDevice)currentDevice).SetDeviceOutput(
                            ComboGprsDevice.DeviceOutput.Channel1);
                    }
                    else if (sender.Equals(chb_out_ch2))
                    {
                        ((ComboGprsDevice)currentDevice).SetDeviceOutput(
                            ComboGprsDevice.DeviceOutput.Channel2);
                    }
                    else if (sender.Equals(chb_out_stop))
                    {
                        ((ComboGprsDevice)currentDevice).SetDeviceOutput(
                            ComboGprsDevice.DeviceOutput.Stop1);
                    }
                    else if (sender.Equals(chb_out_stop2))
                    {
                        ((ComboGprsDevice)currentDevice).SetDeviceOutput(
                            ComboGprsDevice.DeviceOutput.Stop2);
                    }
                }
            }
            catch (Exception) { }
            LoadingDataInfoForm.CloseForm();
        }

        /// <summary>
        /// Rebuilds the input controls from the active inputs the device reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void currentDevice_OnEntriesChanged(ComboGprsDevice.DeviceInput[] activeInputs)
        {
            InitInputs(activeInputs);
        }
    }
}
