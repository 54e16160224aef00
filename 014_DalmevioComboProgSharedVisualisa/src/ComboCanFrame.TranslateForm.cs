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
        /// Kept out of inlining so this method stays a separate frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TranslateForm()
        {
            adzenieToolStripMenuItem.Text = DbTranslator.Translate("Adzenie");
            bazaDanychToolStripMenuItem.Text = DbTranslator.Translate("Baza danych");
            btn_refreshInputsState.Text = DbTranslator.Translate("Odśwież");
            btn_sendCommand.Text = DbTranslator.Translate("Wyślij komednę");
            btn_sendFile.Text = DbTranslator.Translate("Wyślij plik");
            canExpanderFuelWarningLabel.Text = DbTranslator.Translate("* W przypadku zaznaczonego \"blokowania silnika od poziomu paliwa\", przycik jest nieaktywny i wymagane jest wyłączenie powyższej opcji");
            canExpanderTabPage.Text = DbTranslator.Translate("Ekspander CAN");
            canTranslatorTabPage.Text = DbTranslator.Translate("Translator CAN");
            chb_accessBeep.Text = DbTranslator.Translate("Sygnał dźwiękowy dostępu");
            chb_allow_gprs.Text = DbTranslator.Translate("Włącz transmisję GPRS");
            chb_charger.Text = DbTranslator.Translate("Zewnętrzna ładowarka");
            chb_continous_gprs.Text = DbTranslator.Translate("Utrzymuj stałe połączenie z serwerem");
            chb_czujnikholowania.Text = DbTranslator.Translate("Czujnik holowania");
            chb_dgn_in_additional.Text = DbTranslator.Translate("Wejście dodatkowe");
            chb_dgn_in_alarm.Text = DbTranslator.Translate("Alarm");
            chb_dgn_in_ignition.Text = DbTranslator.Translate("Stacyjka");
            chb_dgn_in_siren.Text = DbTranslator.Translate("Syrena");
            chb_enableGsm.Text = DbTranslator.Translate("Włącz obsługę transmisji gsm");
            chb_keyboard.Text = DbTranslator.Translate("Włącz klawiaturę");
            chb_out_buzzer.Text = DbTranslator.Translate("Brzęczyk");
            chb_out_dioda.Text = DbTranslator.Translate("Włącz diodę");
            chb_out_ISR_Green.Text = DbTranslator.Translate("Dioda zielona");
            chb_out_ISR_Red.Text = DbTranslator.Translate("Dioda czerwona");
            chb_out_ISR_Blue.Text = DbTranslator.Translate("Włącz diodę niebieska");
            chb_pomiarciagly.Text = DbTranslator.Translate("Włącz tryb ciągły (uruchomione czujniki mogą wyłączyć zasilanie co 30 minut) ");
            chb_powerGsm.Text = DbTranslator.Translate("Włącz moduł GSM/GPRS");
            chb_roaming_gprs.Text = DbTranslator.Translate("Zezwalaj na transmisję GPRS w roamingu");
            chb_roamingGsm.Text = DbTranslator.Translate("Akceptuj połączenie z sieci w roamingu");
            chb_roamingSMS.Text = DbTranslator.Translate("Akceptuj SMS z sieci w roamingu");
            chb_superTilt.Text = DbTranslator.Translate("Super Tilt");
            chb_temperature.Text = DbTranslator.Translate("Wykorzystuj temperaturze do kompensacji zmian wskazań czujnika kąta pochylenia");
            chb_voice.Text = DbTranslator.Translate("Włącz generowanie komunikatów głosowych");
            chbPhone1.Text = DbTranslator.Translate("SMS na telefon 1");
            chbPhone2.Text = DbTranslator.Translate("SMS na telefon 2");
            chbPhone3.Text = DbTranslator.Translate("SMS na telefon 3");
            chbPhone4.Text = DbTranslator.Translate("SMS na telefon 4");
            comboFindFix.Text = DbTranslator.Translate("Znajdź fix GPS");
            comboTurnDetect.Text = DbTranslator.Translate("Detekcja skrętu");
            connection.Text = DbTranslator.Translate("Połączenie");
            edwCar.Text = DbTranslator.Translate("Według pojazdu");
            edwCarGroup.Text = DbTranslator.Translate("Pojazd");
            edwCarMarqueLabel.Text = DbTranslator.Translate("Marka pojazdu");
            // The list is cleared before it is refilled, so calling this method again replaces the
            // items instead of adding a second copy of each.
            edwCarModel.Items.Clear();
            // Items are added by position, so index 0 is always the "Nieokreślony" entry and the
            // rest follow in this order. Code that reads or sets the selected index depends on
            // this order, so new models belong at the end.
            edwCarModel.Items.Add(DbTranslator.Translate("Nieokreślony"));
            edwCarModel.Items.Add(DbTranslator.Translate("Mercedes-Benz C"));
            edwCarModel.Items.Add(DbTranslator.Translate("Mercedes-Benz E"));
            edwCarModel.Items.Add(DbTranslator.Translate("Mercedes-Benz S"));
            edwCarModel.Items.Add(DbTranslator.Translate("Mercedes-Benz VITO III"));
            // The key is passed exactly as written. Changing its spelling changes the lookup key
            // as well.
            edwCarModel.Items.Add(DbTranslator.Translate("Mercerds-Benz V"));
            edwCarModelLabel.Text = DbTranslator.Translate("Model pojazdu");
            edwEnabled.Text = DbTranslator.Translate("Włącz kom. EDW");
            edwGroup.Text = DbTranslator.Translate("EDW");
            edwHL.Text = DbTranslator.Translate("Impuls H/L");
            edwHLGroup.Text = DbTranslator.Translate("Impuls EDW");
            // Cleared and refilled for the same reason as edwCarModel. The ten entries keep fixed
            // indexes from 0 to 9, with 0 being "nieokreślony".
            edwImpulsCombo.Items.Clear();
            edwImpulsCombo.Items.Add(DbTranslator.Translate("nieokreślony"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("C - LE III (W203)"));
            // The escaped apostrophes are ordinary characters inside the key and have to match the
            // stored key character for character.
            edwImpulsCombo.Items.Add(DbTranslator.Translate("C - Kod alarmu (W203 \'04 bis W211 \'06)"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("C - Kod alarmu (W203 \'01 bis 03)"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("C - Kod alarmu (C209/W2002)"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("C - Wewnętrzny proces obliczeniowy"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("E - wewnętrzny proces obliczeniowy"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("E - 4-pośrednie odcięcie kluczykiem"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("ME - wewnętrzny proces obliczeniowy"));
            edwImpulsCombo.Items.Add(DbTranslator.Translate("ME - wewnętrzna metoda odcięcia"));
            edwTypeGroup.Text = DbTranslator.Translate("Rodzaj EDW");
            // Cleared and refilled with three entries at fixed indexes from 0 to 2, in the order
            // set here.
            edwWhenAlarm.Items.Clear();
            edwWhenAlarm.Items.Add(DbTranslator.Translate("Monitoruj tylko wyjscie blokady"));
            edwWhenAlarm.Items.Add(DbTranslator.Translate("Monitoruj wyjscie blokady i alarmu"));
            edwWhenAlarm.Items.Add(DbTranslator.Translate("Monitoruj tylko wyjście alarmu"));
            grb_engine_detect.Text = DbTranslator.Translate("Detekcja pracy silnika");
            groupBox1.Text = DbTranslator.Translate("Zbiornik paliwa 1");
            groupBox10.Text = DbTranslator.Translate("Numery GSM");
            groupBox11.Text = DbTranslator.Translate("SMS");
            groupBox3.Text = DbTranslator.Translate("Czasy rejestracji");
            groupBox4.Text = DbTranslator.Translate("Czasy reakcji wejść (c.d.)");
            groupBox5.Text = DbTranslator.Translate("Przebieg");
            groupBox8.Text = DbTranslator.Translate("Parametry serwera eksportu danych");
            groupBox9.Text = DbTranslator.Translate("Telefony");
            grp_advancedEntries.Text = DbTranslator.Translate("Czasy reakcji wejść");
            grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate("Dane rozszerzone urządzenia");
            grp_danerozszerzoneZb1.Text = DbTranslator.Translate("Dane rozszerzone 1");
            grp_dgn_inputsettings.Text = DbTranslator.Translate("Ustawienia wejść");
            grp_dgn_outputsettings.Text = DbTranslator.Translate("Ustawienia wyjść");
            grp_dostepDoUrzadzenia.Text = DbTranslator.Translate("Metody dostępu do urządzenia");
            grp_entriesMatrix.Text = DbTranslator.Translate("Macierz wejść");
            grp_extdevices.Text = DbTranslator.Translate("Czujniki dodatkowe");
            grp_gps_status.Text = DbTranslator.Translate("Antena GPS");
            grp_internalBatteryVoltage.Text = DbTranslator.Translate("Akumulator wewnętrzny [V]");
            grp_komunikacja.Text = DbTranslator.Translate("Serwer i APN");
            grp_rstatuszaawansowane.Text = DbTranslator.Translate("Status zaawansowany");
            grp_voltage.Text = DbTranslator.Translate("Napięcia");
            grp_zdaneurzadzenia.Text = DbTranslator.Translate("Dane urządzenia");
            grp_zkomunikacja.Text = DbTranslator.Translate("GSM");
            grp_zkonfiguacja.Text = DbTranslator.Translate("Konfiguracja");
            grpb_gprs.Text = DbTranslator.Translate("Ustawienia GPRS");
            grpGsmGprsConfig.Text = DbTranslator.Translate("Konfiguracja Gsm/Gprs");
            label10.Text = DbTranslator.Translate("Czas liczony w budzeniach bez zmiany stanu roamingu");
            label102.Text = DbTranslator.Translate("Rodzaj dzwonka");
            label103.Text = DbTranslator.Translate("Wykorzystuj obsługę zewnętrznego czujnika do blokady/odblokowania");
            label104.Text = DbTranslator.Translate("Min. poziom sygnału GSM");
            label105.Text = DbTranslator.Translate("Wzmocnienie mikrofonu");
            label106.Text = DbTranslator.Translate("Tłumienie mikrofonu");
            label107.Text = DbTranslator.Translate("Wzmocnienie głośnika");
            label108.Text = DbTranslator.Translate("Tłumienie głośnika");
            label109.Text = DbTranslator.Translate("Kod włączenia SmartLock");
            label11.Text = DbTranslator.Translate("Kąt na płaszczyźnie poziomej:");
            label110.Text = DbTranslator.Translate("Kod wyłączenia SmartLock");
            label111.Text = DbTranslator.Translate("Tolerancja sygnału z akcelerometru");
            label112.Text = DbTranslator.Translate("V");
            label113.Text = DbTranslator.Translate("Czas potwierdzenia");
            label114.Text = DbTranslator.Translate("Rozmiar danych logistycznych");
            label115.Text = DbTranslator.Translate("Domyślna wartość");
            label116.Text = DbTranslator.Translate("Domyślna wartość");
            label117.Text = DbTranslator.Translate("Liczba utraconych pozycji");
            label118.Text = DbTranslator.Translate("Czas detekcji skrętu");
            label119.Text = DbTranslator.Translate("Kąt detekcji skrętu [°]");
            label123.Text = DbTranslator.Translate("Opóźnienie do wyjścia / ms");
            label124.Text = DbTranslator.Translate("Maks. czas rozmowy");
            label125.Text = DbTranslator.Translate("Głośność dzwonka");
            label126.Text = DbTranslator.Translate("Telefon 2");
            label63.Text = DbTranslator.Translate("przekroczeniu prędkości w km/h");
            label127.Text = DbTranslator.Translate("Telefon 3");
            label129.Text = DbTranslator.Translate("Numer GSM 1");
            label130.Text = DbTranslator.Translate("Numer GSM 2");
            label131.Text = DbTranslator.Translate("Numer GSM 3");
            label132.Text = DbTranslator.Translate("Numer GSM 4");
            // The translated keys for this and the nearby one- or two-letter captions such as "V",
            // "B" and "->" are short, so an entry for one of these keys changes every control that
            // uses it.
            label133.Text = DbTranslator.Translate("Telefon 4");
            lbl_phone5.Text = DbTranslator.Translate("Telefon 5");
            lbl_servertype.Text = DbTranslator.Translate("Typ serwera");
            label16.Text = DbTranslator.Translate("Odstęp interwału przyspieszonego odczytu (3-100)");
            label17.Text = DbTranslator.Translate("Urządzenie - Dane rozszerzone");
            label19.Text = DbTranslator.Translate("(cm)");
            label2.Text = DbTranslator.Translate("Hasło APN");
            label20.Text = DbTranslator.Translate("Stały serwer (IP:port)");
            label21.Text = DbTranslator.Translate("(cm)");
            label22.Text = DbTranslator.Translate("Włącz profil 0 (Profil despeloutowy)");
            label23.Text = DbTranslator.Translate("Rejestracja bez zapłonu");
            label24.Text = DbTranslator.Translate("Detekcja zmiany");
            label25.Text = DbTranslator.Translate("Czas rejestracji rekordów");
            label26.Text = DbTranslator.Translate("Paliwo 1 z CAN");
            label28.Text = DbTranslator.Translate("Czas ignorowania zmian zbiornika (sek)");
            label29.Text = DbTranslator.Translate("(cm)");
            label3.Text = DbTranslator.Translate("Kod dostępu do urządzenia");
            label32.Text = DbTranslator.Translate("Przebieg [km]");
            label33.Text = DbTranslator.Translate("Włączno powiadomienia o wyłączonym GPS");
            label34.Text = DbTranslator.Translate("Odczyt czujnika paliwa 1");
            label35.Text = DbTranslator.Translate("Max. pomiarów");
            label38.Text = DbTranslator.Translate("Czułość Piezo:");
            label39.Text = DbTranslator.Translate("Napięcie anteny GPS [mV]");
            label4.Text = DbTranslator.Translate("(cm)");
            label40.Text = DbTranslator.Translate("Numer seryjny");
            label41.Text = DbTranslator.Translate("Czułość piezo");
            label42.Text = DbTranslator.Translate("Akumulator wewnętrzny [V]");
            label43.Text = DbTranslator.Translate("Napięcie zasilania [V]");
            label44.Text = DbTranslator.Translate("Licznik impulsów Piezo w bezruchu");
            label45.Text = DbTranslator.Translate("Wykrywaj zmianę pozycji kluczyków");
            label46.Text = DbTranslator.Translate("Data produkcji");
            label47.Text = DbTranslator.Translate("Wykrywaj awarię KL-15 (wymagany checklist 0x0c.9 i 0x0A.8)");
            label54.Text = DbTranslator.Translate("*W dniach");
            label57.Text = DbTranslator.Translate("Typ impulsu EDW");
            label58.Text = DbTranslator.Translate("Impuls EDW przy alarmie");
            label59.Text = DbTranslator.Translate("Metoda detekcji odblokowania");
            label6.Text = DbTranslator.Translate("Czas impulsu EDW [ms]");
            label60.Text = DbTranslator.Translate("Mini-Tx napięcie nierealne przed zbiornikiem mailock (jednostka 1/x)");
            label61.Text = DbTranslator.Translate("Telefon 1");
            label64.Text = DbTranslator.Translate("Typ termometru");
            label66.Text = DbTranslator.Translate("Paliwo w zbiorniku 1 [l]");
            label7.Text = DbTranslator.Translate("Timeout karty prepaid:");
            label74.Text = DbTranslator.Translate("Reakcja: wejście napadowe");
            label75.Text = DbTranslator.Translate("Reakcja: bateria");
            label76.Text = DbTranslator.Translate("Reakcja: EDW");
            label77.Text = DbTranslator.Translate("Reakcja: silnik");
            label78.Text = DbTranslator.Translate("Przejdż w stan alarmu");
            label79.Text = DbTranslator.Translate("Wykorzystuj obsługe centralki Alfa Can Bus MERCEDES w stałym wykrywaniu uzbrojenia (wymaga uzbrojenia i odbioru danych)");
            // Only "Sekundy (x" is translated. The closing "ms)*" is appended afterwards and stays
            // the same in every language.
            label8.Text = DbTranslator.Translate("Sekundy (x") + "ms)*";
            label81.Text = DbTranslator.Translate("Identyfikator CAN");
            label83.Text = DbTranslator.Translate("Identyfkator odbierany");
            label84.Text = DbTranslator.Translate("Wyślij po kombo sweeper (z wyłączeniem alarmu i z opóźnieniem)");
            label85.Text = DbTranslator.Translate("Reakcja: niskie zasilanie");
            label86.Text = DbTranslator.Translate("Wyślij po kombo spolszczenie cylindra kluczykowego (po otwarciu drzwi, w momencie uzbrojenia, wyłącza alarm)");
            label87.Text = DbTranslator.Translate("Reakcja: stacyjka");
            label88.Text = DbTranslator.Translate("Wyślij polecenie uzbrojenia i impuls antyrabunkowy");
            label89.Text = DbTranslator.Translate("Reakcja: przycisk jazdy");
            // Same split as label8: the translated part is followed by the fixed "ms)*".
            label9.Text = DbTranslator.Translate("Czas do uśpienia GPS");
            label90.Text = DbTranslator.Translate("Identyfikator CAN");
            label91.Text = DbTranslator.Translate("Reakcja: syrena");
            label92.Text = DbTranslator.Translate("Nadpisz arch-slo dla funkcji blokady alarmowej (z załączeniem pod warunkiem");
            label95.Text = DbTranslator.Translate("Typ pomiaru obrotów");
            label96.Text = DbTranslator.Translate("Prąd anteny GPS [mA]");
            label97.Text = DbTranslator.Translate("->");
            label98.Text = DbTranslator.Translate("PIN karty SIM");
            lbl_12V.Text = DbTranslator.Translate("Próg pracy silnika 12V");
            lbl_24V.Text = DbTranslator.Translate("Próg pracy silnika 24V");
            lbl_apn_ip.Text = DbTranslator.Translate("Serwer (IP:port)");
            lbl_apn_name.Text = DbTranslator.Translate("Nazwa APN");
            lbl_apn_telephone.Text = DbTranslator.Translate("Telefon serwera");
            lbl_apn_user.Text = DbTranslator.Translate("Użytkownik APN");
            lbl_connection_status.Text = DbTranslator.Translate("Połączenie");
            lbl_czaspracyurzadzenia.Text = DbTranslator.Translate("Czas pracy urządzenia");
            lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate("Data instalacji urządzenia");
            lbl_date.Text = DbTranslator.Translate("Data i czas urządzenia");
            // The key is built by joining its parts, so the stored key must contain the CR LF line
            // break at exactly this position for the lookup to match.
            lbl_GPS_sleep.Text = DbTranslator.Translate("Przejście w stan uśpienia upewnia" + "\r\n" + "że wszystkie bity graniczne systemu został");
            lbl_hardware.Text = DbTranslator.Translate("Typ urządzenia");
            lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate("Liczba załączeń urządzenia");
            lbl_loader.Text = DbTranslator.Translate("Loader");
            lbl_maxnapieciezbiornik1.Text = DbTranslator.Translate("Maks. napięcie czujnika 1 [V]");
            lbl_maxpredkosc.Text = DbTranslator.Translate("Prędkość maksymalna [km/h]");
            lbl_minnapieciezbiornik1.Text = DbTranslator.Translate("Min. napięcie czujnika 1 [V]");
            lbl_program_type.Text = DbTranslator.Translate("Typ programu");
            lbl_program_version.Text = DbTranslator.Translate("Wersja programu");
            lbl_second_apn_ip.Text = DbTranslator.Translate("Serwer zapasowy (IP:port)");
            lbl_sn.Text = DbTranslator.Translate("Serial Number");
            lbl_transmission_time.Text = DbTranslator.Translate("Odstęp powtórzeń SMS");
            lbl_v1.Text = DbTranslator.Translate("V");
            lbl_v2.Text = DbTranslator.Translate("V");
            lblPunktDetekcjiZasilaniaRezerwowego.Text = DbTranslator.Translate("Punkt detekcji zasilania rez.");
            lblVoltagePunktDetekcjiZasialaniaRezerwowego.Text = DbTranslator.Translate("V");
            menu_main.Text = DbTranslator.Translate("Menu");
            odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate("Odczytaj i zapisz konfigurację do pliku");
            odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("Odczytaj konfigurację z bazy danych lub z pliku");
            oProgramieToolStripMenuItem.Text = DbTranslator.Translate("O programie...");
            otwórzToolStripMenuItem.Text = DbTranslator.Translate("Otwórz");
            plikToolStripMenuItem.Text = DbTranslator.Translate("Plik");
            pomocToolStripMenuItem.Text = DbTranslator.Translate("Pomoc");
            rdb_dgn_inputs.Text = DbTranslator.Translate("Wejścia");
            rdb_dgn_output.Text = DbTranslator.Translate("Wyjścia");
            saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate("Zapisz konfigurację do urządzenia");
            status_strip.Text = DbTranslator.Translate("Status");
            tabPage1.Text = DbTranslator.Translate("Alarm");
            tabPage2.Text = DbTranslator.Translate("Napad");
            tbp_calibration.Text = DbTranslator.Translate("Kalibracja");
            tbp_can.Text = DbTranslator.Translate("Tx Can");
            tbp_comm.Text = DbTranslator.Translate("Komunikacja");
            tbp_customCommand.Text = DbTranslator.Translate("Inne komendy");
            tbp_diagnostic.Text = DbTranslator.Translate("Diagnostyka");
            tbp_entries.Text = DbTranslator.Translate("Wyjścia/Wejścia");
            tbp_status.Text = DbTranslator.Translate("Status");
            tbp_statusgps.Text = DbTranslator.Translate("Status GPS");
            tbp_superTilt.Text = DbTranslator.Translate("Statystyki");
            tbp_ustawienia.Text = DbTranslator.Translate("Ustawienia");
            urzadzenieNumerTelefonu2Label.Text = DbTranslator.Translate("Numery SMS");
            urzadzenieNumerTelefonuLabel.Text = DbTranslator.Translate("Numer centrum SMS");
            workingTimeLabel.Text = DbTranslator.Translate("Czas pracy urządzenia");
            zakonczToolStripMenuItem.Text = DbTranslator.Translate("Zakończ");
            zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate("Zapisz konfigurację do bazy danych");
            zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate("Zapisz konfigurację do pliku");
            zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate("Zapisz konfigurację lub CAN");
            chbAcceptAllIncomingCalls.Text = DbTranslator.Translate("Akceptuj wszystkie połączenia przychodzące");
            lblDataStatus.Text = DbTranslator.Translate("Data odczytu stanu");
            openCalibrationDirToolStripMenuItem.Text = DbTranslator.Translate("Otwórz folder z profilami kalibracyjnymi");
            openCalibrationToolStripMenuItem.Text = DbTranslator.Translate("Otwórz profil kalibracyjny z pliku...");
            saveCalibrationToolStripMenuItem.Text = DbTranslator.Translate("Zapisz profil kalibracyjny do pliku...");
            grpCurveDetection.Text = DbTranslator.Translate("Detekcja skrętu");
            wgrajFirmwareToolStripMenuItem.Text = DbTranslator.Translate("Wgraj firmware");
            // The ": " and the trailing space are added after translation, so every language gets
            // the same separator. Only "Kod PIN" itself is a key.
            lblBlueToothPIN.Text = DbTranslator.Translate("Kod PIN") + ": " + " ";
            lblBlueToothName.Text = DbTranslator.Translate("Nazwa") + ": " + " ";
            grpBlueTooth.Text = DbTranslator.Translate("Parametry bluetooth");
            grpHomeNetwork.Text = DbTranslator.Translate("Parametry sieci macierzystej");
            // Only the text before the separator is looked up. The trailing ": " and space are
            // fixed.
            lblHomeNetworkCode.Text = DbTranslator.Translate("Kod kraju sieci (MCC)");
            lblHomeNetworkTime.Text = DbTranslator.Translate("Szukanie sieci domowej [min]");
            roamingBezZaplonuLabel.Text = DbTranslator.Translate("Roaming bez zapłonu [min/d]");
            roamingZzaplonemLabel.Text = DbTranslator.Translate("Roaming z zapłonem [min/d]");
            tbpCardReader.Text = DbTranslator.Translate("Czytnik kart płatniczych");
            grpDataStatus.Text = DbTranslator.Translate("Data odczytu stanu");
            label55.Text = DbTranslator.Translate("Dołącz informację o stanie napięcia AUX do wysyłanych danych");
            // The word CompleteStateFlag is part of the key, so a translation can keep or replace
            // it as a whole.
            chb_enableExtendedRecord.Text = DbTranslator.Translate("Włącz rozszerzony zapis");
        }
    }
}
