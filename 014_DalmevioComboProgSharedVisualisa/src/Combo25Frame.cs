/*
 * A Windows Forms window, derived from ComboBaseForm and implementing ICanEdwControlMediator,
 * whose fields hold the menus, tab pages, check boxes, numeric fields and custom controls shown
 * for one device. Each instance also keeps its own input cache, three status bitmaps, a lock
 * object and a set of fixed scale factors, while one logger is shared by every instance. The
 * constructor builds the control tree, binds the form to the DeviceManager singleton, runs
 * InitControls, hides the form and sets its icon. It then attaches the super-tilt and menu click
 * handlers and calls TerminateApplication as its last step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25Frame : ComboBaseForm, ICanEdwControlMediator
    {
        /// <summary>
        /// Static and readonly, so a single log4net logger is created once for the type and shared
        /// by every Combo25Frame; its name comes from the type's full name.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Combo25Frame));

        /// <summary>
        /// Field initialisers run for each instance before the constructor body. 1.25 / 64 is a
        /// double division, and because 64 is a power of two the result, 0.01953125, is stored
        /// exactly.
        /// </summary>
        private double backUpLowDegree = 1.25 / 64; // 0.01953125;
        /// <summary>
        /// The 2.0 literal makes this a floating-point division. Written as 2/17 it would be
        /// integer division, giving 0 before the conversion to double. The true quotient
        /// 0.1176470588… has no exact binary form, so the trailing figure is a rounded value.
        /// </summary>
        private double engineVDegree = 2.0/17; // 0.117647059;
        private double inputTimeDegree = 50; // 1.953125;
        private double speedDegree = 3.784; // 242/64;
        private double fuelVoltageDegree = 0.00244140625;
        /// <summary>
        /// Computed in double at construction. The factor satisfies 81920 × factor = 0.6; for
        /// example, a value of 40960 multiplied by it gives 0.3, and 8192 gives 0.06.
        /// </summary>
        private double inVoltageDegree = 0.6 / 81920; // 7.32421875E-06;
        private double gpsVoltageDegree = 0.001220703125;

        /// <summary>
        /// Created together with the form instance, so the cache already exists when the
        /// constructor body and InitControls run. Being protected, derived forms read and write the
        /// same cache object.
        /// </summary>
        protected DeviceInputCache inputCache = new DeviceInputCache();

        /// <summary>
        /// Grafiki do prezentacji statusu połaczenie, wybora metody połaczenia
        /// </summary>
        protected Bitmap grey = Properties.Resources.szary2,
            green = Properties.Resources.zielony2,
            red = Properties.Resources.czerwony2;

        /// <summary>
        /// A dedicated object used as a monitor, so lock statements do not have to lock on the form
        /// instance itself. Because it is protected, derived forms that lock on it serialise on the
        /// same monitor as this class, giving one monitor per form.
        /// </summary>
        protected object toInitInputsLock = new object();

        /// <summary>
        /// No value is assigned in the shown code, so it holds null unless something sets it later.
        /// </summary>
        private SaveToDbEventHandler saveToDbEventHandler;

        /// <summary>
        /// Designer-style container for components that are not controls. Like the control fields
        /// below it, it has no initialiser here and is null until something assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// None of the control fields has an initialiser, so each one is null until it is assigned.
        /// Code that touches them has to run after InitializeComponent, which is why the
        /// constructor calls it first.
        /// </summary>
        private MenuStrip menu_main;
        private ToolStripMenuItem plikToolStripMenuItem;
        private ToolStripMenuItem otwórzToolStripMenuItem;
        private ToolStripMenuItem zapiszJakoToolStripMenuItem;
        private ToolStripMenuItem zakonczToolStripMenuItem;
        private ToolStripMenuItem deviceToolStripMenuItem;
        private ToolStripMenuItem odczytajKonfiguracjeToolStripMenuItem;
        private ToolStripMenuItem zapiszKonfiguracjeToolStripMenuItem;
        private ToolStripMenuItem pomocToolStripMenuItem;
        private TabControl tbc_properties;
        private TabPage tbp_entries;
        private TabPage tbp_ustawienia;
        private TabPage tbp_status;
        private CheckBox chb_wejsciedss;
        private CheckBox chb_wejscieprzyciskutypujazdy;
        private CheckBox chb_wejscieniskiegozasilania;
        private CheckBox chb_wejscieedw;
        private CheckBox chb_wejscieprzedzialuladunkowego;
        private CheckBox chb_wejscienaczepy;
        private CheckBox chb_wejscienapadowe;
        private CheckBox chb_ti_wejsciedss;
        private CheckBox chb_ti_niskiezasilanie;
        private CheckBox chb_ti_wejscieedw;
        private CheckBox chb_ti_przedzialuladunkowego;
        private CheckBox chb_ti_wejscienaczepy;
        private CheckBox chb_ti_wejscienapadowe;
        private CheckBox chb_alarmwedss;
        private CheckBox chb_alarmweniskiegozasilania;
        private CheckBox chb_alarmweedw;
        private CheckBox chb_alarmweprzedzialuladunkowego;
        private CheckBox chb_alarmwenaczepy;
        private CheckBox chb_alarmwenapadowe;
        private GroupBox groupBox1;
        private TextBox tb_minnapieciezbiornik1;
        private Label lbl_minnapieciezbiornik1;
        private TextBox tb_pojemnosc1;
        private Label label11;
        private TextBox tb_maxnapieciezbiornik1;
        private Label lbl_maxnapieciezbiornik1;
        private GroupBox grp_zbiornikpaliwa2;
        private TextBox tb_maxnapieciezbiornik2;
        private Label lbl_maxnapieciezbiornik2;
        private TextBox tb_minnapieciezbiornik2;
        private Label lbl_minnapieciezbiornik2;
        private TextBox tb_pojemnosczbiornik2;
        private Label label15;
        private GroupBox grp_rstatuswyjsc;
        private CheckBox chb_uspienie;
        private CheckBox chb_wyjscieAlarmowe;
        private CheckBox chb_wyjscie2aktywne;
        private CheckBox chb_wyjscie1aktywne;
        private Label label26;
        private Label lbl_v4;
        private Label lbl_v3;
        private Label label31;
        private Label lbl_v2;
        private Label lbl_v1;
        private GroupBox grp_voltage;
        private Label label42;
        private Label label43;
        private TextBox txb_additionalacc;
        private Label label44;
        private TextBox txb_in_voltage;
        private Label label45;
        private StatusStrip status_strip;
        private ToolStripStatusLabel lbl_hardware;
        private ToolStripStatusLabel hard;
        private ToolStripStatusLabel lbl_program_type;
        private ToolStripStatusLabel soft;
        private ToolStripStatusLabel lbl_program_version;
        private ToolStripStatusLabel vsoft;
        private ToolStripStatusLabel lbl_loader;
        private ToolStripStatusLabel loader;
        private ToolStripStatusLabel lbl_date;
        private ToolStripStatusLabel date;
        private ToolStripStatusLabel lbl_connection_status;
        private ToolStripStatusLabel connection;
        private ToolStripMenuItem oProgramieToolStripMenuItem;
        private TabPage tbp_calibration;
        /// <summary>
        /// The type name is fully qualified because FuelChartControl is also the name of a
        /// namespace inside Visualisation. Inside this namespace, a bare FuelChartControl would
        /// resolve to that namespace, not to the class.
        /// </summary>
        private Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.FuelChartControl fuelChartControl;
        private EntriesMapping entriesMapping;
        private CheckBox chb_odwrocwejscieprzcciskutypujazdy;
        private CheckBox chb_odwrocwejscieprzedzialu;
        private CheckBox chb_odwrocwejscienaczepy;
        private CheckBox chb_odwrocwejscienapadowe;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private CheckBox chb_odwroceniepracydiody;
        private CheckBox chb_blokadapomiarupaliwa;
        private CheckBox chb_alarm_simul;
        private CheckBox chb_power_down;
        private GroupBox grb_engine_detect;
        private Label label19;
        private Label label4;
        private NumericUpDown nud_engine24V;
        private NumericUpDown nud_engine12V;
        private Label lbl_24V;
        private Label lbl_12V;
        private Label label25;
        private Label label24;
        private Label label23;
        private NumericUpDown nud_czasrejstracjibezzaplonu;
        private NumericUpDown nud_czasrejestracjirekordow;
        private NumericUpDown nud_gps_sleep;
        private Label label9;
        private Label label8;
        private Label label5;
        private Label label1;
        private Label lbl_channel_2;
        private NumericUpDown nud_channel_2;
        private Label lbl_channel_1;
        private NumericUpDown nud_channel_1;
        private Label lbl_GPS_sleep;
        private GroupBox groupBox5;
        private Label label32;
        private TextBox txb_przebieg;
        private Label label17;
        private CheckBox chb_detekcjasilnika;
        private GroupBox grp_zkonfiguacja;
        private CheckBox chb_channel2_navigating;
        private CheckBox chb_channel1_navigating;
        private Label label21;
        private NumericUpDown nud_punktdetekcjizasilaniarezerwowego;
        private Label label6;
        private Label label33;
        private NumericUpDown nud_makspred;
        private Label lbl_maxpredkosc;
        private TabPage tbp_comm;
        private GroupBox grp_zkomunikacja;
        private Label label20;
        private NumericUpDown nud_smsspace;
        private Label lbl_transmission_time;
        private ComboBox cmb_modemType;
        private Label lbl_typmodemu;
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
        private GroupBox grpb_gprs;
        private CheckBox chb_roaming_gprs;
        private CheckBox chb_continous_gprs;
        private CheckBox chb_allow_gprs;
        private GroupBox grp_rstatuszaawansowane;
        private CheckBox chb_korekcjadlasondy2;
        private CheckBox chb_pomiarpaliwa2;
        private CheckBox chb_korekcjadlasondy1;
        private CheckBox chb_pomiarciagly;
        private CheckBox chb_pomiarroznicowy;
        private CheckBox chb_pomiarpaliwa1;
        private TabPage tbp_statusgps;
        private GroupBox grp_gps_status;
        private Label label39;
        private TextBox txb_gps_voltage;
        private Label label41;
        private GroupBox grp_zdaneurzadzenia;
        private TextBox txb_liczbazalaczenurzadzenia;
        private Label lbl_liczbazalaczenurzadzenia;
        private ToolStripStatusLabel lbl_edw;
        private ToolStripStatusLabel edw;
        private EdwControl edwControl;
        private GroupBox grp_fixedData;
        private TextBox txb_apn_fixedipport;
        private Label label10;
        private GroupBox grp_dostepDoUrzadzenia;
        private TextBox txb_device_password;
        private Label label3;
        private TabPage tbp_canExpander;
        /// <summary>
        /// Qualified in full for the same reason as fuelChartControl: the class has the same name
        /// as the CanExpanderControl namespace that contains it.
        /// </summary>
        private Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.CanExpanderControl canExpanderControl;
        private GroupBox groupBox4;
        private Label label22;
        private NumericUpDown nud_czasreakcjinawejscia;
        private Label label7;
        private GroupBox calibrationConfigurationGroup;
        private CheckBox chb_digitFuelSond1;
        private CheckBox chb_digitFuelSond2;
        private Label label56;
        private TextBox tb_poziomPaliwa2Litry;
        private Label label36;
        private TextBox tb_poziompaliwa2;
        private Label label37;
        private Label label66;
        private TextBox tb_poziomPaliwa1Litry;
        private Label label34;
        private TextBox tb_poziompaliwa1;
        private Label label35;
        private TextBox txb_numerseryjny;
        private Label label40;
        private TextBox txb_dataprodukcji;
        private Label label46;
        private TextBox txb_datainstalacji;
        private Label lbl_datainstalacjiurzadzenia;
        private TextBox txb_czaspracyurzadzenia;
        private Label lbl_czaspracyurzadzenia;
        private TabPage tbp_diagnostic;
        private GroupBox grp_gpsgsm;
        private RadioButton rdb_statusgsm;
        private RadioButton rdb_statusgps;
        private GroupBox grp_extdevices;
        private CheckBox chb_komunikator;
        private CheckBox chb_expanderwyjsc;
        private GroupBox grp_daneRozszerzoneUrzadzenia;
        private GroupBox grp_daneRozszerzoneZb2;
        private GroupBox grp_danerozszerzoneZb1;
        private GroupBox grp_entriesMatrix;
        private Label label59;
        private Label label47;
        private Label label38;
        private Label label29;
        private Label label30;
        private Label label27;
        private Label label28;
        private Label label14;
        private Label label18;
        private Label label13;
        private Label label12;
        private Label label60;
        private Label canExpanderFuelWarningLabel;
        private ToolStripMenuItem saveIntoDeviceToolStripMenuItem;
        private TextBox txb_apnfixedname;
        private Label label64;
        private TextBox txb_superTiltOperatorPhoneNumber;
        private Label label68;
        private NumericUpDown nud_SuperTiltRep;
        private Label label67;
        private Label label61;
        private NumericUpDown nud_SuperTiltRepTime;
        private Label label62;
        private TextBox txb_superTiltOperatorPhoneNumber2;
        private Label label69;
        private CheckBox chb_superTilt;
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
        private TabPage tbp_superTilt;
        private ToolStripMenuItem bazaDanychToolStripMenuItem;
        private ToolStripMenuItem zapiszDoBazyDanychToolStripMenuItem;
        private GsmControl grp_gsm;
        private GpsControl grp_gps;
        private SuperTiltControl superTiltControl;
        private GroupBox grp_temperature;
        private Label label48;
        private TextBox tb_temp;
        private Label label50;
        private ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;
        private GroupBox grp_dgn_inputsettings;
        private Label label51;
        private Label label49;
        private PictureBox alarmInputPicture;
        private PictureBox dssInputPicture;
        private PictureBox driveTypeInputPicture;
        private PictureBox ignitionInputPicture;
        private PictureBox addInputPicture;
        private PictureBox luggageInputPicture;
        private PictureBox trailerInputPicture;
        private PictureBox attackInputPicture;
        private CheckBox chb_dgn_in_alarm;
        private CheckBox chb_dgn_in_dss;
        private CheckBox chb_dgn_in_driveType;
        private CheckBox chb_dgn_in_ignition;
        private CheckBox chb_dgn_in_additional;
        private CheckBox chb_dgn_in_buggage;
        private CheckBox chb_dgn_in_trailer;
        private CheckBox chb_dgn_in_attack;
        private GroupBox grp_id;
        private GroupBox grp_buzzer;
        private CheckBox chb_buzzer;
        private CheckBox chb_buzzerDriverIdentification1;
        private CheckBox chb_buzzer_login_failed;
        private CheckBox chb_drivetype;
        private GroupBox grp_driverIdentification;
        private Label lbl_numerFirmy;
        private TextBox txb_numerFirmy;
        private CheckBox chb_driver_identification;
        private GroupBox grp_driveType;
        private CheckBox chb_ukryciepozycji;
        private CheckBox chb_kidnaperzamiasttypujazdy;
        private CheckBox chb_odwrocenietypujazdy;
        private CheckBox chb_odwroceniekolorudiody;

        #region COMBO 25 FORM

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Combo25Frame()
        {
            // Must come first: the lines below dereference superTiltControl and the menu items,
            // which would throw NullReferenceException if the control tree were not built yet.
            InitializeComponent();
            // The explicit cast throws InvalidCastException if the singleton does not implement
            // the interface. The interface lives in Dalmevio.Combo.Prog.Data, not the imported
            // Shared.Data namespace, so it is written with its full name.
            this.DeviceManagerInstance = (Dalmevio.Combo.Prog.Data.IDeviceManager)DeviceManager.instance();

            //inicjalizacja urządzeń
            InitControls();
            // The form starts hidden and is only displayed when something later sets Visible or
            // calls Show.
            this.Visible = false;
            this.Icon = Properties.Resources._32x32;

            // Routes the super-tilt control's OnEnableSuperTilt event to titltEnableDevice_Click
            // on this form. The subscription is made once per constructed form.
            superTiltControl.OnEnableSuperTilt += new EventHandler(titltEnableDevice_Click);
            this.oProgramieToolStripMenuItem.Click += new EventHandler(oProgramieToolStripMenuItem_Click);
            // A method-group assignment; it creates the same EventHandler delegate as the explicit
            // new EventHandler(...) form used on the lines above.
            odczytajIZapiszDoPlikuToolStripMenuItem.Click += odczytajIZapiszDoPlikuToolStripMenuItem_Click;
            // Called last, after the controls are initialised and all three handlers are attached,
            // so whatever it does starts with the form in its fully wired state.
            TerminateApplication();
        }

        #endregion
    }
}
