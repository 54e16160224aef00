/*
 * Localises the Combo25LTFrame window by setting the visible text of its menu items, check boxes,
 * group boxes, labels, radio buttons, tab pages and strips to strings returned by
 * DbTranslator.Translate. All the work happens in one private method. That method reads only the
 * control fields that already exist and writes only their Text properties. Each lookup key is the
 * prefix combo25lt. followed by a name that in nearly every line equals the control's field name.
 * A renamed control and its translation key therefore have to change together. Any control this
 * method does not list keeps whatever text it already had.
 */
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;
using System.Xml.Serialization;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25LTFrame:ComboBaseForm
    {
        #region "Form functions"
        /// <summary>
        /// NoInlining makes the JIT compile TranslateForm as a separate call with its own stack
        /// frame instead of folding its body into a caller. The method takes no arguments and
        /// returns nothing. It performs 167 independent assignments of the form control.Text =
        /// DbTranslator.Translate(key). Calling it a second time repeats every lookup and
        /// overwrites the same properties again, so the latest result from the translator wins.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void TranslateForm()
        {
            // Every field read here must already hold a created control. A null field throws
            // NullReferenceException on its own line, and every assignment after it is skipped, so
            // the remaining controls keep their previous text.
            this.advancedSettingsGroup.Text = DbTranslator.Translate("combo25lt.advancedSettingsGroup");
            // Menu entries are translated in the same pass as ordinary controls, with no separate
            // menu step. For a ToolStripMenuItem, Text is the caption shown in the menu, and its
            // Click handler and shortcut are untouched.
            this.adzenieToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.adzenieToolStripMenuItem");
            this.bazaDanychToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.bazaDanychToolStripMenuItem");
            // Only the caption is replaced. Checked state stays as it was, and setting Text does
            // not raise CheckedChanged, so translating at any time does not trigger option logic.
            this.chb_alarm_simul.Text = DbTranslator.Translate("combo25lt.chb_alarm_simul");
            this.chb_allow_gprs.Text = DbTranslator.Translate("combo25lt.chb_allow_gprs");
            this.chb_buzzer.Text = DbTranslator.Translate("combo25lt.chb_buzzer");
            this.chb_buzzer_login_failed.Text = DbTranslator.Translate("combo25lt.chb_buzzer_login_failed");
            // The two channel check boxes use separate keys, so each one can carry its own wording
            // rather than sharing one translated string.
            this.chb_channel1_navigating.Text = DbTranslator.Translate("combo25lt.chb_channel1_navigating");
            this.chb_channel2_navigating.Text = DbTranslator.Translate("combo25lt.chb_channel2_navigating");
            this.chb_continous_gprs.Text = DbTranslator.Translate("combo25lt.chb_continous_gprs");
            this.chb_dgn_in_additional.Text = DbTranslator.Translate("combo25lt.chb_dgn_in_additional");
            this.chb_dgn_in_alarm.Text = DbTranslator.Translate("combo25lt.chb_dgn_in_alarm");
            this.chb_dgn_in_attack.Text = DbTranslator.Translate("combo25lt.chb_dgn_in_attack");
            this.chb_dgn_in_buggage.Text = DbTranslator.Translate("combo25lt.chb_dgn_in_bagagge");
            this.chb_dgn_in_driveType.Text = DbTranslator.Translate("combo25lt.chb_dgn_in_driveType");
            this.chb_dgn_in_dss.Text = DbTranslator.Translate("combo25lt.chb_dgn_in_dss");
            this.chb_dgn_in_ignition.Text = DbTranslator.Translate("combo25lt.chb_dgn_in_ignition");
            this.chb_dgn_in_trailer.Text = DbTranslator.Translate("combo25lt.chb_dgn_in_trailer");
            this.chb_driver_identification.Text = DbTranslator.Translate("combo25lt.chb_driver_identification");
            this.chb_drivetype.Text = DbTranslator.Translate("combo25lt.chb_drivetype");
            this.chb_expanderwyjsc.Text = DbTranslator.Translate("combo25lt.chb_expanderwyjsc");
            this.chb_komunikator.Text = DbTranslator.Translate("combo25lt.chb_komunikator");
            // Paired controls ending in 1 and 2 are each looked up individually. Adding a third
            // such control needs its own line and key here, or it keeps its previous text.
            this.chb_korekcjadlasondy1.Text = DbTranslator.Translate("combo25lt.chb_korekcjadlasondy1");
            this.chb_korekcjadlasondy2.Text = DbTranslator.Translate("combo25lt.chb_korekcjadlasondy2");
            this.chb_out_buzzer.Text = DbTranslator.Translate("combo25lt.chb_out_buzzer");
            this.chb_out_ch1.Text = DbTranslator.Translate("combo25lt.chb_out_ch1");
            this.chb_out_ch2.Text = DbTranslator.Translate("combo25lt.chb_out_ch2");
            this.chb_out_dioda.Text = DbTranslator.Translate("combo25lt.chb_out_dioda");
            this.chb_out_diodaGreen.Text = DbTranslator.Translate("combo25lt.chb_out_diodaGreen");
            this.chb_out_diodaRed.Text = DbTranslator.Translate("combo25lt.chb_out_diodaRed");
            this.chb_out_stop.Text = DbTranslator.Translate("combo25lt.chb_out_stop");
            this.chb_pomiarcanexpander.Text = DbTranslator.Translate("combo25lt.chb_pomiarcanexpander");
            this.chb_pomiarciagly.Text = DbTranslator.Translate("combo25lt.chb_pomiarciagly");
            this.chb_pomiarpaliwa1.Text = DbTranslator.Translate("combo25lt.chb_pomiarpaliwa1");
            this.chb_pomiarpaliwa2.Text = DbTranslator.Translate("combo25lt.chb_pomiarpaliwa2");
            this.chb_pomiarroznicowy.Text = DbTranslator.Translate("combo25lt.chb_pomiarroznicowy");
            this.chb_power_down.Text = DbTranslator.Translate("combo25lt.chb_power_down");
            this.chb_roaming_gprs.Text = DbTranslator.Translate("combo25lt.chb_roaming_gprs");
            this.chb_superTilt.Text = DbTranslator.Translate("combo25lt.chb_superTilt");
            this.chb_uspienie.Text = DbTranslator.Translate("combo25lt.chb_uspienie");
            // The connection and date fields are handled like the rest. Whatever control types
            // they are, only their Text property is touched.
            this.connection.Text = DbTranslator.Translate("combo25lt.connection");
            this.date.Text = DbTranslator.Translate("combo25lt.date");
            // For a GroupBox, Text is the caption drawn in the frame border. The controls inside
            // the box are translated by their own lines, not through this caption.
            this.grb_zengine_detect.Text = DbTranslator.Translate("combo25lt.grb_zengine_detect");
            // The generic groupBox1 to groupBox4 names are used verbatim in the keys. Renaming one
            // of these fields without updating its key makes the lookup use a different key
            // string.
            this.groupBox1.Text = DbTranslator.Translate("combo25lt.groupBox1");
            this.groupBox2.Text = DbTranslator.Translate("combo25lt.groupBox2");
            this.groupBox3.Text = DbTranslator.Translate("combo25lt.groupBox3");
            this.groupBox4.Text = DbTranslator.Translate("combo25lt.groupBox4");
            this.grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate("combo25lt.grp_daneRozszerzoneUrzadzenia");
            this.grp_dgn_inputsettings.Text = DbTranslator.Translate("combo25lt.grp_dgn_inputsettings");
            this.grp_dgn_outputsettings.Text = DbTranslator.Translate("combo25lt.grp_dgn_outputsettings");
            this.grp_dostepDoUrzadzenia.Text = DbTranslator.Translate("combo25lt.grp_dostepDoUrzadzenia");
            this.grp_fixedData.Text = DbTranslator.Translate("combo25lt.grp_fixedData");
            this.grp_gps_status.Text = DbTranslator.Translate("combo25lt.grp_gps_status");
            this.grp_gpsgsm.Text = DbTranslator.Translate("combo25lt.grp_gpsgsm");
            this.grp_komunikacja.Text = DbTranslator.Translate("combo25lt.grp_komunikacja");
            this.grp_voltage.Text = DbTranslator.Translate("combo25lt.grp_voltage");
            this.grp_zbiornikpaliwa2.Text = DbTranslator.Translate("combo25lt.grp_zbiornikpaliwa2");
            this.grp_zdanedodatkowe.Text = DbTranslator.Translate("combo25lt.grp_zdanedodatkowe");
            this.grp_zdaneurzadzenia.Text = DbTranslator.Translate("combo25lt.grp_zdaneurzadzenia");
            this.grp_zextdevices.Text = DbTranslator.Translate("combo25lt.grp_zextdevices");
            this.grp_zkomunikacjaustawienia.Text = DbTranslator.Translate("combo25lt.grp_zkomunikacjaustawienia");
            this.grp_zstatuswyjsc.Text = DbTranslator.Translate("combo25lt.grp_zstatuswyjsc");
            this.grpb_gprs.Text = DbTranslator.Translate("combo25lt.grpb_gprs");
            // Labels appear in string order (label1, label10 … label19, label2, label20), so
            // label2 comes after label19. The order does not change the result because each
            // assignment is independent. It only matters in deciding which lines are skipped if an
            // earlier one throws.
            this.label1.Text = DbTranslator.Translate("combo25lt.label1");
            this.label10.Text = DbTranslator.Translate("combo25lt.label10");
            this.label11.Text = DbTranslator.Translate("combo25lt.label11");
            this.label12.Text = DbTranslator.Translate("combo25lt.label12");
            this.label13.Text = DbTranslator.Translate("combo25lt.label13");
            this.label14.Text = DbTranslator.Translate("combo25lt.label14");
            this.label15.Text = DbTranslator.Translate("combo25lt.label15");
            this.label16.Text = DbTranslator.Translate("combo25lt.label16");
            this.label17.Text = DbTranslator.Translate("combo25lt.label17");
            this.label18.Text = DbTranslator.Translate("combo25lt.label18");
            this.label19.Text = DbTranslator.Translate("combo25lt.label19");
            this.label2.Text = DbTranslator.Translate("combo25lt.label2");
            this.label20.Text = DbTranslator.Translate("combo25lt.label20");
            this.label21.Text = DbTranslator.Translate("combo25lt.label21");
            this.label22.Text = DbTranslator.Translate("combo25lt.label22");
            this.label23.Text = DbTranslator.Translate("combo25lt.label23");
            this.label24.Text = DbTranslator.Translate("combo25lt.label24");
            this.label25.Text = DbTranslator.Translate("combo25lt.label25");
            this.label26.Text = DbTranslator.Translate("combo25lt.label26");
            this.label27.Text = DbTranslator.Translate("combo25lt.label27");
            this.label28.Text = DbTranslator.Translate("combo25lt.label28");
            this.label29.Text = DbTranslator.Translate("combo25lt.label29");
            this.label3.Text = DbTranslator.Translate("combo25lt.label3");
            this.label30.Text = DbTranslator.Translate("combo25lt.label30");
            this.label31.Text = DbTranslator.Translate("combo25lt.label31");
            this.label32.Text = DbTranslator.Translate("combo25lt.label32");
            this.label33.Text = DbTranslator.Translate("combo25lt.label33");
            this.label34.Text = DbTranslator.Translate("combo25lt.label34");
            this.label35.Text = DbTranslator.Translate("combo25lt.label35");
            this.label36.Text = DbTranslator.Translate("combo25lt.label36");
            this.label37.Text = DbTranslator.Translate("combo25lt.label37");
            this.label38.Text = DbTranslator.Translate("combo25lt.label38");
            this.label39.Text = DbTranslator.Translate("combo25lt.label39");
            this.label4.Text = DbTranslator.Translate("combo25lt.label4");
            this.label40.Text = DbTranslator.Translate("combo25lt.label40");
            this.label41.Text = DbTranslator.Translate("combo25lt.label41");
            this.label42.Text = DbTranslator.Translate("combo25lt.label42");
            this.label43.Text = DbTranslator.Translate("combo25lt.label43");
            this.label44.Text = DbTranslator.Translate("combo25lt.label44");
            this.label45.Text = DbTranslator.Translate("combo25lt.label45");
            this.label46.Text = DbTranslator.Translate("combo25lt.label46");
            this.label5.Text = DbTranslator.Translate("combo25lt.label5");
            // The numbering jumps from label46 to label59, and later numbers such as label63,
            // label64, label70 and label72 are absent. Any label whose field is not named in this
            // method receives no text from it.
            this.label59.Text = DbTranslator.Translate("combo25lt.label59");
            this.label6.Text = DbTranslator.Translate("combo25lt.label6");
            this.label60.Text = DbTranslator.Translate("combo25lt.label60");
            this.label61.Text = DbTranslator.Translate("combo25lt.label61");
            this.label62.Text = DbTranslator.Translate("combo25lt.label62");
            this.label65.Text = DbTranslator.Translate("combo25lt.label65");
            this.label66.Text = DbTranslator.Translate("combo25lt.label66");
            this.label67.Text = DbTranslator.Translate("combo25lt.label67");
            this.label68.Text = DbTranslator.Translate("combo25lt.label68");
            this.label69.Text = DbTranslator.Translate("combo25lt.label69");
            this.label7.Text = DbTranslator.Translate("combo25lt.label7");
            this.label71.Text = DbTranslator.Translate("combo25lt.label71");
            this.label73.Text = DbTranslator.Translate("combo25lt.label73");
            this.label8.Text = DbTranslator.Translate("combo25lt.label8");
            this.label9.Text = DbTranslator.Translate("combo25lt.label9");
            // Labels with the lbl_ prefix are keyed exactly like the others, by their full field
            // name after the combo25lt. prefix. The same convention covers the APN, channel,
            // version and status captions below.
            this.lbl_12V.Text = DbTranslator.Translate("combo25lt.lbl_12V");
            this.lbl_24V.Text = DbTranslator.Translate("combo25lt.lbl_24V");
            this.lbl_apn_ip.Text = DbTranslator.Translate("combo25lt.lbl_apn_ip");
            this.lbl_apn_name.Text = DbTranslator.Translate("combo25lt.lbl_apn_name");
            this.lbl_apn_telephone.Text = DbTranslator.Translate("combo25lt.lbl_apn_telephone");
            this.lbl_apn_user.Text = DbTranslator.Translate("combo25lt.lbl_apn_user");
            this.lbl_channel_1.Text = DbTranslator.Translate("combo25lt.lbl_channel_1");
            this.lbl_channel_2.Text = DbTranslator.Translate("combo25lt.lbl_channel_2");
            this.lbl_connection_status.Text = DbTranslator.Translate("combo25lt.lbl_connection_status");
            this.lbl_czaspracyurzadzenia.Text = DbTranslator.Translate("combo25lt.lbl_czaspracyurzadzenia");
            this.lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate("combo25lt.lbl_datainstalacjiurzadzenia");
            this.lbl_date.Text = DbTranslator.Translate("combo25lt.lbl_date");
            this.lbl_GPS_sleep.Text = DbTranslator.Translate("combo25lt.lbl_GPS_sleep");
            this.lbl_hardware.Text = DbTranslator.Translate("combo25lt.lbl_hardware");
            this.lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate("combo25lt.lbl_liczbazalaczenurzadzenia");
            this.lbl_loader.Text = DbTranslator.Translate("combo25lt.lbl_loader");
            this.lbl_maxpredkosc.Text = DbTranslator.Translate("combo25lt.lbl_maxpredkosc");
            this.lbl_minnapieciezbiornik1.Text = DbTranslator.Translate("combo25lt.lbl_minnapieciezbiornik1");
            this.lbl_program_type.Text = DbTranslator.Translate("combo25lt.lbl_program_type");
            this.lbl_program_version.Text = DbTranslator.Translate("combo25lt.lbl_program_version");
            this.lbl_second_apn_ip.Text = DbTranslator.Translate("combo25lt.lbl_second_apn_ip");
            this.lbl_transmission_time.Text = DbTranslator.Translate("combo25lt.lbl_transmission_time");
            this.lbl_typmodemu.Text = DbTranslator.Translate("combo25lt.lbl_typmodemu");
            // The main menu strip is given a translated Text like any other control. The
            // translator is called once for it here, separately from the individual menu items
            // listed around it.
            this.menu_main.Text = DbTranslator.Translate("combo25lt.menu_main");
            this.odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.odczytajIZapiszDoPlikuToolStripMenuItem");
            this.odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.odczytajKonfiguracjeToolStripMenuItem");
            this.oProgramieToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.oProgramieToolStripMenuItem");
            // This field name contains a non-ASCII letter, and the key string passes that same
            // letter through unchanged. The translation entry has to be stored under the identical
            // spelling for the lookup to use the same key.
            this.otwórzToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.otwórzToolStripMenuItem");
            this.plikToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.plikToolStripMenuItem");
            this.pomocToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.pomocToolStripMenuItem");
            // Setting Text on a radio button does not change Checked. The current choice between
            // the inputs/outputs pair and the GPS/GSM pair survives translation.
            this.rdb_dgn_inputs.Text = DbTranslator.Translate("combo25lt.rdb_dgn_inputs");
            this.rdb_dgn_output.Text = DbTranslator.Translate("combo25lt.rdb_dgn_output");
            this.rdb_statusgps.Text = DbTranslator.Translate("combo25lt.rdb_statusgps");
            this.rdb_statusgsm.Text = DbTranslator.Translate("combo25lt.rdb_statusgsm");
            this.saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.saveIntoDeviceToolStripMenuItem");
            // The status strip receives translated Text in the same way. Its individual items are
            // not named in this method, so their texts are not changed here.
            this.status_strip.Text = DbTranslator.Translate("combo25lt.status_strip");
            // For a TabPage, Text is the header shown on its tab. Translating it leaves the
            // selected tab and the page contents as they were.
            this.tbp_comm.Text = DbTranslator.Translate("combo25lt.tbp_comm");
            this.tbp_diagnostic.Text = DbTranslator.Translate("combo25lt.tbp_diagnostic");
            this.tbp_entries.Text = DbTranslator.Translate("combo25lt.tbp_entries");
            this.tbp_status.Text = DbTranslator.Translate("combo25lt.tbp_status");
            this.tbp_statusgps.Text = DbTranslator.Translate("combo25lt.tbp_statusgps");
            this.tbp_superTilt.Text = DbTranslator.Translate("combo25lt.tbp_superTilt");
            this.tbp_ustawienia.Text = DbTranslator.Translate("combo25lt.tbp_ustawienia");
            // The last menu items come after the tab pages because the whole list is sorted by
            // field name across all control kinds, not grouped by type. A new control belongs at
            // its alphabetical place with a matching key.
            this.zakonczToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.zakonczToolStripMenuItem");
            this.zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.zapiszDoBazyDanychToolStripMenuItem");
            this.zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.zapiszJakoToolStripMenuItem");
            // This is the final assignment. Once it runs, every control named in this method shows
            // the string the translator returned for its key, and no other state of the form has
            // been changed.
            this.zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("combo25lt.zapiszKonfiguracjeToolStripMenuItem");
        }
        #endregion
    }
}
