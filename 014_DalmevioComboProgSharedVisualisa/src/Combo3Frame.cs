/*
 * Declares the fields of a Windows Forms window class that derives from ComboBaseForm and
 * implements ICanFuelControlMediator, ICanEdwControlMediator and ICardReaderControlMediator. One
 * region holds working state: a log4net logger, two configuration strings, several flags, two
 * bitmaps, the latest Combo3DiagnosticData, an XML string and a lock object. The other region
 * holds the window's controls, from the menu strip, tab controls and status strip down to check
 * boxes, numeric up-downs, text boxes, combo boxes, picture boxes and custom controls. Nothing
 * here assigns the fields, so any field without an initializer starts as null or false until it is
 * assigned.
 */
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    using System.Drawing;
    using System.Windows.Forms;
    using log4net;
    using Dalmevio.Combo.Prog.Shared.Devices;
    using Dalmevio.Combo.Prog.XmlData.Combo3;
    using Dalmevio.Combo.Prog.Shared.Visualisation.DriverCard;

    /// <summary>
    /// Klasa ta reprezentuje formatkę obsługującą urządzenie Combo lub Combo 3.
    /// Formatka sama w sobie jest bytem wirtualnym, ponieważ dostosowywana jest do specyficznego sprzętu w funkcjach
    /// inicjalizacyjnych.
    /// </summary>
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        #region Pola klasowe

        /// <summary>
        /// Obiekt interface'u do biblioteki Log4Net
        /// </summary>
        private ILog log;

        /// <summary>
        /// Definiuje, czy urządzenie w CAN-ie pracuje w trybie analogowym, czy cyfrowym
        /// </summary>
        private string currentDeviceCanConfiguration;

        /// <summary>
        /// Definiuje, czy urządzenie pracuje w trybie EDW
        /// </summary>
        private string currentDeviceEdwConfiguration;

        /// <summary>
        /// Czy zapisać ustawienia EDW
        /// </summary>
        private bool needSaveEdw;

        /// <summary>
        /// Protected, so a form deriving from this class can read or replace it. It has no
        /// initializer, so it stays null until a bitmap is assigned, and any code that draws it
        /// must check for that. A Bitmap holds a GDI+ resource, so the code that assigns one
        /// decides when it is disposed.
        /// </summary>
        protected Bitmap green;

        /// <summary>
        /// Has the same access and starting value as green: it is protected and null until
        /// assigned, so each of the two bitmaps needs its own null check before use.
        /// </summary>
        protected Bitmap red;

        /// <summary>
        /// Holds one Combo3DiagnosticData object at a time. The explicit null means there is none
        /// until one is assigned, so every reader needs a null check. Assigning a new object
        /// replaces the previous one outright; nothing is merged.
        /// </summary>
        private Combo3DiagnosticData lastDiagnosticData = null;

        /// <summary>
        /// A plain object with no data of its own, created once for each form instance, which suits
        /// it to serve as a lock target. Because each form has its own instance, threads working on
        /// two different open forms never block each other on it, while threads working on the same
        /// form do.
        /// </summary>
        private object toOutputsXmlLock = new object();

        /// <summary>
        /// A string with no initializer, so it is null, not empty, until text is assigned. A reader
        /// has to tell these two cases apart.
        /// </summary>
        private string outputXml;

        private SaveToDbEventHandler kr;

        /// <summary>
        /// Starts false for each new form. The explicit initializer matches the default value of
        /// bool, so removing it would not change behaviour.
        /// </summary>
        private bool wasDataSaved = false;

        /// <summary>
        /// Starts false for every new form, so any code that branches on it takes the false path
        /// until the flag is set.
        /// </summary>
        private bool isAnalogFuelEnabled = false;

        /// <summary>
        /// Null until a dialog is assigned. ShowDialog on an OpenFileDialog returns DialogResult.OK
        /// only when the user confirms a file, and FileName holds a meaningful path only in that
        /// case.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openXmlFileDialog;

        #endregion
        #region Pola składowe

        /// <summary>
        /// Starts null. An IContainer gathers components so they can be disposed together, so code
        /// that disposes it must allow for the null starting value.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// From this menu strip through the connection status label, controls are protected rather
        /// than private, so a form deriving from this class can reach them directly. Like every
        /// control field here, each one is null until it is assigned.
        /// </summary>
        protected System.Windows.Forms.MenuStrip menu_main;

        /// <summary>
        /// A TabPage cannot be hidden through its Visible property. To hide a page, remove it from
        /// TabPages; to show it again, insert it back at the wanted index. Every control here
        /// belongs to the window's thread, so work done on other threads must reach these controls
        /// through Invoke or BeginInvoke.
        /// </summary>
        protected System.Windows.Forms.TabControl tbc_properties;

        protected System.Windows.Forms.StatusStrip status_strip;

        /// <summary>
        /// ToolStripStatusLabel items are ToolStripItems, not Control objects, so they have no
        /// Invoke of their own. An update coming from another thread has to go through the owning
        /// StatusStrip or the form.
        /// </summary>
        protected System.Windows.Forms.ToolStripStatusLabel lbl_hardware;

        protected System.Windows.Forms.ToolStripStatusLabel hard;

        protected System.Windows.Forms.ToolStripStatusLabel lbl_program_type;

        protected System.Windows.Forms.ToolStripStatusLabel soft;

        protected System.Windows.Forms.ToolStripMenuItem bazaDanychToolStripMenuItem;

        protected System.Windows.Forms.ToolStripMenuItem zapiszDoBazyDanychToolStripMenuItem;

        protected System.Windows.Forms.ToolStripStatusLabel lbl_program_version;

        protected System.Windows.Forms.ToolStripStatusLabel vsoft;

        protected System.Windows.Forms.ToolStripStatusLabel lbl_loader;

        protected System.Windows.Forms.ToolStripStatusLabel loader;

        protected System.Windows.Forms.ToolStripStatusLabel lbl_date;

        protected System.Windows.Forms.ToolStripStatusLabel date;

        protected System.Windows.Forms.ToolStripStatusLabel lbl_connection_status;

        protected System.Windows.Forms.ToolStripStatusLabel connection;

        /// <summary>
        /// From this menu item on, most controls are private, so only this class reaches them
        /// directly. A deriving form cannot.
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
        /// CheckBox.Checked is a bool. If ThreeState is turned on, the indeterminate state still
        /// reports Checked as true, so code that needs all three states must read CheckState
        /// instead.
        /// </summary>
        private System.Windows.Forms.CheckBox chb_wejsciedss;

        private System.Windows.Forms.CheckBox chb_wejscieprzyciskutypujazdy;

        private System.Windows.Forms.CheckBox chb_wejscieniskiegozasilania;

        private System.Windows.Forms.CheckBox chb_wejscieprzedzialuladunkowego;

        private System.Windows.Forms.CheckBox chb_wejscienaczepy;

        private System.Windows.Forms.CheckBox chb_wejscienapadowe;

        /// <summary>
        /// Setting Checked in code raises CheckedChanged just as a click does. Handlers attached to
        /// these boxes therefore also run while values are being loaded into the form.
        /// </summary>
        private System.Windows.Forms.CheckBox chb_ti_wejsciedss;

        private System.Windows.Forms.CheckBox chb_ti_niskiezasilanie;

        private System.Windows.Forms.CheckBox chb_ti_przedzialuladunkowego;

        private System.Windows.Forms.CheckBox chb_ti_wejscienaczepy;

        private System.Windows.Forms.CheckBox chb_ti_wejscienapadowe;

        private System.Windows.Forms.CheckBox chb_alarmwedss;

        private System.Windows.Forms.CheckBox chb_alarmweniskiegozasilania;

        private System.Windows.Forms.CheckBox chb_alarmweprzedzialuladunkowego;

        private System.Windows.Forms.CheckBox chb_alarmwenaczepy;

        private System.Windows.Forms.CheckBox chb_alarmwenapadowe;

        /// <summary>
        /// Setting Enabled to false on a GroupBox disables every control inside it. Reading Enabled
        /// on a child then returns false, yet the child's own setting is kept and takes effect
        /// again once the group is re-enabled.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Text is a string, so any number shown here has to be parsed on read. int.Parse or
        /// decimal.Parse throws FormatException on an empty string, while TryParse returns false
        /// instead.
        /// </summary>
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

        private System.Windows.Forms.CheckBox chb_wyjscie2aktywne;

        private System.Windows.Forms.CheckBox chb_wyjscie1aktywne;

        private System.Windows.Forms.Label label26;

        /// <summary>
        /// With AutoSize on, a label resizes to fit its text. With AutoSize off, text longer than
        /// the label is wrapped or cut off to fit the label's fixed bounds.
        /// </summary>
        private System.Windows.Forms.Label lbl_v4;

        private System.Windows.Forms.Label lbl_v3;

        private System.Windows.Forms.Label label31;

        private System.Windows.Forms.Label lbl_v2;

        private System.Windows.Forms.Label lbl_v1;

        private System.Windows.Forms.GroupBox grp_voltage;

        private System.Windows.Forms.Label label43;

        private System.Windows.Forms.TextBox txb_in_voltage;

        private System.Windows.Forms.Label label45;

        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;

        private System.Windows.Forms.TabPage tbp_calibration;

        /// <summary>
        /// Held as its concrete type rather than through an interface, so members specific to
        /// Combo3FuelChartControl are reachable from this class without casts.
        /// </summary>
        private Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl.Combo3FuelChartControl fuelChartControl;

        private System.Windows.Forms.CheckBox chb_odwrocwejscieprzcciskutypujazdy;

        private System.Windows.Forms.CheckBox chb_odwrocwejscieprzedzialu;

        private System.Windows.Forms.CheckBox chb_odwrocwejscienaczepy;

        private System.Windows.Forms.CheckBox chb_odwrocwejscienapadowe;

        private System.Windows.Forms.CheckBox chb_odwroceniepracydiody;

        private System.Windows.Forms.GroupBox groupBox5;

        private System.Windows.Forms.Label label32;

        private System.Windows.Forms.TextBox txb_przebieg;

        private System.Windows.Forms.Label label17;

        private System.Windows.Forms.GroupBox grp_zkonfiguacja;

        private System.Windows.Forms.Label label33;

        /// <summary>
        /// Value is a decimal that must stay within Minimum and Maximum. With the default range of
        /// 0 to 100, assigning 150 throws ArgumentOutOfRangeException, so a value read from
        /// elsewhere has to be checked or clamped first.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_makspred;

        private System.Windows.Forms.Label lbl_maxpredkosc;

        private System.Windows.Forms.TabPage tbp_comm;

        private System.Windows.Forms.GroupBox grp_zkomunikacja;

        private System.Windows.Forms.Label label20;

        /// <summary>
        /// Value is a decimal, so storing it in an int needs an explicit cast. The cast truncates
        /// toward zero: 2.9 becomes 2, and -2.9 becomes -2.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_smsspace;

        private System.Windows.Forms.Label lbl_transmission_time;

        private System.Windows.Forms.GroupBox grp_komunikacja;

        private System.Windows.Forms.TextBox txb_apn_telephone;

        private System.Windows.Forms.Label lbl_apn_telephone;

        private System.Windows.Forms.TextBox txb_apn_ipport_second;

        private System.Windows.Forms.Label lbl_second_apn_ip;

        private System.Windows.Forms.TextBox txb_apn_ipport;

        private System.Windows.Forms.Label lbl_apn_ip;

        /// <summary>
        /// PasswordChar and UseSystemPasswordChar mask only what is drawn on screen. Text still
        /// returns the plain string, whichever masking is active.
        /// </summary>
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

        private System.Windows.Forms.TabPage tbp_statusgps;

        private System.Windows.Forms.GroupBox grp_gps_status;

        private System.Windows.Forms.Label label39;

        private System.Windows.Forms.TextBox txb_gps_voltage;

        private System.Windows.Forms.Label label41;

        private System.Windows.Forms.TextBox txb_liczbazalaczenurzadzenia;

        private System.Windows.Forms.Label lbl_liczbazalaczenurzadzenia;

        /// <summary>
        /// Unlike the status labels declared protected above, this one is private, so a deriving
        /// form cannot reach it.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel edw;

        private System.Windows.Forms.TextBox txb_apn_fixedipport;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.GroupBox grp_dostepDoUrzadzenia;

        /// <summary>
        /// MaxLength limits only what the user types or pastes. Text assigned in code is not cut to
        /// that length, so a longer value can still end up in the box.
        /// </summary>
        private System.Windows.Forms.TextBox txb_device_password;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.TabPage tbp_can;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinawenapadowe;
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
        /// <summary>
        /// A TextBox does no date checking, so a date shown here is just text. It has to be parsed
        /// with DateTime.TryParse or an exact format before it is used.
        /// </summary>
        private System.Windows.Forms.TextBox txb_datainstalacji;
        private System.Windows.Forms.Label lbl_datainstalacjiurzadzenia;
        private System.Windows.Forms.TextBox txb_czaspracyurzadzenia;
        private System.Windows.Forms.Label lbl_czaspracyurzadzenia;
        private System.Windows.Forms.TabPage tbp_diagnostic;
        private System.Windows.Forms.GroupBox grp_identification;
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
        private System.Windows.Forms.Label canExpanderFuelWarningLabel;
        private System.Windows.Forms.ToolStripMenuItem saveIntoDeviceToolStripMenuItem;
        private System.Windows.Forms.CheckBox chb_ukryciepozycji;
        private System.Windows.Forms.CheckBox chb_buzzerDriverIdentification2;
        private System.Windows.Forms.GroupBox grp_dgn;
        /// <summary>
        /// With AutoCheck on, radio buttons that share a parent are mutually exclusive. If this
        /// button and rdb_dgn_inputs sit in the same container, checking one clears the other
        /// automatically.
        /// </summary>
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
        /// A second TabControl, separate from tbc_properties. Each of its pages and the controls on
        /// them has its own field, so they are reached directly rather than through TabPages
        /// indexes.
        /// </summary>
        private System.Windows.Forms.TabControl canTabControl;
        private System.Windows.Forms.TabPage canExpanderTabPage;
        /// <summary>
        /// Written with its full namespace because the using directives at the top do not import
        /// the CanExpanderControl namespace. The field below uses the same namespace.
        /// </summary>
        private Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.Combo3CanExpanderControl canExpanderControl;
        private System.Windows.Forms.TabPage canTranslatorTabPage;
        private Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl.CanTranslatorControl canTranslatorControl;
        /// <summary>
        /// Typed GpsControl and GsmControl, not GroupBox, despite the grp_ prefix the two fields
        /// share with the group boxes.
        /// </summary>
        private GpsControl grp_gps;
        private GsmControl grp_gsm;
        private SuperTiltControl superTiltControl;
        private System.Windows.Forms.GroupBox grp_temperature;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tb_temp;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;
        private System.Windows.Forms.GroupBox edwGroup;
        private System.Windows.Forms.GroupBox edwTypeGroup;
        private System.Windows.Forms.RadioButton edwHL;
        private System.Windows.Forms.GroupBox edwHLGroup;
        /// <summary>
        /// SelectedIndex is -1 and SelectedItem is null while nothing is selected. Code that maps
        /// the selection to a setting must handle -1 before using it as an index.
        /// </summary>
        private System.Windows.Forms.ComboBox edwWhenAlarm;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.CheckBox chb_odwrocweniskiegozasilania;
        private System.Windows.Forms.CheckBox chb_odwrocwedss;
        private System.Windows.Forms.CheckBox chb_ti_weprzyciskutypujazdy;
        private System.Windows.Forms.CheckBox chb_alarmweprzyciskutypujazdy;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        /// <summary>
        /// Hexadecimal and ThousandsSeparator change only the displayed text. Value remains a plain
        /// decimal that must stay within Minimum and Maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinawedss;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinaweprzyciskutypujazdy;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinaweniskiezasilanie;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinaweprzedzial;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinawenaczepa;
        /// <summary>
        /// Click handlers run on the UI thread, so a long device exchange started directly from
        /// here freezes the window until it ends. Results from a background thread must come back
        /// through Invoke or BeginInvoke before they touch any control.
        /// </summary>
        private System.Windows.Forms.Button btn_refreshInputsState;
        private System.Windows.Forms.CheckBox chb_odwrocwesyrena;
        private System.Windows.Forms.CheckBox chb_odwrocwesilnik;
        private System.Windows.Forms.CheckBox chb_odwrocwestacyjka;
        private System.Windows.Forms.CheckBox chb_ti_wesyrena;
        private System.Windows.Forms.CheckBox chb_ti_wesilnik;
        private System.Windows.Forms.CheckBox chb_ti_westacyjka;
        private System.Windows.Forms.CheckBox chb_alarmwesyrena;
        private System.Windows.Forms.CheckBox chb_alarmwesilnik;
        private System.Windows.Forms.CheckBox chb_alarmwestacyjka;
        private System.Windows.Forms.CheckBox chb_wesyrena;
        private System.Windows.Forms.CheckBox chb_wesilnik;
        private System.Windows.Forms.CheckBox chb_westacyjka;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.CheckBox chb_odwrocweedw;
        private System.Windows.Forms.CheckBox chb_ti_weedw;
        private System.Windows.Forms.CheckBox chb_alarmweedw;
        private System.Windows.Forms.CheckBox chb_weedw;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.CheckBox chb_odwrocwebateria;
        private System.Windows.Forms.CheckBox chb_ti_webateria;
        private System.Windows.Forms.CheckBox chb_alarmwebateria;
        private System.Windows.Forms.CheckBox chb_webateria;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinawesyrena;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinawesilnik;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinawestacyjka;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinaweedw;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.NumericUpDown nud_czasreakcjinawebateria;
        private System.Windows.Forms.CheckBox chb_roamingGsm;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chb_enableGps;
        private System.Windows.Forms.CheckBox chb_enableGsm;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox chb_engineSimulate;
        private System.Windows.Forms.CheckBox chb_uart3;
        private System.Windows.Forms.CheckBox chb_uart2;
        private System.Windows.Forms.CheckBox chb_uart1;
        private System.Windows.Forms.CheckBox chb_charger;
        private System.Windows.Forms.CheckBox chb_keyboard;
        private System.Windows.Forms.CheckBox chb_RideKidnaperLEDPolarization;
        /// <summary>
        /// A TextBox accepts any characters unless they are filtered, for example in a KeyPress
        /// handler. Content meant to be digits only has to be checked before use.
        /// </summary>
        private System.Windows.Forms.TextBox tb_gsmPin;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.NumericUpDown nud_lowVACC;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.NumericUpDown nud_logisticSize;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.NumericUpDown nud_ackTime;
        private System.Windows.Forms.NumericUpDown nud_lostFixes;
        /// <summary>
        /// Changing SelectedIndex or SelectedTab in code raises SelectedIndexChanged, just as a
        /// click on a tab does.
        /// </summary>
        private System.Windows.Forms.TabControl tbcConfig;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox3;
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
        /// <summary>
        /// Setting Minimum above the current Maximum raises Maximum to match, and Value is then
        /// pulled into the new range rather than throwing. Only assigning Value directly outside
        /// the range throws, so set the range before the value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_channel_2;
        private System.Windows.Forms.Label lbl_channel_1;
        private System.Windows.Forms.NumericUpDown nud_channel_1;
        private System.Windows.Forms.Label lbl_GPS_sleep;
        private System.Windows.Forms.GroupBox grb_engine_detect;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nud_engine24V;
        private System.Windows.Forms.Label lblPunktDetekcjiZasilaniaRezerwowego;
        private System.Windows.Forms.Label lblVoltagePunktDetekcjiZasialaniaRezerwowego;
        private System.Windows.Forms.NumericUpDown nud_engine12V;
        private System.Windows.Forms.NumericUpDown nud_punktdetekcjizasilaniarezerwowego;
        private System.Windows.Forms.Label lbl_24V;
        private System.Windows.Forms.Label lbl_12V;
        private System.Windows.Forms.GroupBox grp_extdevices;
        private System.Windows.Forms.CheckBox chb_superTilt;
        private System.Windows.Forms.CheckBox chb_czujnikholowania;
        private System.Windows.Forms.GroupBox grpGsmGprsConfig;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.NumericUpDown nud_maxVoiceDuration;
        private System.Windows.Forms.TextBox tb_smartLockDisable;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox tb_smartLockEnable;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.NumericUpDown nud_ringToneType;
        private System.Windows.Forms.NumericUpDown nud_ringToneVolume;
        private System.Windows.Forms.NumericUpDown nud_lspkAttn;
        private System.Windows.Forms.NumericUpDown nud_loudGain;
        private System.Windows.Forms.NumericUpDown nud_micAttenuation;
        private System.Windows.Forms.NumericUpDown nud_micGain;
        private System.Windows.Forms.NumericUpDown nud_minSignalLevel;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.NumericUpDown nud_turnDetectTime;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.NumericUpDown nud_turnDetectAngle;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label61;
        /// <summary>
        /// The phone text boxes are declared in the order 1, 2, 3 and then 4 further down, and
        /// their check boxes in the order 4, 1, 2, 3. Field order has no effect on layout or tab
        /// order, which come from each control's Location and TabIndex.
        /// </summary>
        private System.Windows.Forms.TextBox tb_phone1;
        private System.Windows.Forms.TextBox tb_phone2;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox tb_phone3;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label129;
        /// <summary>
        /// These four boxes are numbered from 0, unlike tb_phone1 to tb_phone4, which start at 1.
        /// Any index used to pick one of these fields has to follow each set's own numbering.
        /// </summary>
        private System.Windows.Forms.TextBox tb_gsmNumbers0;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox tb_gsmNumbers1;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox tb_gsmNumbers2;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.TextBox tb_gsmNumbers3;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label urzadzenieNumerTelefonuLabel;
        private System.Windows.Forms.TextBox tb_gsmSmsCenter;
        private System.Windows.Forms.Label urzadzenieNumerTelefonu2Label;
        private System.Windows.Forms.TextBox tb_gsmSmsNumbers;
        /// <summary>
        /// Every field whose name starts with combo is a CheckBox, except comboTerm and
        /// comboRotateType, which are ComboBoxes.
        /// </summary>
        private System.Windows.Forms.CheckBox comboFuel2Relative;
        private System.Windows.Forms.ComboBox comboTerm;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.CheckBox comboNoAvgAnalog2;
        private System.Windows.Forms.CheckBox comboNoAvgAnalog1;
        private System.Windows.Forms.CheckBox comboFindFix;
        private System.Windows.Forms.CheckBox comboFuel1Relative;
        private System.Windows.Forms.CheckBox comboTurnDetect;
        private System.Windows.Forms.CheckBox comboDistance;
        private System.Windows.Forms.CheckBox comboRotate;
        private System.Windows.Forms.CheckBox comboSpeed;
        private System.Windows.Forms.ComboBox comboRotateType;
        private System.Windows.Forms.Label label95;
        /// <summary>
        /// Declared among the labels of the controls region but typed RefreshPresenter, not a
        /// standard control. Like the other fields, it is null until assigned.
        /// </summary>
        private RefreshPresenter refreshPresenter;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox txb_gps_amperage;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox tb_flowF2;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox tb_flowF1;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox tb_phone4;
        private System.Windows.Forms.CheckBox comboAnalogFuelReverse;
        private System.Windows.Forms.GroupBox grpZOpcjePaliwa;
        private System.Windows.Forms.NumericUpDown nud_flowF1Multiply;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.CheckBox comboFuelFlow1;
        private System.Windows.Forms.CheckBox comboFuelFlow2;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.NumericUpDown nud_flowF2Multiply;
        private System.Windows.Forms.CheckBox chbPhone4;
        private System.Windows.Forms.CheckBox chbPhone1;
        private System.Windows.Forms.CheckBox chbPhone2;
        private System.Windows.Forms.CheckBox chbPhone3;
        private System.Windows.Forms.CheckBox chb_roamingSMS;
        /// <summary>
        /// With the DropDown style, the user can type text that is not in Items. SelectedIndex then
        /// stays -1 while Text holds the typed value, so reading only SelectedIndex misses that
        /// value.
        /// </summary>
        private System.Windows.Forms.ComboBox edwImpulsCombo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grp_advancedEntries;
        private System.Windows.Forms.ComboBox edwTimeHL;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Assigning one Bitmap to several picture boxes shares a single object among them.
        /// Disposing that bitmap while any box still shows it makes that box fail on its next
        /// repaint.
        /// </summary>
        private System.Windows.Forms.PictureBox alarmInputPicture;
        private System.Windows.Forms.PictureBox dssInputPicture;
        private System.Windows.Forms.PictureBox driveTypeInputPicture;
        private System.Windows.Forms.PictureBox ignitionInputPicture;
        private System.Windows.Forms.PictureBox addInputPicture;
        private System.Windows.Forms.PictureBox luggageInputPicture;
        private System.Windows.Forms.PictureBox trailerInputPicture;
        private System.Windows.Forms.PictureBox attackInputPicture;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.GroupBox edwCarGroup;
        /// <summary>
        /// edwHL and edwCar are both radio buttons. Automatic mutual exclusion applies only among
        /// radio buttons with the same parent, so if they sit in separate group boxes, clearing one
        /// when the other is chosen has to be done in code.
        /// </summary>
        private System.Windows.Forms.RadioButton edwCar;
        private System.Windows.Forms.ComboBox edwCarMarque;
        private System.Windows.Forms.Label edwCarModelLabel;
        private System.Windows.Forms.ComboBox edwCarModel;
        private System.Windows.Forms.Label edwCarMarqueLabel;
        /// <summary>
        /// Like edw, these two status labels are private, while the other status labels are
        /// protected.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel lbl_sn;
        private System.Windows.Forms.ToolStripStatusLabel sn;
        private System.Windows.Forms.CheckBox chb_voice;
        private System.Windows.Forms.TabPage tbp_customCommand;
        private System.Windows.Forms.TextBox txb_command;
        private System.Windows.Forms.Button btn_sendCommand;
        /// <summary>
        /// AppendText adds text to the end and scrolls to it. Reassigning Text with += rebuilds the
        /// whole string each time, which grows slower as the history gets longer.
        /// </summary>
        private System.Windows.Forms.TextBox txb_commandHistory;
        private System.Windows.Forms.GroupBox grp_internalBatteryVoltage;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txb_additionalacc;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.GroupBox grp_zdaneurzadzenia;
        private System.Windows.Forms.TextBox txb_numerseryjny;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txb_dataprodukcji;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox chb_accessBeep;
        private System.Windows.Forms.Label workingTimeLabel;
        private System.Windows.Forms.Button btn_sendFile;
        private System.Windows.Forms.CheckBox edwEnabled;
        private System.Windows.Forms.CheckBox chb_out_ISR_Green;
        private System.Windows.Forms.CheckBox chb_out_ISR_Red;
        private System.Windows.Forms.PictureBox sirenInputPicture;
        private System.Windows.Forms.CheckBox chb_dgn_in_siren;
        private System.Windows.Forms.GroupBox grp_analogRotation;
        private System.Windows.Forms.Label analogRotationLabel;
        private System.Windows.Forms.NumericUpDown analogRotationMultiplier;
        private System.Windows.Forms.CheckBox chbEnableAnalogRotation;
        private System.Windows.Forms.Label label55;
        /// <summary>
        /// A check box's state reaches other controls only through code attached to it. Nothing in
        /// these declarations links this box to the masking of any text box.
        /// </summary>
        private System.Windows.Forms.CheckBox chb_showPasswords;
        private System.Windows.Forms.GroupBox grp_analogRotate;
        private System.Windows.Forms.Label lbl_analogRotate;
        private System.Windows.Forms.TextBox txb_analogRotate;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.CheckBox chbAcceptAllIncomingCalls;
        private System.Windows.Forms.CheckBox chb_alarm_simul;
        private System.Windows.Forms.Label lbl_flowFType;
        /// <summary>
        /// Items can hold any object. SelectedItem returns that same object while the list shows
        /// its ToString() text, so code must cast SelectedItem back to the type that was added.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_fuelFType;
        private System.Windows.Forms.GroupBox grpDataStatus;
        private System.Windows.Forms.TextBox txb_dataState;
        private System.Windows.Forms.Label lblDataStatus;
        private System.Windows.Forms.ToolStripMenuItem openCalibrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveCalibrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openCalibrationDirToolStripMenuItem;
        /// <summary>
        /// A ToolStripSeparator only draws a dividing line, yet it still counts in its menu's item
        /// collection. Index-based access to menu items must therefore step over separators.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TabPage tbpCardReader;
        /// <summary>
        /// Written with its full namespace even though the DriverCard namespace is imported above.
        /// Both forms name the same type.
        /// </summary>
        private Dalmevio.Combo.Prog.Shared.Visualisation.DriverCard.CardReaderControl cardReaderControl;
        private System.Windows.Forms.GroupBox grpCurveDetection;
        private System.Windows.Forms.ToolStripMenuItem wgrajFirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown nud_czasrejestracjiroamingbezzaplonu;
        private System.Windows.Forms.NumericUpDown nud_czasrejestracjiroaming;
        private System.Windows.Forms.Label roamingBezZaplonuLabel;
        private System.Windows.Forms.Label roamingZzaplonemLabel;
        private System.Windows.Forms.GroupBox grpHomeNetwork;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nud_HomeNetwork;
        private System.Windows.Forms.Label lblHomeNetworkTime;
        private System.Windows.Forms.TextBox tb_HomeNetworkCode;
        private System.Windows.Forms.Label lblHomeNetworkCode;
        /// <summary>
        /// Like the other check boxes, this one keeps its own Checked value. Enabling or disabling
        /// related inputs happens only if code reacts to CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox cb_HomeNetwork;
        private System.Windows.Forms.CheckBox chb_enableExtendedRecord;
        private System.Windows.Forms.GroupBox grpTemperature;
        private System.Windows.Forms.CheckBox chb_temperature_4;
        private System.Windows.Forms.CheckBox chb_temperature_3;
        private System.Windows.Forms.CheckBox chb_temperature_2;
        private System.Windows.Forms.CheckBox chb_temperature_1;
        /// <summary>
        /// With tb_temp declared earlier, these give four temperature text boxes. There is no field
        /// named tb_temp1, so the four cannot be gathered by a uniform 1-to-4 name pattern.
        /// </summary>
        private System.Windows.Forms.TextBox tb_temp4;
        private System.Windows.Forms.TextBox tb_temp3;
        private System.Windows.Forms.TextBox tb_temp2;
        private System.Windows.Forms.CheckBox chb_TachoON;
        /// <summary>
        /// Disabling this group disables all the tacho check boxes inside it while keeping their
        /// Checked values, which still read the same afterwards.
        /// </summary>
        private System.Windows.Forms.GroupBox grp_Tacho;
        private System.Windows.Forms.CheckBox chb_TachoDayDistance;
        private System.Windows.Forms.CheckBox chb_TachoDriverId2;
        private System.Windows.Forms.CheckBox chb_TachoDriverStatus;
        private System.Windows.Forms.CheckBox chb_TachoDistance;
        /// <summary>
        /// chb_TachoDriverId and chb_TachoDriverId2 are separate check boxes with independent
        /// Checked values. Checking one never changes the other unless code does so.
        /// </summary>
        private System.Windows.Forms.CheckBox chb_TachoDriverId;
        #endregion
    }
}
