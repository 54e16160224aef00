// Designer code of the window, which its files lacked: the controls it shares with its sibling
// Combo3Frame are set up as there, the ComboCan-only ones (Bluetooth, fifth phone, temperature...) at the end.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;

using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.Data;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboCanFrame
    {
        // Captions of the fifth phone and the server type, which the window's sibling does not have.
        private System.Windows.Forms.Label lbl_phone5;
        private System.Windows.Forms.Label lbl_servertype;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ComboCanFrame));
            this.cmb_servertype = new System.Windows.Forms.ComboBox();
            this.lbl_phone5 = new System.Windows.Forms.Label();
            this.lbl_servertype = new System.Windows.Forms.Label();
            this.grp_rstatuszaawansowane = new System.Windows.Forms.GroupBox();
            this.chb_pomiarciagly = new System.Windows.Forms.CheckBox();
            this.chb_powerGsm = new System.Windows.Forms.CheckBox();
            this.chb_temperature = new System.Windows.Forms.CheckBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.tb_phone5 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.chb_out_ISR_Blue = new System.Windows.Forms.CheckBox();
            this.grpBlueTooth = new System.Windows.Forms.GroupBox();
            this.lblBlueToothName = new System.Windows.Forms.Label();
            this.tb_BlueToothName = new System.Windows.Forms.TextBox();
            this.tb_BlueToothPin = new System.Windows.Forms.TextBox();
            this.lblBlueToothPIN = new System.Windows.Forms.Label();
            this.chbBlueTooth = new System.Windows.Forms.CheckBox();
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
            this.chb_wejscieniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.chb_ti_niskiezasilanie = new System.Windows.Forms.CheckBox();
            this.chb_alarmweniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_minnapieciezbiornik1 = new System.Windows.Forms.TextBox();
            this.lbl_minnapieciezbiornik1 = new System.Windows.Forms.Label();
            this.tb_pojemnosc1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_maxnapieciezbiornik1 = new System.Windows.Forms.TextBox();
            this.lbl_maxnapieciezbiornik1 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lbl_v2 = new System.Windows.Forms.Label();
            this.lbl_v1 = new System.Windows.Forms.Label();
            this.grp_voltage = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txb_in_voltage = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbp_calibration = new System.Windows.Forms.TabPage();
            this.fuelChartControl = new Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.ComboCanFuelChartControl();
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
            this.grp_daneRozszerzoneUrzadzenia = new System.Windows.Forms.GroupBox();
            this.grp_danerozszerzoneZb1 = new System.Windows.Forms.GroupBox();
            this.grp_entriesMatrix = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.canExpanderFuelWarningLabel = new System.Windows.Forms.Label();
            this.saveIntoDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grp_dgn = new System.Windows.Forms.GroupBox();
            this.rdb_dgn_output = new System.Windows.Forms.RadioButton();
            this.rdb_dgn_inputs = new System.Windows.Forms.RadioButton();
            this.grp_dgn_inputsettings = new System.Windows.Forms.GroupBox();
            this.chb_dgn_in_alarm = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_ignition = new System.Windows.Forms.CheckBox();
            this.chb_dgn_in_additional = new System.Windows.Forms.CheckBox();
            this.grp_dgn_outputsettings = new System.Windows.Forms.GroupBox();
            this.chb_out_dioda = new System.Windows.Forms.CheckBox();
            this.chb_out_buzzer = new System.Windows.Forms.CheckBox();
            this.tbp_superTilt = new System.Windows.Forms.TabPage();
            this.canTabControl = new System.Windows.Forms.TabControl();
            this.canExpanderTabPage = new System.Windows.Forms.TabPage();
            this.canExpanderControl = new Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.ComboCanCanExpanderControl();
            this.canTranslatorTabPage = new System.Windows.Forms.TabPage();
            this.canTranslatorControl = new Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.CanTranslatorControl();
            this.grp_gps = new GpsControl();
            this.grp_gsm = new GsmControl();
            this.superTiltControl = new SuperTiltControl();
            this.odczytajIZapiszDoPlikuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edwGroup = new System.Windows.Forms.GroupBox();
            this.edwTypeGroup = new System.Windows.Forms.GroupBox();
            this.edwHL = new System.Windows.Forms.RadioButton();
            this.edwHLGroup = new System.Windows.Forms.GroupBox();
            this.edwWhenAlarm = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.chb_odwrocweniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinaweprzyciskutypujazdy = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.nud_czasreakcjinaweniskiezasilanie = new System.Windows.Forms.NumericUpDown();
            this.btn_refreshInputsState = new System.Windows.Forms.Button();
            this.chb_odwrocwesyrena = new System.Windows.Forms.CheckBox();
            this.chb_odwrocwesilnik = new System.Windows.Forms.CheckBox();
            this.chb_ti_wesyrena = new System.Windows.Forms.CheckBox();
            this.chb_ti_wesilnik = new System.Windows.Forms.CheckBox();
            this.chb_alarmwesyrena = new System.Windows.Forms.CheckBox();
            this.chb_alarmwesilnik = new System.Windows.Forms.CheckBox();
            this.chb_wesilnik = new System.Windows.Forms.CheckBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.chb_weedw = new System.Windows.Forms.CheckBox();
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
            this.chb_enableGsm = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chb_charger = new System.Windows.Forms.CheckBox();
            this.chb_keyboard = new System.Windows.Forms.CheckBox();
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
            this.comboTerm = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.comboFindFix = new System.Windows.Forms.CheckBox();
            this.comboTurnDetect = new System.Windows.Forms.CheckBox();
            this.comboRotateType = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.refreshPresenter = new RefreshPresenter();
            this.label96 = new System.Windows.Forms.Label();
            this.txb_gps_amperage = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.tb_phone4 = new System.Windows.Forms.TextBox();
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
            this.ignitionInputPicture = new System.Windows.Forms.PictureBox();
            this.addInputPicture = new System.Windows.Forms.PictureBox();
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
            this.label55 = new System.Windows.Forms.Label();
            this.chb_showPasswords = new System.Windows.Forms.CheckBox();
            this.chbAcceptAllIncomingCalls = new System.Windows.Forms.CheckBox();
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
            this.tb_temp2 = new System.Windows.Forms.TextBox();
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
            this.grb_engine_detect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_punktdetekcjizasilaniarezerwowego)).BeginInit();
            this.grp_extdevices.SuspendLayout();
            this.tabPage2.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.nud_lowVACC)).BeginInit();
            this.grp_entriesMatrix.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawestacyjka)).BeginInit();
            this.tbp_calibration.SuspendLayout();
            this.tbp_status.SuspendLayout();
            this.grpDataStatus.SuspendLayout();
            this.grp_zdaneurzadzenia.SuspendLayout();
            this.grp_internalBatteryVoltage.SuspendLayout();
            this.grp_danerozszerzoneZb1.SuspendLayout();
            this.grp_daneRozszerzoneUrzadzenia.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grp_voltage.SuspendLayout();
            this.tbp_statusgps.SuspendLayout();
            this.grp_gps_status.SuspendLayout();
            this.tbp_diagnostic.SuspendLayout();
            this.grp_dgn_outputsettings.SuspendLayout();
            this.grp_dgn.SuspendLayout();
            this.grp_dgn_inputsettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sirenInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionInputPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addInputPicture)).BeginInit();
            this.tbp_superTilt.SuspendLayout();
            this.canExpanderTabPage.SuspendLayout();
            this.tbp_customCommand.SuspendLayout();
            this.tbp_can.SuspendLayout();
            this.canTranslatorTabPage.SuspendLayout();
            this.status_strip.SuspendLayout();
            this.SuspendLayout();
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
            this.canTabControl.Controls.Add(this.canExpanderTabPage);
            this.canTabControl.Controls.Add(this.canTranslatorTabPage);
            this.menu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.plikToolStripMenuItem,
                        this.adzenieToolStripMenuItem,
                        this.bazaDanychToolStripMenuItem,
                        this.pomocToolStripMenuItem});
            resources.ApplyResources(this.menu_main, "menu_main");
            this.menu_main.Name = "menu_main";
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
            this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            resources.ApplyResources(this.otwórzToolStripMenuItem, "otwórzToolStripMenuItem");
            this.otwórzToolStripMenuItem.Click += new System.EventHandler(this.otwórzToolStripMenuItem_Click);
            this.zapiszJakoToolStripMenuItem.Name = "zapiszJakoToolStripMenuItem";
            resources.ApplyResources(this.zapiszJakoToolStripMenuItem, "zapiszJakoToolStripMenuItem");
            this.zapiszJakoToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
            this.openCalibrationToolStripMenuItem.Name = "openCalibrationToolStripMenuItem";
            resources.ApplyResources(this.openCalibrationToolStripMenuItem, "openCalibrationToolStripMenuItem");
            this.openCalibrationToolStripMenuItem.Click += new System.EventHandler(this.otwórzToolStripMenuItem_Click);
            this.saveCalibrationToolStripMenuItem.Name = "saveCalibrationToolStripMenuItem";
            resources.ApplyResources(this.saveCalibrationToolStripMenuItem, "saveCalibrationToolStripMenuItem");
            this.saveCalibrationToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
            this.openCalibrationDirToolStripMenuItem.Name = "openCalibrationDirToolStripMenuItem";
            resources.ApplyResources(this.openCalibrationDirToolStripMenuItem, "openCalibrationDirToolStripMenuItem");
            this.openCalibrationDirToolStripMenuItem.Click += new System.EventHandler(this.openCalibrationDirToolStripMenuItem_Click);
            this.zakonczToolStripMenuItem.Name = "zakonczToolStripMenuItem";
            resources.ApplyResources(this.zakonczToolStripMenuItem, "zakonczToolStripMenuItem");
            this.zakonczToolStripMenuItem.Click += new System.EventHandler(this.zakonczToolStripMenuItem_Click);
            this.adzenieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.odczytajKonfiguracjeToolStripMenuItem,
                        this.zapiszKonfiguracjeToolStripMenuItem,
                        this.odczytajIZapiszDoPlikuToolStripMenuItem,
                        this.saveIntoDeviceToolStripMenuItem,
                        this.toolStripSeparator3,
                        this.wgrajFirmwareToolStripMenuItem});
            this.adzenieToolStripMenuItem.Name = "adzenieToolStripMenuItem";
            resources.ApplyResources(this.adzenieToolStripMenuItem, "adzenieToolStripMenuItem");
            this.odczytajKonfiguracjeToolStripMenuItem.Name = "odczytajKonfiguracjeToolStripMenuItem";
            resources.ApplyResources(this.odczytajKonfiguracjeToolStripMenuItem, "odczytajKonfiguracjeToolStripMenuItem");
            this.odczytajKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(this.odczytajKonfiguracjeToolStripMenuItem_Click);
            this.zapiszKonfiguracjeToolStripMenuItem.Name = "zapiszKonfiguracjeToolStripMenuItem";
            resources.ApplyResources(this.zapiszKonfiguracjeToolStripMenuItem, "zapiszKonfiguracjeToolStripMenuItem");
            this.zapiszKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(this.zapiszKonfiguracjeToolStripMenuItem_Click);
            this.odczytajIZapiszDoPlikuToolStripMenuItem.Name = "odczytajIZapiszDoPlikuToolStripMenuItem";
            resources.ApplyResources(this.odczytajIZapiszDoPlikuToolStripMenuItem, "odczytajIZapiszDoPlikuToolStripMenuItem");
            this.odczytajIZapiszDoPlikuToolStripMenuItem.Click += new System.EventHandler(this.odczytajIZapiszDoPlikuToolStripMenuItem_Click_1);
            this.saveIntoDeviceToolStripMenuItem.Name = "saveIntoDeviceToolStripMenuItem";
            resources.ApplyResources(this.saveIntoDeviceToolStripMenuItem, "saveIntoDeviceToolStripMenuItem");
            this.saveIntoDeviceToolStripMenuItem.Click += new System.EventHandler(this.saveIntoDeviceToolStripMenuItem_Click);
            this.wgrajFirmwareToolStripMenuItem.Name = "wgrajFirmwareToolStripMenuItem";
            resources.ApplyResources(this.wgrajFirmwareToolStripMenuItem, "wgrajFirmwareToolStripMenuItem");
            this.wgrajFirmwareToolStripMenuItem.Click += new System.EventHandler(this.wgrajFirmwareToolStripMenuItem_Click);
            this.bazaDanychToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.zapiszDoBazyDanychToolStripMenuItem});
            this.bazaDanychToolStripMenuItem.Name = "bazaDanychToolStripMenuItem";
            resources.ApplyResources(this.bazaDanychToolStripMenuItem, "bazaDanychToolStripMenuItem");
            this.zapiszDoBazyDanychToolStripMenuItem.Name = "zapiszDoBazyDanychToolStripMenuItem";
            resources.ApplyResources(this.zapiszDoBazyDanychToolStripMenuItem, "zapiszDoBazyDanychToolStripMenuItem");
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.oProgramieToolStripMenuItem});
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            resources.ApplyResources(this.pomocToolStripMenuItem, "pomocToolStripMenuItem");
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            resources.ApplyResources(this.oProgramieToolStripMenuItem, "oProgramieToolStripMenuItem");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.tbp_comm.Controls.Add(this.grp_komunikacja);
            this.tbp_comm.Controls.Add(this.grpb_gprs);
            resources.ApplyResources(this.tbp_comm, "tbp_comm");
            this.tbp_comm.Name = "tbp_comm";
            this.tbp_comm.UseVisualStyleBackColor = true;
            this.grpHomeNetwork.Controls.Add(this.label16);
            this.grpHomeNetwork.Controls.Add(this.nud_HomeNetwork);
            this.grpHomeNetwork.Controls.Add(this.lblHomeNetworkTime);
            this.grpHomeNetwork.Controls.Add(this.tb_HomeNetworkCode);
            this.grpHomeNetwork.Controls.Add(this.lblHomeNetworkCode);
            resources.ApplyResources(this.grpHomeNetwork, "grpHomeNetwork");
            this.grpHomeNetwork.Name = "grpHomeNetwork";
            this.grpHomeNetwork.TabStop = false;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            resources.ApplyResources(this.nud_HomeNetwork, "nud_HomeNetwork");
            this.nud_HomeNetwork.Maximum = new decimal(new int[] {
                        1440,
                        0,
                        0,
                        0});
            this.nud_HomeNetwork.Name = "nud_HomeNetwork";
            resources.ApplyResources(this.lblHomeNetworkTime, "lblHomeNetworkTime");
            this.lblHomeNetworkTime.Name = "lblHomeNetworkTime";
            resources.ApplyResources(this.tb_HomeNetworkCode, "tb_HomeNetworkCode");
            this.tb_HomeNetworkCode.Name = "tb_HomeNetworkCode";
            this.tb_HomeNetworkCode.TextChanged += new System.EventHandler(this.tb_HomeNetworkCode_TextChanged);
            resources.ApplyResources(this.lblHomeNetworkCode, "lblHomeNetworkCode");
            this.lblHomeNetworkCode.Name = "lblHomeNetworkCode";
            resources.ApplyResources(this.cb_HomeNetwork, "cb_HomeNetwork");
            this.cb_HomeNetwork.Checked = true;
            this.cb_HomeNetwork.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_HomeNetwork.Name = "cb_HomeNetwork";
            this.cb_HomeNetwork.UseVisualStyleBackColor = true;
            this.cb_HomeNetwork.CheckedChanged += new System.EventHandler(this.cbHomeNetwork_CheckedChanged);
            this.grp_dostepDoUrzadzenia.Controls.Add(this.label55);
            this.grp_dostepDoUrzadzenia.Controls.Add(this.chb_showPasswords);
            this.grp_dostepDoUrzadzenia.Controls.Add(this.txb_device_password);
            this.grp_dostepDoUrzadzenia.Controls.Add(this.label3);
            this.grp_dostepDoUrzadzenia.Controls.Add(this.tb_gsmPin);
            this.grp_dostepDoUrzadzenia.Controls.Add(this.label98);
            resources.ApplyResources(this.grp_dostepDoUrzadzenia, "grp_dostepDoUrzadzenia");
            this.grp_dostepDoUrzadzenia.Name = "grp_dostepDoUrzadzenia";
            this.grp_dostepDoUrzadzenia.TabStop = false;
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            resources.ApplyResources(this.chb_showPasswords, "chb_showPasswords");
            this.chb_showPasswords.Name = "chb_showPasswords";
            this.chb_showPasswords.UseVisualStyleBackColor = true;
            this.chb_showPasswords.CheckedChanged += new System.EventHandler(this.chb_showPasswords_CheckedChanged);
            resources.ApplyResources(this.txb_device_password, "txb_device_password");
            this.txb_device_password.Name = "txb_device_password";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.tb_gsmPin, "tb_gsmPin");
            this.tb_gsmPin.Name = "tb_gsmPin";
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            this.grp_zkomunikacja.Controls.Add(this.chb_enableGsm);
            this.grp_zkomunikacja.Controls.Add(this.label20);
            this.grp_zkomunikacja.Controls.Add(this.txb_apn_fixedipport);
            this.grp_zkomunikacja.Controls.Add(this.nud_smsspace);
            this.grp_zkomunikacja.Controls.Add(this.lbl_transmission_time);
            this.grp_zkomunikacja.Controls.Add(this.label10);
            resources.ApplyResources(this.grp_zkomunikacja, "grp_zkomunikacja");
            this.grp_zkomunikacja.Name = "grp_zkomunikacja";
            this.grp_zkomunikacja.TabStop = false;
            resources.ApplyResources(this.chb_enableGsm, "chb_enableGsm");
            this.chb_enableGsm.Name = "chb_enableGsm";
            this.chb_enableGsm.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            resources.ApplyResources(this.txb_apn_fixedipport, "txb_apn_fixedipport");
            this.txb_apn_fixedipport.Name = "txb_apn_fixedipport";
            resources.ApplyResources(this.nud_smsspace, "nud_smsspace");
            this.nud_smsspace.Maximum = new decimal(new int[] {
                        240,
                        0,
                        0,
                        0});
            this.nud_smsspace.Minimum = new decimal(new int[] {
                        20,
                        0,
                        0,
                        0});
            this.nud_smsspace.Name = "nud_smsspace";
            this.nud_smsspace.Value = new decimal(new int[] {
                        20,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.lbl_transmission_time, "lbl_transmission_time");
            this.lbl_transmission_time.Name = "lbl_transmission_time";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.groupBox11.Controls.Add(this.urzadzenieNumerTelefonuLabel);
            this.groupBox11.Controls.Add(this.tb_gsmSmsCenter);
            this.groupBox11.Controls.Add(this.urzadzenieNumerTelefonu2Label);
            this.groupBox11.Controls.Add(this.tb_gsmSmsNumbers);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            resources.ApplyResources(this.urzadzenieNumerTelefonuLabel, "urzadzenieNumerTelefonuLabel");
            this.urzadzenieNumerTelefonuLabel.Name = "urzadzenieNumerTelefonuLabel";
            resources.ApplyResources(this.tb_gsmSmsCenter, "tb_gsmSmsCenter");
            this.tb_gsmSmsCenter.Name = "tb_gsmSmsCenter";
            resources.ApplyResources(this.urzadzenieNumerTelefonu2Label, "urzadzenieNumerTelefonu2Label");
            this.urzadzenieNumerTelefonu2Label.Name = "urzadzenieNumerTelefonu2Label";
            resources.ApplyResources(this.tb_gsmSmsNumbers, "tb_gsmSmsNumbers");
            this.tb_gsmSmsNumbers.Name = "tb_gsmSmsNumbers";
            this.grp_komunikacja.Controls.Add(this.groupBox9);
            this.grp_komunikacja.Controls.Add(this.groupBox10);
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
            this.groupBox9.Controls.Add(this.chbPhone4);
            this.groupBox9.Controls.Add(this.chbPhone1);
            this.groupBox9.Controls.Add(this.chbPhone2);
            this.groupBox9.Controls.Add(this.chbPhone3);
            this.groupBox9.Controls.Add(this.label133);
            this.groupBox9.Controls.Add(this.tb_phone4);
            this.groupBox9.Controls.Add(this.label61);
            this.groupBox9.Controls.Add(this.tb_phone1);
            this.groupBox9.Controls.Add(this.tb_phone2);
            this.groupBox9.Controls.Add(this.label126);
            this.groupBox9.Controls.Add(this.label127);
            this.groupBox9.Controls.Add(this.tb_phone3);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            resources.ApplyResources(this.chbPhone4, "chbPhone4");
            this.chbPhone4.Name = "chbPhone4";
            this.chbPhone4.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chbPhone1, "chbPhone1");
            this.chbPhone1.Name = "chbPhone1";
            this.chbPhone1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chbPhone2, "chbPhone2");
            this.chbPhone2.Name = "chbPhone2";
            this.chbPhone2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chbPhone3, "chbPhone3");
            this.chbPhone3.Name = "chbPhone3";
            this.chbPhone3.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label133, "label133");
            this.label133.Name = "label133";
            resources.ApplyResources(this.tb_phone4, "tb_phone4");
            this.tb_phone4.Name = "tb_phone4";
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            resources.ApplyResources(this.tb_phone1, "tb_phone1");
            this.tb_phone1.Name = "tb_phone1";
            resources.ApplyResources(this.tb_phone2, "tb_phone2");
            this.tb_phone2.Name = "tb_phone2";
            resources.ApplyResources(this.label126, "label126");
            this.label126.Name = "label126";
            resources.ApplyResources(this.label127, "label127");
            this.label127.Name = "label127";
            resources.ApplyResources(this.tb_phone3, "tb_phone3");
            this.tb_phone3.Name = "tb_phone3";
            this.groupBox10.Controls.Add(this.label129);
            this.groupBox10.Controls.Add(this.tb_gsmNumbers0);
            this.groupBox10.Controls.Add(this.label130);
            this.groupBox10.Controls.Add(this.tb_gsmNumbers1);
            this.groupBox10.Controls.Add(this.label131);
            this.groupBox10.Controls.Add(this.tb_gsmNumbers2);
            this.groupBox10.Controls.Add(this.label132);
            this.groupBox10.Controls.Add(this.tb_gsmNumbers3);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            resources.ApplyResources(this.label129, "label129");
            this.label129.Name = "label129";
            resources.ApplyResources(this.tb_gsmNumbers0, "tb_gsmNumbers0");
            this.tb_gsmNumbers0.Name = "tb_gsmNumbers0";
            resources.ApplyResources(this.label130, "label130");
            this.label130.Name = "label130";
            resources.ApplyResources(this.tb_gsmNumbers1, "tb_gsmNumbers1");
            this.tb_gsmNumbers1.Name = "tb_gsmNumbers1";
            resources.ApplyResources(this.label131, "label131");
            this.label131.Name = "label131";
            resources.ApplyResources(this.tb_gsmNumbers2, "tb_gsmNumbers2");
            this.tb_gsmNumbers2.Name = "tb_gsmNumbers2";
            resources.ApplyResources(this.label132, "label132");
            this.label132.Name = "label132";
            resources.ApplyResources(this.tb_gsmNumbers3, "tb_gsmNumbers3");
            this.tb_gsmNumbers3.Name = "tb_gsmNumbers3";
            resources.ApplyResources(this.txb_apn_telephone, "txb_apn_telephone");
            this.txb_apn_telephone.Name = "txb_apn_telephone";
            resources.ApplyResources(this.lbl_apn_telephone, "lbl_apn_telephone");
            this.lbl_apn_telephone.Name = "lbl_apn_telephone";
            resources.ApplyResources(this.txb_apn_ipport_second, "txb_apn_ipport_second");
            this.txb_apn_ipport_second.Name = "txb_apn_ipport_second";
            resources.ApplyResources(this.lbl_second_apn_ip, "lbl_second_apn_ip");
            this.lbl_second_apn_ip.AutoEllipsis = true;
            this.lbl_second_apn_ip.Name = "lbl_second_apn_ip";
            resources.ApplyResources(this.txb_apn_ipport, "txb_apn_ipport");
            this.txb_apn_ipport.Name = "txb_apn_ipport";
            resources.ApplyResources(this.lbl_apn_ip, "lbl_apn_ip");
            this.lbl_apn_ip.Name = "lbl_apn_ip";
            resources.ApplyResources(this.txb_apn_password, "txb_apn_password");
            this.txb_apn_password.Name = "txb_apn_password";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.txb_apn_user, "txb_apn_user");
            this.txb_apn_user.Name = "txb_apn_user";
            resources.ApplyResources(this.lbl_apn_user, "lbl_apn_user");
            this.lbl_apn_user.Name = "lbl_apn_user";
            resources.ApplyResources(this.txb_apn_name, "txb_apn_name");
            this.txb_apn_name.Name = "txb_apn_name";
            resources.ApplyResources(this.lbl_apn_name, "lbl_apn_name");
            this.lbl_apn_name.Name = "lbl_apn_name";
            this.grpb_gprs.Controls.Add(this.chbAcceptAllIncomingCalls);
            this.grpb_gprs.Controls.Add(this.chb_voice);
            this.grpb_gprs.Controls.Add(this.chb_roamingSMS);
            this.grpb_gprs.Controls.Add(this.chb_roamingGsm);
            this.grpb_gprs.Controls.Add(this.chb_roaming_gprs);
            this.grpb_gprs.Controls.Add(this.chb_continous_gprs);
            this.grpb_gprs.Controls.Add(this.chb_allow_gprs);
            resources.ApplyResources(this.grpb_gprs, "grpb_gprs");
            this.grpb_gprs.Name = "grpb_gprs";
            this.grpb_gprs.TabStop = false;
            resources.ApplyResources(this.chbAcceptAllIncomingCalls, "chbAcceptAllIncomingCalls");
            this.chbAcceptAllIncomingCalls.Name = "chbAcceptAllIncomingCalls";
            this.chbAcceptAllIncomingCalls.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_voice, "chb_voice");
            this.chb_voice.Name = "chb_voice";
            this.chb_voice.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_roamingSMS, "chb_roamingSMS");
            this.chb_roamingSMS.Name = "chb_roamingSMS";
            this.chb_roamingSMS.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_roamingGsm, "chb_roamingGsm");
            this.chb_roamingGsm.Name = "chb_roamingGsm";
            this.chb_roamingGsm.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_roaming_gprs, "chb_roaming_gprs");
            this.chb_roaming_gprs.Name = "chb_roaming_gprs";
            this.chb_roaming_gprs.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_continous_gprs, "chb_continous_gprs");
            this.chb_continous_gprs.Name = "chb_continous_gprs";
            this.chb_continous_gprs.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_allow_gprs, "chb_allow_gprs");
            this.chb_allow_gprs.BackColor = System.Drawing.Color.Orange;
            this.chb_allow_gprs.Name = "chb_allow_gprs";
            this.chb_allow_gprs.UseVisualStyleBackColor = false;
            this.chb_allow_gprs.CheckedChanged += new System.EventHandler(this.chb_allow_gprs_CheckedChanged);
            this.tbp_ustawienia.Controls.Add(this.tbcConfig);
            resources.ApplyResources(this.tbp_ustawienia, "tbp_ustawienia");
            this.tbp_ustawienia.Name = "tbp_ustawienia";
            this.tbp_ustawienia.UseVisualStyleBackColor = true;
            this.tbcConfig.Controls.Add(this.tabPage1);
            this.tbcConfig.Controls.Add(this.tabPage2);
            this.tbcConfig.Controls.Add(this.tbpCardReader);
            resources.ApplyResources(this.tbcConfig, "tbcConfig");
            this.tbcConfig.Name = "tbcConfig";
            this.tbcConfig.SelectedIndex = 0;
            this.tabPage1.Controls.Add(this.edwGroup);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.grb_engine_detect);
            this.tabPage1.Controls.Add(this.grp_extdevices);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.edwGroup.Controls.Add(this.edwCarGroup);
            this.edwGroup.Controls.Add(this.edwEnabled);
            this.edwGroup.Controls.Add(this.edwTypeGroup);
            this.edwGroup.Controls.Add(this.edwHLGroup);
            resources.ApplyResources(this.edwGroup, "edwGroup");
            this.edwGroup.Name = "edwGroup";
            this.edwGroup.TabStop = false;
            this.edwCarGroup.Controls.Add(this.edwCarMarque);
            this.edwCarGroup.Controls.Add(this.edwCarModelLabel);
            this.edwCarGroup.Controls.Add(this.edwCarModel);
            this.edwCarGroup.Controls.Add(this.edwCarMarqueLabel);
            resources.ApplyResources(this.edwCarGroup, "edwCarGroup");
            this.edwCarGroup.Name = "edwCarGroup";
            this.edwCarGroup.TabStop = false;
            this.edwCarMarque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edwCarMarque.FormattingEnabled = true;
            resources.ApplyResources(this.edwCarMarque, "edwCarMarque");
            this.edwCarMarque.Name = "edwCarMarque";
            this.edwCarMarque.SelectedIndexChanged += new System.EventHandler(this.edwCarMarque_SelectedIndexChanged);
            resources.ApplyResources(this.edwCarModelLabel, "edwCarModelLabel");
            this.edwCarModelLabel.Name = "edwCarModelLabel";
            this.edwCarModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edwCarModel.FormattingEnabled = true;
            this.edwCarModel.Items.AddRange(new object[] {
                        resources.GetString("edwCarModel.Items"),
                        resources.GetString("edwCarModel.Items1"),
                        resources.GetString("edwCarModel.Items2"),
                        resources.GetString("edwCarModel.Items3"),
                        resources.GetString("edwCarModel.Items4"),
                        resources.GetString("edwCarModel.Items5")});
            resources.ApplyResources(this.edwCarModel, "edwCarModel");
            this.edwCarModel.Name = "edwCarModel";
            this.edwCarModel.SelectedIndexChanged += new System.EventHandler(this.edwCarModel_SelectedIndexChanged);
            resources.ApplyResources(this.edwCarMarqueLabel, "edwCarMarqueLabel");
            this.edwCarMarqueLabel.Name = "edwCarMarqueLabel";
            resources.ApplyResources(this.edwEnabled, "edwEnabled");
            this.edwEnabled.Name = "edwEnabled";
            this.edwEnabled.UseVisualStyleBackColor = true;
            this.edwEnabled.CheckedChanged += new System.EventHandler(this.edwNone_CheckedChanged);
            this.edwTypeGroup.Controls.Add(this.edwCar);
            this.edwTypeGroup.Controls.Add(this.edwHL);
            resources.ApplyResources(this.edwTypeGroup, "edwTypeGroup");
            this.edwTypeGroup.Name = "edwTypeGroup";
            this.edwTypeGroup.TabStop = false;
            resources.ApplyResources(this.edwCar, "edwCar");
            this.edwCar.Name = "edwCar";
            this.edwCar.UseVisualStyleBackColor = true;
            this.edwCar.CheckedChanged += new System.EventHandler(this.edwCar_CheckedChanged);
            resources.ApplyResources(this.edwHL, "edwHL");
            this.edwHL.Checked = true;
            this.edwHL.Name = "edwHL";
            this.edwHL.TabStop = true;
            this.edwHL.UseVisualStyleBackColor = true;
            this.edwHL.CheckedChanged += new System.EventHandler(this.edwL_CheckedChanged);
            this.edwHLGroup.Controls.Add(this.edwTimeHL);
            this.edwHLGroup.Controls.Add(this.label6);
            this.edwHLGroup.Controls.Add(this.label57);
            this.edwHLGroup.Controls.Add(this.edwImpulsCombo);
            this.edwHLGroup.Controls.Add(this.label58);
            this.edwHLGroup.Controls.Add(this.edwWhenAlarm);
            resources.ApplyResources(this.edwHLGroup, "edwHLGroup");
            this.edwHLGroup.Name = "edwHLGroup";
            this.edwHLGroup.TabStop = false;
            this.edwTimeHL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edwTimeHL.FormattingEnabled = true;
            resources.ApplyResources(this.edwTimeHL, "edwTimeHL");
            this.edwTimeHL.Name = "edwTimeHL";
            this.edwTimeHL.SelectedIndexChanged += new System.EventHandler(this.edwTimeHL_SelectedIndexChanged);
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            this.edwImpulsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edwImpulsCombo.FormattingEnabled = true;
            this.edwImpulsCombo.Items.AddRange(new object[] {
                        resources.GetString("edwImpulsCombo.Items"),
                        resources.GetString("edwImpulsCombo.Items1"),
                        resources.GetString("edwImpulsCombo.Items2"),
                        resources.GetString("edwImpulsCombo.Items3"),
                        resources.GetString("edwImpulsCombo.Items4"),
                        resources.GetString("edwImpulsCombo.Items5"),
                        resources.GetString("edwImpulsCombo.Items6")});
            resources.ApplyResources(this.edwImpulsCombo, "edwImpulsCombo");
            this.edwImpulsCombo.Name = "edwImpulsCombo";
            this.edwImpulsCombo.SelectedIndexChanged += new System.EventHandler(this.edwImpulsCombo_SelectedIndexChanged);
            this.edwImpulsCombo.Validating += new System.ComponentModel.CancelEventHandler(this.cmbEdwImpuls_Validating);
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            this.edwWhenAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edwWhenAlarm.FormattingEnabled = true;
            this.edwWhenAlarm.Items.AddRange(new object[] {
                        resources.GetString("edwWhenAlarm.Items"),
                        resources.GetString("edwWhenAlarm.Items1"),
                        resources.GetString("edwWhenAlarm.Items2")});
            resources.ApplyResources(this.edwWhenAlarm, "edwWhenAlarm");
            this.edwWhenAlarm.Name = "edwWhenAlarm";
            this.groupBox3.Controls.Add(this.nud_czasrejestracjiroamingbezzaplonu);
            this.groupBox3.Controls.Add(this.nud_czasrejestracjiroaming);
            this.groupBox3.Controls.Add(this.roamingBezZaplonuLabel);
            this.groupBox3.Controls.Add(this.roamingZzaplonemLabel);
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
            this.groupBox3.Controls.Add(this.lbl_GPS_sleep);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            resources.ApplyResources(this.nud_czasrejestracjiroamingbezzaplonu, "nud_czasrejestracjiroamingbezzaplonu");
            this.nud_czasrejestracjiroamingbezzaplonu.Maximum = new decimal(new int[] {
                        1440,
                        0,
                        0,
                        0});
            this.nud_czasrejestracjiroamingbezzaplonu.Name = "nud_czasrejestracjiroamingbezzaplonu";
            resources.ApplyResources(this.nud_czasrejestracjiroaming, "nud_czasrejestracjiroaming");
            this.nud_czasrejestracjiroaming.Maximum = new decimal(new int[] {
                        36000,
                        0,
                        0,
                        0});
            this.nud_czasrejestracjiroaming.Name = "nud_czasrejestracjiroaming";
            this.nud_czasrejestracjiroaming.Value = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.roamingBezZaplonuLabel, "roamingBezZaplonuLabel");
            this.roamingBezZaplonuLabel.Name = "roamingBezZaplonuLabel";
            resources.ApplyResources(this.roamingZzaplonemLabel, "roamingZzaplonemLabel");
            this.roamingZzaplonemLabel.Name = "roamingZzaplonemLabel";
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            resources.ApplyResources(this.nud_czasrejstracjibezzaplonu, "nud_czasrejstracjibezzaplonu");
            this.nud_czasrejstracjibezzaplonu.Maximum = new decimal(new int[] {
                        216000,
                        0,
                        0,
                        0});
            this.nud_czasrejstracjibezzaplonu.Name = "nud_czasrejstracjibezzaplonu";
            this.nud_czasrejstracjibezzaplonu.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.nud_czasrejestracjirekordow, "nud_czasrejestracjirekordow");
            this.nud_czasrejestracjirekordow.Maximum = new decimal(new int[] {
                        601,
                        0,
                        0,
                        0});
            this.nud_czasrejestracjirekordow.Minimum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.nud_czasrejestracjirekordow.Name = "nud_czasrejestracjirekordow";
            this.nud_czasrejestracjirekordow.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.nud_gps_sleep, "nud_gps_sleep");
            this.nud_gps_sleep.Name = "nud_gps_sleep";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.lbl_GPS_sleep, "lbl_GPS_sleep");
            this.lbl_GPS_sleep.Name = "lbl_GPS_sleep";
            this.grb_engine_detect.Controls.Add(this.label19);
            this.grb_engine_detect.Controls.Add(this.label4);
            this.grb_engine_detect.Controls.Add(this.nud_engine24V);
            this.grb_engine_detect.Controls.Add(this.lblPunktDetekcjiZasilaniaRezerwowego);
            this.grb_engine_detect.Controls.Add(this.lblVoltagePunktDetekcjiZasialaniaRezerwowego);
            this.grb_engine_detect.Controls.Add(this.nud_engine12V);
            this.grb_engine_detect.Controls.Add(this.nud_punktdetekcjizasilaniarezerwowego);
            this.grb_engine_detect.Controls.Add(this.lbl_24V);
            this.grb_engine_detect.Controls.Add(this.lbl_12V);
            resources.ApplyResources(this.grb_engine_detect, "grb_engine_detect");
            this.grb_engine_detect.Name = "grb_engine_detect";
            this.grb_engine_detect.TabStop = false;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.nud_engine24V.DecimalPlaces = 1;
            this.nud_engine24V.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        65536});
            resources.ApplyResources(this.nud_engine24V, "nud_engine24V");
            this.nud_engine24V.Name = "nud_engine24V";
            resources.ApplyResources(this.lblPunktDetekcjiZasilaniaRezerwowego, "lblPunktDetekcjiZasilaniaRezerwowego");
            this.lblPunktDetekcjiZasilaniaRezerwowego.Name = "lblPunktDetekcjiZasilaniaRezerwowego";
            resources.ApplyResources(this.lblVoltagePunktDetekcjiZasialaniaRezerwowego, "lblVoltagePunktDetekcjiZasialaniaRezerwowego");
            this.lblVoltagePunktDetekcjiZasialaniaRezerwowego.Name = "lblVoltagePunktDetekcjiZasialaniaRezerwowego";
            this.nud_engine12V.DecimalPlaces = 1;
            this.nud_engine12V.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        65536});
            resources.ApplyResources(this.nud_engine12V, "nud_engine12V");
            this.nud_engine12V.Name = "nud_engine12V";
            this.nud_punktdetekcjizasilaniarezerwowego.DecimalPlaces = 3;
            this.nud_punktdetekcjizasilaniarezerwowego.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        196608});
            resources.ApplyResources(this.nud_punktdetekcjizasilaniarezerwowego, "nud_punktdetekcjizasilaniarezerwowego");
            this.nud_punktdetekcjizasilaniarezerwowego.Maximum = new decimal(new int[] {
                        65535,
                        0,
                        0,
                        0});
            this.nud_punktdetekcjizasilaniarezerwowego.Name = "nud_punktdetekcjizasilaniarezerwowego";
            resources.ApplyResources(this.lbl_24V, "lbl_24V");
            this.lbl_24V.Name = "lbl_24V";
            resources.ApplyResources(this.lbl_12V, "lbl_12V");
            this.lbl_12V.Name = "lbl_12V";
            this.grp_extdevices.Controls.Add(this.chb_superTilt);
            this.grp_extdevices.Controls.Add(this.chb_czujnikholowania);
            resources.ApplyResources(this.grp_extdevices, "grp_extdevices");
            this.grp_extdevices.Name = "grp_extdevices";
            this.grp_extdevices.TabStop = false;
            resources.ApplyResources(this.chb_superTilt, "chb_superTilt");
            this.chb_superTilt.Name = "chb_superTilt";
            this.chb_superTilt.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_czujnikholowania, "chb_czujnikholowania");
            this.chb_czujnikholowania.Name = "chb_czujnikholowania";
            this.chb_czujnikholowania.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.grpCurveDetection);
            this.tabPage2.Controls.Add(this.grp_zkonfiguacja);
            this.tabPage2.Controls.Add(this.grpGsmGprsConfig);
            this.tabPage2.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.grpCurveDetection.Controls.Add(this.comboTurnDetect);
            this.grpCurveDetection.Controls.Add(this.label118);
            this.grpCurveDetection.Controls.Add(this.nud_turnDetectTime);
            this.grpCurveDetection.Controls.Add(this.nud_turnDetectAngle);
            this.grpCurveDetection.Controls.Add(this.label119);
            this.grpCurveDetection.Controls.Add(this.label122);
            this.grpCurveDetection.Controls.Add(this.label123);
            resources.ApplyResources(this.grpCurveDetection, "grpCurveDetection");
            this.grpCurveDetection.Name = "grpCurveDetection";
            this.grpCurveDetection.TabStop = false;
            resources.ApplyResources(this.comboTurnDetect, "comboTurnDetect");
            this.comboTurnDetect.Name = "comboTurnDetect";
            this.comboTurnDetect.UseVisualStyleBackColor = true;
            this.comboTurnDetect.CheckedChanged += new System.EventHandler(this.comboTurnDetect_CheckedChanged);
            resources.ApplyResources(this.label118, "label118");
            this.label118.Name = "label118";
            resources.ApplyResources(this.nud_turnDetectTime, "nud_turnDetectTime");
            this.nud_turnDetectTime.Maximum = new decimal(new int[] {
                        255,
                        0,
                        0,
                        0});
            this.nud_turnDetectTime.Name = "nud_turnDetectTime";
            resources.ApplyResources(this.nud_turnDetectAngle, "nud_turnDetectAngle");
            this.nud_turnDetectAngle.Maximum = new decimal(new int[] {
                        180,
                        0,
                        0,
                        0});
            this.nud_turnDetectAngle.Name = "nud_turnDetectAngle";
            resources.ApplyResources(this.label119, "label119");
            this.label119.Name = "label119";
            resources.ApplyResources(this.label122, "label122");
            this.label122.Name = "label122";
            resources.ApplyResources(this.label123, "label123");
            this.label123.Name = "label123";
            this.grp_zkonfiguacja.Controls.Add(this.comboRotateType);
            this.grp_zkonfiguacja.Controls.Add(this.label95);
            this.grp_zkonfiguacja.Controls.Add(this.comboTerm);
            this.grp_zkonfiguacja.Controls.Add(this.label64);
            this.grp_zkonfiguacja.Controls.Add(this.label117);
            this.grp_zkonfiguacja.Controls.Add(this.chb_accessBeep);
            this.grp_zkonfiguacja.Controls.Add(this.label116);
            this.grp_zkonfiguacja.Controls.Add(this.label115);
            this.grp_zkonfiguacja.Controls.Add(this.label113);
            this.grp_zkonfiguacja.Controls.Add(this.nud_ackTime);
            this.grp_zkonfiguacja.Controls.Add(this.nud_lostFixes);
            this.grp_zkonfiguacja.Controls.Add(this.nud_logisticSize);
            this.grp_zkonfiguacja.Controls.Add(this.label114);
            this.grp_zkonfiguacja.Controls.Add(this.label33);
            this.grp_zkonfiguacja.Controls.Add(this.nud_makspred);
            this.grp_zkonfiguacja.Controls.Add(this.lbl_maxpredkosc);
            resources.ApplyResources(this.grp_zkonfiguacja, "grp_zkonfiguacja");
            this.grp_zkonfiguacja.Name = "grp_zkonfiguacja";
            this.grp_zkonfiguacja.TabStop = false;
            this.comboRotateType.FormattingEnabled = true;
            resources.ApplyResources(this.comboRotateType, "comboRotateType");
            this.comboRotateType.Name = "comboRotateType";
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            resources.ApplyResources(this.comboTerm, "comboTerm");
            this.comboTerm.FormattingEnabled = true;
            this.comboTerm.Name = "comboTerm";
            this.comboTerm.SelectedIndexChanged += new System.EventHandler(this.comboTerm_SelectedIndexChanged);
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            resources.ApplyResources(this.label117, "label117");
            this.label117.Name = "label117";
            resources.ApplyResources(this.chb_accessBeep, "chb_accessBeep");
            this.chb_accessBeep.Name = "chb_accessBeep";
            this.chb_accessBeep.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label116, "label116");
            this.label116.Name = "label116";
            resources.ApplyResources(this.label115, "label115");
            this.label115.Name = "label115";
            resources.ApplyResources(this.label113, "label113");
            this.label113.Name = "label113";
            resources.ApplyResources(this.nud_ackTime, "nud_ackTime");
            this.nud_ackTime.Maximum = new decimal(new int[] {
                        65535,
                        0,
                        0,
                        0});
            this.nud_ackTime.Name = "nud_ackTime";
            this.nud_ackTime.Value = new decimal(new int[] {
                        600,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.nud_lostFixes, "nud_lostFixes");
            this.nud_lostFixes.Maximum = new decimal(new int[] {
                        255,
                        0,
                        0,
                        0});
            this.nud_lostFixes.Name = "nud_lostFixes";
            resources.ApplyResources(this.nud_logisticSize, "nud_logisticSize");
            this.nud_logisticSize.Maximum = new decimal(new int[] {
                        -1,
                        0,
                        0,
                        0});
            this.nud_logisticSize.Name = "nud_logisticSize";
            this.nud_logisticSize.Value = new decimal(new int[] {
                        10500,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.label114, "label114");
            this.label114.Name = "label114";
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            resources.ApplyResources(this.nud_makspred, "nud_makspred");
            this.nud_makspred.Maximum = new decimal(new int[] {
                        65535,
                        0,
                        0,
                        0});
            this.nud_makspred.Name = "nud_makspred";
            resources.ApplyResources(this.lbl_maxpredkosc, "lbl_maxpredkosc");
            this.lbl_maxpredkosc.Name = "lbl_maxpredkosc";
            this.grpGsmGprsConfig.Controls.Add(this.label125);
            this.grpGsmGprsConfig.Controls.Add(this.label124);
            this.grpGsmGprsConfig.Controls.Add(this.nud_maxVoiceDuration);
            this.grpGsmGprsConfig.Controls.Add(this.tb_smartLockDisable);
            this.grpGsmGprsConfig.Controls.Add(this.label110);
            this.grpGsmGprsConfig.Controls.Add(this.label109);
            this.grpGsmGprsConfig.Controls.Add(this.tb_smartLockEnable);
            this.grpGsmGprsConfig.Controls.Add(this.label108);
            this.grpGsmGprsConfig.Controls.Add(this.label107);
            this.grpGsmGprsConfig.Controls.Add(this.label106);
            this.grpGsmGprsConfig.Controls.Add(this.label105);
            this.grpGsmGprsConfig.Controls.Add(this.label104);
            this.grpGsmGprsConfig.Controls.Add(this.label103);
            this.grpGsmGprsConfig.Controls.Add(this.label102);
            this.grpGsmGprsConfig.Controls.Add(this.nud_ringToneType);
            this.grpGsmGprsConfig.Controls.Add(this.nud_ringToneVolume);
            this.grpGsmGprsConfig.Controls.Add(this.nud_lspkAttn);
            this.grpGsmGprsConfig.Controls.Add(this.nud_loudGain);
            this.grpGsmGprsConfig.Controls.Add(this.nud_micAttenuation);
            this.grpGsmGprsConfig.Controls.Add(this.nud_micGain);
            this.grpGsmGprsConfig.Controls.Add(this.nud_minSignalLevel);
            resources.ApplyResources(this.grpGsmGprsConfig, "grpGsmGprsConfig");
            this.grpGsmGprsConfig.Name = "grpGsmGprsConfig";
            this.grpGsmGprsConfig.TabStop = false;
            resources.ApplyResources(this.label125, "label125");
            this.label125.Name = "label125";
            resources.ApplyResources(this.label124, "label124");
            this.label124.Name = "label124";
            resources.ApplyResources(this.nud_maxVoiceDuration, "nud_maxVoiceDuration");
            this.nud_maxVoiceDuration.Maximum = new decimal(new int[] {
                        -1,
                        0,
                        0,
                        0});
            this.nud_maxVoiceDuration.Name = "nud_maxVoiceDuration";
            resources.ApplyResources(this.tb_smartLockDisable, "tb_smartLockDisable");
            this.tb_smartLockDisable.Name = "tb_smartLockDisable";
            resources.ApplyResources(this.label110, "label110");
            this.label110.Name = "label110";
            resources.ApplyResources(this.label109, "label109");
            this.label109.Name = "label109";
            resources.ApplyResources(this.tb_smartLockEnable, "tb_smartLockEnable");
            this.tb_smartLockEnable.Name = "tb_smartLockEnable";
            resources.ApplyResources(this.label108, "label108");
            this.label108.Name = "label108";
            resources.ApplyResources(this.label107, "label107");
            this.label107.Name = "label107";
            resources.ApplyResources(this.label106, "label106");
            this.label106.Name = "label106";
            resources.ApplyResources(this.label105, "label105");
            this.label105.Name = "label105";
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            resources.ApplyResources(this.label102, "label102");
            this.label102.Name = "label102";
            resources.ApplyResources(this.nud_ringToneType, "nud_ringToneType");
            this.nud_ringToneType.Maximum = new decimal(new int[] {
                        5,
                        0,
                        0,
                        0});
            this.nud_ringToneType.Name = "nud_ringToneType";
            this.nud_ringToneType.Value = new decimal(new int[] {
                        2,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.nud_ringToneVolume, "nud_ringToneVolume");
            this.nud_ringToneVolume.Maximum = new decimal(new int[] {
                        7,
                        0,
                        0,
                        0});
            this.nud_ringToneVolume.Name = "nud_ringToneVolume";
            resources.ApplyResources(this.nud_lspkAttn, "nud_lspkAttn");
            this.nud_lspkAttn.Maximum = new decimal(new int[] {
                        32768,
                        0,
                        0,
                        0});
            this.nud_lspkAttn.Name = "nud_lspkAttn";
            resources.ApplyResources(this.nud_loudGain, "nud_loudGain");
            this.nud_loudGain.Maximum = new decimal(new int[] {
                        32768,
                        0,
                        0,
                        0});
            this.nud_loudGain.Name = "nud_loudGain";
            this.nud_loudGain.Value = new decimal(new int[] {
                        327,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.nud_micAttenuation, "nud_micAttenuation");
            this.nud_micAttenuation.Maximum = new decimal(new int[] {
                        32768,
                        0,
                        0,
                        0});
            this.nud_micAttenuation.Name = "nud_micAttenuation";
            this.nud_micAttenuation.Value = new decimal(new int[] {
                        32757,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.nud_micGain, "nud_micGain");
            this.nud_micGain.Maximum = new decimal(new int[] {
                        7,
                        0,
                        0,
                        0});
            this.nud_micGain.Name = "nud_micGain";
            this.nud_micGain.Value = new decimal(new int[] {
                        5,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.nud_minSignalLevel, "nud_minSignalLevel");
            this.nud_minSignalLevel.Maximum = new decimal(new int[] {
                        31,
                        0,
                        0,
                        0});
            this.nud_minSignalLevel.Minimum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        -2147483648});
            this.nud_minSignalLevel.Name = "nud_minSignalLevel";
            this.nud_minSignalLevel.Value = new decimal(new int[] {
                        8,
                        0,
                        0,
                        0});
            this.groupBox8.Controls.Add(this.chb_enableExtendedRecord);
            this.groupBox8.Controls.Add(this.comboFindFix);
            this.groupBox8.Controls.Add(this.chb_charger);
            this.groupBox8.Controls.Add(this.chb_keyboard);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            resources.ApplyResources(this.chb_enableExtendedRecord, "chb_enableExtendedRecord");
            this.chb_enableExtendedRecord.Name = "chb_enableExtendedRecord";
            this.chb_enableExtendedRecord.UseVisualStyleBackColor = true;
            this.chb_enableExtendedRecord.CheckedChanged += new System.EventHandler(this.chb_enableExtendedRecord_CheckedChanged);
            resources.ApplyResources(this.comboFindFix, "comboFindFix");
            this.comboFindFix.Name = "comboFindFix";
            this.comboFindFix.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_charger, "chb_charger");
            this.chb_charger.Name = "chb_charger";
            this.chb_charger.UseVisualStyleBackColor = true;
            this.chb_charger.CheckedChanged += new System.EventHandler(this.chb_charger_CheckedChanged);
            resources.ApplyResources(this.chb_keyboard, "chb_keyboard");
            this.chb_keyboard.Name = "chb_keyboard";
            this.chb_keyboard.UseVisualStyleBackColor = true;
            this.tbpCardReader.Controls.Add(this.cardReaderControl);
            resources.ApplyResources(this.tbpCardReader, "tbpCardReader");
            this.tbpCardReader.Name = "tbpCardReader";
            this.tbpCardReader.UseVisualStyleBackColor = true;
            this.cardReaderControl.CardCfg = new byte[14];
            this.cardReaderControl.CardReaderControlMediator = null;
            this.cardReaderControl.HidePrivatePosition = false;
            resources.ApplyResources(this.cardReaderControl, "cardReaderControl");
            this.cardReaderControl.Name = "cardReaderControl";
            this.cardReaderControl.TachographIP = "";
            this.cardReaderControl.TachographPort = "";
            this.cardReaderControl.TachographPrefix = "";
            this.tbp_entries.Controls.Add(this.label112);
            this.tbp_entries.Controls.Add(this.grp_advancedEntries);
            this.tbp_entries.Controls.Add(this.nud_lowVACC);
            this.tbp_entries.Controls.Add(this.grp_entriesMatrix);
            this.tbp_entries.Controls.Add(this.label111);
            this.tbp_entries.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tbp_entries, "tbp_entries");
            this.tbp_entries.Name = "tbp_entries";
            this.tbp_entries.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            this.grp_advancedEntries.Controls.Add(this.label74);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinawenapadowe);
            this.grp_advancedEntries.Controls.Add(this.label22);
            this.grp_advancedEntries.Controls.Add(this.label83);
            this.grp_advancedEntries.Controls.Add(this.label7);
            this.grp_advancedEntries.Controls.Add(this.label84);
            this.grp_advancedEntries.Controls.Add(this.label91);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinawesyrena);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinaweniskiezasilanie);
            this.grp_advancedEntries.Controls.Add(this.label85);
            this.grp_advancedEntries.Controls.Add(this.label92);
            this.grp_advancedEntries.Controls.Add(this.label86);
            this.grp_advancedEntries.Controls.Add(this.label77);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinawesilnik);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinaweedw);
            this.grp_advancedEntries.Controls.Add(this.label76);
            this.grp_advancedEntries.Controls.Add(this.label89);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinaweprzyciskutypujazdy);
            this.grp_advancedEntries.Controls.Add(this.label90);
            this.grp_advancedEntries.Controls.Add(this.label75);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinawebateria);
            resources.ApplyResources(this.grp_advancedEntries, "grp_advancedEntries");
            this.grp_advancedEntries.Name = "grp_advancedEntries";
            this.grp_advancedEntries.TabStop = false;
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            resources.ApplyResources(this.nud_czasreakcjinawenapadowe, "nud_czasreakcjinawenapadowe");
            this.nud_czasreakcjinawenapadowe.Increment = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinawenapadowe.Maximum = new decimal(new int[] {
                        25500,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinawenapadowe.Name = "nud_czasreakcjinawenapadowe";
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            resources.ApplyResources(this.nud_czasreakcjinawesyrena, "nud_czasreakcjinawesyrena");
            this.nud_czasreakcjinawesyrena.Increment = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinawesyrena.Maximum = new decimal(new int[] {
                        25500,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinawesyrena.Name = "nud_czasreakcjinawesyrena";
            resources.ApplyResources(this.nud_czasreakcjinaweniskiezasilanie, "nud_czasreakcjinaweniskiezasilanie");
            this.nud_czasreakcjinaweniskiezasilanie.Increment = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinaweniskiezasilanie.Maximum = new decimal(new int[] {
                        25500,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinaweniskiezasilanie.Name = "nud_czasreakcjinaweniskiezasilanie";
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            resources.ApplyResources(this.label92, "label92");
            this.label92.Name = "label92";
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            resources.ApplyResources(this.nud_czasreakcjinawesilnik, "nud_czasreakcjinawesilnik");
            this.nud_czasreakcjinawesilnik.Increment = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinawesilnik.Maximum = new decimal(new int[] {
                        25500,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinawesilnik.Name = "nud_czasreakcjinawesilnik";
            this.nud_czasreakcjinaweedw.Increment = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            resources.ApplyResources(this.nud_czasreakcjinaweedw, "nud_czasreakcjinaweedw");
            this.nud_czasreakcjinaweedw.Maximum = new decimal(new int[] {
                        25500,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinaweedw.Name = "nud_czasreakcjinaweedw";
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            resources.ApplyResources(this.nud_czasreakcjinaweprzyciskutypujazdy, "nud_czasreakcjinaweprzyciskutypujazdy");
            this.nud_czasreakcjinaweprzyciskutypujazdy.Increment = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinaweprzyciskutypujazdy.Maximum = new decimal(new int[] {
                        25500,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinaweprzyciskutypujazdy.Name = "nud_czasreakcjinaweprzyciskutypujazdy";
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            resources.ApplyResources(this.nud_czasreakcjinawebateria, "nud_czasreakcjinawebateria");
            this.nud_czasreakcjinawebateria.Increment = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinawebateria.Maximum = new decimal(new int[] {
                        25500,
                        0,
                        0,
                        0});
            this.nud_czasreakcjinawebateria.Name = "nud_czasreakcjinawebateria";
            this.nud_lowVACC.DecimalPlaces = 1;
            this.nud_lowVACC.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        65536});
            resources.ApplyResources(this.nud_lowVACC, "nud_lowVACC");
            this.nud_lowVACC.Maximum = new decimal(new int[] {
                        655350,
                        0,
                        0,
                        0});
            this.nud_lowVACC.Name = "nud_lowVACC";
            this.nud_lowVACC.Value = new decimal(new int[] {
                        9,
                        0,
                        0,
                        0});
            this.grp_entriesMatrix.Controls.Add(this.chb_weedw);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwebateria);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_webateria);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwebateria);
            this.grp_entriesMatrix.Controls.Add(this.chb_webateria);
            this.grp_entriesMatrix.Controls.Add(this.label81);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwesyrena);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwesilnik);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wesyrena);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wesilnik);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwesyrena);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwesilnik);
            this.grp_entriesMatrix.Controls.Add(this.chb_wesilnik);
            this.grp_entriesMatrix.Controls.Add(this.label78);
            this.grp_entriesMatrix.Controls.Add(this.label79);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocweniskiegozasilania);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_niskiezasilanie);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmweniskiegozasilania);
            this.grp_entriesMatrix.Controls.Add(this.label60);
            this.grp_entriesMatrix.Controls.Add(this.label59);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscieniskiegozasilania);
            this.grp_entriesMatrix.Controls.Add(this.label47);
            this.grp_entriesMatrix.Controls.Add(this.label38);
            this.grp_entriesMatrix.Controls.Add(this.label29);
            this.grp_entriesMatrix.Controls.Add(this.label28);
            this.grp_entriesMatrix.Controls.Add(this.label12);
            resources.ApplyResources(this.grp_entriesMatrix, "grp_entriesMatrix");
            this.grp_entriesMatrix.Name = "grp_entriesMatrix";
            this.grp_entriesMatrix.TabStop = false;
            resources.ApplyResources(this.chb_weedw, "chb_weedw");
            this.chb_weedw.Name = "chb_weedw";
            this.chb_weedw.UseVisualStyleBackColor = true;
            this.chb_weedw.CheckedChanged += new System.EventHandler(this.chb_wejscie_CheckedChanged);
            resources.ApplyResources(this.chb_odwrocwebateria, "chb_odwrocwebateria");
            this.chb_odwrocwebateria.Name = "chb_odwrocwebateria";
            this.chb_odwrocwebateria.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_ti_webateria, "chb_ti_webateria");
            this.chb_ti_webateria.Name = "chb_ti_webateria";
            this.chb_ti_webateria.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_alarmwebateria, "chb_alarmwebateria");
            this.chb_alarmwebateria.Name = "chb_alarmwebateria";
            this.chb_alarmwebateria.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_webateria, "chb_webateria");
            this.chb_webateria.Name = "chb_webateria";
            this.chb_webateria.UseVisualStyleBackColor = true;
            this.chb_webateria.CheckedChanged += new System.EventHandler(this.chb_wejscie_CheckedChanged);
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            resources.ApplyResources(this.chb_odwrocwesyrena, "chb_odwrocwesyrena");
            this.chb_odwrocwesyrena.Name = "chb_odwrocwesyrena";
            this.chb_odwrocwesyrena.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_odwrocwesilnik, "chb_odwrocwesilnik");
            this.chb_odwrocwesilnik.Name = "chb_odwrocwesilnik";
            this.chb_odwrocwesilnik.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_ti_wesyrena, "chb_ti_wesyrena");
            this.chb_ti_wesyrena.Name = "chb_ti_wesyrena";
            this.chb_ti_wesyrena.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_ti_wesilnik, "chb_ti_wesilnik");
            this.chb_ti_wesilnik.Name = "chb_ti_wesilnik";
            this.chb_ti_wesilnik.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_alarmwesyrena, "chb_alarmwesyrena");
            this.chb_alarmwesyrena.Name = "chb_alarmwesyrena";
            this.chb_alarmwesyrena.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_alarmwesilnik, "chb_alarmwesilnik");
            this.chb_alarmwesilnik.Name = "chb_alarmwesilnik";
            this.chb_alarmwesilnik.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_wesilnik, "chb_wesilnik");
            this.chb_wesilnik.Name = "chb_wesilnik";
            this.chb_wesilnik.UseVisualStyleBackColor = true;
            this.chb_wesilnik.CheckedChanged += new System.EventHandler(this.chb_wejscie_CheckedChanged);
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            resources.ApplyResources(this.chb_odwrocweniskiegozasilania, "chb_odwrocweniskiegozasilania");
            this.chb_odwrocweniskiegozasilania.Name = "chb_odwrocweniskiegozasilania";
            this.chb_odwrocweniskiegozasilania.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_ti_niskiezasilanie, "chb_ti_niskiezasilanie");
            this.chb_ti_niskiezasilanie.Name = "chb_ti_niskiezasilanie";
            this.chb_ti_niskiezasilanie.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_alarmweniskiegozasilania, "chb_alarmweniskiegozasilania");
            this.chb_alarmweniskiegozasilania.Name = "chb_alarmweniskiegozasilania";
            this.chb_alarmweniskiegozasilania.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            resources.ApplyResources(this.chb_wejscieniskiegozasilania, "chb_wejscieniskiegozasilania");
            this.chb_wejscieniskiegozasilania.Name = "chb_wejscieniskiegozasilania";
            this.chb_wejscieniskiegozasilania.UseVisualStyleBackColor = true;
            this.chb_wejscieniskiegozasilania.CheckedChanged += new System.EventHandler(this.chb_wejscieniskiegozasilania_CheckedChanged);
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.label111, "label111");
            this.label111.Name = "label111";
            this.groupBox4.Controls.Add(this.label87);
            this.groupBox4.Controls.Add(this.nud_czasreakcjinawestacyjka);
            this.groupBox4.Controls.Add(this.label88);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            this.nud_czasreakcjinawestacyjka.Increment = new decimal(new int[] {100, 0, 0, 0});
            resources.ApplyResources(this.nud_czasreakcjinawestacyjka, "nud_czasreakcjinawestacyjka");
            this.nud_czasreakcjinawestacyjka.Maximum = new decimal(new int[] {25500, 0, 0, 0});
            this.nud_czasreakcjinawestacyjka.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.nud_czasreakcjinawestacyjka.Name = "nud_czasreakcjinawestacyjka";
            this.nud_czasreakcjinawestacyjka.Value = new decimal(new int[] {100, 0, 0, 0});
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            this.tbp_calibration.Controls.Add(this.canExpanderFuelWarningLabel);
            this.tbp_calibration.Controls.Add(this.fuelChartControl);
            resources.ApplyResources(this.tbp_calibration, "tbp_calibration");
            this.tbp_calibration.Name = "tbp_calibration";
            this.tbp_calibration.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.canExpanderFuelWarningLabel, "canExpanderFuelWarningLabel");
            this.canExpanderFuelWarningLabel.ForeColor = System.Drawing.Color.Red;
            this.canExpanderFuelWarningLabel.Name = "canExpanderFuelWarningLabel";
            this.fuelChartControl.DeviceData = null;
            this.fuelChartControl.FuelSource = Dalmevio.Combo.Prog.Utils.FuelSourceEnum.None;
            resources.ApplyResources(this.fuelChartControl, "fuelChartControl");
            this.fuelChartControl.Name = "fuelChartControl";
            this.fuelChartControl.NewDelBtnEnabled = true;
            this.fuelChartControl.Tank = Dalmevio.Combo.Prog.Utils.FuelConsts.TankType.NONE;
            this.fuelChartControl.Tank1Voltage = 0D;
            this.fuelChartControl.Tank2Voltage = 0D;
            this.fuelChartControl.VoltageDegree = 2.44140625D;
            this.tbp_status.Controls.Add(this.grpDataStatus);
            this.tbp_status.Controls.Add(this.grp_zdaneurzadzenia);
            this.tbp_status.Controls.Add(this.grp_internalBatteryVoltage);
            this.tbp_status.Controls.Add(this.grp_danerozszerzoneZb1);
            this.tbp_status.Controls.Add(this.grp_daneRozszerzoneUrzadzenia);
            this.tbp_status.Controls.Add(this.groupBox1);
            this.tbp_status.Controls.Add(this.groupBox5);
            this.tbp_status.Controls.Add(this.grp_voltage);
            resources.ApplyResources(this.tbp_status, "tbp_status");
            this.tbp_status.Name = "tbp_status";
            this.tbp_status.UseVisualStyleBackColor = true;
            this.grpDataStatus.Controls.Add(this.lblDataStatus);
            this.grpDataStatus.Controls.Add(this.txb_dataState);
            resources.ApplyResources(this.grpDataStatus, "grpDataStatus");
            this.grpDataStatus.Name = "grpDataStatus";
            this.grpDataStatus.TabStop = false;
            resources.ApplyResources(this.lblDataStatus, "lblDataStatus");
            this.lblDataStatus.Name = "lblDataStatus";
            resources.ApplyResources(this.txb_dataState, "txb_dataState");
            this.txb_dataState.Name = "txb_dataState";
            this.txb_dataState.ReadOnly = true;
            this.grp_zdaneurzadzenia.Controls.Add(this.txb_numerseryjny);
            this.grp_zdaneurzadzenia.Controls.Add(this.label40);
            this.grp_zdaneurzadzenia.Controls.Add(this.txb_dataprodukcji);
            this.grp_zdaneurzadzenia.Controls.Add(this.label46);
            resources.ApplyResources(this.grp_zdaneurzadzenia, "grp_zdaneurzadzenia");
            this.grp_zdaneurzadzenia.Name = "grp_zdaneurzadzenia";
            this.grp_zdaneurzadzenia.TabStop = false;
            resources.ApplyResources(this.txb_numerseryjny, "txb_numerseryjny");
            this.txb_numerseryjny.Name = "txb_numerseryjny";
            this.txb_numerseryjny.ReadOnly = true;
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            resources.ApplyResources(this.txb_dataprodukcji, "txb_dataprodukcji");
            this.txb_dataprodukcji.Name = "txb_dataprodukcji";
            this.txb_dataprodukcji.ReadOnly = true;
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            this.grp_internalBatteryVoltage.Controls.Add(this.label42);
            this.grp_internalBatteryVoltage.Controls.Add(this.txb_additionalacc);
            this.grp_internalBatteryVoltage.Controls.Add(this.label44);
            resources.ApplyResources(this.grp_internalBatteryVoltage, "grp_internalBatteryVoltage");
            this.grp_internalBatteryVoltage.Name = "grp_internalBatteryVoltage";
            this.grp_internalBatteryVoltage.TabStop = false;
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            resources.ApplyResources(this.txb_additionalacc, "txb_additionalacc");
            this.txb_additionalacc.Name = "txb_additionalacc";
            this.txb_additionalacc.ReadOnly = true;
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            resources.ApplyResources(this.tb_temp2, "tb_temp2");
            this.tb_temp2.Name = "tb_temp2";
            this.tb_temp2.ReadOnly = true;
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_minnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.tb_minnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_maxnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.tb_maxnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_v1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_v2);
            resources.ApplyResources(this.grp_danerozszerzoneZb1, "grp_danerozszerzoneZb1");
            this.grp_danerozszerzoneZb1.Name = "grp_danerozszerzoneZb1";
            this.grp_danerozszerzoneZb1.TabStop = false;
            resources.ApplyResources(this.lbl_minnapieciezbiornik1, "lbl_minnapieciezbiornik1");
            this.lbl_minnapieciezbiornik1.Name = "lbl_minnapieciezbiornik1";
            resources.ApplyResources(this.tb_minnapieciezbiornik1, "tb_minnapieciezbiornik1");
            this.tb_minnapieciezbiornik1.Name = "tb_minnapieciezbiornik1";
            this.tb_minnapieciezbiornik1.ReadOnly = true;
            resources.ApplyResources(this.lbl_maxnapieciezbiornik1, "lbl_maxnapieciezbiornik1");
            this.lbl_maxnapieciezbiornik1.Name = "lbl_maxnapieciezbiornik1";
            resources.ApplyResources(this.tb_maxnapieciezbiornik1, "tb_maxnapieciezbiornik1");
            this.tb_maxnapieciezbiornik1.Name = "tb_maxnapieciezbiornik1";
            this.tb_maxnapieciezbiornik1.ReadOnly = true;
            resources.ApplyResources(this.lbl_v1, "lbl_v1");
            this.lbl_v1.Name = "lbl_v1";
            resources.ApplyResources(this.lbl_v2, "lbl_v2");
            this.lbl_v2.Name = "lbl_v2";
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.workingTimeLabel);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_liczbazalaczenurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.txb_liczbazalaczenurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_czaspracyurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.txb_czaspracyurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.txb_datainstalacji);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_datainstalacjiurzadzenia);
            resources.ApplyResources(this.grp_daneRozszerzoneUrzadzenia, "grp_daneRozszerzoneUrzadzenia");
            this.grp_daneRozszerzoneUrzadzenia.Name = "grp_daneRozszerzoneUrzadzenia";
            this.grp_daneRozszerzoneUrzadzenia.TabStop = false;
            resources.ApplyResources(this.workingTimeLabel, "workingTimeLabel");
            this.workingTimeLabel.Name = "workingTimeLabel";
            resources.ApplyResources(this.lbl_liczbazalaczenurzadzenia, "lbl_liczbazalaczenurzadzenia");
            this.lbl_liczbazalaczenurzadzenia.Name = "lbl_liczbazalaczenurzadzenia";
            resources.ApplyResources(this.txb_liczbazalaczenurzadzenia, "txb_liczbazalaczenurzadzenia");
            this.txb_liczbazalaczenurzadzenia.Name = "txb_liczbazalaczenurzadzenia";
            this.txb_liczbazalaczenurzadzenia.ReadOnly = true;
            resources.ApplyResources(this.lbl_czaspracyurzadzenia, "lbl_czaspracyurzadzenia");
            this.lbl_czaspracyurzadzenia.Name = "lbl_czaspracyurzadzenia";
            resources.ApplyResources(this.txb_czaspracyurzadzenia, "txb_czaspracyurzadzenia");
            this.txb_czaspracyurzadzenia.Name = "txb_czaspracyurzadzenia";
            this.txb_czaspracyurzadzenia.ReadOnly = true;
            resources.ApplyResources(this.txb_datainstalacji, "txb_datainstalacji");
            this.txb_datainstalacji.Name = "txb_datainstalacji";
            this.txb_datainstalacji.ReadOnly = true;
            resources.ApplyResources(this.lbl_datainstalacjiurzadzenia, "lbl_datainstalacjiurzadzenia");
            this.lbl_datainstalacjiurzadzenia.Name = "lbl_datainstalacjiurzadzenia";
            this.groupBox1.Controls.Add(this.label66);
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
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            resources.ApplyResources(this.tb_poziomPaliwa1Litry, "tb_poziomPaliwa1Litry");
            this.tb_poziomPaliwa1Litry.Name = "tb_poziomPaliwa1Litry";
            this.tb_poziomPaliwa1Litry.ReadOnly = true;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            resources.ApplyResources(this.tb_poziompaliwa1, "tb_poziompaliwa1");
            this.tb_poziompaliwa1.Name = "tb_poziompaliwa1";
            this.tb_poziompaliwa1.ReadOnly = true;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            resources.ApplyResources(this.tb_pojemnosc1, "tb_pojemnosc1");
            this.tb_pojemnosc1.Name = "tb_pojemnosc1";
            this.tb_pojemnosc1.ReadOnly = true;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.txb_przebieg);
            this.groupBox5.Controls.Add(this.label17);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            resources.ApplyResources(this.txb_przebieg, "txb_przebieg");
            this.txb_przebieg.Name = "txb_przebieg";
            this.txb_przebieg.ReadOnly = true;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.grp_voltage.Controls.Add(this.label43);
            this.grp_voltage.Controls.Add(this.txb_in_voltage);
            this.grp_voltage.Controls.Add(this.label45);
            resources.ApplyResources(this.grp_voltage, "grp_voltage");
            this.grp_voltage.Name = "grp_voltage";
            this.grp_voltage.TabStop = false;
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            resources.ApplyResources(this.txb_in_voltage, "txb_in_voltage");
            this.txb_in_voltage.Name = "txb_in_voltage";
            this.txb_in_voltage.ReadOnly = true;
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            this.tbp_statusgps.Controls.Add(this.grp_gps);
            this.tbp_statusgps.Controls.Add(this.grp_gsm);
            this.tbp_statusgps.Controls.Add(this.grp_gps_status);
            resources.ApplyResources(this.tbp_statusgps, "tbp_statusgps");
            this.tbp_statusgps.Name = "tbp_statusgps";
            this.tbp_statusgps.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.grp_gps, "grp_gps");
            resources.ApplyResources(this.grp_gsm, "grp_gsm");
            this.grp_gps_status.Controls.Add(this.label96);
            this.grp_gps_status.Controls.Add(this.txb_gps_amperage);
            this.grp_gps_status.Controls.Add(this.label97);
            this.grp_gps_status.Controls.Add(this.label39);
            this.grp_gps_status.Controls.Add(this.txb_gps_voltage);
            this.grp_gps_status.Controls.Add(this.label41);
            resources.ApplyResources(this.grp_gps_status, "grp_gps_status");
            this.grp_gps_status.Name = "grp_gps_status";
            this.grp_gps_status.TabStop = false;
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            resources.ApplyResources(this.txb_gps_amperage, "txb_gps_amperage");
            this.txb_gps_amperage.Name = "txb_gps_amperage";
            this.txb_gps_amperage.ReadOnly = true;
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            resources.ApplyResources(this.txb_gps_voltage, "txb_gps_voltage");
            this.txb_gps_voltage.Name = "txb_gps_voltage";
            this.txb_gps_voltage.ReadOnly = true;
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            this.tbp_diagnostic.Controls.Add(this.btn_refreshInputsState);
            this.tbp_diagnostic.Controls.Add(this.grp_dgn_outputsettings);
            this.tbp_diagnostic.Controls.Add(this.chb_out_dioda);
            this.tbp_diagnostic.Controls.Add(this.grp_dgn);
            this.tbp_diagnostic.Controls.Add(this.grp_dgn_inputsettings);
            this.tbp_diagnostic.Controls.Add(this.chb_dgn_in_additional);
            this.tbp_diagnostic.Controls.Add(this.addInputPicture);
            resources.ApplyResources(this.tbp_diagnostic, "tbp_diagnostic");
            this.tbp_diagnostic.Name = "tbp_diagnostic";
            this.tbp_diagnostic.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btn_refreshInputsState, "btn_refreshInputsState");
            this.btn_refreshInputsState.Name = "btn_refreshInputsState";
            this.btn_refreshInputsState.UseVisualStyleBackColor = true;
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ISR_Green);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ISR_Red);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_buzzer);
            resources.ApplyResources(this.grp_dgn_outputsettings, "grp_dgn_outputsettings");
            this.grp_dgn_outputsettings.Name = "grp_dgn_outputsettings";
            this.grp_dgn_outputsettings.TabStop = false;
            resources.ApplyResources(this.chb_out_ISR_Green, "chb_out_ISR_Green");
            this.chb_out_ISR_Green.Name = "chb_out_ISR_Green";
            this.chb_out_ISR_Green.UseVisualStyleBackColor = true;
            this.chb_out_ISR_Green.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
            resources.ApplyResources(this.chb_out_ISR_Red, "chb_out_ISR_Red");
            this.chb_out_ISR_Red.Name = "chb_out_ISR_Red";
            this.chb_out_ISR_Red.UseVisualStyleBackColor = true;
            this.chb_out_ISR_Red.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
            resources.ApplyResources(this.chb_out_buzzer, "chb_out_buzzer");
            this.chb_out_buzzer.Name = "chb_out_buzzer";
            this.chb_out_buzzer.UseVisualStyleBackColor = true;
            this.chb_out_buzzer.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
            resources.ApplyResources(this.chb_out_dioda, "chb_out_dioda");
            this.chb_out_dioda.Checked = true;
            this.chb_out_dioda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_out_dioda.Name = "chb_out_dioda";
            this.chb_out_dioda.UseVisualStyleBackColor = true;
            this.chb_out_dioda.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
            this.grp_dgn.Controls.Add(this.rdb_dgn_output);
            this.grp_dgn.Controls.Add(this.rdb_dgn_inputs);
            resources.ApplyResources(this.grp_dgn, "grp_dgn");
            this.grp_dgn.Name = "grp_dgn";
            this.grp_dgn.TabStop = false;
            resources.ApplyResources(this.rdb_dgn_output, "rdb_dgn_output");
            this.rdb_dgn_output.Checked = true;
            this.rdb_dgn_output.Name = "rdb_dgn_output";
            this.rdb_dgn_output.TabStop = true;
            this.rdb_dgn_output.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdb_dgn_inputs, "rdb_dgn_inputs");
            this.rdb_dgn_inputs.Name = "rdb_dgn_inputs";
            this.rdb_dgn_inputs.TabStop = true;
            this.rdb_dgn_inputs.UseVisualStyleBackColor = true;
            this.grp_dgn_inputsettings.Controls.Add(this.sirenInputPicture);
            this.grp_dgn_inputsettings.Controls.Add(this.label54);
            this.grp_dgn_inputsettings.Controls.Add(this.label21);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_siren);
            this.grp_dgn_inputsettings.Controls.Add(this.alarmInputPicture);
            this.grp_dgn_inputsettings.Controls.Add(this.ignitionInputPicture);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_alarm);
            this.grp_dgn_inputsettings.Controls.Add(this.chb_dgn_in_ignition);
            resources.ApplyResources(this.grp_dgn_inputsettings, "grp_dgn_inputsettings");
            this.grp_dgn_inputsettings.Name = "grp_dgn_inputsettings";
            this.grp_dgn_inputsettings.TabStop = false;
            resources.ApplyResources(this.sirenInputPicture, "sirenInputPicture");
            this.sirenInputPicture.Name = "sirenInputPicture";
            this.sirenInputPicture.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.sirenInputPicture.TabStop = false;
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            resources.ApplyResources(this.chb_dgn_in_siren, "chb_dgn_in_siren");
            this.chb_dgn_in_siren.Name = "chb_dgn_in_siren";
            this.chb_dgn_in_siren.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.alarmInputPicture, "alarmInputPicture");
            this.alarmInputPicture.Name = "alarmInputPicture";
            this.alarmInputPicture.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.alarmInputPicture.TabStop = false;
            resources.ApplyResources(this.ignitionInputPicture, "ignitionInputPicture");
            this.ignitionInputPicture.Name = "ignitionInputPicture";
            this.ignitionInputPicture.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.ignitionInputPicture.TabStop = false;
            resources.ApplyResources(this.chb_dgn_in_alarm, "chb_dgn_in_alarm");
            this.chb_dgn_in_alarm.Name = "chb_dgn_in_alarm";
            this.chb_dgn_in_alarm.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_dgn_in_ignition, "chb_dgn_in_ignition");
            this.chb_dgn_in_ignition.Name = "chb_dgn_in_ignition";
            this.chb_dgn_in_ignition.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chb_dgn_in_additional, "chb_dgn_in_additional");
            this.chb_dgn_in_additional.Name = "chb_dgn_in_additional";
            this.chb_dgn_in_additional.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.addInputPicture, "addInputPicture");
            this.addInputPicture.Name = "addInputPicture";
            this.addInputPicture.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.addInputPicture.TabStop = false;
            this.tbp_superTilt.Controls.Add(this.superTiltControl);
            resources.ApplyResources(this.tbp_superTilt, "tbp_superTilt");
            this.tbp_superTilt.Name = "tbp_superTilt";
            this.tbp_superTilt.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.superTiltControl, "superTiltControl");
            this.superTiltControl.Name = "superTiltControl";
            this.canExpanderTabPage.Controls.Add(this.canExpanderControl);
            resources.ApplyResources(this.canExpanderTabPage, "canExpanderTabPage");
            this.canExpanderTabPage.Name = "canExpanderTabPage";
            this.canExpanderTabPage.UseVisualStyleBackColor = true;
            this.canExpanderControl.CanExpanderEnabled = false;
            this.canExpanderControl.CanExpanderVersion = null;
            resources.ApplyResources(this.canExpanderControl, "canExpanderControl");
            this.canExpanderControl.Name = "canExpanderControl";
            this.tbp_customCommand.Controls.Add(this.btn_sendFile);
            this.tbp_customCommand.Controls.Add(this.txb_commandHistory);
            this.tbp_customCommand.Controls.Add(this.btn_sendCommand);
            this.tbp_customCommand.Controls.Add(this.txb_command);
            resources.ApplyResources(this.tbp_customCommand, "tbp_customCommand");
            this.tbp_customCommand.Name = "tbp_customCommand";
            this.tbp_customCommand.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btn_sendFile, "btn_sendFile");
            this.btn_sendFile.Name = "btn_sendFile";
            this.btn_sendFile.UseVisualStyleBackColor = true;
            this.btn_sendFile.Click += new System.EventHandler(this.btn_sendFile_Click);
            resources.ApplyResources(this.txb_commandHistory, "txb_commandHistory");
            this.txb_commandHistory.Name = "txb_commandHistory";
            this.txb_commandHistory.ReadOnly = true;
            resources.ApplyResources(this.btn_sendCommand, "btn_sendCommand");
            this.btn_sendCommand.Name = "btn_sendCommand";
            this.btn_sendCommand.UseVisualStyleBackColor = true;
            this.btn_sendCommand.Click += new System.EventHandler(this.btn_sendCommand_Click);
            resources.ApplyResources(this.txb_command, "txb_command");
            this.txb_command.Name = "txb_command";
            this.txb_command.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_command_KeyDown);
            this.tbp_can.Controls.Add(this.canTabControl);
            resources.ApplyResources(this.tbp_can, "tbp_can");
            this.tbp_can.Name = "tbp_can";
            this.tbp_can.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.canTabControl, "canTabControl");
            this.canTabControl.Name = "canTabControl";
            this.canTabControl.SelectedIndex = 0;
            this.canTranslatorTabPage.Controls.Add(this.canTranslatorControl);
            resources.ApplyResources(this.canTranslatorTabPage, "canTranslatorTabPage");
            this.canTranslatorTabPage.Name = "canTranslatorTabPage";
            this.canTranslatorTabPage.UseVisualStyleBackColor = true;
            this.canTranslatorControl.CanExpanderEnabled = false;
            this.canTranslatorControl.CanTranslatorCarIdBytesAdress = 202;
            this.canTranslatorControl.CanTranslatorExternalDeviceDescriptor = 32;
            this.canTranslatorControl.CanTranslatorTableAddress = 1024;
            this.canTranslatorControl.CanTranslatorVersion = null;
            this.canTranslatorControl.ExternalDevicesAddress = 2016;
            resources.ApplyResources(this.canTranslatorControl, "canTranslatorControl");
            this.canTranslatorControl.Name = "canTranslatorControl";
            this.status_strip.Items.AddRange(
                        new System.Windows.Forms.ToolStripItem[] {
                        this.lbl_hardware,
                        this.hard,
                        this.lbl_program_type,
                        this.soft,
                        this.lbl_sn,
                        this.sn,
                        this.lbl_program_version,
                        this.vsoft,
                        this.lbl_date,
                        this.date,
                        this.lbl_loader,
                        this.loader,
                        this.edw,
                        this.lbl_connection_status,
                        this.connection});
            resources.ApplyResources(this.status_strip, "status_strip");
            this.status_strip.Name = "status_strip";
            this.lbl_hardware.Name = "lbl_hardware";
            resources.ApplyResources(this.lbl_hardware, "lbl_hardware");
            this.hard.Name = "hard";
            resources.ApplyResources(this.hard, "hard");
            this.lbl_program_type.Name = "lbl_program_type";
            resources.ApplyResources(this.lbl_program_type, "lbl_program_type");
            this.soft.Name = "soft";
            resources.ApplyResources(this.soft, "soft");
            this.lbl_sn.Name = "lbl_sn";
            resources.ApplyResources(this.lbl_sn, "lbl_sn");
            this.sn.Name = "sn";
            resources.ApplyResources(this.sn, "sn");
            this.lbl_program_version.Name = "lbl_program_version";
            resources.ApplyResources(this.lbl_program_version, "lbl_program_version");
            this.vsoft.Name = "vsoft";
            resources.ApplyResources(this.vsoft, "vsoft");
            this.lbl_date.Name = "lbl_date";
            resources.ApplyResources(this.lbl_date, "lbl_date");
            this.date.Name = "date";
            resources.ApplyResources(this.date, "date");
            this.lbl_loader.Name = "lbl_loader";
            resources.ApplyResources(this.lbl_loader, "lbl_loader");
            this.loader.Name = "loader";
            resources.ApplyResources(this.loader, "loader");
            this.edw.Name = "edw";
            resources.ApplyResources(this.edw, "edw");
            this.lbl_connection_status.Name = "lbl_connection_status";
            resources.ApplyResources(this.lbl_connection_status, "lbl_connection_status");
            this.connection.Name = "connection";
            resources.ApplyResources(this.connection, "connection");
            resources.ApplyResources(this.refreshPresenter, "refreshPresenter");
            ((System.Windows.Forms.Control)this.refreshPresenter).Name = "refreshPresenter";
            resources.ApplyResources(this, "$this");
            this.comboTerm.Items.AddRange(new object[] { resources.GetString("comboTerm.Items"), resources.GetString("comboTerm.Items1"), resources.GetString("comboTerm.Items2") });
            this.comboRotateType.Items.AddRange(new object[] { resources.GetString("comboRotateType.Items"), resources.GetString("comboRotateType.Items1"), resources.GetString("comboRotateType.Items2") });
            this.grpBlueTooth.Location = new System.Drawing.Point(244, 196);
            this.grpBlueTooth.Size = new System.Drawing.Size(190, 104);
            this.grpBlueTooth.Text = "Bluetooth";
            this.chbBlueTooth.Location = new System.Drawing.Point(8, 20);
            this.chbBlueTooth.Size = new System.Drawing.Size(174, 22);
            this.chbBlueTooth.Text = Dalmevio.Development.Translator.DbTranslator.Translate("Bluetooth włączony");
            this.chbBlueTooth.CheckedChanged += new System.EventHandler(this.chbBlueTooth_CheckedChanged);
            this.lblBlueToothName.Location = new System.Drawing.Point(8, 48);
            this.lblBlueToothName.Size = new System.Drawing.Size(80, 20);
            this.tb_BlueToothName.Location = new System.Drawing.Point(96, 46);
            this.tb_BlueToothName.Size = new System.Drawing.Size(68, 20);
            this.tb_BlueToothName.Name = "tb_BlueToothName";
            this.lblBlueToothPIN.Location = new System.Drawing.Point(8, 74);
            this.lblBlueToothPIN.Size = new System.Drawing.Size(80, 20);
            this.tb_BlueToothPin.Location = new System.Drawing.Point(96, 72);
            this.tb_BlueToothPin.Size = new System.Drawing.Size(68, 20);
            this.tb_BlueToothPin.Name = "tb_BlueToothPin";
            this.tb_BlueToothPin.TextChanged += new System.EventHandler(this.tb_BlueToothPin_TextChanged);
            this.grpBlueTooth.Controls.AddRange(new System.Windows.Forms.Control[] { this.chbBlueTooth, this.lblBlueToothName, this.tb_BlueToothName, this.lblBlueToothPIN, this.tb_BlueToothPin });
            this.tbp_comm.Controls.Add(this.grpBlueTooth);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.refreshPresenter);
            this.Controls.Add(this.status_strip);
            this.Controls.Add(this.tbc_properties);
            this.Controls.Add(this.menu_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menu_main;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComboCanFrame";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Combo2Frame_Closing);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ISR_Blue);
            resources.ApplyResources(this.chb_out_ISR_Blue, "chb_out_ISR_Blue");
            this.chb_out_ISR_Blue.Name = "chb_out_ISR_Blue";
            this.groupBox9.Controls.Add(this.lbl_phone5);
            resources.ApplyResources(this.lbl_phone5, "lbl_phone5");
            this.lbl_phone5.Name = "lbl_phone5";
            this.groupBox9.Controls.Add(this.tb_phone5);
            resources.ApplyResources(this.tb_phone5, "tb_phone5");
            this.tb_phone5.Name = "tb_phone5";
            this.grp_komunikacja.Controls.Add(this.lbl_servertype);
            resources.ApplyResources(this.lbl_servertype, "lbl_servertype");
            this.lbl_servertype.Name = "lbl_servertype";
            this.grp_komunikacja.Controls.Add(this.cmb_servertype);
            resources.ApplyResources(this.cmb_servertype, "cmb_servertype");
            this.cmb_servertype.Name = "cmb_servertype";
            this.grp_komunikacja.Controls.Add(this.chb_powerGsm);
            resources.ApplyResources(this.chb_powerGsm, "chb_powerGsm");
            this.chb_powerGsm.Name = "chb_powerGsm";
            this.tbp_status.Controls.Add(this.grp_rstatuszaawansowane);
            resources.ApplyResources(this.grp_rstatuszaawansowane, "grp_rstatuszaawansowane");
            this.grp_rstatuszaawansowane.Name = "grp_rstatuszaawansowane";
            this.grp_rstatuszaawansowane.Controls.Add(this.chb_pomiarciagly);
            resources.ApplyResources(this.chb_pomiarciagly, "chb_pomiarciagly");
            this.chb_pomiarciagly.Name = "chb_pomiarciagly";
            this.tbp_superTilt.Controls.Add(this.chb_temperature);
            resources.ApplyResources(this.chb_temperature, "chb_temperature");
            this.chb_temperature.Name = "chb_temperature";
            this.chb_temperature.CheckedChanged += new System.EventHandler(this.chb_temperature_CheckedChanged);
            this.grp_zkonfiguacja.Controls.Add(this.label63);
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menu_main.ResumeLayout(false);
            this.menu_main.PerformLayout();
            this.tbc_properties.ResumeLayout(false);
            this.tbp_comm.ResumeLayout(false);
            this.tbp_comm.PerformLayout();
            this.grpHomeNetwork.ResumeLayout(false);
            this.grpHomeNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HomeNetwork)).EndInit();
            this.grp_dostepDoUrzadzenia.ResumeLayout(false);
            this.grp_dostepDoUrzadzenia.PerformLayout();
            this.grp_zkomunikacja.ResumeLayout(false);
            this.grp_zkomunikacja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_smsspace)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.grp_komunikacja.ResumeLayout(false);
            this.grp_komunikacja.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.grpb_gprs.ResumeLayout(false);
            this.grpb_gprs.PerformLayout();
            this.tbp_ustawienia.ResumeLayout(false);
            this.tbcConfig.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.edwGroup.ResumeLayout(false);
            this.edwGroup.PerformLayout();
            this.edwCarGroup.ResumeLayout(false);
            this.edwCarGroup.PerformLayout();
            this.edwTypeGroup.ResumeLayout(false);
            this.edwTypeGroup.PerformLayout();
            this.edwHLGroup.ResumeLayout(false);
            this.edwHLGroup.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjiroamingbezzaplonu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjiroaming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gps_sleep)).EndInit();
            this.grb_engine_detect.ResumeLayout(false);
            this.grb_engine_detect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_punktdetekcjizasilaniarezerwowego)).EndInit();
            this.grp_extdevices.ResumeLayout(false);
            this.grp_extdevices.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.grpCurveDetection.ResumeLayout(false);
            this.grpCurveDetection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_turnDetectTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_turnDetectAngle)).EndInit();
            this.grp_zkonfiguacja.ResumeLayout(false);
            this.grp_zkonfiguacja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ackTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_lostFixes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_logisticSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_makspred)).EndInit();
            this.grpGsmGprsConfig.ResumeLayout(false);
            this.grpGsmGprsConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_maxVoiceDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ringToneType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ringToneVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_lspkAttn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_loudGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_micAttenuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_micGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_minSignalLevel)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tbpCardReader.ResumeLayout(false);
            this.tbp_entries.ResumeLayout(false);
            this.tbp_entries.PerformLayout();
            this.grp_advancedEntries.ResumeLayout(false);
            this.grp_advancedEntries.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawenapadowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawesyrena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinaweniskiezasilanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawesilnik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinaweedw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinaweprzyciskutypujazdy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawebateria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_lowVACC)).EndInit();
            this.grp_entriesMatrix.ResumeLayout(false);
            this.grp_entriesMatrix.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasreakcjinawestacyjka)).EndInit();
            this.tbp_calibration.ResumeLayout(false);
            this.tbp_calibration.PerformLayout();
            this.tbp_status.ResumeLayout(false);
            this.grpDataStatus.ResumeLayout(false);
            this.grpDataStatus.PerformLayout();
            this.grp_zdaneurzadzenia.ResumeLayout(false);
            this.grp_zdaneurzadzenia.PerformLayout();
            this.grp_internalBatteryVoltage.ResumeLayout(false);
            this.grp_internalBatteryVoltage.PerformLayout();
            this.grp_danerozszerzoneZb1.ResumeLayout(false);
            this.grp_danerozszerzoneZb1.PerformLayout();
            this.grp_daneRozszerzoneUrzadzenia.ResumeLayout(false);
            this.grp_daneRozszerzoneUrzadzenia.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grp_voltage.ResumeLayout(false);
            this.grp_voltage.PerformLayout();
            this.tbp_statusgps.ResumeLayout(false);
            this.grp_gps_status.ResumeLayout(false);
            this.grp_gps_status.PerformLayout();
            this.tbp_diagnostic.ResumeLayout(false);
            this.tbp_diagnostic.PerformLayout();
            this.grp_dgn_outputsettings.ResumeLayout(false);
            this.grp_dgn_outputsettings.PerformLayout();
            this.grp_dgn.ResumeLayout(false);
            this.grp_dgn.PerformLayout();
            this.grp_dgn_inputsettings.ResumeLayout(false);
            this.grp_dgn_inputsettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sirenInputPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmInputPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionInputPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addInputPicture)).EndInit();
            this.tbp_superTilt.ResumeLayout(false);
            this.canExpanderTabPage.ResumeLayout(false);
            this.tbp_customCommand.ResumeLayout(false);
            this.tbp_customCommand.PerformLayout();
            this.tbp_can.ResumeLayout(false);
            this.canTranslatorTabPage.ResumeLayout(false);
            this.status_strip.ResumeLayout(false);
            this.status_strip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
