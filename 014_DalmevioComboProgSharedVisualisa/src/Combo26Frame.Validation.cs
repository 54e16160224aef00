/*
 * Sets up and checks the Combo 26 device window's editing controls, runs the fuel characteristic
 * calibration flow, and writes the edited configuration to a file. InitControls sets value ranges,
 * input mappings and fuel chart addresses, and hooks the fuel chart and CAN expander events to
 * handlers here. Starting a new characteristic with arguments locks the menu and the digital probe
 * checkbox and swaps the tab handler so only the calibration tab can be shown; the
 * end-of-characteristic handler or a cancelled tank choice undoes both. ValidateControls, which
 * both save handlers call first, runs the communication, CAN and company number checks on the UI
 * thread, marking failing fields and the tab to show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Shared.Data;


namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Okno Combo 26
    /// </summary>
    public partial class Combo26Frame : ComboBaseForm, ICanEdwControlMediator
    {

        /// <summary>
        /// Inicjalizacja kontrolek
        /// </summary>
        private void InitControls()
        {
            // The GPS sleep, no-ignition registration, record registration and SMS spacing fields
            // take plain counts from 0 to 255 with the default step, a range that fits one
            // unsigned byte.
            nud_gps_sleep.Minimum = 0;
            nud_gps_sleep.Maximum = 255;

            // Scaled fields use Maximum = 255 * degree and Increment = degree, so each arrow step
            // is one raw unit and the top of the range is raw 255; with a degree of 0.5, for
            // example, the field would run from 0 to 127.5 in steps of 0.5.
            nud_punktdetekcjizasilaniarezerwowego.Minimum = 0;
            nud_punktdetekcjizasilaniarezerwowego.Maximum = Convert.ToDecimal(255 * backUpLowDegree);
            nud_punktdetekcjizasilaniarezerwowego.Increment = Convert.ToDecimal(backUpLowDegree);

            nud_czasreakcjinawejscia.Maximum = Convert.ToDecimal(255 * inputTimeDegree);
            nud_czasreakcjinawejscia.Minimum = 0;
            nud_czasreakcjinawejscia.Increment = Convert.ToDecimal(inputTimeDegree);

            nud_czasrejstracjibezzaplonu.Minimum = 0;
            nud_czasrejstracjibezzaplonu.Maximum = 255;

            nud_czasrejestracjirekordow.Minimum = 0;
            nud_czasrejestracjirekordow.Maximum = 255;

            nud_smsspace.Minimum = 0;
            nud_smsspace.Maximum = 255;

            // Both board voltage fields use engineVDegree, so the 12 V and 24 V settings have the
            // same range and step.
            nud_engine12V.Minimum = 0;
            nud_engine12V.Maximum = Convert.ToDecimal(255 * engineVDegree);//ustawienie maksymalnie dostepnych wartosci w polach napiecia pokladowego
            nud_engine12V.Increment = Convert.ToDecimal(engineVDegree);

            nud_engine24V.Minimum = 0;
            nud_engine24V.Maximum = Convert.ToDecimal(255 * engineVDegree);
            nud_engine24V.Increment = Convert.ToDecimal(engineVDegree);


            // Both mappings are keyed by the same eight input names, so an input's memory address
            // and its bit mask are found with the same key.
            entriesMapping.Entries2Address = GetEntry2Address();
            entriesMapping.Entries2BitValue = GetEntry2BitValue();

            // This VoltageDegree is also the value the CAN expander handler restores when tank 1
            // is not measured through the expander with its characteristic.
            fuelChartControl.VoltageDegree = 2.44140625;
            fuelChartControl.Tank1TabAddress = 1280;
            fuelChartControl.Tank2TabAddress = 1536;

            // Each tank has a max, low voltage and high voltage address, two apart in that order
            // (224, 226, 228 for tank 1; 232, 234, 236 for tank 2), so tank 2's set sits 8 above
            // tank 1's.
            fuelChartControl.Tank1HighVoltageAddress = 228;
            fuelChartControl.Tank1LowVoltageAddress = 226;
            fuelChartControl.Tank1MaxAddress = 224;

            fuelChartControl.Tank2HighVoltageAddress = 236;
            fuelChartControl.Tank2LowVoltageAddress = 234;
            fuelChartControl.Tank2MaxAddress = 232;

            // The first handler decides whether a characteristic may start and for which tank, and
            // may enter calibration mode; the second saves statistics and leaves that mode.
            fuelChartControl.OnTypeDefinedNeed += fuelChartControl_OnNewCharacteristic;
            fuelChartControl.OnEndCharacteristic += fuelChartControl_OnEndCharacteristic;


            canExpanderControl.OnCanOptionCheckChanged += canExpanderControl_OnFuelOptionCheckedChanged;
            // The form passes itself as the expander control's mediator, which its
            // ICanEdwControlMediator implementation allows.
            canExpanderControl.ControlMediator = this;
            InitInputsStability(null);

            // The lists are cleared first so that running this again does not double their
            // entries.
            cmb_roamingCzasRejestracji.Items.Clear();
            cmb_roamingNocCzasRejestracji.Items.Clear();

            // The loop adds 226 entries, 30s to 255s: index 0 is 30s, index 225 is 255s, and the
            // option appended after the loop lands at index 226.
            for (int x = 30; x < 256; x++)
            {
                cmb_roamingCzasRejestracji.Items.Add(x.ToString() + "s");
                cmb_roamingNocCzasRejestracji.Items.Add(x.ToString() + "s");
            }
            cmb_roamingCzasRejestracji.Items.Add(DbTranslator.Translate("Off"));
            // Both boxes start on index 0, the 30s entry, not on the appended option.
            cmb_roamingCzasRejestracji.SelectedIndex = 0;
            cmb_roamingNocCzasRejestracji.Items.Add(DbTranslator.Translate("Same as during the day"));
            cmb_roamingNocCzasRejestracji.SelectedIndex = 0;

        }


        /// <summary>
        /// Wywoływane, gdy zmienił się stan checkboxa opcji CAN expandera
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="checkedOptions"></param>
        private void canExpanderControl_OnFuelOptionCheckedChanged(object sender, List<ComboCarData.CanExpanderOption> checkedOptions)
        {
            // Three cases by checked options: FUEL_1 alone, FUEL_1 together with FUEL_2, and
            // everything else, including FUEL_2 alone or an empty list.
            if (checkedOptions.Contains(ComboCarData.CanExpanderOption.FUEL_1) && !checkedOptions.Contains(ComboCarData.CanExpanderOption.FUEL_2))
            {
                //Jeżeli jest aktywny tylko 1 zbiornik, to pokaż tylko 1 zbiornik i blokuj tankowanie
                ((Combo26DeviceImageData)deviceData.DeviceImageData).SetPaliwo1PomiarCanExpanderICharakterystyka(false);
                // With only FUEL_1 the CAN tab is enabled while the chart and calibration group
                // are blocked and the warning label shown; VoltageDegree keeps whatever value it
                // had.
                EnableCanExpander(true, true);
            }
            else if (checkedOptions.Contains(ComboCarData.CanExpanderOption.FUEL_1) && checkedOptions.Contains(ComboCarData.CanExpanderOption.FUEL_2))
            {
                //Paliwo 1 pomiar przez CAN Expander i Charakterystyka
                
                ((Combo26DeviceImageData)deviceData.DeviceImageData).SetPaliwo1PomiarCanExpanderICharakterystyka(true);
                // With both FUEL_1 and FUEL_2 the chart uses a degree of 1.0 instead of the input
                // degree, and the chart stays usable while the CAN tab is enabled.
                fuelChartControl.VoltageDegree = 1.0;
                EnableCanExpander(true, false);
            }
            else
            {
                //Jeżeli zbiornik 1 jest pomiarem z wejścia ustaw to normalnie zbiornik1
                ((Combo26DeviceImageData)deviceData.DeviceImageData).SetPaliwo1PomiarCanExpanderICharakterystyka(false);
                // The input degree from InitControls is restored here.
                fuelChartControl.VoltageDegree = 2.44140625;
                // The CAN tab and fuel controls are changed here only when the image data still
                // reports tank 1 measured from the expander; otherwise their current state is
                // kept.
                if (((Combo26DeviceImageData)deviceData.DeviceImageData).GetPaliwo1PomiarZCanExpandera())
                {
                    EnableCanExpander(false, false);
                }
            }
            
        }

        /// <summary>
        /// Blokuje / Deblokuje konrolki odpowiedzialne za CAN Expandera
        /// </summary>
        /// <param name="canExpander"></param>
        /// <param name="blockFuelControl"></param>
        private void EnableCanExpander(bool canExpander, bool blockFuelControl)
        {
            // The tab's Enabled change is passed to base.tryBeginInvoke, while the fuel controls
            // below are set directly in this method.
            if (canExpander)
            {
                base.tryBeginInvoke(() =>
                {
                    tbp_can.Enabled = true;
                });
            }
            else
            {
                base.tryBeginInvoke(() =>
                {
                    tbp_can.Enabled = false;
                });
            }


            //Zablokuj kontrolki które pozwalają na tankowanie 
            if (blockFuelControl)
            {                
                // True disables the chart and calibration group and shows the warning; false
                // reverses all three, so the three always change together.
                fuelChartControl.EnableControl(false);
                canExpanderFuelWarningLabel.Visible = true;
                calibrationConfigurationGroup.Enabled = false;
            }
            else
            {
                fuelChartControl.EnableControl(true);
                canExpanderFuelWarningLabel.Visible = false;
                calibrationConfigurationGroup.Enabled = true;
            }
          
        }

        /// <summary>
        /// Wywoływane gdy wprowadzenie nowej charakterystyki paliwowej
        /// Args - wysłane argumenty
        /// jeśli są ustawienia to wtedy args będzie null i trzeba sprawdzić parametry urzadzenia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        private bool fuelChartControl_OnNewCharacteristic(object sender, object[] args)
        {
            // The chart gets the current image before any tank check, so it works on the same data
            // read below.
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;

            //Sprawdzanie dostępnych zbiorników
            ChooseTank tankForm = new ChooseTank();
            
            // With args null the enabled tanks come from the device image flags and calibration
            // mode is not entered, so a cancel in that case has nothing to restore.
            if (args == null)
            {
               
                // With no image both flag bytes are 0, which enables all three choices. Bit 0 of
                // byte 230 clear enables tank 1, bit 1 clear enables the tank 1 plus 2 choice, and
                // bit 0 of byte 238 clear enables tank 2; for example 230 = 0x02 and 238 = 0x01
                // leave only tank 1.
                int tank1 = (deviceData.DeviceImageData == null) ? 0 : deviceData.DeviceImageData.GetByte(230);
                byte tank2 = (deviceData.DeviceImageData == null) ? (byte)0 : deviceData.DeviceImageData.GetByte(238);

                if ((tank1 & 0x01) == 0)
                    tankForm.Tank1Enabled = true;

                if ((tank1 & 0x02) == 0)
                    tankForm.Tank12Enabled = true;

                if ((tank2 & 0x01) == 0)
                    tankForm.Tank2Enabled = true;

                // If every choice stays disabled the method returns false without showing the
                // dialog.
                if ((!tankForm.Tank1Enabled) && (!tankForm.Tank2Enabled) && (!tankForm.Tank12Enabled))
                    return false;
            }
            else
            {
               
                // When fuel 1 is measured with its characteristic through the CAN expander, only
                // tank 1 is offered; otherwise all three are, without reading the flag bytes.
                if (((Combo26DeviceImageData)deviceData.DeviceImageData).GetPaliwo1CanExpanderICharakterystyka())
                {
                    //Paliwo 1 pomiar i charakterystyka przez can expander, pokaż tylko zbiornik 1
                    tankForm.Tank12Enabled = false;
                    tankForm.Tank2Enabled = false;
                    tankForm.Tank1Enabled = true;
                }
                else
                {
                    tankForm.Tank12Enabled = true;
                    tankForm.Tank1Enabled = true;
                    tankForm.Tank2Enabled = true;
                }

                // The menu and the digital-probe checkbox stay locked until fuel characteristic
                // end, or a cancelled tank choice, restores them.
                menu_main.Enabled = false;
                chb_digitFuelSond1.Enabled = false;

                //Zmiana przejscia pomiedzy zakladkami na czas wczytywania charakterystyki
                tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged;
                // Removing the normal handler before adding the calibration one stops both from
                // reacting to the same tab change; the end handler and the cancel path below swap
                // them back the same way.
                tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged_Calibration;
            }

            // If the dialog is cancelled or no tank is chosen here after args was non-null, the
            // menu and tab handler leave calibration mode.
            if (tankForm.ShowDialog() != System.Windows.Forms.DialogResult.OK || !(tankForm.Tank1 || tankForm.Tank12 || tankForm.Tank2))
            {
                if (args != null)
                {
                    menu_main.Enabled = true;
                    chb_digitFuelSond1.Enabled = true;
                    tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged_Calibration;
                    tbc_properties.SelectedIndexChanged += this.tbc_properties_SelectedIndexChanged;
                }
                return false;
            }

            // Tanks are taken in the order tank 1, both, tank 2, so if the dialog reports more
            // than one, the earlier one in that order wins.
            if (tankForm.Tank1)
                fuelChartControl.Tank = FuelConsts.TankType.TANK1;
            else if (tankForm.Tank12)
                fuelChartControl.Tank = FuelConsts.TankType.DOUBLE;
            else if (tankForm.Tank2)
                fuelChartControl.Tank = FuelConsts.TankType.TANK2;
            else
                return false;
       
            // Returning true lets the chart start the characteristic for the tank set above.
            return true;
        }

        /// <summary>
        /// Wywoływane gdy zakończono odczyt danych z urządzenia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="elapsed"></param>
        /// <param name="voltageInfo"></param>
        /// <param name="points"></param>
        /// <param name="tank"></param>
        /// <param name="source"></param>
        private void fuelChartControl_OnEndCharacteristic(object sender, TimeSpan elapsed, List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points, FuelConsts.TankType tank, int source)
        {
            // Statistics are saved with the current local time and the tank as its int value
            // before the UI is unlocked.
            base.saveStatistic(elapsed, voltageInfo, points, (int)tank, source, DateTime.Now);

            // These steps undo the calibration mode entered in
            // fuelChartControl_OnNewCharacteristic when args was non-null.
            menu_main.Enabled = true;

            //Zmaiana przejscia pomiedzy zakladkami na czas wczytywania charakterystyki
            tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged_Calibration;
            tbc_properties.SelectedIndexChanged += this.tbc_properties_SelectedIndexChanged;
            chb_digitFuelSond1.Enabled = true;
        }

        /// <summary>
        /// Zmiana zakłądek gdy odbywa się wczytywanie charakterystyki
        /// Pozwolona aktywność tylko na jedną zakladkę aby nie zaburzyć charakterystykę
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbc_properties_SelectedIndexChanged_Calibration(object sender, EventArgs e)
        {
            // Only the characteristic's tab may be shown during calibration; any other choice is
            // sent back to it.
            if (tbc_properties.SelectedTab == tbp_calibration)
                fuelChartControl.Focus();
            else
            {
                MessageBox.Show(DbTranslator.Translate("After the characteristic is completed, it will be possible to view other properties and save."));
                // Setting SelectedTab raises SelectedIndexChanged again; this handler then sees
                // the calibration tab and focuses the chart, so the message shows once per
                // attempt.
                tbc_properties.SelectedTab = tbp_calibration;

            }
        }

        /// <summary>
        /// Zwraca mapowanie wejsc na adres w pamieci
        /// </summary>
        /// <returns></returns>
        protected SortedDictionary<string, int> GetEntry2Address() {
         // Eight consecutive addresses, 368 to 375, one per input; SortedDictionary orders keys by
         // string comparison, so enumeration follows the input names, not this listing.
         return new SortedDictionary<string, int>()
                {
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_NAPAD,368},  
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_PRZEDZIAL_LADUNKOWY,369},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_NACZEPA,370},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_EDW,371},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_DODATKOWE2,372},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_STACYJKA,373},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_DODATKOWE1,374},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_KIDNAPER,375},
                };
        }

        /// <summary>
        /// Zwraca mapowanie wejsc na bity
        /// </summary>
        /// <returns></returns>
        protected SortedDictionary<string, int> GetEntry2BitValue() {
         // Masks 0x01 through 0x80 in the same listing order as the address map, so the input at
         // address 368 gets 0x01 and the one at 375 gets 0x80.
         return new SortedDictionary<string, int>() 
                {
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_NAPAD,(0x01<<0)},  
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_PRZEDZIAL_LADUNKOWY,(0x01<<1)},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_NACZEPA,(0x01<<2)},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_EDW,(0x01<<3)},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_DODATKOWE2,(0x01<<4)},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_STACYJKA,(0x01<<5)},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_DODATKOWE1,(0x01<<6)},
                    {Dalmevio.Combo.Prog.Shared.Devices.Entries.WE_KIDNAPER,(0x01<<7)}
                };
        }

        /// <summary>
        /// Sprawdza poprawność danych w kontrolkach
        /// </summary>
        protected override bool ValidateControls()
        {
            // When data validation is off in settings, every check is skipped and the callers go
            // on to save.
            if (!Dalmevio.Combo.Prog.Shared.Configuration.Settings.Instance.ValidateData)
                return true;
            
            bool ret = true;
            // On the UI thread the checks run directly; otherwise the same checks are queued below
            // and this thread waits. lastTabPage is overwritten by each failure, so the tab shown
            // is that of the last failing check in the order communication, CAN expander, CAN
            // translator, company number.
            if (!InvokeRequired)
            {
                // For software type 400 the communication fields are checked only for an
                // Advanced user; for other software types they are always checked.
                if (deviceData != null && deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetSoftwareType() == 400)
                {
                    // For software type 400, a user without the Advanced role skips the
                    // communication checks entirely.
                    if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                    {
                        if (!ValidateCommunicationControls())
                        {
                            lastTabPage = tbp_comm;
                            ret = false;
                        }
                    }
                }
                else
                {
                    if (!ValidateCommunicationControls())
                    {
                        lastTabPage = tbp_comm;
                        ret = false;
                    }
                }

                // Each inner catch marks the CAN tab and rethrows, so the outer catch sets ret
                // false and skips every check after the throw; a false return, by contrast, lets
                // the later checks still run.
                try
                {
                    try {
                        if (!canExpanderControl.ValidateControls(true))
                        {
                            ret = false;
                            lastTabPage = tbp_can;
                        }
                    }
                    catch {
                        lastTabPage = tbp_can;
                        ret = false;
                        throw;
                    }

                    try {
                        if (!canTranslatorControl.ValidateControls(true)) {
                            ret = false;
                            lastTabPage = tbp_can;
                        }
                    } catch {
                        lastTabPage = tbp_can;
                        ret = false;
                        throw;
                    }

                    try
                    {
                        // An empty company number is not checked. Text that int.Parse rejects,
                        // such as 12a or 3000000000 (above 2147483647), marks the field and throws
                        // to the outer catch.
                        if (txb_numerFirmy.Text.Length > 0)
                        {
                            int.Parse(txb_numerFirmy.Text);
                            errorProvider.SetError(txb_numerFirmy, "");
                        }
                    }
                    catch (Exception)
                    {
                        lastTabPage = tbp_ustawienia;
                        errorProvider.SetError(txb_numerFirmy, ComboDeviceMessage.Instance.ErrorCompanyId);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorCompanyId);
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

            // The lambda repeats the UI-thread branch and writes into the captured ret, so ret is
            // read only after the wait below.
            IAsyncResult res = base.tryBeginInvoke(() =>
            {
                if (deviceData != null && deviceData.DeviceVersionData != null && deviceData.DeviceVersionData.GetSoftwareType() == 400)
                {
                    if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                    {
                        if (!ValidateCommunicationControls())
                        {
                            lastTabPage = tbp_comm;
                            ret = false;
                        }
                    }
                }
                else
                {
                    if (!ValidateCommunicationControls())
                    {
                        lastTabPage = tbp_comm;
                        ret = false;
                    }
                }

                try
                {
                    try {
                        if (!canExpanderControl.ValidateControls(true))
                        {
                            ret = false;
                            lastTabPage = tbp_can;
                        }
                    }
                    catch {
                        lastTabPage = tbp_can;
                        ret = false;       
                        throw;
                    }


                    try {
                        if (!canTranslatorControl.ValidateControls(true)) {
                            ret = false;
                            lastTabPage = tbp_can;
                        }
                    }
                    catch {
                        lastTabPage = tbp_can;
                        ret = false;
                        throw;
                    }

                    try {
                        if (txb_numerFirmy.Text.Length > 0) {
                            int.Parse(txb_numerFirmy.Text);
                            errorProvider.SetError(txb_numerFirmy, "");
                        }
                    }
                    catch (Exception) {
                        lastTabPage = tbp_ustawienia;
                        errorProvider.SetError(txb_numerFirmy, ComboDeviceMessage.Instance.ErrorCompanyId);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorCompanyId);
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
            });

            // Blocks until the queued checks finish, so the returned ret reflects their result.
            WaitHandle.WaitAll(new WaitHandle[] {res.AsyncWaitHandle});
            return ret;
        }

        /// <summary>
        /// Returns false at the first failing field, leaving the fields after it unchecked and
        /// their earlier error marks as they were. It also edits two fields: a fixed IP overwrites
        /// the main IP field and a fixed APN name empties the APN name.
        /// </summary>
        private bool ValidateCommunicationControls()
        {
            if (!Dalmevio.Combo.Prog.Shared.Configuration.Settings.Instance.ValidateData)
                return true;

            bool ret = true;
            try
            {
                //fixed IP, nazwa i haslo APN, numer telefonu
                string fixedIp = txb_apn_fixedipport.Text.Trim();
                if (fixedIp.Trim().Length > 0)
                {
                    txb_apn_ipport.Text = "0.0.0.0";
                    if (!Prog.Utils.Util.CzyAdresIPv4JestPoprawny(fixedIp))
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

                if (txb_apnfixedname.Text.Length > 0)
                {
                    // A fixed name empties the APN name, so the length check on the APN name below
                    // then sees an empty text.
                    txb_apn_name.Text = "";
                    // Up to 32 characters are allowed; 33 fail.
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


                if (txb_apn_name.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_name, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                errorProvider.SetError(txb_apn_name, "");

                // The user field reuses the APN name error message.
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

                string ipPortText = txb_apn_ipport.Text.Trim();
                // The main address is required: unlike the fixed and second addresses it is
                // checked even when empty, and a text longer than 21 characters fails even if the
                // address check accepts it.
                if (!Prog.Utils.Util.CzyAdresIPv4JestPoprawny(ipPortText) || ipPortText.Length > 21)
                {
                    errorProvider.SetError(txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                }
                errorProvider.SetError(txb_apn_ipport, "");

                ipPortText = txb_apn_ipport_second.Text.Trim();
                if (ipPortText.Trim().Length > 0)
                {
                    if (!Prog.Utils.Util.CzyAdresIPv4JestPoprawny(ipPortText))
                    {
                        errorProvider.SetError(txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    errorProvider.SetError(txb_apn_ipport_second, "");
                }

                // The number must start with an optional + and a digit 1 to 9, then at least 3
                // more digits: +1234 and 1234 match, while 123 and 0123 do not. An empty text
                // passes, both by the ^$ branch and the length test.
                var regex = new System.Text.RegularExpressions.Regex(@"^((\+{1})[1-9]{1}|[1-9]{1})[0-9]{3,253}|^$");
                if (!regex.IsMatch(txb_apn_telephone.Text) && txb_apn_telephone.Text.Length > 0)
                {
                    errorProvider.SetError(txb_apn_telephone, ComboDeviceMessage.Instance.ErrorPhoneNumber);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
                }
                errorProvider.SetError(txb_apn_telephone, "");

                // The device password must be two digits, a hyphen and three digits: 12-345
                // passes, while 123-45 or an empty text fails.
                Match match2 = System.Text.RegularExpressions.Regex.Match(txb_device_password.Text, @"^\d\d\-\d\d\d$");
                if (!match2.Success)
                {
                    errorProvider.SetError(txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePasswordCombo26);
                    throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePasswordCombo26);
                }
                errorProvider.SetError(txb_device_password, "");

                //Super Tilt
                //Sprawdi czy użytkownik jest adminem
                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                {
                    // Without the Advanced role the Super Tilt field is not checked at all; with
                    // it, an empty field is accepted.
                    ipPortText = txb_superTiltIPPort.Text.Trim();
                    if (ipPortText.Trim().Length > 0)
                    {
                        if (!Prog.Utils.Util.CzyAdresIPv4JestPoprawny(ipPortText))
                        {
                            errorProvider.SetError(txb_superTiltIPPort, ComboDeviceMessage.Instance.ErrorIpPort);
                            throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                        }
                        errorProvider.SetError(txb_superTiltIPPort, "");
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
        /// Wywołane gdy użytkownik chce zamknąć okno
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Combo2Frame_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stopping the status timer first keeps its ticks from running while the connection is
            // being closed.
            tmr_status.Stop();

            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.ClosingConnection, true);
            // CancelAction is set while the loading form is shown, and the form is closed before
            // the device detector window is shown again.
            if (currentDevice != null)
                currentDevice.CancelAction = true;
            LoadingDataInfoForm.CloseForm();

            //Pokazywanie 
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            // The manager's current window and device are cleared before the communication is
            // closed below.
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;

            // Communication is closed and debug reception stopped only when both the device and
            // its communication exist.
            if (currentDevice != null && currentDevice.Communication != null)
            {
                currentDevice.Communication.Close();
                currentDevice.StopCallDebugDataReceived();
            }  
        }

        /// <summary>
        /// Wywołane gdy użytkownik chce wczytać ustawienia z pliku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.ReadDeviceSettings();
        }

        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings are saved only when validation passes.
            if (ValidateControls())
            {
                base.SaveDeviceSettings();
            }
        }

        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.CloseWindow();
        }

        /// <summary>
        /// Wywołane gdy użytkownik chce zapisać ustawienia do pliku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception in validation, building the image or writing the file is logged
            // through the device manager and not rethrown.
            try
            {
                if (!ValidateControls())
                    return;
                
                if (saveImageFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                // An existing target file gets Normal attributes, which clears a read-only flag so
                // it can be overwritten.
                if (File.Exists(saveImageFileDialog.FileName))
                {
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);
                }
                
                var ser = new System.Xml.Serialization.XmlSerializer(typeof(DeviceImageData));
                Combo26DeviceImageData visibleData = (Combo26DeviceImageData)deviceData.DeviceImageData;

                // Each Save method copies one group of controls into visibleData; image below
                // refers to the same object and is passed by ref so each writer can replace it.
                SaveKomunikacja(visibleData);
                SaveWejscia(visibleData);
                SaveKonfiguracja(visibleData);
                SaveStatus(visibleData);

                DeviceImageData image =  visibleData;

                entriesMapping.WriteSettings(ref image);

                // Chart data goes into the image only when the chosen file has the XML extension;
                // the file name is lower-cased before the comparison.
                if (Path.GetExtension(saveImageFileDialog.FileName.ToLower()) == (string)ComboCarData.XML_EXTENSION)
                {
                    fuelChartControl.WriteDeviceChartData(ref image);
                }

                fuelChartControl.WriteToDeviceImage(ref image);
                edwControl.GetEdwSettings(ref image);
                canExpanderControl.GetCanExpanderData(ref image);
                canTranslatorControl.GetCanTranslatorData(ref image);
                
                // The window's own image is rebuilt from the byte form of image, with chart data
                // and short version copied across, as the constructor takes only bytes. The short
                // version copied is the one before the next lines replace it on image.
                deviceData.DeviceImageData = new Combo26DeviceImageData(image.ToBytes());
                deviceData.DeviceImageData.DeviceChartData = image.DeviceChartData;
                deviceData.DeviceImageData.ShortDeviceVersion = image.ShortDeviceVersion;
                
                image.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();
                image.DeviceVersion = deviceData.DeviceVersionData;
                image.DeviceStatisticData = DeviceStatisticData.GetStatisticData(visibleData.DeviceStatisticData, DeviceManager.instance());


                Serializer serializer = new FileSerializer();
                // The file holds two objects in this order: the image, then deviceData.
                serializer.Serialize(saveImageFileDialog.FileName, new object[] { image, deviceData });


            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
            }

        }

      
    }
}
