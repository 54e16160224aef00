/*
 * Gives the form's menu items, tab pages, group boxes, labels, check boxes and radio buttons their
 * display text. Each control's fixed Polish caption goes to DbTranslator.Translate, and the
 * returned string is stored in that control's Text property. All of the work happens in one
 * private method of this partial form class, which reads no state besides the control fields it
 * writes to. Each assignment stands alone, so the only ordering rule is that every control field
 * must already hold a control when the method runs.
 */
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    using Dalmevio.Combo.Prog.Utils;
    using Dalmevio.Development.Translator;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class ComboSTSIM151Frame : ComboBaseForm
    {
        /// <summary>
        /// Runs one Translate call per control and assigns the result straight to Text; nothing is
        /// cached, so calling it again repeats every lookup and overwrites any caption set in
        /// between. NoInlining keeps the JIT from folding this method into its caller, so it stays
        /// a separate frame in stack traces. If any control field is still null, the first such
        /// line throws NullReferenceException and every caption after it keeps its previous text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TranslateForm()
        {
            // Every call passes the Polish caption as the first argument and typed nulls for the
            // other two; the casts fix the argument types, so overload resolution picks the
            // Translate overload taking a string and a List<string> even though the values are
            // null. The lines are sorted by field name, case-insensitively, not by where the
            // controls sit on the form, so a new control is easiest to find when placed at its
            // alphabetical spot; the order has no effect on the result.
            this.adzenieToolStripMenuItem.Text = DbTranslator.Translate(@"Adzenie", (string)null, (List<string>)null);
            this.bazaDanychToolStripMenuItem.Text = DbTranslator.Translate(@"Baza danych", (string)null, (List<string>)null);
            // The three chb_dgn_ check boxes differ only in which inputs their captions cover:
            // ignition includes IN6, signal excludes IN6, and powerDown names the external IN
            // inputs together with the radio-wave receiver.
            this.chb_dgn_in_ignition.Text = DbTranslator.Translate(@"Wszystkie wejścia, włączając w to IN6", (string)null, (List<string>)null);
            this.chb_dgn_in_signal.Text = DbTranslator.Translate(@"Wszystkie wejścia, z wyłączeniem IN6", (string)null, (List<string>)null);
            this.chb_dgn_powerDown.Text = DbTranslator.Translate(@"Zewnętrzne wejścia IN oraz odbiornik fali radiowej", (string)null, (List<string>)null);
            // The colour in these check box names does not follow the encoder number in the
            // captions: Yellow is input 1, Red is 2, YellowBlue is 3 and Blue is 4. Map a number
            // to a control by its caption text rather than by the line order here.
            this.chbBlueButton.Text = DbTranslator.Translate(@"Wejście obrotowego kodera numer 4", (string)null, (List<string>)null);
            this.chbIncomingEn.Text = DbTranslator.Translate(@"Określa czy urządzenie może przyjmować połączenia głosowe", (string)null, (List<string>)null);
            this.chbRedButton.Text = DbTranslator.Translate(@"Wejście obrotowego kodera numer 2", (string)null, (List<string>)null);
            // The four chbRoaming check boxes each name a different set of phone numbers: numbers
            // up to 20 entered by SMS, every programmed number, numbers that called to raise an
            // alarm, and numbers an SMS came from.
            this.chbRoamingAlarmNumbers.Text = DbTranslator.Translate(@"Wszystkie numery do 20 wpisane w SMS", (string)null, (List<string>)null);
            this.chbRoamingAllNumbers.Text = DbTranslator.Translate(@"Wszystkie numery telefonów zaprogramowane do urządzenia", (string)null, (List<string>)null);
            this.chbRoamingReceiveAlarmConnections.Text = DbTranslator.Translate(@"Wszystkie numery, które zadzwoniły w celu wydania alarmu", (string)null, (List<string>)null);
            this.chbRoamingSMS.Text = DbTranslator.Translate(@"Wszystkie numery telefonów, z których przyszedł SMS", (string)null, (List<string>)null);
            this.chbYellowBlueButton.Text = DbTranslator.Translate(@"Wejście obrotowego kodera numer 3", (string)null, (List<string>)null);
            this.chbYellowButton.Text = DbTranslator.Translate(@"Wejście obrotowego kodera numer 1", (string)null, (List<string>)null);
            this.connection.Text = DbTranslator.Translate(@"Połączenie", (string)null, (List<string>)null);
            this.edwGroup.Text = DbTranslator.Translate(@"Wyniki pomiarów układu EDW", (string)null, (List<string>)null);
            this.entriesMatrixGroup.Text = DbTranslator.Translate(@"Macierz wejść urządzenia", (string)null, (List<string>)null);
            this.entryAccident.Text = DbTranslator.Translate(@"Wypadek (po załączeniu zapłonu)", (string)null, (List<string>)null);
            this.entryEDW.Text = DbTranslator.Translate(@"Impuls kodujący AWT", (string)null, (List<string>)null);
            this.entryLowPower.Text = DbTranslator.Translate(@"Zanik zasilania", (string)null, (List<string>)null);
            this.entryTiltError.Text = DbTranslator.Translate(@"Przeciążenie lub niedociążenie m494", (string)null, (List<string>)null);
            this.entryTowing.Text = DbTranslator.Translate(@"Wyrwanie urządzenia", (string)null, (List<string>)null);
            this.gps_aerial_voltageLabel.Text = DbTranslator.Translate(@"Napięcie anteny:", (string)null, (List<string>)null);
            this.gps_voltageLabel.Text = DbTranslator.Translate(@"Napięcie zasilania:", (string)null, (List<string>)null);
            this.gpsUspienieLabel.Text = DbTranslator.Translate(@"Uśpione:", (string)null, (List<string>)null);
            // groupBox1 to groupBox3 carry generic numbered names, so their captions are the only
            // clue to their purpose: alarm history, SMS sending and roaming.
            this.groupBox1.Text = DbTranslator.Translate(@"Historia alarmów", (string)null, (List<string>)null);
            // The same caption text goes to more than one control in this method. groupBox2 and
            // grp_ustawieniaSms share one, groupBox3 and grpRoaming share another, and so do
            // rdb_statusgps and rdb_statusgsm. Each pair gets whatever a single key translates to,
            // so changing that key's translation changes both controls.
            this.groupBox2.Text = DbTranslator.Translate(@"Wysyłanie SMS", (string)null, (List<string>)null);
            this.groupBox3.Text = DbTranslator.Translate(@"Roaming", (string)null, (List<string>)null);
            this.grp_czasReakcji.Text = DbTranslator.Translate(@"Czas reakcji na poszczególne sygnały", (string)null, (List<string>)null);
            this.grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate(@"Ustawienia urzadzenia", (string)null, (List<string>)null);
            this.grp_dgn_inputsettings.Text = DbTranslator.Translate(@"Ustawienia wejść urządzenia", (string)null, (List<string>)null);
            this.grp_gps_napiecia.Text = DbTranslator.Translate(@"Napięcia", (string)null, (List<string>)null);
            this.grp_gpsgsm.Text = DbTranslator.Translate(@"Status pracy GPS & GSM", (string)null, (List<string>)null);
            this.grp_komunikacja.Text = DbTranslator.Translate(@"Komunikacja", (string)null, (List<string>)null);
            this.grp_ustawienia.Text = DbTranslator.Translate(@"Ustawienia", (string)null, (List<string>)null);
            this.grp_ustawieniaSms.Text = DbTranslator.Translate(@"Wysyłanie SMS", (string)null, (List<string>)null);
            this.grp_ustawieniaZaawansowane.Text = DbTranslator.Translate(@"Ustawienia zaawansowane", (string)null, (List<string>)null);
            this.grp_zdaneurzadzenia.Text = DbTranslator.Translate(@"Ogólne dane urządzenia", (string)null, (List<string>)null);
            this.grpRoaming.Text = DbTranslator.Translate(@"Roaming", (string)null, (List<string>)null);
            // Label numbers do not follow caption order: label1 is the IN-5/IN-6 status, label2
            // the IN-1/IN-2 status and label3 the IN-3/IN-4 status, while label9 to label12 name
            // IN-6, IN-3, IN-4 and IN-5 or IN-6. Numbers run up to label46, and this method sets
            // no text for label41 to label45, so look a label up by its caption.
            this.label1.Text = DbTranslator.Translate(@"Status wejścia IN-5 lub IN-6:", (string)null, (List<string>)null);
            this.label10.Text = DbTranslator.Translate(@"IN - 3:", (string)null, (List<string>)null);
            this.label11.Text = DbTranslator.Translate(@"IN - 4:", (string)null, (List<string>)null);
            this.label12.Text = DbTranslator.Translate(@"IN - 5 lub IN - 6:", (string)null, (List<string>)null);
            this.label13.Text = DbTranslator.Translate(@"Czujnik fali radiowej:", (string)null, (List<string>)null);
            this.label14.Text = DbTranslator.Translate(@"Do modułu IN-paralelnie", (string)null, (List<string>)null);
            this.label15.Text = DbTranslator.Translate(@"Do modułu IN-szeregowo", (string)null, (List<string>)null);
            this.label16.Text = DbTranslator.Translate(@"Zdalny", (string)null, (List<string>)null);
            this.label17.Text = DbTranslator.Translate(@"Alarm tyłu pojazdu", (string)null, (List<string>)null);
            this.label18.Text = DbTranslator.Translate(@"Na stałe", (string)null, (List<string>)null);
            this.label19.Text = DbTranslator.Translate(@"Alarm przodu pojazdu", (string)null, (List<string>)null);
            this.label2.Text = DbTranslator.Translate(@"Status wejścia  IN-1 lub IN-2:", (string)null, (List<string>)null);
            this.label20.Text = DbTranslator.Translate(@"Wyłącznik zapłonu:", (string)null, (List<string>)null);
            this.label21.Text = DbTranslator.Translate(@"Generator", (string)null, (List<string>)null);
            this.label22.Text = DbTranslator.Translate(@"Okrągły", (string)null, (List<string>)null);
            this.label23.Text = DbTranslator.Translate(@"Prostokątny", (string)null, (List<string>)null);
            this.label24.Text = DbTranslator.Translate(@"Czujka poziomu elektronicznego EDW:", (string)null, (List<string>)null);
            this.label25.Text = DbTranslator.Translate(@"Futurlok(ENIGMA)", (string)null, (List<string>)null);
            this.label26.Text = DbTranslator.Translate(@"Szara", (string)null, (List<string>)null);
            this.label27.Text = DbTranslator.Translate(@"Czarna", (string)null, (List<string>)null);
            this.label28.Text = DbTranslator.Translate(@"Złączka sygnałowa:", (string)null, (List<string>)null);
            this.label29.Text = DbTranslator.Translate(@"Mini centralki", (string)null, (List<string>)null);
            this.label3.Text = DbTranslator.Translate(@"Status wejścia IN-3 lub IN-4:", (string)null, (List<string>)null);
            this.label30.Text = DbTranslator.Translate(@"Żaden", (string)null, (List<string>)null);
            // label30 to label35 list the controller choices, starting with the one for none, and
            // label46 further down carries the prompt to choose a controller type.
            this.label31.Text = DbTranslator.Translate(@"Sterownik AC octavia", (string)null, (List<string>)null);
            this.label32.Text = DbTranslator.Translate(@"Sterownik ZI", (string)null, (List<string>)null);
            this.label33.Text = DbTranslator.Translate(@"Sterownik ABE", (string)null, (List<string>)null);
            this.label34.Text = DbTranslator.Translate(@"Sterownik Volare", (string)null, (List<string>)null);
            this.label35.Text = DbTranslator.Translate(@"Sterownik SupraFormula", (string)null, (List<string>)null);
            this.label36.Text = DbTranslator.Translate(@"Licznik wejścia odbiornika falowego:", (string)null, (List<string>)null);
            this.label37.Text = DbTranslator.Translate(@"Wykrywanie sygnału w celu wysłania alarmu:", (string)null, (List<string>)null);
            this.label38.Text = DbTranslator.Translate(@"Status pracy:", (string)null, (List<string>)null);
            this.label39.Text = DbTranslator.Translate(@"Połączenie:", (string)null, (List<string>)null);
            this.label4.Text = DbTranslator.Translate(@"Odbiornik fali radiowej:", (string)null, (List<string>)null);
            this.label40.Text = DbTranslator.Translate(@"Sygnał z kodera:", (string)null, (List<string>)null);
            this.label46.Text = DbTranslator.Translate(@"Wybierz rodzaj sterownika:", (string)null, (List<string>)null);
            this.label5.Text = DbTranslator.Translate(@"Wejście IN-5 lub IN-6 urządzenia:", (string)null, (List<string>)null);
            this.label6.Text = DbTranslator.Translate(@"Wejście IN-3 lub IN-4 urządzenia:", (string)null, (List<string>)null);
            this.label7.Text = DbTranslator.Translate(@"Wejście IN-1, IN-2 lub odbiornik fali radiowej:", (string)null, (List<string>)null);
            this.label8.Text = DbTranslator.Translate(@"Zewnętrzne wejścia IN: IN-3, IN-4, IN-5 lub IN-6", (string)null, (List<string>)null);
            this.label9.Text = DbTranslator.Translate(@"IN - 6:", (string)null, (List<string>)null);
            this.lbl_connection_status.Text = DbTranslator.Translate(@"Status połączenia:", (string)null, (List<string>)null);
            this.lbl_czaspracyurzadzenia.Text = DbTranslator.Translate(@"Czas pracy urządzenia:", (string)null, (List<string>)null);
            this.lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate(@"Data instalacji urządzenia:", (string)null, (List<string>)null);
            this.lbl_date.Text = DbTranslator.Translate(@"Data:", (string)null, (List<string>)null);
            // lbl_hardware's caption is about the device's software, not its hardware; rely on the
            // caption when deciding what this label represents.
            this.lbl_hardware.Text = DbTranslator.Translate(@"Oprogramowanie urządzenia:", (string)null, (List<string>)null);
            this.lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate(@"Liczba załączeń urządzenia:", (string)null, (List<string>)null);
            this.lbl_loader.Text = DbTranslator.Translate(@"Loader programu:", (string)null, (List<string>)null);
            this.lbl_nrseryjny.Text = DbTranslator.Translate(@"Numer seryjny:", (string)null, (List<string>)null);
            this.lbl_program_type.Text = DbTranslator.Translate(@"Typ programu:", (string)null, (List<string>)null);
            this.lbl_program_version.Text = DbTranslator.Translate(@"Wersja programu:", (string)null, (List<string>)null);
            this.menu_main.Text = DbTranslator.Translate(@"Menu główne", (string)null, (List<string>)null);
            // Both of these items are named after reading, but their captions speak of saving to a
            // file: all data here, only the settings on the next line. The zapiszKonfiguracje item
            // at the end has its own, separate caption about saving the configuration to a file,
            // so the three translate independently.
            this.odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate(@"Zapisz wszystkie dane do pliku", (string)null, (List<string>)null);
            this.odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate(@"Zapisz tylko ustawienia do pliku", (string)null, (List<string>)null);
            this.oProgramieToolStripMenuItem.Text = DbTranslator.Translate(@"O programie", (string)null, (List<string>)null);
            this.otwórzToolStripMenuItem.Text = DbTranslator.Translate(@"Otwórz", (string)null, (List<string>)null);
            this.plikToolStripMenuItem.Text = DbTranslator.Translate(@"Plik", (string)null, (List<string>)null);
            this.pomocToolStripMenuItem.Text = DbTranslator.Translate(@"Pomoc", (string)null, (List<string>)null);
            this.rdb_statusgps.Text = DbTranslator.Translate(@"Aktywny", (string)null, (List<string>)null);
            this.rdb_statusgsm.Text = DbTranslator.Translate(@"Aktywny", (string)null, (List<string>)null);
            this.saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate(@"Zapisz dane z bazy do urządzenia", (string)null, (List<string>)null);
            this.status_strip.Text = DbTranslator.Translate(@"statusStrip1", (string)null, (List<string>)null);
            this.tbp_diagnostic.Text = DbTranslator.Translate(@"Diagnostyka", (string)null, (List<string>)null);
            this.tbp_konfiguracja.Text = DbTranslator.Translate(@"Konfiguracja", (string)null, (List<string>)null);
            this.tbp_status.Text = DbTranslator.Translate(@"Status", (string)null, (List<string>)null);
            this.tbp_superTilt.Text = DbTranslator.Translate(@"Super czujnik pochylenia", (string)null, (List<string>)null);
            this.tbp_wejscia.Text = DbTranslator.Translate(@"Wejścia", (string)null, (List<string>)null);
            // The (CP) tag in these SMS timing captions is spelled out in
            // urzadzenieCzasReakcjiCzujnikPolozeniaLabel's caption as the position sensor, so all
            // the CP captions refer to that same sensor.
            this.urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel.Text = DbTranslator.Translate(@"Czas opóźnienia wysłania SMS (CP):", (string)null, (List<string>)null);
            this.urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel.Text = DbTranslator.Translate(@"Czas powtórzenia SMS - (CP):", (string)null, (List<string>)null);
            this.urzadzenieCzasPowtorzeniaSMSWypadekLabel.Text = DbTranslator.Translate(@"Czas powtórzenia SMS - wypadek:", (string)null, (List<string>)null);
            this.urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel.Text = DbTranslator.Translate(@"Czas powtórzenia SMS - zanik zasilania:", (string)null, (List<string>)null);
            this.urzadzenieCzasReakcjiCzujnikPolozeniaLabel.Text = DbTranslator.Translate(@"Czas opóźnienia powiadomienia->czujnik poz. (CP):", (string)null, (List<string>)null);
            // Field names and captions in this block do not pair as the names suggest.
            // urzadzenieCzasReakcjiStacyjkaLabel's caption covers accident, doors and ignition
            // together, and urzadzenieCzasReakcjiWypadekLabel's caption is the reaction time to a
            // shock.
            this.urzadzenieCzasReakcjiStacyjkaLabel.Text = DbTranslator.Translate(@"Czas reakcji wypadek, drzwi, stacyjka:", (string)null, (List<string>)null);
            this.urzadzenieCzasReakcjiWypadekLabel.Text = DbTranslator.Translate(@"Czas reakcji na wstrząs:", (string)null, (List<string>)null);
            this.urzadzenieCzasReakcjiZanikZasilaniaLabel.Text = DbTranslator.Translate(@"Czas zaniku zasilania:", (string)null, (List<string>)null);
            this.urzadzenieCzasTestuLabel.Text = DbTranslator.Translate(@"Czas testu:", (string)null, (List<string>)null);
            this.urzadzenieHasloLabel.Text = DbTranslator.Translate(@"Hasło SMS:", (string)null, (List<string>)null);
            this.urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel.Text = DbTranslator.Translate(@"Ilosć powtórzeń SMS - (CP):", (string)null, (List<string>)null);
            this.urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel.Text = DbTranslator.Translate(@"Ilość powtórzeń SMS - wypadek:", (string)null, (List<string>)null);
            this.urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel.Text = DbTranslator.Translate(@"Ilość powtórzeń SMS - zanik zasilania:", (string)null, (List<string>)null);
            this.urzadzenieIloscSamoczynnychSMSLabel.Text = DbTranslator.Translate(@"Ilość samoczynnie wysyłanego SMS-a:", (string)null, (List<string>)null);
            this.urzadzenieNumerTelefonu2Label.Text = DbTranslator.Translate(@"Nr telefonu 2:", (string)null, (List<string>)null);
            this.urzadzenieNumerTelefonuLabel.Text = DbTranslator.Translate(@"Numer telefonu:", (string)null, (List<string>)null);
            // This caption is passed with its trailing spaces inside the literal, so the spaces
            // are part of the key sent to Translate, and removing them changes that key.
            this.urzadzenieUspioneLabel.Text = DbTranslator.Translate(@"Nie:                                      ", (string)null, (List<string>)null);
            // The last four captions belong to menu items for ending the program, saving to the
            // database, saving under a new name and saving the configuration to a file.
            this.zakonczToolStripMenuItem.Text = DbTranslator.Translate(@"Zakończ", (string)null, (List<string>)null);
            this.zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate(@"Zapisz do bazy danych", (string)null, (List<string>)null);
            this.zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate(@"Zapisz jako...", (string)null, (List<string>)null);
            this.zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate(@"Zapisz konfigurację do pliku", (string)null, (List<string>)null);
        }
    }
}
