/*
 * Sets the visible text of this form's menu items, check boxes, group boxes, labels, radio
 * buttons, tab pages and strips from DbTranslator.Translate lookups. All of it happens in the
 * private TranslateForm method of this partial ComboGprsFrame class. The method reads and keeps no
 * state of its own: each line is an independent assignment of one control's Text from one string
 * key, so the order of the lines does not matter. The attribute on the method stops the JIT from
 * inlining it, so TranslateForm keeps its own stack frame.
 */
namespace Dalmevio.Combo.Prog.Shared.Visualisation {
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using log4net;
	using Dalmevio.Combo.Prog.Data;
	using Dalmevio.Combo.Prog.Utils;
	using Dalmevio.Development.Translator;

	public partial class ComboGprsFrame : ComboBaseForm {

		#region Tłumaczenie // Translations

		//inicjalizacja tłumaczenia formy // form translation initialization
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TranslateForm(){
			// Keys are passed as literal strings and are not built from the control's Name at run
			// time, so renaming a control in the designer leaves its key unchanged. This first key
			// also breaks the usual pattern: it does not repeat the control name and it ends in
			// "_text_0" rather than "_text".
			adzenieToolStripMenuItem.Text = DbTranslator.Translate("UpgradeloadToolStripMenuItem_text_0", null, null);
			// This menu item's key uses a different name from the control, so searching the
			// translation store by the control name will not find its entry.
			bazaDanychToolStripMenuItem.Text = DbTranslator.Translate("saveDatabaseToolStripMenuItem_text", null, null);
			// From here down to menu_main, each key is the control name with "_text" appended. For
			// example, chb_allow_gprs looks up "chb_allow_gprs_text". A control added to the form
			// that follows this pattern needs both a new line here and a matching key in the
			// translation store.
			chb_allow_gprs.Text = DbTranslator.Translate("chb_allow_gprs_text", null, null);
			chb_continous_gprs.Text = DbTranslator.Translate("chb_continous_gprs_text", null, null);
			chb_detekcjasilnika.Text = DbTranslator.Translate("chb_detekcjasilnika_text", null, null);
			chb_dgn_in_add.Text = DbTranslator.Translate("chb_dgn_in_add_text", null, null);
			chb_dgn_in_additional.Text = DbTranslator.Translate("chb_dgn_in_additional_text", null, null);
			chb_dgn_in_attack.Text = DbTranslator.Translate("chb_dgn_in_attack_text", null, null);
			chb_dgn_in_dss.Text = DbTranslator.Translate("chb_dgn_in_dss_text", null, null);
			chb_dgn_in_ignition.Text = DbTranslator.Translate("chb_dgn_in_ignition_text", null, null);
			chb_dgn_in_mechanical.Text = DbTranslator.Translate("chb_dgn_in_mechanical_text", null, null);
			chb_dgn_in_powerDown.Text = DbTranslator.Translate("chb_dgn_in_powerDown_text", null, null);
			chb_korektapomiaru.Text = DbTranslator.Translate("chb_korektapomiaru_text", null, null);
			chb_out_ch1.Text = DbTranslator.Translate("chb_out_ch1_text", null, null);
			chb_out_ch2.Text = DbTranslator.Translate("chb_out_ch2_text", null, null);
			chb_out_gpsPower.Text = DbTranslator.Translate("chb_out_gpsPower_text", null, null);
			chb_out_stop.Text = DbTranslator.Translate("chb_out_stop_text", null, null);
			chb_out_stop2.Text = DbTranslator.Translate("chb_out_stop2_text", null, null);
			chb_pomiarciagly.Text = DbTranslator.Translate("chb_pomiarciagly_text", null, null);
			chb_pomiarpaliwa1.Text = DbTranslator.Translate("chb_pomiarpaliwa1_text", null, null);
			chb_roaming_gprs.Text = DbTranslator.Translate("chb_roaming_gprs_text", null, null);
			chb_wyjscie1aktywne.Text = DbTranslator.Translate("chb_wyjscie1aktywne_text", null, null);
			chb_wyjscie2aktywne.Text = DbTranslator.Translate("chb_wyjscie2aktywne_text", null, null);
			chb_wyjscieblokadazaplonu.Text = DbTranslator.Translate("chb_wyjscieblokadazaplonu_text", null, null);
			chb_wyjscieuspienie.Text = DbTranslator.Translate("chb_wyjscieuspienie_text", null, null);
			// Group box captions are set in the same way as check box captions. Changing one does
			// not touch the Text of the controls inside it, since each of those has its own line.
			grb_engine_detect.Text = DbTranslator.Translate("grb_engine_detect_text", null, null);
			groupBox1.Text = DbTranslator.Translate("groupBox1_text", null, null);
			groupBox2.Text = DbTranslator.Translate("groupBox2_text", null, null);
			groupBox3.Text = DbTranslator.Translate("groupBox3_text", null, null);
			groupBox4.Text = DbTranslator.Translate("groupBox4_text", null, null);
			groupBox5.Text = DbTranslator.Translate("groupBox5_text", null, null);
			grp_comm.Text = DbTranslator.Translate("grp_comm_text", null, null);
			grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate("grp_daneRozszerzoneUrzadzenia_text", null, null);
			grp_danerozszerzoneZb1.Text = DbTranslator.Translate("grp_danerozszerzoneZb1_text", null, null);
			grp_dgn_inputsettings.Text = DbTranslator.Translate("grp_dgn_inputsettings_text", null, null);
			grp_dgn_outputsettings.Text = DbTranslator.Translate("grp_dgn_outputsettings_text", null, null);
			grp_dostepDoUrzadzenia.Text = DbTranslator.Translate("grp_dostepDoUrzadzenia_text", null, null);
			grp_gprs.Text = DbTranslator.Translate("grp_gprs_text", null, null);
			grp_rstatuswyjsc.Text = DbTranslator.Translate("grp_rstatuswyjsc_text", null, null);
			grp_rstatuszaawansowane.Text = DbTranslator.Translate("grp_rstatuszaawansowane_text", null, null);
			grp_voltage.Text = DbTranslator.Translate("grp_voltage_text", null, null);
			grp_zdaneurzadzenia.Text = DbTranslator.Translate("grp_zdaneurzadzenia_text", null, null);
			// The label lines are sorted as text rather than by number, so label10 to label19 come
			// between label1 and label2. When adding a label, place its line by that order to keep
			// the list easy to scan.
			label1.Text = DbTranslator.Translate("label1_text", null, null);
			label10.Text = DbTranslator.Translate("label10_text", null, null);
			label11.Text = DbTranslator.Translate("label11_text", null, null);
			label12.Text = DbTranslator.Translate("label12_text", null, null);
			label13.Text = DbTranslator.Translate("label13_text", null, null);
			label14.Text = DbTranslator.Translate("label14_text", null, null);
			label15.Text = DbTranslator.Translate("label15_text", null, null);
			label16.Text = DbTranslator.Translate("label16_text", null, null);
			label17.Text = DbTranslator.Translate("label17_text", null, null);
			label19.Text = DbTranslator.Translate("label19_text", null, null);
			label2.Text = DbTranslator.Translate("label2_text", null, null);
			label22.Text = DbTranslator.Translate("label22_text", null, null);
			label23.Text = DbTranslator.Translate("label23_text", null, null);
			label24.Text = DbTranslator.Translate("label24_text", null, null);
			label25.Text = DbTranslator.Translate("label25_text", null, null);
			label26.Text = DbTranslator.Translate("label26_text", null, null);
			label3.Text = DbTranslator.Translate("label3_text", null, null);
			label34.Text = DbTranslator.Translate("label34_text", null, null);
			label35.Text = DbTranslator.Translate("label35_text", null, null);
			label38.Text = DbTranslator.Translate("label38_text", null, null);
			label4.Text = DbTranslator.Translate("label4_text", null, null);
			label40.Text = DbTranslator.Translate("label40_text", null, null);
			label43.Text = DbTranslator.Translate("label43_text", null, null);
			label45.Text = DbTranslator.Translate("label45_text", null, null);
			label46.Text = DbTranslator.Translate("label46_text", null, null);
			label47.Text = DbTranslator.Translate("label47_text", null, null);
			label5.Text = DbTranslator.Translate("label5_text", null, null);
			label59.Text = DbTranslator.Translate("label59_text", null, null);
			label60.Text = DbTranslator.Translate("label60_text", null, null);
			label68.Text = DbTranslator.Translate("label68_text", null, null);
			label7.Text = DbTranslator.Translate("label7_text", null, null);
			label8.Text = DbTranslator.Translate("label8_text", null, null);
			label9.Text = DbTranslator.Translate("label9_text", null, null);
			// The lbl_ prefixed labels follow the same name-plus-"_text" key rule as the numbered
			// labels above them.
			lbl_12V.Text = DbTranslator.Translate("lbl_12V_text", null, null);
			lbl_24V.Text = DbTranslator.Translate("lbl_24V_text", null, null);
			lbl_apn_ip.Text = DbTranslator.Translate("lbl_apn_ip_text", null, null);
			lbl_apn_name.Text = DbTranslator.Translate("lbl_apn_name_text", null, null);
			lbl_apn_telephone.Text = DbTranslator.Translate("lbl_apn_telephone_text", null, null);
			lbl_apn_user.Text = DbTranslator.Translate("lbl_apn_user_text", null, null);
			lbl_channel_1.Text = DbTranslator.Translate("lbl_channel_1_text", null, null);
			lbl_channel_2.Text = DbTranslator.Translate("lbl_channel_2_text", null, null);
			lbl_connection_status.Text = DbTranslator.Translate("lbl_connection_status_text", null, null);
			lbl_czaspracyurzadzenia.Text = DbTranslator.Translate("lbl_czaspracyurzadzenia_text", null, null);
			lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate("lbl_datainstalacjiurzadzenia_text", null, null);
			lbl_date.Text = DbTranslator.Translate("lbl_date_text", null, null);
			lbl_GPS_sleep.Text = DbTranslator.Translate("lbl_GPS_sleep_text", null, null);
			lbl_hardware.Text = DbTranslator.Translate("lbl_hardware_text", null, null);
			lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate("lbl_liczbazalaczenurzadzenia_text", null, null);
			lbl_loader.Text = DbTranslator.Translate("lbl_loader_text", null, null);
			lbl_maxnapieciezbiornik1.Text = DbTranslator.Translate("lbl_maxnapieciezbiornik1_text", null, null);
			lbl_minnapieciezbiornik1.Text = DbTranslator.Translate("lbl_minnapieciezbiornik1_text", null, null);
			lbl_program_type.Text = DbTranslator.Translate("lbl_program_type_text", null, null);
			lbl_program_version.Text = DbTranslator.Translate("lbl_program_version_text", null, null);
			lbl_second_apn_ip.Text = DbTranslator.Translate("lbl_second_apn_ip_text", null, null);
			lbl_v1.Text = DbTranslator.Translate("lbl_v1_text", null, null);
			lbl_v2.Text = DbTranslator.Translate("lbl_v2_text", null, null);
			// This is the last line whose key follows the name-plus-"_text" pattern before the
			// block of menu items with differently named keys.
			menu_main.Text = DbTranslator.Translate("menu_main_text", null, null);
			// From here to pomocToolStripMenuItem, the key is an English-style item name that
			// differs from the control name. Each of these pairs has to be kept in step by hand
			// when either side is renamed.
			odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate("ReadFromDeviceSaveToFileToolStripMenuItem_text", null, null);
			odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("outputConfigurationToolStripMenuItem_text", null, null);
			oProgramieToolStripMenuItem.Text = DbTranslator.Translate("aboutTheProgramToolStripMenuItem_text", null, null);
			// This control name contains a non-ASCII character, which C# accepts in identifiers.
			// Its key, "OpenToolStripMenuItem_text", is plain ASCII, so the translation entry can
			// be found without that character.
			otwórzToolStripMenuItem.Text = DbTranslator.Translate("OpenToolStripMenuItem_text", null, null);
			plikToolStripMenuItem.Text = DbTranslator.Translate("FileToolStripMenuItem_text", null, null);
			pomocToolStripMenuItem.Text = DbTranslator.Translate("helpToolStripMenuItem_text", null, null);
			// The two radio buttons get their captions here just like the check boxes. Only the
			// Text is set, so the checked state and any grouping between them stay as they are.
			rdb_dgn_inputs.Text = DbTranslator.Translate("rdb_dgn_inputs_text", null, null);
			rdb_dgn_output.Text = DbTranslator.Translate("rdb_dgn_output_text", null, null);
			// Unlike the menu items around it, this one's key matches its control name with
			// "_text" appended.
			saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate("saveIntoDeviceToolStripMenuItem_text", null, null);
			status_strip.Text = DbTranslator.Translate("status_strip_text", null, null);
			// The tab page lines set the captions on the page tabs. The pattern of control name
			// plus "_text" holds again from here through tbp_ustawienia.
			tbp_calibration.Text = DbTranslator.Translate("tbp_calibration_text", null, null);
			tbp_diagnostic.Text = DbTranslator.Translate("tbp_diagnostic_text", null, null);
			tbp_entries.Text = DbTranslator.Translate("tbp_entries_text", null, null);
			tbp_status.Text = DbTranslator.Translate("tbp_status_text", null, null);
			tbp_ustawienia.Text = DbTranslator.Translate("tbp_ustawienia_text", null, null);
			zakonczToolStripMenuItem.Text = DbTranslator.Translate("quitToolStripMenuItem_text", null, null);
			zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate("writeToDatabaseStripMenuItem_text", null, null);
			zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate("SaveAsToolStripMenuItem_text", null, null);
			// Every call in this method passes null for the second and third arguments of
			// Translate, so each lookup depends only on its key string.
			zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("RecordingConfigurationToolStripMenuItem_text", null, null);
		}
		#endregion
	}
}
