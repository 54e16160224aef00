/*
 * Sets up the Combo26Frame form, which derives from ComboBaseForm and implements
 * ICanEdwControlMediator. Field initializers first create an input cache, a set of fixed double
 * constants, three status bitmaps and a lock object. The constructor body then builds the designer
 * controls, takes the device manager from DeviceManager.instance(), runs InitControls, hides the
 * form, sets its icon, wires two event handlers, translates the form and finally sets the EDW
 * rotation divider limit. The rest of the file declares the form's control fields, grouped by tab
 * and group box.
 */
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using log4net;
using System.Drawing;
using System.Windows.Forms;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo26Frame : ComboBaseForm, ICanEdwControlMediator
    {
        #region Specific program code (starts here)

        /*
         * The constructor sets the 'Visible' property to false.
         * This has to be done, because of the 'The handle cant be created without the parent' exception, which
         * occurs during creation of this form objects.
         */

        protected DeviceInputCache inputCache = new DeviceInputCache();

        /// <summary>
        /// Field initializers run before the constructor body, so this and the following constants
        /// already hold their values when InitializeComponent and InitControls execute; being
        /// private and non-const, only this class can reassign them.
        /// </summary>
        private double backUpLowDegree = 0.01953125;

        /// <summary>
        /// Unlike the neighbouring powers-of-two fractions, this literal and 3.784 are not exact
        /// binary fractions, so the stored double is the nearest representable value, not the
        /// decimal exactly as written.
        /// </summary>
        private double engineVDegree = 0.11764705882352941;

        /// <summary>
        /// The d suffix makes this a double literal; the value is the whole number 50.
        /// </summary>
        private double inputTimeDegree = 50d;

        private double speedDegree = 3.784;

        private double fuelVoltageDegree = 0.00244140625;

        /// <summary>
        /// Written in exponent form; the same value as 0.00000732421875, an exact binary fraction
        /// like the values above it.
        /// </summary>
        private double inVoltageDegree = 7.32421875e-06;

        private double gpsVoltageDegree = 0.001220703125;

        /// <summary>
        /// Loaded from Resources by a field initializer, so each form instance gets its bitmap at
        /// construction, before any constructor code uses it; protected, so derived forms see the
        /// same instances.
        /// </summary>
        protected Bitmap grey = Resources.szary2; //MVC

        protected Bitmap green = Resources.zielony2; //MVC

        protected Bitmap red = Resources.czerwony2; //MVC

        /// <summary>
        /// The order below matters: the control fields have no initializers and stay null until
        /// InitializeComponent runs, so the event subscriptions and the edwControl assignment would
        /// throw NullReferenceException if moved above it.
        /// </summary>
        public Combo26Frame()
        {
            InitializeComponent();

            // Stored on the base-form property before InitControls runs, so control setup can
            // already reach the device manager.
            DeviceManagerInstance = DeviceManager.instance(); //MVC

            // Runs after both the designer controls and DeviceManagerInstance are set, since it
            // comes after both assignments.
            InitControls();

            this.Visible = false;

            // Replaces whatever icon the designer code set, because it runs after
            // InitializeComponent.
            this.Icon = Resources._32x32;

            // Attached once per form instance in the constructor; each additional += on the same
            // event would make titltEnableDevice_Click run one more time per event.
            superTiltControl.OnEnableSuperTilt += titltEnableDevice_Click;

            oProgramieToolStripMenuItem.Click += oProgramieToolStripMenuItem_Click;

            // Runs after all controls exist and handlers are wired, so it acts on the complete
            // control tree.
            TranslateForm();

            // new decimal(20) equals the literal 20m. As the last step, it overrides any value
            // that InitializeComponent, InitControls or TranslateForm may have given this
            // property.
            edwControl.EdwRotationDividerMaxValue = new decimal(20);
        }

        /// <summary>
        /// Each form instance gets its own object, so code that locks on it serializes only with
        /// other code locking the same form's instance; because it is protected, derived forms can
        /// lock on the same object.
        /// </summary>
        protected object toInitInputsLock = new object();
        #endregion

        #region Fields

        /// <summary>
        /// No initializer, so it is null until something assigns it; code that invokes it must
        /// allow for that.
        /// </summary>
        private SaveToDbEventHandler he;
        /// <summary>
        /// Starts null; like the control fields it is set only by code outside this declaration.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This first block is protected so derived forms can reach the menu, tab control and
        /// status bar; the status labels are declared in pairs, an lbl_ label followed by a
        /// shorter-named one.
        /// </summary>
        protected System.Windows.Forms.MenuStrip menu_main;
        protected System.Windows.Forms.TabControl tbc_properties;
        protected System.Windows.Forms.StatusStrip status_strip;
        protected System.Windows.Forms.ToolStripStatusLabel lbl_hardware;
        protected System.Windows.Forms.ToolStripStatusLabel hard;
        protected System.Windows.Forms.ToolStripStatusLabel lbl_program_type;
        protected System.Windows.Forms.ToolStripStatusLabel soft;
        protected System.Windows.Forms.ToolStripStatusLabel lbl_program_version;
        protected System.Windows.Forms.ToolStripStatusLabel vsoft;
        protected System.Windows.Forms.ToolStripStatusLabel lbl_loader;
        protected System.Windows.Forms.ToolStripStatusLabel loader;
        protected System.Windows.Forms.ToolStripStatusLabel lbl_date;
        protected System.Windows.Forms.ToolStripStatusLabel date;
        protected System.Windows.Forms.ToolStripStatusLabel lbl_connection_status;
        protected System.Windows.Forms.ToolStripStatusLabel connection;
        protected System.Windows.Forms.ToolStripMenuItem bazaDanychToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem zapiszDoBazyDanychToolStripMenuItem;
        /// <summary>
        /// From here on the controls are private and reachable only inside this class.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otwórzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszJakoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zakonczToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adzenieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odczytajKonfiguracjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszKonfiguracjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
        private System.Windows.Forms.TabPage tbp_entries;
        private System.Windows.Forms.TabPage tbp_ustawienia;
        private System.Windows.Forms.TabPage tbp_status;
        /// <summary>
        /// The checkboxes that follow form parallel sets, one plain chb_ set, one chb_ti_ set and
        /// one chb_alarmwe set, whose name suffixes line up, e.g. wejsciedss, ti_wejsciedss and
        /// alarmwedss.
        /// </summary>
        private System.Windows.Forms.CheckBox chb_wejsciedss;
        private System.Windows.Forms.CheckBox chb_wejscieprzyciskutypujazdy;
        private System.Windows.Forms.CheckBox chb_wejscieniskiegozasilania;
        private System.Windows.Forms.CheckBox chb_wejscieedw;
        private System.Windows.Forms.CheckBox chb_wejscieprzedzialuladunkowego;
        private System.Windows.Forms.CheckBox chb_wejscienaczepy;
        private System.Windows.Forms.CheckBox chb_wejscienapadowe;
        private System.Windows.Forms.CheckBox chb_ti_wejsciedss;
        private System.Windows.Forms.CheckBox chb_ti_niskiezasilanie;
        private System.Windows.Forms.CheckBox chb_ti_wejscieedw;
        private System.Windows.Forms.CheckBox chb_ti_przedzialuladunkowego;
        private System.Windows.Forms.CheckBox chb_ti_wejscienaczepy;
        private System.Windows.Forms.CheckBox chb_ti_wejscienapadowe;
        private System.Windows.Forms.CheckBox chb_alarmwedss;
        private System.Windows.Forms.CheckBox chb_alarmweniskiegozasilania;
        private System.Windows.Forms.CheckBox chb_alarmweedw;
        private System.Windows.Forms.CheckBox chb_alarmweprzedzialuladunkowego;
        private System.Windows.Forms.CheckBox chb_alarmwenaczepy;
        private System.Windows.Forms.CheckBox chb_alarmwenapadowe;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tb_minnapieciezbiornik1;
        private System.Windows.Forms.Label lbl_minnapieciezbiornik1;
        private System.Windows.Forms.TextBox tb_pojemnosc1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_maxnapieciezbiornik1;
        private System.Windows.Forms.Label lbl_maxnapieciezbiornik1;
        private System.Windows.Forms.GroupBox grp_zbiornikpaliwa2;
        private System.Windows.Forms.TextBox tb_maxnapieciezbiornik2;
        private System.Windows.Forms.Label lbl_maxnapieciezbiornik2;
        private System.Windows.Forms.TextBox tb_minnapieciezbiornik2;
        private System.Windows.Forms.Label lbl_minnapieciezbiornik2;
        private System.Windows.Forms.TextBox tb_pojemnosczbiornik2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox grp_rstatuswyjsc;
        private System.Windows.Forms.CheckBox chb_uspienie;
        private System.Windows.Forms.CheckBox chb_wyjscieAlarmowe;
        private System.Windows.Forms.CheckBox chb_wyjscie2aktywne;
        private System.Windows.Forms.CheckBox chb_wyjscie1aktywne;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lbl_v4;
        private System.Windows.Forms.Label lbl_v3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lbl_v2;
        private System.Windows.Forms.Label lbl_v1;
        /// <summary>
        /// Group box with text boxes for voltage readings; the values they show come from code that
        /// assigns their Text.
        /// </summary>
        private System.Windows.Forms.GroupBox grp_voltage;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txb_additionalacc;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txb_in_voltage;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
        private System.Windows.Forms.TabPage tbp_calibration;
        /// <summary>
        /// A custom control type from the FuelChartControl namespace, declared with its full name
        /// because the field name matches the type name.
        /// </summary>
        private Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.FuelChartControl fuelChartControl;
        /// <summary>
        /// A custom type, not a WinForms control class, held like the other designer fields.
        /// </summary>
        private EntriesMapping entriesMapping;
        private System.Windows.Forms.CheckBox chb_odwrocwejscieprzcciskutypujazdy;
        private System.Windows.Forms.CheckBox chb_odwrocwejscieprzedzialu;
        private System.Windows.Forms.CheckBox chb_odwrocwejscienaczepy;
        private System.Windows.Forms.CheckBox chb_odwrocwejscienapadowe;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chb_odwroceniepracydiody;
        private System.Windows.Forms.CheckBox chb_blokadapomiarupaliwa;
        private System.Windows.Forms.CheckBox chb_alarm_simul;
        private System.Windows.Forms.CheckBox chb_power_down;
        private System.Windows.Forms.GroupBox grb_engine_detect;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// NumericUpDown values are decimals clamped to the control's Minimum and Maximum, so a
        /// value set in code outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_engine24V;
        private System.Windows.Forms.NumericUpDown nud_engine12V;
        private System.Windows.Forms.Label lbl_24V;
        private System.Windows.Forms.Label lbl_12V;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown nud_czasrejstracjibezzaplonu;
        private System.Windows.Forms.NumericUpDown nud_czasrejestracjirekordow;
        private System.Windows.Forms.NumericUpDown nud_gps_sleep;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_channel_2;
        private System.Windows.Forms.NumericUpDown nud_channel_2;
        private System.Windows.Forms.Label lbl_channel_1;
        private System.Windows.Forms.NumericUpDown nud_channel_1;
        private System.Windows.Forms.Label lbl_GPS_sleep;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txb_przebieg;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chb_detekcjasilnika;
        private System.Windows.Forms.GroupBox grp_zkonfiguacja;
        private System.Windows.Forms.CheckBox chb_channel2_navigating;
        private System.Windows.Forms.CheckBox chb_channel1_navigating;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown nud_punktdetekcjizasilaniarezerwowego;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown nud_makspred;
        private System.Windows.Forms.Label lbl_maxpredkosc;
        private System.Windows.Forms.TabPage tbp_comm;
        private System.Windows.Forms.GroupBox grp_zkomunikacja;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nud_smsspace;
        private System.Windows.Forms.Label lbl_transmission_time;
        private System.Windows.Forms.ComboBox cmb_modemType;
        private System.Windows.Forms.Label lbl_typmodemu;
        private System.Windows.Forms.GroupBox grp_komunikacja;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmb_servertype;
        private System.Windows.Forms.TextBox txb_apn_telephone;
        private System.Windows.Forms.Label lbl_apn_telephone;
        private System.Windows.Forms.TextBox txb_apn_ipport_second;
        private System.Windows.Forms.Label lbl_second_apn_ip;
        private System.Windows.Forms.TextBox txb_apn_ipport;
        private System.Windows.Forms.Label lbl_apn_ip;
        private System.Windows.Forms.TextBox txb_apn_password;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txb_apn_user;
        private System.Windows.Forms.Label lbl_apn_user;
        private System.Windows.Forms.TextBox txb_apn_name;
        private System.Windows.Forms.Label lbl_apn_name;
        private System.Windows.Forms.GroupBox grpb_gprs;
        private System.Windows.Forms.CheckBox chb_roaming_gprs;
        private System.Windows.Forms.CheckBox chb_continous_gprs;
        private System.Windows.Forms.CheckBox chb_allow_gprs;
        private System.Windows.Forms.GroupBox grp_rstatuszaawansowane;
        private System.Windows.Forms.CheckBox chb_korekcjadlasondy2;
        private System.Windows.Forms.CheckBox chb_pomiarpaliwa2;
        private System.Windows.Forms.CheckBox chb_korekcjadlasondy1;
        private System.Windows.Forms.CheckBox chb_pomiarciagly;
        private System.Windows.Forms.CheckBox chb_pomiarroznicowy;
        private System.Windows.Forms.CheckBox chb_pomiarpaliwa1;
        private System.Windows.Forms.TabPage tbp_statusgps;
        private System.Windows.Forms.GroupBox grp_gps_status;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txb_gps_voltage;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox grp_zdaneurzadzenia;
        private System.Windows.Forms.TextBox txb_liczbazalaczenurzadzenia;
        private System.Windows.Forms.Label lbl_liczbazalaczenurzadzenia;
        private System.Windows.Forms.ToolStripStatusLabel lbl_edw;
        private System.Windows.Forms.ToolStripStatusLabel edw;
        /// <summary>
        /// The same control the constructor configures last; it must be non-null by then.
        /// </summary>
        private EdwControl edwControl;
        private System.Windows.Forms.GroupBox grp_fixedData;
        private System.Windows.Forms.TextBox txb_apn_fixedipport;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox grp_dostepDoUrzadzenia;
        private System.Windows.Forms.TextBox txb_device_password;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tbp_can;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinawejscia;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox calibrationConfigurationGroup;
        private System.Windows.Forms.CheckBox chb_digitFuelSond1;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox tb_poziomPaliwa2Litry;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tb_poziompaliwa2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox tb_poziomPaliwa1Litry;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tb_poziompaliwa1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txb_numerseryjny;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txb_dataprodukcji;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txb_datainstalacji;
        private System.Windows.Forms.Label lbl_datainstalacjiurzadzenia;
        private System.Windows.Forms.TextBox txb_czaspracyurzadzenia;
        private System.Windows.Forms.Label lbl_czaspracyurzadzenia;
        private System.Windows.Forms.TabPage tbp_diagnostic;
        private System.Windows.Forms.GroupBox grp_gpsgsm;
        private System.Windows.Forms.RadioButton rdb_statusgsm;
        private System.Windows.Forms.RadioButton rdb_statusgps;
        private System.Windows.Forms.GroupBox grp_extdevices;
        private System.Windows.Forms.CheckBox chb_komunikator;
        private System.Windows.Forms.CheckBox chb_expanderwyjsc;
        private System.Windows.Forms.GroupBox grp_id;
        private System.Windows.Forms.GroupBox grp_daneRozszerzoneUrzadzenia;
        private System.Windows.Forms.GroupBox grp_daneRozszerzoneZb2;
        private System.Windows.Forms.GroupBox grp_danerozszerzoneZb1;
        private System.Windows.Forms.GroupBox grp_entriesMatrix;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.CheckBox chb_drivetype;
        private System.Windows.Forms.GroupBox grp_driverIdentification;
        private System.Windows.Forms.Label lbl_numerFirmy;
        private System.Windows.Forms.CheckBox chb_driver_identification;
        private System.Windows.Forms.TextBox txb_numerFirmy;
        private System.Windows.Forms.CheckBox chb_buzzerDriverIdentification1;
        private System.Windows.Forms.CheckBox chb_buzzer_login_failed;
        private System.Windows.Forms.GroupBox grp_driveType;
        private System.Windows.Forms.CheckBox chb_kidnaperzamiasttypujazdy;
        private System.Windows.Forms.CheckBox chb_odwrocenietypujazdy;
        private System.Windows.Forms.CheckBox chb_odwroceniekolorudiody;
        private System.Windows.Forms.CheckBox chb_buzzer;
        /// <summary>
        /// A plain Label on the CAN tab, whose Text is set by other code.
        /// </summary>
        private System.Windows.Forms.Label canExpanderFuelWarningLabel;
        private System.Windows.Forms.ToolStripMenuItem saveIntoDeviceToolStripMenuItem;
        private System.Windows.Forms.CheckBox chb_ukryciepozycji;
        private System.Windows.Forms.TextBox txb_apnfixedname;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.CheckBox chb_czujnikholowania;
        private System.Windows.Forms.CheckBox chb_superTilt;
        private System.Windows.Forms.TextBox txb_superTiltIPPort;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.GroupBox grp_dgn;
        private System.Windows.Forms.RadioButton rdb_dgn_output;
        private System.Windows.Forms.RadioButton rdb_dgn_inputs;
        private System.Windows.Forms.GroupBox grp_dgn_inputsettings;
        private System.Windows.Forms.CheckBox chb_dgn_in_alarm;
        private System.Windows.Forms.CheckBox chb_dgn_in_dss;
        private System.Windows.Forms.CheckBox chb_dgn_in_driveType;
        private System.Windows.Forms.CheckBox chb_dgn_in_ignition;
        private System.Windows.Forms.CheckBox chb_dgn_in_additional;
        private System.Windows.Forms.CheckBox chb_dgn_in_buggage;
        private System.Windows.Forms.CheckBox chb_dgn_in_trailer;
        private System.Windows.Forms.CheckBox chb_dgn_in_attack;
        private System.Windows.Forms.GroupBox grp_dgn_outputsettings;
        private System.Windows.Forms.CheckBox chb_out_diodaGreen;
        private System.Windows.Forms.CheckBox chb_out_diodaRed;
        private System.Windows.Forms.CheckBox chb_out_dioda;
        private System.Windows.Forms.CheckBox chb_out_buzzer;
        private System.Windows.Forms.CheckBox chb_out_stop;
        private System.Windows.Forms.CheckBox chb_out_ch2;
        private System.Windows.Forms.CheckBox chb_out_ch1;
        private System.Windows.Forms.TabPage tbp_superTilt;
        /// <summary>
        /// A tab control nested inside tbp_can, holding separate pages for the CAN expander and CAN
        /// translator controls.
        /// </summary>
        private System.Windows.Forms.TabControl canTabControl;
        private System.Windows.Forms.TabPage canExpanderTabPage;
        private Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.CanExpanderControl canExpanderControl;
        private System.Windows.Forms.TabPage canTranslatorTabPage;
        private Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.CanTranslatorControl canTranslatorControl;
        /// <summary>
        /// grp_gps and grp_gsm are custom control types despite their grp_ prefix, which elsewhere
        /// marks a GroupBox.
        /// </summary>
        private GpsControl grp_gps;
        private GsmControl grp_gsm;
        /// <summary>
        /// Its OnEnableSuperTilt event is subscribed in the constructor, so this field must be set
        /// by InitializeComponent before that line runs.
        /// </summary>
        private SuperTiltControl superTiltControl;
        private System.Windows.Forms.GroupBox grp_temperature;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tb_temp;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// Picture boxes, one per diagnostic input, paired by name with the chb_dgn_in checkboxes;
        /// the grey, green and red bitmaps above are the images available to them.
        /// </summary>
        private System.Windows.Forms.PictureBox alarmInputPicture;
        private System.Windows.Forms.PictureBox dssInputPicture;
        private System.Windows.Forms.PictureBox driveTypeInputPicture;
        private System.Windows.Forms.PictureBox ignitionInputPicture;
        private System.Windows.Forms.PictureBox addInputPicture;
        private System.Windows.Forms.PictureBox luggageInputPicture;
        private System.Windows.Forms.PictureBox trailerInputPicture;
        private System.Windows.Forms.PictureBox attackInputPicture;
        private System.Windows.Forms.GroupBox grp_buzzer;
        private System.Windows.Forms.CheckBox chb_roamingSMS;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.CheckBox chb_turningDetection;
        /// <summary>
        /// Combo boxes return their choice through SelectedIndex or SelectedItem, which is -1 or
        /// null when nothing is selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_roamingCzasRejestracji;
        private System.Windows.Forms.CheckBox chb_reactionOnEngine;
        private System.Windows.Forms.ComboBox cmb_roamingNocCzasRejestracji;
        private System.Windows.Forms.Label label52;

        #endregion
    }
}
