/*
 * Validates the Combo3 configuration form, reacts to its menu commands, and tears down the device
 * connection when the window closes. The save and save-as menu items first call ValidateControls.
 * It runs the checks in a fixed order, marks each bad field through errorProvider and records the
 * page to reveal in lastTabPage. Only a valid form gets its controls disabled and its data
 * written. EnableControls also decides which SelectedIndexChanged handler the tab control carries:
 * the device handler when currentDevice is set, or the file-editing handler when it is not. Work
 * arriving off the UI thread is marshalled with tryBeginInvoke.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using log4net;
using log4net.Core;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation.DriverCard;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.Combo3;
using Dalmevio.Development.Translator;


namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        #region Events
        /// <summary>
        /// While attached, this handler lets only the calibration page stay selected: choosing
        /// tbp_calibration moves focus to the fuel chart, and choosing any other page shows the
        /// translated warning and switches the control back to tbp_ustawienia.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tbc_properties_SelectedIndexChanged_Calibration(object sender, EventArgs e)
        {
            if (tbc_properties.SelectedTab == tbp_calibration)
            {
                fuelChartControl.Focus();
            }
            else
            {
                MessageBox.Show(DbTranslator.Translate("mustsaveconfigbeforeedittankcalibration"));
                tbc_properties.SelectedTab = tbp_ustawienia;
            }
        }
        #endregion

        #region Members
        /// <summary>
        /// Runs every form check in a fixed order: communication, card reader, roaming, CAN
        /// expander, company id, then EDW input. It returns false on the first failure that throws.
        /// Off the UI thread, the same checks run inside a marshalled delegate and the caller waits
        /// for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool ValidateControls()
        {
            // With validation turned off in settings, the method returns before errorProvider is
            // cleared, so any markers from an earlier run stay on screen.
            if (!Settings.Instance.ValidateData)
            {
                return true;
            }

            bool ret;
            // Clears every marker from the previous run, so each check only has to set its own
            // error or an empty string.
            errorProvider.Clear();
            ret = true;

            if (InvokeRequired)
            {
                IAsyncResult result = tryBeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        // Communication fields are checked only if their page is present, and only
                        // for the advanced role, for file editing (no currentDevice), or for the
                        // software type tested here.
                        if (tbc_properties.TabPages.Contains(tbp_comm))
                        {
                            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced) || currentDevice == null || ((Combo3Device)currentDevice).DeviceVersionData.GetSoftwareType() == 200)
                            {
                                ret = ValidateCommunicationControls();
                                if (!ret)
                                {
                                    lastTabPage = tbp_comm;
                                    // The exception carries no message; it only jumps to the
                                    // shared catch below, which turns any failure into ret =
                                    // false.
                                    throw new Exception();
                                }
                            }
                        }

                        // The card reader control does its own checking; a false result points the
                        // failing page at tbp_ustawienia.
                        ret = cardReaderControl.ValidateControl();
                        if (!ret)
                        {
                            lastTabPage = tbp_ustawienia;
                            throw new Exception();
                        }

                        #region validate RaomingControls
                        try
                        {
                            validateRaomingControls();
                        }
                        catch
                        {
                            // Before rethrowing, switches the inner config tab control to its
                            // first page.
                            tbcConfig.SelectedIndex = 0;
                            ret = false;
                            lastTabPage = tbp_ustawienia;
                            throw;
                        }
                        #endregion
                        #region validate CanExpanderControl
                        try
                        {
                            // A false result sets ret and lastTabPage but does not throw, so the
                            // company-id and EDW checks still run. Nothing after this point sets
                            // ret back to true, so the method still returns false.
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

                        try
                        {
                            // An empty company id is accepted. Int32.Parse throws for non-numeric
                            // text or values outside the Int32 range, such as "abc" or
                            // "99999999999", and a negative value like "-5" throws
                            // ArgumentException. The catch below maps all three cases to the same
                            // ErrorCompanyId marker and message.
                            if (txb_numerFirmy.Text.Length > 0)
                            {
                                if (Int32.Parse(txb_numerFirmy.Text) >= 0)
                                {
                                    this.errorProvider.SetError(this.txb_numerFirmy, "");
                                }
                                else
                                {
                                    throw (new ArgumentException(DbTranslator.Translate("id_firmy_musi_byc_liczbą_nieujemna")));
                                }
                            }
                        }
                        catch (Exception)
                        {
                            lastTabPage = tbp_ustawienia;
                            errorProvider.SetError(this.txb_numerFirmy, ComboDeviceMessage.Instance.ErrorCompanyId);
                            throw (new Exception(ComboDeviceMessage.Instance.ErrorCompanyId));
                        }
                        // Only when EDW is enabled and edwHL is ticked must an entry be chosen in
                        // edwImpulsCombo; SelectedIndex -1 means nothing is selected.
                        if (edwEnabled.Checked && edwHL.Checked)
                        {
                            if (edwImpulsCombo.SelectedIndex == -1)
                            {
                                lastTabPage = tbp_ustawienia;
                                errorProvider.SetError(this.edwImpulsCombo, DbTranslator.Translate("nalezy_wybrac_rodzaj_wejscia"));
                                throw (new Exception(DbTranslator.Translate("impulses_per_kilometer_must_be_chosen")));
                            }
                            else
                            {
                                this.errorProvider.SetError(this.edwImpulsCombo, string.Empty);
                            }
                        }
                    }
                    catch
                    {
                        // Any exception from the checks above ends here, whether it was thrown on
                        // purpose or came from a control.
                        ret = false;
                    }
                    if (!ret)
                    {
                        // lastTabPage is set before each throw, so it holds the page of the check
                        // that stopped validation when SelectFailedTabPage runs.
                        SelectFailedTabPage(tbc_properties);
                    }
                }));
                // Blocks the calling thread until the marshalled delegate has finished on the UI
                // thread; only then does ret hold the delegate's result.
                WaitHandle.WaitAll(new WaitHandle[] { result.AsyncWaitHandle });
                return ret;
            }
            else
            {
                // Same sequence as the marshalled branch above, run directly because the caller is
                // already on the UI thread; a change to one branch must be copied to the other.
                try
                {
                    if (tbc_properties.TabPages.Contains(tbp_comm))
                    {
                        if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced) || currentDevice == null || ((Combo3Device)currentDevice).DeviceVersionData.GetSoftwareType() == 200)
                        {
                            ret = ValidateCommunicationControls();
                            if (!ret)
                            {
                                lastTabPage = tbp_comm;
                                throw new Exception();
                            }
                        }
                    }

                    ret = cardReaderControl.ValidateControl();
                    if (!ret)
                    {
                        lastTabPage = tbp_ustawienia;
                        throw new Exception();
                    }

                    #region validate RaomingControls
                    try
                    {
                        validateRaomingControls();
                    }
                    catch
                    {
                        tbcConfig.SelectedIndex = 0;
                        ret = false;
                        lastTabPage = tbp_ustawienia;
                        throw;
                    }
                    #endregion
                    #region validate CanExpanderControl
                    try
                    {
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

                    try
                    {
                        if (txb_numerFirmy.Text.Length > 0)
                        {
                            if (Int32.Parse(txb_numerFirmy.Text) >= 0)
                            {
                                this.errorProvider.SetError(this.txb_numerFirmy, "");
                            }
                            else
                            {
                                throw (new ArgumentException(DbTranslator.Translate("id_firmy_musi_byc_liczbą_nieujemna")));
                            }
                        }
                    }
                    catch (Exception)
                    {
                        lastTabPage = tbp_ustawienia;
                        errorProvider.SetError(this.txb_numerFirmy, ComboDeviceMessage.Instance.ErrorCompanyId);
                        throw (new Exception(ComboDeviceMessage.Instance.ErrorCompanyId));
                    }
                    if (edwEnabled.Checked && edwHL.Checked)
                    {
                        if (edwImpulsCombo.SelectedIndex == -1)
                        {
                            lastTabPage = tbp_ustawienia;
                            errorProvider.SetError(this.edwImpulsCombo, DbTranslator.Translate("nalezy_wybrac_rodzaj_wejscia"));
                            throw (new Exception(DbTranslator.Translate("impulses_per_kilometer_must_be_chosen")));
                        }
                        else
                        {
                            this.errorProvider.SetError(this.edwImpulsCombo, string.Empty);
                        }
                    }
                }
                catch
                {
                    ret = false;
                }
                if (!ret)
                {
                    SelectFailedTabPage(tbc_properties);
                }
                return ret;
            }
        }

        /// <summary>sprawdza poprawność adresu IP serwera danych oraz jego numeru</summary>
        /// <returns>prawda gdy adresy sa poprawne w przeciwnym wypadku falsz</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ValidateCommunicationControls()
        {
            // Fields are checked in order, and the first invalid one throws. The shared catch only
            // turns that throw into false, and the message is dropped. The field's own
            // errorProvider marker is what the user sees.
            if (!Settings.Instance.ValidateData)
            {
                return true;
            }

            bool retVal = true;
            try
            {
                string ipStr = string.Empty;
                // Length limits: the APN name may have at most 32 characters, and the APN user and
                // password at most 14 each. Text at the limit passes.
                if (txb_apn_name.Text.Length > 32)
                {
                    this.errorProvider.SetError(this.txb_apn_name, ComboDeviceMessage.Instance.ErrorApnName);
                    throw (new Exception(ComboDeviceMessage.Instance.ErrorApnName));
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_name, "");
                }
                if (txb_apn_user.Text.Length > 14)
                {
                    this.errorProvider.SetError(this.txb_apn_user, ComboDeviceMessage.Instance.ErrorApnName);
                    throw (new Exception(ComboDeviceMessage.Instance.ErrorApnName));
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_user, "");
                }
                if (txb_apn_password.Text.Length > 14)
                {
                    this.errorProvider.SetError(this.txb_apn_password, ComboDeviceMessage.Instance.ErrorApnPassword);
                    throw (new Exception(ComboDeviceMessage.Instance.ErrorApnPassword));
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_password, "");
                }
                ipStr = txb_apn_ipport.Text.Trim();
                // The primary address must pass the Util check and be at most 21 characters after
                // trimming; unlike the secondary address, it may not be empty.
                if (!Util.CzyAdresIPv4JestPoprawny(ipStr) || ipStr.Length > 21)
                {
                    this.errorProvider.SetError(this.txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);
                    throw (new Exception(ComboDeviceMessage.Instance.ErrorIpPort));
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_ipport, "");
                }
                ipStr = txb_apn_ipport_second.Text.Trim();
                // The secondary address is optional: blank or whitespace-only text skips the check
                // completely.
                if (ipStr.Trim().Length > 0)
                {
                    if (!Util.CzyAdresIPv4JestPoprawny(ipStr))
                    {
                        this.errorProvider.SetError(this.txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw (new Exception(ComboDeviceMessage.Instance.ErrorIpPort));
                    }
                    else
                    {
                        this.errorProvider.SetError(this.txb_apn_ipport_second, "");
                    }
                }
                // Passing false lets the telephone field be empty; the helper also clears or sets
                // the marker itself.
                if (!ValidateTelephoneNumber(txb_apn_telephone, false))
                {
                    this.errorProvider.SetError(this.txb_apn_telephone, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    throw (new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber));
                }
                else
                {
                    this.errorProvider.SetError(this.txb_apn_telephone, "");
                }
                // The device password is accepted if it matches either pattern: an 11-digit number
                // with an optional leading "+", or 0 to 15 characters from the listed set. Because
                // of the {0,15} range, an empty password passes.
                if (!Regex.Match(txb_device_password.Text, @"\A(\+[0-9]{11}|[0-9]{11})\z").Success
                    && !Regex.Match(txb_device_password.Text, @"\A[\w-+\.!@#$%^\&*()_]{0,15}\z").Success)
                {
                    this.errorProvider.SetError(this.txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw (new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword));
                }
                else
                {
                    this.errorProvider.SetError(this.txb_device_password, "");
                }
                // The PIN must be exactly four digits, or an 11-digit number with an optional "+":
                // "1234" passes, while "12345" and an empty box both fail.
                if (!Regex.Match(tb_gsmPin.Text, @"\A(\+[0-9]{11}|[0-9]{11})\z").Success
                    && !Regex.Match(tb_gsmPin.Text, @"\A([0-9]{4})\z").Success)
                {
                    this.errorProvider.SetError(this.tb_gsmPin, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw (new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword));
                }
                else
                {
                    this.errorProvider.SetError(this.tb_gsmPin, "");
                }
                // The || chain stops at the first invalid number, so fields after it are not
                // checked in this run. The helper has already set the marker on the failing field,
                // so this throw only triggers the return of false.
                if (!ValidateTelephoneNumber(tb_gsmNumbers0, false) ||
                    !ValidateTelephoneNumber(tb_gsmNumbers1, false) ||
                    !ValidateTelephoneNumber(tb_gsmNumbers2, false) ||
                    !ValidateTelephoneNumber(tb_gsmNumbers3, false) ||
                    !ValidateTelephoneNumber(tb_phone1, false) ||
                    !ValidateTelephoneNumber(tb_phone2, false) ||
                    !ValidateTelephoneNumber(tb_phone3, false) ||
                    !ValidateAlarmTelephoneNumber(tb_phone4, false))
                {
                    throw (new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber));
                }
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Uses the same rules as ValidateTelephoneNumber: optional when mustExist is false, and
        /// otherwise exactly 11 digits, with a leading "+" if the text holds one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ValidateAlarmTelephoneNumber(TextBox phoneNumberControl, bool mustExist)
        {
            bool resultValue = true;
            try
            {
                // Trim is used only for this emptiness test. The patterns below match the raw
                // text, so " 12345678901" with a leading space fails.
                if (!mustExist && string.IsNullOrEmpty(phoneNumberControl.Text.Trim()))
                {
                    this.errorProvider.SetError(phoneNumberControl, string.Empty);
                    return true;
                }
                #region Alarm phone numbers validation
                // A "+" anywhere in the text chooses the plus pattern: "+12345678901" passes, and
                // "123+45678901" fails because the "+" must come first.
                if (phoneNumberControl.Text.Contains("+"))
                {
                    if (!Regex.IsMatch(phoneNumberControl.Text, @"\A\+[0-9]{11}\z"))
                    {
                        this.errorProvider.SetError(phoneNumberControl, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        resultValue = false;
                    }
                    else
                    {
                        this.errorProvider.SetError(phoneNumberControl, string.Empty);
                    }
                }
                else
                {
                    if (!Regex.IsMatch(phoneNumberControl.Text, @"\A[0-9]{11}\z"))
                    {
                        this.errorProvider.SetError(phoneNumberControl, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        resultValue = false;
                    }
                    else
                    {
                        this.errorProvider.SetError(phoneNumberControl, string.Empty);
                    }
                }
                #endregion
            }
            catch
            {
                // Any exception while reading or matching counts as invalid, and the marker is
                // left as it was.
                resultValue = false;
            }
            return resultValue;
        }

        /// <summary>
        /// Checks one phone text box and sets or clears its errorProvider marker. An empty box is
        /// accepted when mustExist is false, and otherwise the text must be exactly 11 digits,
        /// optionally preceded by "+". Example: "12345678901" passes, while "1234567890" fails with
        /// 10 digits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ValidateTelephoneNumber(TextBox phoneNumberControl, bool mustExist)
        {
            bool resultValue = true;
            try
            {
                if (!mustExist && string.IsNullOrEmpty(phoneNumberControl.Text.Trim()))
                {
                    this.errorProvider.SetError(phoneNumberControl, string.Empty);
                    return true;
                }
                #region GSM phone numbers validation
                // The "+" form needs the plus followed by exactly 11 digits (12 characters in
                // all); \A and \z anchor the match to the whole text.
                if (phoneNumberControl.Text.Contains("+"))
                {
                    if (!Regex.IsMatch(phoneNumberControl.Text, @"\A\+[0-9]{11}\z"))
                    {
                        this.errorProvider.SetError(phoneNumberControl, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        resultValue = false;
                    }
                    else
                    {
                        this.errorProvider.SetError(phoneNumberControl, string.Empty);
                    }
                }
                else
                {
                    if (!Regex.IsMatch(phoneNumberControl.Text, @"\A[0-9]{11}\z"))
                    {
                        this.errorProvider.SetError(phoneNumberControl, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                        resultValue = false;
                    }
                    else
                    {
                        this.errorProvider.SetError(phoneNumberControl, string.Empty);
                    }
                }
                #endregion
            }
            catch
            {
                // Any exception while reading or matching counts as invalid, and the marker is
                // left as it was.
                resultValue = false;
            }
            return resultValue;
        }

        /// <summary>
        /// Teardown order matters. The exception callback and status timer are stopped first so
        /// nothing reacts during shutdown. Then a saved TCP/IP device gets its XML reset, pending
        /// actions are cancelled, and the connection is closed. Finally the detector window is
        /// shown again and DeviceManager's current window and device are cleared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Combo2Frame_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Detaches the shared DeviceData exception callback so this closing form no longer
            // receives it.
            XmlData.DeviceData.OnExceptionOccured = null;
            tmr_status.Stop();

            // The device XML is reset only for TCP/IP connections and only when wasDataSaved is
            // set; the translated message is shown while this runs.
            if ((currentDevice != null) && (currentDevice.Communication is TCPIPComunication) && wasDataSaved)//TCPIP and data was saved
            {
                LoadingDataInfoForm.ShowForm(DbTranslator.Translate("zresetowanie_ustawien_w_urzadzeniu_wifi_1min"), true);
                ((Combo3Device)currentDevice).ResetDeviceXml();
            }

            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            if (currentDevice != null)
            {
                // Sets CancelAction before the connection is closed, so device actions still
                // running see the cancel request first.
                currentDevice.CancelAction = true;
            }
            // The first close depends on the device's CanClose flag; a second close further down
            // depends only on Communication not being null.
            if (currentDevice != null && ((Combo3Device)currentDevice).CanClose)
            {
                currentDevice.Communication.Close();
            }
            LoadingDataInfoForm.CloseForm();

            // The detector window is shown again and DeviceManager's current window and device are
            // cleared, so no further calls reach this form.
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);

            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;

            if (currentDevice != null && currentDevice.Communication != null)
            {
                currentDevice.Communication.Close();
                currentDevice.StopCallDebugDataReceived();
            }
        }

        /// <summary>
        /// Enables or disables every page of the given tab control and rewires its
        /// SelectedIndexChanged handler. Off the UI thread, the work is posted and the method
        /// returns at once without waiting, unlike ValidateControls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void EnableControls(TabControl tbc_properties, bool value)
        {
            if (InvokeRequired)
            {
                tryBeginInvoke(new MethodInvoker(() =>
                {
                    foreach (TabPage tp in tbc_properties.TabPages)
                    {
                        // Enabled is written only when it differs from the wanted value.
                        if (tp.Enabled != value)
                        {
                            tp.Enabled = value;
                        }
                    }
                    if (value)
                    {
                        // All three handlers are removed before one is added back. Removing a
                        // handler that is not attached does nothing, and this keeps repeated calls
                        // from subscribing the same handler twice. Disabling leaves no handler
                        // attached, and the calibration handler is only ever removed here.
                        tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged_Calibration;
                        tbc_properties.SelectedIndexChanged -= base.tbc_properties_SelectedIndexChanged_FileEditing;
                        tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged;
                        if (currentDevice != null)
                        {
                            tbc_properties.SelectedIndexChanged += this.tbc_properties_SelectedIndexChanged;
                        }
                        else
                        {
                            tbc_properties.SelectedIndexChanged += base.tbc_properties_SelectedIndexChanged_FileEditing;
                        }
                    }
                    else
                    {
                        tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged_Calibration;
                        tbc_properties.SelectedIndexChanged -= base.tbc_properties_SelectedIndexChanged_FileEditing;
                        tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged;
                    }
                }));
                return;
            }

            // Same work as the posted delegate above, done directly on the UI thread.
            foreach (TabPage tp in tbc_properties.TabPages)
            {
                if (tp.Enabled != value)
                {
                    tp.Enabled = value;
                }
            }
            if (value)
            {
                tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged_Calibration;
                tbc_properties.SelectedIndexChanged -= base.tbc_properties_SelectedIndexChanged_FileEditing;
                tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged;
                if (currentDevice != null)
                {
                    tbc_properties.SelectedIndexChanged += this.tbc_properties_SelectedIndexChanged;
                }
                else
                {
                    tbc_properties.SelectedIndexChanged += base.tbc_properties_SelectedIndexChanged_FileEditing;
                }
            }
            else
            {
                tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged_Calibration;
                tbc_properties.SelectedIndexChanged -= base.tbc_properties_SelectedIndexChanged_FileEditing;
                tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Controls are disabled before the read starts; re-enabling them is left to the read
            // path.
            EnableControls(tbc_properties, false);
            ReadDeviceSettings();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is disabled or saved unless the whole form passes ValidateControls.
            if (ValidateControls())
            {
                EnableControls(tbc_properties, false);
                SaveDeviceSettings();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog filter depends on the sender and the role. The calibration menu item gets
            // the calibration filter, the advanced role gets the full XML filter, and other users
            // get the short one.
            if (ValidateControls())
            {
                EnableControls(tbc_properties, false);
                FuelChartControl.ChooseTank ct = new FuelChartControl.ChooseTank();

                // Clears the suggested name so the dialog does not show the previous file.
                saveImageFileDialog.FileName = string.Empty;
                if (sender == saveCalibrationToolStripMenuItem)
                {
                    saveImageFileDialog.Filter = ComboDeviceMessage.Instance.CalibrationXmlFileExtensions;
                }
                else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))//cell serwis mode
                {
                    saveImageFileDialog.Filter = ComboDeviceMessage.Instance.XmlSaveFilesExtensions;
                }
                else//cell guest mode
                {
                    saveImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortXmlSaveFilesExtensions;
                }
                if (saveImageFileDialog.ShowDialog() == DialogResult.OK)
                {
                    LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
                    // Resetting an existing target to Normal clears attributes such as read-only
                    // before the file is overwritten.
                    if (File.Exists(saveImageFileDialog.FileName))
                    {
                        File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);
                    }
                    try
                    {
                        // The write runs later on the UI thread; errors thrown while writing the
                        // file are caught inside the delegate.
                        tryBeginInvoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                // The calibration item serializes only the calibration data,
                                // converted into a CalibrationDataSource. Other senders go to
                                // canExpanderControl_OnControlClick with the Save state.
                                if (sender == saveCalibrationToolStripMenuItem)
                                {
                                    #region Zapis pliku z kalibracja

                                    Combo3DeviceData cdd = new Combo3DeviceData();
                                    CalibrationDataSource ds = new CalibrationDataSource();
                                    CalibrationData cd = fuelChartControl.DeviceData.CalibrationData;
                                    CanData canData = new CanData();
                                    canExpanderControl.GetCanExpanderData(ref cdd);

                                    ds.DataSource = "\\";
                                    ds.Database = "";

                                    // The converter fills ds from the chart's calibration data;
                                    // the DataSource and Database values set just above go into
                                    // the XML as they are.
                                    CalibrationDataConverter.GetSavingConverterObject()(fuelChartControl.DeviceData.CalibrationData, ref ds);
                                    XmlSerializer xmlSerializer = new XmlSerializer(ds.GetType());
                                    TextWriter writer = new StreamWriter(saveImageFileDialog.FileName);

                                    xmlSerializer.Serialize(writer, ds);
                                    writer.Close();
                                    #endregion
                                }
                                else
                                {
                                    canExpanderControl_OnControlClick(sender, ExpanderControleState.Save);
                                }
                            }
                            catch (Exception ex)
                            {
                                DeviceManager.instance().LogError(ex);
                            }
                            // This line is outside the inner try, so the loading form closes and
                            // the controls are re-enabled even when writing failed.
                            LoadingDataInfoForm.CloseForm();
                            EnableControls(tbc_properties, true);
                        }));
                    }
                    catch (Exception ex)
                    {
                        // Catches only failures while posting the delegate; the file write itself
                        // happens inside it.
                        DeviceManager.instance().LogError(ex);
                    }
                }
                else
                {
                    // A cancelled dialog re-enables the controls that were disabled before it
                    // opened.
                    EnableControls(tbc_properties, true);
                }
            }
        }

        #region Member helpers

        /// <summary>
        /// Builds the device data from the form. The "as" cast returns the form's own xmlDeviceData
        /// object, so the Save* calls, the CAN data and the calibration data update that object in
        /// place before it is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Combo3DeviceData getCurrentDataFromForm()
        {

            Combo3DeviceData cdd = this.xmlDeviceData as Combo3DeviceData;

            // The communication, input and configuration sections are copied in this order, before
            // the CAN expander data and the calibration data.
            SaveKomunikacja(cdd);
            SaveWejscia(cdd);
            SaveKonfiguracja(cdd);

            canExpanderControl.GetCanExpanderData(ref cdd);
            cdd.CalibrationData = fuelChartControl.DeviceData.CalibrationData;

            // With analog fuel enabled, each fuel source is Analog1 or Analog2 if that channel has
            // calibration data, and NotUsed if not; averaging is then switched on by setting
            // ComboNoAvg to false. With analog fuel off, only the NoAvg flags are set, and both
            // fuel sources keep their values.
            if ((this as ICanFuelControlMediator).IsAnalogFuelEnabled)
            {
                if (cdd.CalibrationData.IsAnalogFuel1Defined)
                {
                    cdd.ConfigData.ComboFuel1DataSource = ComboFuelDataSourceDescriptor.Analog1;

                }
                else
                {
                    cdd.ConfigData.ComboFuel1DataSource = ComboFuelDataSourceDescriptor.NotUsed;
                }
                cdd.ConfigData.ComboNoAvgAnalog1 = false;

                if (cdd.CalibrationData.IsAnalogFuel2Defined)
                {
                    cdd.ConfigData.ComboFuel2DataSource = ComboFuelDataSourceDescriptor.Analog2;
                }
                else
                {
                    cdd.ConfigData.ComboFuel2DataSource = ComboFuelDataSourceDescriptor.NotUsed;
                }
                cdd.ConfigData.ComboNoAvgAnalog2 = false;
            }
            else
            {
                cdd.ConfigData.ComboNoAvgAnalog1 = true;
                cdd.ConfigData.ComboNoAvgAnalog2 = true;
            }

            // Runs after GetCanExpanderData, so the FuelCan1 calibration is copied from the CAN
            // data just read when the first fuel source is CAN1.
            if (cdd.ConfigData.ComboFuel1DataSource == ComboFuelDataSourceDescriptor.CAN1)
            {
                cdd.CalibrationData.FuelCan1 = cdd.CanData.FuelCan1;
            }
            return cdd;
        }

        /// <summary>
        /// Validates roaming fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void validateRaomingControls()
        {
            // TryParse leaves code at 0 when parsing fails. This makes non-numeric text and "000"
            // fail together with the wrong-length cases.
            int code = 0;
            Int32.TryParse(this.tb_HomeNetworkCode.Text, out code);
            if (!String.IsNullOrEmpty(this.tb_HomeNetworkCode.Text))
            {
                // Empty text is accepted. Otherwise the code must be exactly 3 characters and
                // parse to a non-zero value: "123" passes, "12" and "1234" fail on length, and
                // "abc" or "000" fail because code is 0.
                if (this.tb_HomeNetworkCode.Text.Length > 3 || this.tb_HomeNetworkCode.Text.Length < 3 || code == 0)
                {
                    errorProvider.SetError(this.tb_HomeNetworkCode, ComboDeviceMessage.Instance.CountryMMC);
                    throw (new Exception(ComboDeviceMessage.Instance.CountryMMC));
                }
            }
            errorProvider.SetError(this.tb_HomeNetworkCode, "");

            // A registration time of 0 is allowed, values from 1 through 9 are rejected, and 10 or
            // more passes. Decimal values such as 0.5 fall in the rejected range too.
            if (this.nud_czasrejestracjiroaming.Value > 0
                    && this.nud_czasrejestracjiroaming.Value < 10)
            {
                errorProvider.SetError(this.nud_czasrejestracjiroaming, ComboDeviceMessage.Instance.RoamingTime);
                throw (new Exception(ComboDeviceMessage.Instance.RoamingTime));
            }
            // Clears the marker on success. On a throw, ValidateControls switches tbcConfig to its
            // first page and reports tbp_ustawienia as the failed page.
            errorProvider.SetError(this.nud_czasrejestracjiroaming, "");
        }

        #endregion

        #endregion
    }
}
