using System;
using System.Runtime.CompilerServices;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Utils;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// The tab pages of the COMBO 2.6 window and its image: each Save* puts one page's controls into
    /// the image, each Init* fills them from it (Combo25Frame's pages are the model; these are
    /// Combo26's own controls).
    /// </summary>
    public partial class Combo26Frame : ComboBaseForm, ICanEdwControlMediator
    {
        #region SaveDeviceImageToDataObject methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveStatus(Combo26DeviceImageData c2id)
        {
            c2id.SetKomunikator(chb_komunikator.Checked);
            c2id.SetExpanderWyjsc(chb_expanderwyjsc.Checked);
            // The control shows raw * speedDegree; rounding back keeps a shown value from dropping
            // one step.
            c2id.SetMaxSpeed((int)Math.Round(Convert.ToDouble(nud_makspred.Value) / speedDegree));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveKonfiguracja(Combo26DeviceImageData c2id)
        {
            int company = 0;
            int.TryParse(txb_numerFirmy.Text.Trim(), out company);
            c2id.SetNumerFirmy(company);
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
            c2id.SetGpsDownTime((int)nud_gps_sleep.Value);
            c2id.SetChannel0Time((int)nud_channel_1.Value);
            c2id.SetChannel1Time((int)nud_channel_2.Value);
            c2id.SetBackupLow((int)Math.Round(Convert.ToDouble(nud_punktdetekcjizasilaniarezerwowego.Value) / backUpLowDegree));
            c2id.SetInputTime((int)(Convert.ToDouble(nud_czasreakcjinawejscia.Value) / inputTimeDegree));
            c2id.SetRecNightTime((int)nud_czasrejstracjibezzaplonu.Value);
            c2id.SetRecTime((int)nud_czasrejestracjirekordow.Value);
            c2id.SetDigitalSond1(chb_digitFuelSond1.Checked);
            c2id.SetSuperTilt(chb_superTilt.Checked);
            c2id.SetTowingSensor(chb_czujnikholowania.Checked);
            c2id.SetTurningDetection(chb_turningDetection.Checked);
            c2id.SetReactionOnEngine(chb_reactionOnEngine.Checked);
            // Item 0 is 30, so the stored value is the index plus 30; the last item (no records,
            // or as by day) is stored as 256. InitControls builds the lists in this order.
            c2id.SetRecRoamingTime(cmb_roamingCzasRejestracji.SelectedIndex + 30);
            c2id.SetNightRecRoamingTime(cmb_roamingNocCzasRejestracji.SelectedIndex + 30);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveWejscia(Combo26DeviceImageData c2id)
        {
            // A checked input box writes false, as InitWejscia reads it back.
            c2id.SetWejscieDSS(!chb_wejsciedss.Checked);
            c2id.SetWejscieEDW(!chb_wejscieedw.Checked);
            c2id.SetWejscieNaczepy(!chb_wejscienaczepy.Checked);
            c2id.SetWejscieNapadowe(!chb_wejscienapadowe.Checked);
            c2id.SetWejscieNiskiegoZasilania(!chb_wejscieniskiegozasilania.Checked);
            c2id.SetWejsciePrzedzialuLadunkowego(!chb_wejscieprzedzialuladunkowego.Checked);
            c2id.SetWejscieTypuJazdy(!chb_wejscieprzyciskutypujazdy.Checked);

            c2id.SetOdwroconeWejscieNaczepy(chb_odwrocwejscienaczepy.Checked);
            c2id.SetOdwroconeWejscieNapadowe(chb_odwrocwejscienapadowe.Checked);
            c2id.SetOdwroconeWejscietypuJazdy(chb_odwrocwejscieprzcciskutypujazdy.Checked);
            c2id.SetOdwroconeWejsciePrzedzialuLadunkowego(chb_odwrocwejscieprzedzialu.Checked);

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

            c2id.SetEngine12((int)Math.Round(Convert.ToDouble(nud_engine12V.Value) / engineVDegree));
            c2id.SetEngine24((int)Math.Round(Convert.ToDouble(nud_engine24V.Value) / engineVDegree));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveKomunikacja(Combo26DeviceImageData c2id)
        {
            c2id.SetGprsEnabled(chb_allow_gprs.Checked);
            c2id.SetRoaming(chb_roaming_gprs.Checked);
            c2id.SetContinou(chb_continous_gprs.Checked);
            c2id.SetRoamingSMS(chb_roamingSMS.Checked);
            // While a fixed APN or IP:port is set, the editable box is locked and its text is not
            // written back.
            if (txb_apnfixedname.Text == "")
            {
                c2id.SetApnName(txb_apn_name.Text);
            }
            if (txb_apn_fixedipport.Text == "")
            {
                c2id.SetIPPort(txb_apn_ipport.Text);
            }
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
            c2id.SetServerLock(cmb_servertype.SelectedIndex);
            // Combo order: 0 Automatic, 1 Compatibility, anything else Manual; InitKomunikacja
            // uses the same order.
            Combo26DeviceImageData.ModemOptions md = Combo26DeviceImageData.ModemOptions.Manual;
            if (cmb_modemType.SelectedIndex == 0)
            {
                md = Combo26DeviceImageData.ModemOptions.Automatic;
            }
            else if (cmb_modemType.SelectedIndex == 1)
            {
                md = Combo26DeviceImageData.ModemOptions.Compatibility;
            }
            c2id.SetModemOptions(md);
            c2id.SetSuperTiltIPPort(txb_superTiltIPPort.Text);
        }
        #endregion

        #region InitControls methods

        /// <summary>Fills every page and sub-control from the device data.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateControls(DeviceData.DeviceData data)
        {
            if (InvokeRequired)
            {
                tryBeginInvoke(new Action(() => UpdateControls(data)));
                return;
            }
            edwControl.DeviceImage = deviceData.DeviceImageData;
            entriesMapping.DeviceImageData = deviceData.DeviceImageData;
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
            entriesMapping.AllowMappingAddress = 367;
            canExpanderControl.SetDeviceImageData(deviceData.DeviceImageData);
            canExpanderControl.CanExpanderVersion = deviceData.DeviceVersionData.CanExapnderVersion;
            canTranslatorControl.SetDeviceImageData(deviceData.DeviceImageData);
            canTranslatorControl.CanTranslatorVersion = deviceData.DeviceVersionData.CanTranslatorVersion;
            // InitKonfiguracja first: it applies the role's visibility before the pages are filled.
            InitKonfiguracja(data);
            UpdateStatusStrip(status_strip, data);
            InitKomunikacja(data);
            InitWejscia(data);
            InitStatus(data);
            grp_gps.InitGPS(data);
            grp_gsm.InitGSM(data);
        }

        /// <summary>While the device is read or written nothing can be edited.</summary>
        private void DisableControls()
        {
            LoadingDataInfoForm.Display = true;
            EnableControls(tbc_properties, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitStatus(DeviceData.DeviceData data)
        {
            if (data == null)
            {
                return;
            }
            Combo26DeviceImageData c2id = (Combo26DeviceImageData)data.DeviceImageData;
            chb_wyjscie1aktywne.Checked = c2id.GetStatusWyjscia1();
            chb_wyjscie2aktywne.Checked = c2id.GetStatusWyjscia2();
            chb_wyjscieAlarmowe.Checked = c2id.GetStatusTypJazdy();
            chb_uspienie.Checked = c2id.GetStatusUspienie();
            chb_komunikator.Checked = c2id.GetKomunikator();
            chb_expanderwyjsc.Checked = c2id.GetExpanderWyjsc();
            chb_pomiarciagly.Checked = c2id.GetPaliwo1PomiarCiagly();
            // The probes are not measured while fuel 1 comes from the CAN expander.
            chb_pomiarpaliwa1.Checked = c2id.GetPaliwo1Mierzone() && !c2id.GetPaliwo1PomiarZCanExpandera();
            chb_pomiarpaliwa2.Checked = c2id.GetPaliwo2Mierzone() && !c2id.GetPaliwo1PomiarZCanExpandera();
            chb_pomiarroznicowy.Checked = c2id.GetPaliwo1PomiarRoznicowy() && !c2id.GetPaliwo1PomiarZCanExpandera();
            chb_korekcjadlasondy1.Checked = c2id.GetPaliwo2KorekcjaDlaSondy();
            chb_korekcjadlasondy2.Checked = c2id.GetPaliwo2KorekcjaDlaSondy();
            nud_makspred.Value = (decimal)(c2id.GetMaxSpeed() * speedDegree);

            InitStatusAsync(data);

            // The device keeps the year as an offset from 2000.
            txb_dataprodukcji.Text = Util.GetDateString(c2id.GetMDateY() + 2000, c2id.GetMDateM(), c2id.GetMDateD());
            txb_numerseryjny.Text = data.DeviceVersionData == null ? "" : data.DeviceVersionData.GetSerialNumber().ToString();
            txb_liczbazalaczenurzadzenia.Text = c2id.GetPowerUp().ToString();
            txb_datainstalacji.Text = Util.GetDateString(c2id.GetFDateY() + 2000, c2id.GetFDateM(), c2id.GetFDateD());
            txb_czaspracyurzadzenia.Text = c2id.GetHour().ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitWejscia(DeviceData.DeviceData data)
        {
            if (data == null)
            {
                return;
            }
            Combo26DeviceImageData c2id = (Combo26DeviceImageData)data.DeviceImageData;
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

            nud_engine12V.Value = Convert.ToDecimal(c2id.GetEngine12() * engineVDegree);
            nud_engine24V.Value = Convert.ToDecimal(c2id.GetEngine24() * engineVDegree);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitKomunikacja(DeviceData.DeviceData data)
        {
            Combo26DeviceImageData c2id = (Combo26DeviceImageData)data.DeviceImageData;
            chb_allow_gprs.Checked = c2id.GetGprsEnabled();
            chb_roaming_gprs.Checked = c2id.GetRoaming();
            chb_continous_gprs.Checked = c2id.GetContinous();
            chb_roamingSMS.Checked = c2id.GetRoamingSMS();
            // A fixed APN name or IP:port takes precedence: the editable box is emptied and
            // disabled.
            txb_apnfixedname.Text = c2id.GetFixApnName();
            txb_apn_fixedipport.Text = c2id.GetFixIpPort();
            txb_apn_name.Text = c2id.GetFixApnName() == "" ? c2id.GetApnName() : "";
            txb_apn_ipport.Text = c2id.GetFixIpPort() == "" ? c2id.GetIPPort() : "";
            txb_apn_name.Enabled = c2id.GetFixApnName() == "";
            txb_apn_ipport.Enabled = c2id.GetFixIpPort() == "";
            txb_apn_password.Text = c2id.GetApnPass();
            txb_apn_telephone.Text = c2id.GetPhoneNum();
            txb_apn_user.Text = c2id.GetApnUser();
            txb_device_password.Text = c2id.GetPassWord0();
            txb_apn_ipport_second.Text = c2id.GetAltIPPort();
            nud_smsspace.Value = c2id.GetSMSSpace();
            cmb_servertype.SelectedIndex = c2id.GetServerLock();
            Combo26DeviceImageData.ModemOptions md = c2id.GetModemOptions();
            cmb_modemType.SelectedIndex = md == Combo26DeviceImageData.ModemOptions.Automatic ? 0
                : md == Combo26DeviceImageData.ModemOptions.Compatibility ? 1 : 2;
            txb_superTiltIPPort.Text = c2id.GetSuperTiltIPPort();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitKonfiguracja(DeviceData.DeviceData data)
        {
            // When nothing subscribes to SaveToDb, the database menu is hidden for every role.
            if (SaveToDb == null)
            {
                bazaDanychToolStripMenuItem.Visible = false;
            }

            // The plain user sees no advanced groups and the short file filters; the advanced
            // user sees everything. Other roles keep the designer's visibility.
            bool normal = ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Normal);
            if (normal || ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
            {
                grp_zkonfiguacja.Visible = !normal;
                grp_zkomunikacja.Visible = !normal;
                grp_rstatuszaawansowane.Visible = !normal;
                Util.EnableSubControls(grp_rstatuswyjsc, false);
                Util.EnableSubControls(grp_zdaneurzadzenia, false);
                grp_gps_status.Visible = !normal;
                entriesMapping.Visible = !normal;
                cmb_servertype.Enabled = !normal;
                grp_fixedData.Visible = !normal;
                grp_danerozszerzoneZb1.Visible = !normal;
                grp_daneRozszerzoneZb2.Visible = !normal;
                grp_daneRozszerzoneUrzadzenia.Visible = !normal;
                saveImageFileDialog.Filter = normal ? ComboDeviceMessage.Instance.ShortSaveFilesExtensions : ComboDeviceMessage.Instance.FullSaveFilesExtensions;
                openImageFileDialog.Filter = normal ? ComboDeviceMessage.Instance.ShortOpenFilesExtensions : ComboDeviceMessage.Instance.FullOpenFilesExtensions;
                saveIntoDeviceToolStripMenuItem.Visible = !normal;
                superTiltControl.tiltAdvancedGroup.Visible = !normal;
                if (normal && data.DeviceVersionData.GetSoftwareType() == 400)
                {
                    tbc_properties.TabPages.Remove(tbp_comm);
                }
            }

            Combo26DeviceImageData c2id = (Combo26DeviceImageData)data.DeviceImageData;
            // With fuel 1 and its characteristic from the CAN expander the chart's voltage step is
            // 1, as the CAN options handler sets it.
            fuelChartControl.VoltageDegree = c2id.GetPaliwo1CanExpanderICharakterystyka() ? 1 : 2.44140625;

            txb_numerFirmy.Text = c2id.GetNumerFirmy().ToString();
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
            chb_channel1_navigating.Checked = c2id.GetSterowanieKanal1();
            chb_channel2_navigating.Checked = c2id.GetSterowanieKanal2();
            nud_gps_sleep.Value = c2id.GetGpsDownTime();
            nud_channel_1.Value = c2id.GetChannel0Time();
            nud_channel_2.Value = c2id.GetChannel1Time();
            nud_punktdetekcjizasilaniarezerwowego.Value = (decimal)(c2id.GetBackupLow() * backUpLowDegree);
            nud_czasreakcjinawejscia.Value = (decimal)(c2id.GetInputTime() * inputTimeDegree);
            nud_czasrejstracjibezzaplonu.Value = c2id.GetRecNightTime();
            nud_czasrejestracjirekordow.Value = c2id.GetRecTime();
            chb_superTilt.Checked = c2id.GetSuperTilt();
            chb_czujnikholowania.Checked = c2id.GetTowingSensor();
            chb_turningDetection.Checked = c2id.GetTurningDetection();
            chb_reactionOnEngine.Checked = c2id.GetReactionOnEngine();
            chb_digitFuelSond1.Checked = c2id.GetDigitalSond1();
            // A stored value below 30 has no item and shows the first one.
            cmb_roamingCzasRejestracji.SelectedIndex = Math.Max(0, c2id.GetRecRoamingTime() - 30);
            cmb_roamingNocCzasRejestracji.SelectedIndex = Math.Max(0, c2id.GetNightRecRoamingTime() - 30);
        }
        #endregion
    }
}
