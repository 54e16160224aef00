/*
 * Handles the Combo26LT configuration form's menus, check boxes, radio buttons, tab changes and
 * diagnostic controls, and validates the communication fields. ValidateCommunicationControls
 * checks those fields and marks the first bad one with errorProvider. The file and database save
 * paths share one sequence: SaveKomunikacja, SaveWejscia, SaveKonfiguracja and SaveStatus write
 * control values into the current image, entriesMapping.WriteSettings adds its settings, and
 * deviceData.DeviceImageData is then rebuilt from the resulting bytes. Opening a file checks the
 * short version, merges the file's image into deviceData, and refreshes the controls. Several
 * handlers only set UserDemandState, tabChanged or device flags, and do not talk to the device
 * directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo26LTFrame : ComboBaseForm
    {
        #region metody
        /// <summary>
        /// With ValidateData off, this returns true without touching any field. Otherwise it checks
        /// the fields in a fixed order, and the first failure throws into the catch. So one pass
        /// marks at most one field, and fields after the failing one keep whatever error text they
        /// had before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateCommunicationControls()
        {
            // sprawdzajmy czy mamy walidować
            if (!Configuration.Settings.Instance.ValidateData)
                return true;

            // Only the catch block sets this to false, so the result is false exactly when
            // something in the try threw.
            Boolean ValidResult = true;

            // Exceptions serve here as a jump to the catch and their message is never read. Any
            // exception, including one thrown inside a Util call, gives the same false result.
            try
            {
                String AdresIPv4;

                // jeżeli stały adres IP jest podany to wyzeruj adres APN
                if (txb_apn_fixedipport.Text.Trim().Length > 0)
                {
                    // A fixed address takes the place of the ordinary APN address. The ordinary
                    // field is emptied before the later checks run, so those checks see it as
                    // empty.
                    txb_apn_ipport.Text = "";

                    // The text is trimmed before checking, so surrounding spaces do not make it
                    // fail.
                    AdresIPv4 = txb_apn_fixedipport.Text.Trim();
                    // sprawdz poprawność adresu
                    if (!Util.CzyAdresIPv4JestPoprawny(AdresIPv4))
                    {
                        errorProvider.SetError(txb_apn_fixedipport, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    else
                        errorProvider.SetError(txb_apn_fixedipport, "");
                }
                else
                    errorProvider.SetError(txb_apn_fixedipport, "");

                // The fixed name is measured untrimmed. A non-empty value clears the ordinary APN
                // name, mirroring the fixed-address rule above.
                if (txb_apnfixedname.Text.Length > 0)
                {
                    txb_apn_name.Text = "";

                    // walidacja nazwy fixed APN
                    if (txb_apnfixedname.Text.Length > 32)
                    {
                        // The limit is 32 characters: a 32-character name passes and a
                        // 33-character name fails.
                        errorProvider.SetError(txb_apnfixedname, ComboDeviceMessage.Instance.ErrorApnName);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                    }
                    else
                        errorProvider.SetError(txb_apnfixedname, "");
                }
                else
                    errorProvider.SetError(txb_apnfixedname, "");

                // walidacja nazwy APN
                if (txb_apn_name.Text.Length > 32)
                {
                    // The ordinary name is checked after the fixed-name step, so if a fixed name
                    // was given, this field has just been emptied and passes.
                    errorProvider.SetError(txb_apn_name, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                else
                    errorProvider.SetError(txb_apn_name, "");

                // walidacja user
                if (txb_apn_user.Text.Length > 32)
                {
                    // The user field has the same 32-character limit and reports the ErrorApnName
                    // message.
                    errorProvider.SetError(txb_apn_user, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                else
                    errorProvider.SetError(txb_apn_user, "");

                // walidacja hasła APN
                if (txb_apn_password.Text.Length > 32)
                {
                    // The password field has the same 32-character limit and reports its own
                    // ErrorApnPassword message.
                    errorProvider.SetError(txb_apn_password, ComboDeviceMessage.Instance.ErrorApnPassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnPassword);
                }
                else
                    errorProvider.SetError(txb_apn_password, "");

                // The primary address is taken untrimmed and has no empty-text skip, unlike the
                // secondary and fixed addresses. It must pass Util.CzyAdresIPv4JestPoprawny and be
                // at most 21 characters, and spaces count toward that length.
                AdresIPv4 = txb_apn_ipport.Text;
                // sprawdzenie APN Primary
                if (!Util.CzyAdresIPv4JestPoprawny(AdresIPv4) || AdresIPv4.Length > 21)
                {
                    errorProvider.SetError(txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                }
                else
                    errorProvider.SetError(txb_apn_ipport, "");

                // The secondary address is optional. When the trimmed text is empty, both checks
                // are skipped and the field's previous error text is left unchanged.
                AdresIPv4 = txb_apn_ipport_second.Text.Trim();
                if (AdresIPv4.Trim().Length > 0)
                {
                    // sprawdzenie APN Secondary
                    if (!Util.CzyAdresIPv4JestPoprawny(AdresIPv4) || AdresIPv4.Length > 21)
                    {
                        errorProvider.SetError(txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    else
                        errorProvider.SetError(txb_apn_ipport_second, "");
                }
                // An empty phone number passes. Any other value must be digits only, so "0048123"
                // passes and "+48123" fails.
                if (!Regex.IsMatch(txb_apn_telephone.Text, "^[0-9]+$") && (txb_apn_telephone.Text.Length > 0))
                {
                    errorProvider.SetError(txb_apn_telephone, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                }
                else
                    errorProvider.SetError(txb_apn_telephone, "");

                // The pattern needs at least one digit, so an empty device password fails, as does
                // "12a4"; "1234" passes.
                if (!Regex.Match(txb_device_password.Text, "^[0-9]+$").Success)
                {
                    errorProvider.SetError(txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                else
                    errorProvider.SetError(txb_device_password, "");

                // The SuperTilt address is checked only for the advanced role; other users cannot
                // fail on it.
                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                {
                    // jeżeli adres SuperTilt jest pusty - ok
                    if (txb_superTiltIPPort.Text.Trim().Length > 0)
                    {
                        // The SuperTilt address is trimmed and, when non-empty, must pass the same
                        // address check. Unlike the primary address, it has no 21-character limit.
                        AdresIPv4 = txb_superTiltIPPort.Text.Trim();
                        // sprawdz poprawność adresu
                        if (!Util.CzyAdresIPv4JestPoprawny(AdresIPv4))
                        {
                            errorProvider.SetError(txb_superTiltIPPort, ComboDeviceMessage.Instance.ErrorIpPort);
                            throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                        }
                        else
                            errorProvider.SetError(txb_superTiltIPPort, "");
                    }
                }
            }
            catch
            {
                ValidResult = false;
            }

            return ValidResult;
        }
        #endregion

        #region połączenie
        /// <summary>
        /// Reads the settings from the device without validating the controls first, unlike the
        /// write menu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadDeviceSettings();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is written when validation fails; the only visible result is what
            // ValidateControls marks on the form.
            if (ValidateControls())
                SaveDeviceSettings();
        }

        #endregion

        #region plik

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Combo2Frame_Shown(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        /// <summary>
        /// Save-as: validates the controls, asks for a file name, folds the control values into the
        /// image, and serializes the image together with the version and statistics data. If
        /// validation fails, no dialog is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControls())
                {
                    return;
                }

                if (saveImageFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(saveImageFileDialog.FileName))
                    {
                        // Resetting an existing file's attributes to Normal clears flags such as
                        // read-only before the serializer writes over the file.
                        File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);
                    }

                    // The cast requires the current image to be a Combo26LTDeviceImageData. Any
                    // other type throws here, and the catch below logs it.
                    Combo26LTDeviceImageData imageData = ((Combo26LTDeviceImageData)deviceData.DeviceImageData);

                    // The four Save calls and entriesMapping.WriteSettings all write into the same
                    // imageData object, and WriteSettings runs last.
                    SaveKomunikacja(imageData);

                    SaveWejscia(imageData);

                    SaveKonfiguracja(imageData);

                    SaveStatus(imageData);

                    DeviceImageData deviceImageData = (DeviceImageData)imageData;

                    entriesMapping.WriteSettings(ref deviceImageData);

                    // deviceData gets a fresh image built from the updated bytes. The older
                    // object, deviceImageData, is the one that receives the version and statistics
                    // below and is written to the file.
                    deviceData.DeviceImageData = new Combo26LTDeviceImageData(deviceImageData.ToBytes());

                    deviceImageData.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();
                    deviceImageData.DeviceVersion = deviceData.DeviceVersionData;
                    // The statistics are built by DeviceStatisticData.GetStatisticData from the
                    // statistics already held on the image, together with the DeviceManager
                    // instance.
                    deviceImageData.DeviceStatisticData = DeviceStatisticData.GetStatisticData(((DeviceImageData)imageData).DeviceStatisticData, DeviceManager.instance());
                    // zapisujemy do *.cfg obraz (deviceImageData) i dane z urządzenia (deviceData.DeviceVersionData)
                    new FileSerializer().Serialize(saveImageFileDialog.FileName, deviceImageData, deviceData);

                }
            }
            catch (Exception ex)
            {
                // Any failure, including file I/O errors, is only logged through DeviceManager,
                // and the save is abandoned.
                DeviceManager.instance().LogError(ex);
            }
        }

        /// <summary>
        /// Opens a saved configuration file. It rejects files whose short version differs from the
        /// connected device's, then merges the file's image into deviceData and refreshes the
        /// controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openImageFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DeviceImageData deviceImageData = null;

                    //obraz i parametry
                    deviceImageData = (DeviceImageData)new FileSerializer().Deserialize(openImageFileDialog.FileName);

                    // The version check runs only when device version data is present. The thrown
                    // exception type is what the catch uses to add the translated E1002 message.
                    if (deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetShortDeviceVersionData().CompareTo(deviceImageData.ShortDeviceVersion) != 0)
                    {
                        throw new InvalidCastException("Niezgodna wersja oprogramowania.");
                    }

                    // The new image is built from both the current device image bytes and the
                    // file's image bytes, and the statistics are then copied over from the file.
                    deviceData.DeviceImageData = new Combo26LTDeviceImageData(deviceData.DeviceImageData.image, deviceImageData.image);
                    deviceData.DeviceImageData.DeviceStatisticData = deviceImageData.DeviceStatisticData;
                    // With no version data yet, the file's version is adopted, so any later open
                    // is checked against it.
                    if (deviceData.DeviceVersionData == null)
                    {
                        deviceData.DeviceVersionData = deviceImageData.DeviceVersion;
                    }

                    // entriesMapping must point at the new image and have AllowMappingAddress set
                    // before UpdateControls reads from it.
                    entriesMapping.DeviceImageData = deviceData.DeviceImageData;
                    entriesMapping.AllowMappingAddress = 367;
                    UpdateControls(deviceData);
                    // The result is ignored; this call only marks invalid fields after loading.
                    ValidateControls();
                }
            }
            catch (Exception ex)
            {
                // An InvalidCastException also comes from casting a deserialized object that is
                // not a DeviceImageData, so such a file gets the E1002 message as well as the
                // version mismatch does.
                if (ex is InvalidCastException)
                {
                    DeviceManager.instance().LogMessage(DbTranslator.Translate("E1002", null, null));
                }
                DeviceManager.instance().LogError(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Combo26LTFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The status timer is stopped first, so no tick runs while the connection is being
            // torn down.
            tmr_status.Stop();

            // The closing message is shown and then closed straight away.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            LoadingDataInfoForm.CloseForm();

            // The detector window is shown again, and the manager's current window and device are
            // cleared before the communication is closed.
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;

            // currentDevice may be null when no device was connected, and then there is nothing to
            // close.
            if (currentDevice != null)
                currentDevice.Communication.Close();
        }
        #endregion

        #region praca z urządzeniem
        /// <summary>
        /// Switches between the GPS and GSM views and records the choice in the device's GpsGsm
        /// flag. The extended-data group appears only in GSM mode and only for the Advanced role.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdb_statusgps_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_statusgps.Checked)
            {
                grp_gps.Visible = true;
                grp_gsm.Visible = false;                                
                ((Combo26LTDevice)currentDevice).GpsGsm = true;
                grp_daneRozszerzoneUrzadzenia.Visible = false;
            }
            else
            {
                grp_gps.Visible = false;
                grp_gsm.Visible = true;            
                ((Combo26LTDevice)currentDevice).GpsGsm = false;

                if (Configuration.ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                {
                    grp_daneRozszerzoneUrzadzenia.Visible = true;
                }
            }

            // The loading form is opened here but not closed in this handler, and tabChanged is
            // set so the change gets picked up.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            tabChanged = true;
        }
        #endregion

        #region metody menu
        /// <summary>
        /// A click made while another demand is pending is dropped, not queued.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //zapisuj tylko jeżeli stan co robisz jest ustawiony na nic nie robię
            if (UserDemandState == UserDemand.NONE)
                UserDemandState= UserDemand.WRITE_FILE_INTO_DEVICE;
        }        

        #endregion

        #region event metody

        #region code texbox
        /// <summary>
        /// A non-empty fixed name disables the ordinary name field without clearing it;
        /// ValidateCommunicationControls does the clearing. Emptying the fixed name clears the
        /// ordinary field and enables it again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txb_apnfixedname_TextChanged(object sender, EventArgs e)
        {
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txb_apn_fixedipport_TextChanged(object sender, EventArgs e)
        {
            // This mirrors the fixed-name handler for the address pair: an empty fixed address
            // clears and re-enables the ordinary address field.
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
        #endregion

        /// <summary>
        /// Checking this input unchecks and disables its alarm, ti and invert options. Unchecking
        /// it only re-enables them and does not restore their previous states.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieprzedzialuladunkowego_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// This works like the cargo-compartment handler: checking low power unchecks and disables
        /// its alarm and ti options, and unchecking only re-enables them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieniskiegozasilania_CheckedChanged(object sender, EventArgs e)
        {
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

        #endregion

        #region event save

        /// <summary>
        /// Hand-written event accessors: each add/remove builds a new combined delegate and
        /// publishes it with Interlocked.CompareExchange, retrying until no other thread replaced
        /// saveToDbEventHandler in between. Delegates are immutable, so a caller that copied saveToDbEventHandler keeps a consistent
        /// invocation list.
        /// </summary>
        public event SaveToDbEventHandler SaveToDb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                SaveToDbEventHandler saveToDbEventHandler = this.saveToDbEventHandler;
                SaveToDbEventHandler saveToDbEventHandler2;
                do
                {
                    saveToDbEventHandler2 = saveToDbEventHandler;
                    SaveToDbEventHandler value2 = (SaveToDbEventHandler)Delegate.Combine(saveToDbEventHandler2, value);
                    // CompareExchange returns the value saveToDbEventHandler held before the call; if it differs
                    // from the snapshot the loop retries with that newer value, so concurrent
                    // subscriptions are never lost.
                    saveToDbEventHandler = Interlocked.CompareExchange<SaveToDbEventHandler>(ref this.saveToDbEventHandler, value2, saveToDbEventHandler2);
                }
                while (saveToDbEventHandler != saveToDbEventHandler2);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                // Delegate.Remove returns the list unchanged for a handler that was never added,
                // and returns null when the last handler is removed.
                SaveToDbEventHandler saveToDbEventHandler = this.saveToDbEventHandler;
                SaveToDbEventHandler saveToDbEventHandler2;
                do
                {
                    saveToDbEventHandler2 = saveToDbEventHandler;
                    SaveToDbEventHandler value2 = (SaveToDbEventHandler)Delegate.Remove(saveToDbEventHandler2, value);
                    saveToDbEventHandler = Interlocked.CompareExchange<SaveToDbEventHandler>(ref this.saveToDbEventHandler, value2, saveToDbEventHandler2);
                }
                while (saveToDbEventHandler != saveToDbEventHandler2);
            }
        }    

        /// <summary>
        /// This repeats the save-as image steps, but without validating, without a file, and
        /// without a try/catch, so an exception reaches the WinForms handler. Subscribers receive
        /// the rebuilt image and the version data, which may be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zapiszDoBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveToDbEventHandler != null)
            {
                
                    Combo26LTDeviceImageData imageData = ((Combo26LTDeviceImageData)deviceData.DeviceImageData);

                    SaveKomunikacja(imageData);

                    SaveWejscia(imageData);

                    SaveKonfiguracja(imageData);

                    SaveStatus(imageData);

                    DeviceImageData deviceImageData = (DeviceImageData)imageData;

                    entriesMapping.WriteSettings(ref deviceImageData);

                    deviceData.DeviceImageData = new Combo26LTDeviceImageData(deviceImageData.ToBytes());

                    saveToDbEventHandler(deviceData.DeviceImageData, deviceData.DeviceVersionData);
                
            }
        }
        #endregion


        /// <summary>
        /// The output test enables the output group and requests DISABLE_INPUTS, and the input test
        /// does the reverse. The demand is recorded only when no other demand is pending, but the
        /// group states change either way.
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


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_dgn_out_CheckedChanged(object sender, EventArgs e)
        {
            // The saving form is closed after the try block in every case, because every exception
            // from the device call is swallowed.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingOutput, true);
            CheckBox CurrentCheckBox = ((CheckBox)(sender));
            try
            {
                // Unchecking the LED box sends an array holding only LED, and unchecking any other
                // box sends an empty array.
                if (!CurrentCheckBox.Checked)
                {
                    if (CurrentCheckBox.Equals(chb_out_dioda))
                    {
                        ((Combo26LTDevice)currentDevice).SetDeviceOutput(new Combo26LTDevice.DeviceOutput[] { Combo26LTDevice.DeviceOutput.LED });
                    }
                    else
                    {
                        ((Combo26LTDevice)currentDevice).SetDeviceOutput(new Combo26LTDevice.DeviceOutput[] { });
                    }
                }
                else
                {
                    // Each call carries only the output of the box that raised the event. The ifs
                    // are not chained with else, but only one can match because sender is a single
                    // control.
                    if (sender.Equals(chb_out_ch1))
                    {
                        ((Combo26LTDevice)currentDevice).SetDeviceOutput(new Combo26LTDevice.DeviceOutput[] { Combo26LTDevice.DeviceOutput.CH1});
                    }
                    if (sender.Equals(chb_out_ch2))
                    {
                        ((Combo26LTDevice)currentDevice).SetDeviceOutput(new Combo26LTDevice.DeviceOutput[] { Combo26LTDevice.DeviceOutput.CH2});
                    }
                    if (sender.Equals(chb_out_stop))
                    {
                        ((Combo26LTDevice)currentDevice).SetDeviceOutput(new Combo26LTDevice.DeviceOutput[] { Combo26LTDevice.DeviceOutput.STOP});
                    }
                    if (sender.Equals(chb_out_buzzer))
                    {
                        ((Combo26LTDevice)currentDevice).SetDeviceOutput(new Combo26LTDevice.DeviceOutput[] { Combo26LTDevice.DeviceOutput.BUZZER});
                    }
                    if (sender.Equals(chb_out_dioda))
                    {
                        ((Combo26LTDevice)currentDevice).SetDeviceOutput(new Combo26LTDevice.DeviceOutput[] { Combo26LTDevice.DeviceOutput.LED});
                    }
                    if (sender.Equals(chb_out_diodaGreen))
                    {
                        ((Combo26LTDevice)currentDevice).SetDeviceOutput(new Combo26LTDevice.DeviceOutput[] { Combo26LTDevice.DeviceOutput.LEDGreen});
                    }
                    if (sender.Equals(chb_out_diodaRed))
                    {
                        ((Combo26LTDevice)currentDevice).SetDeviceOutput(new Combo26LTDevice.DeviceOutput[] { Combo26LTDevice.DeviceOutput.LEDRed});
                    }
                }
            }
            catch (Exception)
            {
            }
            LoadingDataInfoForm.CloseForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void currentDevice_OnEntriesChanged(Combo26LTDevice.DeviceInput[] activeInputs)
        {
            // This only forwards to InitInputs, which handles the move onto the UI thread.
            InitInputs(activeInputs);
        }

        /// <summary>
        /// Clears all eight input boxes, then checks those whose input is in the array, so an empty
        /// array leaves all of them unchecked. A null array makes the List constructor throw
        /// ArgumentNullException before the thread check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitInputs(Combo26LTDevice.DeviceInput[] activeInputs)
        {
            List<Combo26LTDevice.DeviceInput> deviceActiveInputs = new List<Combo26LTDevice.DeviceInput>(activeInputs);

            if (!InvokeRequired)
            {
                chb_dgn_in_additional.Checked = false;
                chb_dgn_in_attack.Checked = false;
                chb_dgn_in_buggage.Checked = false;
                chb_dgn_in_alarm.Checked = false;
                chb_dgn_in_driveType.Checked = false;
                chb_dgn_in_dss.Checked = false;
                chb_dgn_in_ignition.Checked = false;
                chb_dgn_in_trailer.Checked = false;

                if (deviceActiveInputs.Contains(Combo26LTDevice.DeviceInput.ATTACK))
                {
                    chb_dgn_in_attack.Checked = true;
                }
                if (deviceActiveInputs.Contains(Combo26LTDevice.DeviceInput.TRAILER))
                {
                    chb_dgn_in_trailer.Checked = true;
                }
                if (deviceActiveInputs.Contains(Combo26LTDevice.DeviceInput.BUGGAGE))
                {
                    chb_dgn_in_buggage.Checked = true;
                }
                if (deviceActiveInputs.Contains(Combo26LTDevice.DeviceInput.ADDITIONAL))
                {
                    chb_dgn_in_additional.Checked = true;
                }
                if (deviceActiveInputs.Contains(Combo26LTDevice.DeviceInput.IGNITION))
                {
                    chb_dgn_in_ignition.Checked = true;
                }
                if (deviceActiveInputs.Contains(Combo26LTDevice.DeviceInput.DRIVETYPE))
                {
                    chb_dgn_in_driveType.Checked = true;
                }
                if (deviceActiveInputs.Contains(Combo26LTDevice.DeviceInput.DSS))
                {
                    chb_dgn_in_dss.Checked = true;
                }
                if (deviceActiveInputs.Contains(Combo26LTDevice.DeviceInput.ALARM))
                {
                    chb_dgn_in_alarm.Checked = true;
                }
            }
            else
            {
                // When called off the UI thread, Invoke runs this same method on the UI thread
                // with the original array and blocks until it finishes.
                this.Invoke(new InitInputsDelegateHandler(InitInputs), new object[] {activeInputs});
            }
        }

        /// <summary>
        /// ValidateControls runs on every tab change and its result is ignored, so leaving a tab is
        /// never blocked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateControls();
            // The diagnostic tab holds the input test; leaving it switches the test back to outputs,
            // which asks the device to stop reporting inputs.
            if (rdb_dgn_inputs.Checked && tbc_properties.SelectedTab != tbp_diagnostic)
            {
                rdb_dgn_output.Checked = true;
            }
            // The GPS/GSM and diagnostic tabs load data from the device when opened; for the
            // diagnostic tab the modem is enabled first.
            if (tbc_properties.SelectedTab == tbp_statusgps)
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbp_diagnostic)
            {
                ((Combo26LTDevice)currentDevice).NeedToEnableModem = true;
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            // tabChanged is set on every tab change, not only for the two loading tabs, and
            // lastTabPage then records the newly selected tab.
            tabChanged = true;
            lastTabPage = tbc_properties.SelectedTab;
        }
    }
}
