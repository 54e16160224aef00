/*
 * Backs the Combo Mini configuration window: it prepares the form's controls, checks the
 * communication fields before a save, and handles reading, saving, opening and exporting
 * configuration data. The validators mark a faulty control through errorProvider and report
 * failure as false. ValidateControls runs the communication checks on the UI thread and gates the
 * save menu actions. Save paths copy form values into the shared xmlDeviceData object through
 * getCurrentDataFromForm. EnableControls turns the tab pages off while an operation runs and back
 * on afterwards. When tabs are on, it attaches the tab-change handler for either the connected
 * device or file editing.
 */
using System;
using System.Collections.Generic; 
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboMini;
using log4net;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using System.Text.RegularExpressions;
using Dalmevio.Development.Translator;
using System.Runtime.CompilerServices;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboMiniFrame : ComboBaseForm
    {
        #region events
        /// <summary>
        /// Sets ranges, fixed option lists and masks on controls before any data is shown; it must
        /// run before values are loaded into these controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitControls()
        {
            // Both engine voltage fields accept the full unsigned 16-bit range, 0 to 65535.
            nud_engine12V.Minimum = 0;
            nud_engine12V.Maximum = 65535;
            nud_engine24V.Minimum = 0;
            nud_engine24V.Maximum = 65535;
            canExpanderControl.CanEdwControlMediator = null;
            canExpanderControl.CanFuelControlMediator = null;
            cmb_stacyjka.Items.Clear();
            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException if the option list
            // comes back empty.
            cmb_stacyjka.Items.AddRange(KeyOnOption.GetIgnitionOptionsForMini().ToArray());
            cmb_stacyjka.SelectedIndex = 0;

            var contextMenu = new ContextMenu();
            // The menu item forwards to btn_CmmdHistClear_Click with the menu item as sender.
            contextMenu.MenuItems.Add(new MenuItem("На пульт ДУ", (s, e) => { btn_CmmdHistClear_Click(s, e); }));

            txb_commandHistory.ContextMenu = contextMenu;
            canExpanderControl.CanEdwControlMediator = null;
            txb_device_password.PasswordChar = '*';
            txb_gsmPIN.PasswordChar = '*';
            cmbSirenTime.Items.Clear();
            // Fills 256 siren-time entries, so each entry's index equals its i, where i stands for
            // i*100 ms. For example, i=0 gives "0" and "0", and the milliseconds are forced to
            // "1", so the entry is "1". i=5 gives 500 ms and the entry "500". i=10 gives "1.0",
            // i=12 gives "1.200", and i=255 gives "25.500".
            for (int i = 0; i < 256; ++i)
            {
                string seconds = ((i * 100) / 1000).ToString();
                string milliseconds = (((i * 100) % 1000)).ToString();
                if (milliseconds == "0" && seconds == "0")
                    milliseconds = "1";

                cmbSirenTime.Items.Add(seconds == "0" ? milliseconds : seconds + "." + milliseconds);
            }
        }
        /// <summary>
        /// Keeps entries with duplicate keys by appending spaces until the key is unique. For
        /// example, if "A" and "A " exist, a third "A" is stored as "A  ". A null key makes
        /// ContainsKey throw ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void add(SortedDictionary<string, byte[]> dict, string key, byte[] value)
        {
            while (dict.ContainsKey(key))
                key += " ";
            dict.Add(key, value);
        }
        /// <summary>
        /// Returns true at once when the ValidateData setting is off. Otherwise it runs the
        /// communication checks through Invoke, which blocks until the delegate finishes, so ret
        /// holds the result when it is returned. The two-element array supplies null sender and
        /// args to the EventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ValidateControls()
        {
            if (!Dalmevio.Combo.Prog.Shared.Configuration.Settings.Instance.ValidateData)
                return true;

            bool ret = true;

            this.Invoke((EventHandler)((a, b) =>
            {
                if (!ValidateCommunicationControls()) ret = false;
            }), new object[2]);

            return ret;
        }
        /// <summary>
        /// Reports a failure by throwing, not by returning false, so any caller must catch. The
        /// error text is set on the control first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void validateRaomingControls()
        {
            int result = 0;
            // If TryParse fails, result stays 0, which the next check treats as invalid.
            int.TryParse(tb_HomeNetworkCode.Text, out result);

            if (!string.IsNullOrEmpty(tb_HomeNetworkCode.Text))
            {
                // A non-empty home network code must be exactly three characters and parse to a
                // non-zero number. "260" passes, while "26", "000" and "abc" fail. An empty field
                // is allowed.
                if (tb_HomeNetworkCode.Text.Length > 3 || tb_HomeNetworkCode.Text.Length < 3 || result == 0)
                {
                    errorProvider.SetError(tb_HomeNetworkCode, ComboDeviceMessage.Instance.CountryMMC);
                    throw new Exception(ComboDeviceMessage.Instance.CountryMMC);
                }
            }
            // Reached only when the code passed or was empty, so any old error on the field is
            // cleared.
            errorProvider.SetError(tb_HomeNetworkCode, "");

            // Roaming registration time 0 is allowed, but values above 0 and below 10 are
            // rejected. For example, 5 and 9.5 fail, while 10 passes.
            if (nud_czasrejestracjiroaming.Value > 0 && nud_czasrejestracjiroaming.Value<10)
            {
                errorProvider.SetError(nud_czasrejestracjiroaming, ComboDeviceMessage.Instance.RoamingTime);
                throw new Exception(ComboDeviceMessage.Instance.RoamingTime);
            }
            errorProvider.SetError(nud_czasrejestracjiroaming, "");
        }
        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure. The throw jumps to
        /// the catch, which returns false. Only the failing control gets an error text, and
        /// controls after it keep whatever error state they already had.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateCommunicationControls()
        {
            if (!Dalmevio.Combo.Prog.Shared.Configuration.Settings.Instance.ValidateData)
                return true;

            bool ret = true;

            try
            {
                string txt = string.Empty;

                // APN name, user and password are each limited to 32 characters.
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

                txt = txb_apn_ipport.Text.Trim();
                if (!Util.CzyAdresIPv4JestPoprawny(txt) || txt.Length > 21)
                {
                    errorProvider.SetError(txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                }
                errorProvider.SetError(txb_apn_ipport, "");

                // The second address is optional. When it is empty, neither check nor clear runs,
                // so an error already shown on it stays.
                txt = txb_apn_ipport_second.Text.Trim();
                if (txt.Trim().Length > 0)
                {
                    if (!Util.CzyAdresIPv4JestPoprawny(txt))
                    {
                        errorProvider.SetError(txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    errorProvider.SetError(txb_apn_ipport_second, "");
                }

                // mustExist is false, so an empty telephone field is accepted.
                if (!ValidateTelephoneNumber(txb_apn_telephone, false))
                {
                    errorProvider.SetError(txb_apn_telephone, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                }
                errorProvider.SetError(txb_apn_telephone, "");

                // The device password passes if it matches either of the two ComboMiniDevice
                // password patterns.
                if (!Regex.Match(txb_device_password.Text, ComboMiniDevice.DevicePasswordRegexFormat).Success && !Regex.Match(txb_device_password.Text, ComboMiniDevice.DevicePasswordRegexFormat1).Success)
                {
                    errorProvider.SetError(txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                errorProvider.SetError(txb_device_password, "");

                // The GSM PIN is checked against the same two password patterns and reports the
                // device password message.
                if (!Regex.Match(txb_gsmPIN.Text, ComboMiniDevice.DevicePasswordRegexFormat).Success && !Regex.Match(txb_gsmPIN.Text, ComboMiniDevice.DevicePasswordRegexFormat1).Success)
                {
                    errorProvider.SetError(txb_gsmPIN, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                errorProvider.SetError(txb_gsmPIN, "");
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Works like ValidateTelephoneNumber but uses the alarm number patterns. Text that is
        /// empty or only spaces passes only when mustExist is false. A '+' anywhere in the text
        /// selects the pattern with plus. The regex sees the untrimmed text. An exception, such as
        /// from a bad pattern, returns false without setting an error text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateAlarmTelephoneNumber(TextBox phoneNumberControl, bool mustExist)
        {
            bool ret = true;

            try
            {
                if (!mustExist && (string.IsNullOrEmpty(phoneNumberControl.Text.Trim())))
                {
                    errorProvider.SetError(phoneNumberControl, string.Empty);
                    return true;
                }

                if (phoneNumberControl.Text.Contains("+"))
                {
                    if (!Regex.IsMatch(phoneNumberControl.Text, ComboMiniDevice.AlarmPhoneNumberFormatWithPlus))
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
                    if (!Regex.IsMatch(phoneNumberControl.Text, ComboMiniDevice.AlarmPhoneNumberFormat))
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
        /// <summary>
        /// Returns true and clears the error for an optional empty field. Otherwise it picks
        /// PhoneNumberFormatWithPlus when the text contains '+' and PhoneNumberFormat otherwise,
        /// setting or clearing the error text to match the result. Any exception returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateTelephoneNumber(TextBox phoneNumberControl, bool mustExist)
        {
            bool ret = true;

            try
            {
                if (!mustExist && (string.IsNullOrEmpty(phoneNumberControl.Text.Trim())))
                {
                    errorProvider.SetError(phoneNumberControl, string.Empty);
                    return true;
                }

                if (phoneNumberControl.Text.Contains("+"))
                {
                    if(!Regex.IsMatch(phoneNumberControl.Text, ComboMiniDevice.PhoneNumberFormatWithPlus))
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
                    if (!Regex.IsMatch(phoneNumberControl.Text, ComboMiniDevice.PhoneNumberFormat))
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
        /// <summary>
        /// Shuts the window's device session down step by step. It detaches the device-data
        /// exception callback and stops the status timer first, so neither fires while the window
        /// closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Combo2Frame_Closing(object sender, CancelEventArgs e)
        {
            XmlData.DeviceData.OnExceptionOccured = null;
            tmr_status.Stop();

            // Only a TCP/IP connection whose data was saved in this session gets the SIM reset,
            // shown with a waiting message.
            if (this.currentDevice != null && this.currentDevice.Communication is TCPIPComunication && wasDataSaved)
            {
                LoadingDataInfoForm.ShowForm(DbTranslator.Translate("Ожидайте пока устройство перезагрузит SIM карту для применения новых настроек APN"), true);
                ((ComboMiniDevice)currentDevice).ResetDeviceXml();
            }

            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);

            if (this.currentDevice != null)
            {
                // Asks any running device operation to stop before the connection is closed.
                this.currentDevice.CancelAction = true;
            }

            if (this.currentDevice != null && ((ComboMiniDevice)currentDevice).CanClose)
            {                
                this.currentDevice.Communication.Close(); 
            }           

            LoadingDataInfoForm.CloseForm();

            // Hands control back to the device detector window and clears DeviceManager's current
            // window and device.
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;

            // Also stops the debug data feed for any device that still has a communication object.
            if (this.currentDevice != null && this.currentDevice.Communication != null)
            {
                this.currentDevice.Communication.Close();
                this.currentDevice.StopCallDebugDataReceived();
            }
        }

        #endregion

        #region methods
        /// <summary>
        /// Applies the change directly on the UI thread. From another thread it queues the same
        /// work with tryBeginInvoke, so the call returns before the change is made. Enabling
        /// removes both tab handlers before adding one, so a handler is never attached twice;
        /// removing a handler that is not attached does nothing. Disabling removes both, so tab
        /// switches during a busy operation trigger nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void EnableControls(TabControl tbc_properties, bool value)
        {
            if (!this.InvokeRequired)
            {
                foreach (TabPage p in tbc_properties.TabPages)
                {
                    if (p.Enabled != value)
                    {
                        p.Enabled = value;
                    }
                }
                                
                // A connected device gets this class's tab handler, which validates and cancels
                // device actions. With no device, file editing gets the base handler.
                if (value)
                {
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
                    tbc_properties.SelectedIndexChanged -= base.tbc_properties_SelectedIndexChanged_FileEditing;
                    tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged;
                }
            }
            else
            {
                tryBeginInvoke(() =>
                {
                    foreach (TabPage p in tbc_properties.TabPages)
                    {
                        if (p.Enabled != value)
                        {
                            p.Enabled = value;
                        }
                    }

                    if (value)
                    {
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
                        tbc_properties.SelectedIndexChanged -= base.tbc_properties_SelectedIndexChanged_FileEditing;
                        tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged;
                    }
                });                
            }
        }
        /// <summary>
        /// Tabs stay disabled while base.ReadDeviceSettings runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EnableControls(tbc_properties, false);
            base.ReadDeviceSettings();

        }
        /// <summary>
        /// Nothing is disabled or sent when validation fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                EnableControls(tbc_properties, false);
                SaveDeviceSettings();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseWindow();
        }
        /// <summary>
        /// Exports the form's current values to a file chosen by the user. Tabs are disabled before
        /// the dialog and are enabled again on cancel, on success, or on failure inside the queued
        /// save.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszJakoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!ValidateControls())
                return;

            EnableControls(tbc_properties, false);
            if (saveImageFileDialog.ShowDialog() == DialogResult.OK)
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
                // Resets the attributes of an existing file to Normal, clearing flags such as
                // read-only, so it can be overwritten.
                if (File.Exists(saveImageFileDialog.FileName))
                {
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);
                }
                try
                {
                    // The save runs later on the UI thread; a failure inside is logged (which closes
                    // the loading form) and the controls are enabled again.
                    tryBeginInvoke(() =>
                    {
                        try
                        {
                            ComboMiniDeviceData xdata = getCurrentDataFromForm();

                            XmlData.DeviceData.SaveToXmlFile(saveImageFileDialog.FileName, xdata);
                            LoadingDataInfoForm.CloseForm();

                            EnableControls(tbc_properties, true);
                            MessageBox.Show(DbTranslator.Translate(ComboDeviceMessage.Instance.SaveFileSuccessfullyMessage), DbTranslator.Translate(ComboDeviceMessage.Instance.SaveFileSuccessfully), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            DeviceManager.instance().LogError(ex);
                            EnableControls(tbc_properties, true);
                        }
                    });
                }
                catch (Exception ex)
                {
                    DeviceManager.instance().LogError(ex);
                }
            }
            else
            {
                EnableControls(tbc_properties, true);
            }
        }
        /// <summary>
        /// Writes the form's values into the existing xmlDeviceData object, not a new one, in this
        /// order: communication, inputs, configuration, then CAN expander data when that control is
        /// enabled. It returns that same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ComboMiniDeviceData getCurrentDataFromForm()
        {
            ComboMiniDeviceData xdata = xmlDeviceData as ComboMiniDeviceData;

            SaveKomunikacja(xdata); 

            #region входы

            SaveWejscia(xdata);
            #endregion
            #region конфиг
            SaveKonfiguracja(xdata);
            if (canExpanderControl.Enabled)
                canExpanderControl.GetCanExpanderData(ref xdata);
            #endregion

            // Both analog averaging flags are set to true whatever the form shows.
            xdata.ConfigData.ComboNoAvgAnalog1 = true;
            xdata.ConfigData.ComboNoAvgAnalog2 = true;

            return xdata;
        }
        /// <summary>
        /// Loads a configuration file into the form. A .crc file is decrypted through FileEncryptor
        /// first, while a .xml file is read as is. The extension check is case-insensitive, so
        /// ".XML" also works. Tabs are disabled at the start and enabled again on every path that
        /// does not close the window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.EnableControls(tbc_properties, false);
            ComboMiniDeviceData xmlOpenFileData = null;
            if (openImageFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (Path.GetExtension(openImageFileDialog.FileName).ToLower() == ".crc")
                    {
                        using (StreamReader reader = new StreamReader(FileEncryptor.fileDecryptToStream(openImageFileDialog.FileName)))
                        {
                            string xml = reader.ReadToEnd();
                            // For a SIM device outside producer configuration, communication
                            // settings are stripped from the XML before parsing, so the file
                            // cannot replace them.
                            if (IsSimDevice && !Dalmevio.Combo.Prog.Shared.Configuration.ComboProgConfiguration.IsProducer)
                            {
                                xml = ComboMiniCommunicationData.RemoveCommunicationSettings(xml);
                            }
                            // xmlOpenFileData is filled through the out parameter, and the null
                            // check below decides what happens next.
                            ComboMiniDeviceData.TryParse(xml, out xmlOpenFileData);
                        }
                    }
                    else if (Path.GetExtension(openImageFileDialog.FileName).ToLower() == ".xml")
                    {
                        using (StreamReader reader = new StreamReader(openImageFileDialog.FileName))
                        {
                            string xml = reader.ReadToEnd();
                            if (IsSimDevice && !Dalmevio.Combo.Prog.Shared.Configuration.ComboProgConfiguration.IsProducer)
                            {
                                xml = ComboMiniCommunicationData.RemoveCommunicationSettings(xml);
                            }
                            ComboMiniDeviceData.TryParse(xml, out xmlOpenFileData);
                        }
                    }
                    else
                    {
                        xmlOpenFileData = null;
                        DeviceManager.instance().LogMessage(DbTranslator.Translate(ComboDeviceMessage.Instance.OpenNonExistingFile));
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    MessageBox.Show(DbTranslator.Translate(ComboDeviceMessage.Instance.ErrorOpenFile));
                    this.EnableControls(tbc_properties, true);
                }
            }

            //Проверка на то, что файл открылся прежде чем данные будут загружены в контроллы формы
            if (xmlOpenFileData == null)
            {
                this.EnableControls(tbc_properties, true);
                return;
            }

            // Without a connected device, OpenImage loads the file. With a device, the file data
            // replaces xmlDeviceData and is shown in the controls.
            if (currentDevice == null)
            {
                OpenImage(xmlOpenFileData);
            }
            else
            {
                try
                {
                    xmlDeviceData = xmlOpenFileData;
                    this.UpdateControls((ComboMiniDeviceData)this.xmlDeviceData);
				    EnableControls(tbc_properties, true);
                    // Data with an empty VersionData is treated as unusable: an error is shown and
                    // the window closes.
                    if (!xmlOpenFileData.VersionData.IsEmpty)
                        MessageBox.Show(DbTranslator.Translate(ComboDeviceMessage.Instance.SuccessfullyOpenData), DbTranslator.Translate(ComboDeviceMessage.Instance.SuccessfullyOpenHeader), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        MessageBox.Show(DbTranslator.Translate(ComboDeviceMessage.Instance.ErrorOpenFileData), DbTranslator.Translate(ComboDeviceMessage.Instance.SuccessfullyOpenErrorHeader), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    EnableControls(tbc_properties, false);
                    DeviceManager.instance().LogError(ex);
                    // After a failed load, a window whose state is CLOSE logs a message and
                    // closes.
                    if (state == State.CLOSE)
                    {
                        state = State.CLOSE;
                        DeviceManager.instance().LogMessage("Прошивка разрушена. Работа с целевым устройством невозможна!");
                        this.Close();
                    }
                }
                // Clears any pending user demand after the data was loaded into a device window.
                UserDemandState = UserDemand.NONE;
            }
            
        }
        /// <summary>
        /// Detaches the tab handler while it changes the selection, so the change does not validate
        /// again or cancel device actions. It returns to the last tab page if that page is still in
        /// the control, otherwise to the first tab. The handler is attached again only when a
        /// device is connected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SelectFailedTabPage(TabControl tbc_properties)
        {
            tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged;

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
                tbc_properties.SelectedIndexChanged += this.tbc_properties_SelectedIndexChanged;
            }
        }
        /// <summary>
        /// Checking this input disables and unchecks its three dependent options. Unchecking only
        /// enables them, and their earlier values are not restored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieniskiegozasilania_CheckedChanged(object sender, EventArgs e)
        {
            if (!chb_wejscieniskiegozasilania.Checked)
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
        /// Shared handler for several input checkboxes. It ignores senders that are not CheckBoxes
        /// and maps each sender to its alarm, ti and odwroc checkboxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscie_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is CheckBox))
                return;
            
            // A checked input disables and unchecks its dependents, while an unchecked input only
            // enables them again.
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
                else if (sender == chb_we2)
                {
                    chb_alarmwe2.Enabled = false;
                    chb_ti_we2.Enabled = false;
                    chb_odwrocwe2.Enabled = false;

                    chb_alarmwe2.Checked = false;
                    chb_ti_we2.Checked = false;
                    chb_odwrocwe2.Checked = false;
                }
                else if (sender == chb_wesilnik)
                {
                    chb_alarmwesilnik.Enabled = false;
                    chb_ti_wesilnik.Enabled = false;
                    chb_odwrocwesilnik.Enabled = false;

                    chb_alarmwesilnik.Checked = false;
                    chb_ti_wesilnik.Checked = false;
                    chb_odwrocwesilnik.Checked = false;
                }
                else if (sender == chb_we2)
                {
                    chb_alarmwe2.Enabled = false;
                    chb_ti_we2.Enabled = false;
                    chb_odwrocwe2.Enabled = false;

                    chb_alarmwe2.Checked = false;
                    chb_ti_we2.Checked = false;
                    chb_odwrocwe2.Checked = false;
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
                else if (sender == chb_we2)
                {
                    chb_alarmwe2.Enabled = true;
                    chb_ti_we2.Enabled = true;
                    chb_odwrocwe2.Enabled = true;
                }
                else if (sender == chb_wesilnik)
                {
                    chb_alarmwesilnik.Enabled = true;
                    chb_ti_wesilnik.Enabled = true;
                    chb_odwrocwesilnik.Enabled = true;
                }
                else if (sender == chb_we2)
                {
                    chb_alarmwe2.Enabled = true;
                    chb_ti_we2.Enabled = true;
                    chb_odwrocwe2.Enabled = true;
                }
            }
        }
        /// <summary>
        /// A new demand is recorded only when none is pending, so a second click while one is still
        /// set changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.UserDemandState == UserDemand.NONE)
                this.UserDemandState = UserDemand.WRITE_FILE_INTO_DEVICE;
        }
        /// <summary>
        /// Validates the controls but ignores the result, so the tab switch is never blocked. It
        /// records the new tab in lastTabPage, which SelectFailedTabPage uses to return to it. It
        /// also asks a connected device to cancel its current action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateControls();
            this.tabChanged = true;
            lastTabPage = tbc_properties.SelectedTab;
            if (currentDevice != null)
            {
                currentDevice.CancelAction = true;
            }
        }
        #endregion
    }
}
