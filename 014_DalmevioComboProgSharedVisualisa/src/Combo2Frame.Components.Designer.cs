using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo2Frame : ComboBaseForm
    {
        #region Windows generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Combo2Frame));
            this.menu_main = new MenuStrip();
            this.plikToolStripMenuItem = new ToolStripMenuItem();
            this.otwórzToolStripMenuItem = new ToolStripMenuItem();
            this.saveIntoDeviceToolStripMenuItem = new ToolStripMenuItem();
            this.zapiszJakoToolStripMenuItem = new ToolStripMenuItem();
            this.zakonczToolStripMenuItem = new ToolStripMenuItem();
            this.adzenieToolStripMenuItem = new ToolStripMenuItem();
            this.odczytajKonfiguracjeToolStripMenuItem = new ToolStripMenuItem();
            this.zapiszKonfiguracjeToolStripMenuItem = new ToolStripMenuItem();
            this.odczytajIZapiszDoPlikuToolStripMenuItem = new ToolStripMenuItem();
            this.bazaDanychToolStripMenuItem = new ToolStripMenuItem();
            this.zapiszDoBazyDanychToolStripMenuItem = new ToolStripMenuItem();
            this.pomocToolStripMenuItem = new ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new ToolStripMenuItem();
            this.tbc_properties = new TabControl();
            this.tbp_comm = new TabPage();
            this.groupBox8 = new GroupBox();
            this.txb_device_password = new TextBox();
            this.label3 = new Label();
            this.grp_fixedData = new GroupBox();
            this.txb_apnfixedname = new TextBox();
            this.label67 = new Label();
            this.txb_apn_fixedipport = new TextBox();
            this.label68 = new Label();
            this.grp_komunikacjazaawansowane = new GroupBox();
            this.label20 = new Label();
            this.lbl_transmission_time = new Label();
            this.nud_smsspace = new NumericUpDown();
            this.txb_superTiltOperatorPhoneNumber2 = new TextBox();
            this.label69 = new Label();
            this.txb_superTiltOperatorPhoneNumber = new TextBox();
            this.label57 = new Label();
            this.nud_SuperTiltRep = new NumericUpDown();
            this.label58 = new Label();
            this.label64 = new Label();
            this.nud_SuperTiltRepTime = new NumericUpDown();
            this.label66 = new Label();
            this.label16 = new Label();
            this.cmb_servertype = new ComboBox();
            this.cmb_modemType = new ComboBox();
            this.cmb_edwoptions = new ComboBox();
            this.label10 = new Label();
            this.lbl_typmodemu = new Label();
            this.grp_komunikacja = new GroupBox();
            this.txb_apn_telephone = new TextBox();
            this.lbl_apn_telephone = new Label();
            this.txb_apn_ipport_second = new TextBox();
            this.lbl_second_apn_ip = new Label();
            this.txb_apn_ipport = new TextBox();
            this.lbl_apn_ip = new Label();
            this.txb_apn_password = new TextBox();
            this.label2 = new Label();
            this.txb_apn_user = new TextBox();
            this.lbl_apn_user = new Label();
            this.txb_apn_name = new TextBox();
            this.lbl_apn_name = new Label();
            this.grpb_gprs = new GroupBox();
            this.chb_roaming_gprs = new CheckBox();
            this.chb_continous_gprs = new CheckBox();
            this.chb_allow_gprs = new CheckBox();
            this.tbp_ustawienia = new TabPage();
            this.grp_id = new GroupBox();
            this.grp_buzzer = new GroupBox();
            this.chb_buzzer = new CheckBox();
            this.chb_buzzerDriverIdentification1 = new CheckBox();
            this.chb_buzzer_login_failed = new CheckBox();
            this.chb_drivetype = new CheckBox();
            this.grp_driverIdentification = new GroupBox();
            this.lbl_numerFirmy = new Label();
            this.txb_numerFirmy = new TextBox();
            this.chb_driver_identification = new CheckBox();
            this.grp_driveType = new GroupBox();
            this.chb_ukryciepozycji = new CheckBox();
            this.chb_kidnaperzamiasttypujazdy = new CheckBox();
            this.chb_odwrocenietypujazdy = new CheckBox();
            this.chb_odwroceniekolorudiody = new CheckBox();
            this.grp_extdevices = new GroupBox();
            this.chb_superTilt = new CheckBox();
            this.chb_komunikator = new CheckBox();
            this.chb_expanderwyjsc = new CheckBox();
            this.groupBox7 = new GroupBox();
            this.chb_odwroceniepracydiody = new CheckBox();
            this.chb_alarm_simul = new CheckBox();
            this.chb_power_down = new CheckBox();
            this.grp_konfiguracjazaawansowane = new GroupBox();
            this.label33 = new Label();
            this.nud_makspred = new NumericUpDown();
            this.lbl_maxpredkosc = new Label();
            this.chb_blokadapomiarupaliwa = new CheckBox();
            this.chb_channel2_navigating = new CheckBox();
            this.chb_channel1_navigating = new CheckBox();
            this.label21 = new Label();
            this.nud_punktdetekcjizasilaniarezerwowego = new NumericUpDown();
            this.label6 = new Label();
            this.groupBox3 = new GroupBox();
            this.label25 = new Label();
            this.label24 = new Label();
            this.label23 = new Label();
            this.nud_czasrejstracjibezzaplonu = new NumericUpDown();
            this.nud_czasrejestracjirekordow = new NumericUpDown();
            this.nud_gps_sleep = new NumericUpDown();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.lbl_channel_2 = new Label();
            this.nud_channel_2 = new NumericUpDown();
            this.lbl_channel_1 = new Label();
            this.nud_channel_1 = new NumericUpDown();
            this.lbl_GPS_sleep = new Label();
            this.grb_engine_detect = new GroupBox();
            this.chb_detekcjasilnika = new CheckBox();
            this.label19 = new Label();
            this.label4 = new Label();
            this.nud_engine24V = new NumericUpDown();
            this.nud_engine12V = new NumericUpDown();
            this.lbl_24V = new Label();
            this.lbl_12V = new Label();
            this.edwControl = new EdwControl();
            this.tbp_entries = new TabPage();
            this.grp_entriesMatrix = new GroupBox();
            this.label47 = new Label();
            this.chb_odwrocwejscieprzcciskutypujazdy = new CheckBox();
            this.chb_ti_wejsciedss = new CheckBox();
            this.chb_odwrocwejscieprzedzialu = new CheckBox();
            this.chb_alarmwedss = new CheckBox();
            this.chb_odwrocwejscienaczepy = new CheckBox();
            this.chb_ti_niskiezasilanie = new CheckBox();
            this.chb_odwrocwejscienapadowe = new CheckBox();
            this.chb_wejsciedss = new CheckBox();
            this.chb_ti_wejscieedw = new CheckBox();
            this.chb_alarmweniskiegozasilania = new CheckBox();
            this.chb_ti_przedzialuladunkowego = new CheckBox();
            this.label60 = new Label();
            this.chb_ti_wejscienaczepy = new CheckBox();
            this.chb_alarmweedw = new CheckBox();
            this.chb_ti_wejscienapadowe = new CheckBox();
            this.chb_wejscieprzyciskutypujazdy = new CheckBox();
            this.chb_alarmweprzedzialuladunkowego = new CheckBox();
            this.label59 = new Label();
            this.chb_alarmwenaczepy = new CheckBox();
            this.chb_wejscieniskiegozasilania = new CheckBox();
            this.chb_alarmwenapadowe = new CheckBox();
            this.chb_wejscieedw = new CheckBox();
            this.label13 = new Label();
            this.chb_wejscieprzedzialuladunkowego = new CheckBox();
            this.label29 = new Label();
            this.chb_wejscienaczepy = new CheckBox();
            this.label30 = new Label();
            this.chb_wejscienapadowe = new CheckBox();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label14 = new Label();
            this.label18 = new Label();
            this.label48 = new Label();
            this.label49 = new Label();
            this.groupBox4 = new GroupBox();
            this.label22 = new Label();
            this.nud_czasreakcjinawejscia = new NumericUpDown();
            this.label7 = new Label();
            this.entriesMapping = new EntriesMapping();
            this.tbp_calibration = new TabPage();
            this.fuelChartControl = new FuelChartControl.FuelChartControl();
            this.tbp_status = new TabPage();
            this.grp_temperature = new GroupBox();
            this.label17 = new Label();
            this.tb_temp = new TextBox();
            this.label50 = new Label();
            this.grp_daneRozszerzoneUrzadzenia = new GroupBox();
            this.lbl_liczbazalaczenurzadzenia = new Label();
            this.txb_liczbazalaczenurzadzenia = new TextBox();
            this.lbl_czaspracyurzadzenia = new Label();
            this.txb_czaspracyurzadzenia = new TextBox();
            this.txb_datainstalacji = new TextBox();
            this.lbl_datainstalacjiurzadzenia = new Label();
            this.grp_zdaneurzadzenia = new GroupBox();
            this.txb_numerseryjny = new TextBox();
            this.label12 = new Label();
            this.txb_dataprodukcji = new TextBox();
            this.label46 = new Label();
            this.grp_daneRozszerzoneZb2 = new GroupBox();
            this.lbl_minnapieciezbiornik2 = new Label();
            this.tb_minnapieciezbiornik2 = new TextBox();
            this.lbl_maxnapieciezbiornik2 = new Label();
            this.tb_maxnapieciezbiornik2 = new TextBox();
            this.lbl_v3 = new Label();
            this.lbl_v4 = new Label();
            this.grp_danerozszerzoneZb1 = new GroupBox();
            this.lbl_minnapieciezbiornik1 = new Label();
            this.tb_minnapieciezbiornik1 = new TextBox();
            this.lbl_maxnapieciezbiornik1 = new Label();
            this.tb_maxnapieciezbiornik1 = new TextBox();
            this.lbl_v1 = new Label();
            this.lbl_v2 = new Label();
            this.grp_rstatuszaawansowane = new GroupBox();
            this.chb_korekcjadlasondy2 = new CheckBox();
            this.chb_pomiarpaliwa2 = new CheckBox();
            this.chb_pomiarcanexpander = new CheckBox();
            this.chb_korekcjadlasondy1 = new CheckBox();
            this.chb_pomiarciagly = new CheckBox();
            this.chb_pomiarroznicowy = new CheckBox();
            this.chb_pomiarpaliwa1 = new CheckBox();
            this.grp_voltage = new GroupBox();
            this.label42 = new Label();
            this.label43 = new Label();
            this.txb_additionalacc = new TextBox();
            this.label44 = new Label();
            this.txb_in_voltage = new TextBox();
            this.label45 = new Label();
            this.grp_rstatuswyjsc = new GroupBox();
            this.chb_uspienie = new CheckBox();
            this.chb_wyjscieAlarmowe = new CheckBox();
            this.chb_wyjscie2aktywne = new CheckBox();
            this.chb_wyjscie1aktywne = new CheckBox();
            this.grp_zbiornikpaliwa2 = new GroupBox();
            this.label70 = new Label();
            this.tb_poziomPaliwa2Litry = new TextBox();
            this.label36 = new Label();
            this.tb_poziompaliwa2 = new TextBox();
            this.label37 = new Label();
            this.label31 = new Label();
            this.tb_pojemnosczbiornik2 = new TextBox();
            this.label15 = new Label();
            this.groupBox1 = new GroupBox();
            this.label56 = new Label();
            this.tb_poziomPaliwa1Litry = new TextBox();
            this.label34 = new Label();
            this.tb_poziompaliwa1 = new TextBox();
            this.label35 = new Label();
            this.label26 = new Label();
            this.tb_pojemnosc1 = new TextBox();
            this.label11 = new Label();
            this.tbp_statusgps = new TabPage();
            this.grp_gps = new Visualisation.GpsControl();
            this.grp_gsm = new Visualisation.GsmControl();
            this.grp_gpsgsm = new GroupBox();
            this.rdb_statusgsm = new RadioButton();
            this.rdb_statusgps = new RadioButton();
            this.grp_gps_napiecia = new GroupBox();
            this.label38 = new Label();
            this.label39 = new Label();
            this.txb_gps_aerial_voltage = new TextBox();
            this.label40 = new Label();
            this.txb_gps_voltage = new TextBox();
            this.label41 = new Label();
            this.tbp_diagnostic = new TabPage();
            this.grp_dgn_outputsettings = new GroupBox();
            this.chb_out_diodaGreen = new CheckBox();
            this.chb_out_diodaRed = new CheckBox();
            this.chb_out_dioda = new CheckBox();
            this.chb_out_buzzer = new CheckBox();
            this.chb_out_stop = new CheckBox();
            this.chb_out_ch2 = new CheckBox();
            this.chb_out_ch1 = new CheckBox();
            this.grp_dgn = new GroupBox();
            this.rdb_dgn_output = new RadioButton();
            this.rdb_dgn_inputs = new RadioButton();
            this.grp_dgn_inputsettings = new GroupBox();
            this.chb_dgn_in_alarm = new CheckBox();
            this.chb_dgn_in_dss = new CheckBox();
            this.chb_dgn_in_driveType = new CheckBox();
            this.chb_dgn_in_buggage = new CheckBox();
            this.chb_dgn_in_ignition = new CheckBox();
            this.chb_dgn_in_additional = new CheckBox();
            this.chb_dgn_in_trailer = new CheckBox();
            this.chb_dgn_in_attack = new CheckBox();
            this.tbp_superTilt = new TabPage();
            this.superTiltControl = new SuperTiltControl();
            this.status_strip = new StatusStrip();
            this.lbl_hardware = new ToolStripStatusLabel();
            this.hard = new ToolStripStatusLabel();
            this.lbl_program_type = new ToolStripStatusLabel();
            this.soft = new ToolStripStatusLabel();
            this.lbl_program_version = new ToolStripStatusLabel();
            this.vsoft = new ToolStripStatusLabel();
            this.lbl_date = new ToolStripStatusLabel();
            this.date = new ToolStripStatusLabel();
            this.lbl_loader = new ToolStripStatusLabel();
            this.loader = new ToolStripStatusLabel();
            this.lbl_edw = new ToolStripStatusLabel();
            this.edw = new ToolStripStatusLabel();
            this.lbl_connection_status = new ToolStripStatusLabel();
            this.connection = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menu_main.SuspendLayout();
            this.tbc_properties.SuspendLayout();
            this.tbp_comm.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.grp_fixedData.SuspendLayout();
            this.grp_komunikacjazaawansowane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_smsspace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SuperTiltRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SuperTiltRepTime)).BeginInit();
            this.grp_komunikacja.SuspendLayout();
            this.grpb_gprs.SuspendLayout();
            this.tbp_ustawienia.SuspendLayout();
            this.grp_id.SuspendLayout();
            this.grp_buzzer.SuspendLayout();
            this.grp_driverIdentification.SuspendLayout();
            this.grp_driveType.SuspendLayout();
            this.grp_extdevices.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.grp_konfiguracjazaawansowane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_makspred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_punktdetekcjizasilaniarezerwowego)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gps_sleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_channel_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_channel_1)).BeginInit();
            this.grb_engine_detect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).BeginInit();
            this.tbp_entries.SuspendLayout();
            this.grp_entriesMatrix.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawejscia)).BeginInit();
            this.tbp_calibration.SuspendLayout();
            this.tbp_status.SuspendLayout();
            this.grp_temperature.SuspendLayout();
            this.grp_daneRozszerzoneUrzadzenia.SuspendLayout();
            this.grp_zdaneurzadzenia.SuspendLayout();
            this.grp_daneRozszerzoneZb2.SuspendLayout();
            this.grp_danerozszerzoneZb1.SuspendLayout();
            this.grp_rstatuszaawansowane.SuspendLayout();
            this.grp_voltage.SuspendLayout();
            this.grp_rstatuswyjsc.SuspendLayout();
            this.grp_zbiornikpaliwa2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbp_statusgps.SuspendLayout();
            this.grp_gpsgsm.SuspendLayout();
            this.grp_gps_napiecia.SuspendLayout();
            this.tbp_diagnostic.SuspendLayout();
            this.grp_dgn_outputsettings.SuspendLayout();
            this.grp_dgn.SuspendLayout();
            this.grp_dgn_inputsettings.SuspendLayout();
            this.tbp_superTilt.SuspendLayout();
            this.status_strip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_main
            // 
            this.menu_main.Items.AddRange(new ToolStripItem[] { this.plikToolStripMenuItem,
            this.adzenieToolStripMenuItem,
            this.bazaDanychToolStripMenuItem,
            this.pomocToolStripMenuItem});
            resources.ApplyResources(this.menu_main, "menu_main");
            this.menu_main.Name = "menu_main";
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.otwórzToolStripMenuItem,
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
            this.adzenieToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.odczytajKonfiguracjeToolStripMenuItem,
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
            this.bazaDanychToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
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
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.oProgramieToolStripMenuItem });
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
            this.tbc_properties.Controls.Add(this.tbp_calibration);
            this.tbc_properties.Controls.Add(this.tbp_status);
            this.tbc_properties.Controls.Add(this.tbp_statusgps);
            this.tbc_properties.Controls.Add(this.tbp_diagnostic);
            this.tbc_properties.Controls.Add(this.tbp_superTilt);
            this.tbc_properties.Name = "tbc_properties";
            this.tbc_properties.SelectedIndex = 0;
            this.tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
            this.tbc_properties.KeyDown += new KeyEventHandler(tbc_properties_KeyDown);
            // 
            // tbp_comm
            // 
            this.tbp_comm.Controls.Add(this.groupBox8);
            this.tbp_comm.Controls.Add(this.grp_fixedData);
            this.tbp_comm.Controls.Add(this.grp_komunikacjazaawansowane);
            this.tbp_comm.Controls.Add(this.grp_komunikacja);
            this.tbp_comm.Controls.Add(this.grpb_gprs);
            resources.ApplyResources(this.tbp_comm, "tbp_comm");
            this.tbp_comm.Name = "tbp_comm";
            this.tbp_comm.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txb_device_password);
            this.groupBox8.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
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
            this.grp_fixedData.Controls.Add(this.label67);
            this.grp_fixedData.Controls.Add(this.txb_apn_fixedipport);
            this.grp_fixedData.Controls.Add(this.label68);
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
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.MaximumSize = new System.Drawing.Size(150, 0);
            this.label67.Name = "label67";
            // 
            // txb_apn_fixedipport
            // 
            resources.ApplyResources(this.txb_apn_fixedipport, "txb_apn_fixedipport");
            this.txb_apn_fixedipport.Name = "txb_apn_fixedipport";
            this.txb_apn_fixedipport.TextChanged += new System.EventHandler(this.txb_apn_fixedipport_TextChanged);
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.MaximumSize = new System.Drawing.Size(150, 0);
            this.label68.Name = "label68";
            // 
            // grp_komunikacjazaawansowane
            // 
            this.grp_komunikacjazaawansowane.Controls.Add(this.label20);
            this.grp_komunikacjazaawansowane.Controls.Add(this.lbl_transmission_time);
            this.grp_komunikacjazaawansowane.Controls.Add(this.nud_smsspace);
            this.grp_komunikacjazaawansowane.Controls.Add(this.txb_superTiltOperatorPhoneNumber2);
            this.grp_komunikacjazaawansowane.Controls.Add(this.label69);
            this.grp_komunikacjazaawansowane.Controls.Add(this.txb_superTiltOperatorPhoneNumber);
            this.grp_komunikacjazaawansowane.Controls.Add(this.label57);
            this.grp_komunikacjazaawansowane.Controls.Add(this.nud_SuperTiltRep);
            this.grp_komunikacjazaawansowane.Controls.Add(this.label58);
            this.grp_komunikacjazaawansowane.Controls.Add(this.label64);
            this.grp_komunikacjazaawansowane.Controls.Add(this.nud_SuperTiltRepTime);
            this.grp_komunikacjazaawansowane.Controls.Add(this.label66);
            this.grp_komunikacjazaawansowane.Controls.Add(this.label16);
            this.grp_komunikacjazaawansowane.Controls.Add(this.cmb_servertype);
            this.grp_komunikacjazaawansowane.Controls.Add(this.cmb_modemType);
            this.grp_komunikacjazaawansowane.Controls.Add(this.cmb_edwoptions);
            this.grp_komunikacjazaawansowane.Controls.Add(this.label10);
            this.grp_komunikacjazaawansowane.Controls.Add(this.lbl_typmodemu);
            resources.ApplyResources(this.grp_komunikacjazaawansowane, "grp_komunikacjazaawansowane");
            this.grp_komunikacjazaawansowane.Name = "grp_komunikacjazaawansowane";
            this.grp_komunikacjazaawansowane.TabStop = false;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // lbl_transmission_time
            // 
            resources.ApplyResources(this.lbl_transmission_time, "lbl_transmission_time");
            this.lbl_transmission_time.MaximumSize = new System.Drawing.Size(100, 0);
            this.lbl_transmission_time.Name = "lbl_transmission_time";
            // 
            // nud_smsspace
            // 
            resources.ApplyResources(this.nud_smsspace, "nud_smsspace");
            this.nud_smsspace.Name = "nud_smsspace";
            // 
            // txb_superTiltOperatorPhoneNumber2
            // 
            resources.ApplyResources(this.txb_superTiltOperatorPhoneNumber2, "txb_superTiltOperatorPhoneNumber2");
            this.txb_superTiltOperatorPhoneNumber2.Name = "txb_superTiltOperatorPhoneNumber2";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // txb_superTiltOperatorPhoneNumber
            // 
            resources.ApplyResources(this.txb_superTiltOperatorPhoneNumber, "txb_superTiltOperatorPhoneNumber");
            this.txb_superTiltOperatorPhoneNumber.Name = "txb_superTiltOperatorPhoneNumber";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // nud_SuperTiltRep
            // 
            resources.ApplyResources(this.nud_SuperTiltRep, "nud_SuperTiltRep");
            this.nud_SuperTiltRep.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.nud_SuperTiltRep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_SuperTiltRep.Name = "nud_SuperTiltRep";
            this.nud_SuperTiltRep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.MaximumSize = new System.Drawing.Size(130, 0);
            this.label58.Name = "label58";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // nud_SuperTiltRepTime
            // 
            resources.ApplyResources(this.nud_SuperTiltRepTime, "nud_SuperTiltRepTime");
            this.nud_SuperTiltRepTime.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.nud_SuperTiltRepTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_SuperTiltRepTime.Name = "nud_SuperTiltRepTime";
            this.nud_SuperTiltRepTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.MaximumSize = new System.Drawing.Size(130, 0);
            this.label66.Name = "label66";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // cmb_servertype
            // 
            this.cmb_servertype.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.cmb_modemType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_modemType.FormattingEnabled = true;
            this.cmb_modemType.Items.AddRange(new object[] {
            resources.GetString("cmb_modemType.Items"),
            resources.GetString("cmb_modemType.Items1"),
            resources.GetString("cmb_modemType.Items2")});
            resources.ApplyResources(this.cmb_modemType, "cmb_modemType");
            this.cmb_modemType.Name = "cmb_modemType";
            // 
            // cmb_edwoptions
            // 
            this.cmb_edwoptions.DropDownStyle = ComboBoxStyle.DropDownList;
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
            // lbl_typmodemu
            // 
            resources.ApplyResources(this.lbl_typmodemu, "lbl_typmodemu");
            this.lbl_typmodemu.Name = "lbl_typmodemu";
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
            resources.ApplyResources(this.lbl_second_apn_ip, "lbl_second_apn_ip");
            this.lbl_second_apn_ip.AutoEllipsis = true;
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
            this.tbp_ustawienia.Controls.Add(this.grp_id);
            this.tbp_ustawienia.Controls.Add(this.grp_extdevices);
            this.tbp_ustawienia.Controls.Add(this.groupBox7);
            this.tbp_ustawienia.Controls.Add(this.grp_konfiguracjazaawansowane);
            this.tbp_ustawienia.Controls.Add(this.groupBox3);
            this.tbp_ustawienia.Controls.Add(this.grb_engine_detect);
            this.tbp_ustawienia.Controls.Add(this.edwControl);
            resources.ApplyResources(this.tbp_ustawienia, "tbp_ustawienia");
            this.tbp_ustawienia.Name = "tbp_ustawienia";
            this.tbp_ustawienia.UseVisualStyleBackColor = true;
            // 
            // grp_id
            // 
            this.grp_id.Controls.Add(this.grp_buzzer);
            this.grp_id.Controls.Add(this.chb_drivetype);
            this.grp_id.Controls.Add(this.grp_driverIdentification);
            this.grp_id.Controls.Add(this.chb_driver_identification);
            this.grp_id.Controls.Add(this.grp_driveType);
            resources.ApplyResources(this.grp_id, "grp_id");
            this.grp_id.Name = "grp_id";
            this.grp_id.TabStop = false;
            // 
            // grp_buzzer
            // 
            this.grp_buzzer.Controls.Add(this.chb_buzzer);
            this.grp_buzzer.Controls.Add(this.chb_buzzerDriverIdentification1);
            this.grp_buzzer.Controls.Add(this.chb_buzzer_login_failed);
            resources.ApplyResources(this.grp_buzzer, "grp_buzzer");
            this.grp_buzzer.Name = "grp_buzzer";
            this.grp_buzzer.TabStop = false;
            // 
            // chb_buzzer
            // 
            resources.ApplyResources(this.chb_buzzer, "chb_buzzer");
            this.chb_buzzer.Name = "chb_buzzer";
            this.chb_buzzer.UseVisualStyleBackColor = true;
            // 
            // chb_buzzerDriverIdentification1
            // 
            resources.ApplyResources(this.chb_buzzerDriverIdentification1, "chb_buzzerDriverIdentification1");
            this.chb_buzzerDriverIdentification1.Name = "chb_buzzerDriverIdentification1";
            this.chb_buzzerDriverIdentification1.UseVisualStyleBackColor = true;
            // 
            // chb_buzzer_login_failed
            // 
            resources.ApplyResources(this.chb_buzzer_login_failed, "chb_buzzer_login_failed");
            this.chb_buzzer_login_failed.Name = "chb_buzzer_login_failed";
            this.chb_buzzer_login_failed.UseVisualStyleBackColor = true;
            // 
            // chb_drivetype
            // 
            resources.ApplyResources(this.chb_drivetype, "chb_drivetype");
            this.chb_drivetype.Name = "chb_drivetype";
            this.chb_drivetype.UseVisualStyleBackColor = true;
            this.chb_drivetype.CheckedChanged += new System.EventHandler(this.chb_drivetype_CheckedChanged);
            // 
            // grp_driverIdentification
            // 
            this.grp_driverIdentification.Controls.Add(this.lbl_numerFirmy);
            this.grp_driverIdentification.Controls.Add(this.txb_numerFirmy);
            resources.ApplyResources(this.grp_driverIdentification, "grp_driverIdentification");
            this.grp_driverIdentification.Name = "grp_driverIdentification";
            this.grp_driverIdentification.TabStop = false;
            // 
            // lbl_numerFirmy
            // 
            resources.ApplyResources(this.lbl_numerFirmy, "lbl_numerFirmy");
            this.lbl_numerFirmy.Name = "lbl_numerFirmy";
            // 
            // txb_numerFirmy
            // 
            resources.ApplyResources(this.txb_numerFirmy, "txb_numerFirmy");
            this.txb_numerFirmy.Name = "txb_numerFirmy";
            // 
            // chb_driver_identification
            // 
            resources.ApplyResources(this.chb_driver_identification, "chb_driver_identification");
            this.chb_driver_identification.Name = "chb_driver_identification";
            this.chb_driver_identification.UseVisualStyleBackColor = true;
            this.chb_driver_identification.CheckedChanged += new System.EventHandler(this.chb_driver_identification_CheckedChanged);
            // 
            // grp_driveType
            // 
            this.grp_driveType.Controls.Add(this.chb_ukryciepozycji);
            this.grp_driveType.Controls.Add(this.chb_kidnaperzamiasttypujazdy);
            this.grp_driveType.Controls.Add(this.chb_odwrocenietypujazdy);
            this.grp_driveType.Controls.Add(this.chb_odwroceniekolorudiody);
            resources.ApplyResources(this.grp_driveType, "grp_driveType");
            this.grp_driveType.Name = "grp_driveType";
            this.grp_driveType.TabStop = false;
            // 
            // chb_ukryciepozycji
            // 
            resources.ApplyResources(this.chb_ukryciepozycji, "chb_ukryciepozycji");
            this.chb_ukryciepozycji.Name = "chb_ukryciepozycji";
            this.chb_ukryciepozycji.UseVisualStyleBackColor = true;
            // 
            // chb_kidnaperzamiasttypujazdy
            // 
            resources.ApplyResources(this.chb_kidnaperzamiasttypujazdy, "chb_kidnaperzamiasttypujazdy");
            this.chb_kidnaperzamiasttypujazdy.Name = "chb_kidnaperzamiasttypujazdy";
            this.chb_kidnaperzamiasttypujazdy.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocenietypujazdy
            // 
            resources.ApplyResources(this.chb_odwrocenietypujazdy, "chb_odwrocenietypujazdy");
            this.chb_odwrocenietypujazdy.Name = "chb_odwrocenietypujazdy";
            this.chb_odwrocenietypujazdy.UseVisualStyleBackColor = true;
            // 
            // chb_odwroceniekolorudiody
            // 
            resources.ApplyResources(this.chb_odwroceniekolorudiody, "chb_odwroceniekolorudiody");
            this.chb_odwroceniekolorudiody.Name = "chb_odwroceniekolorudiody";
            this.chb_odwroceniekolorudiody.UseVisualStyleBackColor = true;
            // 
            // grp_extdevices
            // 
            this.grp_extdevices.Controls.Add(this.chb_superTilt);
            this.grp_extdevices.Controls.Add(this.chb_komunikator);
            this.grp_extdevices.Controls.Add(this.chb_expanderwyjsc);
            resources.ApplyResources(this.grp_extdevices, "grp_extdevices");
            this.grp_extdevices.Name = "grp_extdevices";
            this.grp_extdevices.TabStop = false;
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
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chb_odwroceniepracydiody);
            this.groupBox7.Controls.Add(this.chb_alarm_simul);
            this.groupBox7.Controls.Add(this.chb_power_down);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // chb_odwroceniepracydiody
            // 
            resources.ApplyResources(this.chb_odwroceniepracydiody, "chb_odwroceniepracydiody");
            this.chb_odwroceniepracydiody.Name = "chb_odwroceniepracydiody";
            this.chb_odwroceniepracydiody.UseVisualStyleBackColor = true;
            // 
            // chb_alarm_simul
            // 
            resources.ApplyResources(this.chb_alarm_simul, "chb_alarm_simul");
            this.chb_alarm_simul.Name = "chb_alarm_simul";
            this.chb_alarm_simul.UseVisualStyleBackColor = true;
            // 
            // chb_power_down
            // 
            resources.ApplyResources(this.chb_power_down, "chb_power_down");
            this.chb_power_down.Name = "chb_power_down";
            this.chb_power_down.UseVisualStyleBackColor = true;
            // 
            // grp_konfiguracjazaawansowane
            // 
            this.grp_konfiguracjazaawansowane.Controls.Add(this.label33);
            this.grp_konfiguracjazaawansowane.Controls.Add(this.nud_makspred);
            this.grp_konfiguracjazaawansowane.Controls.Add(this.lbl_maxpredkosc);
            this.grp_konfiguracjazaawansowane.Controls.Add(this.chb_blokadapomiarupaliwa);
            this.grp_konfiguracjazaawansowane.Controls.Add(this.chb_channel2_navigating);
            this.grp_konfiguracjazaawansowane.Controls.Add(this.chb_channel1_navigating);
            this.grp_konfiguracjazaawansowane.Controls.Add(this.label21);
            this.grp_konfiguracjazaawansowane.Controls.Add(this.nud_punktdetekcjizasilaniarezerwowego);
            this.grp_konfiguracjazaawansowane.Controls.Add(this.label6);
            resources.ApplyResources(this.grp_konfiguracjazaawansowane, "grp_konfiguracjazaawansowane");
            this.grp_konfiguracjazaawansowane.Name = "grp_konfiguracjazaawansowane";
            this.grp_konfiguracjazaawansowane.TabStop = false;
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
            // lbl_maxpredkosc
            // 
            resources.ApplyResources(this.lbl_maxpredkosc, "lbl_maxpredkosc");
            this.lbl_maxpredkosc.Name = "lbl_maxpredkosc";
            // 
            // chb_blokadapomiarupaliwa
            // 
            resources.ApplyResources(this.chb_blokadapomiarupaliwa, "chb_blokadapomiarupaliwa");
            this.chb_blokadapomiarupaliwa.Name = "chb_blokadapomiarupaliwa";
            this.chb_blokadapomiarupaliwa.UseVisualStyleBackColor = true;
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.nud_czasrejstracjibezzaplonu);
            this.groupBox3.Controls.Add(this.nud_czasrejestracjirekordow);
            this.groupBox3.Controls.Add(this.nud_gps_sleep);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.lbl_channel_2);
            this.groupBox3.Controls.Add(this.nud_channel_2);
            this.groupBox3.Controls.Add(this.lbl_channel_1);
            this.groupBox3.Controls.Add(this.nud_channel_1);
            this.groupBox3.Controls.Add(this.lbl_GPS_sleep);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // nud_czasrejstracjibezzaplonu
            // 
            resources.ApplyResources(this.nud_czasrejstracjibezzaplonu, "nud_czasrejstracjibezzaplonu");
            this.nud_czasrejstracjibezzaplonu.Name = "nud_czasrejstracjibezzaplonu";
            // 
            // nud_czasrejestracjirekordow
            // 
            resources.ApplyResources(this.nud_czasrejestracjirekordow, "nud_czasrejestracjirekordow");
            this.nud_czasrejestracjirekordow.Name = "nud_czasrejestracjirekordow";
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.MaximumSize = new System.Drawing.Size(170, 0);
            this.label8.Name = "label8";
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
            // lbl_channel_2
            // 
            resources.ApplyResources(this.lbl_channel_2, "lbl_channel_2");
            this.lbl_channel_2.Name = "lbl_channel_2";
            // 
            // nud_channel_2
            // 
            this.nud_channel_2.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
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
            this.nud_channel_1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            resources.ApplyResources(this.nud_channel_1, "nud_channel_1");
            this.nud_channel_1.Name = "nud_channel_1";
            // 
            // lbl_GPS_sleep
            // 
            resources.ApplyResources(this.lbl_GPS_sleep, "lbl_GPS_sleep");
            this.lbl_GPS_sleep.Name = "lbl_GPS_sleep";
            // 
            // grb_engine_detect
            // 
            this.grb_engine_detect.Controls.Add(this.chb_detekcjasilnika);
            this.grb_engine_detect.Controls.Add(this.label19);
            this.grb_engine_detect.Controls.Add(this.label4);
            this.grb_engine_detect.Controls.Add(this.nud_engine24V);
            this.grb_engine_detect.Controls.Add(this.nud_engine12V);
            this.grb_engine_detect.Controls.Add(this.lbl_24V);
            this.grb_engine_detect.Controls.Add(this.lbl_12V);
            resources.ApplyResources(this.grb_engine_detect, "grb_engine_detect");
            this.grb_engine_detect.Name = "grb_engine_detect";
            this.grb_engine_detect.TabStop = false;
            // 
            // chb_detekcjasilnika
            // 
            resources.ApplyResources(this.chb_detekcjasilnika, "chb_detekcjasilnika");
            this.chb_detekcjasilnika.Name = "chb_detekcjasilnika";
            this.chb_detekcjasilnika.UseVisualStyleBackColor = true;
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
            // edwControl
            // 
            this.edwControl.AnalogRotationsTabPageVisibility = false;
            this.edwControl.EDWTabAddress = 176;
            resources.ApplyResources(this.edwControl, "edwControl");
            this.edwControl.Name = "edwControl";
            this.edwControl.TT = 1;
            // 
            // tbp_entries
            // 
            this.tbp_entries.Controls.Add(this.grp_entriesMatrix);
            this.tbp_entries.Controls.Add(this.groupBox4);
            this.tbp_entries.Controls.Add(this.entriesMapping);
            resources.ApplyResources(this.tbp_entries, "tbp_entries");
            this.tbp_entries.Name = "tbp_entries";
            this.tbp_entries.UseVisualStyleBackColor = true;
            // 
            // grp_entriesMatrix
            // 
            this.grp_entriesMatrix.Controls.Add(this.label47);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwejscieprzcciskutypujazdy);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wejsciedss);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwejscieprzedzialu);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwedss);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwejscienaczepy);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_niskiezasilanie);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwejscienapadowe);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejsciedss);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wejscieedw);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmweniskiegozasilania);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_przedzialuladunkowego);
            this.grp_entriesMatrix.Controls.Add(this.label60);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wejscienaczepy);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmweedw);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wejscienapadowe);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscieprzyciskutypujazdy);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmweprzedzialuladunkowego);
            this.grp_entriesMatrix.Controls.Add(this.label59);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwenaczepy);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscieniskiegozasilania);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwenapadowe);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscieedw);
            this.grp_entriesMatrix.Controls.Add(this.label13);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscieprzedzialuladunkowego);
            this.grp_entriesMatrix.Controls.Add(this.label29);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscienaczepy);
            this.grp_entriesMatrix.Controls.Add(this.label30);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscienapadowe);
            this.grp_entriesMatrix.Controls.Add(this.label27);
            this.grp_entriesMatrix.Controls.Add(this.label28);
            this.grp_entriesMatrix.Controls.Add(this.label14);
            this.grp_entriesMatrix.Controls.Add(this.label18);
            this.grp_entriesMatrix.Controls.Add(this.label48);
            this.grp_entriesMatrix.Controls.Add(this.label49);
            resources.ApplyResources(this.grp_entriesMatrix, "grp_entriesMatrix");
            this.grp_entriesMatrix.Name = "grp_entriesMatrix";
            this.grp_entriesMatrix.TabStop = false;
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // chb_odwrocwejscieprzcciskutypujazdy
            // 
            resources.ApplyResources(this.chb_odwrocwejscieprzcciskutypujazdy, "chb_odwrocwejscieprzcciskutypujazdy");
            this.chb_odwrocwejscieprzcciskutypujazdy.Name = "chb_odwrocwejscieprzcciskutypujazdy";
            this.chb_odwrocwejscieprzcciskutypujazdy.UseVisualStyleBackColor = true;
            // 
            // chb_ti_wejsciedss
            // 
            resources.ApplyResources(this.chb_ti_wejsciedss, "chb_ti_wejsciedss");
            this.chb_ti_wejsciedss.Name = "chb_ti_wejsciedss";
            this.chb_ti_wejsciedss.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejscieprzedzialu
            // 
            resources.ApplyResources(this.chb_odwrocwejscieprzedzialu, "chb_odwrocwejscieprzedzialu");
            this.chb_odwrocwejscieprzedzialu.Name = "chb_odwrocwejscieprzedzialu";
            this.chb_odwrocwejscieprzedzialu.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwedss
            // 
            resources.ApplyResources(this.chb_alarmwedss, "chb_alarmwedss");
            this.chb_alarmwedss.Name = "chb_alarmwedss";
            this.chb_alarmwedss.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejscienaczepy
            // 
            resources.ApplyResources(this.chb_odwrocwejscienaczepy, "chb_odwrocwejscienaczepy");
            this.chb_odwrocwejscienaczepy.Name = "chb_odwrocwejscienaczepy";
            this.chb_odwrocwejscienaczepy.UseVisualStyleBackColor = true;
            // 
            // chb_ti_niskiezasilanie
            // 
            resources.ApplyResources(this.chb_ti_niskiezasilanie, "chb_ti_niskiezasilanie");
            this.chb_ti_niskiezasilanie.Name = "chb_ti_niskiezasilanie";
            this.chb_ti_niskiezasilanie.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejscienapadowe
            // 
            resources.ApplyResources(this.chb_odwrocwejscienapadowe, "chb_odwrocwejscienapadowe");
            this.chb_odwrocwejscienapadowe.Name = "chb_odwrocwejscienapadowe";
            this.chb_odwrocwejscienapadowe.UseVisualStyleBackColor = true;
            // 
            // chb_wejsciedss
            // 
            resources.ApplyResources(this.chb_wejsciedss, "chb_wejsciedss");
            this.chb_wejsciedss.Name = "chb_wejsciedss";
            this.chb_wejsciedss.UseVisualStyleBackColor = true;
            this.chb_wejsciedss.CheckedChanged += new System.EventHandler(this.chb_wejsciedss_CheckedChanged);
            // 
            // chb_ti_wejscieedw
            // 
            resources.ApplyResources(this.chb_ti_wejscieedw, "chb_ti_wejscieedw");
            this.chb_ti_wejscieedw.Name = "chb_ti_wejscieedw";
            this.chb_ti_wejscieedw.UseVisualStyleBackColor = true;
            // 
            // chb_alarmweniskiegozasilania
            // 
            resources.ApplyResources(this.chb_alarmweniskiegozasilania, "chb_alarmweniskiegozasilania");
            this.chb_alarmweniskiegozasilania.Name = "chb_alarmweniskiegozasilania";
            this.chb_alarmweniskiegozasilania.UseVisualStyleBackColor = true;
            // 
            // chb_ti_przedzialuladunkowego
            // 
            resources.ApplyResources(this.chb_ti_przedzialuladunkowego, "chb_ti_przedzialuladunkowego");
            this.chb_ti_przedzialuladunkowego.Name = "chb_ti_przedzialuladunkowego";
            this.chb_ti_przedzialuladunkowego.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.MaximumSize = new System.Drawing.Size(100, 0);
            this.label60.Name = "label60";
            // 
            // chb_ti_wejscienaczepy
            // 
            resources.ApplyResources(this.chb_ti_wejscienaczepy, "chb_ti_wejscienaczepy");
            this.chb_ti_wejscienaczepy.Name = "chb_ti_wejscienaczepy";
            this.chb_ti_wejscienaczepy.UseVisualStyleBackColor = true;
            // 
            // chb_alarmweedw
            // 
            resources.ApplyResources(this.chb_alarmweedw, "chb_alarmweedw");
            this.chb_alarmweedw.Name = "chb_alarmweedw";
            this.chb_alarmweedw.UseVisualStyleBackColor = true;
            // 
            // chb_ti_wejscienapadowe
            // 
            resources.ApplyResources(this.chb_ti_wejscienapadowe, "chb_ti_wejscienapadowe");
            this.chb_ti_wejscienapadowe.Name = "chb_ti_wejscienapadowe";
            this.chb_ti_wejscienapadowe.UseVisualStyleBackColor = true;
            // 
            // chb_wejscieprzyciskutypujazdy
            // 
            resources.ApplyResources(this.chb_wejscieprzyciskutypujazdy, "chb_wejscieprzyciskutypujazdy");
            this.chb_wejscieprzyciskutypujazdy.Name = "chb_wejscieprzyciskutypujazdy";
            this.chb_wejscieprzyciskutypujazdy.UseVisualStyleBackColor = true;
            this.chb_wejscieprzyciskutypujazdy.CheckedChanged += new System.EventHandler(this.chb_wejscieprzyciskutypujazdy_CheckedChanged);
            // 
            // chb_alarmweprzedzialuladunkowego
            // 
            resources.ApplyResources(this.chb_alarmweprzedzialuladunkowego, "chb_alarmweprzedzialuladunkowego");
            this.chb_alarmweprzedzialuladunkowego.Name = "chb_alarmweprzedzialuladunkowego";
            this.chb_alarmweprzedzialuladunkowego.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.MaximumSize = new System.Drawing.Size(80, 0);
            this.label59.Name = "label59";
            // 
            // chb_alarmwenaczepy
            // 
            resources.ApplyResources(this.chb_alarmwenaczepy, "chb_alarmwenaczepy");
            this.chb_alarmwenaczepy.Name = "chb_alarmwenaczepy";
            this.chb_alarmwenaczepy.UseVisualStyleBackColor = true;
            // 
            // chb_wejscieniskiegozasilania
            // 
            resources.ApplyResources(this.chb_wejscieniskiegozasilania, "chb_wejscieniskiegozasilania");
            this.chb_wejscieniskiegozasilania.Name = "chb_wejscieniskiegozasilania";
            this.chb_wejscieniskiegozasilania.UseVisualStyleBackColor = true;
            this.chb_wejscieniskiegozasilania.CheckedChanged += new System.EventHandler(this.chb_wejscieniskiegozasilania_CheckedChanged);
            // 
            // chb_alarmwenapadowe
            // 
            resources.ApplyResources(this.chb_alarmwenapadowe, "chb_alarmwenapadowe");
            this.chb_alarmwenapadowe.Name = "chb_alarmwenapadowe";
            this.chb_alarmwenapadowe.UseVisualStyleBackColor = true;
            // 
            // chb_wejscieedw
            // 
            resources.ApplyResources(this.chb_wejscieedw, "chb_wejscieedw");
            this.chb_wejscieedw.Name = "chb_wejscieedw";
            this.chb_wejscieedw.UseVisualStyleBackColor = true;
            this.chb_wejscieedw.CheckedChanged += new System.EventHandler(this.chb_wejscieedw_CheckedChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // chb_wejscieprzedzialuladunkowego
            // 
            resources.ApplyResources(this.chb_wejscieprzedzialuladunkowego, "chb_wejscieprzedzialuladunkowego");
            this.chb_wejscieprzedzialuladunkowego.Name = "chb_wejscieprzedzialuladunkowego";
            this.chb_wejscieprzedzialuladunkowego.UseVisualStyleBackColor = true;
            this.chb_wejscieprzedzialuladunkowego.CheckedChanged += new System.EventHandler(this.chb_wejscieprzedzialuladunkowego_CheckedChanged);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // chb_wejscienaczepy
            // 
            resources.ApplyResources(this.chb_wejscienaczepy, "chb_wejscienaczepy");
            this.chb_wejscienaczepy.Name = "chb_wejscienaczepy";
            this.chb_wejscienaczepy.UseVisualStyleBackColor = true;
            this.chb_wejscienaczepy.CheckedChanged += new System.EventHandler(this.chb_wejscienaczepy_CheckedChanged);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // chb_wejscienapadowe
            // 
            resources.ApplyResources(this.chb_wejscienapadowe, "chb_wejscienapadowe");
            this.chb_wejscienapadowe.Name = "chb_wejscienapadowe";
            this.chb_wejscienapadowe.UseVisualStyleBackColor = true;
            this.chb_wejscienapadowe.CheckedChanged += new System.EventHandler(this.chb_wejscienapadowe_CheckedChanged);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.nud_czasreakcjinawejscia);
            this.groupBox4.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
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
            // entriesMapping
            // 
            this.entriesMapping.AllowMappingAddress = 0;
            this.entriesMapping.DeviceImageData = null;
            this.entriesMapping.Entries2Address = null;
            this.entriesMapping.Entries2BitValue = null;
            resources.ApplyResources(this.entriesMapping, "entriesMapping");
            this.entriesMapping.Name = "entriesMapping";
            // 
            // tbp_calibration
            // 
            this.tbp_calibration.Controls.Add(this.fuelChartControl);
            resources.ApplyResources(this.tbp_calibration, "tbp_calibration");
            this.tbp_calibration.Name = "tbp_calibration";
            this.tbp_calibration.UseVisualStyleBackColor = true;
            // 
            // fuelChartControl
            // 
            this.fuelChartControl.DeviceImageData = null;
            this.fuelChartControl.DigitalSondMask = ((int)(255u));
            this.fuelChartControl.Fuel1ConfigCanExpanderCharacteristicDescriptor = ((int)(64u));
            this.fuelChartControl.Fuel1ConfigCanExpanderDescriptor = ((int)(16u));
            this.fuelChartControl.FuelInfo1Address = ((int)(230u));
            this.fuelChartControl.FuelInfo2Address = ((int)(238u));
            resources.ApplyResources(this.fuelChartControl, "fuelChartControl");
            this.fuelChartControl.Name = "fuelChartControl";
            this.fuelChartControl.NewDelBtnEnabled = true;
            this.fuelChartControl.Tank = ((Dalmevio.Combo.Prog.Utils.FuelConsts.TankType)(0));
            this.fuelChartControl.Tank1HighVoltageAddress = ((int)(0u));
            this.fuelChartControl.Tank1LowVoltageAddress = ((int)(0u));
            this.fuelChartControl.Tank1MaxAddress = ((int)(0u));
            this.fuelChartControl.Tank1TabAddress = ((int)(0u));
            this.fuelChartControl.Tank1Voltage = ((double)(0D));
            this.fuelChartControl.Tank2HighVoltageAddress = ((int)(0u));
            this.fuelChartControl.Tank2LowVoltageAddress = ((int)(0u));
            this.fuelChartControl.Tank2MaxAddress = ((int)(0u));
            this.fuelChartControl.Tank2TabAddress = ((int)(0u));
            this.fuelChartControl.Tank2Voltage = ((double)(0D));
            this.fuelChartControl.Title = "Kalibracja";
            this.fuelChartControl.VoltageDegree = ((double)(1D));
            this.fuelChartControl.XTitle = "V";
            this.fuelChartControl.YTitle = "l";
            // 
            // tbp_status
            // 
            this.tbp_status.Controls.Add(this.grp_temperature);
            this.tbp_status.Controls.Add(this.grp_daneRozszerzoneUrzadzenia);
            this.tbp_status.Controls.Add(this.grp_zdaneurzadzenia);
            this.tbp_status.Controls.Add(this.grp_daneRozszerzoneZb2);
            this.tbp_status.Controls.Add(this.grp_danerozszerzoneZb1);
            this.tbp_status.Controls.Add(this.grp_rstatuszaawansowane);
            this.tbp_status.Controls.Add(this.grp_voltage);
            this.tbp_status.Controls.Add(this.grp_rstatuswyjsc);
            this.tbp_status.Controls.Add(this.grp_zbiornikpaliwa2);
            this.tbp_status.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tbp_status, "tbp_status");
            this.tbp_status.Name = "tbp_status";
            this.tbp_status.UseVisualStyleBackColor = true;
            // 
            // grp_temperature
            // 
            this.grp_temperature.Controls.Add(this.label17);
            this.grp_temperature.Controls.Add(this.tb_temp);
            this.grp_temperature.Controls.Add(this.label50);
            resources.ApplyResources(this.grp_temperature, "grp_temperature");
            this.grp_temperature.Name = "grp_temperature";
            this.grp_temperature.TabStop = false;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // tb_temp
            // 
            resources.ApplyResources(this.tb_temp, "tb_temp");
            this.tb_temp.Name = "tb_temp";
            this.tb_temp.ReadOnly = true;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // grp_daneRozszerzoneUrzadzenia
            // 
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_liczbazalaczenurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.txb_liczbazalaczenurzadzenia);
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
            // txb_liczbazalaczenurzadzenia
            // 
            resources.ApplyResources(this.txb_liczbazalaczenurzadzenia, "txb_liczbazalaczenurzadzenia");
            this.txb_liczbazalaczenurzadzenia.Name = "txb_liczbazalaczenurzadzenia";
            this.txb_liczbazalaczenurzadzenia.ReadOnly = true;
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
            this.grp_zdaneurzadzenia.Controls.Add(this.label12);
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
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
            // grp_daneRozszerzoneZb2
            // 
            this.grp_daneRozszerzoneZb2.Controls.Add(this.lbl_minnapieciezbiornik2);
            this.grp_daneRozszerzoneZb2.Controls.Add(this.tb_minnapieciezbiornik2);
            this.grp_daneRozszerzoneZb2.Controls.Add(this.lbl_maxnapieciezbiornik2);
            this.grp_daneRozszerzoneZb2.Controls.Add(this.tb_maxnapieciezbiornik2);
            this.grp_daneRozszerzoneZb2.Controls.Add(this.lbl_v3);
            this.grp_daneRozszerzoneZb2.Controls.Add(this.lbl_v4);
            resources.ApplyResources(this.grp_daneRozszerzoneZb2, "grp_daneRozszerzoneZb2");
            this.grp_daneRozszerzoneZb2.Name = "grp_daneRozszerzoneZb2";
            this.grp_daneRozszerzoneZb2.TabStop = false;
            // 
            // lbl_minnapieciezbiornik2
            // 
            resources.ApplyResources(this.lbl_minnapieciezbiornik2, "lbl_minnapieciezbiornik2");
            this.lbl_minnapieciezbiornik2.Name = "lbl_minnapieciezbiornik2";
            // 
            // tb_minnapieciezbiornik2
            // 
            resources.ApplyResources(this.tb_minnapieciezbiornik2, "tb_minnapieciezbiornik2");
            this.tb_minnapieciezbiornik2.Name = "tb_minnapieciezbiornik2";
            this.tb_minnapieciezbiornik2.ReadOnly = true;
            // 
            // lbl_maxnapieciezbiornik2
            // 
            resources.ApplyResources(this.lbl_maxnapieciezbiornik2, "lbl_maxnapieciezbiornik2");
            this.lbl_maxnapieciezbiornik2.Name = "lbl_maxnapieciezbiornik2";
            // 
            // tb_maxnapieciezbiornik2
            // 
            resources.ApplyResources(this.tb_maxnapieciezbiornik2, "tb_maxnapieciezbiornik2");
            this.tb_maxnapieciezbiornik2.Name = "tb_maxnapieciezbiornik2";
            this.tb_maxnapieciezbiornik2.ReadOnly = true;
            // 
            // lbl_v3
            // 
            resources.ApplyResources(this.lbl_v3, "lbl_v3");
            this.lbl_v3.Name = "lbl_v3";
            // 
            // lbl_v4
            // 
            resources.ApplyResources(this.lbl_v4, "lbl_v4");
            this.lbl_v4.Name = "lbl_v4";
            // 
            // grp_danerozszerzoneZb1
            // 
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_minnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.tb_minnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_maxnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.tb_maxnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_v1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_v2);
            resources.ApplyResources(this.grp_danerozszerzoneZb1, "grp_danerozszerzoneZb1");
            this.grp_danerozszerzoneZb1.Name = "grp_danerozszerzoneZb1";
            this.grp_danerozszerzoneZb1.TabStop = false;
            // 
            // lbl_minnapieciezbiornik1
            // 
            resources.ApplyResources(this.lbl_minnapieciezbiornik1, "lbl_minnapieciezbiornik1");
            this.lbl_minnapieciezbiornik1.Name = "lbl_minnapieciezbiornik1";
            // 
            // tb_minnapieciezbiornik1
            // 
            resources.ApplyResources(this.tb_minnapieciezbiornik1, "tb_minnapieciezbiornik1");
            this.tb_minnapieciezbiornik1.Name = "tb_minnapieciezbiornik1";
            this.tb_minnapieciezbiornik1.ReadOnly = true;
            // 
            // lbl_maxnapieciezbiornik1
            // 
            resources.ApplyResources(this.lbl_maxnapieciezbiornik1, "lbl_maxnapieciezbiornik1");
            this.lbl_maxnapieciezbiornik1.Name = "lbl_maxnapieciezbiornik1";
            // 
            // tb_maxnapieciezbiornik1
            // 
            resources.ApplyResources(this.tb_maxnapieciezbiornik1, "tb_maxnapieciezbiornik1");
            this.tb_maxnapieciezbiornik1.Name = "tb_maxnapieciezbiornik1";
            this.tb_maxnapieciezbiornik1.ReadOnly = true;
            // 
            // lbl_v1
            // 
            resources.ApplyResources(this.lbl_v1, "lbl_v1");
            this.lbl_v1.Name = "lbl_v1";
            // 
            // lbl_v2
            // 
            resources.ApplyResources(this.lbl_v2, "lbl_v2");
            this.lbl_v2.Name = "lbl_v2";
            // 
            // grp_rstatuszaawansowane
            // 
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_korekcjadlasondy2);
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_pomiarpaliwa2);
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_pomiarcanexpander);
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_korekcjadlasondy1);
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_pomiarciagly);
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_pomiarroznicowy);
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_pomiarpaliwa1);
            resources.ApplyResources(this.grp_rstatuszaawansowane, "grp_rstatuszaawansowane");
            this.grp_rstatuszaawansowane.Name = "grp_rstatuszaawansowane";
            this.grp_rstatuszaawansowane.TabStop = false;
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
            // grp_rstatuswyjsc
            // 
            this.grp_rstatuswyjsc.Controls.Add(this.chb_uspienie);
            this.grp_rstatuswyjsc.Controls.Add(this.chb_wyjscieAlarmowe);
            this.grp_rstatuswyjsc.Controls.Add(this.chb_wyjscie2aktywne);
            this.grp_rstatuswyjsc.Controls.Add(this.chb_wyjscie1aktywne);
            resources.ApplyResources(this.grp_rstatuswyjsc, "grp_rstatuswyjsc");
            this.grp_rstatuswyjsc.Name = "grp_rstatuswyjsc";
            this.grp_rstatuswyjsc.TabStop = false;
            // 
            // chb_uspienie
            // 
            resources.ApplyResources(this.chb_uspienie, "chb_uspienie");
            this.chb_uspienie.Name = "chb_uspienie";
            this.chb_uspienie.UseVisualStyleBackColor = true;
            // 
            // chb_wyjscieAlarmowe
            // 
            resources.ApplyResources(this.chb_wyjscieAlarmowe, "chb_wyjscieAlarmowe");
            this.chb_wyjscieAlarmowe.Name = "chb_wyjscieAlarmowe";
            this.chb_wyjscieAlarmowe.UseVisualStyleBackColor = true;
            // 
            // chb_wyjscie2aktywne
            // 
            resources.ApplyResources(this.chb_wyjscie2aktywne, "chb_wyjscie2aktywne");
            this.chb_wyjscie2aktywne.Name = "chb_wyjscie2aktywne";
            this.chb_wyjscie2aktywne.UseVisualStyleBackColor = true;
            // 
            // chb_wyjscie1aktywne
            // 
            resources.ApplyResources(this.chb_wyjscie1aktywne, "chb_wyjscie1aktywne");
            this.chb_wyjscie1aktywne.Name = "chb_wyjscie1aktywne";
            this.chb_wyjscie1aktywne.UseVisualStyleBackColor = true;
            // 
            // grp_zbiornikpaliwa2
            // 
            this.grp_zbiornikpaliwa2.Controls.Add(this.label70);
            this.grp_zbiornikpaliwa2.Controls.Add(this.tb_poziomPaliwa2Litry);
            this.grp_zbiornikpaliwa2.Controls.Add(this.label36);
            this.grp_zbiornikpaliwa2.Controls.Add(this.tb_poziompaliwa2);
            this.grp_zbiornikpaliwa2.Controls.Add(this.label37);
            this.grp_zbiornikpaliwa2.Controls.Add(this.label31);
            this.grp_zbiornikpaliwa2.Controls.Add(this.tb_pojemnosczbiornik2);
            this.grp_zbiornikpaliwa2.Controls.Add(this.label15);
            resources.ApplyResources(this.grp_zbiornikpaliwa2, "grp_zbiornikpaliwa2");
            this.grp_zbiornikpaliwa2.Name = "grp_zbiornikpaliwa2";
            this.grp_zbiornikpaliwa2.TabStop = false;
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // tb_poziomPaliwa2Litry
            // 
            resources.ApplyResources(this.tb_poziomPaliwa2Litry, "tb_poziomPaliwa2Litry");
            this.tb_poziomPaliwa2Litry.Name = "tb_poziomPaliwa2Litry";
            this.tb_poziomPaliwa2Litry.ReadOnly = true;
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
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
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
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.tb_poziomPaliwa1Litry);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.tb_poziompaliwa1);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.tb_pojemnosc1);
            this.groupBox1.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // tb_poziomPaliwa1Litry
            // 
            resources.ApplyResources(this.tb_poziomPaliwa1Litry, "tb_poziomPaliwa1Litry");
            this.tb_poziomPaliwa1Litry.Name = "tb_poziomPaliwa1Litry";
            this.tb_poziomPaliwa1Litry.ReadOnly = true;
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
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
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
            this.tbp_statusgps.Controls.Add(this.grp_gpsgsm);
            this.tbp_statusgps.Controls.Add(this.grp_gps_napiecia);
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
            // grp_gps_napiecia
            // 
            this.grp_gps_napiecia.Controls.Add(this.label38);
            this.grp_gps_napiecia.Controls.Add(this.label39);
            this.grp_gps_napiecia.Controls.Add(this.txb_gps_aerial_voltage);
            this.grp_gps_napiecia.Controls.Add(this.label40);
            this.grp_gps_napiecia.Controls.Add(this.txb_gps_voltage);
            this.grp_gps_napiecia.Controls.Add(this.label41);
            resources.ApplyResources(this.grp_gps_napiecia, "grp_gps_napiecia");
            this.grp_gps_napiecia.Name = "grp_gps_napiecia";
            this.grp_gps_napiecia.TabStop = false;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // txb_gps_aerial_voltage
            // 
            resources.ApplyResources(this.txb_gps_aerial_voltage, "txb_gps_aerial_voltage");
            this.txb_gps_aerial_voltage.Name = "txb_gps_aerial_voltage";
            this.txb_gps_aerial_voltage.ReadOnly = true;
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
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
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_buggage);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_ignition);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_additional);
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
            // chb_dgn_in_buggage
            // 
            resources.ApplyResources(this.chb_dgn_in_buggage, "chb_dgn_in_buggage");
            this.chb_dgn_in_buggage.Name = "chb_dgn_in_buggage";
            this.chb_dgn_in_buggage.UseVisualStyleBackColor = true;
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
            // status_strip
            // 
            this.status_strip.Items.AddRange(new ToolStripItem[] { this.lbl_hardware,
            this.hard,
            this.lbl_program_type,
            this.soft,
            this.lbl_program_version,
            this.vsoft,
            this.lbl_date,
            this.date,
            this.lbl_loader,
            this.loader,
            this.lbl_edw,
            this.edw,
            this.lbl_connection_status,
            this.connection
            });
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
            // lbl_edw
            // 
            this.lbl_edw.Name = "lbl_edw";
            resources.ApplyResources(this.lbl_edw, "lbl_edw");
            // 
            // edw
            // 
            this.edw.Name = "edw";
            resources.ApplyResources(this.edw, "edw");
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
            // Combo2Frame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.status_strip);
            this.Controls.Add(this.tbc_properties);
            this.Controls.Add(this.menu_main);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menu_main;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Combo2Frame";
            this.Shown += new System.EventHandler(this.Combo2Frame_Shown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Combo2Frame_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menu_main.ResumeLayout(false);
            this.menu_main.PerformLayout();
            this.tbc_properties.ResumeLayout(false);
            this.tbp_comm.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.grp_fixedData.ResumeLayout(false);
            this.grp_fixedData.PerformLayout();
            this.grp_komunikacjazaawansowane.ResumeLayout(false);
            this.grp_komunikacjazaawansowane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_smsspace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SuperTiltRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SuperTiltRepTime)).EndInit();
            this.grp_komunikacja.ResumeLayout(false);
            this.grp_komunikacja.PerformLayout();
            this.grpb_gprs.ResumeLayout(false);
            this.grpb_gprs.PerformLayout();
            this.tbp_ustawienia.ResumeLayout(false);
            this.grp_id.ResumeLayout(false);
            this.grp_id.PerformLayout();
            this.grp_buzzer.ResumeLayout(false);
            this.grp_buzzer.PerformLayout();
            this.grp_driverIdentification.ResumeLayout(false);
            this.grp_driverIdentification.PerformLayout();
            this.grp_driveType.ResumeLayout(false);
            this.grp_driveType.PerformLayout();
            this.grp_extdevices.ResumeLayout(false);
            this.grp_extdevices.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.grp_konfiguracjazaawansowane.ResumeLayout(false);
            this.grp_konfiguracjazaawansowane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_makspred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_punktdetekcjizasilaniarezerwowego)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gps_sleep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_channel_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_channel_1)).EndInit();
            this.grb_engine_detect.ResumeLayout(false);
            this.grb_engine_detect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).EndInit();
            this.tbp_entries.ResumeLayout(false);
            this.grp_entriesMatrix.ResumeLayout(false);
            this.grp_entriesMatrix.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawejscia)).EndInit();
            this.tbp_calibration.ResumeLayout(false);
            this.tbp_status.ResumeLayout(false);
            this.grp_temperature.ResumeLayout(false);
            this.grp_temperature.PerformLayout();
            this.grp_daneRozszerzoneUrzadzenia.ResumeLayout(false);
            this.grp_daneRozszerzoneUrzadzenia.PerformLayout();
            this.grp_zdaneurzadzenia.ResumeLayout(false);
            this.grp_zdaneurzadzenia.PerformLayout();
            this.grp_daneRozszerzoneZb2.ResumeLayout(false);
            this.grp_daneRozszerzoneZb2.PerformLayout();
            this.grp_danerozszerzoneZb1.ResumeLayout(false);
            this.grp_danerozszerzoneZb1.PerformLayout();
            this.grp_rstatuszaawansowane.ResumeLayout(false);
            this.grp_rstatuszaawansowane.PerformLayout();
            this.grp_voltage.ResumeLayout(false);
            this.grp_voltage.PerformLayout();
            this.grp_rstatuswyjsc.ResumeLayout(false);
            this.grp_rstatuswyjsc.PerformLayout();
            this.grp_zbiornikpaliwa2.ResumeLayout(false);
            this.grp_zbiornikpaliwa2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tbp_statusgps.ResumeLayout(false);
            this.grp_gpsgsm.ResumeLayout(false);
            this.grp_gpsgsm.PerformLayout();
            this.grp_gps_napiecia.ResumeLayout(false);
            this.grp_gps_napiecia.PerformLayout();
            this.tbp_diagnostic.ResumeLayout(false);
            this.grp_dgn_outputsettings.ResumeLayout(false);
            this.grp_dgn_outputsettings.PerformLayout();
            this.grp_dgn.ResumeLayout(false);
            this.grp_dgn.PerformLayout();
            this.grp_dgn_inputsettings.ResumeLayout(false);
            this.grp_dgn_inputsettings.PerformLayout();
            this.tbp_superTilt.ResumeLayout(false);
            this.status_strip.ResumeLayout(false);
            this.status_strip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
