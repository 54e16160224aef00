/*
 * Moves Combo Mini settings in both directions between this form's controls and a
 * ComboMiniDeviceData object. SaveWejscia and SaveKomunikacja copy input and GSM/GPRS settings
 * from the controls into the data. UpdateControls fills the form from the data in a fixed order:
 * CAN expander, status strip, inputs, communication, then configuration. The shared currentDevice
 * field decides where version numbers come from: a live device's readings when one is set,
 * otherwise the version block stored in the data. A hardware version of 141 switches the ignition
 * combo between two index sets, and the save and read paths must use the same mapping.
 */
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData.ComboMini;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboMiniFrame : ComboBaseForm
    {
        #region save configs

        /// <summary>
        /// Writes the input checkboxes, siren time and ignition source into deviceData.EntriesData.
        /// Any exception is logged and swallowed, so the Set calls made before the failure stay in
        /// the data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveWejscia(ComboMiniDeviceData deviceData)
        {
            try
            {
                // Both table checks run before the first Set, so every Set below works on tables
                // that have already been checked.
                deviceData.EntriesData.CheckConfigTable();
                deviceData.EntriesData.CheckWaitTable();

                // Only three descriptors take their Defined bit from a checkbox; INP1x2x's Defined
                // bit is left as it is.
                deviceData.EntriesData.Set(InputDescriptorEnum.INPx2, InputStateEnum.Defined, this.chb_wejscieniskiegozasilania.Checked);
                deviceData.EntriesData.Set(InputDescriptorEnum.INP3x4x, InputStateEnum.Defined, this.chb_webateria.Checked);
                deviceData.EntriesData.Set(InputDescriptorEnum.INPx1, InputStateEnum.Defined, this.chb_we2.Checked);
                // Undefined1 is forced on for three descriptors; INPx1 instead takes the inverse
                // of the invert checkbox.
                deviceData.EntriesData.Set(InputDescriptorEnum.INPx2, InputStateEnum.Undefined1, true);
                deviceData.EntriesData.Set(InputDescriptorEnum.INP3x4x, InputStateEnum.Undefined1, true);
                deviceData.EntriesData.Set(InputDescriptorEnum.INP1x2x, InputStateEnum.Undefined1, true);
                deviceData.EntriesData.Set(InputDescriptorEnum.INPx1, InputStateEnum.Undefined1, !this.chb_odwrocwe2.Checked);
                deviceData.EntriesData.Set(InputDescriptorEnum.INPx2, InputStateEnum.Wait, this.chb_ti_niskiezasilanie.Checked);
                deviceData.EntriesData.Set(InputDescriptorEnum.INP3x4x, InputStateEnum.Wait, this.chb_ti_webateria.Checked);
                deviceData.EntriesData.Set(InputDescriptorEnum.INP1x2x, InputStateEnum.Wait, this.chb_ti_wesilnik.Checked);
                deviceData.EntriesData.Set(InputDescriptorEnum.INPx1, InputStateEnum.Wait, this.chb_ti_we2.Checked);
                // Alarm checkboxes are stored inverted because the flag marks alarm operation as
                // disabled: a checked box writes false.
                deviceData.EntriesData.Set(InputDescriptorEnum.INPx2, InputStateEnum.AlarmOperationDisabled, !this.chb_alarmweniskiegozasilania.Checked);
                deviceData.EntriesData.Set(InputDescriptorEnum.INP3x4x, InputStateEnum.AlarmOperationDisabled, !this.chb_alarmwebateria.Checked);
                deviceData.EntriesData.Set(InputDescriptorEnum.INP1x2x, InputStateEnum.AlarmOperationDisabled, !this.chb_alarmwesilnik.Checked);
                deviceData.EntriesData.Set(InputDescriptorEnum.INPx1, InputStateEnum.AlarmOperationDisabled, !this.chb_alarmwe2.Checked);

                deviceData.EntriesData.ConfigSignals_Ignition = (byte)InputDescriptorEnum.INP1x2x;
                // Input1 is reset to 0 here, and only the INP1 ignition option below sets it
                // again, so changing away from INP1 clears it.
                deviceData.EntriesData.ConfigSignals_Input1 = (byte)0;
                // The siren combo's index is stored directly. With no selection the index is -1,
                // which an unchecked byte cast turns into 255.
                deviceData.EntriesData.WaitSignals_Input2 = (byte)this.cmbSirenTime.SelectedIndex;
                // These wait times are fixed on every save and have no controls on this form.
                deviceData.EntriesData.WaitSignals_Ignition = (byte)10;
                deviceData.EntriesData.WaitSignals_Input1 = (byte)10;
                deviceData.EntriesData.WaitSignals_Engine = (byte)60;
                deviceData.EntriesData.WaitSignals_InternalBattery = (byte)30;
                deviceData.EntriesData.WaitSignals_LowPower = (byte)150;
                deviceData.EntriesData.WaitSignals_Alarm = (byte)10;

                // The hardware version comes from the connected device when there is one and
                // otherwise from the stored data. The value decides which index set the ignition
                // combo uses.
                if ((currentDevice != null ? ((ComboMiniDevice)currentDevice).DeviceVersionData.GetHardwareVersion() : deviceData.VersionData.HardwareVersion) != 141)// <100 -> Header.Version.mh !=141 => bez CAN 
                {
                    // If the selected index matches none of the options, KeyON and InpMode keep
                    // their previous values.
                    if (this.cmb_stacyjka.SelectedIndex == KeyOnOption.Always.IndexForMini)
                    {
                        deviceData.EntriesData.KeyON = KeyOnOption.Always.Value;
                        deviceData.EntriesData.InpMode = 256;
                    }
                    else if (this.cmb_stacyjka.SelectedIndex == KeyOnOption.EngineDetection.IndexForMini)
                    {
                        deviceData.EntriesData.KeyON = KeyOnOption.EngineDetection.Value;
                        deviceData.EntriesData.InpMode = 256;
                    }
                    else if (this.cmb_stacyjka.SelectedIndex == KeyOnOption.ExternalPower.IndexForMini)
                    {
                        deviceData.EntriesData.KeyON = KeyOnOption.ExternalPower.Value;
                        deviceData.EntriesData.InpMode = 256;
                    }
                    else if (this.cmb_stacyjka.SelectedIndex == KeyOnOption.INP1.IndexForMini)
                    {
                        deviceData.EntriesData.KeyON = KeyOnOption.INP1.Value;
                        // INP1 is the only option that stores 260 instead of 256, and it also
                        // routes Input1 to INP1x2x.
                        deviceData.EntriesData.InpMode = 260;
                        deviceData.EntriesData.ConfigSignals_Input1 = (byte)InputDescriptorEnum.INP1x2x;
                    }
                }
                else if (this.cmb_stacyjka.SelectedIndex == KeyOnOption.Always.IndexForMiniCan)
                {
                    deviceData.EntriesData.KeyON = KeyOnOption.Always.Value;
                    deviceData.EntriesData.InpMode = 256;
                }
                else if (this.cmb_stacyjka.SelectedIndex == KeyOnOption.ExternalPower.IndexForMiniCan)
                {
                    deviceData.EntriesData.KeyON = KeyOnOption.ExternalPower.Value;
                    deviceData.EntriesData.InpMode = 256;
                }
                else if (this.cmb_stacyjka.SelectedIndex == KeyOnOption.CAN.IndexForMiniCan)
                {
                    deviceData.EntriesData.KeyON = KeyOnOption.CAN.Value;
                    deviceData.EntriesData.InpMode = 256;
                }

                // When Input2's config has Defined set, only the low byte of InpMode is kept: 260
                // & 255 gives 4, and 256 & 255 gives 0. This step runs after both branches, so it
                // applies whichever ignition option was chosen.
                if (ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_Input2, InputStateEnum.Defined))
                {
                    deviceData.EntriesData.InpMode = (short)(deviceData.EntriesData.InpMode & 255);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Copies the GPRS switches, APN credentials, server addresses and roaming SMS settings
        /// from the controls. This method has no try block, so exceptions reach the caller. It
        /// reverses InitKomunikacja.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveKomunikacja(ComboMiniDeviceData data)
        {
            ComboMiniCommunicationData device_comm = data.CommunicationData;

            // The GPRSOff and GPRSNoRoaming flags hold negative meanings, so the "allow"
            // checkboxes are inverted on save, just as InitKomunikacja inverts them on load.
            data.GsmData.GPRSOff = !this.chb_allow_gprs.Checked;
            data.GsmData.GPRSNoRoaming = !this.chb_roaming_gprs.Checked;
            data.GsmData.GPRSContinuous = this.chb_continous_gprs.Checked;

            device_comm.ServerPhone = this.txb_apn_telephone.Text;
            device_comm.APN = this.txb_apn_name.Text;
            device_comm.APNPasswd = this.txb_apn_password.Text;
            device_comm.APNUser = this.txb_apn_user.Text;
            device_comm.AccessCode = this.txb_device_password.Text;
            data.CommunicationData.GSMPIN = this.txb_gsmPIN.Text;

            device_comm.GPRSServerIP = this.txb_apn_ipport.Text.Split(new char[] { ':' }).Length > 1 ? this.txb_apn_ipport.Text.Split(new char[] { ':' })[0] : string.Empty;
            device_comm.GPRSServerPort = this.txb_apn_ipport.Text.Split(new char[] { ':' }).Length > 1 ? this.txb_apn_ipport.Text.Split(new char[] { ':' })[1] : string.Empty;

            device_comm.ServerPhone = this.txb_apn_telephone.Text;

            // The alternate address follows the same split rule, so an empty box clears both the
            // IP and the port.
            device_comm.GPRSServerIPAlt = this.txb_apn_ipport_second.Text.Split(new char[] { ':' }).Length > 1 ? this.txb_apn_ipport_second.Text.Split(new char[] { ':' })[0] : string.Empty;
            device_comm.GPRSServerPortAlt = this.txb_apn_ipport_second.Text.Split(new char[] { ':' }).Length > 1 ? this.txb_apn_ipport_second.Text.Split(new char[] { ':' })[1] : string.Empty;

            data.CommunicationData.RoamingSMS = this.chb_roamingSMS.Checked;
            data.CommunicationData.CountryMCC = this.tb_HomeNetworkCode.Text;
            // Casting the NumericUpDown's decimal Value to int truncates toward zero.
            data.CommunicationData.RoamingSmsTime = (int)this.nud_HomeNetwork.Value;
        }

        #endregion

        #region update form

        /// <summary>
        /// Entry point for showing device data. When called off the UI thread, it passes the same
        /// work to tryBeginInvoke instead of touching controls directly. Null data does nothing. An
        /// exception in any step is logged through DeviceManager and skips the steps after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateControls(ComboMiniDeviceData data)
        {
            if (!this.InvokeRequired)
            {
                if (data != null)
                {
                    try
                    {
                        // The CAN expander is filled first, so a failure in this step leaves the
                        // status strip and all three tabs unchanged.
                        canExpanderControl.SetCanExpanderData(data);

                        if (currentDevice != null)
                        {
                            // With a live device, the strip reads versions from it. Otherwise the
                            // overload takes the strip and the data's stored version block.
                            this.UpdateStatusStrip();
                        }
                        else
                        {
                            this.UpdateStatusStrip(status_strip, data.VersionData.DeviceVersionData);
                        }

                        // Inputs are read before communication and configuration. Only
                        // readInputsSettings catches and logs its own exceptions.
                        this.readInputsSettings(data);
                        this.InitKomunikacja(data);
                        this.InitKonfiguracja(data);
                    }
                    catch (Exception ex)
                    {
                        DeviceManager.instance().LogError(ex);
                    }
                }
            }
            else
            {
                this.tryBeginInvoke(delegate
                {
                    if (data != null)
                    {
                        try
                        {
                            canExpanderControl.SetCanExpanderData(data);

                            if (currentDevice != null)
                            {
                                this.UpdateStatusStrip();
                            }
                            else
                            {
                                this.UpdateStatusStrip(status_strip, data.VersionData.DeviceVersionData);
                            }

                            this.readInputsSettings(data);
                            this.InitKomunikacja(data);
                            this.InitKonfiguracja(data);
                        }
                        catch (Exception ex)
                        {
                            DeviceManager.instance().LogError(ex);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Fills the named status-strip labels from the connected device's version data. Without a
        /// device it returns and leaves the labels untouched. Each label is found by its item name,
        /// so renaming an item in the designer breaks this lookup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void UpdateStatusStrip()
        {
            if (this.currentDevice == null)
            {
                return;
            }

            (this.status_strip.Items["hard"] as ToolStripStatusLabel).Text =
                System.Convert.ToDecimal(((ComboMiniDevice)currentDevice).DeviceVersionData.GetHardwareVersion() / 100.0).
                ToString("N2").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator,
                ".");

            (this.status_strip.Items["soft"] as ToolStripStatusLabel).Text =
                System.Convert.ToDecimal(((ComboMiniDevice)currentDevice).DeviceVersionData.GetSoftwareType() / 100.0).
                ToString("N2").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator,
                ".");

            (this.status_strip.Items["vsoft"] as ToolStripStatusLabel).Text =
                System.Convert.ToDecimal(((ComboMiniDevice)currentDevice).DeviceVersionData.GetSoftwareVersion() / 100.0).
                ToString("N2").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator,
                ".");

            (this.status_strip.Items["loader"] as ToolStripStatusLabel).Text =
                System.Convert.ToDecimal(((ComboMiniDevice)currentDevice).DeviceVersionData.GetLoaderVersion() / 10.0).
                ToString("N1").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator,
                ".");

            (this.status_strip.Items["date"] as ToolStripStatusLabel).Text =
                System.Convert.ToString(((ComboMiniDevice)currentDevice).DeviceVersionData.GetRelaseDate()).Substring(0, 10);

            (this.status_strip.Items["connection"] as ToolStripStatusLabel).Text = DbTranslator.Translate(
                            ComboMessage.TXT_ID[ComboMessage.IDEnum.TXT_ID_CONNECTED]);

            // Each numeric version is divided and formatted, then the culture's decimal separator
            // is replaced with "." so the display does not depend on locale. For example, hardware
            // 141 / 100.0 formatted as "N2" gives "1,41" under a comma culture, which becomes
            // "1.41". The loader value uses / 10.0 and "N1", so 23 shows as "2.3". The date label
            // keeps the first 10 characters of the culture-formatted release date.
            this.status_strip.Items["connection"].BackColor = System.Drawing.Color.LightGreen;

            // A serial number of zero is shown in bold red; any other value resets the label to
            // regular black. A new Font is created on every call.
            if (System.Convert.ToDecimal(((ComboMiniDevice)currentDevice).DeviceVersionData.GetSerialNumber()) == 0M)
            {
                this.status_strip.Items["sn"].Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
                this.status_strip.Items["sn"].ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                // The serial number is formatted with "N0" and group separators become dashes.
                // Under a culture that groups with commas, 1234567 shows as "1-234-567".
                this.status_strip.Items["sn"].Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Regular);
                this.status_strip.Items["sn"].ForeColor = System.Drawing.Color.Black;
            }

            (this.status_strip.Items["sn"] as ToolStripStatusLabel).Text =
               System.Convert.ToDecimal(((ComboMiniDevice)currentDevice).DeviceVersionData.GetSerialNumber()).
               ToString("N0").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "-");
        }

        /// <summary>
        /// Loads the GSM flags, APN fields, server addresses and roaming SMS settings into the
        /// communication tab. It returns early when the data or its CommunicationData is null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitKomunikacja(ComboMiniDeviceData data)
        {
            if (data == null || data.CommunicationData == null)
            {
                return;
            }

            ComboMiniCommunicationData device_comm = data.CommunicationData;

            // These inversions mirror the ones in SaveKomunikacja, so a load followed by a save
            // keeps the flags unchanged.
            this.chb_allow_gprs.Checked = !data.GsmData.GPRSOff;
            this.chb_roaming_gprs.Checked = !data.GsmData.GPRSNoRoaming;
            this.chb_continous_gprs.Checked = data.GsmData.GPRSContinuous;
            this.chb_powerGsm.Checked = data.GsmData.GSMIDLE;

            this.txb_apn_name.Text = device_comm.APN;
            // The primary address is always joined with ':', so empty IP and port show as ":".
            this.txb_apn_ipport.Text = device_comm.GPRSServerIP + ":" + device_comm.GPRSServerPort;
            this.txb_apn_telephone.Text = device_comm.ServerPhone;
            this.txb_apn_password.Text = device_comm.APNPasswd;
            this.txb_apn_user.Text = device_comm.APNUser;
            this.txb_device_password.Text = device_comm.AccessCode;

            // The alternate box stays empty only when both parts are empty. An IP without a port
            // shows as "a:".
            this.txb_apn_ipport_second.Text = string.IsNullOrEmpty(device_comm.GPRSServerIPAlt) && string.IsNullOrEmpty(device_comm.GPRSServerPortAlt) ? string.Empty : device_comm.GPRSServerIPAlt + ":" + device_comm.GPRSServerPortAlt;

            this.chb_roamingSMS.Checked = data.CommunicationData.RoamingSMS;
            this.txb_gsmPIN.Text = device_comm.GSMPIN;
            this.roamingInfoSms.Checked = data.GsmData.SMSonRoaming;
            tb_HomeNetworkCode.Text = data.CommunicationData.CountryMCC;
            // This is the only value here set through trySetNumericUpDownValue with an
            // out-of-bounds message. The configuration tab passes null.
            trySetNumericUpDownValue(nud_HomeNetwork, data.CommunicationData.RoamingSmsTime, ComboDeviceMessage.Instance.OutOfBoundsException);
        }

        /// <summary>
        /// Sets the input checkboxes, siren time and ignition combo from EntriesData, as the
        /// reverse of SaveWejscia. Errors are logged, and the assignments made before the failure
        /// stay on the form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void readInputsSettings(ComboMiniDeviceData deviceData)
        {
            if (deviceData == null || deviceData.EntriesData == null)
            {
                return;
            }

            try
            {
                this.chb_wejscieniskiegozasilania.Checked = ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_LowPower, InputStateEnum.Defined);
                this.chb_webateria.Checked = ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_InternalBattery, InputStateEnum.Defined);
                this.chb_we2.Checked = ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_Input2, InputStateEnum.Defined);
                // The invert and alarm checkboxes are the negated Undefined1 and
                // AlarmOperationDisabled bits, matching the negations written by SaveWejscia.
                this.chb_odwrocwe2.Checked = !ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_Input2, InputStateEnum.Undefined1);
                this.chb_ti_niskiezasilanie.Checked = ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_LowPower, InputStateEnum.Wait);
                this.chb_ti_webateria.Checked = ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_InternalBattery, InputStateEnum.Wait);
                this.chb_ti_wesilnik.Checked = ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_Engine, InputStateEnum.Wait);
                this.chb_ti_we2.Checked = ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_Input2, InputStateEnum.Wait);
                this.chb_alarmweniskiegozasilania.Checked = !ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_LowPower, InputStateEnum.AlarmOperationDisabled);
                this.chb_alarmwesilnik.Checked = !ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_Engine, InputStateEnum.AlarmOperationDisabled);
                this.chb_alarmwebateria.Checked = !ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_InternalBattery, InputStateEnum.AlarmOperationDisabled);
                this.chb_alarmwe2.Checked = !ComboMiniEntriesData.Get(deviceData.EntriesData.ConfigSignals_Input2, InputStateEnum.AlarmOperationDisabled);
                // Setting SelectedIndex to a stored value outside the combo's item range throws
                // ArgumentOutOfRangeException. The catch logs it, and the ignition combo below is
                // then left unchanged.
                this.cmbSirenTime.SelectedIndex = (int)deviceData.EntriesData.WaitSignals_Input2;

                // Unlike SaveWejscia, this check reads only the data's stored hardware version,
                // never the live device's.
                if (deviceData.VersionData.HardwareVersion != 141)// <100 -> Header.Version.mh !=141 => bez CAN 
                {
                    // A KeyON value with no matching option leaves the combo's current selection
                    // unchanged.
                    if (deviceData.EntriesData.KeyON == KeyOnOption.Always.Value)
                    {
                        this.cmb_stacyjka.SelectedIndex = KeyOnOption.Always.IndexForMini;
                    }
                    else if (deviceData.EntriesData.KeyON == KeyOnOption.EngineDetection.Value)
                    {
                        this.cmb_stacyjka.SelectedIndex = KeyOnOption.EngineDetection.IndexForMini;
                    }
                    else if (deviceData.EntriesData.KeyON == KeyOnOption.ExternalPower.Value)
                    {
                        this.cmb_stacyjka.SelectedIndex = KeyOnOption.ExternalPower.IndexForMini;
                    }
                    else if (deviceData.EntriesData.KeyON == KeyOnOption.INP1.Value)
                    {
                        this.cmb_stacyjka.SelectedIndex = KeyOnOption.INP1.IndexForMini;
                    }
                }
                else if (deviceData.EntriesData.KeyON == KeyOnOption.Always.Value)
                {
                    this.cmb_stacyjka.SelectedIndex = KeyOnOption.Always.IndexForMiniCan;
                }
                else if (deviceData.EntriesData.KeyON == KeyOnOption.ExternalPower.Value)
                {
                    this.cmb_stacyjka.SelectedIndex = KeyOnOption.ExternalPower.IndexForMiniCan;
                }
                else if (deviceData.EntriesData.KeyON == KeyOnOption.CAN.Value)
                {
                    this.cmb_stacyjka.SelectedIndex = KeyOnOption.CAN.IndexForMiniCan;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Applies role-based control states, then fills the configuration tab's timers, turn
        /// detection and engine voltage levels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitKonfiguracja(ComboMiniDeviceData data)
        {
            // The file filters offer what the window's open reads (.crc encrypted, .xml): the short
            // ones for every role, the full ones for the Advanced role.
            this.saveImageFileDialog.Filter = ComboDeviceMessage.Instance.MiniShortXmlSaveFilesExtensions;
            // For Technician with software type 400, the communication tab is removed. Nothing in
            // this method adds it back, so it stays removed on later calls. The Contains check
            // keeps Remove from running on a tab that is already gone.
            this.openImageFileDialog.Filter = ComboDeviceMessage.Instance.MiniShortXmlOpenFilesExtensions;
            // Serwisant is checked first, so it wins if both roles apply. With neither role, the
            // other controls keep their current state.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician))
            {
                if (currentDevice != null && ((ComboMiniDevice)currentDevice).DeviceVersionData.GetSoftwareType() == 400 &&
                    this.tbc_properties.TabPages.Contains(this.tbp_comm))
                {
                    this.tbc_properties.TabPages.Remove(this.tbp_comm);
                }

                this.cmb_servertype.Enabled = false;
                this.saveIntoDeviceToolStripMenuItem.Visible = false;
            }
            else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
            {
                // The password box is disabled here for type 400. No branch re-enables it.
                if (currentDevice != null && ((ComboMiniDevice)currentDevice).DeviceVersionData.GetSoftwareType() == 400)
                {
                    this.txb_device_password.Enabled = false;
                }

                // Advanced replaces the short filters set above and turns back on the controls
                // that the Technician branch disables.
                this.saveImageFileDialog.Filter = ComboDeviceMessage.Instance.MiniXmlSaveFilesExtensions;
                this.openImageFileDialog.Filter = ComboDeviceMessage.Instance.MiniXmlOpenFilesExtensions;
                this.cmb_servertype.Enabled = true;
                this.saveIntoDeviceToolStripMenuItem.Visible = true;
            }

            // The role-based changes above apply even when the data is null. The return only skips
            // the value fields below.
            if (data == null || data.CommunicationData == null)
            {
                return;
            }

            ComboMiniConfigData device_settings = data.ConfigData;

            // The stored times are divided by 60 and truncated, so 150 shows as 2. RecorderTime
            // and RoamingRecorderTime are shown unscaled.
            trySetNumericUpDownValue(nud_gps_sleep, (int)(device_settings.GPSTimeToStandby / 60.0), null);
            trySetNumericUpDownValue(nud_czaspozanikuzasilania, (int)(device_settings.TimeToStandby / 60.0), null);
            trySetNumericUpDownValue(nud_czasrejstracjibezzaplonu, (int)(device_settings.RecorderStandbyTime / 60.0), null);
            trySetNumericUpDownValue(nud_czasrejestracjirekordow, device_settings.RecorderTime, null);

            trySetNumericUpDownValue(nud_czasrejestracjiroamingbezzaplonu, (int)(device_settings.RoamingStandbyTime / 60.0), null);
            trySetNumericUpDownValue(nud_czasrejestracjiroaming, device_settings.RoamingRecorderTime, null);

            trySetNumericUpDownValue(nud_turnDetectAngle, device_settings.TurnDetectAngle, null);
            trySetNumericUpDownValue(nud_turnDetectTime, device_settings.TurnDetectTime, null);

            // The engine levels are divided by 100, so 1250 shows as 12.5. They are set directly
            // rather than through trySetNumericUpDownValue, so a value outside the control's
            // Minimum–Maximum range throws ArgumentOutOfRangeException, which UpdateControls'
            // catch logs.
            this.nud_engine12V.Value = System.Convert.ToDecimal(device_settings.EngineLevel12V / 100.0);
            this.nud_engine24V.Value = System.Convert.ToDecimal(device_settings.EngineLevel24V / 100.0);
            this.comboTurnDetect.Checked = data.ConfigData.ComboTurnDetection;
            this.comboFindFix.Checked = data.ConfigData.ComboFindFix;
        }

        /// <summary>
        /// Linear search of the static car list for the first exact, case-sensitive match on both
        /// brand and model. It returns null when nothing matches or the list is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ComboCarData GetCurrentComboCarData(string marque, string model)
        {
            foreach (ComboCarData carData in ComboCarData.XmlCarData)
            {
                if (carData.CarMarque == marque && carData.CarModel == model)
                {
                    return carData;
                }
            }
            return null;
        }
        #endregion
    }
}
