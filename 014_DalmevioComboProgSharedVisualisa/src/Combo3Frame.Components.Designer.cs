namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo3Frame
    {
        /// <summary>
        /// The designer code of the window comes in five parts: this one creates the controls,
        /// suspends their layout and builds the menu with its Click wiring; Parts 2 to 5 lay the
        /// controls out and resume the layout.
        /// </summary>
        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        private void InitializeComponentPart1()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Combo3Frame));
            this.components = new System.ComponentModel.Container();
            this.menu_main = new System.Windows.Forms.MenuStrip();
            this.tbc_properties = new System.Windows.Forms.TabControl();
            this.status_strip = new System.Windows.Forms.StatusStrip();
            this.lbl_hardware = new System.Windows.Forms.ToolStripStatusLabel();
            this.hard = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_program_type = new System.Windows.Forms.ToolStripStatusLabel();
            this.soft = new System.Windows.Forms.ToolStripStatusLabel();
            this.bazaDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszDoBazyDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_program_version = new System.Windows.Forms.ToolStripStatusLabel();
            this.vsoft = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_loader = new System.Windows.Forms.ToolStripStatusLabel();
            this.loader = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_date = new System.Windows.Forms.ToolStripStatusLabel();
            this.date = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_connection_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.connection = new System.Windows.Forms.ToolStripStatusLabel();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zakonczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adzenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odczytajKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbp_entries = new System.Windows.Forms.TabPage();
            this.tbp_ustawienia = new System.Windows.Forms.TabPage();
            this.tbp_status = new System.Windows.Forms.TabPage();
            this.chb_wejsciedss = new System.Windows.Forms.CheckBox();
            this.chb_wejscieprzyciskutypujazdy = new System.Windows.Forms.CheckBox();
            this.chb_wejscieniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.chb_wejscieprzedzialuladunkowego = new System.Windows.Forms.CheckBox();
            this.chb_wejscienaczepy = new System.Windows.Forms.CheckBox();
            this.chb_wejscienapadowe = new System.Windows.Forms.CheckBox();
            this.chb_ti_wejsciedss = new System.Windows.Forms.CheckBox();
            this.chb_ti_niskiezasilanie = new System.Windows.Forms.CheckBox();
            this.chb_ti_przedzialuladunkowego = new System.Windows.Forms.CheckBox();
            this.chb_ti_wejscienaczepy = new System.Windows.Forms.CheckBox();
            this.chb_ti_wejscienapadowe = new System.Windows.Forms.CheckBox();
            this.chb_alarmwedss = new System.Windows.Forms.CheckBox();
            this.chb_alarmweniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.chb_alarmweprzedzialuladunkowego = new System.Windows.Forms.CheckBox();
            this.chb_alarmwenaczepy = new System.Windows.Forms.CheckBox();
            this.chb_alarmwenapadowe = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_minnapieciezbiornik1 = new System.Windows.Forms.TextBox();
            this.lbl_minnapieciezbiornik1 = new System.Windows.Forms.Label();
            this.tb_pojemnosc1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_maxnapieciezbiornik1 = new System.Windows.Forms.TextBox();
            this.lbl_maxnapieciezbiornik1 = new System.Windows.Forms.Label();
            this.grp_zbiornikpaliwa2 = new System.Windows.Forms.GroupBox();
            this.tb_maxnapieciezbiornik2 = new System.Windows.Forms.TextBox();
            this.lbl_maxnapieciezbiornik2 = new System.Windows.Forms.Label();
            this.tb_minnapieciezbiornik2 = new System.Windows.Forms.TextBox();
            this.lbl_minnapieciezbiornik2 = new System.Windows.Forms.Label();
            this.tb_pojemnosczbiornik2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.grp_rstatuswyjsc = new System.Windows.Forms.GroupBox();
            this.chb_uspienie = new System.Windows.Forms.CheckBox();
            this.chb_wyjscie2aktywne = new System.Windows.Forms.CheckBox();
            this.chb_wyjscie1aktywne = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lbl_v4 = new System.Windows.Forms.Label();
            this.lbl_v3 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lbl_v2 = new System.Windows.Forms.Label();
            this.lbl_v1 = new System.Windows.Forms.Label();
            this.grp_voltage = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txb_in_voltage = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbp_calibration = new System.Windows.Forms.TabPage();
            this.fuelChartControl = new Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.Combo3FuelChartControl();
            this.chb_odwrocwejscieprzcciskutypujazdy = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwejscieprzedzialu = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwejscienaczepy = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwejscienapadowe = new System.Windows.Forms.CheckBox();
            this.chb_odwroceniepracydiody = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txb_przebieg = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.grp_zkonfiguacja = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.nud_makspred = new System.Windows.Forms.NumericUpDown();
            this.lbl_maxpredkosc = new System.Windows.Forms.Label();
            this.tbp_comm = new System.Windows.Forms.TabPage();
            this.grp_zkomunikacja = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.nud_smsspace = new System.Windows.Forms.NumericUpDown();
            this.lbl_transmission_time = new System.Windows.Forms.Label();
            this.grp_komunikacja = new System.Windows.Forms.GroupBox();
            this.txb_apn_telephone = new System.Windows.Forms.TextBox();
            this.lbl_apn_telephone = new System.Windows.Forms.Label();
            this.txb_apn_ipport_second = new System.Windows.Forms.TextBox();
            this.lbl_second_apn_ip = new System.Windows.Forms.Label();
            this.txb_apn_ipport = new System.Windows.Forms.TextBox();
            this.lbl_apn_ip = new System.Windows.Forms.Label();
            this.txb_apn_password = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txb_apn_user = new System.Windows.Forms.TextBox();
            this.lbl_apn_user = new System.Windows.Forms.Label();
            this.txb_apn_name = new System.Windows.Forms.TextBox();
            this.lbl_apn_name = new System.Windows.Forms.Label();
            this.grpb_gprs = new System.Windows.Forms.GroupBox();
            this.chb_roaming_gprs = new System.Windows.Forms.CheckBox();
            this.chb_continous_gprs = new System.Windows.Forms.CheckBox();
            this.chb_allow_gprs = new System.Windows.Forms.CheckBox();
            this.tbp_statusgps = new System.Windows.Forms.TabPage();
            this.grp_gps_status = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txb_gps_voltage = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txb_liczbazalaczenurzadzenia = new System.Windows.Forms.TextBox();
            this.lbl_liczbazalaczenurzadzenia = new System.Windows.Forms.Label();
            this.edw = new System.Windows.Forms.ToolStripStatusLabel();
            this.txb_apn_fixedipport = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.grp_dostepDoUrzadzenia = new System.Windows.Forms.GroupBox();
            this.txb_device_password = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbp_can = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinawenapadowe = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.tb_poziomPaliwa2Litry = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tb_poziompaliwa2 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.tb_poziomPaliwa1Litry = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tb_poziompaliwa1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txb_datainstalacji = new System.Windows.Forms.TextBox();
            this.lbl_datainstalacjiurzadzenia = new System.Windows.Forms.Label();
            this.txb_czaspracyurzadzenia = new System.Windows.Forms.TextBox();
            this.lbl_czaspracyurzadzenia = new System.Windows.Forms.Label();
            this.tbp_diagnostic = new System.Windows.Forms.TabPage();
            this.grp_identification = new System.Windows.Forms.GroupBox();
            this.grp_daneRozszerzoneUrzadzenia = new System.Windows.Forms.GroupBox();
            this.grp_daneRozszerzoneZb2 = new System.Windows.Forms.GroupBox();
            this.grp_danerozszerzoneZb1 = new System.Windows.Forms.GroupBox();
            this.grp_entriesMatrix = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.chb_drivetype = new System.Windows.Forms.CheckBox();
            this.grp_driverIdentification = new System.Windows.Forms.GroupBox();
            this.lbl_numerFirmy = new System.Windows.Forms.Label();
            this.chb_driver_identification = new System.Windows.Forms.CheckBox();
            this.txb_numerFirmy = new System.Windows.Forms.TextBox();
            this.chb_buzzerDriverIdentification1 = new System.Windows.Forms.CheckBox();
            this.chb_buzzer_login_failed = new System.Windows.Forms.CheckBox();
            this.grp_driveType = new System.Windows.Forms.GroupBox();
            this.chb_kidnaperzamiasttypujazdy = new System.Windows.Forms.CheckBox();
            this.chb_odwrocenietypujazdy = new System.Windows.Forms.CheckBox();
            this.chb_odwroceniekolorudiody = new System.Windows.Forms.CheckBox();
            this.canExpanderFuelWarningLabel = new System.Windows.Forms.Label();
            this.saveIntoDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chb_ukryciepozycji = new System.Windows.Forms.CheckBox();
            this.chb_buzzerDriverIdentification2 = new System.Windows.Forms.CheckBox();
            this.grp_dgn = new System.Windows.Forms.GroupBox();
            this.rdb_dgn_output = new System.Windows.Forms.RadioButton();
            this.rdb_dgn_inputs = new System.Windows.Forms.RadioButton();
            this.grp_dgn_inputsettings = new System.Windows.Forms.GroupBox();
            this.chb_dgn_in_alarm = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_dss = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_driveType = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_ignition = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_additional = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_buggage = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_trailer = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_attack = new System.Windows.Forms.CheckBox();
            this.grp_dgn_outputsettings = new System.Windows.Forms.GroupBox();
            this.chb_out_diodaGreen = new System.Windows.Forms.CheckBox();
            this.chb_out_diodaRed = new System.Windows.Forms.CheckBox();
            this.chb_out_dioda = new System.Windows.Forms.CheckBox();
            this.chb_out_buzzer = new System.Windows.Forms.CheckBox();
            this.chb_out_stop = new System.Windows.Forms.CheckBox();
            this.chb_out_ch2 = new System.Windows.Forms.CheckBox();
            this.chb_out_ch1 = new System.Windows.Forms.CheckBox();
            this.tbp_superTilt = new System.Windows.Forms.TabPage();
            this.canTabControl = new System.Windows.Forms.TabControl();
            this.canExpanderTabPage = new System.Windows.Forms.TabPage();
            this.canExpanderControl = new Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.Combo3CanExpanderControl();
            this.canTranslatorTabPage = new System.Windows.Forms.TabPage();
            this.canTranslatorControl = new Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.CanTranslatorControl();
            this.grp_gps = new GpsControl();
            this.grp_gsm = new GsmControl();
            this.superTiltControl = new SuperTiltControl();
            this.grp_temperature = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.tb_temp = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.odczytajIZapiszDoPlikuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edwGroup = new System.Windows.Forms.GroupBox();
            this.edwTypeGroup = new System.Windows.Forms.GroupBox();
            this.edwHL = new System.Windows.Forms.RadioButton();
            this.edwHLGroup = new System.Windows.Forms.GroupBox();
            this.edwWhenAlarm = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.chb_odwrocweniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwedss = new System.Windows.Forms.CheckBox();
            this.chb_ti_weprzyciskutypujazdy = new System.Windows.Forms.CheckBox();
            this.chb_alarmweprzyciskutypujazdy = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinawedss = new System.Windows.Forms.NumericUpDown();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinaweprzyciskutypujazdy = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinaweniskiezasilanie = new System.Windows.Forms.NumericUpDown();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinaweprzedzial = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinawenaczepa = new System.Windows.Forms.NumericUpDown();
            this.btn_refreshInputsState = new System.Windows.Forms.Button();
            this.chb_odwrocwesyrena = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwesilnik = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwestacyjka = new System.Windows.Forms.CheckBox();
            this.chb_ti_wesyrena = new System.Windows.Forms.CheckBox();
            this.chb_ti_wesilnik = new System.Windows.Forms.CheckBox();
            this.chb_ti_westacyjka = new System.Windows.Forms.CheckBox();
            this.chb_alarmwesyrena = new System.Windows.Forms.CheckBox();
            this.chb_alarmwesilnik = new System.Windows.Forms.CheckBox();
            this.chb_alarmwestacyjka = new System.Windows.Forms.CheckBox();
            this.chb_wesyrena = new System.Windows.Forms.CheckBox();
            this.chb_wesilnik = new System.Windows.Forms.CheckBox();
            this.chb_westacyjka = new System.Windows.Forms.CheckBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.chb_odwrocweedw = new System.Windows.Forms.CheckBox();
            this.chb_ti_weedw = new System.Windows.Forms.CheckBox();
            this.chb_alarmweedw = new System.Windows.Forms.CheckBox();
            this.chb_weedw = new System.Windows.Forms.CheckBox();
            this.label82 = new System.Windows.Forms.Label();
            this.chb_odwrocwebateria = new System.Windows.Forms.CheckBox();
            this.chb_ti_webateria = new System.Windows.Forms.CheckBox();
            this.chb_alarmwebateria = new System.Windows.Forms.CheckBox();
            this.chb_webateria = new System.Windows.Forms.CheckBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinawesyrena = new System.Windows.Forms.NumericUpDown();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinawesilnik = new System.Windows.Forms.NumericUpDown();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinawestacyjka = new System.Windows.Forms.NumericUpDown();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinaweedw = new System.Windows.Forms.NumericUpDown();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinawebateria = new System.Windows.Forms.NumericUpDown();
            this.chb_roamingGsm = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chb_enableGps = new System.Windows.Forms.CheckBox();
            this.chb_enableGsm = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chb_engineSimulate = new System.Windows.Forms.CheckBox();
            this.chb_uart3 = new System.Windows.Forms.CheckBox();
            this.chb_uart2 = new System.Windows.Forms.CheckBox();
            this.chb_uart1 = new System.Windows.Forms.CheckBox();
            this.chb_charger = new System.Windows.Forms.CheckBox();
            this.chb_keyboard = new System.Windows.Forms.CheckBox();
            this.chb_RideKidnaperLEDPolarization = new System.Windows.Forms.CheckBox();
            this.tb_gsmPin = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.nud_lowVACC = new System.Windows.Forms.NumericUpDown();
            this.label111 = new System.Windows.Forms.Label();
            this.nud_logisticSize = new System.Windows.Forms.NumericUpDown();
            this.label114 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.nud_ackTime = new System.Windows.Forms.NumericUpDown();
            this.nud_lostFixes = new System.Windows.Forms.NumericUpDown();
            this.tbcConfig = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.nud_czasrejstracjibezzaplonu = new System.Windows.Forms.NumericUpDown();
            this.nud_czasrejestracjirekordow = new System.Windows.Forms.NumericUpDown();
            this.nud_gps_sleep = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_channel_2 = new System.Windows.Forms.Label();
            this.nud_channel_2 = new System.Windows.Forms.NumericUpDown();
            this.lbl_channel_1 = new System.Windows.Forms.Label();
            this.nud_channel_1 = new System.Windows.Forms.NumericUpDown();
            this.lbl_GPS_sleep = new System.Windows.Forms.Label();
            this.grb_engine_detect = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nud_engine24V = new System.Windows.Forms.NumericUpDown();
            this.lblPunktDetekcjiZasilaniaRezerwowego = new System.Windows.Forms.Label();
            this.lblVoltagePunktDetekcjiZasialaniaRezerwowego = new System.Windows.Forms.Label();
            this.nud_engine12V = new System.Windows.Forms.NumericUpDown();
            this.nud_punktdetekcjizasilaniarezerwowego = new System.Windows.Forms.NumericUpDown();
            this.lbl_24V = new System.Windows.Forms.Label();
            this.lbl_12V = new System.Windows.Forms.Label();
            this.grp_extdevices = new System.Windows.Forms.GroupBox();
            this.chb_superTilt = new System.Windows.Forms.CheckBox();
            this.chb_czujnikholowania = new System.Windows.Forms.CheckBox();
            this.grpGsmGprsConfig = new System.Windows.Forms.GroupBox();
            this.label125 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.nud_maxVoiceDuration = new System.Windows.Forms.NumericUpDown();
            this.tb_smartLockDisable = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.tb_smartLockEnable = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.nud_ringToneType = new System.Windows.Forms.NumericUpDown();
            this.nud_ringToneVolume = new System.Windows.Forms.NumericUpDown();
            this.nud_lspkAttn = new System.Windows.Forms.NumericUpDown();
            this.nud_loudGain = new System.Windows.Forms.NumericUpDown();
            this.nud_micAttenuation = new System.Windows.Forms.NumericUpDown();
            this.nud_micGain = new System.Windows.Forms.NumericUpDown();
            this.nud_minSignalLevel = new System.Windows.Forms.NumericUpDown();
            this.label123 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.nud_turnDetectTime = new System.Windows.Forms.NumericUpDown();
            this.label119 = new System.Windows.Forms.Label();
            this.nud_turnDetectAngle = new System.Windows.Forms.NumericUpDown();
            this.label118 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tb_phone1 = new System.Windows.Forms.TextBox();
            this.tb_phone2 = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.tb_phone3 = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label129 = new System.Windows.Forms.Label();
            this.tb_gsmNumbers0 = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.tb_gsmNumbers1 = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.tb_gsmNumbers2 = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.tb_gsmNumbers3 = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.urzadzenieNumerTelefonuLabel = new System.Windows.Forms.Label();
            this.tb_gsmSmsCenter = new System.Windows.Forms.TextBox();
            this.urzadzenieNumerTelefonu2Label = new System.Windows.Forms.Label();
            this.tb_gsmSmsNumbers = new System.Windows.Forms.TextBox();
            this.comboFuel2Relative = new System.Windows.Forms.CheckBox();
            this.comboTerm = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.comboNoAvgAnalog2 = new System.Windows.Forms.CheckBox();
            this.comboNoAvgAnalog1 = new System.Windows.Forms.CheckBox();
            this.comboFindFix = new System.Windows.Forms.CheckBox();
            this.comboFuel1Relative = new System.Windows.Forms.CheckBox();
            this.comboTurnDetect = new System.Windows.Forms.CheckBox();
            this.comboDistance = new System.Windows.Forms.CheckBox();
            this.comboRotate = new System.Windows.Forms.CheckBox();
            this.comboSpeed = new System.Windows.Forms.CheckBox();
            this.comboRotateType = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.refreshPresenter = new RefreshPresenter();
            this.label96 = new System.Windows.Forms.Label();
            this.txb_gps_amperage = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label100 = new System.Windows.Forms.Label();
            this.tb_flowF2 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.tb_flowF1 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.tb_phone4 = new System.Windows.Forms.TextBox();
            this.comboAnalogFuelReverse = new System.Windows.Forms.CheckBox();
            this.grpZOpcjePaliwa = new System.Windows.Forms.GroupBox();
            this.nud_flowF1Multiply = new System.Windows.Forms.NumericUpDown();
            this.label121 = new System.Windows.Forms.Label();
            this.comboFuelFlow1 = new System.Windows.Forms.CheckBox();
            this.comboFuelFlow2 = new System.Windows.Forms.CheckBox();
            this.label120 = new System.Windows.Forms.Label();
            this.nud_flowF2Multiply = new System.Windows.Forms.NumericUpDown();
            this.chbPhone4 = new System.Windows.Forms.CheckBox();
            this.chbPhone1 = new System.Windows.Forms.CheckBox();
            this.chbPhone2 = new System.Windows.Forms.CheckBox();
            this.chbPhone3 = new System.Windows.Forms.CheckBox();
            this.chb_roamingSMS = new System.Windows.Forms.CheckBox();
            this.edwImpulsCombo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.grp_advancedEntries = new System.Windows.Forms.GroupBox();
            this.edwTimeHL = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.alarmInputPicture = new System.Windows.Forms.PictureBox();
            this.dssInputPicture = new System.Windows.Forms.PictureBox();
            this.driveTypeInputPicture = new System.Windows.Forms.PictureBox();
            this.ignitionInputPicture = new System.Windows.Forms.PictureBox();
            this.addInputPicture = new System.Windows.Forms.PictureBox();
            this.luggageInputPicture = new System.Windows.Forms.PictureBox();
            this.trailerInputPicture = new System.Windows.Forms.PictureBox();
            this.attackInputPicture = new System.Windows.Forms.PictureBox();
            this.label54 = new System.Windows.Forms.Label();
            this.edwCarGroup = new System.Windows.Forms.GroupBox();
            this.edwCar = new System.Windows.Forms.RadioButton();
            this.edwCarMarque = new System.Windows.Forms.ComboBox();
            this.edwCarModelLabel = new System.Windows.Forms.Label();
            this.edwCarModel = new System.Windows.Forms.ComboBox();
            this.edwCarMarqueLabel = new System.Windows.Forms.Label();
            this.lbl_sn = new System.Windows.Forms.ToolStripStatusLabel();
            this.sn = new System.Windows.Forms.ToolStripStatusLabel();
            this.chb_voice = new System.Windows.Forms.CheckBox();
            this.tbp_customCommand = new System.Windows.Forms.TabPage();
            this.txb_command = new System.Windows.Forms.TextBox();
            this.btn_sendCommand = new System.Windows.Forms.Button();
            this.txb_commandHistory = new System.Windows.Forms.TextBox();
            this.grp_internalBatteryVoltage = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txb_additionalacc = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.grp_zdaneurzadzenia = new System.Windows.Forms.GroupBox();
            this.txb_numerseryjny = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txb_dataprodukcji = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.chb_accessBeep = new System.Windows.Forms.CheckBox();
            this.workingTimeLabel = new System.Windows.Forms.Label();
            this.btn_sendFile = new System.Windows.Forms.Button();
            this.edwEnabled = new System.Windows.Forms.CheckBox();
            this.chb_out_ISR_Green = new System.Windows.Forms.CheckBox();
            this.chb_out_ISR_Red = new System.Windows.Forms.CheckBox();
            this.sirenInputPicture = new System.Windows.Forms.PictureBox();
            this.chb_dgn_in_siren = new System.Windows.Forms.CheckBox();
            this.grp_analogRotation = new System.Windows.Forms.GroupBox();
            this.analogRotationLabel = new System.Windows.Forms.Label();
            this.analogRotationMultiplier = new System.Windows.Forms.NumericUpDown();
            this.chbEnableAnalogRotation = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.chb_showPasswords = new System.Windows.Forms.CheckBox();
            this.grp_analogRotate = new System.Windows.Forms.GroupBox();
            this.lbl_analogRotate = new System.Windows.Forms.Label();
            this.txb_analogRotate = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.chbAcceptAllIncomingCalls = new System.Windows.Forms.CheckBox();
            this.chb_alarm_simul = new System.Windows.Forms.CheckBox();
            this.lbl_flowFType = new System.Windows.Forms.Label();
            this.cmb_fuelFType = new System.Windows.Forms.ComboBox();
            this.grpDataStatus = new System.Windows.Forms.GroupBox();
            this.txb_dataState = new System.Windows.Forms.TextBox();
            this.lblDataStatus = new System.Windows.Forms.Label();
            this.openCalibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveCalibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openCalibrationDirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbpCardReader = new System.Windows.Forms.TabPage();
            this.cardReaderControl = new Dalmevio.Combo.Prog.Shared.Visualisation.DriverCard.CardReaderControl();
            this.grpCurveDetection = new System.Windows.Forms.GroupBox();
            this.wgrajFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.label49 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.nud_czasrejestracjiroamingbezzaplonu = new System.Windows.Forms.NumericUpDown();
            this.nud_czasrejestracjiroaming = new System.Windows.Forms.NumericUpDown();
            this.roamingBezZaplonuLabel = new System.Windows.Forms.Label();
            this.roamingZzaplonemLabel = new System.Windows.Forms.Label();
            this.grpHomeNetwork = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.nud_HomeNetwork = new System.Windows.Forms.NumericUpDown();
            this.lblHomeNetworkTime = new System.Windows.Forms.Label();
            this.tb_HomeNetworkCode = new System.Windows.Forms.TextBox();
            this.lblHomeNetworkCode = new System.Windows.Forms.Label();
            this.cb_HomeNetwork = new System.Windows.Forms.CheckBox();
            this.chb_enableExtendedRecord = new System.Windows.Forms.CheckBox();
            this.grpTemperature = new System.Windows.Forms.GroupBox();
            this.chb_temperature_4 = new System.Windows.Forms.CheckBox();
            this.chb_temperature_3 = new System.Windows.Forms.CheckBox();
            this.chb_temperature_2 = new System.Windows.Forms.CheckBox();
            this.chb_temperature_1 = new System.Windows.Forms.CheckBox();
            this.tb_temp4 = new System.Windows.Forms.TextBox();
            this.tb_temp3 = new System.Windows.Forms.TextBox();
            this.tb_temp2 = new System.Windows.Forms.TextBox();
            this.chb_TachoON = new System.Windows.Forms.CheckBox();
            this.grp_Tacho = new System.Windows.Forms.GroupBox();
            this.chb_TachoDayDistance = new System.Windows.Forms.CheckBox();
            this.chb_TachoDriverId2 = new System.Windows.Forms.CheckBox();
            this.chb_TachoDriverStatus = new System.Windows.Forms.CheckBox();
            this.chb_TachoDistance = new System.Windows.Forms.CheckBox();
            this.chb_TachoDriverId = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menu_main.SuspendLayout();
            this.tbc_properties.SuspendLayout();
            this.tbp_comm.SuspendLayout();
            this.grpHomeNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HomeNetwork)).BeginInit();
            this.grp_dostepDoUrzadzenia.SuspendLayout();
            this.grp_zkomunikacja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_smsspace)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.grp_komunikacja.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.grpb_gprs.SuspendLayout();
            this.tbp_ustawienia.SuspendLayout();
            this.tbcConfig.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grp_analogRotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogRotationMultiplier)).BeginInit();
            this.edwGroup.SuspendLayout();
            this.edwCarGroup.SuspendLayout();
            this.edwTypeGroup.SuspendLayout();
            this.edwHLGroup.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjiroamingbezzaplonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjiroaming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gps_sleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_channel_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_channel_1)).BeginInit();
            this.grb_engine_detect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_punktdetekcjizasilaniarezerwowego)).BeginInit();
            this.grp_extdevices.SuspendLayout();
            this.grp_identification.SuspendLayout();
            this.grp_driverIdentification.SuspendLayout();
            this.grp_driveType.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grp_Tacho.SuspendLayout();
            this.grpTemperature.SuspendLayout();
            this.grpCurveDetection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_turnDetectTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_turnDetectAngle)).BeginInit();
            this.grp_zkonfiguacja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ackTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_lostFixes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_logisticSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_makspred)).BeginInit();
            this.grpGsmGprsConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_maxVoiceDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ringToneType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ringToneVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_lspkAttn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_loudGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_micAttenuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_micGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_minSignalLevel)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.tbpCardReader.SuspendLayout();
            this.tbp_entries.SuspendLayout();
            this.grp_advancedEntries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawenapadowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawesyrena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinaweniskiezasilanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawesilnik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinaweedw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinaweprzyciskutypujazdy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawebateria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawedss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_lowVACC)).BeginInit();
            this.grp_entriesMatrix.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinaweprzedzial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawenaczepa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawestacyjka)).BeginInit();
            this.tbp_calibration.SuspendLayout();
            this.grpZOpcjePaliwa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_flowF2Multiply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_flowF1Multiply)).BeginInit();
            this.tbp_status.SuspendLayout();
            this.grpDataStatus.SuspendLayout();
            this.grp_analogRotate.SuspendLayout();
            this.grp_zdaneurzadzenia.SuspendLayout();
            this.grp_internalBatteryVoltage.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.grp_temperature.SuspendLayout();
            this.grp_daneRozszerzoneZb2.SuspendLayout();
            this.grp_danerozszerzoneZb1.SuspendLayout();
            this.grp_daneRozszerzoneUrzadzenia.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grp_voltage.SuspendLayout();
            this.grp_rstatuswyjsc.SuspendLayout();
            this.grp_zbiornikpaliwa2.SuspendLayout();
            this.tbp_statusgps.SuspendLayout();
            this.grp_gps_status.SuspendLayout();
            this.tbp_diagnostic.SuspendLayout();
            this.grp_dgn_outputsettings.SuspendLayout();
            this.grp_dgn.SuspendLayout();
            this.grp_dgn_inputsettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sirenInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dssInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveTypeInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luggageInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trailerInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attackInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addInputPicture)).BeginInit();
            this.tbp_superTilt.SuspendLayout();
            this.canExpanderTabPage.SuspendLayout();
            this.tbp_customCommand.SuspendLayout();
            this.tbp_can.SuspendLayout();
            this.canTranslatorTabPage.SuspendLayout();
            this.status_strip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbc_properties
            // 
            this.tbc_properties.Controls.Add(this.tbp_comm);
            this.tbc_properties.Controls.Add(this.tbp_ustawienia);
            this.tbc_properties.Controls.Add(this.tbp_entries);
            this.tbc_properties.Controls.Add(this.tbp_status);
            this.tbc_properties.Controls.Add(this.tbp_statusgps);
            this.tbc_properties.Controls.Add(this.tbp_calibration);
            this.tbc_properties.Controls.Add(this.tbp_can);
            this.tbc_properties.Controls.Add(this.tbp_diagnostic);
            this.tbc_properties.Controls.Add(this.tbp_superTilt);
            this.tbc_properties.Controls.Add(this.tbp_customCommand);
            resources.ApplyResources(this.tbc_properties, "tbc_properties");
            this.tbc_properties.Name = "tbc_properties";
            this.tbc_properties.SelectedIndex = 0;
            this.tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
            this.tbp_comm.Controls.Add(this.grp_zkomunikacja);
            this.tbp_comm.Controls.Add(this.grp_dostepDoUrzadzenia);
            this.tbp_comm.Controls.Add(this.groupBox11);
            this.tbp_comm.Controls.Add(this.cb_HomeNetwork);
            this.tbp_comm.Controls.Add(this.grpHomeNetwork);
            // 
            // canTabControl
            // 
            this.canTabControl.Controls.Add(this.canExpanderTabPage);
            this.canTabControl.Controls.Add(this.canTranslatorTabPage);
            // 
            // menu_main
            // 
            this.menu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem,
            this.adzenieToolStripMenuItem,
            this.bazaDanychToolStripMenuItem,
            this.pomocToolStripMenuItem});
            resources.ApplyResources(this.menu_main, "menu_main");
            this.menu_main.Name = "menu_main";
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otwórzToolStripMenuItem,
            this.zapiszJakoToolStripMenuItem,
            this.toolStripSeparator1,
            this.openCalibrationToolStripMenuItem,
            this.saveCalibrationToolStripMenuItem,
            this.openCalibrationDirToolStripMenuItem,
            this.toolStripSeparator2,
            this.zakonczToolStripMenuItem});
            this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            resources.ApplyResources(this.plikToolStripMenuItem, "plikToolStripMenuItem");
            // 
            // otwórzToolStripMenuItem
            // 
            this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            resources.ApplyResources(this.otwórzToolStripMenuItem, "otwórzToolStripMenuItem");
            this.otwórzToolStripMenuItem.Click += new System.EventHandler(this.otwórzToolStripMenuItem_Click);
            // 
            // zapiszJakoToolStripMenuItem
            // 
            this.zapiszJakoToolStripMenuItem.Name = "zapiszJakoToolStripMenuItem";
            resources.ApplyResources(this.zapiszJakoToolStripMenuItem, "zapiszJakoToolStripMenuItem");
            this.zapiszJakoToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
            // 
            // openCalibrationToolStripMenuItem
            // 
            this.openCalibrationToolStripMenuItem.Name = "openCalibrationToolStripMenuItem";
            resources.ApplyResources(this.openCalibrationToolStripMenuItem, "openCalibrationToolStripMenuItem");
            this.openCalibrationToolStripMenuItem.Click += new System.EventHandler(this.otwórzToolStripMenuItem_Click);
            // 
            // saveCalibrationToolStripMenuItem
            // 
            this.saveCalibrationToolStripMenuItem.Name = "saveCalibrationToolStripMenuItem";
            resources.ApplyResources(this.saveCalibrationToolStripMenuItem, "saveCalibrationToolStripMenuItem");
            this.saveCalibrationToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
            // 
            // openCalibrationDirToolStripMenuItem
            // 
            this.openCalibrationDirToolStripMenuItem.Name = "openCalibrationDirToolStripMenuItem";
            resources.ApplyResources(this.openCalibrationDirToolStripMenuItem, "openCalibrationDirToolStripMenuItem");
            this.openCalibrationDirToolStripMenuItem.Click += new System.EventHandler(this.openCalibrationDirToolStripMenuItem_Click);
            // 
            // zakonczToolStripMenuItem
            // 
            this.zakonczToolStripMenuItem.Name = "zakonczToolStripMenuItem";
            resources.ApplyResources(this.zakonczToolStripMenuItem, "zakonczToolStripMenuItem");
            this.zakonczToolStripMenuItem.Click += new System.EventHandler(this.zakonczToolStripMenuItem_Click);
            // 
            // adzenieToolStripMenuItem
            // 
            this.adzenieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odczytajKonfiguracjeToolStripMenuItem,
            this.zapiszKonfiguracjeToolStripMenuItem,
            this.odczytajIZapiszDoPlikuToolStripMenuItem,
            this.saveIntoDeviceToolStripMenuItem,
            this.toolStripSeparator3,
            this.wgrajFirmwareToolStripMenuItem});
            this.adzenieToolStripMenuItem.Name = "adzenieToolStripMenuItem";
            resources.ApplyResources(this.adzenieToolStripMenuItem, "adzenieToolStripMenuItem");
            // 
            // odczytajKonfiguracjeToolStripMenuItem
            // 
            this.odczytajKonfiguracjeToolStripMenuItem.Name = "odczytajKonfiguracjeToolStripMenuItem";
            resources.ApplyResources(this.odczytajKonfiguracjeToolStripMenuItem, "odczytajKonfiguracjeToolStripMenuItem");
            this.odczytajKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(this.odczytajKonfiguracjeToolStripMenuItem_Click);
            // 
            // zapiszKonfiguracjeToolStripMenuItem
            // 
            this.zapiszKonfiguracjeToolStripMenuItem.Name = "zapiszKonfiguracjeToolStripMenuItem";
            resources.ApplyResources(this.zapiszKonfiguracjeToolStripMenuItem, "zapiszKonfiguracjeToolStripMenuItem");
            this.zapiszKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(this.zapiszKonfiguracjeToolStripMenuItem_Click);
            // 
            // odczytajIZapiszDoPlikuToolStripMenuItem
            // 
            this.odczytajIZapiszDoPlikuToolStripMenuItem.Name = "odczytajIZapiszDoPlikuToolStripMenuItem";
            resources.ApplyResources(this.odczytajIZapiszDoPlikuToolStripMenuItem, "odczytajIZapiszDoPlikuToolStripMenuItem");
            this.odczytajIZapiszDoPlikuToolStripMenuItem.Click += new System.EventHandler(this.odczytajIZapiszDoPlikuToolStripMenuItem_Click_1);
            // 
            // saveIntoDeviceToolStripMenuItem
            // 
            this.saveIntoDeviceToolStripMenuItem.Name = "saveIntoDeviceToolStripMenuItem";
            resources.ApplyResources(this.saveIntoDeviceToolStripMenuItem, "saveIntoDeviceToolStripMenuItem");
            this.saveIntoDeviceToolStripMenuItem.Click += new System.EventHandler(this.saveIntoDeviceToolStripMenuItem_Click);
            // 
            // wgrajFirmwareToolStripMenuItem
            // 
            this.wgrajFirmwareToolStripMenuItem.Name = "wgrajFirmwareToolStripMenuItem";
            resources.ApplyResources(this.wgrajFirmwareToolStripMenuItem, "wgrajFirmwareToolStripMenuItem");
            this.wgrajFirmwareToolStripMenuItem.Click += new System.EventHandler(this.wgrajFirmwareToolStripMenuItem_Click);
            // 
            // bazaDanychToolStripMenuItem
            // 
            this.bazaDanychToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zapiszDoBazyDanychToolStripMenuItem});
            this.bazaDanychToolStripMenuItem.Name = "bazaDanychToolStripMenuItem";
            resources.ApplyResources(this.bazaDanychToolStripMenuItem, "bazaDanychToolStripMenuItem");
            // 
            // zapiszDoBazyDanychToolStripMenuItem
            // 
            this.zapiszDoBazyDanychToolStripMenuItem.Name = "zapiszDoBazyDanychToolStripMenuItem";
            resources.ApplyResources(this.zapiszDoBazyDanychToolStripMenuItem, "zapiszDoBazyDanychToolStripMenuItem");
            this.zapiszDoBazyDanychToolStripMenuItem.Click += new System.EventHandler(this.zapiszDoBazyDanychToolStripMenuItem_Click);
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgramieToolStripMenuItem});
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            resources.ApplyResources(this.pomocToolStripMenuItem, "pomocToolStripMenuItem");
            // 
            // oProgramieToolStripMenuItem (its Click is wired in the constructor)
            // 
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            resources.ApplyResources(this.oProgramieToolStripMenuItem, "oProgramieToolStripMenuItem");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
        }
    }
}
