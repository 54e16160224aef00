/*
 * Sets the display text of the form's controls from translated strings, one control at a time.
 * Each step fetches a string by a numeric id from IStringTranslator.GetString and passes it to
 * DbTranslator.Translate with two null arguments. The result becomes the control's Text. The
 * method returns nothing and keeps no state of its own; the controls' Text properties are the only
 * thing it changes. It must run after the control fields are assigned, and again whenever the text
 * should be refreshed.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
  public partial class Combo26LTFrame : ComboBaseForm
  {
    /// <summary>
    /// Replaces the Text of each listed control with a freshly translated string; nothing is read
    /// back from the controls. The steps run one after another, so an exception from GetString,
    /// Translate or a null field stops the method there: controls already handled keep their new
    /// text, and those further down keep whatever they showed before. Because these are Windows
    /// Forms controls, the method must run on the thread that created them. Calling it twice does
    /// the lookups again and overwrites the text with the same or updated results.
    /// </summary>
    private void TranslateForm()
    {
      // Worked trace of the pattern that every assignment in this method follows:
      // GetString(187370) returns a string, which becomes the first argument of
      // DbTranslator.Translate. The second and third arguments are null, and Translate's return
      // value is stored in advancedSettingsGroup.Text. The casts (string) null and (List<string>)
      // null give the nulls static types, so overload resolution picks the Translate overload
      // taking a string and a List<string>. Removing a cast could make the call ambiguous or bind
      // it to a different overload.
      this.advancedSettingsGroup.Text = DbTranslator.Translate(IStringTranslator.GetString(187370), (string) null, (List<string>) null);
      // Only the Text property is set, whatever the field's type. Enabled state, visibility,
      // shortcut keys and event handlers of this and the following items are left as they are, so
      // adding a new control here affects its caption alone.
      this.adzenieToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(187420), (string) null, (List<string>) null);
      this.bazaDanychToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(187444), (string) null, (List<string>) null);
      // From here the chb_ fields are handled in the order of their names. Each id is larger than
      // the one on the line before, all the way to the end of the method. A new control can go
      // anywhere in the list, because no step depends on another.
      this.chb_alarm_simul.Text = DbTranslator.Translate(IStringTranslator.GetString(187470), (string) null, (List<string>) null);
      this.chb_allow_gprs.Text = DbTranslator.Translate(IStringTranslator.GetString(187506), (string) null, (List<string>) null);
      this.chb_buzzer.Text = DbTranslator.Translate(IStringTranslator.GetString(187530), (string) null, (List<string>) null);
      this.chb_buzzer_login_failed.Text = DbTranslator.Translate(IStringTranslator.GetString(187580), (string) null, (List<string>) null);
      this.chb_channel1_navigating.Text = DbTranslator.Translate(IStringTranslator.GetString(187690), (string) null, (List<string>) null);
      this.chb_channel2_navigating.Text = DbTranslator.Translate(IStringTranslator.GetString(187740), (string) null, (List<string>) null);
      this.chb_continous_gprs.Text = DbTranslator.Translate(IStringTranslator.GetString(187790), (string) null, (List<string>) null);
      this.chb_dgn_in_additional.Text = DbTranslator.Translate(IStringTranslator.GetString(187848), (string) null, (List<string>) null);
      this.chb_dgn_in_alarm.Text = DbTranslator.Translate(IStringTranslator.GetString(187880), (string) null, (List<string>) null);
      this.chb_dgn_in_attack.Text = DbTranslator.Translate(IStringTranslator.GetString(187918), (string) null, (List<string>) null);
      this.chb_dgn_in_buggage.Text = DbTranslator.Translate(IStringTranslator.GetString(187932), (string) null, (List<string>) null);
      this.chb_dgn_in_driveType.Text = DbTranslator.Translate(IStringTranslator.GetString(187974), (string) null, (List<string>) null);
      this.chb_dgn_in_dss.Text = DbTranslator.Translate(IStringTranslator.GetString(187996), (string) null, (List<string>) null);
      this.chb_dgn_in_ignition.Text = DbTranslator.Translate(IStringTranslator.GetString(188006), (string) null, (List<string>) null);
      this.chb_dgn_in_trailer.Text = DbTranslator.Translate(IStringTranslator.GetString(188026), (string) null, (List<string>) null);
      // As with the lines above, the id handed to GetString is fixed in code. If this control
      // should show different text, change the id or the translator's data rather than the Text
      // set elsewhere, because this method overwrites the Text each time it runs.
      this.chb_driver_identification.Text = DbTranslator.Translate(IStringTranslator.GetString(188072), (string) null, (List<string>) null);
      this.chb_drivetype.Text = DbTranslator.Translate(IStringTranslator.GetString(188120), (string) null, (List<string>) null);
      this.chb_expanderwyjsc.Text = DbTranslator.Translate(IStringTranslator.GetString(188170), (string) null, (List<string>) null);
      this.chb_komunikator.Text = DbTranslator.Translate(IStringTranslator.GetString(188202), (string) null, (List<string>) null);
      this.chb_korekcjadlasondy1.Text = DbTranslator.Translate(IStringTranslator.GetString(188228), (string) null, (List<string>) null);
      this.chb_korekcjadlasondy2.Text = DbTranslator.Translate(IStringTranslator.GetString(188300), (string) null, (List<string>) null);
      this.chb_out_buzzer.Text = DbTranslator.Translate(IStringTranslator.GetString(188372), (string) null, (List<string>) null);
      this.chb_out_ch1.Text = DbTranslator.Translate(IStringTranslator.GetString(188388), (string) null, (List<string>) null);
      this.chb_out_ch2.Text = DbTranslator.Translate(IStringTranslator.GetString(188406), (string) null, (List<string>) null);
      this.chb_out_dioda.Text = DbTranslator.Translate(IStringTranslator.GetString(188424), (string) null, (List<string>) null);
      this.chb_out_diodaGreen.Text = DbTranslator.Translate(IStringTranslator.GetString(188460), (string) null, (List<string>) null);
      this.chb_out_diodaRed.Text = DbTranslator.Translate(IStringTranslator.GetString(188490), (string) null, (List<string>) null);
      this.chb_out_stop.Text = DbTranslator.Translate(IStringTranslator.GetString(188522), (string) null, (List<string>) null);
      this.chb_pomiarcanexpander.Text = DbTranslator.Translate(IStringTranslator.GetString(188534), (string) null, (List<string>) null);
      this.chb_pomiarciagly.Text = DbTranslator.Translate(IStringTranslator.GetString(188578), (string) null, (List<string>) null);
      this.chb_pomiarpaliwa1.Text = DbTranslator.Translate(IStringTranslator.GetString(188608), (string) null, (List<string>) null);
      this.chb_pomiarpaliwa2.Text = DbTranslator.Translate(IStringTranslator.GetString(188638), (string) null, (List<string>) null);
      this.chb_pomiarroznicowy.Text = DbTranslator.Translate(IStringTranslator.GetString(188668), (string) null, (List<string>) null);
      this.chb_power_down.Text = DbTranslator.Translate(IStringTranslator.GetString(188704), (string) null, (List<string>) null);
      this.chb_roaming_gprs.Text = DbTranslator.Translate(IStringTranslator.GetString(188760), (string) null, (List<string>) null);
      this.chb_superTilt.Text = DbTranslator.Translate(IStringTranslator.GetString(188794), (string) null, (List<string>) null);
      this.chb_towingSensor.Text = DbTranslator.Translate(IStringTranslator.GetString(188828), (string) null, (List<string>) null);
      this.chb_uspienie.Text = DbTranslator.Translate(IStringTranslator.GetString(188866), (string) null, (List<string>) null);
      // Setting Text this way raises the control's TextChanged event, so any handler attached to
      // connection or to the other controls runs during this method, in the same order as these
      // lines.
      this.connection.Text = DbTranslator.Translate(IStringTranslator.GetString(188886), (string) null, (List<string>) null);
      this.grb_zengine_detect.Text = DbTranslator.Translate(IStringTranslator.GetString(188932), (string) null, (List<string>) null);
      // The generic groupBox fields are handled with the same pattern as the named group fields
      // that follow. Their ids continue the rising sequence, so each one has its own lookup and
      // none shares a string with another control.
      this.groupBox1.Text = DbTranslator.Translate(IStringTranslator.GetString(188980), (string) null, (List<string>) null);
      this.groupBox2.Text = DbTranslator.Translate(IStringTranslator.GetString(189018), (string) null, (List<string>) null);
      this.groupBox3.Text = DbTranslator.Translate(IStringTranslator.GetString(189048), (string) null, (List<string>) null);
      this.groupBox4.Text = DbTranslator.Translate(IStringTranslator.GetString(189066), (string) null, (List<string>) null);
      this.grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate(IStringTranslator.GetString(189080), (string) null, (List<string>) null);
      this.grp_dgn_inputsettings.Text = DbTranslator.Translate(IStringTranslator.GetString(189138), (string) null, (List<string>) null);
      this.grp_dgn_outputsettings.Text = DbTranslator.Translate(IStringTranslator.GetString(189176), (string) null, (List<string>) null);
      this.grp_dostepDoUrzadzenia.Text = DbTranslator.Translate(IStringTranslator.GetString(189208), (string) null, (List<string>) null);
      this.grp_fixedData.Text = DbTranslator.Translate(IStringTranslator.GetString(189254), (string) null, (List<string>) null);
      this.grp_gps_status.Text = DbTranslator.Translate(IStringTranslator.GetString(189296), (string) null, (List<string>) null);
      this.grp_gpsgsm.Text = DbTranslator.Translate(IStringTranslator.GetString(189306), (string) null, (List<string>) null);
      this.grp_komunikacja.Text = DbTranslator.Translate(IStringTranslator.GetString(189322), (string) null, (List<string>) null);
      this.grp_voltage.Text = DbTranslator.Translate(IStringTranslator.GetString(189348), (string) null, (List<string>) null);
      this.grp_zbiornikpaliwa2.Text = DbTranslator.Translate(IStringTranslator.GetString(189388), (string) null, (List<string>) null);
      this.grp_zdanedodatkowe.Text = DbTranslator.Translate(IStringTranslator.GetString(189426), (string) null, (List<string>) null);
      this.grp_zdaneurzadzenia.Text = DbTranslator.Translate(IStringTranslator.GetString(189458), (string) null, (List<string>) null);
      this.grp_zextdevices.Text = DbTranslator.Translate(IStringTranslator.GetString(189492), (string) null, (List<string>) null);
      this.grp_zkomunikacjaustawienia.Text = DbTranslator.Translate(IStringTranslator.GetString(189538), (string) null, (List<string>) null);
      this.grp_zstatuswyjsc.Text = DbTranslator.Translate(IStringTranslator.GetString(189588), (string) null, (List<string>) null);
      this.grpb_gprs.Text = DbTranslator.Translate(IStringTranslator.GetString(189626), (string) null, (List<string>) null);
      // The labelN fields follow in string order of their names, not numeric order. label1 comes
      // before label10, and label2 comes after label19. When adding a label, place it by that
      // string ordering if the list should stay sorted, although the order itself does not change
      // the result.
      this.label1.Text = DbTranslator.Translate(IStringTranslator.GetString(189638), (string) null, (List<string>) null);
      this.label10.Text = DbTranslator.Translate(IStringTranslator.GetString(189650), (string) null, (List<string>) null);
      this.label11.Text = DbTranslator.Translate(IStringTranslator.GetString(189674), (string) null, (List<string>) null);
      this.label12.Text = DbTranslator.Translate(IStringTranslator.GetString(189698), (string) null, (List<string>) null);
      this.label13.Text = DbTranslator.Translate(IStringTranslator.GetString(189742), (string) null, (List<string>) null);
      this.label14.Text = DbTranslator.Translate(IStringTranslator.GetString(189786), (string) null, (List<string>) null);
      this.label15.Text = DbTranslator.Translate(IStringTranslator.GetString(189828), (string) null, (List<string>) null);
      this.label16.Text = DbTranslator.Translate(IStringTranslator.GetString(189852), (string) null, (List<string>) null);
      this.label17.Text = DbTranslator.Translate(IStringTranslator.GetString(189878), (string) null, (List<string>) null);
      this.label18.Text = DbTranslator.Translate(IStringTranslator.GetString(189894), (string) null, (List<string>) null);
      this.label19.Text = DbTranslator.Translate(IStringTranslator.GetString(189952), (string) null, (List<string>) null);
      // label2 is set here, after label19, in keeping with the string ordering described above.
      // The ids still rise from one line to the next, so id order and the order of the lines match
      // across the whole method.
      this.label2.Text = DbTranslator.Translate(IStringTranslator.GetString(189958), (string) null, (List<string>) null);
      this.label20.Text = DbTranslator.Translate(IStringTranslator.GetString(189982), (string) null, (List<string>) null);
      this.label21.Text = DbTranslator.Translate(IStringTranslator.GetString(189994), (string) null, (List<string>) null);
      this.label22.Text = DbTranslator.Translate(IStringTranslator.GetString(190000), (string) null, (List<string>) null);
      this.label23.Text = DbTranslator.Translate(IStringTranslator.GetString(190020), (string) null, (List<string>) null);
      this.label24.Text = DbTranslator.Translate(IStringTranslator.GetString(190032), (string) null, (List<string>) null);
      this.label25.Text = DbTranslator.Translate(IStringTranslator.GetString(190044), (string) null, (List<string>) null);
      this.label26.Text = DbTranslator.Translate(IStringTranslator.GetString(190056), (string) null, (List<string>) null);
      this.label27.Text = DbTranslator.Translate(IStringTranslator.GetString(190062), (string) null, (List<string>) null);
      this.label28.Text = DbTranslator.Translate(IStringTranslator.GetString(190068), (string) null, (List<string>) null);
      this.label29.Text = DbTranslator.Translate(IStringTranslator.GetString(190074), (string) null, (List<string>) null);
      this.label3.Text = DbTranslator.Translate(IStringTranslator.GetString(190080), (string) null, (List<string>) null);
      this.label30.Text = DbTranslator.Translate(IStringTranslator.GetString(190140), (string) null, (List<string>) null);
      this.label31.Text = DbTranslator.Translate(IStringTranslator.GetString(190146), (string) null, (List<string>) null);
      this.label32.Text = DbTranslator.Translate(IStringTranslator.GetString(190152), (string) null, (List<string>) null);
      this.label33.Text = DbTranslator.Translate(IStringTranslator.GetString(190206), (string) null, (List<string>) null);
      this.label34.Text = DbTranslator.Translate(IStringTranslator.GetString(190218), (string) null, (List<string>) null);
      this.label35.Text = DbTranslator.Translate(IStringTranslator.GetString(190224), (string) null, (List<string>) null);
      this.label36.Text = DbTranslator.Translate(IStringTranslator.GetString(190256), (string) null, (List<string>) null);
      this.label37.Text = DbTranslator.Translate(IStringTranslator.GetString(190262), (string) null, (List<string>) null);
      // label38 is not assigned in this method, so its text stays as it was set before this call.
      // The same holds for any other numbered label missing from this sequence.
      this.label39.Text = DbTranslator.Translate(IStringTranslator.GetString(190294), (string) null, (List<string>) null);
      this.label4.Text = DbTranslator.Translate(IStringTranslator.GetString(190300), (string) null, (List<string>) null);
      this.label40.Text = DbTranslator.Translate(IStringTranslator.GetString(190306), (string) null, (List<string>) null);
      this.label41.Text = DbTranslator.Translate(IStringTranslator.GetString(190338), (string) null, (List<string>) null);
      this.label42.Text = DbTranslator.Translate(IStringTranslator.GetString(190360), (string) null, (List<string>) null);
      this.label43.Text = DbTranslator.Translate(IStringTranslator.GetString(190366), (string) null, (List<string>) null);
      this.label44.Text = DbTranslator.Translate(IStringTranslator.GetString(190372), (string) null, (List<string>) null);
      this.label45.Text = DbTranslator.Translate(IStringTranslator.GetString(190440), (string) null, (List<string>) null);
      this.label46.Text = DbTranslator.Translate(IStringTranslator.GetString(190482), (string) null, (List<string>) null);
      this.label5.Text = DbTranslator.Translate(IStringTranslator.GetString(190538), (string) null, (List<string>) null);
      this.label59.Text = DbTranslator.Translate(IStringTranslator.GetString(190550), (string) null, (List<string>) null);
      this.label6.Text = DbTranslator.Translate(IStringTranslator.GetString(190594), (string) null, (List<string>) null);
      this.label60.Text = DbTranslator.Translate(IStringTranslator.GetString(190672), (string) null, (List<string>) null);
      this.label61.Text = DbTranslator.Translate(IStringTranslator.GetString(190738), (string) null, (List<string>) null);
      this.label65.Text = DbTranslator.Translate(IStringTranslator.GetString(190770), (string) null, (List<string>) null);
      this.label66.Text = DbTranslator.Translate(IStringTranslator.GetString(190820), (string) null, (List<string>) null);
      this.label68.Text = DbTranslator.Translate(IStringTranslator.GetString(190896), (string) null, (List<string>) null);
      this.label7.Text = DbTranslator.Translate(IStringTranslator.GetString(190914), (string) null, (List<string>) null);
      this.label71.Text = DbTranslator.Translate(IStringTranslator.GetString(191012), (string) null, (List<string>) null);
      this.label73.Text = DbTranslator.Translate(IStringTranslator.GetString(191052), (string) null, (List<string>) null);
      this.label8.Text = DbTranslator.Translate(IStringTranslator.GetString(191100), (string) null, (List<string>) null);
      this.label9.Text = DbTranslator.Translate(IStringTranslator.GetString(191212), (string) null, (List<string>) null);
      // The lbl_ fields come after the numbered labels. As with every other control here, the text
      // comes from the translator, so a label's width in the layout may need to fit translations
      // of different lengths.
      this.lbl_12V.Text = DbTranslator.Translate(IStringTranslator.GetString(191324), (string) null, (List<string>) null);
      this.lbl_24V.Text = DbTranslator.Translate(IStringTranslator.GetString(191360), (string) null, (List<string>) null);
      this.lbl_apn_ip.Text = DbTranslator.Translate(IStringTranslator.GetString(191396), (string) null, (List<string>) null);
      this.lbl_apn_name.Text = DbTranslator.Translate(IStringTranslator.GetString(191448), (string) null, (List<string>) null);
      this.lbl_apn_telephone.Text = DbTranslator.Translate(IStringTranslator.GetString(191472), (string) null, (List<string>) null);
      this.lbl_apn_user.Text = DbTranslator.Translate(IStringTranslator.GetString(191522), (string) null, (List<string>) null);
      this.lbl_channel_1.Text = DbTranslator.Translate(IStringTranslator.GetString(191556), (string) null, (List<string>) null);
      this.lbl_channel_2.Text = DbTranslator.Translate(IStringTranslator.GetString(191610), (string) null, (List<string>) null);
      this.lbl_connection_status.Text = DbTranslator.Translate(IStringTranslator.GetString(191664), (string) null, (List<string>) null);
      this.lbl_czaspracyurzadzenia.Text = DbTranslator.Translate(IStringTranslator.GetString(191704), (string) null, (List<string>) null);
      this.lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate(IStringTranslator.GetString(191752), (string) null, (List<string>) null);
      this.lbl_date.Text = DbTranslator.Translate(IStringTranslator.GetString(191808), (string) null, (List<string>) null);
      this.lbl_GPS_sleep.Text = DbTranslator.Translate(IStringTranslator.GetString(191822), (string) null, (List<string>) null);
      this.lbl_hardware.Text = DbTranslator.Translate(IStringTranslator.GetString(191852), (string) null, (List<string>) null);
      this.lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate(IStringTranslator.GetString(191888), (string) null, (List<string>) null);
      this.lbl_loader.Text = DbTranslator.Translate(IStringTranslator.GetString(191946), (string) null, (List<string>) null);
      this.lbl_maxpredkosc.Text = DbTranslator.Translate(IStringTranslator.GetString(191964), (string) null, (List<string>) null);
      this.lbl_minnapieciezbiornik1.Text = DbTranslator.Translate(IStringTranslator.GetString(192008), (string) null, (List<string>) null);
      this.lbl_program_type.Text = DbTranslator.Translate(IStringTranslator.GetString(192050), (string) null, (List<string>) null);
      this.lbl_program_version.Text = DbTranslator.Translate(IStringTranslator.GetString(192080), (string) null, (List<string>) null);
      this.lbl_second_apn_ip.Text = DbTranslator.Translate(IStringTranslator.GetString(192116), (string) null, (List<string>) null);
      this.lbl_transmission_time.Text = DbTranslator.Translate(IStringTranslator.GetString(192194), (string) null, (List<string>) null);
      this.lbl_typmodemu.Text = DbTranslator.Translate(IStringTranslator.GetString(192250), (string) null, (List<string>) null);
      // From here the remaining fields are set in name order, mixing several prefixes. Because
      // each step is independent, placing a control among these lines affects only when its own
      // lookup happens, not its result.
      this.menu_main.Text = DbTranslator.Translate(IStringTranslator.GetString(192276), (string) null, (List<string>) null);
      this.odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192288), (string) null, (List<string>) null);
      this.odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192370), (string) null, (List<string>) null);
      this.oProgramieToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192416), (string) null, (List<string>) null);
      // The field name contains a non-ASCII letter. C# allows this in identifiers, so it has to be
      // written exactly as declared for the assignment to compile.
      this.otwórzToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192442), (string) null, (List<string>) null);
      this.plikToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192458), (string) null, (List<string>) null);
      this.pomocToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192470), (string) null, (List<string>) null);
      // The rdb_ fields follow the menu entries. They get their captions the same way, so a
      // caption set on them elsewhere is replaced the next time this method runs.
      this.rdb_dgn_inputs.Text = DbTranslator.Translate(IStringTranslator.GetString(192484), (string) null, (List<string>) null);
      this.rdb_dgn_output.Text = DbTranslator.Translate(IStringTranslator.GetString(192526), (string) null, (List<string>) null);
      this.rdb_statusgps.Text = DbTranslator.Translate(IStringTranslator.GetString(192570), (string) null, (List<string>) null);
      this.rdb_statusgsm.Text = DbTranslator.Translate(IStringTranslator.GetString(192580), (string) null, (List<string>) null);
      this.saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192590), (string) null, (List<string>) null);
      // status_strip receives its own translated Text like any other control. Items inside it are
      // not touched by this line and must have their own assignments if they need translated text.
      this.status_strip.Text = DbTranslator.Translate(IStringTranslator.GetString(192632), (string) null, (List<string>) null);
      // The tbp_ fields get translated text in the same way. This is one lookup per field, so a
      // field that should keep text from another source must not be listed here.
      this.tbp_comm.Text = DbTranslator.Translate(IStringTranslator.GetString(192666), (string) null, (List<string>) null);
      this.tbp_diagnostic.Text = DbTranslator.Translate(IStringTranslator.GetString(192692), (string) null, (List<string>) null);
      this.tbp_entries.Text = DbTranslator.Translate(IStringTranslator.GetString(192718), (string) null, (List<string>) null);
      this.tbp_status.Text = DbTranslator.Translate(IStringTranslator.GetString(192736), (string) null, (List<string>) null);
      this.tbp_statusgps.Text = DbTranslator.Translate(IStringTranslator.GetString(192752), (string) null, (List<string>) null);
      this.tbp_superTilt.Text = DbTranslator.Translate(IStringTranslator.GetString(192788), (string) null, (List<string>) null);
      this.tbp_ustawienia.Text = DbTranslator.Translate(IStringTranslator.GetString(192822), (string) null, (List<string>) null);
      // The last few menu entries finish the name-ordered run. After them, label53, label52,
      // label8 and label9 are handled out of the alphabetical pattern, again with ids that keep
      // rising.
      this.zakonczToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192850), (string) null, (List<string>) null);
      this.zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192868), (string) null, (List<string>) null);
      this.zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192940), (string) null, (List<string>) null);
      this.zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate(IStringTranslator.GetString(192972), (string) null, (List<string>) null);
      // label53 and label52 appear only in this final group. Their ids follow on from the end of
      // the sorted run, so moving these lines into the sorted part would break the rising id order
      // but would not change what they display.
      this.label53.Text = DbTranslator.Translate(IStringTranslator.GetString(193014), (string) null, (List<string>) null);
      this.label52.Text = DbTranslator.Translate(IStringTranslator.GetString(193074), (string) null, (List<string>) null);
      // label8 is assigned a second time here, with a different id. Assignments run in order, so
      // after the method returns label8 shows the text from this line, not from its earlier
      // assignment. Moving this line above that earlier one would swap which translation is
      // displayed.
      this.label8.Text = DbTranslator.Translate(IStringTranslator.GetString(193158), (string) null, (List<string>) null);
      // label9 is likewise assigned again, with its own id. Since this is the last step of the
      // method, this translation is what label9 holds on return. If this call throws, label9 keeps
      // the text from its earlier assignment, and every other control has already been updated.
      this.label9.Text = DbTranslator.Translate(IStringTranslator.GetString(193218), (string) null, (List<string>) null);
    }
  }
}
