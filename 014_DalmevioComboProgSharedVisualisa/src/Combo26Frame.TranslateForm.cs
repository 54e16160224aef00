/*
 * Sets the captions of the Combo26Frame form's controls through DbTranslator. TranslateForm first
 * names the window "Combo26Frame". It then sets the Text of each named control to the result of
 * DbTranslator.Translate for a fixed source string, and finally clears the window name. The source
 * strings are mostly Polish and serve as the lookup keys passed to Translate. The method changes
 * only Text properties and keeps no state of its own; the only shared state it touches is the
 * window name held by DbTranslator during the call.
 */
#region

using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Development.Translator;

#endregion

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo26Frame : ComboBaseForm, ICanEdwControlMediator
    {
        #region Combo26Frame Methods

        #region "Translator"
        /// <summary>
        /// Walks a fixed list of controls and assigns each one's Text from DbTranslator.Translate,
        /// passing the source caption as the first argument and null for the other two. Every field
        /// used here must already refer to a created control, as it does after the form's component
        /// initialization. A null field makes its assignment throw NullReferenceException and stops
        /// the rest of the list. Because it writes Windows Forms control properties, it has to run
        /// on the thread that created the form. Each assignment is independent of the others, so
        /// new controls can be added anywhere between the two SetWindow calls.
        /// </summary>
        private void TranslateForm()
        {
            // The window name has to be set before the first Translate call, because every lookup
            // below is made while "Combo26Frame" is the current window. A Translate call moved
            // above this line would run without that window name set.
            DbTranslator.SetWindow("Combo26Frame");
            // The ampersand is part of the key. In Windows Forms an ampersand in a menu item's
            // Text marks the following character as the access key, so the translated text decides
            // whether a key is underlined and which one. If Translate returned "&Address" as is,
            // Alt+A would select this item.
            adzenieToolStripMenuItem.Text = DbTranslator.Translate("&Address", null, null);
            bazaDanychToolStripMenuItem.Text = DbTranslator.Translate("Database", null, null);
            // Translate receives the exact source text, including case, Polish diacritics,
            // punctuation and spacing. Editing a key here therefore passes a different string, and
            // any translation kept under the old text is no longer asked for.
            calibrationConfigurationGroup.Text = DbTranslator.Translate("Konfiguracja kalibracji", null, null);
            // This key is a whole sentence and is passed in one piece, so the translated warning
            // replaces the label's text as a unit rather than being built from parts.
            canExpanderFuelWarningLabel.Text = DbTranslator.Translate("WARNING! Upewnij się że CAN Expander jest wpięty w czujnik CAN BUS i wyłączony!", null, null);
            canExpanderTabPage.Text = DbTranslator.Translate("CAN Expander", null, null);
            canTranslatorTabPage.Text = DbTranslator.Translate("CAN Translator", null, null);
            chb_alarm_simul.Text = DbTranslator.Translate("SYMULACJA CZUJNIKÓW (ALARM)", null, null);
            chb_allow_gprs.Text = DbTranslator.Translate("GPRS modul", null, null);
            chb_blokadapomiarupaliwa.Text = DbTranslator.Translate("SKOK SONDY >10%", null, null);
            chb_buzzer.Text = DbTranslator.Translate("SYGNALIZACJA AKTYWNA", null, null);
            chb_buzzer_login_failed.Text = DbTranslator.Translate("DŹWIĘK PRZY BŁĘDNYM LOGOWANIU", null, null);
            chb_buzzerDriverIdentification1.Text = DbTranslator.Translate("SYGNALIZACJA IDENTYFIKACJI", null, null);
            chb_channel1_navigating.Text = DbTranslator.Translate("KANAŁ 1 JAKO NAWIGACJA", null, null);
            chb_channel2_navigating.Text = DbTranslator.Translate("KANAŁ 2 JAKO NAWIGACJA", null, null);
            chb_continous_gprs.Text = DbTranslator.Translate("CIĄGŁE GPRS", null, null);
            chb_czujnikholowania.Text = DbTranslator.Translate("CZUJNIK HOLOWANIA", null, null);
            chb_detekcjasilnika.Text = DbTranslator.Translate("DETEKCJA (BEZ 2 CZUJNIKA)", null, null);
            chb_dgn_in_additional.Text = DbTranslator.Translate("WEJŚCIA DGN EXPANDERA (DODATKOWE)", null, null);
            chb_dgn_in_alarm.Text = DbTranslator.Translate("WEJŚCIE ALARMOWE (EXPANDER)", null, null);
            chb_dgn_in_attack.Text = DbTranslator.Translate("WEJŚCIE AKTYWACJI (EXPANDER)", null, null);
            chb_dgn_in_buggage.Text = DbTranslator.Translate("WEJŚCIE WYSOKIEJ TEMP. (EXPANDER)", null, null);
            chb_dgn_in_driveType.Text = DbTranslator.Translate("WEJŚCIE PRZEŁĄCZNIKA (EXPANDER)", null, null);
            chb_dgn_in_dss.Text = DbTranslator.Translate("WEJŚCIE ZAPŁONU STANOWISKA OBSŁ. (EXPANDER)", null, null);
            chb_dgn_in_ignition.Text = DbTranslator.Translate("WEJŚCIE ZAPŁONU (EXPANDER)", null, null);
            chb_dgn_in_trailer.Text = DbTranslator.Translate("WEJŚCIE CZUJNIKA HOLOWANIA (EXPANDER)", null, null);
            chb_digitFuelSond1.Text = DbTranslator.Translate("CYFROWA SONDA PALIWA 1", null, null);
            chb_expanderwyjsc.Text = DbTranslator.Translate("EXPANDER WYJŚĆ", null, null);
            chb_kidnaperzamiasttypujazdy.Text = DbTranslator.Translate("KIDNAPER zamiast TYPU JAZDY", null, null);
            chb_komunikator.Text = DbTranslator.Translate("KOMUNIKATOR", null, null);
            chb_roamingSMS.Text = DbTranslator.Translate("ROAMING SMS", null, null);
            chb_korekcjadlasondy1.Text = DbTranslator.Translate("USTAWIENIE KOREKCJI SONDY 1", null, null);
            chb_korekcjadlasondy2.Text = DbTranslator.Translate("USTAWIENIE KOREKCJI SONDY 2", null, null);
            chb_odwroceniekolorudiody.Text = DbTranslator.Translate("ODWRÓCENIE KOLORU DIODY", null, null);
            chb_odwroceniepracydiody.Text = DbTranslator.Translate("ODWRÓCENIE PRACY DIODY", null, null);
            // Nine check boxes use "-" as their key: this one, chb_out_ch1, chb_out_ch2,
            // chb_out_dioda, chb_out_diodaGreen, chb_out_diodaRed and the three wyjscie check
            // boxes below. Each receives whatever Translate returns for "-". Giving one of them
            // its own caption means giving it a distinct key.
            chb_odwrocenietypujazdy.Text = DbTranslator.Translate("-", null, null);
            chb_out_buzzer.Text = DbTranslator.Translate("WYŚCIE BUZZER", null, null);
            chb_out_ch1.Text = DbTranslator.Translate("-", null, null);
            chb_out_ch2.Text = DbTranslator.Translate("-", null, null);
            chb_out_dioda.Text = DbTranslator.Translate("-", null, null);
            chb_out_diodaGreen.Text = DbTranslator.Translate("-", null, null);
            chb_out_diodaRed.Text = DbTranslator.Translate("-", null, null);
            chb_out_stop.Text = DbTranslator.Translate("WYJŚCIE STOP", null, null);
            chb_pomiarciagly.Text = DbTranslator.Translate("POMIAR CIĄGŁY", null, null);
            chb_pomiarpaliwa1.Text = DbTranslator.Translate("POMIAR PALIWA - SEMITON", null, null);
            chb_pomiarpaliwa2.Text = DbTranslator.Translate("POMIAR PALIWA - ULTRADŹWIĘKI", null, null);
            chb_pomiarroznicowy.Text = DbTranslator.Translate("POMIAR RÓŻNICOWY", null, null);
            chb_power_down.Text = DbTranslator.Translate("USYPIANIE PRZY SPADKU NAPIĘCIA", null, null);
            chb_reactionOnEngine.Text = DbTranslator.Translate("DETEKCJA SILNIKA => CZAS REAKCJI", null, null);
            chb_roaming_gprs.Text = DbTranslator.Translate("ROAMING GPRS", null, null);
            chb_superTilt.Text = DbTranslator.Translate("SUPER TILT", null, null);
            chb_turningDetection.Text = DbTranslator.Translate("DETEKCJA SILNIKA (W TYM CZUJNIK CAN)", null, null);
            chb_ukryciepozycji.Text = DbTranslator.Translate("UKRYCIE POZYCJI", null, null);
            chb_uspienie.Text = DbTranslator.Translate("USYPIANIE", null, null);
            chb_wyjscie1aktywne.Text = DbTranslator.Translate("-", null, null);
            chb_wyjscie2aktywne.Text = DbTranslator.Translate("-", null, null);
            chb_wyjscieAlarmowe.Text = DbTranslator.Translate("-", null, null);
            // Here the ampersand sits inside the word, before the second letter. On a control that
            // shows mnemonics, that letter becomes the access key and the first character is shown
            // plainly.
            connection.Text = DbTranslator.Translate("ł&ączność", null, null);
            grb_engine_detect.Text = DbTranslator.Translate("TRYB DETEKCJI SILNIKA", null, null);
            // groupBox1 and groupBox5 are set from the same key, "Odwrócenie kolorów diody:".
            // Other keys are also repeated in this list, for example "GND:" on label25 and
            // label27, "APN IP:" on label56 and label66, "Data produkcji:" on label3 and label9,
            // and "Ustawienia wejść" on both dgn settings group boxes. Controls that share a key
            // have their captions resolved from one string.
            groupBox1.Text = DbTranslator.Translate("Odwrócenie kolorów diody:", null, null);
            groupBox2.Text = DbTranslator.Translate("Wyjście 1 aktywne gdy:", null, null);
            groupBox3.Text = DbTranslator.Translate("Wyjście 2 aktywne gdy:", null, null);
            groupBox4.Text = DbTranslator.Translate("Wyjście ALARMOWE aktywne gdy:", null, null);
            groupBox5.Text = DbTranslator.Translate("Odwrócenie kolorów diody:", null, null);
            grp_buzzer.Text = DbTranslator.Translate("USTAWIENIA BUZZERA", null, null);
            grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate("Dane rozszerzone urządzenia", null, null);
            grp_danerozszerzoneZb1.Text = DbTranslator.Translate("Pozostałe (ZBIORNIK PALIWA 1) :", null, null);
            grp_daneRozszerzoneZb2.Text = DbTranslator.Translate("Pozostałe (ZBIORNIK PALIWA 2) :", null, null);
            grp_dgn_inputsettings.Text = DbTranslator.Translate("Ustawienia wejść", null, null);
            grp_dgn_outputsettings.Text = DbTranslator.Translate("Ustawienia wejść", null, null);
            grp_dostepDoUrzadzenia.Text = DbTranslator.Translate("DOSTĘP DO URZĄDZENIA", null, null);
            grp_driverIdentification.Text = DbTranslator.Translate("IDENTYFIKACJA KIEROWCY", null, null);
            grp_driveType.Text = DbTranslator.Translate("TYP JAZDY", null, null);
            grp_entriesMatrix.Text = DbTranslator.Translate("MACIERZ WEJŚĆ I WYJŚĆ", null, null);
            grp_extdevices.Text = DbTranslator.Translate("USTAWIENIA INTERFEJSU RS-422", null, null);
            grp_fixedData.Text = DbTranslator.Translate("Dane stałe", null, null);
            grp_gps_status.Text = DbTranslator.Translate("STATUS GPS :", null, null);
            grp_gpsgsm.Text = DbTranslator.Translate("STATUS GSM :", null, null);
            grp_id.Text = DbTranslator.Translate("ID URZĄDZENIA", null, null);
            grp_komunikacja.Text = DbTranslator.Translate("KOMUNIKACJA", null, null);
            grp_rstatuswyjsc.Text = DbTranslator.Translate("Ustawienia funkcji dod. wyjścia 1", null, null);
            grp_rstatuszaawansowane.Text = DbTranslator.Translate("Ustawienia funkcji dod. wyjścia 2", null, null);
            grp_temperature.Text = DbTranslator.Translate("Temperatura :", null, null);
            grp_voltage.Text = DbTranslator.Translate("Napięcie :", null, null);
            grp_zbiornikpaliwa2.Text = DbTranslator.Translate("USTAWIENIA CZUJNIKA NUMER 2", null, null);
            grp_zdaneurzadzenia.Text = DbTranslator.Translate("Dane urządzenia", null, null);
            grp_zkomunikacja.Text = DbTranslator.Translate("USTAWIENIA KOMUNIKACJI", null, null);
            grp_zkonfiguacja.Text = DbTranslator.Translate("USTAWIENIA PODSTAWOWE - CZUJNIK NUMER 1", null, null);
            grpb_gprs.Text = DbTranslator.Translate("GPRS KOD ODCZYTANY Z PROGRAMU", null, null);
            label1.Text = DbTranslator.Translate("Miejscowość:", null, null);
            label10.Text = DbTranslator.Translate("Typ jazdy:", null, null);
            label11.Text = DbTranslator.Translate("Expander:", null, null);
            label12.Text = DbTranslator.Translate("Max.punkt 1:", null, null);
            label13.Text = DbTranslator.Translate("Max.wartość 1:", null, null);
            label14.Text = DbTranslator.Translate("Min.punkt 1:", null, null);
            label15.Text = DbTranslator.Translate("Min.wartość 1:", null, null);
            label16.Text = DbTranslator.Translate("Max.punkt 2:", null, null);
            label17.Text = DbTranslator.Translate("Max.wartość 2:", null, null);
            label18.Text = DbTranslator.Translate("Min.punkt 2:", null, null);
            label19.Text = DbTranslator.Translate("Min.wartość 2:", null, null);
            label2.Text = DbTranslator.Translate("Kod:", null, null);
            label20.Text = DbTranslator.Translate("Status GPS:", null, null);
            label21.Text = DbTranslator.Translate("Box 1:", null, null);
            label22.Text = DbTranslator.Translate("Box 2:", null, null);
            label23.Text = DbTranslator.Translate("Status GSM:", null, null);
            label24.Text = DbTranslator.Translate("Sonda 1:", null, null);
            label25.Text = DbTranslator.Translate("GND:", null, null);
            label26.Text = DbTranslator.Translate("Sonda 2:", null, null);
            label27.Text = DbTranslator.Translate("GND:", null, null);
            label28.Text = DbTranslator.Translate("Tryb detekcji silnika:", null, null);
            // The key ends with a space after the colon. That space is part of the string passed
            // to Translate, so dropping it would pass a different key.
            label29.Text = DbTranslator.Translate("Jasność podświetlenia (0-100%): ", null, null);
            label3.Text = DbTranslator.Translate("Data produkcji:", null, null);
            // The unit wording in this key and the similar keys below is caption text only.
            // Nothing in this method converts the values those fields show.
            label30.Text = DbTranslator.Translate("Czas uśpienia (w okresach co 25s):", null, null);
            label31.Text = DbTranslator.Translate("Czas otwarcia danych (w sek):", null, null);
            label32.Text = DbTranslator.Translate("Diagnostyka (sytem.czas. USB):", null, null);
            label33.Text = DbTranslator.Translate("Czujnik holowania:", null, null);
            label34.Text = DbTranslator.Translate("Czas reakcji na załączenie/wyłączenie silnika (sek)", null, null);
            label35.Text = DbTranslator.Translate("Numer inst.:", null, null);
            label36.Text = DbTranslator.Translate("Czas rejestracji trasy (w okresach co 25s):", null, null);
            label37.Text = DbTranslator.Translate("Maksymalna prędkość (km/h):", null, null);
            label38.Text = DbTranslator.Translate("Czas rejestracji postoju (w okresach co 25s):", null, null);
            label39.Text = DbTranslator.Translate("Czas zdarzenia (w okresach co 25s):", null, null);
            label4.Text = DbTranslator.Translate("Data uzbrojenia:", null, null);
            label40.Text = DbTranslator.Translate("ADC 12V:", null, null);
            label41.Text = DbTranslator.Translate("ADC 24V:", null, null);
            label42.Text = DbTranslator.Translate("Temp. wewnątrz:", null, null);
            label43.Text = DbTranslator.Translate("Prąd pob. uśpiony:", null, null);
            label44.Text = DbTranslator.Translate("Prąd pola siecz.:", null, null);
            label45.Text = DbTranslator.Translate("Wynik:", null, null);
            label46.Text = DbTranslator.Translate("Hardware:", null, null);
            label47.Text = DbTranslator.Translate("Cykl. jazda:", null, null);
            label48.Text = DbTranslator.Translate("Cykl. postój:", null, null);
            label49.Text = DbTranslator.Translate("Czas pracy(SRV):", null, null);
            label5.Text = DbTranslator.Translate("Data z instalacji:", null, null);
            label50.Text = DbTranslator.Translate("Typ modemu:", null, null);
            label51.Text = DbTranslator.Translate("X:", null, null);
            label52.Text = DbTranslator.Translate("KONFIGURACJA URZĄDZEŃ ZEWNĘTRZNYCH", null, null);
            label53.Text = DbTranslator.Translate("WYJŚCIA I WEJŚCIA DODATKOWE", null, null);
            label56.Text = DbTranslator.Translate("APN IP:", null, null);
            label59.Text = DbTranslator.Translate("APN Nazwa:", null, null);
            label6.Text = DbTranslator.Translate("Status:", null, null);
            label60.Text = DbTranslator.Translate("APN Telefon:", null, null);
            label61.Text = DbTranslator.Translate("APN User:", null, null);
            label64.Text = DbTranslator.Translate("APN Listed:", null, null);
            label66.Text = DbTranslator.Translate("APN IP:", null, null);
            label7.Text = DbTranslator.Translate("Typ:", null, null);
            label8.Text = DbTranslator.Translate("ID Urządzenia:", null, null);
            label9.Text = DbTranslator.Translate("Data produkcji:", null, null);
            // lbl_12V and lbl_24V use separate keys, so the two voltage captions are looked up
            // independently even though the keys differ only in the number.
            lbl_12V.Text = DbTranslator.Translate("Napięcie ulowe 12 V:", null, null);
            lbl_24V.Text = DbTranslator.Translate("Napięcie ulowe 24 V:", null, null);
            lbl_apn_ip.Text = DbTranslator.Translate("APN IP: USTAWIENIA APN POCZTOWE", null, null);
            lbl_apn_name.Text = DbTranslator.Translate("APN Nazwa:", null, null);
            lbl_apn_telephone.Text = DbTranslator.Translate("APN Telefon:", null, null);
            lbl_apn_user.Text = DbTranslator.Translate("APN User:", null, null);
            lbl_channel_1.Text = DbTranslator.Translate("KANAŁ 1 (W / Ż):", null, null);
            lbl_channel_2.Text = DbTranslator.Translate("KANAŁ 2 (O / Ż):", null, null);
            // lbl_connection_status, lbl_date and the lbl_v labels get keys that read like initial
            // values, such as "NIE OTRZYMANO", "dd-mm-yyyy hh:mm" and "?.??W". Each line simply
            // overwrites Text. Calling this method after other code has written live values into
            // these labels therefore replaces those values with the translated keys, so it belongs
            // before any such update.
            lbl_connection_status.Text = DbTranslator.Translate("NIE OTRZYMANO", null, null);
            lbl_czaspracyurzadzenia.Text = DbTranslator.Translate("Czas pracy urządzenia", null, null);
            lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate("Data z instalacji urządzenia", null, null);
            lbl_date.Text = DbTranslator.Translate("dd-mm-yyyy hh:mm", null, null);
            lbl_edw.Text = DbTranslator.Translate("> > > - > > > - GSM:", null, null);
            lbl_GPS_sleep.Text = DbTranslator.Translate("Usyp.przy spadku nap.:", null, null);
            lbl_hardware.Text = DbTranslator.Translate("Rev.Hard.:", null, null);
            lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate("Liczba załączeń", null, null);
            lbl_loader.Text = DbTranslator.Translate("Loader:", null, null);
            lbl_maxnapieciezbiornik1.Text = DbTranslator.Translate("Max.napięcie zbiornik1:", null, null);
            lbl_maxnapieciezbiornik2.Text = DbTranslator.Translate("Max.napięcie zbiornik2:", null, null);
            lbl_maxpredkosc.Text = DbTranslator.Translate("Max.prędkość:", null, null);
            lbl_minnapieciezbiornik1.Text = DbTranslator.Translate("Min.napięcie zbiornik1:", null, null);
            lbl_minnapieciezbiornik2.Text = DbTranslator.Translate("Min.napięcie zbiornik2:", null, null);
            lbl_numerFirmy.Text = DbTranslator.Translate("Firmware:", null, null);
            lbl_program_type.Text = DbTranslator.Translate("Typ programu:", null, null);
            lbl_program_version.Text = DbTranslator.Translate("v.:", null, null);
            lbl_second_apn_ip.Text = DbTranslator.Translate("APN 2 IP: USTAWIENIA APN SERWEROWE", null, null);
            lbl_transmission_time.Text = DbTranslator.Translate("Czas wysyłania w sieci (sek):", null, null);
            lbl_typmodemu.Text = DbTranslator.Translate("Typ:", null, null);
            // All four lbl_v labels share the key "?.??W". The question marks are literal
            // characters of the key; nothing in this method treats them as a pattern.
            lbl_v1.Text = DbTranslator.Translate("?.??W", null, null);
            lbl_v2.Text = DbTranslator.Translate("?.??W", null, null);
            lbl_v3.Text = DbTranslator.Translate("?.??W", null, null);
            lbl_v4.Text = DbTranslator.Translate("?.??W", null, null);
            menu_main.Text = DbTranslator.Translate("&Menu", null, null);
            odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate("Odczytaj oraz zapisz do pliku", null, null);
            // The bracketed size note is part of the key, so it is translated together with the
            // rest of the caption. The same applies to the save and write captions below.
            odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("Odczytaj konfigurację (BIN 16kB/2kB)", null, null);
            oProgramieToolStripMenuItem.Text = DbTranslator.Translate("O programie", null, null);
            otwórzToolStripMenuItem.Text = DbTranslator.Translate("Otwórz", null, null);
            plikToolStripMenuItem.Text = DbTranslator.Translate("Plik", null, null);
            pomocToolStripMenuItem.Text = DbTranslator.Translate("Pomoc", null, null);
            rdb_dgn_inputs.Text = DbTranslator.Translate("MACIERZ WEJŚĆ", null, null);
            rdb_dgn_output.Text = DbTranslator.Translate("MACIERZ WYJŚĆ", null, null);
            rdb_statusgps.Text = DbTranslator.Translate("Status GPS", null, null);
            rdb_statusgsm.Text = DbTranslator.Translate("Status GSM", null, null);
            saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate("Zapisz do urządzenia (BIN 16kB/2kB)", null, null);
            status_strip.Text = DbTranslator.Translate("toolStrip1", null, null);
            // Tab page captions are set after the pages exist. The new Text appears on each tab
            // header without the tab control being rebuilt.
            tbp_calibration.Text = DbTranslator.Translate("Kalibracja", null, null);
            tbp_can.Text = DbTranslator.Translate("CAN", null, null);
            tbp_comm.Text = DbTranslator.Translate("Komunikacja", null, null);
            tbp_diagnostic.Text = DbTranslator.Translate("Diagnostyka", null, null);
            tbp_entries.Text = DbTranslator.Translate("Wejścia d", null, null);
            tbp_status.Text = DbTranslator.Translate("Status", null, null);
            tbp_statusgps.Text = DbTranslator.Translate("Statusy GPS/GSM", null, null);
            tbp_superTilt.Text = DbTranslator.Translate("Super Tilt", null, null);
            tbp_ustawienia.Text = DbTranslator.Translate("Ustawienia", null, null);
            zakonczToolStripMenuItem.Text = DbTranslator.Translate("Zakończ", null, null);
            zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate("Zapisz do bazy danych", null, null);
            zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate("Zapisz jako", null, null);
            zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("Zapisz konfigurację do (BIN 16kB/2kB)", null, null);
            // Clearing the window name ends the "Combo26Frame" context set at the top, so later
            // Translate calls from other code do not run with this form's name still set. There is
            // no try/finally around the list. If any assignment above throws, this line is not
            // reached and the name stays set.
            DbTranslator.SetWindow(null);
        }
        #endregion
        #endregion
    }
}
