/*
 * Handles the device settings form's fuel calibration flow, CAN expander options, field validation
 * and its load, save and close menu actions, all working on the shared image held in
 * deviceData.DeviceImageData. Starting a characteristic from the chart control with arguments
 * locks the menu and swaps the tab-change handler so the user stays on the calibration tab;
 * finishing or cancelling swaps it back. Validation failures are reported through errorProvider
 * and lastTabPage, and SelectFailedTabPage then shows the page of the failing check. Saving first
 * collects every control's settings into the image, while opening pushes a loaded image back out
 * to each control and then revalidates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using static Dalmevio.Combo.Prog.Shared.Data.ComboCarData;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25Frame : ComboBaseForm, ICanEdwControlMediator
    {
        #region General

        #region Business Logic

        /// <summary>
        /// Picks one of three cases from which fuel options are checked. FUEL_1 alone clears the
        /// image flag, enables the expander and blocks the fuel chart with a warning, leaving
        /// VoltageDegree as it was. FUEL_1 with FUEL_2 sets the flag, sets VoltageDegree to 1,
        /// enables the expander and unblocks the chart. Any other set, including FUEL_2 alone or
        /// none, clears the flag and sets VoltageDegree to 2.44140625. The expander control is
        /// disabled only when GetPaliwo1PomiarZCanExpandera also reports true.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void canExpanderControl_OnFuelOptionCheckedChanged(object sender, List<CanExpanderOption> checkedOptions)
        {
            var im = this.deviceData.DeviceImageData;
            if (checkedOptions.Contains(CanExpanderOption.FUEL_1) &&
                !checkedOptions.Contains(CanExpanderOption.FUEL_2))
            {
                ((Combo25DeviceImageData)this.deviceData.DeviceImageData).SetPaliwo1PomiarCanExpanderICharakterystyka(false);
                EnableCanExpander(true, true);
            }
            else if (checkedOptions.Contains(CanExpanderOption.FUEL_1) &&
                checkedOptions.Contains(CanExpanderOption.FUEL_2))
            {
                ((Combo25DeviceImageData)this.deviceData.DeviceImageData).SetPaliwo1PomiarCanExpanderICharakterystyka(true);
                fuelChartControl.VoltageDegree = 1D;
                EnableCanExpander(true, false);
            }
            else
            {
                ((Combo25DeviceImageData)this.deviceData.DeviceImageData).SetPaliwo1PomiarCanExpanderICharakterystyka(false);
                fuelChartControl.VoltageDegree = 2.44140625D;
                // When this reads false, nothing else changes, so the expander and fuel chart keep
                // whatever enabled state they had before.
                if (((Combo25DeviceImageData)this.deviceData.DeviceImageData).GetPaliwo1PomiarZCanExpandera())
                {
                    EnableCanExpander(false, false);
                }
            }
        }

        /// <summary>
        /// The expander's Enabled flag is set inside the delegate given to tryBeginInvoke, while
        /// the chart, warning label and calibration group are set directly on the calling thread.
        /// The two halves may therefore take effect at different moments.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void EnableCanExpander(bool canExpander, bool blockFuelControl)
        {
            tryBeginInvoke(() =>
            {
                if (canExpander == true)
                {
                    canExpanderControl.Enabled = true;
                }
                else
                {
                    canExpanderControl.Enabled = false;
                }
            });
            // Blocking disables the chart and the calibration group and shows the warning label;
            // not blocking reverses all three, so the label is visible exactly when the chart is
            // disabled.
            if (blockFuelControl == true)
            {
                this.fuelChartControl.EnableControl(false);
                this.canExpanderFuelWarningLabel.Visible = true;
                this.calibrationConfigurationGroup.Enabled = false;
            }
            else
            {
                this.fuelChartControl.EnableControl(true);
                this.canExpanderFuelWarningLabel.Visible = false;
                this.calibrationConfigurationGroup.Enabled = true;
            }
        }

        /// <summary>
        /// Records the finished run's timing, voltages and points, with the tank cast to int and
        /// the current local time. It then undoes the lock that OnNewCharacteristic sets up when
        /// called with arguments, re-enabling the menu and restoring the normal tab handler.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void fuelChartControl_OnEndCharacteristic(object sender, TimeSpan elapsed, List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points, FuelConsts.TankType tank, int source)
        {
            this.saveStatistic(elapsed, voltageInfo, points, (int)tank, source, DateTime.Now);

            this.menu_main.Enabled = true;
            // The removal works even with a new delegate instance, because delegates compare equal
            // by target and method; removing one that is not subscribed does nothing.
            this.tbc_properties.SelectedIndexChanged -= new System.EventHandler(this.tbc_properties_SelectedIndexChanged_Calibration);
            this.tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
        }

        /// <summary>
        /// Active only while a characteristic is being taken. Staying on the calibration tab just
        /// refocuses the chart. Choosing any other tab shows a translated notice and selects the
        /// first tab page, not the calibration tab.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void tbc_properties_SelectedIndexChanged_Calibration(object sender, EventArgs e)
        {
            if (this.tbc_properties.SelectedTab == this.tbc_properties.TabPages["tbp_calibration"])
            {
                fuelChartControl.Focus();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(DbTranslator.Translate("za_moment_zakonczy_sie_pobieranie_karakterystyki", null));
                this.tbc_properties.SelectedTab = this.tbc_properties.TabPages[0];
            }
        }

        /// <summary>
        /// Returns true only when the user confirms a tank in ChooseTank, after which
        /// fuelChartControl.Tank is set. Without arguments, the choices come from bits in the image
        /// and no lock is applied. With arguments, the choices depend on the image flag, and the
        /// menu and tabs are locked until the run ends or is cancelled here.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private bool fuelChartControl_OnNewCharacteristic(object sender, object[] args)
        {
            // The chart control is given the current image before any tank decision, so it sees
            // the same data the bit checks below read.
            this.fuelChartControl.DeviceImageData = this.deviceData.DeviceImageData;

            // Wybierz zbiornik
            ChooseTank cht = new ChooseTank();
            if (args == null)
            {
                // With no image, both bytes count as zero, so every bit is clear and all three
                // tanks become selectable.
                int tankValidity = this.deviceData.DeviceImageData != null ? this.deviceData.DeviceImageData.GetByte(230) : 0;
                byte tankValidity2 = this.deviceData.DeviceImageData != null ? this.deviceData.DeviceImageData.GetByte(238) : (byte)0;

                // A cleared bit makes a tank selectable. For example, 0x03 in byte 230 and 0x00 in
                // byte 238 leave only tank 2 switched on here.
                if ((tankValidity & 0x01) == 0)
                {
                    cht.Tank1Enabled = true;
                }
                if ((tankValidity & 0x02) == 0)
                {
                    cht.Tank12Enabled = true;
                }
                if ((tankValidity2 & 0x01) == 0)
                {
                    cht.Tank2Enabled = true;
                }

                // If none of the three options was switched on, the method returns before the
                // dialog is shown.
                if ((!cht.Tank1Enabled) && (!cht.Tank2Enabled) && (!cht.Tank12Enabled))
                {
                    return false;
                }
            }
            else
            {
                // With the flag set, only tank 1 is offered; otherwise all three are.
                if (((Combo25DeviceImageData)this.deviceData.DeviceImageData).GetPaliwo1CanExpanderICharakterystyka() == true)
                {
                    cht.Tank12Enabled = false;
                    cht.Tank2Enabled = false;
                    cht.Tank1Enabled = true;
                }
                else
                {
                    cht.Tank12Enabled = true;
                    cht.Tank1Enabled = true;
                    cht.Tank2Enabled = true;
                }

                // From here on, the menu is off and leaving the calibration tab is refused until
                // OnEndCharacteristic or RestoreAfterCancelledCharacteristic puts the normal
                // handler back.
                this.menu_main.Enabled = false;
                this.tbc_properties.SelectedIndexChanged -= new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
                this.tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged_Calibration);
            }

            // Tank 1 is checked first, then the pair, then tank 2. A confirmed dialog with nothing
            // chosen is treated like a cancel.
            if (cht.ShowDialog() == DialogResult.OK)
            {
                if (cht.Tank1 == true)
                {
                    fuelChartControl.Tank = FuelConsts.TankType.TANK1;
                }
                else if (cht.Tank12 == true)
                {
                    fuelChartControl.Tank = FuelConsts.TankType.DOUBLE;
                }
                else if (cht.Tank2 == true)
                {
                    fuelChartControl.Tank = FuelConsts.TankType.TANK2;
                }
                else
                {
                    // The restore runs only on the arguments path, because only that path set up
                    // the lock.
                    if (args != null)
                    {
                        this.RestoreAfterCancelledCharacteristic();
                    }
                    return false;
                }
            }
            else
            {
                if (args != null)
                {
                    this.RestoreAfterCancelledCharacteristic();
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Performs the same unlock as the end of a characteristic but records no statistics. It is
        /// used when the tank dialog is cancelled or left without a choice.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void RestoreAfterCancelledCharacteristic()
        {
            this.menu_main.Enabled = true;
            this.tbc_properties.SelectedIndexChanged -= new System.EventHandler(this.tbc_properties_SelectedIndexChanged_Calibration);
            this.tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
        }
        #endregion

        #region Visibility

        /// <summary>
        /// Maps each input entry name to a fixed address from 368 to 375. A SortedDictionary orders
        /// entries by key string, not by address. A new dictionary is built on every call.
        /// </summary>
        [ExcludeFromCodeCoverage]
        protected SortedDictionary<string, int> GetEntry2Address()
        {
            SortedDictionary<string, int> dict = new SortedDictionary<string, int>()
            {
                { Entries.WE_NAPAD, 368 },
                { Entries.WE_PRZEDZIAL_LADUNKOWY, 369 },
                { Entries.WE_NACZEPA, 370 },
                { Entries.WE_EDW, 371 },
                { Entries.WE_DODATKOWE2, 372 },
                { Entries.WE_STACYJKA, 373 },
                { Entries.WE_DODATKOWE1, 374 },
                { Entries.WE_KIDNAPER, 375 }
            };

            return dict;
        }

        /// <summary>
        /// Pairs the same eight entries with one bit each, in the same order as the addresses, so
        /// the entry at address 368 + n gets bit 1 &lt;&lt; n. For example, WE_EDW maps to 371 and
        /// 0x08, with n = 3.
        /// </summary>
        [ExcludeFromCodeCoverage]
        protected SortedDictionary<string, int> GetEntry2BitValue()
        {
            SortedDictionary<string, int> dict = new SortedDictionary<string, int>()
            {
                { Entries.WE_NAPAD, 0x01 },
                { Entries.WE_PRZEDZIAL_LADUNKOWY, 0x02 },
                { Entries.WE_NACZEPA, 0x04 },
                { Entries.WE_EDW, 0x08 },
                { Entries.WE_DODATKOWE2, 0x10 },
                { Entries.WE_STACYJKA, 0x20 },
                { Entries.WE_DODATKOWE1, 0x40 },
                { Entries.WE_KIDNAPER, 0x80 }
            };

            return dict;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Returns true at once when data validation is switched off in the settings. On the UI
        /// thread it runs the communication check, then the CAN expander check, then the
        /// company-number check. Each failure overwrites lastTabPage, so the page shown is that of
        /// the last failing check in this order. Off the UI thread it calls itself again through
        /// tryBeginInvoke and waits for that call.
        /// </summary>
        [ExcludeFromCodeCoverage]
        protected override bool ValidateControls()
        {
            if (!Settings.Instance.ValidateData)
            {
                return true;
            }

            bool ret = true;

            if (this.InvokeRequired == false)
            {
                // For software type 0x190, communication fields are validated only for users with
                // the Advanced role; for any other type, or with no version data, they are always
                // validated.
                if (this.deviceData != null && this.deviceData.DeviceVersionData != null &&
                    this.deviceData.DeviceVersionData.GetSoftwareType() == 0x190)
                {
                    if (Dalmevio.Combo.Prog.Shared.Configuration.ComboProgConfiguration.CheckUserRole(Configuration.ComboProgConfiguration.UserRoleType.Advanced))
                    {
                        ret = ValidateCommunicationControls();
                        if (!ret)
                        {
                            this.lastTabPage = this.tbp_comm;
                        }
                    }
                }
                else
                {
                    ret = ValidateCommunicationControls();
                    if (!ret)
                    {
                        this.lastTabPage = this.tbp_comm;
                    }
                }

                try
                {
                    // An exception from the expander check marks its tab and the failure, then is
                    // rethrown to the outer catch. This skips the company-number check below.
                    try
                    {
                        if (!this.canExpanderControl.ValidateControls(true))
                        {
                            ret = false;
                            this.lastTabPage = this.tbp_canExpander;
                        }
                    }
                    catch
                    {
                        this.lastTabPage = this.tbp_canExpander;
                        ret = false;
                        throw;
                    }

                    try
                    {
                        // An empty company number is accepted. Otherwise the text must parse as
                        // Int32: "123" passes, while "12a" or "3000000000" make Parse throw. The
                        // catch then sets the field error and throws again.
                        if (this.txb_numerFirmy.Text.Length > 0)
                        {
                            Int32.Parse(this.txb_numerFirmy.Text);
                            this.errorProvider.SetError(this.txb_numerFirmy, "");
                        }
                    }
                    catch (Exception)
                    {
                        this.lastTabPage = this.tbp_ustawienia;
                        this.errorProvider.SetError(this.txb_numerFirmy, ComboDeviceMessage.Instance.ErrorCompanyId);

                        throw new Exception(ComboDeviceMessage.Instance.ErrorCompanyId);
                    }
                }
                catch (Exception)
                {
                    ret = false;
                }

                // Only failures switch pages; a passing form stays on the current tab.
                if (!ret)
                {
                    this.SelectFailedTabPage(this.tbc_properties);
                }
            }
            else
            {
                // The lambda writes into the captured ret. WaitAll blocks until that invoked call
                // has finished, so the value returned here is the one computed on the UI thread.
                IAsyncResult rs = tryBeginInvoke(() => ret = this.ValidateControls());
                System.Threading.WaitHandle.WaitAll(new[] { rs.AsyncWaitHandle });
            }

            return ret;
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure by throwing; the
        /// single catch turns this into false. Fields after the failing one keep whatever error
        /// marks they already had. The check also writes to two fields: a fixed IP fills
        /// txb_apn_ipport with "33333", and a fixed APN name fills txb_apn_name with "APN". These
        /// writes happen before the fixed values are checked and remain even if validation fails.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private bool ValidateCommunicationControls()
        {
            if (!Settings.Instance.ValidateData)
            {
                return true;
            }

            bool ret = true;
            try
            {
                string ip = this.txb_apn_fixedipport.Text.Trim();

                if (ip.Trim().Length > 0)
                {
                    // A fixed IP replaces the ordinary IP:port text with "33333", and that field is
                    // then not checked later on.
                    this.txb_apn_ipport.Text = "33333";
                    if (!Util.CzyAdresIPv4JestPoprawny(ip))
                    {
                        this.errorProvider.SetError(this.txb_apn_fixedipport, ComboDeviceMessage.Instance.ErrorIpPort);

                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    else
                    {
                        this.errorProvider.SetError(this.txb_apn_fixedipport, "");
                    }
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_fixedipport, "");
                }

                // A fixed APN name longer than 32 characters fails. Any non-empty fixed name
                // replaces the ordinary name with "APN", which then passes its own 32-character
                // limit.
                if (this.txb_apnfixedname.Text.Length > 0)
                {
                    this.txb_apn_name.Text = "APN";
                    if (this.txb_apnfixedname.Text.Length > 32)
                    {
                        this.errorProvider.SetError(this.txb_apnfixedname, ComboDeviceMessage.Instance.ErrorApnName);

                        throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                    }
                    else
                    {
                        this.errorProvider.SetError(this.txb_apnfixedname, "");
                    }
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apnfixedname, "");
                }

                // Name, user and password are each limited to 32 characters; the user field
                // reports the APN name message.
                if (this.txb_apn_name.Text.Length > 32)
                {
                    this.errorProvider.SetError(this.txb_apn_name, ComboDeviceMessage.Instance.ErrorApnName);

                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_name, "");
                }

                if (this.txb_apn_user.Text.Length > 32)
                {
                    this.errorProvider.SetError(this.txb_apn_user, ComboDeviceMessage.Instance.ErrorApnName);

                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_user, "");
                }

                if (this.txb_apn_password.Text.Length > 32)
                {
                    this.errorProvider.SetError(this.txb_apn_password, ComboDeviceMessage.Instance.ErrorApnPassword);

                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnPassword);
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_password, "");
                }

                // The ordinary address is checked only when no fixed IP is given. It must pass
                // Util.CzyAdresIPv4JestPoprawny and be at most 21 characters long. With a fixed
                // IP, its error mark is simply cleared.
                ip = this.txb_apn_ipport.Text.Trim();
                if (this.txb_apn_fixedipport.Text.Trim().Length == 0 && ((!Util.CzyAdresIPv4JestPoprawny(ip)) || (ip.Length > 21)))
                {
                    this.errorProvider.SetError(this.txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);

                    throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_ipport, "");
                }

                // The second address is optional; an empty field is neither checked nor has its
                // mark cleared.
                ip = this.txb_apn_ipport_second.Text.Trim();
                if (ip.Trim().Length > 0)
                {
                    if (!Util.CzyAdresIPv4JestPoprawny(ip))
                    {
                        this.errorProvider.SetError(this.txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);

                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    else
                    {
                        this.errorProvider.SetError(this.txb_apn_ipport_second, "");
                    }
                }

                // The pattern already matches an empty string, so the length test does not change
                // the result. For example, "48123" passes and "+48" fails.
                if ((!Regex.IsMatch(this.txb_apn_telephone.Text, "^([0-9])*$") && (this.txb_apn_telephone.Text.Length > 0)))
                {
                    this.errorProvider.SetError(this.txb_apn_telephone, ComboDeviceMessage.Instance.ErrorPhoneNumber);

                    throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_telephone, "");
                }

                // The device password must be exactly four digits: "0123" passes, while "123",
                // "12345" and an empty field fail.
                if ((!Regex.Match(this.txb_device_password.Text, "^[0-9]{4,4}$").Success))
                {
                    this.errorProvider.SetError(this.txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);

                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                else
                {
                    this.errorProvider.SetError(this.txb_device_password, "");
                }

                // The two phone numbers below are checked only for Advanced users, using the same
                // digits-only-or-empty rule as the main phone number.
                if (Dalmevio.Combo.Prog.Shared.Configuration.ComboProgConfiguration.CheckUserRole(Configuration.ComboProgConfiguration.UserRoleType.Advanced))
                {
                    if ((!Regex.IsMatch(this.txb_superTiltOperatorPhoneNumber.Text, "^([0-9])*$") && (this.txb_superTiltOperatorPhoneNumber.Text.Length > 0)))
                    {
                        this.errorProvider.SetError(this.txb_superTiltOperatorPhoneNumber, ComboDeviceMessage.Instance.ErrorPhoneNumber);

                        throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    }
                    else
                    {
                        this.errorProvider.SetError(this.txb_superTiltOperatorPhoneNumber, "");
                    }

                    if ((!Regex.IsMatch(this.txb_superTiltOperatorPhoneNumber2.Text, "^([0-9])*$") && (this.txb_superTiltOperatorPhoneNumber2.Text.Length > 0)))
                    {
                        this.errorProvider.SetError(this.txb_superTiltOperatorPhoneNumber2, ComboDeviceMessage.Instance.ErrorPhoneNumber);

                        throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    }
                    else
                    {
                        this.errorProvider.SetError(this.txb_superTiltOperatorPhoneNumber2, "");
                    }
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        #endregion


        #endregion

        #region Menu

        #region Menu Logic

        /// <summary>
        /// Stops the status timer and flags the current device to cancel its running action,
        /// showing the loading form only while that is set. It then shows the detector window and
        /// clears the manager's current window and device. The form's own currentDevice reference
        /// is still held, so its communication can be closed and its debug-data callback stopped
        /// after the manager has been cleared.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void Combo2Frame_Closing(object sender, CancelEventArgs e)
        {
            this.tmr_status.Stop();
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            if (this.currentDevice != null)
            {
                this.currentDevice.CancelAction = true;
            }
            LoadingDataInfoForm.CloseForm();
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;
            if ((this.currentDevice != null) && (this.currentDevice.Communication != null))
            {
                this.currentDevice.Communication.Close();
                this.currentDevice.StopCallDebugDataReceived();
            }
        }


        /// <summary>
        /// Times the device read and prints the task name with the elapsed value to the console.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComboTimer.Start(ComboTimerTaskManager.Combo25LoadingDataTask);
            this.ReadDeviceSettings();
            Console.WriteLine(ComboTimerTaskManager.Combo25LoadingDataTask + @": " + ComboTimer.Stop(ComboTimerTaskManager.Combo25LoadingDataTask));
        }
        #endregion

        #region Zapisz konfigurację jako/o
        /// <summary>
        /// Sends settings to the device only after validation passes; a failed validation has
        /// already switched to the failing tab.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void zapiszKonfiguracjeToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            if (!ValidateControls())
            {
                return;
            }

            this.SaveDeviceSettings();
        }
        #endregion

        #region Zakończ
        [ExcludeFromCodeCoverage]
        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseWindow();
        }
        #endregion

        #region Open

        /// <summary>
        /// After validation and the file dialog, file attributes are reset to Normal so that an
        /// existing file, for example a read-only one, can be overwritten. Settings from each
        /// control are then written into the image in turn. Any exception is logged rather than
        /// shown.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.ValidateControls())
                {
                    return;
                }

                if (saveImageFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (File.Exists(saveImageFileDialog.FileName))
                {
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);
                }

                Combo25DeviceImageData cmbImageData = (Combo25DeviceImageData)this.deviceData.DeviceImageData;
                this.SaveKomunikacja(cmbImageData);
                this.SaveWejscia(cmbImageData);
                this.SaveKonfiguracja(cmbImageData);
                this.SaveStatus(cmbImageData);

                DeviceImageData imageData = cmbImageData;
                this.entriesMapping.WriteSettings(ref imageData);

                // Chart data goes into the image only for the .k23 extension, compared in lower
                // case, so ".K23" counts too.
                if (Path.GetExtension(saveImageFileDialog.FileName.ToLower()) == ".k23")
                {
                    this.fuelChartControl.WriteDeviceChartData(ref imageData);
                }

                this.fuelChartControl.WriteToDeviceImage(ref imageData);
                this.edwControl.GetEdwSettings(ref imageData);

                this.canExpanderControl.GetCanExpanderData(ref imageData);


                // The form's image is replaced by one rebuilt from the bytes, carrying over chart
                // data and the short version. This happens before the version, full version data
                // and statistics are set on imageData, so those three values go only into the
                // saved file.
                this.deviceData.DeviceImageData = new Combo25DeviceImageData(imageData.ToBytes())
                {
                    DeviceChartData = imageData.DeviceChartData,
                    ShortDeviceVersion = imageData.ShortDeviceVersion
                };

                imageData.ShortDeviceVersion = this.deviceData.DeviceVersionData.GetShortDeviceVersionData();
                imageData.DeviceVersion = this.deviceData.DeviceVersionData;
                imageData.DeviceStatisticData = DeviceStatisticData.GetStatisticData(cmbImageData.DeviceStatisticData, DeviceManager.instance());

                FileSerializer deviceConfigurationSerializer = new FileSerializer();

                deviceConfigurationSerializer.Serialize(saveImageFileDialog.FileName, imageData, this.deviceData);
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>
        /// Accepts two kinds of file. A chart file loads into the current image after the user
        /// picks a tank, then switches to the calibration tab. A full image is used as loaded, and
        /// any other type raises InvalidCastException. The result is merged with the current image,
        /// passed to every control, and revalidated.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openImageFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                FileSerializer deviceConfigurationSerializer = new FileSerializer();
                DeviceImageData deviceImageData = null;
                object objectToLoad = deviceConfigurationSerializer.Deserialize(openImageFileDialog.FileName);

                if (objectToLoad is DeviceChartData)
                {
                    deviceImageData = this.deviceData.DeviceImageData;

                    if (objectToLoad != null)
                    {
                        ChooseTank charactTank = new ChooseTank
                        {
                            Tank1 = true,
                            Tank1Enabled = true,
                            Tank12Enabled = true,
                            Tank2Enabled = true
                        };
                        if (charactTank.ShowDialog() == DialogResult.OK)
                        {
                            deviceImageData.DeviceChartData = (DeviceChartData)objectToLoad;
                            // Tank is reset to NONE, then each selected flag overrides it in turn.
                            // If more than one flag is set, tank 2 wins over the pair, and the
                            // pair over tank 1.
                            this.fuelChartControl.Tank = FuelConsts.TankType.NONE;

                            this.fuelChartControl.Tank = charactTank.Tank1 ? FuelConsts.TankType.TANK1 : this.fuelChartControl.Tank;
                            this.fuelChartControl.Tank = charactTank.Tank12 ? FuelConsts.TankType.DOUBLE : this.fuelChartControl.Tank;
                            this.fuelChartControl.Tank = charactTank.Tank2 ? FuelConsts.TankType.TANK2 : this.fuelChartControl.Tank;

                            // Charts for tanks not chosen are set to null. For example, choosing
                            // the pair keeps only tank12.
                            deviceImageData.DeviceChartData.tank1 = charactTank.Tank1 ? deviceImageData.DeviceChartData.tank1 : null;
                            deviceImageData.DeviceChartData.tank12 = charactTank.Tank12 ? deviceImageData.DeviceChartData.tank12 : null;
                            deviceImageData.DeviceChartData.tank2 = charactTank.Tank2 ? deviceImageData.DeviceChartData.tank2 : null;

                        }
                        else
                        {
                            // Cancelling the tank choice aborts the whole load; the exception is
                            // only logged below.
                            throw new Exception("Wczytanie charakterystyki anulowano!");
                        }
                    }

                    this.tbc_properties.SelectedTab = this.tbc_properties.TabPages["tbp_calibration"];
                }
                else if (objectToLoad is DeviceImageData)
                {
                    deviceImageData = (DeviceImageData)objectToLoad;
                }
                else
                {
                    throw new InvalidCastException(@"Nie udało się wczytać pliku, wybrany plik nie zawiera poprawnych danych.\n" + objectToLoad.GetType().ToString());
                }

                // When the device version is known, the loaded short version must compare equal to
                // it. For a chart file, deviceImageData is the current image, so its own stored
                // version is what gets compared.
                if (this.deviceData.DeviceVersionData != null && this.deviceData.DeviceVersionData.GetShortDeviceVersionData().CompareTo(deviceImageData.ShortDeviceVersion) != 0)
                {
                    throw new InvalidCastException(@"Nie udało się wczytać pliku, odczytane parametry nie są kompatybilnne z wybranym urządzeniem, lub wybrano plik ze starszą wersją programu COMBO.");
                }

                // The new image is built from both the current and the loaded byte images; chart
                // and statistics data are copied across separately after it.
                this.deviceData.DeviceImageData = new Combo25DeviceImageData(this.deviceData.DeviceImageData.image, deviceImageData.image);
                this.deviceData.DeviceImageData.DeviceChartData = deviceImageData.DeviceChartData;
                this.deviceData.DeviceImageData.DeviceStatisticData = deviceImageData.DeviceStatisticData;

                // Without a connected device's version data, the version stored in the file is
                // used, so the CAN expander version on the next lines can be read.
                if (this.deviceData.DeviceVersionData == null)
                {
                    this.deviceData.DeviceVersionData = deviceImageData.DeviceVersion;
                }

                this.edwControl.DeviceImage = this.deviceData.DeviceImageData;

                this.canExpanderControl.SetDeviceImageData(this.deviceData.DeviceImageData);
                this.canExpanderControl.CanExpanderVersion = this.deviceData.DeviceVersionData.CanExapnderVersion;

                this.entriesMapping.DeviceImageData = this.deviceData.DeviceImageData;

                // The chart control reads the characteristic from the new image and writes it
                // back, so the image holds the chart control's form of the data.
                this.fuelChartControl.DeviceImageData = this.deviceData.DeviceImageData;
                this.fuelChartControl.ReadCharacteristicFromImage();
                this.fuelChartControl.WriteCharacteristicToDeviceImage();

                this.entriesMapping.AllowMappingAddress = 367;

                this.UpdateControls(this.deviceData);

                // The result is not used here; the call only marks invalid fields and shows the
                // failing tab.
                this.ValidateControls();
            }
            catch (Exception ex)
            {
                // Both a wrong file type and a version mismatch raise InvalidCastException, so
                // both log the translated format message before the error. Other failures,
                // including a cancelled tank choice, are only logged as errors.
                if (ex is InvalidCastException)
                {
                    DeviceManager.instance().LogMessage(DbTranslator.Translate("formatu_pliku_nie_jest_obslugiwany_dla_wybranego_urzadzenia"));
                }

                DeviceManager.instance().LogError(ex);
            }
        }
        #endregion

        #endregion

        #region Tabcontrol Events

        /// <summary>
        /// Unchecking disables the driver identification group and passes false to
        /// Util.CheckSubCheckBoxes for its sub-checkboxes; checking only re-enables the group.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private void chb_driver_identification_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chb_driver_identification.Checked)
            {
                this.grp_driverIdentification.Enabled = true;
            }
            else
            {
                this.grp_driverIdentification.Enabled = false;
                Util.CheckSubCheckBoxes(this.grp_driverIdentification, false);
            }
        }
        #endregion
    }
}
