/*
 * Sets the display text of the named controls of Combo2Frame from DbTranslator, as one part of
 * that partial form class. TranslateForm first names the window with DbTranslator.SetWindow. For
 * each control it then builds a key from the control's field name plus ".Text", passes it to
 * DbTranslator.Translate, and writes the result to that control's Text. It finishes with
 * SetWindow(null), so every Translate call runs while "Combo2Frame" is the set window, and each
 * line writes a different control.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using log4net;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
	public partial class Combo2Frame : ComboBaseForm
	{

		/// <summary>
		/// This method sets the texts of all controls in form from DbTranslator
		/// </summary>
		private void TranslateForm()
		{
			// Every Translate call below comes after this call and before the SetWindow(null) at
			// the end, so each key is passed while "Combo2Frame" is the set window. A line for an
			// added control belongs between the two SetWindow calls.
			DbTranslator.SetWindow("Combo2Frame");
			// Each key is the field name followed by ".Text"; for example, the field
			// adzenieToolStripMenuItem gives "adzenieToolStripMenuItem.Text". The key is a plain
			// string literal that the compiler does not tie to the field, so renaming a control
			// leaves the old key in place unless the literal is edited too.
			adzenieToolStripMenuItem.Text = DbTranslator.Translate("adzenieToolStripMenuItem.Text", null, null);
			bazaDanychToolStripMenuItem.Text = DbTranslator.Translate("bazaDanychToolStripMenuItem.Text", null, null);
			// Lines are kept in alphabetical order of control name, ignoring letter case, which is
			// why chb_alarm_simul follows the menu items starting with "a" and "b". Keeping that
			// order makes a control's line easy to find and a duplicate easy to spot.
			chb_alarm_simul.Text = DbTranslator.Translate("chb_alarm_simul.Text", null, null);
			chb_allow_gprs.Text = DbTranslator.Translate("chb_allow_gprs.Text", null, null);
			chb_blokadapomiarupaliwa.Text = DbTranslator.Translate("chb_blokadapomiarupaliwa.Text", null, null);
			chb_buzzer.Text = DbTranslator.Translate("chb_buzzer.Text", null, null);
			// Underscore sorts before letters in this order, so chb_buzzer_login_failed comes
			// ahead of chb_buzzerDriverIdentification1 even though the 'D' is uppercase.
			chb_buzzer_login_failed.Text = DbTranslator.Translate("chb_buzzer_login_failed.Text", null, null);
			chb_buzzerDriverIdentification1.Text = DbTranslator.Translate("chb_buzzerDriverIdentification1.Text", null, null);
			chb_channel1_navigating.Text = DbTranslator.Translate("chb_channel1_navigating.Text", null, null);
			chb_channel2_navigating.Text = DbTranslator.Translate("chb_channel2_navigating.Text", null, null);
			chb_continous_gprs.Text = DbTranslator.Translate("chb_continous_gprs.Text", null, null);
			chb_detekcjasilnika.Text = DbTranslator.Translate("chb_detekcjasilnika.Text", null, null);
			chb_dgn_in_additional.Text = DbTranslator.Translate("chb_dgn_in_additional.Text", null, null);
			chb_dgn_in_alarm.Text = DbTranslator.Translate("chb_dgn_in_alarm.Text", null, null);
			chb_dgn_in_attack.Text = DbTranslator.Translate("chb_dgn_in_attack.Text", null, null);
			chb_dgn_in_buggage.Text = DbTranslator.Translate("chb_dgn_in_buggage.Text", null, null);
			chb_dgn_in_driveType.Text = DbTranslator.Translate("chb_dgn_in_driveType.Text", null, null);
			chb_dgn_in_dss.Text = DbTranslator.Translate("chb_dgn_in_dss.Text", null, null);
			chb_dgn_in_ignition.Text = DbTranslator.Translate("chb_dgn_in_ignition.Text", null, null);
			chb_dgn_in_trailer.Text = DbTranslator.Translate("chb_dgn_in_trailer.Text", null, null);
			chb_expanderwyjsc.Text = DbTranslator.Translate("chb_expanderwyjsc.Text", null, null);
			chb_kidnaperzamiasttypujazdy.Text = DbTranslator.Translate("chb_kidnaperzamiasttypujazdy.Text", null, null);
			chb_komunikator.Text = DbTranslator.Translate("chb_komunikator.Text", null, null);
			chb_korekcjadlasondy1.Text = DbTranslator.Translate("chb_korekcjadlasondy1.Text", null, null);
			chb_korekcjadlasondy2.Text = DbTranslator.Translate("chb_korekcjadlasondy2.Text", null, null);
			chb_odwroceniekolorudiody.Text = DbTranslator.Translate("chb_odwroceniekolorudiody.Text", null, null);
			chb_odwroceniepracydiody.Text = DbTranslator.Translate("chb_odwroceniepracydiody.Text", null, null);
			chb_odwrocenietypujazdy.Text = DbTranslator.Translate("chb_odwrocenietypujazdy.Text", null, null);
			chb_out_buzzer.Text = DbTranslator.Translate("chb_out_buzzer.Text", null, null);
			// Both trailing arguments of Translate are null in every call in this method; only the
			// key differs from line to line.
			chb_out_ch1.Text = DbTranslator.Translate("chb_out_ch1.Text", null, null);
			chb_out_ch2.Text = DbTranslator.Translate("chb_out_ch2.Text", null, null);
			// A name that is a prefix of another sorts first, so chb_out_dioda precedes
			// chb_out_diodaGreen and chb_out_diodaRed. Each of the three still has its own key and
			// gets its own text.
			chb_out_dioda.Text = DbTranslator.Translate("chb_out_dioda.Text", null, null);
			chb_out_diodaGreen.Text = DbTranslator.Translate("chb_out_diodaGreen.Text", null, null);
			chb_out_diodaRed.Text = DbTranslator.Translate("chb_out_diodaRed.Text", null, null);
			chb_out_stop.Text = DbTranslator.Translate("chb_out_stop.Text", null, null);
			chb_pomiarcanexpander.Text = DbTranslator.Translate("chb_pomiarcanexpander.Text", null, null);
			chb_pomiarciagly.Text = DbTranslator.Translate("chb_pomiarciagly.Text", null, null);
			chb_pomiarpaliwa1.Text = DbTranslator.Translate("chb_pomiarpaliwa1.Text", null, null);
			chb_pomiarpaliwa2.Text = DbTranslator.Translate("chb_pomiarpaliwa2.Text", null, null);
			chb_pomiarroznicowy.Text = DbTranslator.Translate("chb_pomiarroznicowy.Text", null, null);
			chb_power_down.Text = DbTranslator.Translate("chb_power_down.Text", null, null);
			chb_roaming_gprs.Text = DbTranslator.Translate("chb_roaming_gprs.Text", null, null);
			chb_superTilt.Text = DbTranslator.Translate("chb_superTilt.Text", null, null);
			chb_ukryciepozycji.Text = DbTranslator.Translate("chb_ukryciepozycji.Text", null, null);
			chb_uspienie.Text = DbTranslator.Translate("chb_uspienie.Text", null, null);
			chb_wyjscie1aktywne.Text = DbTranslator.Translate("chb_wyjscie1aktywne.Text", null, null);
			chb_wyjscie2aktywne.Text = DbTranslator.Translate("chb_wyjscie2aktywne.Text", null, null);
			chb_wyjscieAlarmowe.Text = DbTranslator.Translate("chb_wyjscieAlarmowe.Text", null, null);
			// Assigning Text replaces whatever the control held before, whether that came from the
			// designer or from an earlier run of this method. Calling TranslateForm again
			// therefore rewrites every listed control.
			grb_engine_detect.Text = DbTranslator.Translate("grb_engine_detect.Text", null, null);
			groupBox1.Text = DbTranslator.Translate("groupBox1.Text", null, null);
			groupBox3.Text = DbTranslator.Translate("groupBox3.Text", null, null);
			groupBox4.Text = DbTranslator.Translate("groupBox4.Text", null, null);
			groupBox7.Text = DbTranslator.Translate("groupBox7.Text", null, null);
			groupBox8.Text = DbTranslator.Translate("groupBox8.Text", null, null);
			grp_buzzer.Text = DbTranslator.Translate("grp_buzzer.Text", null, null);
			grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate("grp_daneRozszerzoneUrzadzenia.Text", null, null);
			grp_danerozszerzoneZb1.Text = DbTranslator.Translate("grp_danerozszerzoneZb1.Text", null, null);
			grp_daneRozszerzoneZb2.Text = DbTranslator.Translate("grp_daneRozszerzoneZb2.Text", null, null);
			grp_dgn_inputsettings.Text = DbTranslator.Translate("grp_dgn_inputsettings.Text", null, null);
			grp_dgn_outputsettings.Text = DbTranslator.Translate("grp_dgn_outputsettings.Text", null, null);
			grp_driverIdentification.Text = DbTranslator.Translate("grp_driverIdentification.Text", null, null);
			grp_driveType.Text = DbTranslator.Translate("grp_driveType.Text", null, null);
			grp_entriesMatrix.Text = DbTranslator.Translate("grp_entriesMatrix.Text", null, null);
			grp_extdevices.Text = DbTranslator.Translate("grp_extdevices.Text", null, null);
			grp_fixedData.Text = DbTranslator.Translate("grp_fixedData.Text", null, null);
			grp_gps_napiecia.Text = DbTranslator.Translate("grp_gps_napiecia.Text", null, null);
			grp_gpsgsm.Text = DbTranslator.Translate("grp_gpsgsm.Text", null, null);
			grp_id.Text = DbTranslator.Translate("grp_id.Text", null, null);
			grp_komunikacja.Text = DbTranslator.Translate("grp_komunikacja.Text", null, null);
			grp_komunikacjazaawansowane.Text = DbTranslator.Translate("grp_komunikacjazaawansowane.Text", null, null);
			grp_konfiguracjazaawansowane.Text = DbTranslator.Translate("grp_konfiguracjazaawansowane.Text", null, null);
			grp_rstatuswyjsc.Text = DbTranslator.Translate("grp_rstatuswyjsc.Text", null, null);
			grp_rstatuszaawansowane.Text = DbTranslator.Translate("grp_rstatuszaawansowane.Text", null, null);
			grp_temperature.Text = DbTranslator.Translate("grp_temperature.Text", null, null);
			grp_voltage.Text = DbTranslator.Translate("grp_voltage.Text", null, null);
			grp_zbiornikpaliwa2.Text = DbTranslator.Translate("grp_zbiornikpaliwa2.Text", null, null);
			grp_zdaneurzadzenia.Text = DbTranslator.Translate("grp_zdaneurzadzenia.Text", null, null);
			// grpb_gprs comes after all grp_ names because '_' sorts before 'b' at the fourth
			// character.
			grpb_gprs.Text = DbTranslator.Translate("grpb_gprs.Text", null, null);
			// Numbered labels sort by character, not by numeric value: label1 comes first, then
			// label10 through label19, then label2. This happens because "label1" is a prefix of
			// "label10", and at the sixth character '1' comes before '2'.
			label1.Text = DbTranslator.Translate("label1.Text", null, null);
			label10.Text = DbTranslator.Translate("label10.Text", null, null);
			label11.Text = DbTranslator.Translate("label11.Text", null, null);
			label12.Text = DbTranslator.Translate("label12.Text", null, null);
			label13.Text = DbTranslator.Translate("label13.Text", null, null);
			label14.Text = DbTranslator.Translate("label14.Text", null, null);
			label15.Text = DbTranslator.Translate("label15.Text", null, null);
			label16.Text = DbTranslator.Translate("label16.Text", null, null);
			label17.Text = DbTranslator.Translate("label17.Text", null, null);
			label18.Text = DbTranslator.Translate("label18.Text", null, null);
			label19.Text = DbTranslator.Translate("label19.Text", null, null);
			// label2 sits after label19 by the same character-by-character order, and label3 after
			// label29. A new label such as label32 would go between label31 and label33.
			label2.Text = DbTranslator.Translate("label2.Text", null, null);
			label20.Text = DbTranslator.Translate("label20.Text", null, null);
			label21.Text = DbTranslator.Translate("label21.Text", null, null);
			label22.Text = DbTranslator.Translate("label22.Text", null, null);
			label23.Text = DbTranslator.Translate("label23.Text", null, null);
			label24.Text = DbTranslator.Translate("label24.Text", null, null);
			label25.Text = DbTranslator.Translate("label25.Text", null, null);
			label26.Text = DbTranslator.Translate("label26.Text", null, null);
			label27.Text = DbTranslator.Translate("label27.Text", null, null);
			label28.Text = DbTranslator.Translate("label28.Text", null, null);
			label29.Text = DbTranslator.Translate("label29.Text", null, null);
			label3.Text = DbTranslator.Translate("label3.Text", null, null);
			label30.Text = DbTranslator.Translate("label30.Text", null, null);
			label31.Text = DbTranslator.Translate("label31.Text", null, null);
			label33.Text = DbTranslator.Translate("label33.Text", null, null);
			label34.Text = DbTranslator.Translate("label34.Text", null, null);
			label35.Text = DbTranslator.Translate("label35.Text", null, null);
			label36.Text = DbTranslator.Translate("label36.Text", null, null);
			label37.Text = DbTranslator.Translate("label37.Text", null, null);
			label38.Text = DbTranslator.Translate("label38.Text", null, null);
			label39.Text = DbTranslator.Translate("label39.Text", null, null);
			label4.Text = DbTranslator.Translate("label4.Text", null, null);
			label40.Text = DbTranslator.Translate("label40.Text", null, null);
			label41.Text = DbTranslator.Translate("label41.Text", null, null);
			label42.Text = DbTranslator.Translate("label42.Text", null, null);
			label43.Text = DbTranslator.Translate("label43.Text", null, null);
			label44.Text = DbTranslator.Translate("label44.Text", null, null);
			label45.Text = DbTranslator.Translate("label45.Text", null, null);
			label46.Text = DbTranslator.Translate("label46.Text", null, null);
			label47.Text = DbTranslator.Translate("label47.Text", null, null);
			label48.Text = DbTranslator.Translate("label48.Text", null, null);
			label49.Text = DbTranslator.Translate("label49.Text", null, null);
			label5.Text = DbTranslator.Translate("label5.Text", null, null);
			label50.Text = DbTranslator.Translate("label50.Text", null, null);
			label56.Text = DbTranslator.Translate("label56.Text", null, null);
			label57.Text = DbTranslator.Translate("label57.Text", null, null);
			label58.Text = DbTranslator.Translate("label58.Text", null, null);
			label59.Text = DbTranslator.Translate("label59.Text", null, null);
			label6.Text = DbTranslator.Translate("label6.Text", null, null);
			label60.Text = DbTranslator.Translate("label60.Text", null, null);
			label64.Text = DbTranslator.Translate("label64.Text", null, null);
			label66.Text = DbTranslator.Translate("label66.Text", null, null);
			label67.Text = DbTranslator.Translate("label67.Text", null, null);
			label68.Text = DbTranslator.Translate("label68.Text", null, null);
			label69.Text = DbTranslator.Translate("label69.Text", null, null);
			label7.Text = DbTranslator.Translate("label7.Text", null, null);
			label70.Text = DbTranslator.Translate("label70.Text", null, null);
			label8.Text = DbTranslator.Translate("label8.Text", null, null);
			label9.Text = DbTranslator.Translate("label9.Text", null, null);
			// Digits sort before letters, so lbl_12V and lbl_24V open the lbl_ group ahead of
			// lbl_apn_ip.
			lbl_12V.Text = DbTranslator.Translate("lbl_12V.Text", null, null);
			lbl_24V.Text = DbTranslator.Translate("lbl_24V.Text", null, null);
			lbl_apn_ip.Text = DbTranslator.Translate("lbl_apn_ip.Text", null, null);
			lbl_apn_name.Text = DbTranslator.Translate("lbl_apn_name.Text", null, null);
			lbl_apn_telephone.Text = DbTranslator.Translate("lbl_apn_telephone.Text", null, null);
			lbl_apn_user.Text = DbTranslator.Translate("lbl_apn_user.Text", null, null);
			lbl_channel_1.Text = DbTranslator.Translate("lbl_channel_1.Text", null, null);
			lbl_channel_2.Text = DbTranslator.Translate("lbl_channel_2.Text", null, null);
			lbl_connection_status.Text = DbTranslator.Translate("lbl_connection_status.Text", null, null);
			lbl_czaspracyurzadzenia.Text = DbTranslator.Translate("lbl_czaspracyurzadzenia.Text", null, null);
			lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate("lbl_datainstalacjiurzadzenia.Text", null, null);
			lbl_date.Text = DbTranslator.Translate("lbl_date.Text", null, null);
			lbl_edw.Text = DbTranslator.Translate("lbl_edw.Text", null, null);
			// Letter case is ignored in the ordering, so lbl_GPS_sleep follows lbl_edw because 'g'
			// comes after 'e'.
			lbl_GPS_sleep.Text = DbTranslator.Translate("lbl_GPS_sleep.Text", null, null);
			lbl_hardware.Text = DbTranslator.Translate("lbl_hardware.Text", null, null);
			lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate("lbl_liczbazalaczenurzadzenia.Text", null, null);
			lbl_loader.Text = DbTranslator.Translate("lbl_loader.Text", null, null);
			lbl_maxnapieciezbiornik1.Text = DbTranslator.Translate("lbl_maxnapieciezbiornik1.Text", null, null);
			lbl_maxnapieciezbiornik2.Text = DbTranslator.Translate("lbl_maxnapieciezbiornik2.Text", null, null);
			lbl_maxpredkosc.Text = DbTranslator.Translate("lbl_maxpredkosc.Text", null, null);
			lbl_minnapieciezbiornik1.Text = DbTranslator.Translate("lbl_minnapieciezbiornik1.Text", null, null);
			lbl_minnapieciezbiornik2.Text = DbTranslator.Translate("lbl_minnapieciezbiornik2.Text", null, null);
			lbl_numerFirmy.Text = DbTranslator.Translate("lbl_numerFirmy.Text", null, null);
			lbl_program_type.Text = DbTranslator.Translate("lbl_program_type.Text", null, null);
			lbl_program_version.Text = DbTranslator.Translate("lbl_program_version.Text", null, null);
			lbl_second_apn_ip.Text = DbTranslator.Translate("lbl_second_apn_ip.Text", null, null);
			lbl_transmission_time.Text = DbTranslator.Translate("lbl_transmission_time.Text", null, null);
			lbl_typmodemu.Text = DbTranslator.Translate("lbl_typmodemu.Text", null, null);
			lbl_v1.Text = DbTranslator.Translate("lbl_v1.Text", null, null);
			lbl_v2.Text = DbTranslator.Translate("lbl_v2.Text", null, null);
			lbl_v3.Text = DbTranslator.Translate("lbl_v3.Text", null, null);
			lbl_v4.Text = DbTranslator.Translate("lbl_v4.Text", null, null);
			// menu_main, and status_strip further down, get a Text entry like any other control.
			// Only the Text property is assigned in this method; no other property of any control
			// is changed.
			menu_main.Text = DbTranslator.Translate("menu_main.Text", null, null);
			// Long menu item names are used unchanged in the key, with nothing shortening or
			// normalising them. The string looked up is therefore the full field name plus
			// ".Text".
			odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate("odczytajIZapiszDoPlikuToolStripMenuItem.Text", null, null);
			odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("odczytajKonfiguracjeToolStripMenuItem.Text", null, null);
			oProgramieToolStripMenuItem.Text = DbTranslator.Translate("oProgramieToolStripMenuItem.Text", null, null);
			// The key must match the field name character for character, including the non-ASCII
			// 'ó' in otwórzToolStripMenuItem. A key typed with a plain 'o' would be a different
			// string.
			otwórzToolStripMenuItem.Text = DbTranslator.Translate("otwórzToolStripMenuItem.Text", null, null);
			plikToolStripMenuItem.Text = DbTranslator.Translate("plikToolStripMenuItem.Text", null, null);
			pomocToolStripMenuItem.Text = DbTranslator.Translate("pomocToolStripMenuItem.Text", null, null);
			// The rdb_ entries set only the captions; which option is selected is not touched
			// here, since the method assigns nothing but Text.
			rdb_dgn_inputs.Text = DbTranslator.Translate("rdb_dgn_inputs.Text", null, null);
			rdb_dgn_output.Text = DbTranslator.Translate("rdb_dgn_output.Text", null, null);
			rdb_statusgps.Text = DbTranslator.Translate("rdb_statusgps.Text", null, null);
			rdb_statusgsm.Text = DbTranslator.Translate("rdb_statusgsm.Text", null, null);
			saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate("saveIntoDeviceToolStripMenuItem.Text", null, null);
			status_strip.Text = DbTranslator.Translate("status_strip.Text", null, null);
			// The tbp_ entries set captions in the same pass as every other control, so one call
			// to this method changes all of them together.
			tbp_calibration.Text = DbTranslator.Translate("tbp_calibration.Text", null, null);
			tbp_comm.Text = DbTranslator.Translate("tbp_comm.Text", null, null);
			tbp_diagnostic.Text = DbTranslator.Translate("tbp_diagnostic.Text", null, null);
			tbp_entries.Text = DbTranslator.Translate("tbp_entries.Text", null, null);
			tbp_status.Text = DbTranslator.Translate("tbp_status.Text", null, null);
			tbp_statusgps.Text = DbTranslator.Translate("tbp_statusgps.Text", null, null);
			tbp_superTilt.Text = DbTranslator.Translate("tbp_superTilt.Text", null, null);
			tbp_ustawienia.Text = DbTranslator.Translate("tbp_ustawienia.Text", null, null);
			// Names beginning with "z" close the alphabetical run. A new control named this way
			// goes just above SetWindow(null), never after it.
			zakonczToolStripMenuItem.Text = DbTranslator.Translate("zakonczToolStripMenuItem.Text", null, null);
			zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate("zapiszDoBazyDanychToolStripMenuItem.Text", null, null);
			zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate("zapiszJakoToolStripMenuItem.Text", null, null);
			zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("zapiszKonfiguracjeToolStripMenuItem.Text", null, null);
			// Clears the window name once every key has been looked up. This line is reached only
			// when all Translate calls and assignments above complete without throwing. An
			// exception partway through leaves the window name set to "Combo2Frame", and the
			// remaining controls keep their earlier text.
			DbTranslator.SetWindow(null);
		}

	}
}
