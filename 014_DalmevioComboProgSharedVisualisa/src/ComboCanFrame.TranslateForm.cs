/*
 * Sets the visible text of the ComboCanFrame form's controls, menu items, tab pages and list
 * entries. Each text is a Polish source string passed to DbTranslator.Translate. The one method
 * first tells DbTranslator which window the lookups belong to. It then makes one Translate call
 * per text, assigns each result, and finally sets the window back to null; that window scope is
 * the only state it shares with DbTranslator. Three list controls are emptied and refilled, which
 * fixes the order of their entries and lets the method run again without duplicating them.
 */
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using ZedGraph;
using Dalmevio.Development.Translator;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.Data;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboCanFrame
    {
        /// <summary>
        /// TranslateForm takes no arguments and returns nothing; it acts only through side effects
        /// on the form's control fields and on DbTranslator's current window. NoInlining stops the
        /// JIT from folding this method into a caller, so it keeps its own frame on the call stack.
        /// Every assignment overwrites a Text property or a list's contents outright, so a second
        /// call reapplies the current translations instead of adding to the existing text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TranslateForm()
        {
            // This must run before any Translate call below, because every lookup in this method
            // is meant to happen while the window name is "ComboCanFrame". The matching reset to
            // null is the final statement. That reset is reached only if every statement in
            // between returns normally, so an exception from any of them skips it.
            DbTranslator.SetWindow("ComboCanFrame");
            // The string literal is the only input to each lookup, so editing a literal, even its
            // spacing or punctuation, changes the key passed to Translate. The returned value is
            // assigned as-is.
            adzenieToolStripMenuItem.Text = DbTranslator.Translate("Adzenie");
            bazaDanychToolStripMenuItem.Text = DbTranslator.Translate("Baza danych");
            btn_refreshInputsState.Text = DbTranslator.Translate("Odśwież");
            btn_sendCommand.Text = DbTranslator.Translate("Wyślij komednę");
            btn_sendFile.Text = DbTranslator.Translate("Wyślij plik");
            // The escaped double quotes belong to the key, so the string passed to Translate
            // contains two quote characters around the option name.
            canExpanderFuelWarningLabel.Text = DbTranslator.Translate("* W przypadku zaznaczonego \"blokowania silnika od poziomu paliwa\", przycik jest nieaktywny i wymagane jest wyłączenie powyższej opcji");
            canExpanderTabPage.Text = DbTranslator.Translate("Ekspander CAN");
            canTranslatorTabPage.Text = DbTranslator.Translate("Translator CAN");
            chb_accessBeep.Text = DbTranslator.Translate("Sygnalizuj za pomocą sygnału dźwiękowego blokadę i odblokowanie urządzenia");
            chb_allow_gprs.Text = DbTranslator.Translate("Włącz transmisję GPRS (powiadomienie sms zostanie utracone)");
            // This key and many others are long sentences, and each is looked up as one whole
            // string rather than word by word.
            chb_charger.Text = DbTranslator.Translate("Tryb dodatkowy - obsługa zewnętrznej ładowarki");
            chb_continous_gprs.Text = DbTranslator.Translate("Utrzymuj cyklicznie połączenie z serwerem jeżeli włączony wejsciowy");
            chb_czujnikholowania.Text = DbTranslator.Translate("Włącz czujnik ruchu");
            chb_dgn_in_additional.Text = DbTranslator.Translate("Dodatkowa funkcjonalność (blokada/alarm, siren lub ignition/gps equipment lub blokada/alarm, gps/ignition)");
            chb_dgn_in_alarm.Text = DbTranslator.Translate("Uruchomienie opcji \"obsługa uzbrajania/rozbrajania alarmu\"");
            chb_dgn_in_ignition.Text = DbTranslator.Translate("Uruchomienie opcji \"obsługa zasilania odbiorników stałopradowych\"");
            chb_dgn_in_siren.Text = DbTranslator.Translate("Uruchomienie opcji \"obsługa syreny\"");
            chb_enableGsm.Text = DbTranslator.Translate("Włącz obsługę transmisji gsm");
            chb_keyboard.Text = DbTranslator.Translate("Włącz klawiaturę");
            chb_out_buzzer.Text = DbTranslator.Translate("Włącz głośnik");
            chb_out_dioda.Text = DbTranslator.Translate("Włącz diodę");
            chb_out_ISR_Green.Text = DbTranslator.Translate("Włącz diodę zielona");
            chb_out_ISR_Red.Text = DbTranslator.Translate("Włącz diodę czerwona");
            chb_out_ISR_Blue.Text = DbTranslator.Translate("Włącz diodę niebieska");
            // The literal ends with a space after the closing parenthesis, and that space is part
            // of the key; trimming it changes the string passed to Translate.
            chb_pomiarciagly.Text = DbTranslator.Translate("Włącz tryb ciągły (uruchomione czujniki mogą wyłączyć zasilanie co 30 minut) ");
            chb_powerGsm.Text = DbTranslator.Translate("Włącz moduł GSM/GPRS");
            chb_roaming_gprs.Text = DbTranslator.Translate("Zezwalaj na transmisję GPRS w roamingu");
            chb_roamingGsm.Text = DbTranslator.Translate("Akceptuj połączenie z sieci w roamingu");
            chb_roamingSMS.Text = DbTranslator.Translate("Akceptuj SMS z sieci w roamingu");
            chb_superTilt.Text = DbTranslator.Translate("Tryb SuperTilt (Koniec konieczności kalibracji !)");
            chb_temperature.Text = DbTranslator.Translate("Wykorzystuj temperaturze do kompensacji zmian wskazań czujnika kąta pochylenia");
            chb_voice.Text = DbTranslator.Translate("Włącz generowanie komunikatów głosowych");
            // The four phone check boxes use keys that differ only in their final digit, so each
            // makes its own separate lookup.
            chbPhone1.Text = DbTranslator.Translate("Numer1");
            chbPhone2.Text = DbTranslator.Translate("Numer2");
            chbPhone3.Text = DbTranslator.Translate("Numer3");
            chbPhone4.Text = DbTranslator.Translate("Numer4");
            comboFindFix.Text = DbTranslator.Translate("Określ pozycję co");
            // The degree sign and the number 5 are only part of the caption text here; this method
            // checks no value against them.
            comboTurnDetect.Text = DbTranslator.Translate("Detekcja skrętu jeżeli różnica wynosi (minimalnie 5°)");
            connection.Text = DbTranslator.Translate("Połączenie");
            edwCar.Text = DbTranslator.Translate("Edw Car");
            edwCarGroup.Text = DbTranslator.Translate("Grupy do komunikacji");
            edwCarMarqueLabel.Text = DbTranslator.Translate("Marka pojazdu");
            // Clearing before adding makes the list hold exactly the six entries below after every
            // call; without it, a second call would append another six. Clearing also drops the
            // current selection, so any choice made before this runs must be set again afterwards.
            // Positions follow the Add order: the first entry is index 0 and the last is index 5,
            // so inserting an entry in the middle shifts the index of every entry after it.
            edwCarModel.Items.Clear();
            // Entries go through Translate like every other text, so the displayed wording can
            // change with the language while each entry's index stays the same.
            edwCarModel.Items.Add(DbTranslator.Translate("Nieokreślony"));
            edwCarModel.Items.Add(DbTranslator.Translate("Mercedes-Benz C"));
            edwCarModel.Items.Add(DbTranslator.Translate("Mercedes-Benz E"));
            edwCarModel.Items.Add(DbTranslator.Translate("Mercedes-Benz S"));
            edwCarModel.Items.Add(DbTranslator.Translate("Mercedes-Benz VITO III"));
            edwCarModel.Items.Add(DbTranslator.Translate("Mercerds-Benz V"));
            edwCarModelLabel.Text = DbTranslator.Translate("Model pojazdu");
            edwEnabled.Text = DbTranslator.Translate("Włącz kom. EDW");
            edwGroup.Text = DbTranslator.Translate("EDW");
            edwHL.Text = DbTranslator.Translate("Edw HL");
            edwHLGroup.Text = DbTranslator.Translate("Grupy akceptowane jako blokada/alarm");
            // This uses the same clear-then-add pattern with ten entries at indices 0 to 9; for
            // example, the fourth Add lands at index 3. Each entry is looked up on its own.
            edwImpulsCombo.Items.Clear();
            edwImpulsCombo.Items.Add(DbTranslator.Translate("nieokreślony"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("C - LE III (W203)"));
            // \' is the C# escape for a plain apostrophe, so this key is identical to one written
            // with the apostrophe unescaped.
            edwImpulsCombo.Items.Add(DbTranslator.Translate("C - Kod alarmu (W203 \'04 bis W211 \'06)"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("C - Kod alarmu (W203 \'01 bis 03)"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("C - Kod alarmu (C209/W2002)"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("C - Wewnętrzny proces obliczeniowy"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("E - wewnętrzny proces obliczeniowy"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("E - 4-pośrednie odcięcie kluczykiem"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("ME - wewnętrzny proces obliczeniowy"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("ME - wewnętrzna metoda odcięcia"));
            edwTypeGroup.Text = DbTranslator.Translate("Sygnał");
            // Three entries at indices 0, 1 and 2 are cleared and re-added like the two lists
            // above, so repeated calls keep exactly three.
            edwWhenAlarm.Items.Clear();
            edwWhenAlarm.Items.Add(DbTranslator.Translate("Monitoruj tylko wyjscie blokady"));
            edwWhenAlarm.Items.Add(DbTranslator.Translate("Monitoruj wyjscie blokady i alarmu"));
            edwWhenAlarm.Items.Add(DbTranslator.Translate("Monitoruj tylko wyjście alarmu"));
            grb_engine_detect.Text = DbTranslator.Translate("Detekcja pracy silnika");
            groupBox1.Text = DbTranslator.Translate("Parametry sieci bezprzewodowej");
            groupBox10.Text = DbTranslator.Translate("Ustawienia parametrów eksportu danych");
            groupBox11.Text = DbTranslator.Translate("Parametry transmisji GPRS");
            groupBox3.Text = DbTranslator.Translate("Serwer konfiguratora");
            groupBox4.Text = DbTranslator.Translate("Serwer bezpieczeństwa");
            groupBox5.Text = DbTranslator.Translate("Klient sieciowy");
            groupBox8.Text = DbTranslator.Translate("Parametry serwera eksportu danych");
            groupBox9.Text = DbTranslator.Translate("Parametry GPRS");
            grp_advancedEntries.Text = DbTranslator.Translate("Ustawienia zaawansowane");
            grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate("Dane rozszerzone urządzenia");
            grp_danerozszerzoneZb1.Text = DbTranslator.Translate("Dane rozszerzone 1");
            grp_dgn_inputsettings.Text = DbTranslator.Translate("Ustawienia wejść");
            grp_dgn_outputsettings.Text = DbTranslator.Translate("Ustawienia wyjść");
            grp_dostepDoUrzadzenia.Text = DbTranslator.Translate("Metody dostępu do urządzenia");
            grp_entriesMatrix.Text = DbTranslator.Translate("Macierz wejść i wyjść");
            grp_extdevices.Text = DbTranslator.Translate("Zewnętrzne urządzenia");
            grp_gps_status.Text = DbTranslator.Translate("Status GPS (nie ma wpływu na dostęp do urządzenia)");
            grp_internalBatteryVoltage.Text = DbTranslator.Translate("Napięcie zasilania wewnętrznego");
            grp_komunikacja.Text = DbTranslator.Translate("Serwer i APN");
            grp_rstatuszaawansowane.Text = DbTranslator.Translate("Status zaawansowany");
            grp_voltage.Text = DbTranslator.Translate("Napięcia");
            grp_zdaneurzadzenia.Text = DbTranslator.Translate("Zapisz informacje o urządzeniu");
            grp_zkomunikacja.Text = DbTranslator.Translate("GSM");
            grp_zkonfiguacja.Text = DbTranslator.Translate("Zapisz konfigurację");
            grpb_gprs.Text = DbTranslator.Translate("Ustawienia GPRS");
            grpGsmGprsConfig.Text = DbTranslator.Translate("Konfiguracja Gsm/Gprs");
            // label115 and label116 pass the same key, so both receive the result of the same
            // lookup text; editing only one literal would split them into two different keys.
            label10.Text = DbTranslator.Translate("Czas liczony w budzeniach bez zmiany stanu roamingu");
            label102.Text = DbTranslator.Translate("Napięcie wykrywane jako przekroczenie");
            label103.Text = DbTranslator.Translate("Wykorzystuj obsługę zewnętrznego czujnika do blokady/odblokowania");
            label104.Text = DbTranslator.Translate("Liczba wyjść wykorzystywanych do czujnika zewnętrznego (wymagany restart)");
            label105.Text = DbTranslator.Translate("Włącz monitorowanie stanu akceptacji czujnika zewnętrznego");
            label106.Text = DbTranslator.Translate("Włącz dodatkowy ekspander/translator CAN w urządzeniu");
            label107.Text = DbTranslator.Translate("Identycfikator nadawczy");
            label108.Text = DbTranslator.Translate("Identyfikator odbierający");
            label109.Text = DbTranslator.Translate("Wolne");
            label11.Text = DbTranslator.Translate("Kąt na płaszczyźnie poziomej:");
            label110.Text = DbTranslator.Translate("Częstotliwość odczytów 12V");
            label111.Text = DbTranslator.Translate("Licznik pierwszego wejścia przyspieszonego odczytu ADC");
            label112.Text = DbTranslator.Translate("V");
            label113.Text = DbTranslator.Translate("PozycjaGps");
            label114.Text = DbTranslator.Translate("Identyfikatory odbierane");
            label115.Text = DbTranslator.Translate("Domyślna wartość");
            label116.Text = DbTranslator.Translate("Domyślna wartość");
            label117.Text = DbTranslator.Translate("W przypadku używania centralek w podłączonych urządzeniach jeżeli obsługują stan pracy silnika względem CAN");
            label118.Text = DbTranslator.Translate("Odczyt komunikacji co");
            label119.Text = DbTranslator.Translate("CAN Status");
            label123.Text = DbTranslator.Translate("Opóźnienie do wyjścia / ms");
            label124.Text = DbTranslator.Translate("Dziedzina (prędkość/gaz)");
            label125.Text = DbTranslator.Translate("Prędkość dla obsługi (DGN Działa)");
            label126.Text = DbTranslator.Translate("Ustawienia wyjść MOSFET");
            label63.Text = DbTranslator.Translate("przekroczeniu prędkości w km/h");
            label127.Text = DbTranslator.Translate("MODE SETTINGS #1");
            label129.Text = DbTranslator.Translate("Rozłączania nieobsługiwanych kluczyków zbliżeniowych");
            label130.Text = DbTranslator.Translate("Przerwa od poprzedniej wartości interwału dźwięku nieaktywnego");
            label131.Text = DbTranslator.Translate("Włącz wyjście - \"Immo on off\" do natychmiastowej reakcji na stan alarmu");
            label132.Text = DbTranslator.Translate("Faza SLEEP Czas peroidyczny SLEEF w sekundach");
            // Single-character keys like this one, and the "V" and "->" keys elsewhere, are looked
            // up the same way as full sentences.
            label133.Text = DbTranslator.Translate("B");
            lbl_phone5.Text = DbTranslator.Translate("Telefon 5");
            lbl_servertype.Text = DbTranslator.Translate("Typ serwera");
            // The range in parentheses is only caption text; nothing here enforces 3 to 100 on any
            // input.
            label16.Text = DbTranslator.Translate("Odstęp interwału przyspieszonego odczytu (3-100)");
            label17.Text = DbTranslator.Translate("Urządzenie - Dane rozszerzone");
            // label19, label21, label29 and label4 all pass the identical key "(cm)", just as
            // label112, lbl_v1 and lbl_v2 pass "V"; each one still makes its own Translate call.
            label19.Text = DbTranslator.Translate("(cm)");
            label2.Text = DbTranslator.Translate("Min. czas pomiędzy alarmami");
            label20.Text = DbTranslator.Translate("Stały serwer (IP:port)");
            label21.Text = DbTranslator.Translate("(cm)");
            label22.Text = DbTranslator.Translate("Włącz profil 0 (Profil despeloutowy)");
            label23.Text = DbTranslator.Translate("Liczba szczelin");
            label24.Text = DbTranslator.Translate("Detekcja zmiany");
            label25.Text = DbTranslator.Translate("Włącz profil 1 (Uprawnia do pracy na domyślnym profilu)");
            label26.Text = DbTranslator.Translate("Max. szczelin");
            label28.Text = DbTranslator.Translate("Czas ignorowania zmian zbiornika (sek)");
            label29.Text = DbTranslator.Translate("(cm)");
            label3.Text = DbTranslator.Translate("Kod dostępu do urządzenia");
            label32.Text = DbTranslator.Translate("Włączno powiadomienia o włączonym GPS");
            label33.Text = DbTranslator.Translate("Włączno powiadomienia o wyłączonym GPS");
            label34.Text = DbTranslator.Translate("Min. ilość pomiarów");
            label35.Text = DbTranslator.Translate("Max. pomiarów");
            label38.Text = DbTranslator.Translate("Czułość Piezo:");
            label39.Text = DbTranslator.Translate("Debounce (ms):");
            label4.Text = DbTranslator.Translate("(cm)");
            label40.Text = DbTranslator.Translate("Włącz detekcję");
            label41.Text = DbTranslator.Translate("Czułość piezo");
            label42.Text = DbTranslator.Translate("Debounce");
            label43.Text = DbTranslator.Translate("Wykrywać brak ruchu");
            label44.Text = DbTranslator.Translate("Licznik impulsów Piezo w bezruchu");
            label45.Text = DbTranslator.Translate("Wykrywaj zmianę pozycji kluczyków");
            label46.Text = DbTranslator.Translate("Wykrywaj tylko overrun impulsu");
            label47.Text = DbTranslator.Translate("Wykrywaj awarię KL-15 (wymagany checklist 0x0c.9 i 0x0A.8)");
            label54.Text = DbTranslator.Translate("*W dniach");
            label57.Text = DbTranslator.Translate("Włącz funkcje kalibrowania pomiaru przechyłu czujnikiem Combo");
            label58.Text = DbTranslator.Translate("Przesunięcie na plaszczyźnie pionowej:");
            label59.Text = DbTranslator.Translate("Metoda detekcji odblokowania");
            label6.Text = DbTranslator.Translate("Sekundy*");
            label60.Text = DbTranslator.Translate("Mini-Tx napięcie nierealne przed zbiornikiem mailock (jednostka 1/x)");
            label61.Text = DbTranslator.Translate("Włącz uruchomienie diody podczas odblokowania kluczykiem");
            label64.Text = DbTranslator.Translate("Mini-cykl 50% wydłużenia dla wczesnego uruchomienia liczonego od");
            label66.Text = DbTranslator.Translate("Podawano w cyklach wykrycia uruchomionego");
            label7.Text = DbTranslator.Translate("Timeout karty prepaid:");
            label74.Text = DbTranslator.Translate("Wylicz każdą aktualizację statystyk na podstawie zmienionego zakresu napięcia 12V");
            label75.Text = DbTranslator.Translate("Nadpisz wszystko w przypadku wykrycia przekroczenia napięcia");
            label76.Text = DbTranslator.Translate("Nadpisz wskazanie w przypadku braku odbioru i wykryciu napięcia przekraczającego 17.8V");
            label77.Text = DbTranslator.Translate("Okres badania min max napięcia 12V");
            label78.Text = DbTranslator.Translate("Przejdż w stan alarmu");
            label79.Text = DbTranslator.Translate("Wykorzystuj obsługe centralki Alfa Can Bus MERCEDES w stałym wykrywaniu uzbrojenia (wymaga uzbrojenia i odbioru danych)");
            // Only "Sekundy (x" goes through Translate; the "ms)*" suffix is appended afterwards
            // and is never translated. For example, if the lookup returned "Seconds (x", the label
            // would read "Seconds (xms)*".
            label8.Text = DbTranslator.Translate("Sekundy (x") + "ms)*";
            label81.Text = DbTranslator.Translate("Identyfikator CAN");
            label83.Text = DbTranslator.Translate("Identyfkator odbierany");
            label84.Text = DbTranslator.Translate("Wyślij po kombo sweeper (z wyłączeniem alarmu i z opóźnieniem)");
            // Each profile label (out5, out4, out3, out2) passes its whole text, including the
            // part after the equals sign, as one key.
            label85.Text = DbTranslator.Translate("Profil = out5 0x00");
            label86.Text = DbTranslator.Translate("Wyślij po kombo spolszczenie cylindra kluczykowego (po otwarciu drzwi, w momencie uzbrojenia, wyłącza alarm)");
            label87.Text = DbTranslator.Translate("Profil = out4 0x00");
            label88.Text = DbTranslator.Translate("Wyślij polecenie uzbrojenia i impuls antyrabunkowy");
            label89.Text = DbTranslator.Translate("Profil = out3 0x00");
            label9.Text = DbTranslator.Translate("Czas do uśpienia GPS");
            label90.Text = DbTranslator.Translate("Identyfikator CAN");
            label91.Text = DbTranslator.Translate("Identyfkator odbierany");
            label92.Text = DbTranslator.Translate("Nadpisz arch-slo dla funkcji blokady alarmowej (z załączeniem pod warunkiem");
            label95.Text = DbTranslator.Translate("Profil = out2 0x00");
            label96.Text = DbTranslator.Translate("Priorytety impulsów zasilania");
            label97.Text = DbTranslator.Translate("->");
            label98.Text = DbTranslator.Translate("UCZ");
            // The 12V and 24V labels pass the voltage text itself as the key.
            lbl_12V.Text = DbTranslator.Translate("12V");
            lbl_24V.Text = DbTranslator.Translate("24V");
            lbl_apn_ip.Text = DbTranslator.Translate("Adres IP APN");
            lbl_apn_name.Text = DbTranslator.Translate("Nazwa hosta APN");
            lbl_apn_telephone.Text = DbTranslator.Translate("Nazwa hosta Internet Explorer");
            lbl_apn_user.Text = DbTranslator.Translate("Nazwa uzytkownika");
            lbl_connection_status.Text = DbTranslator.Translate("Połączenie");
            lbl_czaspracyurzadzenia.Text = DbTranslator.Translate("Czas pracy urządzenia");
            lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate("Data instalacji urządzenia");
            lbl_date.Text = DbTranslator.Translate("Data i czas urządzenia");
            // The three constants are joined before Translate is called, so the key itself
            // contains a carriage return and line feed between the two halves. A lookup for this
            // label must therefore match a string that spans two lines.
            lbl_GPS_sleep.Text = DbTranslator.Translate("Przejście w stan uśpienia upewnia" + "\r\n" + "że wszystkie bity graniczne systemu został");
            lbl_hardware.Text = DbTranslator.Translate("Typ urządzenia");
            lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate("Liczba załączen urządzenia");
            lbl_loader.Text = DbTranslator.Translate("Loader");
            lbl_maxnapieciezbiornik1.Text = DbTranslator.Translate("Napięcie max. zasilania wewnętrznego");
            lbl_maxpredkosc.Text = DbTranslator.Translate("Prędkość maksymalna");
            lbl_minnapieciezbiornik1.Text = DbTranslator.Translate("Napięcie min. zasilania wewnętrznego");
            lbl_program_type.Text = DbTranslator.Translate("Typ programu");
            lbl_program_version.Text = DbTranslator.Translate("Wersja programu");
            lbl_second_apn_ip.Text = DbTranslator.Translate("Adres IP APN alternatywnego");
            // Not every key is Polish; this English text is passed as a key in exactly the same
            // way.
            lbl_sn.Text = DbTranslator.Translate("Serial Number");
            lbl_transmission_time.Text = DbTranslator.Translate("Okres transmisji");
            lbl_v1.Text = DbTranslator.Translate("V");
            lbl_v2.Text = DbTranslator.Translate("V");
            lblPunktDetekcjiZasilaniaRezerwowego.Text = DbTranslator.Translate("Punkt detekcji zasilania rezerwowego");
            lblVoltagePunktDetekcjiZasialaniaRezerwowego.Text = DbTranslator.Translate("Napięcie do detekcji braku napięcia rezerwowego (CAN)");
            // The menu strip and status strip get their Text set like any other control; no item
            // inside them is changed by these two lines.
            menu_main.Text = DbTranslator.Translate("Menu");
            odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate("Odczytaj i zapisz konfigurację do pliku");
            odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("Odczytaj konfigurację z bazy danych lub z pliku");
            oProgramieToolStripMenuItem.Text = DbTranslator.Translate("O programie...");
            otwórzToolStripMenuItem.Text = DbTranslator.Translate("Otwórz");
            plikToolStripMenuItem.Text = DbTranslator.Translate("Plik");
            pomocToolStripMenuItem.Text = DbTranslator.Translate("Pomoc");
            // These lines set only the captions of the two radio buttons; which one is checked is
            // left untouched by this method.
            rdb_dgn_inputs.Text = DbTranslator.Translate("Aktywny w przypadku załączeniv dowolnego wejścia");
            rdb_dgn_output.Text = DbTranslator.Translate("Aktywny w przypadku załączenia wszystkich wejść");
            saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate("Zapisz konfigurację do urządzenia");
            status_strip.Text = DbTranslator.Translate("Status");
            // Setting a tab page's caption does not change which tab is selected or the order of
            // the tabs.
            tabPage1.Text = DbTranslator.Translate("Sim #1");
            tabPage2.Text = DbTranslator.Translate("Sim #2");
            tbp_calibration.Text = DbTranslator.Translate("Kalibracja");
            tbp_can.Text = DbTranslator.Translate("Tx Can");
            tbp_comm.Text = DbTranslator.Translate("Komunikacja");
            tbp_customCommand.Text = DbTranslator.Translate("Inne komendy");
            tbp_diagnostic.Text = DbTranslator.Translate("Diagnostyka");
            tbp_entries.Text = DbTranslator.Translate("Wyjścia/Wejścia");
            // tbp_status and status_strip pass the same "Status" key, as lbl_connection_status and
            // connection do with their shared key.
            tbp_status.Text = DbTranslator.Translate("Status");
            tbp_statusgps.Text = DbTranslator.Translate("Status GPS");
            tbp_superTilt.Text = DbTranslator.Translate("Statystyki");
            tbp_ustawienia.Text = DbTranslator.Translate("Ustawienia");
            urzadzenieNumerTelefonu2Label.Text = DbTranslator.Translate("Numer tel zapasowy 2");
            urzadzenieNumerTelefonuLabel.Text = DbTranslator.Translate("Numer tel zapasowy 1");
            workingTimeLabel.Text = DbTranslator.Translate("Czas pracy urządzenia");
            zakonczToolStripMenuItem.Text = DbTranslator.Translate("Zakończ");
            zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate("Zapisz konfigurację do bazy danych");
            zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate("Zapisz konfigurację do pliku");
            zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("Zapisz konfigurację lub CAN");
            // No assignment in this method reads another control's state, so the relative order of
            // these lines does not affect the result; only the SetWindow calls at the start and
            // end are order-sensitive.
            chbAcceptAllIncomingCalls.Text = DbTranslator.Translate("Akceptuj wszystkie połączenia przychodzące");
            lblDataStatus.Text = DbTranslator.Translate("Data i czas otrzymania danych z urządzenia.");
            openCalibrationDirToolStripMenuItem.Text = DbTranslator.Translate("Otwórz folder z profilami kalibracyjnymi");
            openCalibrationToolStripMenuItem.Text = DbTranslator.Translate("Otwórz profil kalibracyjny z pliku...");
            saveCalibrationToolStripMenuItem.Text = DbTranslator.Translate("Zapisz profil kalibracyjny do pliku...");
            grpCurveDetection.Text = DbTranslator.Translate("Próbkowanie (s)");
            wgrajFirmwareToolStripMenuItem.Text = DbTranslator.Translate("Wgraj firmware");
            // The suffix ": " + " " is appended after translation, so only "Kod PIN" is looked up,
            // and the label ends with a colon and two spaces. For example, a returned "PIN code"
            // displays as "PIN code:  ". The name, home-network and roaming labels below get the
            // same suffix.
            lblBlueToothPIN.Text = DbTranslator.Translate("Kod PIN") + ": " + " ";
            lblBlueToothName.Text = DbTranslator.Translate("Nazwa") + ": " + " ";
            grpBlueTooth.Text = DbTranslator.Translate("Parametry bluetooth");
            grpHomeNetwork.Text = DbTranslator.Translate("Parametry sieci macierzystej");
            lblHomeNetworkCode.Text = DbTranslator.Translate("Kodz operatora") + ": " + " ";
            lblHomeNetworkTime.Text = DbTranslator.Translate("Czas utraty połączenia") + ": " + " ";
            // The roaming keys start with a lowercase letter, and that case is part of the string
            // passed to Translate.
            roamingBezZaplonuLabel.Text = DbTranslator.Translate("roaming bez zapłonu") + ": " + " ";
            roamingZzaplonemLabel.Text = DbTranslator.Translate("roaming z zapłonem") + ": " + " ";
            tbpCardReader.Text = DbTranslator.Translate("Czytnik kart płatniczych");
            grpDataStatus.Text = DbTranslator.Translate("Status odbioru danych");
            // These two controls only receive caption text; the setting each one describes is
            // neither read nor written here.
            label55.Text = DbTranslator.Translate("Dołącz informację o stanie napięcia AUX do wysyłanych danych");
            // CompleteStateFlag sits inside the literal, so it goes through the same lookup as the
            // surrounding text rather than being appended afterwards like the suffixes above.
            chb_enableExtendedRecord.Text = DbTranslator.Translate("Dołączaj multiplę w polu zawierającym CompleteStateFlag");
            // This clears the window name set at the start, so later DbTranslator calls made
            // outside this method do not run under "ComboCanFrame". It must stay the last
            // statement, because a Translate call placed after it would run with the window set to
            // null.
            DbTranslator.SetWindow(null);
        }
    }
}
