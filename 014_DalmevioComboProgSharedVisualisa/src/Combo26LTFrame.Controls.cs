/*
 * Moves settings for a Combo26LT device between its device image and the controls of this window,
 * in both directions. The Init methods and UpdateControls read values from
 * Combo26LTDeviceImageData into checkboxes, numeric boxes, text boxes and combo boxes. The Save
 * methods write control values back through the matching setters, undoing the same scale factors
 * and the same inverted checkbox meanings. InitControls has to run first, because it sets the
 * numeric ranges and fills the roaming lists that the offset of 30 depends on. InitKonfiguracja
 * also chooses a memory map initializer by software type and shows or hides controls by user role.
 * ValidateControls checks the communication settings on the UI thread and blocks a caller on
 * another thread until the check finishes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;
using log4net;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData.MemoryAccessValidation;


namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo26LTFrame : ComboBaseForm
    {
        /// <summary>
        /// Stores the communicator and output expander flags and the maximum speed. The speed is
        /// divided by speedDegree and rounded to the nearest raw unit, which is the inverse of
        /// InitStatus. Math.Round rounds halves to even by default: if speedDegree were 2, an entry
        /// of 101 gives 50.5, which becomes 50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveStatus(Combo26LTDeviceImageData c2id)
        {
            c2id.SetKomunikator(chb_komunikator.Checked);
            c2id.SetExpanderWyjsc(chb_expanderwyjsc.Checked);
            c2id.SetMaxSpeed(
                (int)Math.Round(Convert.ToDouble(nud_makspred.Value) / speedDegree)
            );
        }

        /// <summary>
        /// Writes the configuration tab into the image, scaling the backup low threshold and the
        /// input time back to raw units. The backup threshold is rounded, but the input time uses a
        /// plain int cast, so its quotient is truncated toward zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveKonfiguracja(Combo26LTDeviceImageData c2id)
        {
            c2id.SetReakcjaNaZanikZasilania(chb_power_down.Checked);
            c2id.SetGpsDownTime((int)nud_gps_sleep.Value);
            c2id.SetBackupLow(
                (int)Math.Round(Convert.ToDouble(nud_punktdetekcjizasilaniarezerwowego.Value) / backUpLowDegree)
            );
            c2id.SetInputTime(
                (int) ( Convert.ToDouble( nud_czasreakcjinawejscia.Value ) / inputTimeDegree )
            );
            c2id.SetRecNightTime((int)nud_czasrejstracjibezzaplonu.Value);
            c2id.SetRecTime((int)nud_czasrejestracjirekordow.Value);
            // The super tilt flag is written as false no matter what any control on this form
            // shows.
            c2id.SetSuperTilt(false);
            c2id.SetTowingSensor(chb_towingSensor.Checked);
            // Both roaming lists start at 30 minutes (see InitControls), so the stored value is
            // index + 30. Index 15 ("45m") stores 45, and the last item, "do not record" at index
            // 226, stores 256.
            c2id.SetRecRoamingTime(cmb_roamingCzasRejestracji.SelectedIndex + 30);
            c2id.SetNightRecRoamingTime(cmb_roamingNocCzasRejestracji.SelectedIndex + 30);    
        }

        /// <summary>
        /// Every flag except the reversed cargo input is stored inverted: a checked box writes
        /// false. This matches the negations in InitWejscia. The engine voltage thresholds are
        /// divided by engineVDegree and rounded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveWejscia(Combo26LTDeviceImageData c2id)
        {
            c2id.SetWejscieNiskiegoZasilania(!chb_wejscieniskiegozasilania.Checked);
            c2id.SetWejsciePrzedzialuLadunkowego(!chb_wejscieprzedzialuladunkowego.Checked);
            c2id.SetOdwroconeWejsciePrzedzialuLadunkowego(chb_odwrocwejscieprzedzialu.Checked);
            c2id.SetInfoWejsciaNiskiegoZasilania(!chb_ti_niskiezasilanie.Checked);
            c2id.SetInfoWejsciaPrzedzialuLadunkowego(!chb_ti_przedzialuladunkowego.Checked);
            c2id.SetAlarmWejsciaPrzedzialuLadunkowego(!chb_alarmweprzedzialuladunkowego.Checked);
            c2id.SetAlarmWejsciaNiskiegoZasilania(!chb_alarmweniskiegozasilania.Checked);
            c2id.SetEngine12((int)Math.Round(Convert.ToDouble(nud_engine12V.Value) / engineVDegree));
            c2id.SetEngine24((int)Math.Round(Convert.ToDouble(nud_engine24V.Value) / engineVDegree));
        }

        /// <summary>
        /// Copies the communication tab into the image. An empty APN name or IP port box leaves the
        /// stored value unchanged instead of clearing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveKomunikacja(Combo26LTDeviceImageData c2id)
        {
            c2id.SetGprsEnabled(chb_allow_gprs.Checked);
            c2id.SetRoaming(chb_roaming_gprs.Checked);
            c2id.SetContinou(chb_continous_gprs.Checked);
            c2id.SetApnPass(txb_apn_password.Text);
            c2id.SetPhoneNum(txb_apn_telephone.Text);
            c2id.SetApnUser(txb_apn_user.Text);
            c2id.SetPassWord0(txb_device_password.Text);
            c2id.SetAltIPPort(txb_apn_ipport_second.Text);
            if (txb_apn_name.Text != "")
            {
                c2id.SetApnName(txb_apn_name.Text);
            }
            if (txb_apn_ipport.Text != "")
            {
                c2id.SetIPPort(txb_apn_ipport.Text);
            }
            c2id.SetFixApnName(txb_apnfixedname.Text);
            c2id.SetFixIpPort(txb_apn_fixedipport.Text);
            // After the fixed values are written, the editable name and port boxes stay enabled
            // only while the matching fixed value is empty, the same rule InitKomunikacja applies.
            txb_apn_name.Enabled = c2id.GetFixApnName() == "";
            txb_apn_ipport.Enabled = c2id.GetFixIpPort() == "";
            c2id.SetSMSSpace((int)nud_smsspace.Value);
            c2id.SetServerLock(cmb_servertype.SelectedIndex);
            // Index 0 means Automatic and index 1 means Compatibility. Any other index gives
            // Manual, including -1 when nothing is selected. InitKomunikacja uses the reverse
            // mapping.
            Combo26LTDeviceImageData.ModemOptions modemType = Combo26LTDeviceImageData.ModemOptions.Manual;
            if(cmb_modemType.SelectedIndex == 0)
            {
                modemType = Combo26LTDeviceImageData.ModemOptions.Automatic;
            }
            else if(cmb_modemType.SelectedIndex == 1)
            {
                modemType = Combo26LTDeviceImageData.ModemOptions.Compatibility;
            }
            else
            {
                modemType = Combo26LTDeviceImageData.ModemOptions.Manual;
            }
            c2id.SetModemOptions(modemType);
            c2id.SetSuperTiltIPPort(txb_superTiltIPPort.Text);
        }

        /// <summary>
        /// Off the UI thread, this method queues itself through tryBeginInvoke and returns without
        /// waiting. On the UI thread, it points the entries mapping at the form's own deviceData
        /// image, not at the data argument. It then fills the configuration, status strip, inputs
        /// and communication controls in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateControls(DeviceData.DeviceData data)
        {
            if (!InvokeRequired)
            {
                entriesMapping.DeviceImageData = deviceData.DeviceImageData;
                // 0x16f is 367, one below the lowest input address (368) in GetEntry2Address.
                entriesMapping.AllowMappingAddress = 0x16f;
                // InitKonfiguracja reads data.DeviceVersionData at its start, so data must not be
                // null when this is called.
                InitKonfiguracja(data);
                UpdateStatusStrip(data);
                InitWejscia(data);
                InitKomunikacja(data);
                return;
            }
            tryBeginInvoke(() => UpdateControls(data));
        }

        /// <summary>
        /// When a fixed APN name or IP port is stored, the editable box shows the literal
        /// "Automatyczny" and is disabled. Otherwise it shows the stored value and stays editable.
        /// The fixed values appear in their own boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitKomunikacja(DeviceData.DeviceData data)
        {
            var c2id = (Combo26LTDeviceImageData)data.DeviceImageData;
            chb_allow_gprs.Checked = c2id.GetGprsEnabled();
            chb_roaming_gprs.Checked = c2id.GetRoaming();
            chb_continous_gprs.Checked = c2id.GetContinous();
            txb_apn_name.Text = (c2id.GetFixApnName() == "") ? c2id.GetApnName() : "Automatyczny";
            txb_apn_ipport.Text = (c2id.GetFixIpPort() == "") ? c2id.GetIPPort() : "Automatyczny";
            txb_apn_name.Enabled = c2id.GetFixApnName() == "";
            txb_apn_ipport.Enabled = c2id.GetFixIpPort() == "";
            txb_apnfixedname.Text = c2id.GetFixApnName();
            txb_apn_fixedipport.Text = c2id.GetFixIpPort();
            txb_apn_password.Text = c2id.GetApnPass();
            txb_apn_telephone.Text = c2id.GetPhoneNum();
            txb_apn_user.Text = c2id.GetApnUser();
            txb_device_password.Text = c2id.GetPassWord0();
            txb_apn_ipport_second.Text = c2id.GetAltIPPort();
            // Setting a NumericUpDown value outside the 0..255 range set in InitControls throws
            // ArgumentOutOfRangeException.
            nud_smsspace.Value = c2id.GetSMSSpace();
            int gsmModemIndex = 0;
            // The stored server lock number is used directly as the combo index, so it must be
            // lower than the number of items in that list.
            cmb_servertype.SelectedIndex = c2id.GetServerLock();
            Combo26LTDeviceImageData.ModemOptions modemType = c2id.GetModemOptions();
            gsmModemIndex = 0;
            // Automatic maps to index 0, Compatibility to 1, and any other option to 2, the
            // reverse of SaveKomunikacja.
            if(modemType == Combo26LTDeviceImageData.ModemOptions.Automatic)
            {
                gsmModemIndex = 0;
            }
            else if (modemType == Combo26LTDeviceImageData.ModemOptions.Compatibility)
            {
                gsmModemIndex = 1;
            }
            else
            {
                gsmModemIndex = 2;
            }
            cmb_modemType.SelectedIndex = gsmModemIndex;
            txb_superTiltIPPort.Text = c2id.GetSuperTiltIPPort();
        }

        /// <summary>
        /// Returns early for null data. A non-null data of a different device type throws
        /// InvalidCastException on the cast. The stored maximum speed is multiplied by speedDegree
        /// for display, the inverse of SaveStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitStatus(DeviceData.DeviceData data)
        {
            if (data == null)
            {
                return;
            }
            var device = (Combo26LTDeviceData)data;
            var c2id = (Combo26LTDeviceImageData)data.DeviceImageData;
            chb_uspienie.Checked = c2id.GetStatusUspienie();
            chb_komunikator.Checked = c2id.GetKomunikator();
            chb_expanderwyjsc.Checked = c2id.GetExpanderWyjsc();
            nud_makspred.Value = (decimal)(c2id.GetMaxSpeed() * speedDegree);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitDeviceData(DeviceData.DeviceData data)
        {
            // A parenthesised cast of null yields null, so null data reaches the check below and
            // returns. Data of another device type throws InvalidCastException here.
            var cdd = (Combo26LTDeviceData) data;

            if (cdd == null)
            {
                return;
            }

            var c2id = (Combo26LTDeviceImageData) data.DeviceImageData;

            if (c2id == null)
            {
                return;
            }

            // Manufacture and installation years are stored as an offset from 2000. For example, a
            // stored year 24, month 3 and day 5 are passed as GetDateString(2024, 3, 5).
            txb_dataprodukcji.Text = Util.GetDateString(c2id.GetMDateY() + 2000, c2id.GetMDateM(), c2id.GetMDateD());
            // If DeviceVersionData is null, the conditional access yields null and null + "" gives
            // an empty box.
            txb_numerseryjny.Text = data.DeviceVersionData?.GetSerialNumber() + "";
            txb_liczbazalaczenurzadzenia.Text = c2id.GetPowerUp() + "";
            txb_datainstalacji.Text = Util.GetDateString(c2id.GetFDateY() + 2000, c2id.GetFDateM(), c2id.GetFDateD());
            txb_czaspracyurzadzenia.Text = c2id.GetHour() + "";
        }


        /// <summary>
        /// Loads the input settings. All flags except the reversed cargo input are shown inverted,
        /// matching SaveWejscia. Engine thresholds are multiplied by engineVDegree and must fall
        /// within the 0..255 × engineVDegree range from InitControls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitWejscia(DeviceData.DeviceData data)
        {
            if (data == null)
            {
                return;
            }
            var c2id = (Combo26LTDeviceImageData) data.DeviceImageData;
            chb_wejscieniskiegozasilania.Checked = !c2id.GetWejscieNiskiegoZasilania();
            chb_wejscieprzedzialuladunkowego.Checked = !c2id.GetWejsciePrzedzialuLadunkowego();
            chb_odwrocwejscieprzedzialu.Checked = c2id.GetOdwroconeWejsciePrzedzialuLadunkowego();
            chb_ti_niskiezasilanie.Checked = !c2id.GetInfoWejsciaNiskiegoZasilania();
            chb_ti_przedzialuladunkowego.Checked = !c2id.GetInfoWejsciaPrzedzialuLadunkowego();
            chb_alarmweniskiegozasilania.Checked = !c2id.GetAlarmWejsciaNiskiegoZasilania();
            chb_alarmweprzedzialuladunkowego.Checked = !c2id.GetAlarmWejsciaPrzedzialuLadunkowego();
            nud_engine12V.Value = Convert.ToDecimal(c2id.GetEngine12() * engineVDegree);
            nud_engine24V.Value = Convert.ToDecimal(c2id.GetEngine24() * engineVDegree);
        }

        /// <summary>
        /// Hardware version, software type and software version are stored in hundredths. For
        /// example, 205 / 100.0 = 2.05 is formatted with N2, and any dot becomes a comma, giving
        /// "2,05". The loader version is in tenths and uses N1. The label starts green and
        /// "connected", then turns gray and "disconnected" when currentDevice is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void UpdateStatusStrip(DeviceData.DeviceData data)
        {
            if (data == null)
            {
                return;
            }

            status_strip.Items["hard"].Text = Convert.ToDecimal(data.DeviceVersionData.GetHardwareVersion() / 100.0)
                .ToString("N2").Replace(".", ",");

            status_strip.Items["soft"].Text = Convert.ToDecimal(data.DeviceVersionData.GetSoftwareType() / 100.0)
                .ToString("N2").Replace(".", ",");
            status_strip.Items["vsoft"].Text = Convert.ToDecimal(data.DeviceVersionData.GetSoftwareVersion() / 100.0)
                .ToString("N2").Replace(".", ",");
            status_strip.Items["loader"].Text = Convert.ToDecimal(data.DeviceVersionData.GetLoaderVersion() / 10.0)
                .ToString("N1").Replace(".", ",");
            // Substring(0, 10) keeps the first ten characters of the converted release date. It
            // throws ArgumentOutOfRangeException if that string is shorter than ten characters.
            status_strip.Items["date"].Text = Convert.ToString(data.DeviceVersionData.GetRelaseDate()).Substring(0, 10);
            status_strip.Items["connection"].Text = DbTranslator.Translate("Połączony");

            status_strip.Items["connection"].BackColor = Color.LightGreen;

            if (currentDevice == null)
            {
                status_strip.Items["connection"].Text = DbTranslator.Translate("ConnectionStatus.Disconnected");
                status_strip.Items["connection"].BackColor = Color.Gray;
            }
        }

        /// <summary>
        /// Software type 400 installs the SIM memory map initializer and type 200 installs the
        /// plain one. Any other type leaves the validator's current initializer in place. The role
        /// checks below then set which controls are visible, and the stored configuration values
        /// are loaded last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitKonfiguracja(DeviceData.DeviceData data) 
        {


            if (data.DeviceVersionData.GetSoftwareType() == 400)
            {
                ComboMemoryAccessValidator.MemoryInitializer = new Combo26LTSIMMemMapInitializer();
            }

            // With no database save handler attached, the database menu item is hidden.
            if (saveToDbEventHandler == null)
            {
                bazaDanychToolStripMenuItem.Visible = false;
            }

            if (data.DeviceVersionData.GetSoftwareType() == 200)
            {
                ComboMemoryAccessValidator.MemoryInitializer = new Combo26LTMemMapInitializer();
            }


            // Advanced users see the advanced groups and the full file filter. Plain users get them
            // hidden and the short filter. A user with neither role keeps the designer defaults.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
            {


                grp_zdanedodatkowe.Visible = true;

                grp_zkomunikacjaustawienia.Visible = true;



                // Both role branches disable the controls inside the output status group.
                Util.EnableSubControls(grp_zstatuswyjsc, false);
                entriesMapping.Visible = true;
                grp_gps_status.Visible = true;
                grp_fixedData.Visible = true;
                grp_daneRozszerzoneUrzadzenia.Visible = true;
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.FullLTFilesExtensions;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.FullLTFilesExtensions;

                saveIntoDeviceToolStripMenuItem.Visible = true;

                advancedSettingsGroup.Visible = true;
                superTiltControl.tiltAdvancedGroup.Visible = true;

                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;

               
            }
            else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Normal))
            {
                // A normal user on software type 400 loses the communication tab. ValidateControls
                // likewise skips communication checks for type 400 unless the user is advanced.
                if (data.DeviceVersionData.GetSoftwareType() == 400)
                {
                    tbc_properties.TabPages.Remove(tbp_comm);
                }

                advancedSettingsGroup.Visible = false;

                grp_zdanedodatkowe.Visible = false;
                grp_zkomunikacjaustawienia.Visible = false;
                Util.EnableSubControls(grp_zstatuswyjsc, false);             
                entriesMapping.Visible = false;
                grp_gps_status.Visible = false;
                grp_fixedData.Visible = false;
                grp_daneRozszerzoneUrzadzenia.Visible = false;
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortLTFilesExtensions;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortLTFilesExtensions;
                saveIntoDeviceToolStripMenuItem.Visible = false;
                superTiltControl.tiltAdvancedGroup.Visible = false;

                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
                
            }

            if (data == null)
            {
                return;
            }

            var c2id = (Combo26LTDeviceImageData)data.DeviceImageData;
          
            chb_power_down.Checked = c2id.GetReakcjaNaZanikZasilania();
            nud_gps_sleep.Value = c2id.GetGpsDownTime();
            // The raw backup low count is multiplied by backUpLowDegree, which maps raw 0..255
            // onto the range set in InitControls.
            nud_punktdetekcjizasilaniarezerwowego.Value = (decimal)(c2id.GetBackupLow() * backUpLowDegree);
            nud_czasrejstracjibezzaplonu.Value = c2id.GetRecNightTime();
            nud_czasrejestracjirekordow.Value = c2id.GetRecTime();
            // The scaled input time is cast to int, so any fractional part is dropped before it
            // reaches the box.
            nud_czasreakcjinawejscia.Value = (int)Convert.ToDecimal( c2id.GetInputTime() * inputTimeDegree);
            chb_towingSensor.Checked = c2id.GetTowingSensor();
            // Stored roaming minutes become combo indices by subtracting 30, and values below 30
            // clamp to index 0 (30 minutes). A stored 45 selects index 15 ("45m"), and 256 selects
            // 226, the "do not record" item. Any value above 256 is past the end of the list.
            int czasRejestracji = c2id.GetRecRoamingTime() - 30;
            cmb_roamingCzasRejestracji.SelectedIndex = czasRejestracji < 0 ? 0 : czasRejestracji;
            czasRejestracji = c2id.GetNightRecRoamingTime() - 30;
            cmb_roamingNocCzasRejestracji.SelectedIndex = czasRejestracji < 0 ? 0 : czasRejestracji;
        }


        /// <summary>
        /// Limits every numeric box to what one byte can hold. Raw boxes run from 0 to 255. Scaled
        /// boxes run up to 255 × their degree, with an increment of one degree, so each step of the
        /// box is one stored count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitControls()
        {
            nud_gps_sleep.Minimum = 0;
            nud_gps_sleep.Maximum = 255;
            nud_punktdetekcjizasilaniarezerwowego.Minimum = 0;
            nud_punktdetekcjizasilaniarezerwowego.Maximum = Convert.ToDecimal(255 * backUpLowDegree);
            nud_punktdetekcjizasilaniarezerwowego.Increment = Convert.ToDecimal(backUpLowDegree);
            nud_czasreakcjinawejscia.Maximum = (decimal)(255*inputTimeDegree);
            nud_czasreakcjinawejscia.Minimum = 0;
            nud_czasreakcjinawejscia.Increment = (decimal)inputTimeDegree;
            nud_czasrejstracjibezzaplonu.Minimum = 0;
            nud_czasrejstracjibezzaplonu.Maximum = 255;
            nud_czasrejestracjirekordow.Minimum = 0;
            nud_czasrejestracjirekordow.Maximum = 255;
            nud_smsspace.Minimum = 0;
            nud_smsspace.Maximum = 255;
            nud_engine12V.Minimum = 0;
            nud_engine12V.Maximum = Convert.ToDecimal(255 * engineVDegree);
            nud_engine12V.Increment = Convert.ToDecimal(engineVDegree);
            nud_engine24V.Minimum = 0;
            nud_engine24V.Maximum = Convert.ToDecimal(255 * engineVDegree);
            nud_engine24V.Increment = Convert.ToDecimal(engineVDegree);
            // Gives the entries mapping the address and bit tables for the eight inputs.
            entriesMapping.Entries2Address = GetEntry2Address();
            entriesMapping.Entries2BitValue = GetEntry2BitValue();

            // Clearing first keeps repeated calls from adding the minute entries twice.
            cmb_roamingCzasRejestracji.Items.Clear();
            cmb_roamingNocCzasRejestracji.Items.Clear();
            // Adds 226 entries, "30m" through "255m", at indices 0..225. The translated "do not
            // record" item is appended afterwards at index 226.
            for (int i = 30; i < 256; i++)
            {                
                cmb_roamingCzasRejestracji.Items.Add(i + "m");
                cmb_roamingNocCzasRejestracji.Items.Add(i + "m");
            }
            cmb_roamingCzasRejestracji.Items.Add(DbTranslator.Translate("Roaming Nie rejestruj"));
            cmb_roamingCzasRejestracji.SelectedIndex = 0;
            cmb_roamingNocCzasRejestracji.Items.Add(DbTranslator.Translate("Roaming Nie rejestruj"));
            cmb_roamingNocCzasRejestracji.SelectedIndex = 0;
        }

        /// <summary>
        /// Assigns the eight inputs consecutive addresses 368..375, one per input. The dictionary
        /// is sorted by key, so enumeration follows the input names, not the addresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SortedDictionary<string, int> GetEntry2Address()
        {

            return new SortedDictionary<string, int>
            {
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_NAPAD, 368 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_PRZEDZIAL_LADUNKOWY, 369 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_NACZEPA, 370 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_EDW, 371 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_DODATKOWE2, 372 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_STACYJKA, 373 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_DODATKOWE1, 374 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_KIDNAPER, 375 },
            };
        }


        /// <summary>
        /// Gives each input a distinct single bit, 0x01 through 0x80, in the same order as
        /// GetEntry2Address. Input n therefore gets address 368 + n and bit 1 &lt;&lt; n.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SortedDictionary<string, int> GetEntry2BitValue()
        {

            return new SortedDictionary<string, int>
            {
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_NAPAD, 0x01 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_PRZEDZIAL_LADUNKOWY, 0x02 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_NACZEPA, 0x04 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_EDW, 0x08 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_DODATKOWE2, 0x10 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_STACYJKA, 0x20 },
                { Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_DODATKOWE1, 0x40 },
                {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_KIDNAPER, 0x80},
            };
        }

        /// <summary>
        /// Returns true at once when data validation is turned off in Settings. For software type
        /// 400, only advanced users get the communication check. Every other case, including
        /// missing device or version data, is checked. On failure, the communication tab is stored
        /// as lastTabPage and SelectFailedTabPage is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ValidateControls()
        {
            if (!Settings.Instance.ValidateData)
            {
                return true;
            }
            bool ret = true;
            if (!InvokeRequired)
            {

                if (deviceData != null && deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetSoftwareType() == 400)
                {
                    if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                    {
                        ret = ValidateCommunicationControls();
                        if(!ret)
                        {
                            lastTabPage = tbp_comm;
                        }
                    }
                }
                else
                {
                    ret = ValidateCommunicationControls();
                    if (!ret)
                    {
                        lastTabPage = tbp_comm;
                    }
                }

                if (!ret)
                {
                    SelectFailedTabPage(tbc_properties);
                }
                return ret;
            }
            // Off the UI thread, the same checks run as a delegate on the UI thread. The local ret
            // is captured by the lambda, so the value returned below is the one the delegate sets.
            var result = tryBeginInvoke(() => {                
                if (deviceData != null && deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetSoftwareType() == 400)
                {
                    if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                    {
                        ret = ValidateCommunicationControls();
                        if (!ret)
                        {
                            lastTabPage = tbp_comm;
                        }
                    }
                }
                else
                {
                    ret = ValidateCommunicationControls();
                    if (!ret)
                    {
                        lastTabPage = tbp_comm;
                    }
                }

                if (!ret)
                {
                    SelectFailedTabPage(tbc_properties);
                }
            });
            // Blocks until the queued delegate finishes. Without this wait, ret would still hold
            // its initial true value.
            System.Threading.WaitHandle.WaitAll(new WaitHandle[] {result.AsyncWaitHandle});
            return ret;
        }
    }
}
