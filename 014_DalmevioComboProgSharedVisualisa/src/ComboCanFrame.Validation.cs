/*
 * Checks the CAN device settings form before a save, sets up its controls, and manages the
 * fuel-calibration mode and the closing of the device connection. InitControls fills the lists and
 * limits, then wires the fuel chart and mediator links. A save runs ValidateControls, which goes
 * through the roaming, card reader, Bluetooth, expander and EDW checks, plus the communication
 * checks when that tab applies. Each check marks bad fields through errorProvider and throws at
 * the first failure. Which SelectedIndexChanged handler is attached to tbc_properties is the
 * shared state: calibration, EnableControls and closing the characteristic each swap it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Microsoft.Win32;
using Dalmevio.Development.Translator;
using System.Text.RegularExpressions;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboCan;
using Dalmevio.Combo.Prog.Shared.Visualisation.DriverCard;

using Dalmevio.Combo.Prog.Data;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboCanFrame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int getFuelDataSourceIndex(ComboFuelDataSourceDescriptor descriptor)
        {
            #region descriptor -> nr
            if (descriptor == ComboFuelDataSourceDescriptor.Disabled)
            {
                return 0;
            }
            if (descriptor == ComboFuelDataSourceDescriptor.Sonda1_2_Can1)
            {
                return 1;
            }
            if (descriptor == ComboFuelDataSourceDescriptor.Can1F1F2_23)
            {
                return 2;
            }
            if (descriptor == ComboFuelDataSourceDescriptor.Can1F1F2_21)
            {
                return 3;
            }
            if (descriptor == ComboFuelDataSourceDescriptor.Can1F1F2_29)
            {
                return 4;
            }
            if (descriptor == ComboFuelDataSourceDescriptor.Can1F1F2_11)
            {
                return 5;
            }
            #endregion
            return 6;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitControls()
        {
            #region EDWTimeHL
            toolTip.SetToolTip(comboTurnDetect, DbTranslator.Translate(ProgTag.PrimaryHomologationInformation.ToString()));
            toolTip.SetToolTip(comboFindFix, DbTranslator.Translate(ProgTag.SearchOnlyValidPosition.ToString()));
            #endregion

            #region ANALOG_CALIBRATION

            nud_gps_sleep.Minimum = 0;
            nud_gps_sleep.Maximum = 240;

            nud_punktdetekcjizasilaniarezerwowego.Minimum = 00;
            nud_punktdetekcjizasilaniarezerwowego.Maximum = 30;

            nud_czasrejstracjibezzaplonu.Minimum = 00;
            nud_czasrejstracjibezzaplonu.Maximum = 750;

            nud_engine12V.Minimum = 00;
            nud_engine12V.Maximum = 30;

            nud_engine24V.Minimum = 00;
            nud_engine24V.Maximum = 30;


            fuelChartControl.OnTypeDefinedNeed += new ComboCanFuelChartControl.OnTypeDefinedNeedEventHandler(fuelChartControl_OnNewCharacteristic);
            fuelChartControl.OnEndCharacteristic += new ComboCanFuelChartControl.OnEndCharacteristicEventHandler(fuelChartControl_OnEndCharacteristic);
            #endregion;

            // The EDW mediator stays null while the lists below are filled and selected; it is
            // attached only at the end of this method.
            canExpanderControl.CanEdwControlMediator = null;
            canExpanderControl.CanFuelControlMediator = this;

            // Step 50 from 50 to 60000 gives 1200 entries, with 50 selected by default.
            for (int i = 50; i <= 60000; i+=50)
            {
                edwTimeHL.Items.Add(i);
            }
            if (edwTimeHL.Items.Count > 0)
                edwTimeHL.SelectedIndex = 0;

            #region EDW
            edwCarMarque.Items.Clear();
            edwCarModel.Items.Clear();

            string lastMarque = "";
            // Collects each distinct marque, in list order, that has EDW data; entries without
            // EdwXml are left out of both lists.
            foreach (ComboCarData carData in ComboCarData.XmlCarData)
            {
                if (!string.IsNullOrEmpty(carData.EdwXml))
                {
                    if (!edwCarMarque.Items.Contains(carData.CarMarque))
                        edwCarMarque.Items.Add(carData.CarMarque);
                }
            }

            if (edwCarMarque.Items.Count > 0)
                lastMarque = edwCarMarque.Items[0].ToString();

            foreach (ComboCarData carData in ComboCarData.XmlCarData)
            {
                if (!string.IsNullOrEmpty(carData.EdwXml))
                {
                    // Contains is a substring test, so a model is also listed when its marque only
                    // contains the first marque's name rather than equals it.
                    if (carData.CarMarque.Contains(lastMarque))
                        edwCarModel.Items.Add(carData.CarModel);
                }
            }

            if (edwCarMarque.Items.Count > 0)
                edwCarMarque.SelectedIndex = 0;

            if (edwCarModel.Items.Count > 0)
                edwCarModel.SelectedIndex = 0;
            #endregion

            #region CommandHistory
            ContextMenu cmenu = new ContextMenu();
            cmenu.MenuItems.Add(new MenuItem("Wyczyœæ", new EventHandler(clearCommandHistory)));
            txb_commandHistory.ContextMenu = cmenu;
            #endregion

            canExpanderControl.CanEdwControlMediator = this;

            txb_device_password.PasswordChar = '*';
            tb_gsmPin.PasswordChar = '*';
            cardReaderControl.CardReaderControlMediator = this;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool fuelChartControl_OnNewCharacteristic(object sender, object[] args)
        {
            fuelChartControl.Tank = FuelConsts.TankType.TANK1; //bez tego zdarzal sie blad wyjatku nullreference

            // With null args the tank is set but no dialog is shown and the tab lock is not
            // switched on.
            if (args == null)
                return true;

            // Entering calibration disables the main menu and replaces the normal tab handler with
            // the calibration handler, so the user can't leave the calibration tab.
            menu_main.Enabled = false;

            tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged);
            tbc_properties.SelectedIndexChanged += new EventHandler(tbc_properties_SelectedIndexChanged_Calibration);


            ChooseFuelSource chooseFuelSourceForm = new ChooseFuelSource();
            // Digital probes are never offered, and analog and CAN are offered one at a time,
            // depending on IsAnalogFuelEnabled.
            chooseFuelSourceForm.SondDigitalEnabled = false;
            chooseFuelSourceForm.SondAnalogEnabled = IsAnalogFuelEnabled;
            chooseFuelSourceForm.CanEnabled = !IsAnalogFuelEnabled;

            if (chooseFuelSourceForm.ShowDialog() != DialogResult.OK)
            {
                // On cancel, the menu and normal tab handler are restored exactly as
                // fuelChartControl_OnEndCharacteristic does, so the form is not left locked.
                menu_main.Enabled = true;

                tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged_Calibration);
                tbc_properties.SelectedIndexChanged += new EventHandler(tbc_properties_SelectedIndexChanged);

                return false;
            }

            if (chooseFuelSourceForm.SondAnalog == true)
                fuelChartControl.FuelSource = FuelSourceEnum.SondAnalog;
            else if (chooseFuelSourceForm.SondDigital == true)
                fuelChartControl.FuelSource = FuelSourceEnum.SondDigital;
            else
                fuelChartControl.FuelSource = FuelSourceEnum.Can;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void fuelChartControl_OnEndCharacteristic(object sender, TimeSpan elapsed, List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points, FuelConsts.TankType tank, int source, Image image, Image voltageInTimeChart, bool cancel = false)
        {
            if (!cancel)
                askAndSaveStatistic(elapsed, voltageInfo, points, (int)tank, source, DateTime.Now, image, voltageInTimeChart);

            menu_main.Enabled = true;
            // Removing before adding keeps a single normal handler attached; this undoes the swap
            // made in fuelChartControl_OnNewCharacteristic.
            tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged_Calibration);
            tbc_properties.SelectedIndexChanged += new EventHandler(tbc_properties_SelectedIndexChanged);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbc_properties_SelectedIndexChanged_Calibration(object sender, EventArgs e)
        {
            if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_calibration"])
                fuelChartControl.Focus();
            else
            {
                MessageBox.Show(DbTranslator.Translate("Trwa < Tryb Kalibracji Paliwa >.\r\nW celu wyjœcia z trybu kalibracji, nale¿y przejœæ do zak³adki < Paliwo (sonda analogowa) >"));
                // Setting SelectedTab raises SelectedIndexChanged again; that second call finds
                // the calibration tab and only focuses the chart.
                tbc_properties.SelectedTab = tbc_properties.TabPages["tbp_calibration"];
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void validateRaomingControls()
        {
            int tmpValue = 0;
            // A failed parse leaves tmpValue at 0, so non-numeric text is rejected by the zero
            // test below.
            int.TryParse(tb_HomeNetworkCode.Text, out tmpValue);
            if (!string.IsNullOrEmpty(tb_HomeNetworkCode.Text))
            {
                // An empty code is allowed. Otherwise exactly three characters parsing to a
                // non-zero number are needed: "260" passes, while "26", "2600", "000" and "abc"
                // fail.
                if (tb_HomeNetworkCode.Text.Length > 3 || tb_HomeNetworkCode.Text.Length < 3 || tmpValue == 0)
                {
                    errorProvider.SetError(tb_HomeNetworkCode, ComboDeviceMessage.Instance.CountryMMC);
                    throw new Exception(ComboDeviceMessage.Instance.CountryMMC);
                }
            }
            errorProvider.SetError(tb_HomeNetworkCode, "");

            // Zero is accepted and so is 10 or more; only 1 to 9 are rejected.
            if (nud_czasrejestracjiroaming.Value > 0 && nud_czasrejestracjiroaming.Value < 10)
            {
                errorProvider.SetError(nud_czasrejestracjiroaming, ComboDeviceMessage.Instance.RoamingTime);
                throw new Exception(ComboDeviceMessage.Instance.RoamingTime);
            }
            errorProvider.SetError(nud_czasrejestracjiroaming, "");

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ValidateControls()
        {
            // With validation turned off in Settings, everything passes and no error marks are
            // cleared or set.
            if (!Settings.Instance.ValidateData) return true;

            // Clearing first removes error marks left from an earlier run before any check sets
            // new ones.
            errorProvider.Clear();
            bool ret = true;
            if (!InvokeRequired)
            {
                try
                {
                    if (tbc_properties.TabPages.Contains(tbp_comm))
                    {
                        // The communication fields are checked only for an advanced user, when no
                        // device is connected, or when the device reports software type 200.
                        if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced) ||
                            currentDevice == null ||
                            currentDevice.DeviceVersionData.GetSoftwareType() == 200)
                        {
                            ret = ValidateCommunicationControls();
                            if (!ret)
                            {
                                lastTabPage = tbp_comm;
                                // An empty exception only jumps to the outer catch, which sets ret
                                // to false and selects the failed tab.
                                throw new Exception();
                            }
                        }
                    }

                    #region validate raomingControls
                    try
                    {
                        validateRaomingControls();
                    }
                    catch
                    {
                        // tbcConfig is reset to its first page before the exception is passed on
                        // to the outer catch.
                        tbcConfig.SelectedIndex = 0;
                        ret = false;
                        // The home network code stands on the communication tab, the roaming time on the settings tab.
                        lastTabPage = errorProvider.GetError(tb_HomeNetworkCode) != "" ? tbp_comm : tbp_ustawienia;
                        throw;
                    }
                    #endregion

                    // This overwrites ret, which is safe here because every earlier failure has
                    // already thrown.
                    ret = cardReaderControl.ValidateControl();
                    if (!ret)
                        tbcConfig.SelectedIndex = 2;

                    // Run separately rather than inside the && so the Bluetooth fields get their
                    // error marks even when the card reader check has already failed.
                    // The Bluetooth fields stand on the communication tab.
                    var blueToothOK = validateBlueToothControls();
                    ret = ret && blueToothOK;

                    if (!ret)
                    {
                        // When Bluetooth passed, the failure came from the card reader, so the
                        // settings tab is selected.
                        lastTabPage = blueToothOK ? tbp_ustawienia : tbp_comm;
                        throw new Exception();
                    }

                    #region Expander
                    try
                    {
                        // A false result from the expander does not throw, so the EDW check below
                        // still runs; if that check also fails, it replaces lastTabPage.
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

                    #region EDW
                    // A START pulse choice is needed only when both EDW and HL are checked.
                    if (edwEnabled.Checked && edwHL.Checked)
                    {
                        if (edwImpulsCombo.SelectedIndex == -1)
                        {
                            lastTabPage = tbp_ustawienia;
                            errorProvider.SetError(edwImpulsCombo, DbTranslator.Translate("Wybierz warunki impulsu START"));
                            throw new Exception(DbTranslator.Translate("Nie wybrano warunków impulsu START"));
                        }
                        else
                        {
                            errorProvider.SetError(edwImpulsCombo, string.Empty);
                        }
                    }
                    #endregion
                }
                catch
                {
                    ret = false;
                }

                if (!ret)
                    SelectFailedTabPage(tbc_properties);
                return ret;
            }
            // The lambda writes to the local ret, and waiting on the handle makes sure that value
            // is set before it is returned.
            IAsyncResult asyncResult = tryBeginInvoke(new Action(() =>
            {
                ret = ValidateControls();
            }));
            WaitHandle.WaitAll(new[] { asyncResult.AsyncWaitHandle });
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool validateBlueToothControls()
        {
            try
            {
                // The PIN must be exactly four digits: "1234" passes, while "123", "12345" and
                // "12a4" fail.
                if (!Regex.Match(tb_BlueToothPin.Text, @"^\d{4}$").Success)
                {
                    errorProvider.SetError(tb_BlueToothPin, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                errorProvider.SetError(tb_BlueToothPin, "");

                // The name must have 1 to 14 characters.
                if (string.IsNullOrEmpty(tb_BlueToothName.Text) || tb_BlueToothName.Text.Length > 14)
                {
                    errorProvider.SetError(tb_BlueToothName, ComboDeviceMessage.Instance.BluetoothName);
                    throw new Exception(ComboDeviceMessage.Instance.BluetoothName);
                }
                errorProvider.SetError(tb_BlueToothName, "");

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateCommunicationControls()
        {
            if (!Settings.Instance.ValidateData) return true;

            bool ret = true;
            try
            {
                // tb_gsmPin sprawdzone Regul¹ a nie InternetProtocolRawAddress...
                string checkIpAddress = string.Empty;
                #region validateAPN
                // Length limits: APN name up to 32 characters, APN user and password up to 14
                // each.
                if (txb_apn_name.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_name, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                errorProvider.SetError(txb_apn_name, "");

                if (txb_apn_user.Text.Length > 14)
                {
                    errorProvider.SetError(txb_apn_user, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                errorProvider.SetError(txb_apn_user, "");

                if (txb_apn_password.Text.Length > 14)
                {
                    errorProvider.SetError(txb_apn_password, ComboDeviceMessage.Instance.ErrorApnPassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnPassword);
                }
                errorProvider.SetError(txb_apn_password, "");

                checkIpAddress = txb_apn_ipport.Text.Trim();
                // The primary address is required: an empty field fails the Util check or its
                // 21-character limit.
                if (!Util.CzyAdresIPv4JestPoprawny(checkIpAddress) || checkIpAddress.Length > 21)
                {
                    errorProvider.SetError(txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                }
                errorProvider.SetError(txb_apn_ipport, "");

                checkIpAddress = txb_apn_ipport_second.Text.Trim();
                // The second address is optional; it is checked only when it has text left after
                // trimming.
                if (checkIpAddress.Trim().Length > 0)
                {
                    if (!Util.CzyAdresIPv4JestPoprawny(checkIpAddress))
                    {
                        errorProvider.SetError(txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    errorProvider.SetError(txb_apn_ipport_second, "");
                }

                if (!ValidateTelephoneNumber(txb_apn_telephone, false))
                {
                    errorProvider.SetError(txb_apn_telephone, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                }
                errorProvider.SetError(txb_apn_telephone, "");

                #endregion

                // The device password must be exactly ten letters or digits; the PIN below must be
                // exactly five.
                if (
                    !(Regex.Match(txb_device_password.Text, "^[0-9a-zA-Z]{10}$").Success ||
                    Regex.Match(txb_device_password.Text, "^[0-9]{10}$").Success)
                    )
                {
                    errorProvider.SetError(txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                errorProvider.SetError(txb_device_password, "");



                if (!(Regex.Match(tb_gsmPin.Text, "^[0-9a-zA-Z]{5}$").Success ||
                    Regex.Match(tb_gsmPin.Text, "^[0-9]{5}$").Success)
                    )
                {
                    errorProvider.SetError(tb_gsmPin, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                errorProvider.SetError(tb_gsmPin, "");

                // The || chain stops at the first bad number, so later phone fields are neither
                // checked nor marked in that run. The validators set their own error marks, so no
                // mark is set here.
                if (
                    !ValidateTelephoneNumber(tb_gsmNumbers0, false) ||
                    !ValidateTelephoneNumber(tb_gsmNumbers1, false) ||
                    !ValidateTelephoneNumber(tb_gsmNumbers2, false) ||
                    !ValidateTelephoneNumber(tb_gsmNumbers3, false) ||
                    !ValidateTelephoneNumber(tb_phone1, false) ||
                    !ValidateTelephoneNumber(tb_phone2, false) ||
                    !ValidateTelephoneNumber(tb_phone3, false) ||
                    !ValidateAlarmTelephoneNumber(tb_phone4, false) ||
                    !ValidateAlarmTelephoneNumber(tb_phone5, false)
                    )
                {
                    throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateAlarmTelephoneNumber(TextBox phoneNumberControl, bool mustExist)
        {
            bool ret = true;
            try
            {
                // Emptiness is tested on trimmed text, but the patterns below run on the raw text.
                // So "   " counts as empty, while " 12345678" fails because of its leading space.
                if (!mustExist && string.IsNullOrEmpty(phoneNumberControl.Text.Trim()))
                {
                    errorProvider.SetError(phoneNumberControl, string.Empty);
                    return true;
                }

                // If there is a plus anywhere, a single leading plus and digits are required:
                // "+48123456" passes (8 digits), and "123+45678" fails.
                if (phoneNumberControl.Text.Contains("+"))
                {
                    if (!(Regex.IsMatch(phoneNumberControl.Text, "^(\\+[0-9]{8,15})$")))
                    {
                        errorProvider.SetError(phoneNumberControl, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        ret = false;
                    }
                    else
                    {
                        errorProvider.SetError(phoneNumberControl, string.Empty);
                    }
                }
                else
                {
                    if (!(Regex.IsMatch(phoneNumberControl.Text, "^([0-9]{8,15})$")))
                    {
                        errorProvider.SetError(phoneNumberControl, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        ret = false;
                    }
                    else
                    {
                        errorProvider.SetError(phoneNumberControl, string.Empty);
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateTelephoneNumber(TextBox phoneNumberControl, bool mustExist)
        {
            bool ret = true;
            try
            {
                if (!mustExist && string.IsNullOrEmpty(phoneNumberControl.Text.Trim()))
                {
                    errorProvider.SetError(phoneNumberControl, string.Empty);
                    return true;
                }

                if (phoneNumberControl.Text.Contains("+"))
                {
                    if (!(Regex.IsMatch(phoneNumberControl.Text, "^(\\+[0-9]{9,15})$"))) //9 minimum
                    {
                        errorProvider.SetError(phoneNumberControl, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        ret = false;
                    }
                    else
                    {
                        errorProvider.SetError(phoneNumberControl, string.Empty);
                    }
                }
                else
                {
                    if (!(Regex.IsMatch(phoneNumberControl.Text, "^([0-9]{9,15})$"))) //9 minimum
                    {
                        errorProvider.SetError(phoneNumberControl, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        ret = false;
                    }
                    else
                    {
                        errorProvider.SetError(phoneNumberControl, string.Empty);
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Combo2Frame_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Detaching the exception callback and stopping the status timer first keeps them from
            // acting on a connection that is about to close.
            XmlData.DeviceData.OnExceptionOccured = null;
            tmr_status.Stop();

            // The device reset runs only for a TCP/IP link and only after settings were saved in
            // this session.
            if (currentDevice != null && currentDevice.Communication is Communications.TCPIPComunication && wasDataSaved)
            {
                LoadingDataInfoForm.ShowForm(DbTranslator.Translate("Zresetowanie ustawieñ urz¹dzenia..."), true);
                ((ComboCanDevice)currentDevice).ResetDeviceXml();
            }

            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);

            if (currentDevice != null)
            {
                // Setting CancelAction asks any running device action to stop before the link is
                // closed.
                currentDevice.CancelAction = true;
            }

            if (currentDevice != null && ((ComboCanDevice)currentDevice).CanClose)
            {
                currentDevice.Communication.Close();
            }

            LoadingDataInfoForm.CloseForm();
            // The detector window is shown again and the manager's current window and device are
            // cleared, so the manager no longer holds on to this form or device.
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true); DeviceManager.instance().CurrentWindow = null; DeviceManager.instance().CurrentDevice = null;
            // The connection is closed again here, after the CanClose branch, whenever a
            // communication object exists, and debug data reception is stopped.
            if (currentDevice != null && currentDevice.Communication != null)
            {
                currentDevice.Communication.Close();
                currentDevice.StopCallDebugDataReceived();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void EnableControls(TabControl tbc_properties, bool value)
        {
            if (!InvokeRequired)
            {
                foreach (TabPage item in tbc_properties.TabPages)
                {
                    // Only pages whose state differs are changed.
                    if (item.Enabled != value)
                        item.Enabled = value;
                }

                if (value)
                {
                    // All three handlers are removed first, so enabling twice does not attach a
                    // handler twice. Removing a handler that is not attached does nothing.
                    tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged_Calibration);
                    tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged_FileEditing);
                    tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged);
                    // With no connected device, the form is editing a file, so the file-editing
                    // tab handler is used.
                    if (currentDevice != null)
                        tbc_properties.SelectedIndexChanged += new EventHandler(tbc_properties_SelectedIndexChanged);
                    else
                        tbc_properties.SelectedIndexChanged += new EventHandler(tbc_properties_SelectedIndexChanged_FileEditing);
                }
                else
                {
                    tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged_Calibration);
                    tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged_FileEditing);
                    tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged);
                }
            }
            else
            {
                // Off the UI thread, the call is queued to the UI thread and the method returns
                // without waiting for it to finish.
                tryBeginInvoke(new Action(() =>
                {
                    EnableControls(tbc_properties, value);
                }));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The controls are disabled before the read starts.
            EnableControls(tbc_properties, false);
            ReadDeviceSettings();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is sent to the device unless validation passes; on failure the form stays
            // enabled with the failed tab selected.
            if (ValidateControls())
            {
                EnableControls(tbc_properties, false);
                SaveDeviceSettings();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }
    }
}
