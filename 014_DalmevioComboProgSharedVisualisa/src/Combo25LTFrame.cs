/*
 * Declares a Windows Forms window derived from ComboBaseForm. Its fields hold a menu, a status
 * strip, a tab control with several pages of check boxes, numeric spinners and text boxes, and six
 * double constants. The constructor runs in a fixed order. It assigns the constants, runs
 * InitializeComponent, attaches the device manager singleton to the base form and calls
 * InitControls. It then hides the window, sets the icon, subscribes three event handlers, detaches
 * one tab page and translates the form. The handler and tab-page steps come after
 * InitializeComponent because they reference control fields that stay null until that call assigns
 * them.
 */
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    using Dalmevio.Combo.Prog.Data;
    using Dalmevio.Combo.Prog.Shared;
    using Dalmevio.Combo.Prog.Shared.Devices;
    using Dalmevio.Combo.Prog.Shared.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Combo25LTFrame : ComboBaseForm
    {
        /// <summary>
        /// These six doubles get their values only in this constructor, before InitializeComponent
        /// runs. Any code triggered while the controls are being set up therefore already sees
        /// these values rather than the default 0.0.
        /// </summary>
        private double backUpLowDegree;
        private double engineVDegree;
        private double inputTimeDegree;
        private double speedDegree;
        private double inVoltageDegree;
        private double gpsVoltageDegree;
        private SaveToDbEventHandler gt;
        /// <summary>
        /// Standard Windows Forms container field for components that are disposed together with
        /// the form. It stays null unless something assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The status strip labels are declared in pairs, each lbl_ label followed by a second
        /// label, for example lbl_hardware with hard, lbl_loader with loader and lbl_date with
        /// date.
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
        /// <summary>
        /// Main menu items. Only oProgramieToolStripMenuItem and
        /// odczytajIZapiszDoPlikuToolStripMenuItem get Click handlers in this constructor.
        /// </summary>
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
        /// Tab control holding tbp_comm, tbp_ustawienia, tbp_status, tbp_statusgps, tbp_diagnostic,
        /// tbp_entries and tbp_superTilt. The constructor removes tbp_superTilt, so that page is
        /// not shown after construction.
        /// </summary>
        private TabControl tbc_properties;
        private TabPage tbp_comm;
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
        private GroupBox grp_komunikacja;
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
        private TextBox txb_superTiltOperatorPhoneNumber2;
        private Label label69;
        private TextBox txb_superTiltOperatorPhoneNumber;
        private Label label32;
        private NumericUpDown nud_SuperTiltRep;
        private Label label67;
        private Label label38;
        private NumericUpDown nud_SuperTiltRepTime;
        private Label label62;
        private TabPage tbp_entries;
        private GroupBox groupBox2;
        private Label label60;
        private Label label59;
        private Label label17;
        private CheckBox chb_alarmweniskiegozasilania;
        private CheckBox chb_alarmweprzedzialuladunkowego;
        private CheckBox chb_odwrocwejscieprzedzialu;
        private CheckBox chb_ti_niskiezasilanie;
        private Label label61;
        private CheckBox chb_ti_przedzialuladunkowego;
        private Label label68;
        private Label label71;
        private CheckBox chb_wejscieniskiegozasilania;
        private Label label73;
        private CheckBox chb_wejscieprzedzialuladunkowego;
        private EntriesMapping entriesMapping;
        private CheckBox chb_superTilt;
        private Label label16;
        private ComboBox cmb_servertype;
        private ComboBox cmb_modemType;
        private Label lbl_typmodemu;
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
        /// <summary>
        /// The constructor detaches this page from tbc_properties.TabPages, but the field still
        /// references the page object. It can be added back with TabPages.Add or Insert without
        /// being rebuilt.
        /// </summary>
        private TabPage tbp_superTilt;
        private ToolStripMenuItem bazaDanychToolStripMenuItem;
        private ToolStripMenuItem zapiszDoBazyDanychToolStripMenuItem;
        private GsmControl grp_gsm;
        private GpsControl grp_gps;
        /// <summary>
        /// Its OnEnableSuperTilt event is routed to titltEnableDevice_Click in the constructor.
        /// This field must therefore be non-null by then, or the subscription throws
        /// NullReferenceException.
        /// </summary>
        private SuperTiltControl superTiltControl;
        private ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;

        /// <summary>
        /// Construction order matters. The constants come first, then the controls, then the device
        /// manager, then control initialisation, and last the handlers, the tab removal and
        /// translation. Moving a later step before InitializeComponent would make it touch null
        /// control fields.
        /// </summary>
        public Combo25LTFrame()
        {
            // Assigned before InitializeComponent so that the values exist whatever runs during
            // control creation. Changing one here changes it for this form instance only, because
            // these are instance fields rather than static ones.
            this.backUpLowDegree = 0.019531250;
            this.engineVDegree = 0.11764705882352941;
            this.inputTimeDegree = 50.0;
            this.speedDegree = 3.784;
            this.inVoltageDegree = 7.32421875e-06;
            this.gpsVoltageDegree = 0.00122070312500;
            // Creates and lays out the declared controls. Every later line that dereferences a
            // control field depends on this call having run first.
            this.InitializeComponent();
            // DeviceManager.instance() returns a shared instance, which is cast to IDeviceManager
            // and stored on the base form. The explicit cast throws InvalidCastException at
            // construction if the returned object does not implement that interface. The
            // assignment happens before InitControls, so that method can already reach the manager
            // through base.DeviceManagerInstance.
            base.DeviceManagerInstance = (IDeviceManager) Dalmevio.Combo.Prog.Shared.Devices.DeviceManager.instance();
            // Runs after both the controls and the device manager are in place, so it can depend
            // on either.
            this.InitControls();
            // Keeps the form hidden after construction. It appears only when a caller shows it,
            // for example through Show or by setting Visible to true.
            base.Visible = false;
            // Sets the window icon from the resource named _32x32.
            base.Icon = Resources._32x32;
            // The event and handler names differ: the control's OnEnableSuperTilt event is handled
            // by titltEnableDevice_Click. The += adds a handler, so running this line again would
            // make one event call the handler twice.
            this.superTiltControl.OnEnableSuperTilt += new EventHandler(this.titltEnableDevice_Click);
            // Wired here in code rather than through the designer. If the designer also subscribed
            // the same handler, a single click would call it twice.
            this.oProgramieToolStripMenuItem.Click += new EventHandler(this.oProgramieToolStripMenuItem_Click);
            // Uses method group conversion, which is equivalent to the explicit new EventHandler
            // form on the previous lines.
            odczytajIZapiszDoPlikuToolStripMenuItem.Click += odczytajIZapiszDoPlikuToolStripMenuItem_Click;
            // Removing the page from the collection leaves the remaining tabs in their order and
            // hides this page. The page object itself stays alive through the tbp_superTilt field.
            this.tbc_properties.TabPages.Remove(this.tbp_superTilt);
            // Runs last, once every control exists and the super tilt page is already detached.
            // Any text changes it makes therefore apply to the final set of visible controls.
            this.TranslateForm();
        }
    }
}
