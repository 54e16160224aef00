/*
 * Declares one part of a partial Windows Forms window, Combo2Frame, which builds on ComboBaseForm.
 * The window has a menu strip, tab pages of text boxes, numeric spinners, check boxes and radio
 * buttons, and a status strip made of label pairs. The constructor first fills seven double
 * coefficients and one integer address. It then creates the controls, takes the DeviceManager
 * instance, runs InitControls, hides the form and sets its icon. Finally it hooks three event
 * handlers and calls TranslateForm. Each step can rely on what the steps before it have set up, so
 * reordering them changes what later steps see.
 */
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
	public partial class Combo2Frame : ComboBaseForm
	{
		/// <summary>
		/// The seven double coefficients below have no initializers and get their values only in
		/// the constructor. That happens before InitializeComponent, so any code reached from
		/// control creation or InitControls sees the set values rather than 0.0.
		/// </summary>
		private double backUpLowDegree;
		private double engineVDegree;
		private double inputTimeDegree;
		private double speedDegree;
		private double fuelVoltageDegree;
		private double inVoltageDegree;
		private double gpsVoltageDegree;
		/// <summary>
		/// Set to 250 in the constructor, together with the coefficients above. It is an int, not
		/// one of the double coefficients.
		/// </summary>
		private int canExpanderConfigAddress;
		/// <summary>
		/// Holds a SaveToDbEventHandler delegate. The constructor shown never assigns it, so it
		/// stays null until some other code sets it.
		/// </summary>
		private SaveToDbEventHandler saveToDbHandler;
		private IContainer components;
		/// <summary>
		/// Of the menu items declared here, only oProgramieToolStripMenuItem and
		/// odczytajIZapiszDoPlikuToolStripMenuItem get Click handlers in the constructor shown.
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
		/// The order in which these control fields are declared sets neither their on-screen layout
		/// nor their tab order. Both come from how the controls are added to their parent
		/// containers.
		/// </summary>
		private TabControl tbc_properties;
		private TabPage tbp_comm;
		private GroupBox grpb_gprs;
		private TabPage tbp_ustawienia;
		private TabPage tbp_status;
		private GroupBox groupBox1;
		private TextBox tb_pojemnosc1;
		private Label label11;
		private GroupBox grp_zbiornikpaliwa2;
		private TextBox tb_pojemnosczbiornik2;
		private Label label15;
		private GroupBox grp_rstatuswyjsc;
		private CheckBox chb_uspienie;
		private CheckBox chb_wyjscieAlarmowe;
		private CheckBox chb_wyjscie2aktywne;
		private CheckBox chb_wyjscie1aktywne;
		private CheckBox chb_roaming_gprs;
		private CheckBox chb_continous_gprs;
		private CheckBox chb_allow_gprs;
		private Label label26;
		private Label label31;
		private GroupBox grp_voltage;
		private Label label42;
		private Label label43;
		private TextBox txb_additionalacc;
		private Label label44;
		private TextBox txb_in_voltage;
		private Label label45;
		/// <summary>
		/// The status strip fields are declared in pairs: each lbl_ label sits next to a second
		/// label named without that prefix, such as lbl_hardware with hard and
		/// lbl_connection_status with connection. The lbl_edw and edw pair further down follows the
		/// same pattern.
		/// </summary>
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
		/// The type is written with its full namespace because FuelChartControl is both a namespace
		/// segment under Visualisation and the class name. Inside this namespace, a bare
		/// FuelChartControl would resolve to the nested namespace rather than to the type.
		/// </summary>
		private Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.FuelChartControl fuelChartControl;
		private GroupBox groupBox3;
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
		private GroupBox grb_engine_detect;
		private Label label19;
		private Label label4;
		private NumericUpDown nud_engine24V;
		private NumericUpDown nud_engine12V;
		private Label lbl_24V;
		private Label lbl_12V;
		private GroupBox grp_komunikacja;
		private ComboBox cmb_modemType;
		private Label lbl_typmodemu;
		private Label label16;
		private ComboBox cmb_servertype;
		private ComboBox cmb_edwoptions;
		private Label label10;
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
		private TabPage tbp_entries;
		private EntriesMapping entriesMapping;
		private GroupBox grp_konfiguracjazaawansowane;
		private Label label21;
		private NumericUpDown nud_punktdetekcjizasilaniarezerwowego;
		private Label label6;
		private CheckBox chb_blokadapomiarupaliwa;
		private CheckBox chb_channel2_navigating;
		private CheckBox chb_channel1_navigating;
		private CheckBox chb_detekcjasilnika;
		private GroupBox grp_komunikacjazaawansowane;
		private GroupBox grp_rstatuszaawansowane;
		private CheckBox chb_korekcjadlasondy2;
		private CheckBox chb_pomiarpaliwa2;
		private CheckBox chb_pomiarcanexpander;
		private CheckBox chb_korekcjadlasondy1;
		private CheckBox chb_pomiarciagly;
		private CheckBox chb_pomiarroznicowy;
		private CheckBox chb_pomiarpaliwa1;
		private TabPage tbp_statusgps;
		private GroupBox grp_gps_napiecia;
		private Label label38;
		private Label label39;
		private TextBox txb_gps_aerial_voltage;
		private Label label40;
		private TextBox txb_gps_voltage;
		private Label label41;
		private Label label33;
		private NumericUpDown nud_makspred;
		private Label lbl_maxpredkosc;
		private ToolStripStatusLabel lbl_edw;
		private ToolStripStatusLabel edw;
		/// <summary>
		/// Its type is EdwControl, not one of the standard WinForms controls used for most fields
		/// here. Its shown counterpart in the status strip is the lbl_edw and edw label pair.
		/// </summary>
		private EdwControl edwControl;
		private GroupBox grp_fixedData;
		private TextBox txb_apnfixedname;
		private Label label67;
		private TextBox txb_apn_fixedipport;
		private Label label68;
		private GroupBox groupBox8;
		private TextBox txb_device_password;
		private Label label3;
		private GroupBox groupBox4;
		private Label label22;
		private NumericUpDown nud_czasreakcjinawejscia;
		private Label label7;
		private Label label70;
		private TextBox tb_poziomPaliwa2Litry;
		private Label label36;
		private TextBox tb_poziompaliwa2;
		private Label label37;
		private Label label56;
		private TextBox tb_poziomPaliwa1Litry;
		private Label label34;
		private TextBox tb_poziompaliwa1;
		private Label label35;
		private TabPage tbp_diagnostic;
		private GroupBox grp_gpsgsm;
		private RadioButton rdb_statusgsm;
		private RadioButton rdb_statusgps;
		private GroupBox groupBox7;
		private CheckBox chb_odwroceniepracydiody;
		private CheckBox chb_alarm_simul;
		private CheckBox chb_power_down;
		private GroupBox grp_extdevices;
		private CheckBox chb_komunikator;
		private CheckBox chb_expanderwyjsc;
		private GroupBox grp_daneRozszerzoneZb2;
		private Label lbl_minnapieciezbiornik2;
		private TextBox tb_minnapieciezbiornik2;
		private Label lbl_maxnapieciezbiornik2;
		private TextBox tb_maxnapieciezbiornik2;
		private Label lbl_v3;
		private Label lbl_v4;
		private GroupBox grp_danerozszerzoneZb1;
		private Label lbl_minnapieciezbiornik1;
		private TextBox tb_minnapieciezbiornik1;
		private Label lbl_maxnapieciezbiornik1;
		private TextBox tb_maxnapieciezbiornik1;
		private Label lbl_v1;
		private Label lbl_v2;
		private GroupBox grp_daneRozszerzoneUrzadzenia;
		private Label lbl_liczbazalaczenurzadzenia;
		private TextBox txb_liczbazalaczenurzadzenia;
		private Label lbl_czaspracyurzadzenia;
		private TextBox txb_czaspracyurzadzenia;
		private TextBox txb_datainstalacji;
		private Label lbl_datainstalacjiurzadzenia;
		private GroupBox grp_zdaneurzadzenia;
		private TextBox txb_numerseryjny;
		private Label label12;
		private TextBox txb_dataprodukcji;
		private Label label46;
		private ToolStripMenuItem saveIntoDeviceToolStripMenuItem;
		private GroupBox grp_entriesMatrix;
		private CheckBox chb_odwrocwejscieprzcciskutypujazdy;
		private CheckBox chb_ti_wejsciedss;
		private CheckBox chb_odwrocwejscieprzedzialu;
		private CheckBox chb_alarmwedss;
		private CheckBox chb_odwrocwejscienaczepy;
		private CheckBox chb_ti_niskiezasilanie;
		private CheckBox chb_odwrocwejscienapadowe;
		private CheckBox chb_wejsciedss;
		private CheckBox chb_ti_wejscieedw;
		private CheckBox chb_alarmweniskiegozasilania;
		private CheckBox chb_ti_przedzialuladunkowego;
		private Label label60;
		private CheckBox chb_ti_wejscienaczepy;
		private CheckBox chb_alarmweedw;
		private CheckBox chb_ti_wejscienapadowe;
		private CheckBox chb_wejscieprzyciskutypujazdy;
		private CheckBox chb_alarmweprzedzialuladunkowego;
		private Label label59;
		private CheckBox chb_alarmwenaczepy;
		private CheckBox chb_wejscieniskiegozasilania;
		private CheckBox chb_alarmwenapadowe;
		private CheckBox chb_wejscieedw;
		private Label label13;
		private CheckBox chb_wejscieprzedzialuladunkowego;
		private Label label29;
		private CheckBox chb_wejscienaczepy;
		private Label label30;
		private CheckBox chb_wejscienapadowe;
		private Label label27;
		private Label label28;
		private Label label14;
		private Label label18;
		private Label label48;
		private Label label49;
		private Label label47;
		private Label label20;
		private Label lbl_transmission_time;
		private NumericUpDown nud_smsspace;
		private TextBox txb_superTiltOperatorPhoneNumber2;
		private Label label69;
		private TextBox txb_superTiltOperatorPhoneNumber;
		private Label label57;
		private NumericUpDown nud_SuperTiltRep;
		private Label label58;
		private Label label64;
		private NumericUpDown nud_SuperTiltRepTime;
		private Label label66;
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
		/// grp_gps and grp_gsm use the grp_ prefix that marks GroupBox fields elsewhere in this
		/// list. Their declared types are GpsControl and GsmControl, so code using them gets those
		/// types' members.
		/// </summary>
		private GpsControl grp_gps;
		private GsmControl grp_gsm;
		/// <summary>
		/// superTiltControl raises OnEnableSuperTilt, which the constructor routes to
		/// titltEnableDevice_Click. The field must already be assigned when that subscription runs,
		/// or the += throws a NullReferenceException.
		/// </summary>
		private SuperTiltControl superTiltControl;
		private GroupBox grp_temperature;
		private Label label17;
		private TextBox tb_temp;
		private Label label50;
		private ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;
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
		/// <summary>
		/// NoInlining stops the JIT from inlining this constructor into its callers, so it always
		/// runs as its own stack frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Combo2Frame()
		{
			// These assignments run before InitializeComponent and InitControls, so code executed
			// during control creation or initialization reads these values instead of the default
			// zero.
			backUpLowDegree = 0.02578125;
			engineVDegree = 0.11764705882352941;
			inputTimeDegree = 50.0;
			speedDegree = 3.784;
			fuelVoltageDegree = 0.00244140625;
			inVoltageDegree = 7.32421875E-06;
			gpsVoltageDegree = 0.001611328125;
			canExpanderConfigAddress = 250;
			// Creates the controls held in the fields above. Every later line that reads or
			// subscribes to a control depends on this call having assigned it first.
			InitializeComponent();
			// Stores the DeviceManager.instance() result in the base class's DeviceManagerInstance
			// property. Doing this before InitControls means anything InitControls reads through
			// that property is already set.
			base.DeviceManagerInstance = DeviceManager.instance();
			// Runs only after the controls exist and the device manager is attached, so it may use
			// either.
			InitControls();
			// Keeps the form hidden once it is constructed. It appears only when a caller shows
			// it.
			base.Visible = false;
			// Sets the window icon from the project's resources.
			base.Icon = Resources._32x32;
			// The handler name titltEnableDevice_Click is used as it stands. The subscription
			// would throw if superTiltControl had not been assigned by the calls above.
			superTiltControl.OnEnableSuperTilt += titltEnableDevice_Click;
			// Both menu subscriptions dereference their menu item fields, so they also depend on
			// the creation step above having run.
			oProgramieToolStripMenuItem.Click += oProgramieToolStripMenuItem_Click;
			odczytajIZapiszDoPlikuToolStripMenuItem.Click += odczytajIZapiszDoPlikuToolStripMenuItem_Click;
			// TranslateForm comes last so it acts on controls that already exist and have been
			// initialized. Moving it above InitializeComponent would leave it working on null
			// fields.
			TranslateForm();
		}
	}
}
