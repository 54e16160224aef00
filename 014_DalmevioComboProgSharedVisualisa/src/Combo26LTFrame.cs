/*
 * Declares one part of a Windows Forms window that derives from ComboBaseForm and shows device
 * settings. The part holds fixed conversion ratios, a public flag, a save handler field and fields
 * for the window's controls: menus, status-bar labels, tab pages, check boxes, numeric boxes, text
 * boxes and custom GPS, GSM and super tilt controls. The constructor runs its setup in a fixed
 * order. It builds the controls, takes the shared DeviceManager, runs InitControls, hides the form
 * and sets its icon. Then it wires two events, removes the super tilt tab and finally calls
 * TranslateForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Utils;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// Formularz wyświetlający wszystkie opcje dotyczące komba LT.
    /// </summary>
    public partial class Combo26LTFrame : ComboBaseForm
    {
        /// <summary>
        /// Every literal here carries the D suffix, so the division is done in double and not
        /// truncated as integer division would be. With integers, 20 / 1024 would give 0; here it
        /// gives 0.01953125.
        /// </summary>
        private double backUpLowDegree = 20D / 1024D;
        /// <summary>
        /// 120D / 1020D works out to about 0.1176. The divisor differs from the 1024 used by the
        /// neighbouring ratios, so keep it as written when editing.
        /// </summary>
        private double engineVDegree = 120D / 1020D;
        /// <summary>
        /// A plain factor of 50, not a ratio like the fields around it.
        /// </summary>
        private double inputTimeDegree = 50D;
        /// <summary>
        /// The two 1024 factors cancel, so this evaluates to 3.784. Changing only one of them would
        /// scale the result by the ratio between them.
        /// </summary>
        private double speedDegree = (3.784 * 1024D) / 1024D;
        /// <summary>
        /// The divisor is 1024 * 2000 = 2,048,000, so the value is about 7.32e-6. Both factors are
        /// doubles, so the product cannot overflow an int.
        /// </summary>
        private double inVoltageDegree = 15.0D / (1024.0D * 2000.0D);
        /// <summary>
        /// 5 / 4096 is about 0.00122. It uses a 4096 divisor, unlike the 1024 used by the other
        /// ratios.
        /// </summary>
        private double gpsVoltageDegree = 5.0D / 4096.0D;

        /// <summary>
        /// Czy możę proponować aktualizację oprogramowania modemu
        /// </summary>
        public bool needUpdate;

        /// <summary>
        /// Starts as null, because nothing in the constructor assigns it. Code that reads it must
        /// allow for that.
        /// </summary>
        private SaveToDbEventHandler saveToDbEventHandler;

        /// <summary>
        /// Standard Windows Forms container field. Its type is written fully qualified because
        /// System.ComponentModel is not imported here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This field and all the control fields below start as null. The constructor dereferences
        /// some of them, so it touches them only after InitializeComponent has run.
        /// </summary>
        private StatusStrip status_strip;
        private ToolStripStatusLabel lbl_hardware;
        private ToolStripStatusLabel hard;
        private ToolStripStatusLabel lbl_program_version;
        private ToolStripStatusLabel vsoft;
        private ToolStripStatusLabel lbl_loader;
        private ToolStripStatusLabel loader;
        private ToolStripStatusLabel lbl_date;
        private ToolStripStatusLabel date;
        private MenuStrip menu_main;
        private ToolStripMenuItem plikToolStripMenuItem;
        private ToolStripMenuItem otwórzToolStripMenuItem;
        private ToolStripMenuItem zapiszJakoToolStripMenuItem;
        private ToolStripMenuItem zakonczToolStripMenuItem;
        private ToolStripMenuItem adzenieToolStripMenuItem;
        private ToolStripMenuItem odczytajKonfiguracjeToolStripMenuItem;
        private ToolStripMenuItem zapiszKonfiguracjeToolStripMenuItem;
        private ToolStripMenuItem pomocToolStripMenuItem;
        /// <summary>
        /// The constructor removes tbp_superTilt from this tab control. Code that looks up tabs
        /// here will not find the super tilt page unless it is added back.
        /// </summary>
        private TabControl tbc_properties;
        private TabPage tbp_comm;
        private TabPage tbp_entries;
        private GroupBox grpb_gprs;
        private TabPage tbp_ustawienia;
        private CheckBox chb_alarm_simul;
        private CheckBox chb_power_down;
        private CheckBox chb_buzzer_login_failed;
        private CheckBox chb_buzzer;
        private CheckBox chb_driver_identification;
        private TabPage tbp_status;
        private CheckBox chb_channel2_navigating;
        private CheckBox chb_channel1_navigating;
        private CheckBox chb_drivetype;
        private Label lbl_channel_2;
        private NumericUpDown nud_channel_2;
        private Label lbl_channel_1;
        private NumericUpDown nud_channel_1;
        private Label label5;
        private Label label1;
        private CheckBox chb_wejscieniskiegozasilania;
        private CheckBox chb_wejscieprzedzialuladunkowego;
        private CheckBox chb_odwrocwejscieprzedzialu;
        private CheckBox chb_ti_niskiezasilanie;
        private CheckBox chb_ti_przedzialuladunkowego;
        private CheckBox chb_alarmweniskiegozasilania;
        private CheckBox chb_alarmweprzedzialuladunkowego;
        private GroupBox groupBox1;
        private TextBox tb_minnapieciezbiornik1;
        private Label lbl_minnapieciezbiornik1;
        private TextBox tb_pojemnosc1;
        private Label label11;
        private ComboBox cmb_edwoptions;
        private Label label10;
        private TextBox tb_maxnapieciezbiornik1;
        private Label label12;
        private CheckBox chb_pomiarcanexpander;
        private CheckBox chb_korekcjadlasondy1;
        private CheckBox chb_pomiarciagly;
        private CheckBox chb_pomiarroznicowy;
        private CheckBox chb_pomiarpaliwa1;
        private GroupBox grp_zbiornikpaliwa2;
        private CheckBox chb_korekcjadlasondy2;
        private CheckBox chb_pomiarpaliwa2;
        private TextBox tb_maxnapieciezbiornik2;
        private Label label13;
        private TextBox tb_minnapieciezbiornik2;
        private Label label14;
        private TextBox tb_pojemnosczbiornik2;
        private Label label15;
        private GroupBox grp_zstatuswyjsc;
        private CheckBox chb_uspienie;
        private CheckBox chb_roaming_gprs;
        private CheckBox chb_continous_gprs;
        private CheckBox chb_allow_gprs;
        private Label label26;
        private Label label36;
        private TextBox tb_poziompaliwa2;
        private Label label37;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label34;
        private TextBox tb_poziompaliwa1;
        private Label label35;
        private Label label28;
        private Label label27;
        private GroupBox grp_voltage;
        private Label label42;
        private Label label43;
        private TextBox txb_additionalacc;
        private Label label44;
        private TextBox txb_in_voltage;
        private Label label45;
        private GroupBox grp_zdanedodatkowe;
        private Label label33;
        private NumericUpDown nud_makspred;
        private TextBox txb_liczbazalaczenurzadzenia;
        private Label label18;
        private Label lbl_maxpredkosc;
        private ToolStripStatusLabel lbl_program_type;
        private ToolStripStatusLabel soft;
        private ToolStripStatusLabel lbl_connection_status;
        private ToolStripStatusLabel connection;
        private ToolStripMenuItem oProgramieToolStripMenuItem;
        private GroupBox groupBox4;
        private Label label25;
        private Label label23;
        private Label label22;
        private NumericUpDown nud_czasrejstracjibezzaplonu;
        private NumericUpDown nud_czasreakcjinawejscia;
        private NumericUpDown nud_gps_sleep;
        private Label label9;
        private Label label7;
        private Label lbl_GPS_sleep;
        private GroupBox groupBox3;
        /// <summary>
        /// A custom control type kept in the Entries tab area. It is declared like the standard
        /// controls and is likewise null until the form's components are built.
        /// </summary>
        private EntriesMapping entriesMapping;
        private GroupBox grp_komunikacja;
        private Label label16;
        private ComboBox cmb_servertype;
        private TextBox txb_apn_telephone;
        private Label lbl_apn_telephone;
        private TextBox txb_apn_ipport_second;
        private Label lbl_second_apn_ip;
        private TextBox txb_apn_ipport;
        private Label lbl_apn_ip;
        private TextBox txb_apn_password;
        private Label label2;
        private TextBox txb_apn_user;
        private Label lbl_apn_user;
        private TextBox txb_apn_name;
        private Label lbl_apn_name;
        private TabPage tbp_statusgps;
        private GroupBox grp_gps_status;
        private Label label39;
        private TextBox txb_gps_voltage;
        private Label label41;
        private GroupBox grp_zkomunikacjaustawienia;
        private Label label20;
        private NumericUpDown nud_smsspace;
        private Label lbl_transmission_time;
        private ComboBox cmb_modemType;
        private Label lbl_typmodemu;
        private GroupBox grp_fixedData;
        private TextBox txb_apn_fixedipport;
        private Label label66;
        private GroupBox grp_dostepDoUrzadzenia;
        private TextBox txb_device_password;
        private Label label3;
        private TabPage tbp_diagnostic;
        private GroupBox grp_gpsgsm;
        private RadioButton rdb_statusgsm;
        private RadioButton rdb_statusgps;
        private GroupBox groupBox2;
        private Label label61;
        private Label label68;
        private Label label71;
        private Label label73;
        private GroupBox grp_zextdevices;
        private CheckBox chb_komunikator;
        private CheckBox chb_expanderwyjsc;
        private GroupBox grp_daneRozszerzoneUrzadzenia;
        private Label lbl_liczbazalaczenurzadzenia;
        private TextBox textBox1;
        private Label lbl_czaspracyurzadzenia;
        private TextBox txb_czaspracyurzadzenia;
        private TextBox txb_datainstalacji;
        private Label lbl_datainstalacjiurzadzenia;
        private GroupBox grp_zdaneurzadzenia;
        private TextBox txb_numerseryjny;
        private Label label40;
        private TextBox txb_dataprodukcji;
        private Label label46;
        private GroupBox grb_zengine_detect;
        private Label label19;
        private Label label4;
        private NumericUpDown nud_engine24V;
        private NumericUpDown nud_engine12V;
        private Label lbl_24V;
        private Label lbl_12V;
        private ToolStripMenuItem saveIntoDeviceToolStripMenuItem;
        private GroupBox advancedSettingsGroup;
        private Label label21;
        private NumericUpDown nud_punktdetekcjizasilaniarezerwowego;
        private Label label6;
        private TextBox txb_apnfixedname;
        private Label label65;
        private Label label24;
        private NumericUpDown nud_czasrejestracjirekordow;
        private Label label8;
        private Label label60;
        private Label label59;
        private Label label17;
        private CheckBox chb_superTilt;
        private TextBox txb_superTiltIPPort;
        private Label label32;
        private CheckBox chb_towingSensor;
        private GroupBox grp_dgn_outputsettings;
        private CheckBox chb_out_diodaGreen;
        private CheckBox chb_out_diodaRed;
        private CheckBox chb_out_dioda;
        private CheckBox chb_out_buzzer;
        private CheckBox chb_out_stop;
        private CheckBox chb_out_ch2;
        private CheckBox chb_out_ch1;
        private GroupBox grp_dgn;
        private RadioButton rdb_dgn_output;
        private RadioButton rdb_dgn_inputs;
        private GroupBox grp_dgn_inputsettings;
        private CheckBox chb_dgn_in_alarm;
        private CheckBox chb_dgn_in_dss;
        private CheckBox chb_dgn_in_driveType;
        private CheckBox chb_dgn_in_ignition;
        private CheckBox chb_dgn_in_additional;
        private CheckBox chb_dgn_in_buggage;
        private CheckBox chb_dgn_in_trailer;
        private CheckBox chb_dgn_in_attack;
        private TabPage tbp_superTilt;
        private ToolStripMenuItem bazaDanychToolStripMenuItem;
        private ToolStripMenuItem zapiszDoBazyDanychToolStripMenuItem;
        /// <summary>
        /// grp_gps, grp_gsm and superTiltControl are custom control types rather than plain
        /// GroupBoxes, despite the grp_ prefix on the first two.
        /// </summary>
        private GpsControl grp_gps;
        private GsmControl grp_gsm;
        private SuperTiltControl superTiltControl;
        private ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;
        private ComboBox cmb_roamingNocCzasRejestracji;
        private Label label52;
        private ComboBox cmb_roamingCzasRejestracji;
        private Label label53;

        /// <summary>
        /// Calls the base constructor explicitly before any of the steps below. The order inside
        /// the body matters, because each later step depends on the controls existing.
        /// </summary>
        public Combo26LTFrame()
            : base()
        {
            // Must stay first. The event subscriptions, the tab removal and TranslateForm all
            // dereference control fields, which would throw NullReferenceException while still
            // null.
            InitializeComponent();
            // Fetches the instance through DeviceManager.instance() and stores it before
            // InitControls runs. Anything InitControls reads from DeviceManagerInstance is
            // therefore already set.
            this.DeviceManagerInstance = Dalmevio.Combo.Prog.Shared.Devices.DeviceManager.instance();
            // Runs after both the control fields and DeviceManagerInstance have been assigned.
            InitControls();
            // Leaves the new form hidden, so creating a Combo26LTFrame does not by itself show a
            // window.
            base.Visible = false;
            // The icon comes from the shared project's resources, referenced with global:: so the
            // full namespace path cannot clash with a nested name.
            base.Icon = global::Dalmevio.Combo.Prog.Shared.Properties.Resources._32x32;

            // Uses +=, so the handler is added to any existing subscribers rather than replacing
            // them. Running this wiring a second time on the same control would make
            // titltEnableDevice_Click run twice per event.
            this.superTiltControl.OnEnableSuperTilt += new System.EventHandler(this.titltEnableDevice_Click);

            // Attached here in code, after InitializeComponent. If the same handler were also
            // attached during component setup, a click would run it twice.
            this.oProgramieToolStripMenuItem.Click += new System.EventHandler(this.oProgramieToolStripMenuItem_Click);

            // Removing the page from the collection only takes it out of the tab strip. The
            // TabPage object is still held in tbp_superTilt, so it can be added back to
            // tbc_properties later.
            this.tbc_properties.TabPages.Remove(this.tbp_superTilt);

            // Called last, after every control exists and the super tilt tab has been removed, so
            // translation runs on the final set of controls.
            TranslateForm();
        }
    }
}
