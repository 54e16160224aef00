namespace Dalmevio.Combo.Prog.Shared.Visualisation {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	public partial class Combo26LTFrame : ComboBaseForm {
		/// <summary>
		/// Texts, layout and most combo box items come from the resource file.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Combo26LTFrame));
			this.status_strip = new System.Windows.Forms.StatusStrip();
			this.lbl_hardware = new System.Windows.Forms.ToolStripStatusLabel();
			this.hard = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbl_program_type = new System.Windows.Forms.ToolStripStatusLabel();
			this.soft = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbl_program_version = new System.Windows.Forms.ToolStripStatusLabel();
			this.vsoft = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbl_date = new System.Windows.Forms.ToolStripStatusLabel();
			this.date = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbl_loader = new System.Windows.Forms.ToolStripStatusLabel();
			this.loader = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbl_connection_status = new System.Windows.Forms.ToolStripStatusLabel();
			this.connection = new System.Windows.Forms.ToolStripStatusLabel();
			this.menu_main = new System.Windows.Forms.MenuStrip();
			this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveIntoDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zapiszJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zakonczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.adzenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.odczytajKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zapiszKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.odczytajIZapiszDoPlikuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bazaDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zapiszDoBazyDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tbc_properties = new System.Windows.Forms.TabControl();
			this.tbp_comm = new System.Windows.Forms.TabPage();
			this.grp_dostepDoUrzadzenia = new System.Windows.Forms.GroupBox();
			this.txb_device_password = new TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.grp_fixedData = new System.Windows.Forms.GroupBox();
			this.txb_apnfixedname = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.txb_apn_fixedipport = new System.Windows.Forms.TextBox();
			this.label66 = new System.Windows.Forms.Label();
			this.grp_zkomunikacjaustawienia = new System.Windows.Forms.GroupBox();
			this.txb_superTiltIPPort = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.cmb_servertype = new System.Windows.Forms.ComboBox();
			this.cmb_modemType = new System.Windows.Forms.ComboBox();
			this.lbl_typmodemu = new System.Windows.Forms.Label();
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
			this.cmb_edwoptions = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.grpb_gprs = new System.Windows.Forms.GroupBox();
			this.chb_roaming_gprs = new System.Windows.Forms.CheckBox();
			this.chb_continous_gprs = new System.Windows.Forms.CheckBox();
			this.chb_allow_gprs = new System.Windows.Forms.CheckBox();
			this.tbp_ustawienia = new System.Windows.Forms.TabPage();
			this.advancedSettingsGroup = new System.Windows.Forms.GroupBox();
			this.label21 = new System.Windows.Forms.Label();
			this.nud_punktdetekcjizasilaniarezerwowego = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.grb_zengine_detect = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.nud_engine24V = new System.Windows.Forms.NumericUpDown();
			this.nud_engine12V = new System.Windows.Forms.NumericUpDown();
			this.lbl_24V = new System.Windows.Forms.Label();
			this.lbl_12V = new System.Windows.Forms.Label();
			this.grp_zextdevices = new System.Windows.Forms.GroupBox();
			this.chb_towingSensor = new System.Windows.Forms.CheckBox();
			this.chb_superTilt = new System.Windows.Forms.CheckBox();
			this.chb_komunikator = new System.Windows.Forms.CheckBox();
			this.chb_expanderwyjsc = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cmb_roamingNocCzasRejestracji = new System.Windows.Forms.ComboBox();
			this.label52 = new System.Windows.Forms.Label();
			this.cmb_roamingCzasRejestracji = new System.Windows.Forms.ComboBox();
			this.label53 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.nud_czasrejestracjirekordow = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.nud_czasrejstracjibezzaplonu = new System.Windows.Forms.NumericUpDown();
			this.nud_gps_sleep = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.nud_czasreakcjinawejscia = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.lbl_GPS_sleep = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chb_power_down = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.chb_driver_identification = new System.Windows.Forms.CheckBox();
			this.chb_buzzer_login_failed = new System.Windows.Forms.CheckBox();
			this.chb_alarm_simul = new System.Windows.Forms.CheckBox();
			this.chb_buzzer = new System.Windows.Forms.CheckBox();
			this.lbl_channel_2 = new System.Windows.Forms.Label();
			this.nud_channel_2 = new System.Windows.Forms.NumericUpDown();
			this.lbl_channel_1 = new System.Windows.Forms.Label();
			this.nud_channel_1 = new System.Windows.Forms.NumericUpDown();
			this.chb_channel2_navigating = new System.Windows.Forms.CheckBox();
			this.chb_channel1_navigating = new System.Windows.Forms.CheckBox();
			this.chb_drivetype = new System.Windows.Forms.CheckBox();
			this.tbp_entries = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label60 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.chb_alarmweniskiegozasilania = new System.Windows.Forms.CheckBox();
			this.chb_alarmweprzedzialuladunkowego = new System.Windows.Forms.CheckBox();
			this.chb_odwrocwejscieprzedzialu = new System.Windows.Forms.CheckBox();
			this.chb_ti_niskiezasilanie = new System.Windows.Forms.CheckBox();
			this.label61 = new System.Windows.Forms.Label();
			this.chb_ti_przedzialuladunkowego = new System.Windows.Forms.CheckBox();
			this.label68 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.chb_wejscieniskiegozasilania = new System.Windows.Forms.CheckBox();
			this.label73 = new System.Windows.Forms.Label();
			this.chb_wejscieprzedzialuladunkowego = new System.Windows.Forms.CheckBox();
			this.entriesMapping = new EntriesMapping();
			this.tbp_status = new System.Windows.Forms.TabPage();
			this.grp_daneRozszerzoneUrzadzenia = new System.Windows.Forms.GroupBox();
			this.lbl_liczbazalaczenurzadzenia = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.lbl_czaspracyurzadzenia = new System.Windows.Forms.Label();
			this.txb_czaspracyurzadzenia = new System.Windows.Forms.TextBox();
			this.txb_datainstalacji = new System.Windows.Forms.TextBox();
			this.lbl_datainstalacjiurzadzenia = new System.Windows.Forms.Label();
			this.grp_zdaneurzadzenia = new System.Windows.Forms.GroupBox();
			this.txb_numerseryjny = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.txb_dataprodukcji = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.grp_zdanedodatkowe = new System.Windows.Forms.GroupBox();
			this.label33 = new System.Windows.Forms.Label();
			this.nud_makspred = new System.Windows.Forms.NumericUpDown();
			this.txb_liczbazalaczenurzadzenia = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.lbl_maxpredkosc = new System.Windows.Forms.Label();
			this.grp_voltage = new System.Windows.Forms.GroupBox();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.txb_additionalacc = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.txb_in_voltage = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.grp_zstatuswyjsc = new System.Windows.Forms.GroupBox();
			this.chb_uspienie = new System.Windows.Forms.CheckBox();
			this.grp_zbiornikpaliwa2 = new System.Windows.Forms.GroupBox();
			this.label36 = new System.Windows.Forms.Label();
			this.tb_poziompaliwa2 = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.chb_korekcjadlasondy2 = new System.Windows.Forms.CheckBox();
			this.chb_pomiarpaliwa2 = new System.Windows.Forms.CheckBox();
			this.tb_maxnapieciezbiornik2 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.tb_minnapieciezbiornik2 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.tb_pojemnosczbiornik2 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label34 = new System.Windows.Forms.Label();
			this.tb_poziompaliwa1 = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.chb_pomiarcanexpander = new System.Windows.Forms.CheckBox();
			this.chb_korekcjadlasondy1 = new System.Windows.Forms.CheckBox();
			this.chb_pomiarciagly = new System.Windows.Forms.CheckBox();
			this.chb_pomiarroznicowy = new System.Windows.Forms.CheckBox();
			this.chb_pomiarpaliwa1 = new System.Windows.Forms.CheckBox();
			this.tb_maxnapieciezbiornik1 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.tb_minnapieciezbiornik1 = new System.Windows.Forms.TextBox();
			this.lbl_minnapieciezbiornik1 = new System.Windows.Forms.Label();
			this.tb_pojemnosc1 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.tbp_statusgps = new System.Windows.Forms.TabPage();
			this.grp_gps = new GpsControl();
			this.grp_gsm = new GsmControl();
			this.grp_gps_status = new System.Windows.Forms.GroupBox();
			this.label39 = new System.Windows.Forms.Label();
			this.txb_gps_voltage = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.grp_gpsgsm = new System.Windows.Forms.GroupBox();
			this.rdb_statusgsm = new System.Windows.Forms.RadioButton();
			this.rdb_statusgps = new System.Windows.Forms.RadioButton();
			this.tbp_diagnostic = new System.Windows.Forms.TabPage();
			this.grp_dgn_outputsettings = new System.Windows.Forms.GroupBox();
			this.chb_out_diodaGreen = new System.Windows.Forms.CheckBox();
			this.chb_out_diodaRed = new System.Windows.Forms.CheckBox();
			this.chb_out_dioda = new System.Windows.Forms.CheckBox();
			this.chb_out_buzzer = new System.Windows.Forms.CheckBox();
			this.chb_out_stop = new System.Windows.Forms.CheckBox();
			this.chb_out_ch2 = new System.Windows.Forms.CheckBox();
			this.chb_out_ch1 = new System.Windows.Forms.CheckBox();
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
			this.tbp_superTilt = new System.Windows.Forms.TabPage();
			this.superTiltControl = new SuperTiltControl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.status_strip.SuspendLayout();
			this.menu_main.SuspendLayout();
			this.tbc_properties.SuspendLayout();
			this.tbp_comm.SuspendLayout();
			this.grp_dostepDoUrzadzenia.SuspendLayout();
			this.grp_fixedData.SuspendLayout();
			this.grp_zkomunikacjaustawienia.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_smsspace)).BeginInit();
			this.grp_komunikacja.SuspendLayout();
			this.grpb_gprs.SuspendLayout();
			this.tbp_ustawienia.SuspendLayout();
			this.advancedSettingsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_punktdetekcjizasilaniarezerwowego)).BeginInit();
			this.grb_zengine_detect.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).BeginInit();
			this.grp_zextdevices.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_gps_sleep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawejscia)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_channel_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_channel_1)).BeginInit();
			this.tbp_entries.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tbp_status.SuspendLayout();
			this.grp_daneRozszerzoneUrzadzenia.SuspendLayout();
			this.grp_zdaneurzadzenia.SuspendLayout();
			this.grp_zdanedodatkowe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_makspred)).BeginInit();
			this.grp_voltage.SuspendLayout();
			this.grp_zstatuswyjsc.SuspendLayout();
			this.grp_zbiornikpaliwa2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tbp_statusgps.SuspendLayout();
			this.grp_gps_status.SuspendLayout();
			this.grp_gpsgsm.SuspendLayout();
			this.tbp_diagnostic.SuspendLayout();
			this.grp_dgn_outputsettings.SuspendLayout();
			this.grp_dgn.SuspendLayout();
			this.grp_dgn_inputsettings.SuspendLayout();
			this.tbp_superTilt.SuspendLayout();
			this.SuspendLayout();
			//
			// status_strip
			//
			this.status_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_hardware,
            this.hard,
            this.lbl_program_type,
            this.soft,
            this.lbl_program_version,
            this.vsoft,
            this.lbl_date,
            this.date,
            this.lbl_loader,
            this.loader,
            this.lbl_connection_status,
            this.connection});
			resources.ApplyResources(this.status_strip, "status_strip");
			this.status_strip.Name = "status_strip";
			//
			// lbl_hardware
			//
			this.lbl_hardware.Name = "lbl_hardware";
			resources.ApplyResources(this.lbl_hardware, "lbl_hardware");
			//
			// hard
			//
			this.hard.Name = "hard";
			resources.ApplyResources(this.hard, "hard");
			//
			// lbl_program_type
			//
			this.lbl_program_type.Name = "lbl_program_type";
			resources.ApplyResources(this.lbl_program_type, "lbl_program_type");
			//
			// soft
			//
			this.soft.Name = "soft";
			resources.ApplyResources(this.soft, "soft");
			//
			// lbl_program_version
			//
			this.lbl_program_version.Name = "lbl_program_version";
			resources.ApplyResources(this.lbl_program_version, "lbl_program_version");
			//
			// vsoft
			//
			this.vsoft.Name = "vsoft";
			resources.ApplyResources(this.vsoft, "vsoft");
			//
			// lbl_date
			//
			this.lbl_date.Name = "lbl_date";
			resources.ApplyResources(this.lbl_date, "lbl_date");
			//
			// date
			//
			this.date.Name = "date";
			resources.ApplyResources(this.date, "date");
			//
			// lbl_loader
			//
			this.lbl_loader.Name = "lbl_loader";
			resources.ApplyResources(this.lbl_loader, "lbl_loader");
			//
			// loader
			//
			this.loader.Name = "loader";
			resources.ApplyResources(this.loader, "loader");
			//
			// lbl_connection_status
			//
			this.lbl_connection_status.Name = "lbl_connection_status";
			resources.ApplyResources(this.lbl_connection_status, "lbl_connection_status");
			//
			// connection
			//
			this.connection.Name = "connection";
			resources.ApplyResources(this.connection, "connection");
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
            this.saveIntoDeviceToolStripMenuItem,
            this.zapiszJakoToolStripMenuItem,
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
			// saveIntoDeviceToolStripMenuItem
			//
			this.saveIntoDeviceToolStripMenuItem.Name = "saveIntoDeviceToolStripMenuItem";
			resources.ApplyResources(this.saveIntoDeviceToolStripMenuItem, "saveIntoDeviceToolStripMenuItem");
			this.saveIntoDeviceToolStripMenuItem.Click += new System.EventHandler(this.saveIntoDeviceToolStripMenuItem_Click);
			//
			// zapiszJakoToolStripMenuItem
			//
			this.zapiszJakoToolStripMenuItem.Name = "zapiszJakoToolStripMenuItem";
			resources.ApplyResources(this.zapiszJakoToolStripMenuItem, "zapiszJakoToolStripMenuItem");
			this.zapiszJakoToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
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
            this.odczytajIZapiszDoPlikuToolStripMenuItem});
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
			// oProgramieToolStripMenuItem
			//
			this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
			resources.ApplyResources(this.oProgramieToolStripMenuItem, "oProgramieToolStripMenuItem");
			//
			// tbc_properties
			//
			resources.ApplyResources(this.tbc_properties, "tbc_properties");
			this.tbc_properties.Controls.Add(this.tbp_comm);
			this.tbc_properties.Controls.Add(this.tbp_ustawienia);
			this.tbc_properties.Controls.Add(this.tbp_entries);
			this.tbc_properties.Controls.Add(this.tbp_status);
			this.tbc_properties.Controls.Add(this.tbp_statusgps);
			this.tbc_properties.Controls.Add(this.tbp_diagnostic);
			this.tbc_properties.Controls.Add(this.tbp_superTilt);
			this.tbc_properties.Name = "tbc_properties";
			this.tbc_properties.SelectedIndex = 0;
			this.tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
			//
			// tbp_comm
			//
			this.tbp_comm.Controls.Add(this.grp_dostepDoUrzadzenia);
			this.tbp_comm.Controls.Add(this.grp_fixedData);
			this.tbp_comm.Controls.Add(this.grp_zkomunikacjaustawienia);
			this.tbp_comm.Controls.Add(this.grp_komunikacja);
			this.tbp_comm.Controls.Add(this.cmb_edwoptions);
			this.tbp_comm.Controls.Add(this.label10);
			this.tbp_comm.Controls.Add(this.grpb_gprs);
			resources.ApplyResources(this.tbp_comm, "tbp_comm");
			this.tbp_comm.Name = "tbp_comm";
			this.tbp_comm.UseVisualStyleBackColor = true;
			//
			// grp_dostepDoUrzadzenia
			//
			this.grp_dostepDoUrzadzenia.Controls.Add(this.txb_device_password);
			this.grp_dostepDoUrzadzenia.Controls.Add(this.label3);
			resources.ApplyResources(this.grp_dostepDoUrzadzenia, "grp_dostepDoUrzadzenia");
			this.grp_dostepDoUrzadzenia.Name = "grp_dostepDoUrzadzenia";
			this.grp_dostepDoUrzadzenia.TabStop = false;
			//
			// txb_device_password
			//
			resources.ApplyResources(this.txb_device_password, "txb_device_password");
			this.txb_device_password.Name = "txb_device_password";
			//
			// label3
			//
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			//
			// grp_fixedData
			//
			this.grp_fixedData.Controls.Add(this.txb_apnfixedname);
			this.grp_fixedData.Controls.Add(this.label65);
			this.grp_fixedData.Controls.Add(this.txb_apn_fixedipport);
			this.grp_fixedData.Controls.Add(this.label66);
			resources.ApplyResources(this.grp_fixedData, "grp_fixedData");
			this.grp_fixedData.Name = "grp_fixedData";
			this.grp_fixedData.TabStop = false;
			//
			// txb_apnfixedname
			//
			resources.ApplyResources(this.txb_apnfixedname, "txb_apnfixedname");
			this.txb_apnfixedname.Name = "txb_apnfixedname";
			this.txb_apnfixedname.TextChanged += new System.EventHandler(this.txb_apnfixedname_TextChanged);
			//
			// label65
			//
			resources.ApplyResources(this.label65, "label65");
			this.label65.MaximumSize = new System.Drawing.Size(150, 0);
			this.label65.Name = "label65";
			//
			// txb_apn_fixedipport
			//
			resources.ApplyResources(this.txb_apn_fixedipport, "txb_apn_fixedipport");
			this.txb_apn_fixedipport.Name = "txb_apn_fixedipport";
			this.txb_apn_fixedipport.TextChanged += new System.EventHandler(this.txb_apn_fixedipport_TextChanged);
			//
			// label66
			//
			resources.ApplyResources(this.label66, "label66");
			this.label66.MaximumSize = new System.Drawing.Size(150, 0);
			this.label66.Name = "label66";
			//
			// grp_zkomunikacjaustawienia
			//
			this.grp_zkomunikacjaustawienia.Controls.Add(this.txb_superTiltIPPort);
			this.grp_zkomunikacjaustawienia.Controls.Add(this.label32);
			this.grp_zkomunikacjaustawienia.Controls.Add(this.label16);
			this.grp_zkomunikacjaustawienia.Controls.Add(this.cmb_servertype);
			this.grp_zkomunikacjaustawienia.Controls.Add(this.cmb_modemType);
			this.grp_zkomunikacjaustawienia.Controls.Add(this.lbl_typmodemu);
			this.grp_zkomunikacjaustawienia.Controls.Add(this.label20);
			this.grp_zkomunikacjaustawienia.Controls.Add(this.nud_smsspace);
			this.grp_zkomunikacjaustawienia.Controls.Add(this.lbl_transmission_time);
			resources.ApplyResources(this.grp_zkomunikacjaustawienia, "grp_zkomunikacjaustawienia");
			this.grp_zkomunikacjaustawienia.Name = "grp_zkomunikacjaustawienia";
			this.grp_zkomunikacjaustawienia.TabStop = false;
			//
			// txb_superTiltIPPort
			//
			resources.ApplyResources(this.txb_superTiltIPPort, "txb_superTiltIPPort");
			this.txb_superTiltIPPort.Name = "txb_superTiltIPPort";
			//
			// label32
			//
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			//
			// label16
			//
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			//
			// cmb_servertype
			//
			this.cmb_servertype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmb_servertype, "cmb_servertype");
			this.cmb_servertype.FormattingEnabled = true;
			this.cmb_servertype.Items.AddRange(new object[] {
            resources.GetString("cmb_servertype.Items"),
            resources.GetString("cmb_servertype.Items1"),
            resources.GetString("cmb_servertype.Items2"),
            resources.GetString("cmb_servertype.Items3"),
            resources.GetString("cmb_servertype.Items4"),
            resources.GetString("cmb_servertype.Items5"),
            resources.GetString("cmb_servertype.Items6"),
            resources.GetString("cmb_servertype.Items7"),
            resources.GetString("cmb_servertype.Items8"),
            resources.GetString("cmb_servertype.Items9"),
            resources.GetString("cmb_servertype.Items10"),
            resources.GetString("cmb_servertype.Items11"),
            resources.GetString("cmb_servertype.Items12"),
            resources.GetString("cmb_servertype.Items13"),
            resources.GetString("cmb_servertype.Items14"),
            resources.GetString("cmb_servertype.Items15"),
            resources.GetString("cmb_servertype.Items16"),
            resources.GetString("cmb_servertype.Items17")});
			this.cmb_servertype.Name = "cmb_servertype";
			//
			// cmb_modemType
			//
			this.cmb_modemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmb_modemType, "cmb_modemType");
			this.cmb_modemType.FormattingEnabled = true;
			this.cmb_modemType.Items.AddRange(new object[] {
            resources.GetString("cmb_modemType.Items"),
            resources.GetString("cmb_modemType.Items1"),
            resources.GetString("cmb_modemType.Items2")});
			this.cmb_modemType.Name = "cmb_modemType";
			//
			// lbl_typmodemu
			//
			resources.ApplyResources(this.lbl_typmodemu, "lbl_typmodemu");
			this.lbl_typmodemu.Name = "lbl_typmodemu";
			//
			// label20
			//
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			//
			// nud_smsspace
			//
			resources.ApplyResources(this.nud_smsspace, "nud_smsspace");
			this.nud_smsspace.Name = "nud_smsspace";
			//
			// lbl_transmission_time
			//
			resources.ApplyResources(this.lbl_transmission_time, "lbl_transmission_time");
			this.lbl_transmission_time.MaximumSize = new System.Drawing.Size(100, 0);
			this.lbl_transmission_time.Name = "lbl_transmission_time";
			//
			// grp_komunikacja
			//
			this.grp_komunikacja.Controls.Add(this.txb_apn_telephone);
			this.grp_komunikacja.Controls.Add(this.lbl_apn_telephone);
			this.grp_komunikacja.Controls.Add(this.txb_apn_ipport_second);
			this.grp_komunikacja.Controls.Add(this.lbl_second_apn_ip);
			this.grp_komunikacja.Controls.Add(this.txb_apn_ipport);
			this.grp_komunikacja.Controls.Add(this.lbl_apn_ip);
			this.grp_komunikacja.Controls.Add(this.txb_apn_password);
			this.grp_komunikacja.Controls.Add(this.label2);
			this.grp_komunikacja.Controls.Add(this.txb_apn_user);
			this.grp_komunikacja.Controls.Add(this.lbl_apn_user);
			this.grp_komunikacja.Controls.Add(this.txb_apn_name);
			this.grp_komunikacja.Controls.Add(this.lbl_apn_name);
			resources.ApplyResources(this.grp_komunikacja, "grp_komunikacja");
			this.grp_komunikacja.Name = "grp_komunikacja";
			this.grp_komunikacja.TabStop = false;
			//
			// txb_apn_telephone
			//
			resources.ApplyResources(this.txb_apn_telephone, "txb_apn_telephone");
			this.txb_apn_telephone.Name = "txb_apn_telephone";
			//
			// lbl_apn_telephone
			//
			resources.ApplyResources(this.lbl_apn_telephone, "lbl_apn_telephone");
			this.lbl_apn_telephone.Name = "lbl_apn_telephone";
			//
			// txb_apn_ipport_second
			//
			resources.ApplyResources(this.txb_apn_ipport_second, "txb_apn_ipport_second");
			this.txb_apn_ipport_second.Name = "txb_apn_ipport_second";
			//
			// lbl_second_apn_ip
			//
			this.lbl_second_apn_ip.AutoEllipsis = true;
			resources.ApplyResources(this.lbl_second_apn_ip, "lbl_second_apn_ip");
			this.lbl_second_apn_ip.MaximumSize = new System.Drawing.Size(141, 0);
			this.lbl_second_apn_ip.Name = "lbl_second_apn_ip";
			//
			// txb_apn_ipport
			//
			resources.ApplyResources(this.txb_apn_ipport, "txb_apn_ipport");
			this.txb_apn_ipport.Name = "txb_apn_ipport";
			//
			// lbl_apn_ip
			//
			resources.ApplyResources(this.lbl_apn_ip, "lbl_apn_ip");
			this.lbl_apn_ip.Name = "lbl_apn_ip";
			//
			// txb_apn_password
			//
			resources.ApplyResources(this.txb_apn_password, "txb_apn_password");
			this.txb_apn_password.Name = "txb_apn_password";
			//
			// label2
			//
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			//
			// txb_apn_user
			//
			resources.ApplyResources(this.txb_apn_user, "txb_apn_user");
			this.txb_apn_user.Name = "txb_apn_user";
			//
			// lbl_apn_user
			//
			resources.ApplyResources(this.lbl_apn_user, "lbl_apn_user");
			this.lbl_apn_user.Name = "lbl_apn_user";
			//
			// txb_apn_name
			//
			resources.ApplyResources(this.txb_apn_name, "txb_apn_name");
			this.txb_apn_name.Name = "txb_apn_name";
			//
			// lbl_apn_name
			//
			resources.ApplyResources(this.lbl_apn_name, "lbl_apn_name");
			this.lbl_apn_name.Name = "lbl_apn_name";
			//
			// cmb_edwoptions
			//
			this.cmb_edwoptions.FormattingEnabled = true;
			this.cmb_edwoptions.Items.AddRange(new object[] {
            resources.GetString("cmb_edwoptions.Items"),
            resources.GetString("cmb_edwoptions.Items1"),
            resources.GetString("cmb_edwoptions.Items2")});
			resources.ApplyResources(this.cmb_edwoptions, "cmb_edwoptions");
			this.cmb_edwoptions.Name = "cmb_edwoptions";
			//
			// label10
			//
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			//
			// grpb_gprs
			//
			this.grpb_gprs.Controls.Add(this.chb_roaming_gprs);
			this.grpb_gprs.Controls.Add(this.chb_continous_gprs);
			this.grpb_gprs.Controls.Add(this.chb_allow_gprs);
			resources.ApplyResources(this.grpb_gprs, "grpb_gprs");
			this.grpb_gprs.Name = "grpb_gprs";
			this.grpb_gprs.TabStop = false;
			//
			// chb_roaming_gprs
			//
			resources.ApplyResources(this.chb_roaming_gprs, "chb_roaming_gprs");
			this.chb_roaming_gprs.Name = "chb_roaming_gprs";
			this.chb_roaming_gprs.UseVisualStyleBackColor = true;
			//
			// chb_continous_gprs
			//
			resources.ApplyResources(this.chb_continous_gprs, "chb_continous_gprs");
			this.chb_continous_gprs.Name = "chb_continous_gprs";
			this.chb_continous_gprs.UseVisualStyleBackColor = true;
			//
			// chb_allow_gprs
			//
			resources.ApplyResources(this.chb_allow_gprs, "chb_allow_gprs");
			this.chb_allow_gprs.Name = "chb_allow_gprs";
			this.chb_allow_gprs.UseVisualStyleBackColor = true;
			//
			// tbp_ustawienia
			//
			this.tbp_ustawienia.Controls.Add(this.advancedSettingsGroup);
			this.tbp_ustawienia.Controls.Add(this.grb_zengine_detect);
			this.tbp_ustawienia.Controls.Add(this.grp_zextdevices);
			this.tbp_ustawienia.Controls.Add(this.groupBox4);
			this.tbp_ustawienia.Controls.Add(this.groupBox3);
			this.tbp_ustawienia.Controls.Add(this.label5);
			this.tbp_ustawienia.Controls.Add(this.label1);
			this.tbp_ustawienia.Controls.Add(this.chb_driver_identification);
			this.tbp_ustawienia.Controls.Add(this.chb_buzzer_login_failed);
			this.tbp_ustawienia.Controls.Add(this.chb_alarm_simul);
			this.tbp_ustawienia.Controls.Add(this.chb_buzzer);
			this.tbp_ustawienia.Controls.Add(this.lbl_channel_2);
			this.tbp_ustawienia.Controls.Add(this.nud_channel_2);
			this.tbp_ustawienia.Controls.Add(this.lbl_channel_1);
			this.tbp_ustawienia.Controls.Add(this.nud_channel_1);
			this.tbp_ustawienia.Controls.Add(this.chb_channel2_navigating);
			this.tbp_ustawienia.Controls.Add(this.chb_channel1_navigating);
			this.tbp_ustawienia.Controls.Add(this.chb_drivetype);
			resources.ApplyResources(this.tbp_ustawienia, "tbp_ustawienia");
			this.tbp_ustawienia.Name = "tbp_ustawienia";
			this.tbp_ustawienia.UseVisualStyleBackColor = true;
			//
			// advancedSettingsGroup
			//
			this.advancedSettingsGroup.Controls.Add(this.label21);
			this.advancedSettingsGroup.Controls.Add(this.nud_punktdetekcjizasilaniarezerwowego);
			this.advancedSettingsGroup.Controls.Add(this.label6);
			resources.ApplyResources(this.advancedSettingsGroup, "advancedSettingsGroup");
			this.advancedSettingsGroup.Name = "advancedSettingsGroup";
			this.advancedSettingsGroup.TabStop = false;
			//
			// label21
			//
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			//
			// nud_punktdetekcjizasilaniarezerwowego
			//
			this.nud_punktdetekcjizasilaniarezerwowego.DecimalPlaces = 1;
			resources.ApplyResources(this.nud_punktdetekcjizasilaniarezerwowego, "nud_punktdetekcjizasilaniarezerwowego");
			this.nud_punktdetekcjizasilaniarezerwowego.Name = "nud_punktdetekcjizasilaniarezerwowego";
			//
			// label6
			//
			resources.ApplyResources(this.label6, "label6");
			this.label6.MaximumSize = new System.Drawing.Size(150, 0);
			this.label6.Name = "label6";
			//
			// grb_zengine_detect
			//
			this.grb_zengine_detect.Controls.Add(this.label19);
			this.grb_zengine_detect.Controls.Add(this.label4);
			this.grb_zengine_detect.Controls.Add(this.nud_engine24V);
			this.grb_zengine_detect.Controls.Add(this.nud_engine12V);
			this.grb_zengine_detect.Controls.Add(this.lbl_24V);
			this.grb_zengine_detect.Controls.Add(this.lbl_12V);
			resources.ApplyResources(this.grb_zengine_detect, "grb_zengine_detect");
			this.grb_zengine_detect.Name = "grb_zengine_detect";
			this.grb_zengine_detect.TabStop = false;
			//
			// label19
			//
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			//
			// label4
			//
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			//
			// nud_engine24V
			//
			this.nud_engine24V.DecimalPlaces = 1;
			resources.ApplyResources(this.nud_engine24V, "nud_engine24V");
			this.nud_engine24V.Name = "nud_engine24V";
			//
			// nud_engine12V
			//
			this.nud_engine12V.DecimalPlaces = 1;
			resources.ApplyResources(this.nud_engine12V, "nud_engine12V");
			this.nud_engine12V.Name = "nud_engine12V";
			//
			// lbl_24V
			//
			resources.ApplyResources(this.lbl_24V, "lbl_24V");
			this.lbl_24V.Name = "lbl_24V";
			//
			// lbl_12V
			//
			resources.ApplyResources(this.lbl_12V, "lbl_12V");
			this.lbl_12V.Name = "lbl_12V";
			//
			// grp_zextdevices
			//
			this.grp_zextdevices.Controls.Add(this.chb_towingSensor);
			this.grp_zextdevices.Controls.Add(this.chb_superTilt);
			this.grp_zextdevices.Controls.Add(this.chb_komunikator);
			this.grp_zextdevices.Controls.Add(this.chb_expanderwyjsc);
			resources.ApplyResources(this.grp_zextdevices, "grp_zextdevices");
			this.grp_zextdevices.Name = "grp_zextdevices";
			this.grp_zextdevices.TabStop = false;
			//
			// chb_towingSensor
			//
			resources.ApplyResources(this.chb_towingSensor, "chb_towingSensor");
			this.chb_towingSensor.Name = "chb_towingSensor";
			this.chb_towingSensor.UseVisualStyleBackColor = true;
			//
			// chb_superTilt
			//
			resources.ApplyResources(this.chb_superTilt, "chb_superTilt");
			this.chb_superTilt.Name = "chb_superTilt";
			this.chb_superTilt.UseVisualStyleBackColor = true;
			//
			// chb_komunikator
			//
			resources.ApplyResources(this.chb_komunikator, "chb_komunikator");
			this.chb_komunikator.Name = "chb_komunikator";
			this.chb_komunikator.UseVisualStyleBackColor = true;
			//
			// chb_expanderwyjsc
			//
			resources.ApplyResources(this.chb_expanderwyjsc, "chb_expanderwyjsc");
			this.chb_expanderwyjsc.Name = "chb_expanderwyjsc";
			this.chb_expanderwyjsc.UseVisualStyleBackColor = true;
			//
			// groupBox4
			//
			this.groupBox4.Controls.Add(this.cmb_roamingNocCzasRejestracji);
			this.groupBox4.Controls.Add(this.label52);
			this.groupBox4.Controls.Add(this.cmb_roamingCzasRejestracji);
			this.groupBox4.Controls.Add(this.label53);
			this.groupBox4.Controls.Add(this.label24);
			this.groupBox4.Controls.Add(this.nud_czasrejestracjirekordow);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.label25);
			this.groupBox4.Controls.Add(this.label23);
			this.groupBox4.Controls.Add(this.label22);
			this.groupBox4.Controls.Add(this.nud_czasrejstracjibezzaplonu);
			this.groupBox4.Controls.Add(this.nud_gps_sleep);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.nud_czasreakcjinawejscia);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.lbl_GPS_sleep);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			//
			// cmb_roamingNocCzasRejestracji
			//
			this.cmb_roamingNocCzasRejestracji.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_roamingNocCzasRejestracji.FormattingEnabled = true;
			resources.ApplyResources(this.cmb_roamingNocCzasRejestracji, "cmb_roamingNocCzasRejestracji");
			this.cmb_roamingNocCzasRejestracji.Name = "cmb_roamingNocCzasRejestracji";
			//
			// label52
			//
			resources.ApplyResources(this.label52, "label52");
			this.label52.MaximumSize = new System.Drawing.Size(170, 0);
			this.label52.Name = "label52";
			//
			// cmb_roamingCzasRejestracji
			//
			this.cmb_roamingCzasRejestracji.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_roamingCzasRejestracji.FormattingEnabled = true;
			resources.ApplyResources(this.cmb_roamingCzasRejestracji, "cmb_roamingCzasRejestracji");
			this.cmb_roamingCzasRejestracji.Name = "cmb_roamingCzasRejestracji";
			//
			// label53
			//
			resources.ApplyResources(this.label53, "label53");
			this.label53.MaximumSize = new System.Drawing.Size(170, 0);
			this.label53.Name = "label53";
			//
			// label24
			//
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			//
			// nud_czasrejestracjirekordow
			//
			resources.ApplyResources(this.nud_czasrejestracjirekordow, "nud_czasrejestracjirekordow");
			this.nud_czasrejestracjirekordow.Name = "nud_czasrejestracjirekordow";
			//
			// label8
			//
			resources.ApplyResources(this.label8, "label8");
			this.label8.MaximumSize = new System.Drawing.Size(170, 0);
			this.label8.Name = "label8";
			//
			// label25
			//
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			//
			// label23
			//
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			//
			// label22
			//
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			//
			// nud_czasrejstracjibezzaplonu
			//
			resources.ApplyResources(this.nud_czasrejstracjibezzaplonu, "nud_czasrejstracjibezzaplonu");
			this.nud_czasrejstracjibezzaplonu.Name = "nud_czasrejstracjibezzaplonu";
			//
			// nud_gps_sleep
			//
			resources.ApplyResources(this.nud_gps_sleep, "nud_gps_sleep");
			this.nud_gps_sleep.Name = "nud_gps_sleep";
			//
			// label9
			//
			resources.ApplyResources(this.label9, "label9");
			this.label9.MaximumSize = new System.Drawing.Size(170, 0);
			this.label9.Name = "label9";
			//
			// nud_czasreakcjinawejscia
			//
			resources.ApplyResources(this.nud_czasreakcjinawejscia, "nud_czasreakcjinawejscia");
			this.nud_czasreakcjinawejscia.Name = "nud_czasreakcjinawejscia";
			//
			// label7
			//
			resources.ApplyResources(this.label7, "label7");
			this.label7.MaximumSize = new System.Drawing.Size(170, 0);
			this.label7.Name = "label7";
			//
			// lbl_GPS_sleep
			//
			resources.ApplyResources(this.lbl_GPS_sleep, "lbl_GPS_sleep");
			this.lbl_GPS_sleep.Name = "lbl_GPS_sleep";
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.chb_power_down);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			//
			// chb_power_down
			//
			resources.ApplyResources(this.chb_power_down, "chb_power_down");
			this.chb_power_down.Name = "chb_power_down";
			this.chb_power_down.UseVisualStyleBackColor = true;
			//
			// label5
			//
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			//
			// label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			//
			// chb_driver_identification
			//
			resources.ApplyResources(this.chb_driver_identification, "chb_driver_identification");
			this.chb_driver_identification.Name = "chb_driver_identification";
			this.chb_driver_identification.UseVisualStyleBackColor = true;
			//
			// chb_buzzer_login_failed
			//
			resources.ApplyResources(this.chb_buzzer_login_failed, "chb_buzzer_login_failed");
			this.chb_buzzer_login_failed.Name = "chb_buzzer_login_failed";
			this.chb_buzzer_login_failed.UseVisualStyleBackColor = true;
			//
			// chb_alarm_simul
			//
			resources.ApplyResources(this.chb_alarm_simul, "chb_alarm_simul");
			this.chb_alarm_simul.Name = "chb_alarm_simul";
			this.chb_alarm_simul.UseVisualStyleBackColor = true;
			//
			// chb_buzzer
			//
			resources.ApplyResources(this.chb_buzzer, "chb_buzzer");
			this.chb_buzzer.Name = "chb_buzzer";
			this.chb_buzzer.UseVisualStyleBackColor = true;
			//
			// lbl_channel_2
			//
			resources.ApplyResources(this.lbl_channel_2, "lbl_channel_2");
			this.lbl_channel_2.Name = "lbl_channel_2";
			//
			// nud_channel_2
			//
			resources.ApplyResources(this.nud_channel_2, "nud_channel_2");
			this.nud_channel_2.Name = "nud_channel_2";
			//
			// lbl_channel_1
			//
			resources.ApplyResources(this.lbl_channel_1, "lbl_channel_1");
			this.lbl_channel_1.Name = "lbl_channel_1";
			//
			// nud_channel_1
			//
			resources.ApplyResources(this.nud_channel_1, "nud_channel_1");
			this.nud_channel_1.Name = "nud_channel_1";
			//
			// chb_channel2_navigating
			//
			resources.ApplyResources(this.chb_channel2_navigating, "chb_channel2_navigating");
			this.chb_channel2_navigating.Name = "chb_channel2_navigating";
			this.chb_channel2_navigating.UseVisualStyleBackColor = true;
			//
			// chb_channel1_navigating
			//
			resources.ApplyResources(this.chb_channel1_navigating, "chb_channel1_navigating");
			this.chb_channel1_navigating.Name = "chb_channel1_navigating";
			this.chb_channel1_navigating.UseVisualStyleBackColor = true;
			//
			// chb_drivetype
			//
			resources.ApplyResources(this.chb_drivetype, "chb_drivetype");
			this.chb_drivetype.Name = "chb_drivetype";
			this.chb_drivetype.UseVisualStyleBackColor = true;
			//
			// tbp_entries
			//
			this.tbp_entries.Controls.Add(this.groupBox2);
			this.tbp_entries.Controls.Add(this.entriesMapping);
			resources.ApplyResources(this.tbp_entries, "tbp_entries");
			this.tbp_entries.Name = "tbp_entries";
			this.tbp_entries.UseVisualStyleBackColor = true;
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.label60);
			this.groupBox2.Controls.Add(this.label59);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.chb_alarmweniskiegozasilania);
			this.groupBox2.Controls.Add(this.chb_alarmweprzedzialuladunkowego);
			this.groupBox2.Controls.Add(this.chb_odwrocwejscieprzedzialu);
			this.groupBox2.Controls.Add(this.chb_ti_niskiezasilanie);
			this.groupBox2.Controls.Add(this.label61);
			this.groupBox2.Controls.Add(this.chb_ti_przedzialuladunkowego);
			this.groupBox2.Controls.Add(this.label68);
			this.groupBox2.Controls.Add(this.label71);
			this.groupBox2.Controls.Add(this.chb_wejscieniskiegozasilania);
			this.groupBox2.Controls.Add(this.label73);
			this.groupBox2.Controls.Add(this.chb_wejscieprzedzialuladunkowego);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			//
			// label60
			//
			resources.ApplyResources(this.label60, "label60");
			this.label60.MaximumSize = new System.Drawing.Size(100, 0);
			this.label60.Name = "label60";
			//
			// label59
			//
			resources.ApplyResources(this.label59, "label59");
			this.label59.MaximumSize = new System.Drawing.Size(80, 0);
			this.label59.Name = "label59";
			//
			// label17
			//
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			//
			// chb_alarmweniskiegozasilania
			//
			resources.ApplyResources(this.chb_alarmweniskiegozasilania, "chb_alarmweniskiegozasilania");
			this.chb_alarmweniskiegozasilania.Name = "chb_alarmweniskiegozasilania";
			this.chb_alarmweniskiegozasilania.UseVisualStyleBackColor = true;
			//
			// chb_alarmweprzedzialuladunkowego
			//
			resources.ApplyResources(this.chb_alarmweprzedzialuladunkowego, "chb_alarmweprzedzialuladunkowego");
			this.chb_alarmweprzedzialuladunkowego.Name = "chb_alarmweprzedzialuladunkowego";
			this.chb_alarmweprzedzialuladunkowego.UseVisualStyleBackColor = true;
			//
			// chb_odwrocwejscieprzedzialu
			//
			resources.ApplyResources(this.chb_odwrocwejscieprzedzialu, "chb_odwrocwejscieprzedzialu");
			this.chb_odwrocwejscieprzedzialu.Name = "chb_odwrocwejscieprzedzialu";
			this.chb_odwrocwejscieprzedzialu.UseVisualStyleBackColor = true;
			//
			// chb_ti_niskiezasilanie
			//
			resources.ApplyResources(this.chb_ti_niskiezasilanie, "chb_ti_niskiezasilanie");
			this.chb_ti_niskiezasilanie.Name = "chb_ti_niskiezasilanie";
			this.chb_ti_niskiezasilanie.UseVisualStyleBackColor = true;
			//
			// label61
			//
			resources.ApplyResources(this.label61, "label61");
			this.label61.Name = "label61";
			//
			// chb_ti_przedzialuladunkowego
			//
			resources.ApplyResources(this.chb_ti_przedzialuladunkowego, "chb_ti_przedzialuladunkowego");
			this.chb_ti_przedzialuladunkowego.Name = "chb_ti_przedzialuladunkowego";
			this.chb_ti_przedzialuladunkowego.UseVisualStyleBackColor = true;
			//
			// label68
			//
			resources.ApplyResources(this.label68, "label68");
			this.label68.Name = "label68";
			//
			// label71
			//
			resources.ApplyResources(this.label71, "label71");
			this.label71.Name = "label71";
			//
			// chb_wejscieniskiegozasilania
			//
			resources.ApplyResources(this.chb_wejscieniskiegozasilania, "chb_wejscieniskiegozasilania");
			this.chb_wejscieniskiegozasilania.Name = "chb_wejscieniskiegozasilania";
			this.chb_wejscieniskiegozasilania.UseVisualStyleBackColor = true;
			this.chb_wejscieniskiegozasilania.CheckedChanged += new System.EventHandler(this.chb_wejscieniskiegozasilania_CheckedChanged);
			//
			// label73
			//
			resources.ApplyResources(this.label73, "label73");
			this.label73.Name = "label73";
			//
			// chb_wejscieprzedzialuladunkowego
			//
			resources.ApplyResources(this.chb_wejscieprzedzialuladunkowego, "chb_wejscieprzedzialuladunkowego");
			this.chb_wejscieprzedzialuladunkowego.Name = "chb_wejscieprzedzialuladunkowego";
			this.chb_wejscieprzedzialuladunkowego.UseVisualStyleBackColor = true;
			this.chb_wejscieprzedzialuladunkowego.CheckedChanged += new System.EventHandler(this.chb_wejscieprzedzialuladunkowego_CheckedChanged);
			//
			// entriesMapping
			//
			this.entriesMapping.AllowMappingAddress = 0;
			this.entriesMapping.DeviceImageData = null;
			this.entriesMapping.Entries2Address = null;
			this.entriesMapping.Entries2BitValue = null;
			resources.ApplyResources(this.entriesMapping, "entriesMapping");
			this.entriesMapping.Name = "entriesMapping";
			//
			// tbp_status
			//
			this.tbp_status.Controls.Add(this.grp_daneRozszerzoneUrzadzenia);
			this.tbp_status.Controls.Add(this.grp_zdaneurzadzenia);
			this.tbp_status.Controls.Add(this.grp_zdanedodatkowe);
			this.tbp_status.Controls.Add(this.grp_voltage);
			this.tbp_status.Controls.Add(this.grp_zstatuswyjsc);
			this.tbp_status.Controls.Add(this.grp_zbiornikpaliwa2);
			this.tbp_status.Controls.Add(this.groupBox1);
			resources.ApplyResources(this.tbp_status, "tbp_status");
			this.tbp_status.Name = "tbp_status";
			this.tbp_status.UseVisualStyleBackColor = true;
			//
			// grp_daneRozszerzoneUrzadzenia
			//
			this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_liczbazalaczenurzadzenia);
			this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.textBox1);
			this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_czaspracyurzadzenia);
			this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.txb_czaspracyurzadzenia);
			this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.txb_datainstalacji);
			this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_datainstalacjiurzadzenia);
			resources.ApplyResources(this.grp_daneRozszerzoneUrzadzenia, "grp_daneRozszerzoneUrzadzenia");
			this.grp_daneRozszerzoneUrzadzenia.Name = "grp_daneRozszerzoneUrzadzenia";
			this.grp_daneRozszerzoneUrzadzenia.TabStop = false;
			//
			// lbl_liczbazalaczenurzadzenia
			//
			resources.ApplyResources(this.lbl_liczbazalaczenurzadzenia, "lbl_liczbazalaczenurzadzenia");
			this.lbl_liczbazalaczenurzadzenia.Name = "lbl_liczbazalaczenurzadzenia";
			//
			// textBox1
			//
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			//
			// lbl_czaspracyurzadzenia
			//
			resources.ApplyResources(this.lbl_czaspracyurzadzenia, "lbl_czaspracyurzadzenia");
			this.lbl_czaspracyurzadzenia.Name = "lbl_czaspracyurzadzenia";
			//
			// txb_czaspracyurzadzenia
			//
			resources.ApplyResources(this.txb_czaspracyurzadzenia, "txb_czaspracyurzadzenia");
			this.txb_czaspracyurzadzenia.Name = "txb_czaspracyurzadzenia";
			this.txb_czaspracyurzadzenia.ReadOnly = true;
			//
			// txb_datainstalacji
			//
			resources.ApplyResources(this.txb_datainstalacji, "txb_datainstalacji");
			this.txb_datainstalacji.Name = "txb_datainstalacji";
			this.txb_datainstalacji.ReadOnly = true;
			//
			// lbl_datainstalacjiurzadzenia
			//
			resources.ApplyResources(this.lbl_datainstalacjiurzadzenia, "lbl_datainstalacjiurzadzenia");
			this.lbl_datainstalacjiurzadzenia.Name = "lbl_datainstalacjiurzadzenia";
			//
			// grp_zdaneurzadzenia
			//
			this.grp_zdaneurzadzenia.Controls.Add(this.txb_numerseryjny);
			this.grp_zdaneurzadzenia.Controls.Add(this.label40);
			this.grp_zdaneurzadzenia.Controls.Add(this.txb_dataprodukcji);
			this.grp_zdaneurzadzenia.Controls.Add(this.label46);
			resources.ApplyResources(this.grp_zdaneurzadzenia, "grp_zdaneurzadzenia");
			this.grp_zdaneurzadzenia.Name = "grp_zdaneurzadzenia";
			this.grp_zdaneurzadzenia.TabStop = false;
			//
			// txb_numerseryjny
			//
			resources.ApplyResources(this.txb_numerseryjny, "txb_numerseryjny");
			this.txb_numerseryjny.Name = "txb_numerseryjny";
			this.txb_numerseryjny.ReadOnly = true;
			//
			// label40
			//
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			//
			// txb_dataprodukcji
			//
			resources.ApplyResources(this.txb_dataprodukcji, "txb_dataprodukcji");
			this.txb_dataprodukcji.Name = "txb_dataprodukcji";
			this.txb_dataprodukcji.ReadOnly = true;
			//
			// label46
			//
			resources.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			//
			// grp_zdanedodatkowe
			//
			this.grp_zdanedodatkowe.Controls.Add(this.label33);
			this.grp_zdanedodatkowe.Controls.Add(this.nud_makspred);
			this.grp_zdanedodatkowe.Controls.Add(this.txb_liczbazalaczenurzadzenia);
			this.grp_zdanedodatkowe.Controls.Add(this.label18);
			this.grp_zdanedodatkowe.Controls.Add(this.lbl_maxpredkosc);
			resources.ApplyResources(this.grp_zdanedodatkowe, "grp_zdanedodatkowe");
			this.grp_zdanedodatkowe.Name = "grp_zdanedodatkowe";
			this.grp_zdanedodatkowe.TabStop = false;
			//
			// label33
			//
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			//
			// nud_makspred
			//
			this.nud_makspred.DecimalPlaces = 1;
			this.nud_makspred.Increment = new decimal(new int[] {
            3784,
            0,
            0,
            196608});
			resources.ApplyResources(this.nud_makspred, "nud_makspred");
			this.nud_makspred.Maximum = new decimal(new int[] {
            96492,
            0,
            0,
            131072});
			this.nud_makspred.Name = "nud_makspred";
			//
			// txb_liczbazalaczenurzadzenia
			//
			resources.ApplyResources(this.txb_liczbazalaczenurzadzenia, "txb_liczbazalaczenurzadzenia");
			this.txb_liczbazalaczenurzadzenia.Name = "txb_liczbazalaczenurzadzenia";
			this.txb_liczbazalaczenurzadzenia.ReadOnly = true;
			//
			// label18
			//
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			//
			// lbl_maxpredkosc
			//
			resources.ApplyResources(this.lbl_maxpredkosc, "lbl_maxpredkosc");
			this.lbl_maxpredkosc.Name = "lbl_maxpredkosc";
			//
			// grp_voltage
			//
			this.grp_voltage.Controls.Add(this.label42);
			this.grp_voltage.Controls.Add(this.label43);
			this.grp_voltage.Controls.Add(this.txb_additionalacc);
			this.grp_voltage.Controls.Add(this.label44);
			this.grp_voltage.Controls.Add(this.txb_in_voltage);
			this.grp_voltage.Controls.Add(this.label45);
			resources.ApplyResources(this.grp_voltage, "grp_voltage");
			this.grp_voltage.Name = "grp_voltage";
			this.grp_voltage.TabStop = false;
			//
			// label42
			//
			resources.ApplyResources(this.label42, "label42");
			this.label42.Name = "label42";
			//
			// label43
			//
			resources.ApplyResources(this.label43, "label43");
			this.label43.Name = "label43";
			//
			// txb_additionalacc
			//
			resources.ApplyResources(this.txb_additionalacc, "txb_additionalacc");
			this.txb_additionalacc.Name = "txb_additionalacc";
			this.txb_additionalacc.ReadOnly = true;
			//
			// label44
			//
			resources.ApplyResources(this.label44, "label44");
			this.label44.MaximumSize = new System.Drawing.Size(150, 0);
			this.label44.Name = "label44";
			//
			// txb_in_voltage
			//
			resources.ApplyResources(this.txb_in_voltage, "txb_in_voltage");
			this.txb_in_voltage.Name = "txb_in_voltage";
			this.txb_in_voltage.ReadOnly = true;
			//
			// label45
			//
			resources.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			//
			// grp_zstatuswyjsc
			//
			this.grp_zstatuswyjsc.Controls.Add(this.chb_uspienie);
			resources.ApplyResources(this.grp_zstatuswyjsc, "grp_zstatuswyjsc");
			this.grp_zstatuswyjsc.Name = "grp_zstatuswyjsc";
			this.grp_zstatuswyjsc.TabStop = false;
			//
			// chb_uspienie
			//
			resources.ApplyResources(this.chb_uspienie, "chb_uspienie");
			this.chb_uspienie.Name = "chb_uspienie";
			this.chb_uspienie.UseVisualStyleBackColor = true;
			//
			// grp_zbiornikpaliwa2
			//
			this.grp_zbiornikpaliwa2.Controls.Add(this.label36);
			this.grp_zbiornikpaliwa2.Controls.Add(this.tb_poziompaliwa2);
			this.grp_zbiornikpaliwa2.Controls.Add(this.label37);
			this.grp_zbiornikpaliwa2.Controls.Add(this.label29);
			this.grp_zbiornikpaliwa2.Controls.Add(this.label30);
			this.grp_zbiornikpaliwa2.Controls.Add(this.label31);
			this.grp_zbiornikpaliwa2.Controls.Add(this.chb_korekcjadlasondy2);
			this.grp_zbiornikpaliwa2.Controls.Add(this.chb_pomiarpaliwa2);
			this.grp_zbiornikpaliwa2.Controls.Add(this.tb_maxnapieciezbiornik2);
			this.grp_zbiornikpaliwa2.Controls.Add(this.label13);
			this.grp_zbiornikpaliwa2.Controls.Add(this.tb_minnapieciezbiornik2);
			this.grp_zbiornikpaliwa2.Controls.Add(this.label14);
			this.grp_zbiornikpaliwa2.Controls.Add(this.tb_pojemnosczbiornik2);
			this.grp_zbiornikpaliwa2.Controls.Add(this.label15);
			resources.ApplyResources(this.grp_zbiornikpaliwa2, "grp_zbiornikpaliwa2");
			this.grp_zbiornikpaliwa2.Name = "grp_zbiornikpaliwa2";
			this.grp_zbiornikpaliwa2.TabStop = false;
			//
			// label36
			//
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			//
			// tb_poziompaliwa2
			//
			resources.ApplyResources(this.tb_poziompaliwa2, "tb_poziompaliwa2");
			this.tb_poziompaliwa2.Name = "tb_poziompaliwa2";
			this.tb_poziompaliwa2.ReadOnly = true;
			//
			// label37
			//
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			//
			// label29
			//
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			//
			// label30
			//
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			//
			// label31
			//
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			//
			// chb_korekcjadlasondy2
			//
			resources.ApplyResources(this.chb_korekcjadlasondy2, "chb_korekcjadlasondy2");
			this.chb_korekcjadlasondy2.MaximumSize = new System.Drawing.Size(130, 0);
			this.chb_korekcjadlasondy2.Name = "chb_korekcjadlasondy2";
			this.chb_korekcjadlasondy2.UseVisualStyleBackColor = true;
			//
			// chb_pomiarpaliwa2
			//
			resources.ApplyResources(this.chb_pomiarpaliwa2, "chb_pomiarpaliwa2");
			this.chb_pomiarpaliwa2.Name = "chb_pomiarpaliwa2";
			this.chb_pomiarpaliwa2.UseVisualStyleBackColor = true;
			//
			// tb_maxnapieciezbiornik2
			//
			resources.ApplyResources(this.tb_maxnapieciezbiornik2, "tb_maxnapieciezbiornik2");
			this.tb_maxnapieciezbiornik2.Name = "tb_maxnapieciezbiornik2";
			this.tb_maxnapieciezbiornik2.ReadOnly = true;
			//
			// label13
			//
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			//
			// tb_minnapieciezbiornik2
			//
			resources.ApplyResources(this.tb_minnapieciezbiornik2, "tb_minnapieciezbiornik2");
			this.tb_minnapieciezbiornik2.Name = "tb_minnapieciezbiornik2";
			this.tb_minnapieciezbiornik2.ReadOnly = true;
			//
			// label14
			//
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			//
			// tb_pojemnosczbiornik2
			//
			resources.ApplyResources(this.tb_pojemnosczbiornik2, "tb_pojemnosczbiornik2");
			this.tb_pojemnosczbiornik2.Name = "tb_pojemnosczbiornik2";
			this.tb_pojemnosczbiornik2.ReadOnly = true;
			//
			// label15
			//
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.label34);
			this.groupBox1.Controls.Add(this.tb_poziompaliwa1);
			this.groupBox1.Controls.Add(this.label35);
			this.groupBox1.Controls.Add(this.label28);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Controls.Add(this.label26);
			this.groupBox1.Controls.Add(this.chb_pomiarcanexpander);
			this.groupBox1.Controls.Add(this.chb_korekcjadlasondy1);
			this.groupBox1.Controls.Add(this.chb_pomiarciagly);
			this.groupBox1.Controls.Add(this.chb_pomiarroznicowy);
			this.groupBox1.Controls.Add(this.chb_pomiarpaliwa1);
			this.groupBox1.Controls.Add(this.tb_maxnapieciezbiornik1);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.tb_minnapieciezbiornik1);
			this.groupBox1.Controls.Add(this.lbl_minnapieciezbiornik1);
			this.groupBox1.Controls.Add(this.tb_pojemnosc1);
			this.groupBox1.Controls.Add(this.label11);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			//
			// label34
			//
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			//
			// tb_poziompaliwa1
			//
			resources.ApplyResources(this.tb_poziompaliwa1, "tb_poziompaliwa1");
			this.tb_poziompaliwa1.Name = "tb_poziompaliwa1";
			this.tb_poziompaliwa1.ReadOnly = true;
			//
			// label35
			//
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			//
			// label28
			//
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			//
			// label27
			//
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			//
			// label26
			//
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			//
			// chb_pomiarcanexpander
			//
			resources.ApplyResources(this.chb_pomiarcanexpander, "chb_pomiarcanexpander");
			this.chb_pomiarcanexpander.Name = "chb_pomiarcanexpander";
			this.chb_pomiarcanexpander.UseVisualStyleBackColor = true;
			//
			// chb_korekcjadlasondy1
			//
			resources.ApplyResources(this.chb_korekcjadlasondy1, "chb_korekcjadlasondy1");
			this.chb_korekcjadlasondy1.MaximumSize = new System.Drawing.Size(130, 0);
			this.chb_korekcjadlasondy1.Name = "chb_korekcjadlasondy1";
			this.chb_korekcjadlasondy1.UseVisualStyleBackColor = true;
			//
			// chb_pomiarciagly
			//
			resources.ApplyResources(this.chb_pomiarciagly, "chb_pomiarciagly");
			this.chb_pomiarciagly.Name = "chb_pomiarciagly";
			this.chb_pomiarciagly.UseVisualStyleBackColor = true;
			//
			// chb_pomiarroznicowy
			//
			resources.ApplyResources(this.chb_pomiarroznicowy, "chb_pomiarroznicowy");
			this.chb_pomiarroznicowy.Name = "chb_pomiarroznicowy";
			this.chb_pomiarroznicowy.UseVisualStyleBackColor = true;
			//
			// chb_pomiarpaliwa1
			//
			resources.ApplyResources(this.chb_pomiarpaliwa1, "chb_pomiarpaliwa1");
			this.chb_pomiarpaliwa1.Name = "chb_pomiarpaliwa1";
			this.chb_pomiarpaliwa1.UseVisualStyleBackColor = true;
			//
			// tb_maxnapieciezbiornik1
			//
			resources.ApplyResources(this.tb_maxnapieciezbiornik1, "tb_maxnapieciezbiornik1");
			this.tb_maxnapieciezbiornik1.Name = "tb_maxnapieciezbiornik1";
			this.tb_maxnapieciezbiornik1.ReadOnly = true;
			//
			// label12
			//
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			//
			// tb_minnapieciezbiornik1
			//
			resources.ApplyResources(this.tb_minnapieciezbiornik1, "tb_minnapieciezbiornik1");
			this.tb_minnapieciezbiornik1.Name = "tb_minnapieciezbiornik1";
			this.tb_minnapieciezbiornik1.ReadOnly = true;
			//
			// lbl_minnapieciezbiornik1
			//
			resources.ApplyResources(this.lbl_minnapieciezbiornik1, "lbl_minnapieciezbiornik1");
			this.lbl_minnapieciezbiornik1.Name = "lbl_minnapieciezbiornik1";
			//
			// tb_pojemnosc1
			//
			resources.ApplyResources(this.tb_pojemnosc1, "tb_pojemnosc1");
			this.tb_pojemnosc1.Name = "tb_pojemnosc1";
			this.tb_pojemnosc1.ReadOnly = true;
			//
			// label11
			//
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			//
			// tbp_statusgps
			//
			this.tbp_statusgps.Controls.Add(this.grp_gps);
			this.tbp_statusgps.Controls.Add(this.grp_gsm);
			this.tbp_statusgps.Controls.Add(this.grp_gps_status);
			this.tbp_statusgps.Controls.Add(this.grp_gpsgsm);
			resources.ApplyResources(this.tbp_statusgps, "tbp_statusgps");
			this.tbp_statusgps.Name = "tbp_statusgps";
			this.tbp_statusgps.UseVisualStyleBackColor = true;
			//
			// grp_gps
			//
			resources.ApplyResources(this.grp_gps, "grp_gps");
			this.grp_gps.Name = "grp_gps";
			//
			// grp_gsm
			//
			resources.ApplyResources(this.grp_gsm, "grp_gsm");
			this.grp_gsm.Name = "grp_gsm";
			//
			// grp_gps_status
			//
			this.grp_gps_status.Controls.Add(this.label39);
			this.grp_gps_status.Controls.Add(this.txb_gps_voltage);
			this.grp_gps_status.Controls.Add(this.label41);
			resources.ApplyResources(this.grp_gps_status, "grp_gps_status");
			this.grp_gps_status.Name = "grp_gps_status";
			this.grp_gps_status.TabStop = false;
			//
			// label39
			//
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			//
			// txb_gps_voltage
			//
			resources.ApplyResources(this.txb_gps_voltage, "txb_gps_voltage");
			this.txb_gps_voltage.Name = "txb_gps_voltage";
			this.txb_gps_voltage.ReadOnly = true;
			//
			// label41
			//
			resources.ApplyResources(this.label41, "label41");
			this.label41.Name = "label41";
			//
			// grp_gpsgsm
			//
			this.grp_gpsgsm.Controls.Add(this.rdb_statusgsm);
			this.grp_gpsgsm.Controls.Add(this.rdb_statusgps);
			resources.ApplyResources(this.grp_gpsgsm, "grp_gpsgsm");
			this.grp_gpsgsm.Name = "grp_gpsgsm";
			this.grp_gpsgsm.TabStop = false;
			//
			// rdb_statusgsm
			//
			resources.ApplyResources(this.rdb_statusgsm, "rdb_statusgsm");
			this.rdb_statusgsm.Name = "rdb_statusgsm";
			this.rdb_statusgsm.UseVisualStyleBackColor = true;
			//
			// rdb_statusgps
			//
			resources.ApplyResources(this.rdb_statusgps, "rdb_statusgps");
			this.rdb_statusgps.Checked = true;
			this.rdb_statusgps.Name = "rdb_statusgps";
			this.rdb_statusgps.TabStop = true;
			this.rdb_statusgps.UseVisualStyleBackColor = true;
			this.rdb_statusgps.CheckedChanged += new System.EventHandler(this.rdb_statusgps_CheckedChanged);
			//
			// tbp_diagnostic
			//
			this.tbp_diagnostic.Controls.Add(this.grp_dgn_outputsettings);
			this.tbp_diagnostic.Controls.Add(this.grp_dgn);
			this.tbp_diagnostic.Controls.Add(this.grp_dgn_inputsettings);
			resources.ApplyResources(this.tbp_diagnostic, "tbp_diagnostic");
			this.tbp_diagnostic.Name = "tbp_diagnostic";
			this.tbp_diagnostic.UseVisualStyleBackColor = true;
			//
			// grp_dgn_outputsettings
			//
			this.grp_dgn_outputsettings.Controls.Add(this.chb_out_diodaGreen);
			this.grp_dgn_outputsettings.Controls.Add(this.chb_out_diodaRed);
			this.grp_dgn_outputsettings.Controls.Add(this.chb_out_dioda);
			this.grp_dgn_outputsettings.Controls.Add(this.chb_out_buzzer);
			this.grp_dgn_outputsettings.Controls.Add(this.chb_out_stop);
			this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ch2);
			this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ch1);
			resources.ApplyResources(this.grp_dgn_outputsettings, "grp_dgn_outputsettings");
			this.grp_dgn_outputsettings.Name = "grp_dgn_outputsettings";
			this.grp_dgn_outputsettings.TabStop = false;
			//
			// chb_out_diodaGreen
			//
			resources.ApplyResources(this.chb_out_diodaGreen, "chb_out_diodaGreen");
			this.chb_out_diodaGreen.Name = "chb_out_diodaGreen";
			this.chb_out_diodaGreen.UseVisualStyleBackColor = true;
			this.chb_out_diodaGreen.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
			//
			// chb_out_diodaRed
			//
			resources.ApplyResources(this.chb_out_diodaRed, "chb_out_diodaRed");
			this.chb_out_diodaRed.Name = "chb_out_diodaRed";
			this.chb_out_diodaRed.UseVisualStyleBackColor = true;
			this.chb_out_diodaRed.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
			//
			// chb_out_dioda
			//
			resources.ApplyResources(this.chb_out_dioda, "chb_out_dioda");
			this.chb_out_dioda.Checked = true;
			this.chb_out_dioda.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chb_out_dioda.Name = "chb_out_dioda";
			this.chb_out_dioda.UseVisualStyleBackColor = true;
			this.chb_out_dioda.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
			//
			// chb_out_buzzer
			//
			resources.ApplyResources(this.chb_out_buzzer, "chb_out_buzzer");
			this.chb_out_buzzer.Name = "chb_out_buzzer";
			this.chb_out_buzzer.UseVisualStyleBackColor = true;
			this.chb_out_buzzer.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
			//
			// chb_out_stop
			//
			resources.ApplyResources(this.chb_out_stop, "chb_out_stop");
			this.chb_out_stop.Name = "chb_out_stop";
			this.chb_out_stop.UseVisualStyleBackColor = true;
			this.chb_out_stop.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
			//
			// chb_out_ch2
			//
			resources.ApplyResources(this.chb_out_ch2, "chb_out_ch2");
			this.chb_out_ch2.Name = "chb_out_ch2";
			this.chb_out_ch2.UseVisualStyleBackColor = true;
			this.chb_out_ch2.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
			//
			// chb_out_ch1
			//
			resources.ApplyResources(this.chb_out_ch1, "chb_out_ch1");
			this.chb_out_ch1.Name = "chb_out_ch1";
			this.chb_out_ch1.UseVisualStyleBackColor = true;
			this.chb_out_ch1.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
			//
			// grp_dgn
			//
			this.grp_dgn.Controls.Add(this.rdb_dgn_output);
			this.grp_dgn.Controls.Add(this.rdb_dgn_inputs);
			resources.ApplyResources(this.grp_dgn, "grp_dgn");
			this.grp_dgn.Name = "grp_dgn";
			this.grp_dgn.TabStop = false;
			//
			// rdb_dgn_output
			//
			resources.ApplyResources(this.rdb_dgn_output, "rdb_dgn_output");
			this.rdb_dgn_output.Checked = true;
			this.rdb_dgn_output.Name = "rdb_dgn_output";
			this.rdb_dgn_output.TabStop = true;
			this.rdb_dgn_output.UseVisualStyleBackColor = true;
			this.rdb_dgn_output.CheckedChanged += new System.EventHandler(this.rdb_dgn_output_CheckedChanged);
			//
			// rdb_dgn_inputs
			//
			resources.ApplyResources(this.rdb_dgn_inputs, "rdb_dgn_inputs");
			this.rdb_dgn_inputs.Name = "rdb_dgn_inputs";
			this.rdb_dgn_inputs.TabStop = true;
			this.rdb_dgn_inputs.UseVisualStyleBackColor = true;
			//
			// grp_dgn_inputsettings
			//
			this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_alarm);
			this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_dss);
			this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_driveType);
			this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_ignition);
			this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_additional);
			this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_buggage);
			this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_trailer);
			this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_attack);
			resources.ApplyResources(this.grp_dgn_inputsettings, "grp_dgn_inputsettings");
			this.grp_dgn_inputsettings.Name = "grp_dgn_inputsettings";
			this.grp_dgn_inputsettings.TabStop = false;
			//
			// chb_dgn_in_alarm
			//
			resources.ApplyResources(this.chb_dgn_in_alarm, "chb_dgn_in_alarm");
			this.chb_dgn_in_alarm.Name = "chb_dgn_in_alarm";
			this.chb_dgn_in_alarm.UseVisualStyleBackColor = true;
			//
			// chb_dgn_in_dss
			//
			resources.ApplyResources(this.chb_dgn_in_dss, "chb_dgn_in_dss");
			this.chb_dgn_in_dss.Name = "chb_dgn_in_dss";
			this.chb_dgn_in_dss.UseVisualStyleBackColor = true;
			//
			// chb_dgn_in_driveType
			//
			resources.ApplyResources(this.chb_dgn_in_driveType, "chb_dgn_in_driveType");
			this.chb_dgn_in_driveType.Name = "chb_dgn_in_driveType";
			this.chb_dgn_in_driveType.UseVisualStyleBackColor = true;
			//
			// chb_dgn_in_ignition
			//
			resources.ApplyResources(this.chb_dgn_in_ignition, "chb_dgn_in_ignition");
			this.chb_dgn_in_ignition.Name = "chb_dgn_in_ignition";
			this.chb_dgn_in_ignition.UseVisualStyleBackColor = true;
			//
			// chb_dgn_in_additional
			//
			resources.ApplyResources(this.chb_dgn_in_additional, "chb_dgn_in_additional");
			this.chb_dgn_in_additional.Name = "chb_dgn_in_additional";
			this.chb_dgn_in_additional.UseVisualStyleBackColor = true;
			//
			// chb_dgn_in_buggage
			//
			resources.ApplyResources(this.chb_dgn_in_buggage, "chb_dgn_in_buggage");
			this.chb_dgn_in_buggage.Name = "chb_dgn_in_buggage";
			this.chb_dgn_in_buggage.UseVisualStyleBackColor = true;
			//
			// chb_dgn_in_trailer
			//
			resources.ApplyResources(this.chb_dgn_in_trailer, "chb_dgn_in_trailer");
			this.chb_dgn_in_trailer.Name = "chb_dgn_in_trailer";
			this.chb_dgn_in_trailer.UseVisualStyleBackColor = true;
			//
			// chb_dgn_in_attack
			//
			resources.ApplyResources(this.chb_dgn_in_attack, "chb_dgn_in_attack");
			this.chb_dgn_in_attack.Name = "chb_dgn_in_attack";
			this.chb_dgn_in_attack.UseVisualStyleBackColor = true;
			//
			// tbp_superTilt
			//
			this.tbp_superTilt.Controls.Add(this.superTiltControl);
			resources.ApplyResources(this.tbp_superTilt, "tbp_superTilt");
			this.tbp_superTilt.Name = "tbp_superTilt";
			this.tbp_superTilt.UseVisualStyleBackColor = true;
			//
			// superTiltControl
			//
			resources.ApplyResources(this.superTiltControl, "superTiltControl");
			this.superTiltControl.Name = "superTiltControl";
			//
			// Combo26LTFrame
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbc_properties);
			this.Controls.Add(this.status_strip);
			this.Controls.Add(this.menu_main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MainMenuStrip = this.menu_main;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Combo26LTFrame";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Combo26LTFrame_FormClosing);
			this.Shown += new System.EventHandler(this.Combo2Frame_Shown);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.status_strip.ResumeLayout(false);
			this.status_strip.PerformLayout();
			this.menu_main.ResumeLayout(false);
			this.menu_main.PerformLayout();
			this.tbc_properties.ResumeLayout(false);
			this.tbp_comm.ResumeLayout(false);
			this.tbp_comm.PerformLayout();
			this.grp_dostepDoUrzadzenia.ResumeLayout(false);
			this.grp_dostepDoUrzadzenia.PerformLayout();
			this.grp_fixedData.ResumeLayout(false);
			this.grp_fixedData.PerformLayout();
			this.grp_zkomunikacjaustawienia.ResumeLayout(false);
			this.grp_zkomunikacjaustawienia.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_smsspace)).EndInit();
			this.grp_komunikacja.ResumeLayout(false);
			this.grp_komunikacja.PerformLayout();
			this.grpb_gprs.ResumeLayout(false);
			this.grpb_gprs.PerformLayout();
			this.tbp_ustawienia.ResumeLayout(false);
			this.tbp_ustawienia.PerformLayout();
			this.advancedSettingsGroup.ResumeLayout(false);
			this.advancedSettingsGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_punktdetekcjizasilaniarezerwowego)).EndInit();
			this.grb_zengine_detect.ResumeLayout(false);
			this.grb_zengine_detect.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).EndInit();
			this.grp_zextdevices.ResumeLayout(false);
			this.grp_zextdevices.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_gps_sleep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawejscia)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_channel_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_channel_1)).EndInit();
			this.tbp_entries.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tbp_status.ResumeLayout(false);
			this.grp_daneRozszerzoneUrzadzenia.ResumeLayout(false);
			this.grp_daneRozszerzoneUrzadzenia.PerformLayout();
			this.grp_zdaneurzadzenia.ResumeLayout(false);
			this.grp_zdaneurzadzenia.PerformLayout();
			this.grp_zdanedodatkowe.ResumeLayout(false);
			this.grp_zdanedodatkowe.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_makspred)).EndInit();
			this.grp_voltage.ResumeLayout(false);
			this.grp_voltage.PerformLayout();
			this.grp_zstatuswyjsc.ResumeLayout(false);
			this.grp_zstatuswyjsc.PerformLayout();
			this.grp_zbiornikpaliwa2.ResumeLayout(false);
			this.grp_zbiornikpaliwa2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tbp_statusgps.ResumeLayout(false);
			this.grp_gps_status.ResumeLayout(false);
			this.grp_gps_status.PerformLayout();
			this.grp_gpsgsm.ResumeLayout(false);
			this.grp_gpsgsm.PerformLayout();
			this.tbp_diagnostic.ResumeLayout(false);
			this.grp_dgn_outputsettings.ResumeLayout(false);
			this.grp_dgn_outputsettings.PerformLayout();
			this.grp_dgn.ResumeLayout(false);
			this.grp_dgn.PerformLayout();
			this.grp_dgn_inputsettings.ResumeLayout(false);
			this.grp_dgn_inputsettings.PerformLayout();
			this.tbp_superTilt.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
