/*
 * Moves settings between the form's controls and a Combo25DeviceImageData, in both directions. The
 * Save methods read checkboxes, numeric fields, text boxes and combo boxes and write them into the
 * image through its setters. The Init methods do the reverse, and UpdateControls is their shared
 * entry point: it moves the call to the UI thread, binds the image to the child controls, then
 * runs InitKonfiguracja before the other Init methods. InitControls sets numeric ranges and
 * subscribes events. Each scale factor, negated flag and index mapping must match between a Save
 * method and its Init partner, or values drift on every load-save cycle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using log4net;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData.MemoryAccessValidation;
using Dalmevio.Combo.Prog.Data;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25Frame : ComboBaseForm, ICanEdwControlMediator
    {
        #region SaveDeviceImageToDataObject methods

        /// <summary>
        /// Zapisywanie statusu urządzenia
        /// </summary>
        /// <param name="c2id"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveStatus(Combo25DeviceImageData c2id)
        {
            // Zapisywanie statusu zapisu według wartości kontrolek
            c2id.SetKomunikator(chb_komunikator.Checked);
            c2id.SetExpanderWyjsc(chb_expanderwyjsc.Checked);
            // The displayed value is divided by speedDegree and rounded to the nearest integer;
            // InitStatus multiplies by the same factor, so only multiples of speedDegree survive a
            // round trip unchanged. Math.Round uses banker's rounding here: if speedDegree were 2,
            // a displayed 101 gives 50.5, which rounds to 50, and reloads as 100.
            c2id.SetMaxSpeed((int)Math.Round(Convert.ToDouble(nud_makspred.Value) / speedDegree));

        }

        /// <summary>
        /// Zapisywanie ustawień konfiguracyjnych
        /// </summary>
        /// <param name="c2id"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveKonfiguracja(Combo25DeviceImageData c2id)
        {
            // The parsed value lands in maxSpeedValue even though it is passed to SetNumerFirmy.
            // It starts at 0 and TryParse also leaves 0 when the trimmed text is empty or not an
            // integer, so "12a" or "" stores 0 instead of throwing.
            int maxSpeedValue = 0;
            int.TryParse(txb_numerFirmy.Text.Trim(), out maxSpeedValue);
            c2id.SetNumerFirmy(maxSpeedValue);
            c2id.SetOdwrocTypJazdy(chb_odwrocenietypujazdy.Checked);
            c2id.SetDetekcjaSilnikaPrzezZalaczenie(chb_detekcjasilnika.Checked);
            c2id.SetOdwrocenieKoloruLEDTypuJazdy(chb_odwroceniekolorudiody.Checked);
            c2id.SetOdwroceniePracyDiodyPodczasSymulacjiAlarmu(chb_odwroceniepracydiody.Checked);
            c2id.SetUkryciePozycji(chb_ukryciepozycji.Checked);
            c2id.SetBlokadaPommiaruPaliwa(chb_blokadapomiarupaliwa.Checked);
            c2id.SetProstyKidnaper(chb_kidnaperzamiasttypujazdy.Checked);
            c2id.SetSterowanieBuzzeremPodczasZatrzymania(chb_buzzer_login_failed.Checked);
            c2id.SetBuzzerPrzyIdentyfikacji(chb_buzzerDriverIdentification1.Checked);
            c2id.SetBuzzerPrzyTypieJazdy(chb_buzzer.Checked);
            c2id.SetReakcjaNaZanikZasilania(chb_power_down.Checked);
            c2id.SetSymulacjaAlarmu(chb_alarm_simul.Checked);
            c2id.SetIdentyfikacjaKierowcy(chb_driver_identification.Checked);
            c2id.SetTypJazdy(chb_drivetype.Checked);
            c2id.SetSterowanieKanal1(chb_channel1_navigating.Checked);
            c2id.SetSterowanieKanal2(chb_channel2_navigating.Checked);
            // These casts from decimal to int truncate any fraction. InitControls limits
            // nud_gps_sleep to 0..255; the two channel fields get no range in InitControls.
            c2id.SetGpsDownTime((int)nud_gps_sleep.Value);
            c2id.SetChannel0Time((int)nud_channel_1.Value);
            c2id.SetChannel1Time((int)nud_channel_2.Value);

            // Same pattern as SetMaxSpeed: the physical value is divided by its factor and rounded
            // to a raw integer. InitControls gives this field an Increment of backUpLowDegree, so
            // values reached by stepping divide to whole numbers.
            c2id.SetBackupLow((int)Math.Round(Convert.ToDouble(nud_punktdetekcjizasilaniarezerwowego.Value) / backUpLowDegree));
            // Unlike the neighbouring conversions, this quotient is cast straight to int, so any
            // fraction is truncated toward zero rather than rounded. A value reached by stepping
            // (Increment is inputTimeDegree) divides to a whole number.
            c2id.SetInputTime((int)(Convert.ToDouble(nud_czasreakcjinawejscia.Value) / inputTimeDegree));
            c2id.SetRecNightTime((int)nud_czasrejstracjibezzaplonu.Value);
            c2id.SetRecTime((int)nud_czasrejestracjirekordow.Value);
            c2id.SetDigitalSond1(chb_digitFuelSond1.Checked);
            c2id.SetDigitalSond2(chb_digitFuelSond2.Checked);
            // SuperTilt is always written as false here, whatever chb_superTilt shows.
            // InitKonfiguracja still loads GetSuperTilt into that checkbox.
            c2id.SetSuperTilt(false);
        }

        /// <summary>
        /// Zapisywanie ustawień wejść
        /// </summary>
        /// <param name="c2id"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveWejscia(Combo25DeviceImageData c2id)
        {
            // In this block each checkbox is stored negated: checked writes false and unchecked
            // writes true. InitWejscia negates again when loading, so the checkbox state survives
            // a round trip.
            c2id.SetWejscieDSS(!chb_wejsciedss.Checked);
            c2id.SetWejscieEDW(!chb_wejscieedw.Checked);
            c2id.SetWejscieNaczepy(!chb_wejscienaczepy.Checked);
            c2id.SetWejscieNapadowe(!chb_wejscienapadowe.Checked);
            c2id.SetWejscieNiskiegoZasilania(!chb_wejscieniskiegozasilania.Checked);
            c2id.SetWejsciePrzedzialuLadunkowego(!chb_wejscieprzedzialuladunkowego.Checked);
            c2id.SetWejscieTypuJazdy(!chb_wejscieprzyciskutypujazdy.Checked);

            // The inversion flags are stored as shown, without negation, matching the direct
            // assignments in InitWejscia.
            c2id.SetOdwroconeWejscieNaczepy(chb_odwrocwejscienaczepy.Checked);
            c2id.SetOdwroconeWejscieNapadowe(chb_odwrocwejscienapadowe.Checked);
            c2id.SetOdwroconeWejscietypuJazdy(chb_odwrocwejscieprzcciskutypujazdy.Checked);
            c2id.SetOdwroconeWejsciePrzedzialuLadunkowego(chb_odwrocwejscieprzedzialu.Checked);

            // The Info and Alarm groups below follow the same negated convention as the input
            // flags above.
            c2id.SetInfoWejsciaNiskiegoZasilania(!chb_ti_niskiezasilanie.Checked);
            c2id.SetInfoWejsciaPrzedzialuLadunkowego(!chb_ti_przedzialuladunkowego.Checked);
            c2id.SetInfoWejsciaDSS(!chb_ti_wejsciedss.Checked);
            c2id.SetInfoWejsciaEDW(!chb_ti_wejscieedw.Checked);
            c2id.SetInfoWejsciaNaczepy(!chb_ti_wejscienaczepy.Checked);
            c2id.SetInfoWejsciaNapadowego(!chb_ti_wejscienapadowe.Checked);

            c2id.SetAlarmWejsciaDSS(!chb_alarmwedss.Checked);
            c2id.SetAlarmWejsciaEDW(!chb_alarmweedw.Checked);
            c2id.SetAlarmWejsciaNaczepy(!chb_alarmwenaczepy.Checked);
            c2id.SetAlarmWejsciaNapadowego(!chb_alarmwenapadowe.Checked);
            c2id.SetAlarmWejsciaNiskiegoZasilania(!chb_alarmweniskiegozasilania.Checked);
            c2id.SetAlarmWejsciaPrzedzialuLadunkowego(!chb_alarmweprzedzialuladunkowego.Checked);

            // Both engine thresholds share engineVDegree and are rounded to the nearest raw unit.
            // InitControls caps them at 255 * engineVDegree, so the raw result stays within
            // 0..255.
            c2id.SetEngine12((int)Math.Round(Convert.ToDouble(nud_engine12V.Value) / engineVDegree));
            c2id.SetEngine24((int)Math.Round(Convert.ToDouble(nud_engine24V.Value) / engineVDegree));
        }

        /// <summary>
        /// Zapisz ustawienia komunikacji
        /// </summary>
        /// <param name="c2id"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveKomunikacja(Combo25DeviceImageData c2id)
        {
            c2id.SetGprsEnabled(chb_allow_gprs.Checked);
            c2id.SetRoaming(chb_roaming_gprs.Checked);
            c2id.SetContinous(chb_continous_gprs.Checked);
            // When a fixed APN name exists, InitKomunikacja fills this box with
            // Constants.StringValue.None and disables it. The placeholder is skipped here so it is
            // never written as the real APN name, and the stored name stays unchanged.
            if (txb_apn_name.Text != Constants.StringValue.None)
            {
                c2id.SetApnName(txb_apn_name.Text);
            }
            // Same placeholder check for the IP/port box, which InitKomunikacja also fills with
            // the placeholder when a fixed IP/port exists.
            if (txb_apn_ipport.Text != Constants.StringValue.None)
            {
                c2id.SetIPPort(txb_apn_ipport.Text);
            }
            // Fixed values are written first, so the two Enabled lines below re-read them from
            // c2id. Clearing a fixed field and saving re-enables the matching editable box.
            c2id.SetFixApnName(txb_apnfixedname.Text);
            c2id.SetFixIpPort(txb_apn_fixedipport.Text);
            txb_apn_name.Enabled = c2id.GetFixApnName() == "";
            txb_apn_ipport.Enabled = c2id.GetFixIpPort() == "";
            c2id.SetApnPass(txb_apn_password.Text);
            c2id.SetPhoneNum(txb_apn_telephone.Text);
            c2id.SetApnUser(txb_apn_user.Text);
            c2id.SetPassWord0(txb_device_password.Text);
            c2id.SetAltIPPort(txb_apn_ipport_second.Text);
            c2id.SetSMSSpace((int)nud_smsspace.Value);
            Combo25DeviceImageData.ModemOptions md;
            // Index 0 maps to EHS6 and index 1 to EHS8. Any other index, including -1 when nothing
            // is selected, falls to EHS5. InitKomunikacja uses the inverse mapping.
            if (cmb_modemType.SelectedIndex == 0)
            {
                md = Combo25DeviceImageData.ModemOptions.EHS6;
            }
            else if (cmb_modemType.SelectedIndex == 1)
            {
                md = Combo25DeviceImageData.ModemOptions.EHS8;
            }
            else
            {
                md = Combo25DeviceImageData.ModemOptions.EHS5;
            }
            c2id.SetModemOptions(md);

            // The server lock is stored as the raw combo index; InitKomunikacja sets SelectedIndex
            // straight from GetServerLock.
            c2id.SetServerLock(cmb_servertype.SelectedIndex);
            // The super tilt repeat count, repeat time and phone numbers are written only while
            // chb_superTilt is checked. Otherwise the values already in c2id stay as they were.
            if (chb_superTilt.Checked)
            {
                c2id.SetSuperTiltRep((int)nud_SuperTiltRep.Value);
                c2id.SetSuperTiltRepTime((int)nud_SuperTiltRepTime.Value);
                c2id.SetSuperTiltPhoneNum1(txb_superTiltOperatorPhoneNumber.Text);
                c2id.SetSuperTiltPhoneNum2(txb_superTiltOperatorPhoneNumber2.Text);
            }
        }
        #endregion

        #region InitControls methods

        /// <summary>
        /// Aktualizuje stan kontrolek zgodnie z deviceData
        /// </summary>
        /// <param name="data">Obiekt danych konfiguracyjnych urządzenia Combo25</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateControls(DeviceData.DeviceData data)
        {
            // Przerzucenie do głównego wątku, jeśli current thread inny od aktualnego
            if (InvokeRequired)
            {
                // tryBeginInvoke queues the same call on the UI thread and returns at once, so a
                // caller on another thread does not wait for the controls to be updated.
                tryBeginInvoke(new Action(() => UpdateControls(data)));
                return;
            }

            // Przypisanie danych urządzenia do kontrolek
            edwControl.DeviceImage = deviceData.DeviceImageData;
            // The child controls are bound to the image taken from the deviceData field, while the
            // Init calls below read the data argument.
            entriesMapping.DeviceImageData = deviceData.DeviceImageData;
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
            entriesMapping.AllowMappingAddress = 367;
            canExpanderControl.SetDeviceImageData(deviceData.DeviceImageData);
            canExpanderControl.CanExpanderVersion = deviceData.DeviceVersionData.CanExapnderVersion;
            // InitKonfiguracja runs first because it selects the memory-map initializer, applies
            // role-based visibility and may remove the communication tab before the other Init
            // methods fill their controls.
            InitKonfiguracja(data);
            UpdateStatusStrip(status_strip, data);
            InitKomunikacja(data);
            InitWejscia(data);
            InitStatus(data);
            grp_gps.InitGPS(data);
            grp_gsm.InitGSM(data);
        }

        /// <summary>
        /// Odświeżenie pola Status wg deviceData
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitStatus(DeviceData.DeviceData data)
        {
            // A null argument leaves every status control as it was.
            if (data == null)
            {
                return;
            }
            else
            {
                // Both casts throw InvalidCastException if data is not Combo25 device data.
                Combo25DeviceData c2od = (Combo25DeviceData)data;
                Combo25DeviceImageData c2id = (Combo25DeviceImageData)data.DeviceImageData;

                chb_wyjscie1aktywne.Checked = c2id.GetStatusWyjscia1();
                chb_wyjscie2aktywne.Checked = c2id.GetStatusWyjscia2();
                chb_wyjscieAlarmowe.Checked = c2id.GetStatusTypJazdy();
                chb_uspienie.Checked = c2id.GetStatusUspienie();
                chb_komunikator.Checked = c2id.GetKomunikator();
                chb_expanderwyjsc.Checked = c2id.GetExpanderWyjsc();
                chb_pomiarciagly.Checked = c2id.GetPaliwo1PomiarCiagly();
                // Each of these three checkboxes is checked only when its measurement flag is set
                // and GetPaliwo1PomiarZCanExpandera is false. The same flag is tested for fuel 1,
                // fuel 2 and the differential option.
                chb_pomiarpaliwa1.Checked = c2id.GetPaliwo1Mierzone() && !c2id.GetPaliwo1PomiarZCanExpandera();
                chb_pomiarpaliwa2.Checked = c2id.GetPaliwo2Mierzone() && !c2id.GetPaliwo1PomiarZCanExpandera();
                chb_pomiarroznicowy.Checked = c2id.GetPaliwo1PomiarRoznicowy() && !c2id.GetPaliwo1PomiarZCanExpandera();
                chb_korekcjadlasondy1.Checked = c2id.GetPaliwo2KorekcjaDlaSondy();
                chb_korekcjadlasondy2.Checked = c2id.GetPaliwo2KorekcjaDlaSondy();
                // This is the inverse of SaveStatus: the raw speed is multiplied by speedDegree.
                // NumericUpDown.Value throws ArgumentOutOfRangeException if the product lies
                // outside the control's Minimum..Maximum.
                nud_makspred.Value = (decimal)(c2id.GetMaxSpeed() * speedDegree);

                InitStatusAsync(data);

                // The device stores the year as an offset from 2000, so a raw year of 23 is shown
                // as 2023.
                txb_dataprodukcji.Text = Dalmevio.Combo.Prog.Utils.Util.GetDateString(c2id.GetMDateY() + 2000, c2id.GetMDateM(), c2id.GetMDateD());
                // The serial number box is cleared when DeviceVersionData is null instead of
                // throwing.
                txb_numerseryjny.Text = (data.DeviceVersionData == null) ? "" : data.DeviceVersionData.GetSerialNumber().ToString() ?? "";
                txb_liczbazalaczenurzadzenia.Text = c2id.GetPowerUp().ToString() ?? "";
                txb_datainstalacji.Text = Dalmevio.Combo.Prog.Utils.Util.GetDateString(c2id.GetFDateY() + 2000, c2id.GetFDateM(), c2id.GetFDateD());
                txb_czaspracyurzadzenia.Text = c2id.GetHour().ToString() ?? "";
            }
        }

        /// <summary>
        /// Odświeżenie wejść wg deviceData
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitWejscia(DeviceData.DeviceData data)
        {
            // Returns without touching the controls when there is no data.
            if (data == null) return;

            Combo25DeviceImageData c2id = (Combo25DeviceImageData)data.DeviceImageData;

            // The negation here mirrors SaveWejscia, so a stored false shows as a checked box.
            chb_wejsciedss.Checked = !c2id.GetWejscieDSS();
            chb_wejscieedw.Checked = !c2id.GetWejscieEDW();
            chb_wejscienaczepy.Checked = !c2id.GetWejscieNaczepy();
            chb_wejscienapadowe.Checked = !c2id.GetWejscieNapadowe();
            chb_wejscieniskiegozasilania.Checked = !c2id.GetWejscieNiskiegoZasilania();
            chb_wejscieprzedzialuladunkowego.Checked = !c2id.GetWejsciePrzedzialuLadunkowego();
            chb_wejscieprzyciskutypujazdy.Checked = !c2id.GetWejscieTypuJazdy();

            chb_odwrocwejscienaczepy.Checked = c2id.GetOdwroconeWejscieNaczepy();
            chb_odwrocwejscienapadowe.Checked = c2id.GetOdwroconeWejscieNapadowe();
            chb_odwrocwejscieprzcciskutypujazdy.Checked = c2id.GetOdwroconeWejscieTypuJazdy();
            chb_odwrocwejscieprzedzialu.Checked = c2id.GetOdwroconeWejsciePrzedzialuLadunkowego();

            chb_ti_niskiezasilanie.Checked = !c2id.GetInfoWejsciaNiskiegoZasilania();
            chb_ti_przedzialuladunkowego.Checked = !c2id.GetInfoWejsciaPrzedzialuLadunkowego();
            chb_ti_wejsciedss.Checked = !c2id.GetInfoWejsciaDSS();
            chb_ti_wejscieedw.Checked = !c2id.GetInfoWejsciaEDW();
            chb_ti_wejscienaczepy.Checked = !c2id.GetInfoWejsciaNaczepy();
            chb_ti_wejscienapadowe.Checked = !c2id.GetInfoWejsciaNapadowego();

            chb_alarmwedss.Checked = !c2id.GetAlarmWejsciaDSS();
            chb_alarmweedw.Checked = !c2id.GetAlarmWejsciaEDW();
            chb_alarmwenaczepy.Checked = !c2id.GetAlarmWejsciaNaczepy();
            chb_alarmwenapadowe.Checked = !c2id.GetAlarmWejsciaNapadowego();
            chb_alarmweniskiegozasilania.Checked = !c2id.GetAlarmWejsciaNiskiegoZasilania();
            chb_alarmweprzedzialuladunkowego.Checked = !c2id.GetAlarmWejsciaPrzedzialuLadunkowego();

            // Raw thresholds are multiplied by engineVDegree for display. A raw 255 equals the
            // Maximum set in InitControls, so any byte-sized value fits.
            nud_engine12V.Value = Convert.ToDecimal(c2id.GetEngine12() * engineVDegree);
            nud_engine24V.Value = Convert.ToDecimal(c2id.GetEngine24() * engineVDegree);
        }

        /// <summary>
        /// Odświeżenie pola Komunikacja wg deviceData
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitKomunikacja(DeviceData.DeviceData data)
        {
            // This method does no null check, unlike InitStatus and InitWejscia, so data must not
            // be null here.
            Combo25DeviceImageData c2id = (Combo25DeviceImageData)data.DeviceImageData;

            chb_allow_gprs.Checked = c2id.GetGprsEnabled();
            chb_roaming_gprs.Checked = c2id.GetRoaming();
            chb_continous_gprs.Checked = c2id.GetContinous();
            // When a fixed APN name is present the editable box shows the None placeholder and is
            // disabled. SaveKomunikacja recognises the placeholder and skips it.
            txb_apn_name.Text = c2id.GetFixApnName() == "" ? c2id.GetApnName() : Constants.StringValue.None;
            txb_apn_ipport.Text = c2id.GetFixIpPort() == "" ? c2id.GetIPPort() : Constants.StringValue.None;
            txb_apn_name.Enabled = c2id.GetFixApnName() == "";
            txb_apn_ipport.Enabled = c2id.GetFixIpPort() == "";
            txb_apnfixedname.Text = c2id.GetFixApnName();
            txb_apn_fixedipport.Text = c2id.GetFixIpPort();
            txb_apn_password.Text = c2id.GetApnPass();
            txb_apn_telephone.Text = c2id.GetPhoneNum();
            txb_apn_user.Text = c2id.GetApnUser();
            txb_device_password.Text = c2id.GetPassWord0();
            txb_apn_ipport_second.Text = c2id.GetAltIPPort();
            nud_smsspace.Value = (decimal)c2id.GetSMSSpace();
            Combo25DeviceImageData.EdwOptions edwop = c2id.GetEdwOptions();
            int i = 0;
            if (edwop == Combo25DeviceImageData.EdwOptions.EDW1)
            {
                i = 0;
            }
            if (edwop == Combo25DeviceImageData.EdwOptions.EDW2)
            {
                i = 1;
            }
            if (edwop == Combo25DeviceImageData.EdwOptions.EDW5)
            {
                i = 2;
            }
            // SelectedIndex is set from the raw stored value. ComboBox throws
            // ArgumentOutOfRangeException if it is below -1 or not less than the item count.
            cmb_servertype.SelectedIndex = c2id.GetServerLock();
            Combo25DeviceImageData.ModemOptions md = c2id.GetModemOptions();
            i = 0;
            // Inverse of the mapping in SaveKomunikacja: EHS6 gives 0, EHS8 gives 1, and any other
            // option gives 2.
            if (md == Combo25DeviceImageData.ModemOptions.EHS6)
            {
                i = 0;
            }
            else if (md == Combo25DeviceImageData.ModemOptions.EHS8)
            {
                i = 1;
            }
            else
            {
                i = 2;
            }
            cmb_modemType.SelectedIndex = i;

            int itiltRep = c2id.GetSuperTiltRep();
            // A stored 0 is displayed as 256. If chb_superTilt is checked on the next save,
            // SaveKomunikacja writes the displayed 256 back instead of 0.
            if (itiltRep != 0)
            {
                nud_SuperTiltRep.Value = c2id.GetSuperTiltRep();
            }
            else
            {
                nud_SuperTiltRep.Value = 256;
            }
            int itiltRepTime = c2id.GetSuperTiltRepTime();
            // Same substitution for the repeat time: GetSuperTiltRepTime() returning 0 shows 256.
            if (itiltRepTime != 0)
            {
                nud_SuperTiltRepTime.Value = c2id.GetSuperTiltRepTime();
            }
            else
            {
                nud_SuperTiltRepTime.Value = 256;
            }
            txb_superTiltOperatorPhoneNumber.Text = c2id.GetSuperTiltPhoneNum1();
            txb_superTiltOperatorPhoneNumber2.Text = c2id.GetSuperTiltPhoneNum2();
        }

        /// <summary>
        /// Odświeżenie pola Konfiguracja wg deviceData
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitKonfiguracja(DeviceData.DeviceData data)
        {
            // The calibration group is hidden on every load, and Util.CheckSubCheckBoxes is called
            // on it with false.
            calibrationConfigurationGroup.Visible = false;
            Util.CheckSubCheckBoxes(calibrationConfigurationGroup, false);

            #region HardwareAcessValidation
            // The software type selects which memory-map initializer ComboMemoryAccessValidator
            // uses. The property is assigned through the type name, so the choice affects every
            // use of the validator, and a type other than 400 or 200 keeps the previous
            // initializer.
            if (data.DeviceVersionData.GetSoftwareType() == 400)
            {
                ComboMemoryAccessValidator.MemoryInitializer = new Combo25SIMMemMapInitializer();
            }

            if (data.DeviceVersionData.GetSoftwareType() == 200)
            {
                ComboMemoryAccessValidator.MemoryInitializer = new Combo25MemMapInitializer();
            }
            #endregion

            #region Database
            // Without a SaveToDb target the database menu is hidden.
            if (SaveToDb == null)//Projekt nie będzie miał tych możliwości.
            {
                bazaDanychToolStripMenuItem.Visible = false;
            }
            #endregion Database

            // The Normal role hides the advanced groups, disables the output status and device
            // data groups, switches both file dialogs to the short filters and hides the
            // save-to-device item. Removing tbp_comm for software type 400 takes the tab out of
            // the tab control.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Normal))
            {
                grp_zkonfiguacja.Visible = false;
                grp_zkomunikacja.Visible = false;
                grp_rstatuszaawansowane.Visible = false;
                Util.EnableSubControls(grp_rstatuswyjsc, false);
                Util.EnableSubControls(grp_zdaneurzadzenia, false);
                grp_gps_status.Visible = false;
                entriesMapping.Visible = false;
                cmb_servertype.Enabled = false;
                grp_fixedData.Visible = false;
                grp_danerozszerzoneZb1.Visible = false;
                grp_daneRozszerzoneZb2.Visible = false;
                grp_daneRozszerzoneUrzadzenia.Visible = false;
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortSaveFilesExtensions;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortOpenFilesExtensions;
                saveIntoDeviceToolStripMenuItem.Visible = false;
                superTiltControl.tiltAdvancedGroup.Visible = false;
                if (data.DeviceVersionData.GetSoftwareType() == 400)
                {
                    tbc_properties.TabPages.Remove(tbp_comm);
                }
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }
            else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
            {
                grp_zkonfiguacja.Visible = true;
                grp_zkomunikacja.Visible = true;
                grp_rstatuszaawansowane.Visible = true;
                Util.EnableSubControls(grp_rstatuswyjsc, false);
                Util.EnableSubControls(grp_zdaneurzadzenia, false);
                grp_gps_status.Visible = true;
                entriesMapping.Visible = true;
                cmb_servertype.Enabled = true;
                grp_fixedData.Visible = true;
                grp_danerozszerzoneZb1.Visible = true;
                grp_daneRozszerzoneZb2.Visible = true;
                grp_daneRozszerzoneUrzadzenia.Visible = true;
                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.FullSaveFilesExtensions;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.FullOpenFilesExtensions;
                saveIntoDeviceToolStripMenuItem.Visible = true;
                superTiltControl.tiltAdvancedGroup.Visible = true;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }

            #region COMBO25
            if (data == null) return;

            Combo25DeviceImageData c2id = (Combo25DeviceImageData)data.DeviceImageData;
            
            // The fuel chart's voltage scale depends on the image: 1 when the flag is true,
            // otherwise 2.44140625, the same default that InitControls sets.
            switch (c2id.GetPaliwo1CanExpanderICharakterystyka())
            {
                case true:
                    fuelChartControl.VoltageDegree = (1);
                    break;
                case false:
                    fuelChartControl.VoltageDegree = (2.44140625);
                    break;
            }

            // Each value written here is read back by SaveKonfiguracja, with the same
            // control-to-setter pairing.
            txb_numerFirmy.Text = c2id.GetNumerFirmy().ToString() ?? "";
            chb_odwrocenietypujazdy.Checked = c2id.GetOdwrocTypJazdy();
            chb_detekcjasilnika.Checked = c2id.GetDetekcjaSilnikaPrzezZalaczenie();
            chb_odwroceniekolorudiody.Checked = c2id.GetOdwrocenieKoloruLEDTypuJazdy();
            chb_odwroceniepracydiody.Checked = c2id.GetOdwroceniePracyDiodyPodczasSymulacjiAlarmu();
            chb_ukryciepozycji.Checked = c2id.GetUkryciePozycji();
            chb_blokadapomiarupaliwa.Checked = c2id.GetBlokadaPomiaruPaliwa();
            chb_driver_identification.Checked = c2id.GetIdentyfikacjaKierowcy();
            chb_drivetype.Checked = c2id.GetTypJazdy();
            chb_buzzerDriverIdentification1.Checked = c2id.GetBuzzerPrzyIdentyfikacji();
            chb_buzzer_login_failed.Checked = c2id.GetSterowanieBuzzeremPodczasZatrzymania();
            chb_buzzer.Checked = c2id.GetBuzzerPrzyTypieJazdy();
            chb_kidnaperzamiasttypujazdy.Checked = c2id.GetProstyKidnaper();
            chb_power_down.Checked = c2id.GetReakcjaNaZanikZasilania();
            chb_alarm_simul.Checked = c2id.GetSymulacjaAlarmu();
            chb_buzzer.Checked = c2id.GetBuzzerPrzyTypieJazdy();
            chb_channel1_navigating.Checked = c2id.GetSterowanieKanal1();
            chb_channel2_navigating.Checked = c2id.GetSterowanieKanal2();
            chb_digitFuelSond1.Checked = c2id.GetDigitalSond1();
            chb_digitFuelSond2.Checked = c2id.GetDigitalSond2();
            nud_gps_sleep.Value = (decimal)c2id.GetGpsDownTime();
            nud_channel_1.Value = (decimal)c2id.GetChannel0Time();
            nud_channel_2.Value = (decimal)c2id.GetChannel1Time();
            // Raw values are scaled up for display, the inverse of the rounding division in
            // SaveKonfiguracja. Each numeric Value assignment throws if the result lies outside
            // the range set in InitControls.
            nud_punktdetekcjizasilaniarezerwowego.Value = (decimal)(c2id.GetBackupLow() * backUpLowDegree);
            nud_czasreakcjinawejscia.Value = (decimal)(c2id.GetInputTime() * inputTimeDegree);
            nud_czasrejstracjibezzaplonu.Value = (decimal)(c2id.GetRecNightTime());
            nud_czasrejestracjirekordow.Value = (decimal)(c2id.GetRecTime());
            chb_superTilt.Checked = c2id.GetSuperTilt();
            #endregion
        }

        /// <summary>
        /// Sets each numeric field's range so it covers one raw byte, 0..255. Fields shown in
        /// physical units get Maximum 255 * factor and Increment factor, so each arrow step changes
        /// the raw value by one; if backUpLowDegree were 0.5 the range would be 0..127.5 in steps
        /// of 0.5. Each call adds another event subscription, so repeated calls would run the
        /// handlers more than once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitControls()
        {
            #region COMBO25

            nud_gps_sleep.Minimum = 0;
            nud_gps_sleep.Maximum = 255;
            nud_punktdetekcjizasilaniarezerwowego.Minimum = 0;
            nud_punktdetekcjizasilaniarezerwowego.Maximum = Convert.ToDecimal(255 * backUpLowDegree);
            nud_punktdetekcjizasilaniarezerwowego.Increment = Convert.ToDecimal(backUpLowDegree);
            
            nud_czasreakcjinawejscia.Maximum = (decimal)(255 * inputTimeDegree);
            nud_czasreakcjinawejscia.Minimum = 0;
            nud_czasreakcjinawejscia.Increment = (decimal)(inputTimeDegree);
            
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

            #region Entries2
            // The entries mapping control receives its second address and bit value from
            // GetEntry2Address and GetEntry2BitValue.
            entriesMapping.Entries2Address = GetEntry2Address();
            entriesMapping.Entries2BitValue = GetEntry2BitValue();
            #endregion Entries2

            #region FuelChartControl
            // This sets the default voltage scale; InitKonfiguracja overwrites it per device
            // image.
            fuelChartControl.VoltageDegree = (2.44140625);
            // Tank 1 and tank 2 each get their own set of addresses: a table, a maximum, a low
            // voltage and a high voltage.
            fuelChartControl.Tank1TabAddress = 0x0500;
            fuelChartControl.Tank2TabAddress = 0x0600;
            fuelChartControl.Tank1HighVoltageAddress = 0x00E4;
            fuelChartControl.Tank1LowVoltageAddress = 0xE2;
            fuelChartControl.Tank1MaxAddress = 0xE0;
            fuelChartControl.Tank2HighVoltageAddress = 0xEC;
            fuelChartControl.Tank2LowVoltageAddress = 0xEA;
            fuelChartControl.Tank2MaxAddress = 0xE8;
            // The fuel chart raises these events back into this form's handlers when a
            // characteristic type is needed or a characteristic ends.
            fuelChartControl.OnTypeDefinedNeed += new FuelChartControl.FuelChartControl.OnTypeDefinedNeedEventHandler(fuelChartControl_OnNewCharacteristic);
            fuelChartControl.OnEndCharacteristic += new FuelChartControl.FuelChartControl.OnEndCharacteristicEventHandler(fuelChartControl_OnEndCharacteristic);
            #endregion

            #region CanExpander
            canExpanderControl.OnCanOptionCheckChanged += new CanExpanderControl.CanExpanderControl.OnCanOptionCheckChangedEventHandler(canExpanderControl_OnFuelOptionCheckedChanged);
            // The form registers itself as the CAN expander control's mediator through its
            // ICanEdwControlMediator implementation.
            canExpanderControl.ControlMediator = this;
            #endregion

            #endregion
        }
        #endregion

    }
}
