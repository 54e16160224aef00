/*
 * Sets the display text of the form's menu items, check boxes, group boxes, labels, radio buttons,
 * tab pages and status strip to strings looked up through DbTranslator.Translate. It also rebuilds
 * the three entries of one combo box from translated strings. Each lookup key is the literal
 * "Combo25Frame:" followed by the control's field name, and combo box entries add ":Items:" and
 * the entry's position. The steps run in one fixed sequence with no branches, so every control
 * listed gets exactly one Translate call per call of the method. The method reads no form state
 * and can be run again to refresh the captions.
 */
using Dalmevio.Development.Translator;
using System.Runtime.CompilerServices;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    partial class Combo25Frame
    {
        /// <summary>
        /// NoInlining makes the JIT keep this method as its own call rather than folding it into a
        /// caller. The body only assigns translated captions: for each control it passes a fixed
        /// key to DbTranslator.Translate and stores the returned string in the control's Text. Keys
        /// are string literals rather than being derived from the fields, so renaming a control in
        /// the designer leaves its old key here, and the key must be edited by hand to match. If
        /// any Translate call throws, every assignment after it is skipped and the form keeps a mix
        /// of translated and earlier captions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TerminateApplication()
        {
            // The menu entries are spread through the list because assignments follow an ordinal
            // sort of the field names, not their position in the menu. The key for this item is
            // "Combo25Frame:bazaDanychToolStripMenuItem", the same as the field name after the
            // prefix.
            bazaDanychToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:bazaDanychToolStripMenuItem");
            calibrationConfigurationGroup.Text = DbTranslator.Translate("Combo25Frame:calibrationConfigurationGroup");
            canExpanderFuelWarningLabel.Text = DbTranslator.Translate("Combo25Frame:canExpanderFuelWarningLabel");
            // The check box captions run from here through chb_wyjscieAlarmowe. Each line is
            // independent, so adding a new check box means adding one more line with a key of the
            // same shape. For example, chb_buzzer below gets its text from the key
            // "Combo25Frame:chb_buzzer".
            chb_alarm_simul.Text = DbTranslator.Translate("Combo25Frame:chb_alarm_simul");
            chb_allow_gprs.Text = DbTranslator.Translate("Combo25Frame:chb_allow_gprs");
            chb_blokadapomiarupaliwa.Text = DbTranslator.Translate("Combo25Frame:chb_blokadapomiarupaliwa");
            chb_buzzer.Text = DbTranslator.Translate("Combo25Frame:chb_buzzer");
            chb_buzzer_login_failed.Text = DbTranslator.Translate("Combo25Frame:chb_buzzer_login_failed");
            chb_buzzerDriverIdentification1.Text = DbTranslator.Translate("Combo25Frame:chb_buzzerDriverIdentification1");
            chb_channel1_navigating.Text = DbTranslator.Translate("Combo25Frame:chb_channel1_navigating");
            chb_channel2_navigating.Text = DbTranslator.Translate("Combo25Frame:chb_channel2_navigating");
            chb_continous_gprs.Text = DbTranslator.Translate("Combo25Frame:chb_continous_gprs");
            chb_detekcjasilnika.Text = DbTranslator.Translate("Combo25Frame:chb_detekcjasilnika");
            // The chb_dgn_in_ group covers the input options. Their keys keep the field's
            // underscores and letter case exactly, and a mismatch in case produces a different key
            // string.
            chb_dgn_in_additional.Text = DbTranslator.Translate("Combo25Frame:chb_dgn_in_additional");
            chb_dgn_in_alarm.Text = DbTranslator.Translate("Combo25Frame:chb_dgn_in_alarm");
            chb_dgn_in_attack.Text = DbTranslator.Translate("Combo25Frame:chb_dgn_in_attack");
            chb_dgn_in_buggage.Text = DbTranslator.Translate("Combo25Frame:chb_dgn_in_buggage");
            chb_dgn_in_driveType.Text = DbTranslator.Translate("Combo25Frame:chb_dgn_in_driveType");
            chb_dgn_in_dss.Text = DbTranslator.Translate("Combo25Frame:chb_dgn_in_dss");
            chb_dgn_in_ignition.Text = DbTranslator.Translate("Combo25Frame:chb_dgn_in_ignition");
            chb_dgn_in_trailer.Text = DbTranslator.Translate("Combo25Frame:chb_dgn_in_trailer");
            chb_digitFuelSond1.Text = DbTranslator.Translate("Combo25Frame:chb_digitFuelSond1");
            chb_digitFuelSond2.Text = DbTranslator.Translate("Combo25Frame:chb_digitFuelSond2");
            chb_expanderwyjsc.Text = DbTranslator.Translate("Combo25Frame:chb_expanderwyjsc");
            chb_kidnaperzamiasttypujazdy.Text = DbTranslator.Translate("Combo25Frame:chb_kidnaperzamiasttypujazdy");
            chb_komunikator.Text = DbTranslator.Translate("Combo25Frame:chb_komunikator");
            chb_korekcjadlasondy1.Text = DbTranslator.Translate("Combo25Frame:chb_korekcjadlasondy1");
            chb_korekcjadlasondy2.Text = DbTranslator.Translate("Combo25Frame:chb_korekcjadlasondy2");
            chb_odwroceniekolorudiody.Text = DbTranslator.Translate("Combo25Frame:chb_odwroceniekolorudiody");
            chb_odwroceniepracydiody.Text = DbTranslator.Translate("Combo25Frame:chb_odwroceniepracydiody");
            chb_odwrocenietypujazdy.Text = DbTranslator.Translate("Combo25Frame:chb_odwrocenietypujazdy");
            chb_out_buzzer.Text = DbTranslator.Translate("Combo25Frame:chb_out_buzzer");
            // The chb_out_ boxes are captioned in ordinal order: buzzer, ch1, ch2, dioda,
            // diodaGreen, diodaRed, stop. This is not necessarily the order they appear on screen.
            chb_out_ch1.Text = DbTranslator.Translate("Combo25Frame:chb_out_ch1");
            chb_out_ch2.Text = DbTranslator.Translate("Combo25Frame:chb_out_ch2");
            chb_out_dioda.Text = DbTranslator.Translate("Combo25Frame:chb_out_dioda");
            chb_out_diodaGreen.Text = DbTranslator.Translate("Combo25Frame:chb_out_diodaGreen");
            chb_out_diodaRed.Text = DbTranslator.Translate("Combo25Frame:chb_out_diodaRed");
            chb_out_stop.Text = DbTranslator.Translate("Combo25Frame:chb_out_stop");
            chb_pomiarciagly.Text = DbTranslator.Translate("Combo25Frame:chb_pomiarciagly");
            chb_pomiarpaliwa1.Text = DbTranslator.Translate("Combo25Frame:chb_pomiarpaliwa1");
            chb_pomiarpaliwa2.Text = DbTranslator.Translate("Combo25Frame:chb_pomiarpaliwa2");
            chb_pomiarroznicowy.Text = DbTranslator.Translate("Combo25Frame:chb_pomiarroznicowy");
            chb_power_down.Text = DbTranslator.Translate("Combo25Frame:chb_power_down");
            chb_roaming_gprs.Text = DbTranslator.Translate("Combo25Frame:chb_roaming_gprs");
            chb_superTilt.Text = DbTranslator.Translate("Combo25Frame:chb_superTilt");
            chb_ukryciepozycji.Text = DbTranslator.Translate("Combo25Frame:chb_ukryciepozycji");
            chb_uspienie.Text = DbTranslator.Translate("Combo25Frame:chb_uspienie");
            chb_wyjscie1aktywne.Text = DbTranslator.Translate("Combo25Frame:chb_wyjscie1aktywne");
            chb_wyjscie2aktywne.Text = DbTranslator.Translate("Combo25Frame:chb_wyjscie2aktywne");
            chb_wyjscieAlarmowe.Text = DbTranslator.Translate("Combo25Frame:chb_wyjscieAlarmowe");
            // Clearing before adding keeps the list at exactly three entries however many times
            // the method runs. Without it, each call would append another three. Clearing the
            // Items collection of a WinForms ComboBox also drops the current selection, so after
            // this call SelectedIndex is -1 until something selects an entry again.
            cmb_modemType.Items.Clear();
            // The entries are added in the order 0, 1, 2, matching the numeric suffix of their
            // keys. Any code that interprets the selected index of this combo box relies on this
            // order. Swapping two of these lines changes which text appears at each index, not
            // which index each text stands for.
            cmb_modemType.Items.Add(DbTranslator.Translate("Combo25Frame:cmb_modemType:Items:0"));
            cmb_modemType.Items.Add(DbTranslator.Translate("Combo25Frame:cmb_modemType:Items:1"));
            cmb_modemType.Items.Add(DbTranslator.Translate("Combo25Frame:cmb_modemType:Items:2"));
            // This menu item and the ToolStripMenuItem fields further down take their captions
            // from the same key scheme as the plain controls.
            deviceToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:deviceToolStripMenuItem");
            // The group box captions start here. grb_engine_detect sorts before the groupBox1 to
            // groupBox5 fields because 'b' sorts before 'o' in ordinal order.
            grb_engine_detect.Text = DbTranslator.Translate("Combo25Frame:grb_engine_detect");
            groupBox1.Text = DbTranslator.Translate("Combo25Frame:groupBox1");
            groupBox2.Text = DbTranslator.Translate("Combo25Frame:groupBox2");
            groupBox3.Text = DbTranslator.Translate("Combo25Frame:groupBox3");
            groupBox4.Text = DbTranslator.Translate("Combo25Frame:groupBox4");
            groupBox5.Text = DbTranslator.Translate("Combo25Frame:groupBox5");
            grp_buzzer.Text = DbTranslator.Translate("Combo25Frame:grp_buzzer");
            // Three fields in this run differ only in the case of their letters:
            // grp_daneRozszerzoneUrzadzenia, grp_danerozszerzoneZb1 and grp_daneRozszerzoneZb2.
            // Their keys copy that case exactly.
            grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate("Combo25Frame:grp_daneRozszerzoneUrzadzenia");
            grp_danerozszerzoneZb1.Text = DbTranslator.Translate("Combo25Frame:grp_danerozszerzoneZb1");
            grp_daneRozszerzoneZb2.Text = DbTranslator.Translate("Combo25Frame:grp_daneRozszerzoneZb2");
            grp_dgn_inputsettings.Text = DbTranslator.Translate("Combo25Frame:grp_dgn_inputsettings");
            grp_dgn_outputsettings.Text = DbTranslator.Translate("Combo25Frame:grp_dgn_outputsettings");
            grp_dostepDoUrzadzenia.Text = DbTranslator.Translate("Combo25Frame:grp_dostepDoUrzadzenia");
            grp_driverIdentification.Text = DbTranslator.Translate("Combo25Frame:grp_driverIdentification");
            grp_driveType.Text = DbTranslator.Translate("Combo25Frame:grp_driveType");
            grp_entriesMatrix.Text = DbTranslator.Translate("Combo25Frame:grp_entriesMatrix");
            grp_extdevices.Text = DbTranslator.Translate("Combo25Frame:grp_extdevices");
            grp_fixedData.Text = DbTranslator.Translate("Combo25Frame:grp_fixedData");
            grp_gps_status.Text = DbTranslator.Translate("Combo25Frame:grp_gps_status");
            grp_gpsgsm.Text = DbTranslator.Translate("Combo25Frame:grp_gpsgsm");
            grp_id.Text = DbTranslator.Translate("Combo25Frame:grp_id");
            grp_komunikacja.Text = DbTranslator.Translate("Combo25Frame:grp_komunikacja");
            grp_rstatuswyjsc.Text = DbTranslator.Translate("Combo25Frame:grp_rstatuswyjsc");
            grp_rstatuszaawansowane.Text = DbTranslator.Translate("Combo25Frame:grp_rstatuszaawansowane");
            grp_temperature.Text = DbTranslator.Translate("Combo25Frame:grp_temperature");
            grp_voltage.Text = DbTranslator.Translate("Combo25Frame:grp_voltage");
            grp_zbiornikpaliwa2.Text = DbTranslator.Translate("Combo25Frame:grp_zbiornikpaliwa2");
            grp_zdaneurzadzenia.Text = DbTranslator.Translate("Combo25Frame:grp_zdaneurzadzenia");
            grp_zkomunikacja.Text = DbTranslator.Translate("Combo25Frame:grp_zkomunikacja");
            grp_zkonfiguacja.Text = DbTranslator.Translate("Combo25Frame:grp_zkonfiguacja");
            grpb_gprs.Text = DbTranslator.Translate("Combo25Frame:grpb_gprs");
            // The label captions follow ordinal string order, so label1 is followed by label10 to
            // label19 and only then by label2. To find a given label, search for its full name
            // rather than expecting numeric order.
            label1.Text = DbTranslator.Translate("Combo25Frame:label1");
            label10.Text = DbTranslator.Translate("Combo25Frame:label10");
            label11.Text = DbTranslator.Translate("Combo25Frame:label11");
            label12.Text = DbTranslator.Translate("Combo25Frame:label12");
            label13.Text = DbTranslator.Translate("Combo25Frame:label13");
            label14.Text = DbTranslator.Translate("Combo25Frame:label14");
            label15.Text = DbTranslator.Translate("Combo25Frame:label15");
            label16.Text = DbTranslator.Translate("Combo25Frame:label16");
            label17.Text = DbTranslator.Translate("Combo25Frame:label17");
            label18.Text = DbTranslator.Translate("Combo25Frame:label18");
            label19.Text = DbTranslator.Translate("Combo25Frame:label19");
            label2.Text = DbTranslator.Translate("Combo25Frame:label2");
            label20.Text = DbTranslator.Translate("Combo25Frame:label20");
            label21.Text = DbTranslator.Translate("Combo25Frame:label21");
            label22.Text = DbTranslator.Translate("Combo25Frame:label22");
            label23.Text = DbTranslator.Translate("Combo25Frame:label23");
            label24.Text = DbTranslator.Translate("Combo25Frame:label24");
            label25.Text = DbTranslator.Translate("Combo25Frame:label25");
            label26.Text = DbTranslator.Translate("Combo25Frame:label26");
            label27.Text = DbTranslator.Translate("Combo25Frame:label27");
            label28.Text = DbTranslator.Translate("Combo25Frame:label28");
            label29.Text = DbTranslator.Translate("Combo25Frame:label29");
            label3.Text = DbTranslator.Translate("Combo25Frame:label3");
            label30.Text = DbTranslator.Translate("Combo25Frame:label30");
            label31.Text = DbTranslator.Translate("Combo25Frame:label31");
            label32.Text = DbTranslator.Translate("Combo25Frame:label32");
            label33.Text = DbTranslator.Translate("Combo25Frame:label33");
            label34.Text = DbTranslator.Translate("Combo25Frame:label34");
            label35.Text = DbTranslator.Translate("Combo25Frame:label35");
            label36.Text = DbTranslator.Translate("Combo25Frame:label36");
            label37.Text = DbTranslator.Translate("Combo25Frame:label37");
            label38.Text = DbTranslator.Translate("Combo25Frame:label38");
            label39.Text = DbTranslator.Translate("Combo25Frame:label39");
            label4.Text = DbTranslator.Translate("Combo25Frame:label4");
            label40.Text = DbTranslator.Translate("Combo25Frame:label40");
            label41.Text = DbTranslator.Translate("Combo25Frame:label41");
            label42.Text = DbTranslator.Translate("Combo25Frame:label42");
            label43.Text = DbTranslator.Translate("Combo25Frame:label43");
            label44.Text = DbTranslator.Translate("Combo25Frame:label44");
            label45.Text = DbTranslator.Translate("Combo25Frame:label45");
            label46.Text = DbTranslator.Translate("Combo25Frame:label46");
            label47.Text = DbTranslator.Translate("Combo25Frame:label47");
            label48.Text = DbTranslator.Translate("Combo25Frame:label48");
            label49.Text = DbTranslator.Translate("Combo25Frame:label49");
            label5.Text = DbTranslator.Translate("Combo25Frame:label5");
            label50.Text = DbTranslator.Translate("Combo25Frame:label50");
            label51.Text = DbTranslator.Translate("Combo25Frame:label51");
            // Not every number in the label sequence appears: label52 to label55, label57,
            // label58, label63 and label65 get no text from this method. A label missing from this
            // list keeps whatever Text it already had when the method runs.
            label56.Text = DbTranslator.Translate("Combo25Frame:label56");
            label59.Text = DbTranslator.Translate("Combo25Frame:label59");
            label6.Text = DbTranslator.Translate("Combo25Frame:label6");
            label60.Text = DbTranslator.Translate("Combo25Frame:label60");
            label61.Text = DbTranslator.Translate("Combo25Frame:label61");
            label62.Text = DbTranslator.Translate("Combo25Frame:label62");
            label64.Text = DbTranslator.Translate("Combo25Frame:label64");
            label66.Text = DbTranslator.Translate("Combo25Frame:label66");
            label67.Text = DbTranslator.Translate("Combo25Frame:label67");
            label68.Text = DbTranslator.Translate("Combo25Frame:label68");
            label69.Text = DbTranslator.Translate("Combo25Frame:label69");
            label7.Text = DbTranslator.Translate("Combo25Frame:label7");
            label8.Text = DbTranslator.Translate("Combo25Frame:label8");
            label9.Text = DbTranslator.Translate("Combo25Frame:label9");
            // The lbl_ fields start here and are also in ordinal order, so lbl_GPS_sleep falls
            // among the lowercase names after lbl_edw. lbl_12V and lbl_24V come first because
            // digits sort before letters.
            lbl_12V.Text = DbTranslator.Translate("Combo25Frame:lbl_12V");
            lbl_24V.Text = DbTranslator.Translate("Combo25Frame:lbl_24V");
            lbl_apn_ip.Text = DbTranslator.Translate("Combo25Frame:lbl_apn_ip");
            lbl_apn_name.Text = DbTranslator.Translate("Combo25Frame:lbl_apn_name");
            lbl_apn_telephone.Text = DbTranslator.Translate("Combo25Frame:lbl_apn_telephone");
            lbl_apn_user.Text = DbTranslator.Translate("Combo25Frame:lbl_apn_user");
            lbl_channel_1.Text = DbTranslator.Translate("Combo25Frame:lbl_channel_1");
            lbl_channel_2.Text = DbTranslator.Translate("Combo25Frame:lbl_channel_2");
            lbl_connection_status.Text = DbTranslator.Translate("Combo25Frame:lbl_connection_status");
            lbl_czaspracyurzadzenia.Text = DbTranslator.Translate("Combo25Frame:lbl_czaspracyurzadzenia");
            lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate("Combo25Frame:lbl_datainstalacjiurzadzenia");
            lbl_date.Text = DbTranslator.Translate("Combo25Frame:lbl_date");
            lbl_edw.Text = DbTranslator.Translate("Combo25Frame:lbl_edw");
            lbl_GPS_sleep.Text = DbTranslator.Translate("Combo25Frame:lbl_GPS_sleep");
            lbl_hardware.Text = DbTranslator.Translate("Combo25Frame:lbl_hardware");
            lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate("Combo25Frame:lbl_liczbazalaczenurzadzenia");
            lbl_loader.Text = DbTranslator.Translate("Combo25Frame:lbl_loader");
            lbl_maxnapieciezbiornik1.Text = DbTranslator.Translate("Combo25Frame:lbl_maxnapieciezbiornik1");
            lbl_maxnapieciezbiornik2.Text = DbTranslator.Translate("Combo25Frame:lbl_maxnapieciezbiornik2");
            lbl_maxpredkosc.Text = DbTranslator.Translate("Combo25Frame:lbl_maxpredkosc");
            lbl_minnapieciezbiornik1.Text = DbTranslator.Translate("Combo25Frame:lbl_minnapieciezbiornik1");
            lbl_minnapieciezbiornik2.Text = DbTranslator.Translate("Combo25Frame:lbl_minnapieciezbiornik2");
            lbl_numerFirmy.Text = DbTranslator.Translate("Combo25Frame:lbl_numerFirmy");
            lbl_program_type.Text = DbTranslator.Translate("Combo25Frame:lbl_program_type");
            lbl_program_version.Text = DbTranslator.Translate("Combo25Frame:lbl_program_version");
            lbl_second_apn_ip.Text = DbTranslator.Translate("Combo25Frame:lbl_second_apn_ip");
            lbl_transmission_time.Text = DbTranslator.Translate("Combo25Frame:lbl_transmission_time");
            lbl_typmodemu.Text = DbTranslator.Translate("Combo25Frame:lbl_typmodemu");
            lbl_v1.Text = DbTranslator.Translate("Combo25Frame:lbl_v1");
            lbl_v2.Text = DbTranslator.Translate("Combo25Frame:lbl_v2");
            lbl_v3.Text = DbTranslator.Translate("Combo25Frame:lbl_v3");
            lbl_v4.Text = DbTranslator.Translate("Combo25Frame:lbl_v4");
            // menu_main is the menu strip itself. Setting its Text does not touch its items, which
            // are captioned one by one on their own lines.
            menu_main.Text = DbTranslator.Translate("Combo25Frame:menu_main");
            // These menu items sort by their full field names. One of them,
            // otwórzToolStripMenuItem, contains a non-ASCII letter in both its field name and its
            // key, so the file's encoding must keep that character intact for the lookup key to
            // stay the same.
            odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:odczytajIZapiszDoPlikuToolStripMenuItem");
            odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:odczytajKonfiguracjeToolStripMenuItem");
            oProgramieToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:oProgramieToolStripMenuItem");
            otwórzToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:otwórzToolStripMenuItem");
            plikToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:plikToolStripMenuItem");
            pomocToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:pomocToolStripMenuItem");
            // Both pairs of radio buttons are captioned here.
            rdb_dgn_inputs.Text = DbTranslator.Translate("Combo25Frame:rdb_dgn_inputs");
            rdb_dgn_output.Text = DbTranslator.Translate("Combo25Frame:rdb_dgn_output");
            rdb_statusgps.Text = DbTranslator.Translate("Combo25Frame:rdb_statusgps");
            rdb_statusgsm.Text = DbTranslator.Translate("Combo25Frame:rdb_statusgsm");
            saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:saveIntoDeviceToolStripMenuItem");
            // The status strip gets a caption through the same lookup, even though its items are
            // not listed in this method.
            status_strip.Text = DbTranslator.Translate("Combo25Frame:status_strip");
            // The tab page captions run from tbp_calibration to tbp_ustawienia, one per page.
            tbp_calibration.Text = DbTranslator.Translate("Combo25Frame:tbp_calibration");
            tbp_canExpander.Text = DbTranslator.Translate("Combo25Frame:tbp_canExpander");
            tbp_comm.Text = DbTranslator.Translate("Combo25Frame:tbp_comm");
            tbp_diagnostic.Text = DbTranslator.Translate("Combo25Frame:tbp_diagnostic");
            tbp_entries.Text = DbTranslator.Translate("Combo25Frame:tbp_entries");
            tbp_status.Text = DbTranslator.Translate("Combo25Frame:tbp_status");
            tbp_statusgps.Text = DbTranslator.Translate("Combo25Frame:tbp_statusgps");
            tbp_superTilt.Text = DbTranslator.Translate("Combo25Frame:tbp_superTilt");
            tbp_ustawienia.Text = DbTranslator.Translate("Combo25Frame:tbp_ustawienia");
            // The last four menu items are captioned last because their names begin with 'z'.
            // After this line every control in the list has had its Text replaced by the string
            // Translate returned for its key.
            zakonczToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:zakonczToolStripMenuItem");
            zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:zapiszDoBazyDanychToolStripMenuItem");
            zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:zapiszJakoToolStripMenuItem");
            // This is the final assignment; the method returns nothing and makes no further
            // changes to the form after setting these captions.
            zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("Combo25Frame:zapiszKonfiguracjeToolStripMenuItem");
        }
    }
}
