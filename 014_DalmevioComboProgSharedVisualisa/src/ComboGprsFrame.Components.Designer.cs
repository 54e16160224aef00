using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    partial class ComboGprsFrame
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboGprsFrame));
            this.menu_main = new System.Windows.Forms.MenuStrip();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveIntoDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zakonczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adzenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odczytajKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bazaDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszDoBazyDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbc_properties = new System.Windows.Forms.TabControl();
            this.tbp_ustawienia = new System.Windows.Forms.TabPage();
            this.grp_comm = new System.Windows.Forms.GroupBox();
            this.grp_dostepDoUrzadzenia = new System.Windows.Forms.GroupBox();
            this.txb_device_password = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grp_gprs = new System.Windows.Forms.GroupBox();
            this.chb_roaming_gprs = new System.Windows.Forms.CheckBox();
            this.chb_continous_gprs = new System.Windows.Forms.CheckBox();
            this.chb_allow_gprs = new System.Windows.Forms.CheckBox();
            this.grp_komunikacja = new System.Windows.Forms.GroupBox();
            this.txb_centertelephone = new System.Windows.Forms.TextBox();
            this.lbl_apn_telephone = new System.Windows.Forms.Label();
            this.txb_apn_ipport_second = new System.Windows.Forms.TextBox();
            this.lbl_second_apn_ip = new System.Windows.Forms.Label();
            this.txb_apn_password = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txb_apn_user = new System.Windows.Forms.TextBox();
            this.lbl_apn_user = new System.Windows.Forms.Label();
            this.txb_apn_name = new System.Windows.Forms.TextBox();
            this.lbl_apn_name = new System.Windows.Forms.Label();
            this.txb_apn_ipport = new System.Windows.Forms.TextBox();
            this.lbl_apn_ip = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.nud_czasrejstracjibezzaplonu = new System.Windows.Forms.NumericUpDown();
            this.nud_czasrejestracjirekordow = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.nud_gps_sleep = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_channel_2 = new System.Windows.Forms.Label();
            this.nud_channel_2 = new System.Windows.Forms.NumericUpDown();
            this.lbl_channel_1 = new System.Windows.Forms.Label();
            this.nud_channel_1 = new System.Windows.Forms.NumericUpDown();
            this.lbl_GPS_sleep = new System.Windows.Forms.Label();
            this.grp_rstatuszaawansowane = new System.Windows.Forms.GroupBox();
            this.chb_korektapomiaru = new System.Windows.Forms.CheckBox();
            this.chb_pomiarciagly = new System.Windows.Forms.CheckBox();
            this.chb_pomiarpaliwa1 = new System.Windows.Forms.CheckBox();
            this.grb_engine_detect = new System.Windows.Forms.GroupBox();
            this.chb_detekcjasilnika = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nud_engine24V = new System.Windows.Forms.NumericUpDown();
            this.nud_engine12V = new System.Windows.Forms.NumericUpDown();
            this.lbl_24V = new System.Windows.Forms.Label();
            this.lbl_12V = new System.Windows.Forms.Label();
            this.tbp_entries = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.chb_odwrocwejsciedss = new System.Windows.Forms.CheckBox();
            this.chb_alarmwedss = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwejscieniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.chb_ti_wejsciedss = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwejsciedodatkoweplus = new System.Windows.Forms.CheckBox();
            this.chb_alarmweniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwejsciedodatkoweminus = new System.Windows.Forms.CheckBox();
            this.chb_wejsciedss = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwejsciemechaniczne = new System.Windows.Forms.CheckBox();
            this.chb_alarmwedodatkoweplus = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwejscienapadowe = new System.Windows.Forms.CheckBox();
            this.chb_ti_niskiezasilanie = new System.Windows.Forms.CheckBox();
            this.chb_alarmwedodatkoweminus = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chb_alarmwemechaniczne = new System.Windows.Forms.CheckBox();
            this.chb_ti_wejsciedodatkoweplus = new System.Windows.Forms.CheckBox();
            this.chb_alarmwenapadowe = new System.Windows.Forms.CheckBox();
            this.chb_wejscieniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.chb_ti_wejsciedodatkoweminus = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chb_ti_wejsciemechaniczne = new System.Windows.Forms.CheckBox();
            this.chb_wejsciedodatkoweplus = new System.Windows.Forms.CheckBox();
            this.chb_ti_wejscienapadowe = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chb_wejsciedodatkowemin = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chb_wejsciemechaniczne = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chb_wejscienapadowe = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinawejscia = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.tbp_calibration = new System.Windows.Forms.TabPage();
            this.fuelChartControl = new Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.FuelChartControl();
            this.tbp_status = new System.Windows.Forms.TabPage();
            this.grp_daneRozszerzoneUrzadzenia = new System.Windows.Forms.GroupBox();
            this.lbl_liczbazalaczenurzadzenia = new System.Windows.Forms.Label();
            this.txb_liczbazalaczenurzadzenia = new System.Windows.Forms.TextBox();
            this.lbl_czaspracyurzadzenia = new System.Windows.Forms.Label();
            this.txb_czaspracyurzadzenia = new System.Windows.Forms.TextBox();
            this.txb_datainstalacji = new System.Windows.Forms.TextBox();
            this.lbl_datainstalacjiurzadzenia = new System.Windows.Forms.Label();
            this.grp_zdaneurzadzenia = new System.Windows.Forms.GroupBox();
            this.txb_numerseryjny = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txb_dataprodukcji = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.grp_danerozszerzoneZb1 = new System.Windows.Forms.GroupBox();
            this.lbl_minnapieciezbiornik1 = new System.Windows.Forms.Label();
            this.tb_minnapieciezbiornik1 = new System.Windows.Forms.TextBox();
            this.lbl_maxnapieciezbiornik1 = new System.Windows.Forms.Label();
            this.tb_maxnapieciezbiornik1 = new System.Windows.Forms.TextBox();
            this.lbl_v1 = new System.Windows.Forms.Label();
            this.lbl_v2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_poziomPaliwa1Litry = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tb_poziompaliwa1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tb_pojemnosc1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.grp_rstatuswyjsc = new System.Windows.Forms.GroupBox();
            this.chb_wyjscieuspienie = new System.Windows.Forms.CheckBox();
            this.chb_wyjscieblokadazaplonu = new System.Windows.Forms.CheckBox();
            this.chb_wyjscie2aktywne = new System.Windows.Forms.CheckBox();
            this.chb_wyjscie1aktywne = new System.Windows.Forms.CheckBox();
            this.grp_voltage = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txb_in_voltage = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tbp_diagnostic = new System.Windows.Forms.TabPage();
            this.grp_dgn_outputsettings = new System.Windows.Forms.GroupBox();
            this.chb_out_gpsPower = new System.Windows.Forms.CheckBox();
            this.chb_out_stop2 = new System.Windows.Forms.CheckBox();
            this.chb_out_stop = new System.Windows.Forms.CheckBox();
            this.chb_out_ch2 = new System.Windows.Forms.CheckBox();
            this.chb_out_ch1 = new System.Windows.Forms.CheckBox();
            this.grp_dgn = new System.Windows.Forms.GroupBox();
            this.rdb_dgn_output = new System.Windows.Forms.RadioButton();
            this.rdb_dgn_inputs = new System.Windows.Forms.RadioButton();
            this.grp_dgn_inputsettings = new System.Windows.Forms.GroupBox();
            this.chb_dgn_in_dss = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_powerDown = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_ignition = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_add = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_mechanical = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_additional = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_attack = new System.Windows.Forms.CheckBox();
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
            this.odczytajIZapiszDoPlikuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menu_main.SuspendLayout();
            this.tbc_properties.SuspendLayout();
            this.tbp_ustawienia.SuspendLayout();
            this.grp_comm.SuspendLayout();
            this.grp_dostepDoUrzadzenia.SuspendLayout();
            this.grp_gprs.SuspendLayout();
            this.grp_komunikacja.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gps_sleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_channel_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_channel_1)).BeginInit();
            this.grp_rstatuszaawansowane.SuspendLayout();
            this.grb_engine_detect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).BeginInit();
            this.tbp_entries.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawejscia)).BeginInit();
            this.tbp_calibration.SuspendLayout();
            this.tbp_status.SuspendLayout();
            this.grp_daneRozszerzoneUrzadzenia.SuspendLayout();
            this.grp_zdaneurzadzenia.SuspendLayout();
            this.grp_danerozszerzoneZb1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grp_rstatuswyjsc.SuspendLayout();
            this.grp_voltage.SuspendLayout();
            this.tbp_diagnostic.SuspendLayout();
            this.grp_dgn_outputsettings.SuspendLayout();
            this.grp_dgn.SuspendLayout();
            this.grp_dgn_inputsettings.SuspendLayout();
            this.status_strip.SuspendLayout();
            this.SuspendLayout();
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
            this.tbc_properties.Controls.Add(this.tbp_ustawienia);
            this.tbc_properties.Controls.Add(this.tbp_entries);
            this.tbc_properties.Controls.Add(this.tbp_calibration);
            this.tbc_properties.Controls.Add(this.tbp_status);
            this.tbc_properties.Controls.Add(this.tbp_diagnostic);
            this.tbc_properties.Name = "tbc_properties";
            this.tbc_properties.SelectedIndex = 0;
            this.tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
            // 
            // tbp_ustawienia
            // 
            this.tbp_ustawienia.Controls.Add(this.grp_comm);
            this.tbp_ustawienia.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tbp_ustawienia, "tbp_ustawienia");
            this.tbp_ustawienia.Name = "tbp_ustawienia";
            this.tbp_ustawienia.UseVisualStyleBackColor = true;
            // 
            // grp_comm
            // 
            this.grp_comm.Controls.Add(this.grp_dostepDoUrzadzenia);
            this.grp_comm.Controls.Add(this.grp_gprs);
            this.grp_comm.Controls.Add(this.grp_komunikacja);
            resources.ApplyResources(this.grp_comm, "grp_comm");
            this.grp_comm.Name = "grp_comm";
            this.grp_comm.TabStop = false;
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
            // grp_gprs
            // 
            this.grp_gprs.Controls.Add(this.chb_roaming_gprs);
            this.grp_gprs.Controls.Add(this.chb_continous_gprs);
            this.grp_gprs.Controls.Add(this.chb_allow_gprs);
            resources.ApplyResources(this.grp_gprs, "grp_gprs");
            this.grp_gprs.Name = "grp_gprs";
            this.grp_gprs.TabStop = false;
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
            // grp_komunikacja
            // 
            this.grp_komunikacja.Controls.Add(this.txb_centertelephone);
            this.grp_komunikacja.Controls.Add(this.lbl_apn_telephone);
            this.grp_komunikacja.Controls.Add(this.txb_apn_ipport_second);
            this.grp_komunikacja.Controls.Add(this.lbl_second_apn_ip);
            this.grp_komunikacja.Controls.Add(this.txb_apn_password);
            this.grp_komunikacja.Controls.Add(this.label2);
            this.grp_komunikacja.Controls.Add(this.txb_apn_user);
            this.grp_komunikacja.Controls.Add(this.lbl_apn_user);
            this.grp_komunikacja.Controls.Add(this.txb_apn_name);
            this.grp_komunikacja.Controls.Add(this.lbl_apn_name);
            this.grp_komunikacja.Controls.Add(this.txb_apn_ipport);
            this.grp_komunikacja.Controls.Add(this.lbl_apn_ip);
            resources.ApplyResources(this.grp_komunikacja, "grp_komunikacja");
            this.grp_komunikacja.Name = "grp_komunikacja";
            this.grp_komunikacja.TabStop = false;
            // 
            // txb_centertelephone
            // 
            resources.ApplyResources(this.txb_centertelephone, "txb_centertelephone");
            this.txb_centertelephone.Name = "txb_centertelephone";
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
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox3);
            this.groupBox5.Controls.Add(this.grp_rstatuszaawansowane);
            this.groupBox5.Controls.Add(this.grb_engine_detect);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.nud_czasrejstracjibezzaplonu);
            this.groupBox3.Controls.Add(this.nud_czasrejestracjirekordow);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.nud_gps_sleep);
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
            this.nud_czasrejstracjibezzaplonu.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nud_czasrejstracjibezzaplonu.Name = "nud_czasrejstracjibezzaplonu";
            // 
            // nud_czasrejestracjirekordow
            // 
            resources.ApplyResources(this.nud_czasrejestracjirekordow, "nud_czasrejestracjirekordow");
            this.nud_czasrejestracjirekordow.Name = "nud_czasrejestracjirekordow";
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
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // nud_gps_sleep
            // 
            this.nud_gps_sleep.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            resources.ApplyResources(this.nud_gps_sleep, "nud_gps_sleep");
            this.nud_gps_sleep.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nud_gps_sleep.Name = "nud_gps_sleep";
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
            resources.ApplyResources(this.nud_channel_2, "nud_channel_2");
            this.nud_channel_2.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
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
            this.nud_channel_1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nud_channel_1.Name = "nud_channel_1";
            // 
            // lbl_GPS_sleep
            // 
            resources.ApplyResources(this.lbl_GPS_sleep, "lbl_GPS_sleep");
            this.lbl_GPS_sleep.Name = "lbl_GPS_sleep";
            // 
            // grp_rstatuszaawansowane
            // 
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_korektapomiaru);
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_pomiarciagly);
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_pomiarpaliwa1);
            resources.ApplyResources(this.grp_rstatuszaawansowane, "grp_rstatuszaawansowane");
            this.grp_rstatuszaawansowane.Name = "grp_rstatuszaawansowane";
            this.grp_rstatuszaawansowane.TabStop = false;
            // 
            // chb_korektapomiaru
            // 
            resources.ApplyResources(this.chb_korektapomiaru, "chb_korektapomiaru");
            this.chb_korektapomiaru.Name = "chb_korektapomiaru";
            this.chb_korektapomiaru.UseVisualStyleBackColor = true;
            // 
            // chb_pomiarciagly
            // 
            resources.ApplyResources(this.chb_pomiarciagly, "chb_pomiarciagly");
            this.chb_pomiarciagly.Name = "chb_pomiarciagly";
            this.chb_pomiarciagly.UseVisualStyleBackColor = true;
            // 
            // chb_pomiarpaliwa1
            // 
            resources.ApplyResources(this.chb_pomiarpaliwa1, "chb_pomiarpaliwa1");
            this.chb_pomiarpaliwa1.Name = "chb_pomiarpaliwa1";
            this.chb_pomiarpaliwa1.UseVisualStyleBackColor = true;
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
            // tbp_entries
            // 
            this.tbp_entries.Controls.Add(this.groupBox2);
            this.tbp_entries.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tbp_entries, "tbp_entries");
            this.tbp_entries.Name = "tbp_entries";
            this.tbp_entries.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Controls.Add(this.label59);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.chb_odwrocwejsciedss);
            this.groupBox2.Controls.Add(this.chb_alarmwedss);
            this.groupBox2.Controls.Add(this.chb_odwrocwejscieniskiegozasilania);
            this.groupBox2.Controls.Add(this.chb_ti_wejsciedss);
            this.groupBox2.Controls.Add(this.chb_odwrocwejsciedodatkoweplus);
            this.groupBox2.Controls.Add(this.chb_alarmweniskiegozasilania);
            this.groupBox2.Controls.Add(this.chb_odwrocwejsciedodatkoweminus);
            this.groupBox2.Controls.Add(this.chb_wejsciedss);
            this.groupBox2.Controls.Add(this.chb_odwrocwejsciemechaniczne);
            this.groupBox2.Controls.Add(this.chb_alarmwedodatkoweplus);
            this.groupBox2.Controls.Add(this.chb_odwrocwejscienapadowe);
            this.groupBox2.Controls.Add(this.chb_ti_niskiezasilanie);
            this.groupBox2.Controls.Add(this.chb_alarmwedodatkoweminus);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.chb_alarmwemechaniczne);
            this.groupBox2.Controls.Add(this.chb_ti_wejsciedodatkoweplus);
            this.groupBox2.Controls.Add(this.chb_alarmwenapadowe);
            this.groupBox2.Controls.Add(this.chb_wejscieniskiegozasilania);
            this.groupBox2.Controls.Add(this.chb_ti_wejsciedodatkoweminus);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.chb_ti_wejsciemechaniczne);
            this.groupBox2.Controls.Add(this.chb_wejsciedodatkoweplus);
            this.groupBox2.Controls.Add(this.chb_ti_wejscienapadowe);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.chb_wejsciedodatkowemin);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.chb_wejsciemechaniczne);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.chb_wejscienapadowe);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label68);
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
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // chb_odwrocwejsciedss
            // 
            resources.ApplyResources(this.chb_odwrocwejsciedss, "chb_odwrocwejsciedss");
            this.chb_odwrocwejsciedss.Name = "chb_odwrocwejsciedss";
            this.chb_odwrocwejsciedss.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwedss
            // 
            resources.ApplyResources(this.chb_alarmwedss, "chb_alarmwedss");
            this.chb_alarmwedss.Name = "chb_alarmwedss";
            this.chb_alarmwedss.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejscieniskiegozasilania
            // 
            resources.ApplyResources(this.chb_odwrocwejscieniskiegozasilania, "chb_odwrocwejscieniskiegozasilania");
            this.chb_odwrocwejscieniskiegozasilania.Name = "chb_odwrocwejscieniskiegozasilania";
            this.chb_odwrocwejscieniskiegozasilania.UseVisualStyleBackColor = true;
            // 
            // chb_ti_wejsciedss
            // 
            resources.ApplyResources(this.chb_ti_wejsciedss, "chb_ti_wejsciedss");
            this.chb_ti_wejsciedss.Name = "chb_ti_wejsciedss";
            this.chb_ti_wejsciedss.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejsciedodatkoweplus
            // 
            resources.ApplyResources(this.chb_odwrocwejsciedodatkoweplus, "chb_odwrocwejsciedodatkoweplus");
            this.chb_odwrocwejsciedodatkoweplus.Name = "chb_odwrocwejsciedodatkoweplus";
            this.chb_odwrocwejsciedodatkoweplus.UseVisualStyleBackColor = true;
            // 
            // chb_alarmweniskiegozasilania
            // 
            resources.ApplyResources(this.chb_alarmweniskiegozasilania, "chb_alarmweniskiegozasilania");
            this.chb_alarmweniskiegozasilania.Name = "chb_alarmweniskiegozasilania";
            this.chb_alarmweniskiegozasilania.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejsciedodatkoweminus
            // 
            resources.ApplyResources(this.chb_odwrocwejsciedodatkoweminus, "chb_odwrocwejsciedodatkoweminus");
            this.chb_odwrocwejsciedodatkoweminus.Name = "chb_odwrocwejsciedodatkoweminus";
            this.chb_odwrocwejsciedodatkoweminus.UseVisualStyleBackColor = true;
            // 
            // chb_wejsciedss
            // 
            resources.ApplyResources(this.chb_wejsciedss, "chb_wejsciedss");
            this.chb_wejsciedss.Name = "chb_wejsciedss";
            this.chb_wejsciedss.UseVisualStyleBackColor = true;
            this.chb_wejsciedss.CheckedChanged += new System.EventHandler(this.chb_wejsciedss_CheckedChanged);
            // 
            // chb_odwrocwejsciemechaniczne
            // 
            resources.ApplyResources(this.chb_odwrocwejsciemechaniczne, "chb_odwrocwejsciemechaniczne");
            this.chb_odwrocwejsciemechaniczne.Name = "chb_odwrocwejsciemechaniczne";
            this.chb_odwrocwejsciemechaniczne.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwedodatkoweplus
            // 
            resources.ApplyResources(this.chb_alarmwedodatkoweplus, "chb_alarmwedodatkoweplus");
            this.chb_alarmwedodatkoweplus.Name = "chb_alarmwedodatkoweplus";
            this.chb_alarmwedodatkoweplus.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejscienapadowe
            // 
            resources.ApplyResources(this.chb_odwrocwejscienapadowe, "chb_odwrocwejscienapadowe");
            this.chb_odwrocwejscienapadowe.Name = "chb_odwrocwejscienapadowe";
            this.chb_odwrocwejscienapadowe.UseVisualStyleBackColor = true;
            // 
            // chb_ti_niskiezasilanie
            // 
            resources.ApplyResources(this.chb_ti_niskiezasilanie, "chb_ti_niskiezasilanie");
            this.chb_ti_niskiezasilanie.Name = "chb_ti_niskiezasilanie";
            this.chb_ti_niskiezasilanie.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwedodatkoweminus
            // 
            resources.ApplyResources(this.chb_alarmwedodatkoweminus, "chb_alarmwedodatkoweminus");
            this.chb_alarmwedodatkoweminus.Name = "chb_alarmwedodatkoweminus";
            this.chb_alarmwedodatkoweminus.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // chb_alarmwemechaniczne
            // 
            resources.ApplyResources(this.chb_alarmwemechaniczne, "chb_alarmwemechaniczne");
            this.chb_alarmwemechaniczne.Name = "chb_alarmwemechaniczne";
            this.chb_alarmwemechaniczne.UseVisualStyleBackColor = true;
            // 
            // chb_ti_wejsciedodatkoweplus
            // 
            resources.ApplyResources(this.chb_ti_wejsciedodatkoweplus, "chb_ti_wejsciedodatkoweplus");
            this.chb_ti_wejsciedodatkoweplus.Name = "chb_ti_wejsciedodatkoweplus";
            this.chb_ti_wejsciedodatkoweplus.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwenapadowe
            // 
            resources.ApplyResources(this.chb_alarmwenapadowe, "chb_alarmwenapadowe");
            this.chb_alarmwenapadowe.Name = "chb_alarmwenapadowe";
            this.chb_alarmwenapadowe.UseVisualStyleBackColor = true;
            // 
            // chb_wejscieniskiegozasilania
            // 
            resources.ApplyResources(this.chb_wejscieniskiegozasilania, "chb_wejscieniskiegozasilania");
            this.chb_wejscieniskiegozasilania.Name = "chb_wejscieniskiegozasilania";
            this.chb_wejscieniskiegozasilania.UseVisualStyleBackColor = true;
            this.chb_wejscieniskiegozasilania.CheckedChanged += new System.EventHandler(this.chb_wejscieniskiegozasilania_CheckedChanged);
            // 
            // chb_ti_wejsciedodatkoweminus
            // 
            resources.ApplyResources(this.chb_ti_wejsciedodatkoweminus, "chb_ti_wejsciedodatkoweminus");
            this.chb_ti_wejsciedodatkoweminus.Name = "chb_ti_wejsciedodatkoweminus";
            this.chb_ti_wejsciedodatkoweminus.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // chb_ti_wejsciemechaniczne
            // 
            resources.ApplyResources(this.chb_ti_wejsciemechaniczne, "chb_ti_wejsciemechaniczne");
            this.chb_ti_wejsciemechaniczne.Name = "chb_ti_wejsciemechaniczne";
            this.chb_ti_wejsciemechaniczne.UseVisualStyleBackColor = true;
            // 
            // chb_wejsciedodatkoweplus
            // 
            resources.ApplyResources(this.chb_wejsciedodatkoweplus, "chb_wejsciedodatkoweplus");
            this.chb_wejsciedodatkoweplus.Name = "chb_wejsciedodatkoweplus";
            this.chb_wejsciedodatkoweplus.UseVisualStyleBackColor = true;
            this.chb_wejsciedodatkoweplus.CheckedChanged += new System.EventHandler(this.chb_wejsciedodatkoweplus_CheckedChanged);
            // 
            // chb_ti_wejscienapadowe
            // 
            resources.ApplyResources(this.chb_ti_wejscienapadowe, "chb_ti_wejscienapadowe");
            this.chb_ti_wejscienapadowe.Name = "chb_ti_wejscienapadowe";
            this.chb_ti_wejscienapadowe.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // chb_wejsciedodatkowemin
            // 
            resources.ApplyResources(this.chb_wejsciedodatkowemin, "chb_wejsciedodatkowemin");
            this.chb_wejsciedodatkowemin.Name = "chb_wejsciedodatkowemin";
            this.chb_wejsciedodatkowemin.UseVisualStyleBackColor = true;
            this.chb_wejsciedodatkowemin.CheckedChanged += new System.EventHandler(this.chb_wejsciedodatkowemin_CheckedChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // chb_wejsciemechaniczne
            // 
            resources.ApplyResources(this.chb_wejsciemechaniczne, "chb_wejsciemechaniczne");
            this.chb_wejsciemechaniczne.Name = "chb_wejsciemechaniczne";
            this.chb_wejsciemechaniczne.UseVisualStyleBackColor = true;
            this.chb_wejsciemechaniczne.CheckedChanged += new System.EventHandler(this.chb_wejsciemechaniczne_CheckedChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // chb_wejscienapadowe
            // 
            resources.ApplyResources(this.chb_wejscienapadowe, "chb_wejscienapadowe");
            this.chb_wejscienapadowe.Name = "chb_wejscienapadowe";
            this.chb_wejscienapadowe.UseVisualStyleBackColor = true;
            this.chb_wejscienapadowe.CheckedChanged += new System.EventHandler(this.chb_wejscienapadowe_CheckedChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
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
            this.label7.MaximumSize = new System.Drawing.Size(180, 0);
            this.label7.Name = "label7";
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
            this.fuelChartControl.DigitalSondMask = byte.MaxValue;
            this.fuelChartControl.Fuel1ConfigCanExpanderCharacteristicDescriptor = 64;
            this.fuelChartControl.Fuel1ConfigCanExpanderDescriptor = 16;
            this.fuelChartControl.FuelInfo1Address = 230;
            this.fuelChartControl.FuelInfo2Address = 238;
            resources.ApplyResources(this.fuelChartControl, "fuelChartControl");
            this.fuelChartControl.Name = "fuelChartControl";
            this.fuelChartControl.NewDelBtnEnabled = true;
            this.fuelChartControl.Tank = Dalmevio.Combo.Prog.Utils.FuelConsts.TankType.TANK1;
            this.fuelChartControl.Tank1HighVoltageAddress = 0;
            this.fuelChartControl.Tank1LowVoltageAddress = 0;
            this.fuelChartControl.Tank1MaxAddress = 0;
            this.fuelChartControl.Tank1TabAddress = 0;
            this.fuelChartControl.Tank1Voltage = 0;
            this.fuelChartControl.Tank2HighVoltageAddress = 0;
            this.fuelChartControl.Tank2LowVoltageAddress = 0;
            this.fuelChartControl.Tank2MaxAddress = 0;
            this.fuelChartControl.Tank2TabAddress = 0;
            this.fuelChartControl.Tank2Voltage = 0;
            this.fuelChartControl.Title = "Characteristic";
            this.fuelChartControl.VoltageDegree = 1;
            this.fuelChartControl.XTitle = "Point [V]";
            this.fuelChartControl.YTitle = "Level [%]";
            // 
            // tbp_status
            // 
            this.tbp_status.Controls.Add(this.grp_daneRozszerzoneUrzadzenia);
            this.tbp_status.Controls.Add(this.grp_zdaneurzadzenia);
            this.tbp_status.Controls.Add(this.grp_danerozszerzoneZb1);
            this.tbp_status.Controls.Add(this.groupBox1);
            this.tbp_status.Controls.Add(this.grp_rstatuswyjsc);
            this.tbp_status.Controls.Add(this.grp_voltage);
            resources.ApplyResources(this.tbp_status, "tbp_status");
            this.tbp_status.Name = "tbp_status";
            this.tbp_status.UseVisualStyleBackColor = true;
            this.tbp_status.Click += new System.EventHandler(this.tbp_status_Click);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label14);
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
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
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
            // grp_rstatuswyjsc
            // 
            this.grp_rstatuswyjsc.Controls.Add(this.chb_wyjscieuspienie);
            this.grp_rstatuswyjsc.Controls.Add(this.chb_wyjscieblokadazaplonu);
            this.grp_rstatuswyjsc.Controls.Add(this.chb_wyjscie2aktywne);
            this.grp_rstatuswyjsc.Controls.Add(this.chb_wyjscie1aktywne);
            resources.ApplyResources(this.grp_rstatuswyjsc, "grp_rstatuswyjsc");
            this.grp_rstatuswyjsc.Name = "grp_rstatuswyjsc";
            this.grp_rstatuswyjsc.TabStop = false;
            // 
            // chb_wyjscieuspienie
            // 
            resources.ApplyResources(this.chb_wyjscieuspienie, "chb_wyjscieuspienie");
            this.chb_wyjscieuspienie.Name = "chb_wyjscieuspienie";
            this.chb_wyjscieuspienie.UseVisualStyleBackColor = true;
            // 
            // chb_wyjscieblokadazaplonu
            // 
            resources.ApplyResources(this.chb_wyjscieblokadazaplonu, "chb_wyjscieblokadazaplonu");
            this.chb_wyjscieblokadazaplonu.Name = "chb_wyjscieblokadazaplonu";
            this.chb_wyjscieblokadazaplonu.UseVisualStyleBackColor = true;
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
            // grp_voltage
            // 
            this.grp_voltage.Controls.Add(this.label43);
            this.grp_voltage.Controls.Add(this.txb_in_voltage);
            this.grp_voltage.Controls.Add(this.label45);
            resources.ApplyResources(this.grp_voltage, "grp_voltage");
            this.grp_voltage.Name = "grp_voltage";
            this.grp_voltage.TabStop = false;
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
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
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_gpsPower);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_stop2);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_stop);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ch2);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ch1);
            resources.ApplyResources(this.grp_dgn_outputsettings, "grp_dgn_outputsettings");
            this.grp_dgn_outputsettings.Name = "grp_dgn_outputsettings";
            this.grp_dgn_outputsettings.TabStop = false;
            // 
            // chb_out_gpsPower
            // 
            resources.ApplyResources(this.chb_out_gpsPower, "chb_out_gpsPower");
            this.chb_out_gpsPower.Name = "chb_out_gpsPower";
            this.chb_out_gpsPower.UseVisualStyleBackColor = true;
            this.chb_out_gpsPower.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
            // 
            // chb_out_stop2
            // 
            resources.ApplyResources(this.chb_out_stop2, "chb_out_stop2");
            this.chb_out_stop2.Name = "chb_out_stop2";
            this.chb_out_stop2.UseVisualStyleBackColor = true;
            this.chb_out_stop2.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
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
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_dss);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_powerDown);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_ignition);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_add);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_mechanical);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_additional);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_attack);
            resources.ApplyResources(this.grp_dgn_inputsettings, "grp_dgn_inputsettings");
            this.grp_dgn_inputsettings.Name = "grp_dgn_inputsettings";
            this.grp_dgn_inputsettings.TabStop = false;
            // 
            // chb_dgn_in_dss
            // 
            resources.ApplyResources(this.chb_dgn_in_dss, "chb_dgn_in_dss");
            this.chb_dgn_in_dss.Name = "chb_dgn_in_dss";
            this.chb_dgn_in_dss.UseVisualStyleBackColor = true;
            // 
            // chb_dgn_in_powerDown
            // 
            resources.ApplyResources(this.chb_dgn_in_powerDown, "chb_dgn_in_powerDown");
            this.chb_dgn_in_powerDown.Name = "chb_dgn_in_powerDown";
            this.chb_dgn_in_powerDown.UseVisualStyleBackColor = true;
            // 
            // chb_dgn_in_ignition
            // 
            resources.ApplyResources(this.chb_dgn_in_ignition, "chb_dgn_in_ignition");
            this.chb_dgn_in_ignition.Name = "chb_dgn_in_ignition";
            this.chb_dgn_in_ignition.UseVisualStyleBackColor = true;
            // 
            // chb_dgn_in_add
            // 
            resources.ApplyResources(this.chb_dgn_in_add, "chb_dgn_in_add");
            this.chb_dgn_in_add.Name = "chb_dgn_in_add";
            this.chb_dgn_in_add.UseVisualStyleBackColor = true;
            // 
            // chb_dgn_in_mechanical
            // 
            resources.ApplyResources(this.chb_dgn_in_mechanical, "chb_dgn_in_mechanical");
            this.chb_dgn_in_mechanical.Name = "chb_dgn_in_mechanical";
            this.chb_dgn_in_mechanical.UseVisualStyleBackColor = true;
            // 
            // chb_dgn_in_additional
            // 
            resources.ApplyResources(this.chb_dgn_in_additional, "chb_dgn_in_additional");
            this.chb_dgn_in_additional.Name = "chb_dgn_in_additional";
            this.chb_dgn_in_additional.UseVisualStyleBackColor = true;
            // 
            // chb_dgn_in_attack
            // 
            resources.ApplyResources(this.chb_dgn_in_attack, "chb_dgn_in_attack");
            this.chb_dgn_in_attack.Name = "chb_dgn_in_attack";
            this.chb_dgn_in_attack.UseVisualStyleBackColor = true;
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
            // odczytajIZapiszDoPlikuToolStripMenuItem
            // 
            this.odczytajIZapiszDoPlikuToolStripMenuItem.Name = "odczytajIZapiszDoPlikuToolStripMenuItem";
            resources.ApplyResources(this.odczytajIZapiszDoPlikuToolStripMenuItem, "odczytajIZapiszDoPlikuToolStripMenuItem");
            // 
            // ComboGprsFrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.status_strip);
            this.Controls.Add(this.tbc_properties);
            this.Controls.Add(this.menu_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menu_main;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComboGprsFrame";
            this.Shown += new System.EventHandler(this.ComboGprsFrame_Shown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ComboGprsFrame_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menu_main.ResumeLayout(false);
            this.menu_main.PerformLayout();
            this.tbc_properties.ResumeLayout(false);
            this.tbp_ustawienia.ResumeLayout(false);
            this.grp_comm.ResumeLayout(false);
            this.grp_dostepDoUrzadzenia.ResumeLayout(false);
            this.grp_dostepDoUrzadzenia.PerformLayout();
            this.grp_gprs.ResumeLayout(false);
            this.grp_gprs.PerformLayout();
            this.grp_komunikacja.ResumeLayout(false);
            this.grp_komunikacja.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gps_sleep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_channel_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_channel_1)).EndInit();
            this.grp_rstatuszaawansowane.ResumeLayout(false);
            this.grp_rstatuszaawansowane.PerformLayout();
            this.grb_engine_detect.ResumeLayout(false);
            this.grb_engine_detect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).EndInit();
            this.tbp_entries.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawejscia)).EndInit();
            this.tbp_calibration.ResumeLayout(false);
            this.tbp_status.ResumeLayout(false);
            this.grp_daneRozszerzoneUrzadzenia.ResumeLayout(false);
            this.grp_daneRozszerzoneUrzadzenia.PerformLayout();
            this.grp_zdaneurzadzenia.ResumeLayout(false);
            this.grp_zdaneurzadzenia.PerformLayout();
            this.grp_danerozszerzoneZb1.ResumeLayout(false);
            this.grp_danerozszerzoneZb1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grp_rstatuswyjsc.ResumeLayout(false);
            this.grp_rstatuswyjsc.PerformLayout();
            this.grp_voltage.ResumeLayout(false);
            this.grp_voltage.PerformLayout();
            this.tbp_diagnostic.ResumeLayout(false);
            this.grp_dgn_outputsettings.ResumeLayout(false);
            this.grp_dgn_outputsettings.PerformLayout();
            this.grp_dgn.ResumeLayout(false);
            this.grp_dgn.PerformLayout();
            this.grp_dgn_inputsettings.ResumeLayout(false);
            this.grp_dgn_inputsettings.PerformLayout();
            this.status_strip.ResumeLayout(false);
            this.status_strip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
