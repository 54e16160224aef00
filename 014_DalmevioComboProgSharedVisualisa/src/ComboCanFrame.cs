/*
 * Defines the constructor and state of a Windows Forms window that extends ComboBaseForm and
 * implements ICanFuelControlMediator, ICanEdwControlMediator and ICardReaderControlMediator.
 * Construction runs in a fixed order. It sets the thread culture, builds the controls with
 * InitializeComponent and gets the DeviceManager instance. It then runs InitControls, hides the
 * form, sets its icon, attaches handlers for the super-tilt control and the oProgramie menu item,
 * runs TranslateForm, and registers a logger for exceptions raised through DeviceData. The other
 * declarations hold the form's state: configuration text, save flags, two status bitmaps, the last
 * diagnostic data, a lock object with an output XML string, and the menu, tab, input and status
 * controls.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.Shared.Visualisation.DriverCard;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboCan;

#endregion

using Dalmevio.Combo.Prog.Data;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
	public partial class ComboCanFrame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
	{
		/// <summary>
		/// Assigned once in the constructor through LogManager.GetLogger for this type; being
		/// readonly, it cannot be replaced afterwards.
		/// </summary>
		private readonly log4net.ILog log;

		/// <summary>
		/// Both configuration strings start as string.Empty, not null, so string members can be
		/// called on them before any device configuration has been stored.
		/// </summary>
		private string currentDeviceCanConfiguration = string.Empty;
		private string currentDeviceEdwConfiguration = string.Empty;
		private bool needSaveEdw;
		/// <summary>
		/// Both bitmaps are loaded from the shared resources by field initializers, which run
		/// before the constructor body. They are protected, so a derived form can read or replace
		/// them.
		/// </summary>
		protected Bitmap green = Dalmevio.Combo.Prog.Shared.Properties.Resources.zielony2;
		protected Bitmap red = Dalmevio.Combo.Prog.Shared.Properties.Resources.czerwony2;
		/// <summary>
		/// Declared without an initializer, so it holds the default value for its type until
		/// diagnostic data is assigned.
		/// </summary>
		private ComboCanDiagnosticData lastDiagnosticData;

		/// <summary>
		/// Private, so no outside code can take a lock on this object. It is not readonly, so any
		/// locking on it depends on the field never being reassigned while a lock is held.
		/// </summary>
		private object toOutputsXmlLock = new object();
		/// <summary>
		/// Starts as string.Empty rather than null.
		/// </summary>
		private string outputXml = string.Empty;

		#region ComboFrame constructor
		public ComboCanFrame()
		{
			// Assigned before the try block, so the logger already exists if any later setup step
			// throws.
			this.log = log4net.LogManager.GetLogger(typeof(ComboCanFrame));

			try
			{
				// Runs before InitializeComponent and TranslateForm, so whatever culture this call
				// sets on the current thread is already in effect while the controls are created
				// and their texts filled in.
				Dalmevio.Development.Translator.DbTranslator.SetThreadCulture(Dalmevio.Combo.Prog.Shared.Configuration.ComboProgConfiguration.CURRENTCULTUREID);

				//
				// The InitializeComponent() call is required for Windows Forms designer support.
				//
				this.InitializeComponent();
				// Keeps the object returned by DeviceManager.instance() in DeviceManagerInstance,
				// so other members can use it without calling instance() again.
				this.DeviceManagerInstance = Dalmevio.Combo.Prog.Shared.Devices.DeviceManager.instance();

				// The ToolTip is created after InitializeComponent and before InitControls and
				// TranslateForm, so any tooltip text those calls assign goes to this instance.
				this.toolTip = new ToolTip();
				// The menu item is hidden by default, but it is protected, so a derived form can
				// make it visible again.
				this.bazaDanychToolStripMenuItem.Visible = false;
				this.InitControls();
				// Leaves the form hidden once constructed; it appears only when a caller shows it.
				this.Visible = false;
				this.Icon = Dalmevio.Combo.Prog.Shared.Properties.Resources._32x32;
				// superTiltControl and oProgramieToolStripMenuItem have no field initializers.
				// They must therefore be assigned before these subscriptions run, which is why the
				// handlers are attached after InitializeComponent.
				this.superTiltControl.OnEnableSuperTilt += new EventHandler(this.titltEnableDevice_Click);
				this.oProgramieToolStripMenuItem.Click += new EventHandler(this.oProgramieToolStripMenuItem_Click);

				// Runs after every control has been created and set up, so the translation covers
				// all of them.
				this.TranslateForm();


				// Each exception reported through this event is passed to the device manager's
				// LogMessage. Only its Message text is passed, so its type and stack trace are not
				// logged by this handler.
				XmlData.DeviceData.OnExceptionOccured += (delegate(Exception e)
				{
					// Calls DeviceManager.instance() on each exception rather than using a field
					// of the form, so the handler uses no member of this frame.
					DeviceManager.instance().LogMessage(e.Message);
				});
			}
			catch(Exception e)
			{
				// The bare throw rethrows the caught exception with its original stack trace, so a
				// failure at any setup step still ends construction with that same exception.
				throw;
			}
		}

		#endregion

		bool wasDataSaved = false;

		#region CloseEventHandler
		SaveToDbEventHandler ek;
		#endregion

		#region standard constructor includes
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The menu, tab control, status strip and status labels are protected, unlike most
		/// controls declared here, so forms derived from this one can reach them.
		/// </summary>
		protected MenuStrip menu_main;
		protected TabControl tbc_properties;

		protected StatusStrip status_strip;

		protected ToolStripStatusLabel lbl_hardware;
		protected ToolStripStatusLabel hard;
		protected ToolStripStatusLabel lbl_program_type;
		protected ToolStripStatusLabel soft;
		protected ToolStripStatusLabel lbl_program_version;
		protected ToolStripStatusLabel vsoft;
		protected ToolStripStatusLabel lbl_loader;
		protected ToolStripStatusLabel loader;
		protected ToolStripStatusLabel lbl_date;
		protected ToolStripStatusLabel date;
		protected ToolStripStatusLabel lbl_connection_status;
		protected ToolStripStatusLabel connection;
		private ToolStripMenuItem plikToolStripMenuItem;
		private ToolStripMenuItem otwórzToolStripMenuItem;
		private ToolStripMenuItem zapiszJakoToolStripMenuItem;
		private ToolStripMenuItem zakonczToolStripMenuItem;



		private ToolStripMenuItem adzenieToolStripMenuItem;
		private ToolStripMenuItem odczytajKonfiguracjeToolStripMenuItem;
		private ToolStripMenuItem zapiszKonfiguracjeToolStripMenuItem;
		private ToolStripMenuItem pomocToolStripMenuItem;
		private TabPage tbp_entries;
		private GroupBox grp_entriesMatrix;
		private TabPage tbp_ustawienia;
		private TabPage tbp_status;


		/// <summary>
		/// Unlike the other controls declared here, the dialog is created by a field initializer.
		/// It therefore exists as soon as the object is allocated, before the constructor body and
		/// InitializeComponent run.
		/// </summary>
		private OpenFileDialog openXmlFileDialog = new OpenFileDialog();

		#endregion

		private CheckBox chb_wejscieniskiegozasilania;
		private CheckBox chb_ti_niskiezasilanie;
		private CheckBox chb_alarmweniskiegozasilania;
		private GroupBox groupBox1;
		/// <summary>
		/// Text boxes hold raw strings, so code that reads a number from this one or from its
		/// neighbours has to parse the text and handle input that is not a valid number.
		/// </summary>
		private TextBox tb_minnapieciezbiornik1;
		private Label lbl_minnapieciezbiornik1;
		private TextBox tb_pojemnosc1;
		private Label label11;

		private TextBox tb_maxnapieciezbiornik1;
		private Label lbl_maxnapieciezbiornik1;
		private Label label26;
		private Label lbl_v2;
		private Label lbl_v1;
		private GroupBox grp_voltage;
		private Label label43;
		private TextBox txb_in_voltage;
		private Label label45;
		private ToolStripMenuItem oProgramieToolStripMenuItem;


		private TabPage tbp_calibration;
		private ComboCanFuelChartControl fuelChartControl;
		private GroupBox groupBox5;
		private Label label32;
		private TextBox txb_przebieg;
		private Label label17;
		private GroupBox grp_zkonfiguacja;

		private Label label33;
		/// <summary>
		/// When the user types a value, NumericUpDown brings it within its Minimum and Maximum.
		/// Assigning Value outside that range in code throws ArgumentOutOfRangeException, so any
		/// code that loads device values into these controls must keep them in range.
		/// </summary>
		private NumericUpDown nud_makspred;
		private Label lbl_maxpredkosc;
		private TabPage tbp_comm;
		private GroupBox grp_zkomunikacja;
		private Label label20;
		private NumericUpDown nud_smsspace;
		private Label lbl_transmission_time;
		private GroupBox grp_komunikacja;
		private Label label16;
		/// <summary>
		/// When nothing is selected, SelectedIndex is -1 and SelectedItem is null, so code reading
		/// a choice from this ComboBox or the other ComboBox fields has to allow for that case.
		/// </summary>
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
		private CheckBox chb_pomiarciagly;


		private TabPage tbp_statusgps;

		private GroupBox grp_gps_status;





		private Label label39;
		private TextBox txb_gps_voltage;



		private Label label41;
		private TextBox txb_liczbazalaczenurzadzenia;
		private Label lbl_liczbazalaczenurzadzenia;
		private ToolStripStatusLabel lbl_sn;
		private ToolStripStatusLabel sn;
		private ToolStripStatusLabel edw;
		protected ToolStripMenuItem bazaDanychToolStripMenuItem;
		protected ToolStripMenuItem zapiszDoBazyDanychToolStripMenuItem;
		private TextBox txb_apn_fixedipport;
		private Label label10;
		private GroupBox grp_dostepDoUrzadzenia;
		private TextBox txb_device_password;
		private Label label3;
		private TabPage tbp_can;
		private GroupBox groupBox4;
		private Label label22;
		private NumericUpDown nud_czasreakcjinawenapadowe;
		private Label label66;
		private Label label59;
		private Label label47;
		private Label label38;
		private Label label29;
		private Label label28;
		private Label label60;
		private TextBox tb_poziomPaliwa1Litry;
		private Label label34;
		private TextBox tb_poziompaliwa1;
		private Label label35;
		private TextBox txb_datainstalacji;
		private Label lbl_datainstalacjiurzadzenia;
		private TextBox txb_czaspracyurzadzenia;
		private Label lbl_czaspracyurzadzenia;
		private TabPage tbp_diagnostic;
		private RefreshPresenter refreshPresenter;
		private GroupBox grp_daneRozszerzoneUrzadzenia;
		private GroupBox grp_danerozszerzoneZb1;
		private Label canExpanderFuelWarningLabel;
		private ToolStripMenuItem saveIntoDeviceToolStripMenuItem;
		private GroupBox grp_dgn;
		/// <summary>
		/// If these two radio buttons share a parent container and keep the default AutoCheck,
		/// WinForms allows only one of them to be checked at a time.
		/// </summary>
		private RadioButton rdb_dgn_output;
		private RadioButton rdb_dgn_inputs;
		private GroupBox grp_dgn_inputsettings;
		private CheckBox chb_dgn_in_alarm;
		private CheckBox chb_dgn_in_ignition;
		private CheckBox chb_dgn_in_additional;
		private GroupBox grp_dgn_outputsettings;
		private CheckBox chb_out_dioda;
		private CheckBox chb_out_buzzer;
		private TabPage tbp_superTilt;
		private TabControl canTabControl;
		private TabPage canExpanderTabPage;
		private ComboCanCanExpanderControl canExpanderControl;
		private TabPage canTranslatorTabPage;
		private CanTranslatorControl canTranslatorControl;
		private GpsControl grp_gps;
		private GsmControl grp_gsm;
		/// <summary>
		/// The constructor subscribes titltEnableDevice_Click to this control's OnEnableSuperTilt
		/// event.
		/// </summary>
		private SuperTiltControl superTiltControl;

		/// <summary>
		/// Explicitly set to false, the same value a bool field gets by default.
		/// </summary>
		private bool isAnalogFuelEnabled = false;
		private ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;
		private GroupBox edwGroup;
		private GroupBox edwTypeGroup;
		private RadioButton edwHL;
		private GroupBox edwHLGroup;
		private ComboBox edwWhenAlarm;
		private Label label57;
		private Label label58;
		private CheckBox chb_odwrocweniskiegozasilania;
		private Label label7;

		private Label label74;
		private Label label75;
		private NumericUpDown nud_czasreakcjinaweprzyciskutypujazdy;
		private Label label76;
		private Label label77;
		private NumericUpDown nud_czasreakcjinaweniskiezasilanie;
		private Button btn_refreshInputsState;
		private CheckBox chb_odwrocwesyrena;
		private CheckBox chb_odwrocwesilnik;
		private CheckBox chb_ti_wesyrena;
		private CheckBox chb_ti_wesilnik;
		private CheckBox chb_alarmwesyrena;
		private CheckBox chb_alarmwesilnik;
		private CheckBox chb_wesilnik;
		private Label label78;
		private Label label79;
		private CheckBox chb_weedw;
		private CheckBox chb_odwrocwebateria;
		private CheckBox chb_ti_webateria;
		private CheckBox chb_alarmwebateria;
		private CheckBox chb_webateria;
		private Label label81;
		private Label label83;
		private Label label84;
		private NumericUpDown nud_czasreakcjinawesyrena;
		private Label label85;
		private Label label86;
		private NumericUpDown nud_czasreakcjinawesilnik;
		private Label label87;
		private Label label88;
		private NumericUpDown nud_czasreakcjinawestacyjka;
		private Label label91;
		private Label label92;
		private NumericUpDown nud_czasreakcjinaweedw;
		private Label label89;
		private Label label90;
		private NumericUpDown nud_czasreakcjinawebateria;
		private CheckBox chb_roamingGsm;
		private CheckBox chb_powerGsm;
		private CheckBox chb_enableGsm;
		private GroupBox groupBox8;
		private CheckBox chb_charger;
		private CheckBox chb_keyboard;
		private TextBox tb_gsmPin;
		private Label label98;
		private Label label112;
		private NumericUpDown nud_lowVACC;
		private Label label111;
		private NumericUpDown nud_logisticSize;
		private Label label114;
		private Label label117;
		private Label label116;
		private Label label115;
		private Label label113;
		private NumericUpDown nud_ackTime;

		private NumericUpDown nud_lostFixes;
		private TabControl tbcConfig;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private GroupBox groupBox3;
		private Label label25;
		private Label label24;
		private Label label23;
		private NumericUpDown nud_czasrejstracjibezzaplonu;
		private NumericUpDown nud_czasrejestracjirekordow;
		private NumericUpDown nud_gps_sleep;
		private Label label9;
		private Label label8;
		private Label lbl_GPS_sleep;
		private GroupBox grb_engine_detect;
		private Label label19;
		private Label label4;
		private NumericUpDown nud_engine24V;
		private Label lblPunktDetekcjiZasilaniaRezerwowego;
		private Label lblVoltagePunktDetekcjiZasialaniaRezerwowego;
		private NumericUpDown nud_engine12V;
		private NumericUpDown nud_punktdetekcjizasilaniarezerwowego;
		private Label lbl_24V;
		private Label lbl_12V;
		private GroupBox grp_extdevices;
		private CheckBox chb_superTilt;
		private CheckBox chb_czujnikholowania;
		private GroupBox grpGsmGprsConfig;
		private Label label125;
		private Label label124;
		private NumericUpDown nud_maxVoiceDuration;
		private TextBox tb_smartLockDisable;
		private Label label110;
		private Label label109;
		private TextBox tb_smartLockEnable;
		private Label label108;
		private Label label107;
		private Label label106;
		private Label label105;
		private Label label104;
		private Label label103;
		private Label label102;
		private NumericUpDown nud_ringToneType;
		private NumericUpDown nud_ringToneVolume;
		private NumericUpDown nud_lspkAttn;
		private NumericUpDown nud_loudGain;
		private NumericUpDown nud_micAttenuation;
		private NumericUpDown nud_micGain;
		private NumericUpDown nud_minSignalLevel;
		private Label label123;
		private Label label122;
		private NumericUpDown nud_turnDetectTime;
		private Label label119;
		private NumericUpDown nud_turnDetectAngle;
		private Label label118;
		private GroupBox groupBox9;
		private Label label61;
		private TextBox tb_phone1;
		private TextBox tb_phone2;
		private Label label126;
		private Label label127;
		private TextBox tb_phone3;
		private GroupBox groupBox10;
		private Label label129;
		private TextBox tb_gsmNumbers0;
		private Label label130;
		private TextBox tb_gsmNumbers1;
		private Label label131;
		private TextBox tb_gsmNumbers2;
		private Label label132;
		private TextBox tb_gsmNumbers3;
		private GroupBox groupBox11;
		private Label urzadzenieNumerTelefonuLabel;
		private TextBox tb_gsmSmsCenter;
		private Label urzadzenieNumerTelefonu2Label;
		private TextBox tb_gsmSmsNumbers;
		private ComboBox comboTerm;
		private Label label64;
		private CheckBox comboFindFix;
		private CheckBox comboTurnDetect;
		private ComboBox comboRotateType;
		private Label label95;
		private Label label96;
		private TextBox txb_gps_amperage;
		private Label label97;
		private Label label133;
		private TextBox tb_phone4;
		/// <summary>
		/// With ThreeState left at its default of false, Checked on these check boxes is a plain
		/// bool, with no indeterminate state to handle.
		/// </summary>
		private CheckBox chbPhone4;
		private CheckBox chbPhone1;
		private CheckBox chbPhone2;
		private CheckBox chbPhone3;
		private CheckBox chb_roamingSMS;
		private ComboBox edwImpulsCombo;
		private Label label6;
		private GroupBox grp_advancedEntries;
		private ComboBox edwTimeHL;
		private Label label21;
		private PictureBox alarmInputPicture;
		private PictureBox ignitionInputPicture;
		private PictureBox addInputPicture;
		private Label label54;
		private GroupBox edwCarGroup;
		private RadioButton edwCar;
		private ComboBox edwCarMarque;
		private Label edwCarModelLabel;
		private ComboBox edwCarModel;
		private Label edwCarMarqueLabel;
		private CheckBox chb_voice;
		private CheckBox chb_accessBeep;
		private TabPage tbp_customCommand;
		private TextBox txb_command;
		private Button btn_sendCommand;
		private TextBox txb_commandHistory;
		private GroupBox grp_internalBatteryVoltage;
		private Label label42;
		private TextBox txb_additionalacc;
		private Label label44;
		private GroupBox grp_zdaneurzadzenia;
		private TextBox txb_numerseryjny;
		private Label label40;
		private TextBox txb_dataprodukcji;
		private Label label46;
		private CheckBox chb_temperature;

		private Label workingTimeLabel;
		private Button btn_sendFile;
		private CheckBox edwEnabled;
		private CheckBox chb_out_ISR_Green;
		private CheckBox chb_out_ISR_Red;
		private PictureBox sirenInputPicture;
		private CheckBox chb_dgn_in_siren;
		private Label label55;
		private CheckBox chb_showPasswords;
		private CheckBox chbAcceptAllIncomingCalls;
		private Label label68;
		private TextBox tb_temp2;
		private Label label135;
		private GroupBox grpDataStatus;
		private TextBox txb_dataState;
		private Label lblDataStatus;
		private ToolStripMenuItem openCalibrationToolStripMenuItem;
		private ToolStripMenuItem saveCalibrationToolStripMenuItem;
		private ToolStripMenuItem openCalibrationDirToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private TabPage tbpCardReader;
		private CardReaderControl cardReaderControl;

		private GroupBox grpCurveDetection;

		private ToolStripMenuItem wgrajFirmwareToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;

		private TextBox tb_phone5;
		private Label label63;
		private CheckBox chb_out_ISR_Blue;
		private GroupBox grpHomeNetwork;
		private NumericUpDown nud_HomeNetwork;
		private Label lblHomeNetworkTime;
		private TextBox tb_HomeNetworkCode;
		private Label lblHomeNetworkCode;
		private CheckBox cb_HomeNetwork;
		private Label label1;
		private GroupBox grpBlueTooth;
		private Label lblBlueToothName;
		private TextBox tb_BlueToothName;
		private TextBox tb_BlueToothPin;
		private Label lblBlueToothPIN;
		private CheckBox chbBlueTooth;
		private Label label5;
		private Label label12;
		private NumericUpDown nud_czasrejestracjiroamingbezzaplonu;
		private NumericUpDown nud_czasrejestracjiroaming;
		private Label roamingBezZaplonuLabel;
		private Label roamingZzaplonemLabel;
		/// <summary>
		/// Like most control fields here, it has no initializer, so it is null until assigned. Any
		/// member that touches it must run after that assignment.
		/// </summary>
		private CheckBox chb_enableExtendedRecord;
	}
}
