using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Dalmevio.Combo.Prog.Data;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Utils;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25Frame : ComboBaseForm, ICanEdwControlMediator
    {
        /// <summary>
        /// Not inlined by the JIT, so this method always keeps its own frame and shows up by name
        /// in stack traces and log output.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void TranslateForm()
        {
            // Each lookup passes the key with both extra arguments null. The caption is whatever
            // the translator returns for that key in the current language.
            this.bazaDanychToolStripMenuItem.Text = DbTranslator.Translate(/*Baza danych*/"AO148", null, null);
            this.calibrationConfigurationGroup.Text = DbTranslator.Translate(/*Konfiguracja*/"CIA19", null, null);
            // One key carries a two-line hint, so this label needs enough height for a wrapped,
            // multi-line caption in every language.
            this.canExpanderFuelWarningLabel.Text = DbTranslator.Translate(/*- wartość domyślna 2,9 krotność wartości zadanej dla FULL.
- wartość domyślna 0,34 wartość zadana dla EMPTY.*/"LK56", null, null);
            this.chb_alarm_simul.Text = DbTranslator.Translate(/*Naruszenie wyjść alarmowych VW*/"TM2", null, null);
            this.chb_alarmwedss.Text = DbTranslator.Translate(/*Naruszenie wejścia DSS*/"ZQ13", null, null);
            this.chb_alarmweedw.Text = DbTranslator.Translate(/*Naruszenie wejścia EDW*/"NV13", null, null);
            this.chb_alarmwenaczepy.Text = DbTranslator.Translate(/*Naruszenie wejścia NACZEPY*/"XM13", null, null);
            this.chb_alarmwenapadowe.Text = DbTranslator.Translate(/*Naruszenie wejścia NAPADOWE*/"SQ13", null, null);
            this.chb_alarmweniskiegozasilania.Text = DbTranslator.Translate(/*Naruszenie wejścia NISKIEGO ZASILANIA*/"YV56", null, null);
            this.chb_alarmweprzedzialuladunkowego.Text = DbTranslator.Translate(/*Naruszenie wejścia PRZEDZIAŁU ŁADOWNICZEGO*/"JO56", null, null);
            this.chb_allow_gprs.Text = DbTranslator.Translate(/*GPRS*/"DC121", null, null);
            this.chb_blokadapomiarupaliwa.Text = DbTranslator.Translate(/*Blokada pomiaru paliwa*/"UN148", null, null);
            this.chb_buzzer.Text = DbTranslator.Translate(/*Buzzer*/"LQ148", null, null);
            this.chb_buzzer_login_failed.Text = DbTranslator.Translate(/*Wyjście buzzer po 3 próbach błędnych zalogowania*/"MW56", null, null);
            // The same key as chb_buzzer, so both check boxes always show the same text.
            this.chb_buzzerDriverIdentification1.Text = DbTranslator.Translate(/*Buzzer*/"LQ148", null, null);
            this.chb_channel1_navigating.Text = DbTranslator.Translate(/*Controller 1*/"AW537", null, null);
            this.chb_channel2_navigating.Text = DbTranslator.Translate(/*Controller 2*/"PF150", null, null);
            this.chb_continous_gprs.Text = DbTranslator.Translate(/*Continous GPRS*/"LU56", null, null);
            this.chb_detekcjasilnika.Text = DbTranslator.Translate(/*Detekcja silnika*/"RX56", null, null);
            this.chb_dgn_in_additional.Text = DbTranslator.Translate(/*Wejście dodatkowe*/"JP56", null, null);
            this.chb_dgn_in_alarm.Text = DbTranslator.Translate(/*Wejście 'Alarm'*/"TW56", null, null);
            this.chb_dgn_in_attack.Text = DbTranslator.Translate(/*Wejście 'Napad'*/"DL56", null, null);
            this.chb_dgn_in_buggage.Text = DbTranslator.Translate(/*Wejście 'Bagażnik'*/"ZI56", null, null);
            this.chb_dgn_in_driveType.Text = DbTranslator.Translate(/*Wejście 'Tryb jazdy'*/"PK56", null, null);
            this.chb_dgn_in_dss.Text = DbTranslator.Translate(/*Wejście 'DSS'*/"NK56", null, null);
            this.chb_dgn_in_ignition.Text = DbTranslator.Translate(/*Wejście 'Zapłon'*/"ZP56", null, null);
            this.chb_dgn_in_trailer.Text = DbTranslator.Translate(/*Wejście 'Czujnik przyczepy'*/"DO56", null, null);
            this.chb_digitFuelSond1.Text = DbTranslator.Translate(/*Cyfrowa 1*/"AS149", null, null);
            this.chb_digitFuelSond2.Text = DbTranslator.Translate(/*Cyfrowa 2*/"OZ149", null, null);
            this.chb_expanderwyjsc.Text = DbTranslator.Translate(/*Expander wyjść*/"QB56", null, null);
            this.chb_kidnaperzamiasttypujazdy.Text = DbTranslator.Translate(/*Kidnaper zamiast typu jazdy*/"JI56", null, null);
            this.chb_komunikator.Text = DbTranslator.Translate(/*Komunikator*/"LP103", null, null);
            this.chb_korekcjadlasondy1.Text = DbTranslator.Translate(/*pomiar analogowy 1*/"VU56", null, null);
            this.chb_korekcjadlasondy2.Text = DbTranslator.Translate(/*pomiar analogowy 2*/"BX56", null, null);
            this.chb_odwroceniekolorudiody.Text = DbTranslator.Translate(/*Odwrócenie koloru diody*/"OP56", null, null);
            this.chb_odwroceniepracydiody.Text = DbTranslator.Translate(/*Odwrócenie pracy diody*/"BS56", null, null);
            this.chb_odwrocenietypujazdy.Text = DbTranslator.Translate(/*Odwrócenie typu jazdy*/"PH56", null, null);
            // These four check boxes share one key, so they always show one identical caption.
            // Changing that entry in the database changes all four.
            this.chb_odwrocwejscienaczepy.Text = DbTranslator.Translate(/*Nieaktywne stanem niskim*/"BS56", null, null);
            this.chb_odwrocwejscienapadowe.Text = DbTranslator.Translate(/*Nieaktywne stanem niskim*/"BS56", null, null);
            this.chb_odwrocwejscieprzcciskutypujazdy.Text = DbTranslator.Translate(/*Nieaktywne stanem niskim*/"BS56", null, null);
            this.chb_odwrocwejscieprzedzialu.Text = DbTranslator.Translate(/*Nieaktywne stanem niskim*/"BS56", null, null);
            this.chb_out_buzzer.Text = DbTranslator.Translate(/*Wyjście 'Buzzer'*/"XA56", null, null);
            this.chb_out_ch1.Text = DbTranslator.Translate(/*Wyjście 1*/"RF56", null, null);
            this.chb_out_ch2.Text = DbTranslator.Translate(/*Wyjście 2*/"UD56", null, null);
            this.chb_out_dioda.Text = DbTranslator.Translate(/*Wyjście 'Kontrolka'*/"ZE56", null, null);
            this.chb_out_diodaGreen.Text = DbTranslator.Translate(/*Wyjście 'Zielona kontrolka'*/"HG56", null, null);
            this.chb_out_diodaRed.Text = DbTranslator.Translate(/*Wyjście 'Czerwona kontrolka'*/"FK56", null, null);
            this.chb_out_stop.Text = DbTranslator.Translate(/*Wyjście 'Stop'*/"TE56", null, null);
            this.chb_pomiarciagly.Text = DbTranslator.Translate(/*pomiar ciągły zbiornika 1*/"VT149", null, null);
            this.chb_pomiarpaliwa1.Text = DbTranslator.Translate(/*Pomiar paliwa*/"AP149", null, null);
            this.chb_pomiarpaliwa2.Text = DbTranslator.Translate(/*pomiar ciągły zbiornika 2*/"TY150", null, null);
            this.chb_pomiarroznicowy.Text = DbTranslator.Translate(/*Pomiar różnicowy*/"JA56", null, null);
            this.chb_power_down.Text = DbTranslator.Translate(/*Power down*/"CM56", null, null);
            this.chb_roaming_gprs.Text = DbTranslator.Translate(/*Roaming GPRS*/"IV56", null, null);
            this.chb_superTilt.Text = DbTranslator.Translate(/*Superpochylenie*/"XT142", null, null);
            this.chb_ti_niskiezasilanie.Text = DbTranslator.Translate(/*Niskie zasilanie*/"SF13", null, null);
            this.chb_ti_przedzialuladunkowego.Text = DbTranslator.Translate(/*Przedział ładunkowy*/"KM56", null, null);
            this.chb_ti_wejsciedss.Text = DbTranslator.Translate(/*Wejście DSS*/"NL56", null, null);
            this.chb_ti_wejscieedw.Text = DbTranslator.Translate(/*Wejście EDW*/"WS56", null, null);
            this.chb_ti_wejscienaczepy.Text = DbTranslator.Translate(/*Naczepy*/"PD56", null, null);
            this.chb_ti_wejscienapadowe.Text = DbTranslator.Translate(/*Napadowe*/"IL56", null, null);
            this.chb_ukryciepozycji.Text = DbTranslator.Translate(/*Ukrycie pozycji*/"NU62", null, null);
            this.chb_uspienie.Text = DbTranslator.Translate(/*Uśpienie*/"UN117", null, null);
            // The same keys as the chb_ti_ check boxes above, so each pair shows the same text.
            this.chb_wejsciedss.Text = DbTranslator.Translate(/*Wejście DSS*/"NL56", null, null);
            this.chb_wejscieedw.Text = DbTranslator.Translate(/*Wejście EDW*/"WS56", null, null);
            this.chb_wejscienaczepy.Text = DbTranslator.Translate(/*Naczepy*/"PD56", null, null);
            this.chb_wejscienapadowe.Text = DbTranslator.Translate(/*Napadowe*/"IL56", null, null);
            this.chb_wejscieniskiegozasilania.Text = DbTranslator.Translate(/*Wejście niskiego zasilania*/"OD149", null, null);
            this.chb_wejscieprzedzialuladunkowego.Text = DbTranslator.Translate(/*Wejście przedziału ładunkowego*/"TD56", null, null);
            // Uses the same key as chb_wejsciedss, so this check box shows whatever text that key
            // holds, not a separate caption of its own.
            this.chb_wejscieprzyciskutypujazdy.Text = DbTranslator.Translate(/*Wejście przycisku typu jazdy*/"NL56", null, null);
            this.chb_wyjscie1aktywne.Text = DbTranslator.Translate(/*wyjście 1 aktywne*/"VY56", null, null);
            this.chb_wyjscie2aktywne.Text = DbTranslator.Translate(/*wyjście 2 aktywne*/"TU56", null, null);
            this.chb_wyjscieAlarmowe.Text = DbTranslator.Translate(/*Wyjście alarmowe*/"EM149", null, null);
            // Items.Add appends, so each entry's index follows this order: the first entry is
            // index 0, the second 1, the third 2. Inserting or reordering lines here shifts every
            // later index that code reading SelectedIndex sees.
            this.cmb_modemType.Items.Add(DbTranslator.Translate(/*Wbudowany GSM GPS*/"ZL57", null, null));
            this.cmb_modemType.Items.Add(DbTranslator.Translate(/*Wbudowany GPRS GSM GPS*/"FO58", null, null));
            this.cmb_modemType.Items.Add(DbTranslator.Translate(/*Wbudowany UMTS HSDPA GSM*/"NN58", null, null));
            // Same rule for the server list: 17 entries, index 0 for the first and 16 for the
            // last. New entries belong at the end unless every index-based reader changes with
            // them. A second call to this method would leave 34 items.
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Wyłączony*/"IV60", null, null));
            // Product names are still looked up, so the database can spell them per language. A
            // missing key shows whatever the translator returns for it.
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Carlo Gavazzi*/"HY63", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*GavazziWeb*/"IC58", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Rodan RS*/"CE58", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Rodan SM*/"CF58", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*KGS temp*/"XV55", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Komobox 0*/"AK56", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*EuroSat*/"HT36", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Komobox 2*/"AK58", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Kaffa*/"SV62", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Mobiled*/"OR59", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*QMS*/"IX62", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Iveco*/"FI61", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Verifone*/"KF54", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Cash Box*/"KK58", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*TATRA*/"EB59", null, null));
            this.cmb_servertype.Items.Add(DbTranslator.Translate(/*Auta*/"HU59", null, null));
            this.connection.Text = DbTranslator.Translate(/*Połączenie*/"JT122", null, null);
            // Assigned as a literal, not looked up, so this caption is the key string itself in
            // every language.
            this.date.Text = /*Data*/"RM42";
            this.deviceToolStripMenuItem.Text = DbTranslator.Translate(/*Urządzenie*/"UE109", null, null);
            // A different key from chb_detekcjasilnika, even though the source text is the same,
            // so the two can be translated independently.
            this.grb_engine_detect.Text = DbTranslator.Translate(/*Detekcja silnika*/"RX55", null, null);
            this.groupBox1.Text = DbTranslator.Translate(/*Wymaganie ustawienia*/"CK122", null, null);
            // groupBox2 and groupBox3 share one key, and so do groupBox1, groupBox4 and groupBox5.
            // Each set always shows one caption.
            this.groupBox2.Text = DbTranslator.Translate(/*Uwaga*/"AH29", null, null);
            this.groupBox3.Text = DbTranslator.Translate(/*Uwaga*/"AH29", null, null);
            this.groupBox4.Text = DbTranslator.Translate(/*Wymaganie ustawienia*/"CK122", null, null);
            this.groupBox5.Text = DbTranslator.Translate(/*Wymaganie ustawienia*/"CK122", null, null);
            // This group box uses its own key, not the one for the buzzer check boxes, so its
            // caption can differ from theirs.
            this.grp_buzzer.Text = DbTranslator.Translate(/*Buzzer*/"LQ151", null, null);
            this.grp_daneRozszerzoneUrzadzenia.Text = DbTranslator.Translate(/*Dane rozszerzone urządzenia*/"HT122", null, null);
            this.grp_danerozszerzoneZb1.Text = DbTranslator.Translate(/*Dane rozszerzone zbiornika paliwa 1*/"CA123", null, null);
            this.grp_daneRozszerzoneZb2.Text = DbTranslator.Translate(/*Dane rozszerzone zbiornika paliwa 2*/"KG124", null, null);
            this.grp_dgn_inputsettings.Text = DbTranslator.Translate(/*Ustawienia wejść*/"PX122", null, null);
            this.grp_dgn_outputsettings.Text = DbTranslator.Translate(/*Ustawienia wyjść*/"HS122", null, null);
            this.grp_dostepDoUrzadzenia.Text = DbTranslator.Translate(/*Dostęp do urządzenia*/"BF122", null, null);
            this.grp_driverIdentification.Text = DbTranslator.Translate(/*Identyfikacja kierowcy*/"PX129", null, null);
            this.grp_driveType.Text = DbTranslator.Translate(/*Typ jazdy*/"JA122", null, null);
            // Shares its key with chb_out_diodaRed, so this group box and that check box always
            // show the same text.
            this.grp_entriesMatrix.Text = DbTranslator.Translate(/*Matryca wejść*/"FK56", null, null);
            this.grp_extdevices.Text = DbTranslator.Translate(/*Urządzenia zewnętrzne*/"NE56", null, null);
            this.grp_fixedData.Text = DbTranslator.Translate(/*Dane stałe*/"WG109", null, null);
            this.grp_gps_status.Text = DbTranslator.Translate(/*Status GPS*/"PM120", null, null);
            this.grp_gpsgsm.Text = DbTranslator.Translate(/*GPS / GSM*/"RL130", null, null);
            this.grp_id.Text = DbTranslator.Translate(/*Identyfikacja*/"BA126", null, null);
            this.grp_komunikacja.Text = DbTranslator.Translate(/*Komunikacja*/"FX109", null, null);
            this.grp_rstatuswyjsc.Text = DbTranslator.Translate(/*Status wyjść*/"EL122", null, null);
            this.grp_rstatuszaawansowane.Text = DbTranslator.Translate(/*Status zaawansowane*/"JB122", null, null);
            this.grp_temperature.Text = DbTranslator.Translate(/*Temperatury*/"UH109", null, null);
            this.grp_voltage.Text = DbTranslator.Translate(/*Napięcia*/"SO109", null, null);
            this.grp_zbiornikpaliwa2.Text = DbTranslator.Translate(/*Stan zbiornika paliwa 2*/"CE19", null, null);
            this.grp_zdaneurzadzenia.Text = DbTranslator.Translate(/*Dane zaawansowane urządzenia*/"QU122", null, null);
            // A separate key from grp_komunikacja and tbp_comm, so the three "communication"
            // captions can be worded differently.
            this.grp_zkomunikacja.Text = DbTranslator.Translate(/*Komunikacja*/"FX67", null, null);
            this.grp_zkonfiguacja.Text = DbTranslator.Translate(/*Konfiguracja*/"CIC33", null, null);
            this.grpb_gprs.Text = DbTranslator.Translate(/*Komunikacja GPRS*/"WR126", null, null);
            // Literal assignment with no lookup, like date, loader, soft and vsoft. These captions
            // do not follow the selected language.
            this.hard.Text = /*Sprzęt*/"Ca";
            // label1 and label4 share a key, and so do label9 and label10. Label24, label25 and
            // label31 share another.
            this.label1.Text = DbTranslator.Translate(/*Współczynnik podejścia na wzknię / na zjeździe /*/"KB56", null, null);
            this.label10.Text = DbTranslator.Translate(/*Wartość Empty*/"WPF138", null, null);
            this.label11.Text = DbTranslator.Translate(/*Opis*/"PV33", null, null);
            this.label12.Text = DbTranslator.Translate(/*Full*/"AVK138", null, null);
            this.label13.Text = DbTranslator.Translate(/*Odczytana napięcie*/"LZ95", null, null);
            this.label14.Text = DbTranslator.Translate(/*Napięcie zasilania miernika*/"YDN138", null, null);
            this.label15.Text = DbTranslator.Translate(/*Napięcie zasilania czujnika*/"QSN138", null, null);
            this.label16.Text = DbTranslator.Translate(/*Temperatura robocza*/"ZU103", null, null);
            this.label17.Text = DbTranslator.Translate(/*Cyfrowa*/"IB110", null, null);
            this.label18.Text = DbTranslator.Translate(/*Tryb kalibracji*/"AER142", null, null);
            this.label19.Text = DbTranslator.Translate(/*Nazwa zbiornika*/"WB19", null, null);
            this.label2.Text = DbTranslator.Translate(/*Współczynnik zjazdu na wzniesieniu / na podjeździe /*/"RR56", null, null);
            this.label20.Text = DbTranslator.Translate(/*Pojemność*/"BP71", null, null);
            this.label21.Text = DbTranslator.Translate(/*litrów*/"WH57", null, null);
            this.label22.Text = DbTranslator.Translate(/*Start pomiaru*/"TB33", null, null);
            this.label23.Text = DbTranslator.Translate(/*Koniec pomiaru*/"RF33", null, null);
            // Unit and symbol captions are still looked up, so the database can localize the
            // symbol or the spacing around it.
            this.label24.Text = DbTranslator.Translate(/*%*/"FZ56", null, null);
            this.label25.Text = DbTranslator.Translate(/*%*/"FZ56", null, null);
            this.label26.Text = DbTranslator.Translate(/*Kasowanie błędu*/"KN19", null, null);
            this.label27.Text = DbTranslator.Translate(/*Kod*/"QI33", null, null);
            this.label28.Text = DbTranslator.Translate(/*Komunikat serwisowy*/"JK19", null, null);
            this.label29.Text = DbTranslator.Translate(/*Sondy*/"CD19", null, null);
            this.label3.Text = DbTranslator.Translate(/*Relatywna wartość ograniczenia wpływu R.P. /*/"AG56", null, null);
            this.label30.Text = DbTranslator.Translate(/*litry*/"EF26", null, null);
            this.label31.Text = DbTranslator.Translate(/*%*/"FZ56", null, null);
            // label33 and label34 share the key for the degrees-per-millimetre unit. label32 has
            // its own key.
            this.label32.Text = DbTranslator.Translate(/*℃*/"GN56", null, null);
            this.label33.Text = DbTranslator.Translate(/*℃/mm*/"OL13", null, null);
            this.label34.Text = DbTranslator.Translate(/*℃/mm*/"OL13", null, null);
            this.label35.Text = DbTranslator.Translate(/*mm/s*/"CC19", null, null);
            this.label36.Text = DbTranslator.Translate(/*Liczba zmian trybu sterowania*/"JUZ142", null, null);
            this.label37.Text = DbTranslator.Translate(/*Celsjusz*/"CJ9", null, null);
            this.label38.Text = DbTranslator.Translate(/*Jeden z zasobników wpadł w panikę*/"WYI33", null, null);
            this.label39.Text = DbTranslator.Translate(/*Co wyzwoliło panikę?*/"CRI33", null, null);
            this.label4.Text = DbTranslator.Translate(/*Współczynnik podejścia na wzknię / na zjeździe /*/"KB56", null, null);
            this.label40.Text = DbTranslator.Translate(/*Transmisje*/"FW125", null, null);
            this.label41.Text = DbTranslator.Translate(/*Użytkownik*/"YY122", null, null);
            this.label42.Text = DbTranslator.Translate(/*Uruchomienia*/"CH125", null, null);
            this.label43.Text = DbTranslator.Translate(/*Pobierania*/"GH135", null, null);
            this.label44.Text = DbTranslator.Translate(/*Log mass*/"YW125", null, null);
            // Shares its key with lbl_apn_name. The same kind of sharing holds for
            // label46/lbl_apn_telephone, label47/lbl_apn_user, label50/lbl_transmission_time,
            // label51/lbl_typmodemu and label59/lbl_second_apn_ip. One database entry updates both
            // labels.
            this.label45.Text = DbTranslator.Translate(/*Nazwa punktu dostępu urządzenia*/"SAZ139", null, null);
            this.label46.Text = DbTranslator.Translate(/*Numer telefoniczny punktu dostępu*/"QAZ139", null, null);
            this.label47.Text = DbTranslator.Translate(/*Login do punktu dostępu  urządzenia*/"SRN139", null, null);
            this.label48.Text = DbTranslator.Translate(/*Hasło do punktu dostępu urządzenia*/"INN139", null, null);
            this.label49.Text = DbTranslator.Translate(/*Procent wskorygowania*/"UKV138", null, null);
            this.label5.Text = DbTranslator.Translate(/*Procent wskazania wymagający ostrzeżenia*/"PZT139", null, null);
            this.label50.Text = DbTranslator.Translate(/*Czas wysyłania / ramki*/"SSZ139", null, null);
            this.label51.Text = DbTranslator.Translate(/*Typ modemu*/"IEY139", null, null);
            this.label56.Text = DbTranslator.Translate(/*Serwer danych*/"HR139", null, null);
            this.label59.Text = DbTranslator.Translate(/*Adres IP drugiego punktu dostępu urządzenia*/"CTZ139", null, null);
            this.label6.Text = DbTranslator.Translate(/*Czas wypadania z tolerancji*/"XV139", null, null);
            this.label60.Text = DbTranslator.Translate(/*Wersja software'u*/"BA104", null, null);
            // Shares its key with lbl_czaspracyurzadzenia. Label62, label66, label68 and label69
            // likewise pair with the lbl_ fields below.
            this.label61.Text = DbTranslator.Translate(/*Czas pracy urządzenia*/"ZG109", null, null);
            this.label62.Text = DbTranslator.Translate(/*Liczba załączeń urządzenia*/"IW109", null, null);
            this.label64.Text = DbTranslator.Translate(/*Nr IMEI*/"ISP32", null, null);
            this.label66.Text = DbTranslator.Translate(/*Nr fabryczny urządzenia*/"VD127", null, null);
            this.label67.Text = DbTranslator.Translate(/*Grupa produktów*/"ZC127", null, null);
            this.label68.Text = DbTranslator.Translate(/*Data instalacji urządzenia*/"ZO127", null, null);
            this.label69.Text = DbTranslator.Translate(/*Wersja bootloadera*/"TZB53", null, null);
            this.label7.Text = DbTranslator.Translate(/*Początkowa zmiana tolerancji*/"GB139", null, null);
            this.label8.Text = DbTranslator.Translate(/*Wartość Full*/"NYJ138", null, null);
            this.label9.Text = DbTranslator.Translate(/*Wartość Empty*/"WPF138", null, null);
            // The key here is lowercase, unlike the rest. Lookup matches the key exactly as
            // written, so the database entry must use the same spelling.
            this.lbl_12V.Text = DbTranslator.Translate(/*Wejście 12V*/"qs", null, null);
            this.lbl_24V.Text = DbTranslator.Translate(/*Wejście 24V*/"TR19", null, null);
            this.lbl_apn_ip.Text = DbTranslator.Translate(/*Adres IP punktu dostępu urządzenia*/"BL139", null, null);
            this.lbl_apn_name.Text = DbTranslator.Translate(/*Nazwa punktu dostępu urządzenia*/"SAZ139", null, null);
            this.lbl_apn_telephone.Text = DbTranslator.Translate(/*Numer telefoniczny punktu dostępu*/"QAZ139", null, null);
            this.lbl_apn_user.Text = DbTranslator.Translate(/*Login do punktu dostępu  urządzenia*/"SRN139", null, null);
            this.lbl_channel_1.Text = DbTranslator.Translate(/*Kanał 1*/"CP147", null, null);
            this.lbl_channel_2.Text = DbTranslator.Translate(/*Kanał 2*/"WF147", null, null);
            this.lbl_connection_status.Text = DbTranslator.Translate(/*Status połączenia*/"DB139", null, null);
            this.lbl_czaspracyurzadzenia.Text = DbTranslator.Translate(/*Czas pracy urządzenia*/"ZG109", null, null);
            this.lbl_datainstalacjiurzadzenia.Text = DbTranslator.Translate(/*Data instalacji urządzenia*/"ZO127", null, null);
            this.lbl_date.Text = DbTranslator.Translate(/*Dzień*/"BZ147", null, null);
            this.lbl_edw.Text = DbTranslator.Translate(/*Emergency Display West*/"AU141", null, null);
            this.lbl_GPS_sleep.Text = DbTranslator.Translate(/*Uśpienie GPS*/"DTZ139", null, null);
            this.lbl_hardware.Text = DbTranslator.Translate(/*Wersja Hardware*/"EB147", null, null);
            this.lbl_liczbazalaczenurzadzenia.Text = DbTranslator.Translate(/*Liczba załączeń urządzenia*/"IW109", null, null);
            this.lbl_loader.Text = DbTranslator.Translate(/*Wersja bootloadera*/"TZB53", null, null);
            this.lbl_maxnapieciezbiornik1.Text = DbTranslator.Translate(/*Maksymalne napięcie zasilania zbiornika 1*/"VI138", null, null);
            this.lbl_maxnapieciezbiornik2.Text = DbTranslator.Translate(/*Maksymalne napięcie zasilania zbiornika 2*/"NI138", null, null);
            this.lbl_maxpredkosc.Text = DbTranslator.Translate(/*Maksymalna prędkość jazdy*/"DSJ138", null, null);
            this.lbl_minnapieciezbiornik1.Text = DbTranslator.Translate(/*Minimalne napięcie zasilania zbiornika 1*/"TWE138", null, null);
            this.lbl_minnapieciezbiornik2.Text = DbTranslator.Translate(/*Minimalne napięcie zasilania zbiornika 2*/"EEF138", null, null);
            this.lbl_numerFirmy.Text = DbTranslator.Translate(/*Nr fabryczny urządzenia*/"VD127", null, null);
            this.lbl_program_type.Text = DbTranslator.Translate(/*Typ*/"AJ147", null, null);
            this.lbl_program_version.Text = DbTranslator.Translate(/*Wersja*/"KT147", null, null);
            this.lbl_second_apn_ip.Text = DbTranslator.Translate(/*Adres IP drugiego punktu dostępu urządzenia*/"CTZ139", null, null);
            this.lbl_transmission_time.Text = DbTranslator.Translate(/*Czas wysyłania / ramki*/"SSZ139", null, null);
            this.lbl_typmodemu.Text = DbTranslator.Translate(/*Typ modemu*/"IEY139", null, null);
            // All four voltage-unit labels use one key, so they always match.
            this.lbl_v1.Text = DbTranslator.Translate(/*volt*/"CDK1", null, null);
            this.lbl_v2.Text = DbTranslator.Translate(/*volt*/"CDK1", null, null);
            this.lbl_v3.Text = DbTranslator.Translate(/*volt*/"CDK1", null, null);
            this.lbl_v4.Text = DbTranslator.Translate(/*volt*/"CDK1", null, null);
            // Literal assignment, so the loader tab shows this short string in every language.
            this.loader.Text = /*Loader*/"ff";
            this.menu_main.Text = DbTranslator.Translate(/*Menu główne*/"WV33", null, null);
            this.odczytajIZapiszDoPlikuToolStripMenuItem.Text = DbTranslator.Translate(/*Odczytaj i zapisz do pliku*/"KAZ142", null, null);
            this.odczytajKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate(/*Odczytaj konfigurację*/"JF119", null, null);
            this.oProgramieToolStripMenuItem.Text = DbTranslator.Translate(/*O programie*/"HI26", null, null);
            this.otwórzToolStripMenuItem.Text = DbTranslator.Translate(/*Otwórz*/"FP142", null, null);
            this.plikToolStripMenuItem.Text = DbTranslator.Translate(/*Plik*/"QY142", null, null);
            this.pomocToolStripMenuItem.Text = DbTranslator.Translate(/*Pomoc*/"EU28", null, null);
            this.rdb_dgn_inputs.Text = DbTranslator.Translate(/*Wejścia*/"SI122", null, null);
            this.rdb_dgn_output.Text = DbTranslator.Translate(/*Wyjścia*/"YL122", null, null);
            this.rdb_statusgps.Text = DbTranslator.Translate(/*GPS*/"CR120", null, null);
            this.rdb_statusgsm.Text = DbTranslator.Translate(/*GSM*/"RI122", null, null);
            this.saveIntoDeviceToolStripMenuItem.Text = DbTranslator.Translate(/*Zapis do urządzenia*/"UX119", null, null);
            this.soft.Text = /*Software*/"Bw";
            // Setting Text on a status strip does not by itself show it. The caption only matters
            // where the control's Text is read or displayed.
            this.status_strip.Text = DbTranslator.Translate(/*Pasek statusu*/"TFP142", null, null);
            this.tbp_calibration.Text = DbTranslator.Translate(/*Kalibracja*/"EZ142", null, null);
            this.tbp_canExpander.Text = DbTranslator.Translate(/*Ekspander CAN*/"JV142", null, null);
            this.tbp_comm.Text = DbTranslator.Translate(/*Komunikacja*/"BA19", null, null);
            this.tbp_diagnostic.Text = DbTranslator.Translate(/*Diagnostyka*/"RB19", null, null);
            this.tbp_entries.Text = DbTranslator.Translate(/*Ekspander wejść*/"DK56", null, null);
            this.tbp_status.Text = DbTranslator.Translate(/*Status*/"II19", null, null);
            this.tbp_statusgps.Text = DbTranslator.Translate(/*Status GPS*/"CY19", null, null);
            // The same key as chb_superTilt, so the tab and the check box always share one
            // caption.
            this.tbp_superTilt.Text = DbTranslator.Translate(/*Superpochylenie*/"XT142", null, null);
            this.tbp_ustawienia.Text = DbTranslator.Translate(/*Ustawienia*/"VU19", null, null);
            // Literal assignment with no lookup, unlike the other version labels that go through
            // the translator.
            this.vsoft.Text = /*Nr wersji*/"FT109";
            this.zakonczToolStripMenuItem.Text = DbTranslator.Translate(/*Zakończ*/"MV33", null, null);
            this.zapiszDoBazyDanychToolStripMenuItem.Text = DbTranslator.Translate(/*Zapisz do bazy danych*/"GYL122", null, null);
            this.zapiszJakoToolStripMenuItem.Text = DbTranslator.Translate(/*Zapisz jako*/"CB142", null, null);
            this.zapiszKonfiguracjeToolStripMenuItem.Text = DbTranslator.Translate(/*Zapisz konfigurację*/"EA119", null, null);
        }
    }
}
