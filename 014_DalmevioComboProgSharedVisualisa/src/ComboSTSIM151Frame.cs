/*
 * Declares the fields and constructor of a Windows Forms window, derived from ComboBaseForm, for
 * one device type. It has a menu strip, a status strip of label and value pairs, and a tab control
 * whose pages hold text boxes, numeric spinners, check boxes and combo boxes, alongside GPS, GSM
 * and super-tilt custom controls. The constructor builds the controls first, then takes the
 * DeviceManager instance, keeps the window hidden and sets its icon. After that it wires the
 * super-tilt enable event and the oProgramieToolStripMenuItem click, and it translates the form
 * last.
 */
namespace Dalmevio.Combo.Prog.Shared.Visualisation {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Dalmevio.Combo.Prog.Data;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Dalmevio.Combo.Prog.Shared.Devices;
    using Dalmevio.Combo.Prog.Shared.Properties;

    public partial class ComboSTSIM151Frame : ComboBaseForm {
        /// <summary>
        /// Decimal factor with starting value 0.1171875; as a decimal it keeps base-10 arithmetic
        /// free of binary floating-point rounding when multiplied or divided.
        /// </summary>
        private decimal powerDegree = 0.1171875M;
        /// <summary>
        /// Maps each EdwEntry to a byte array; it has no initializer and the constructor does not
        /// assign it, so it stays null until some other member does, and Dictionary.Add throws on a
        /// duplicate key while the indexer overwrites.
        /// </summary>
        protected Dictionary<EdwEntry, byte[]> edwDictionary;
        /// <summary>
        /// Decimal step of 50, kept exact for the same reason as powerDegree.
        /// </summary>
        private decimal timeStep = 50M;
        /// <summary>
        /// Delegate of type SaveToDbEventHandler with no initializer, so it is null until assigned
        /// and invoking it directly while null throws NullReferenceException.
        /// </summary>
        private SaveToDbEventHandler saveToDbEventHandler;
        /// <summary>
        /// Container in the usual designer pattern; components placed in it are disposed together
        /// with it.
        /// </summary>
        private IContainer components;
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
        /// Tab control holding the pages declared below (status, configuration, inputs, diagnostic,
        /// super-tilt and CAN), so each group box and control belongs to one of these pages.
        /// </summary>
        private TabControl tbc_properties;
        private StatusStrip status_strip;
        /// <summary>
        /// Status strip fields come in pairs: a lbl_ caption label followed by a label whose text
        /// carries the value, for example lbl_hardware with hard.
        /// </summary>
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
        private TabPage tbp_status;
        private GroupBox grp_gps_napiecia;
        private Label label38;
        private Label label39;
        private TextBox gps_aerial_voltage;
        private Label gps_aerial_voltageLabel;
        private TextBox gps_voltage;
        private Label gps_voltageLabel;
        private TabPage tbp_konfiguracja;
        private GroupBox grp_ustawienia;
        private Label gpsUspienieLabel;
        private CheckBox urzadzenieUspione;
        private Label label4;
        private NumericUpDown gpsUspienie;
        private Label urzadzenieUspioneLabel;
        private GroupBox grp_komunikacja;
        private TextBox urzadzenieNumerTelefonu2;
        private Label urzadzenieNumerTelefonu2Label;
        private TextBox urzadzenieNumerTelefonu;
        private Label urzadzenieNumerTelefonuLabel;
        private NumericUpDown urzadzenieIloscSamoczynnychSMS;
        private NumericUpDown urzadzenieCzasBlokadySMS;
        private Label label13;
        private Label urzadzenieIloscSamoczynnychSMSLabel;
        private Label label12;
        private TabPage tbp_wejscia;
        private GroupBox grp_ustawieniaSms;
        private NumericUpDown urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozenia;
        private Label urzadzenieCzasOpoznieniaWyslaniaSMSCzujnikPolozeniaLabel;
        private NumericUpDown urzadzenieCzasPowtorzeniaSMSCzujnikPolozenia;
        private Label urzadzenieCzasPowtorzeniaSMSCzujnikPolozeniaLabel;
        private NumericUpDown urzadzenieIloscPowtorzenSMSCzujnikPolozenia;
        private Label urzadzenieIloscPowtorzenSMSCzujnikPolozeniaLabel;
        private NumericUpDown urzadzenieCzasPowtorzeniaSMSZanikZasilania;
        private Label urzadzenieCzasPowtorzeniaSMSZanikZasilaniaLabel;
        private NumericUpDown urzadzenieIloscPowtorzenSMSZanikZasilania;
        private Label urzadzenieIloscPowtorzenSMSZanikZasilaniaLabel;
        private NumericUpDown urzadzenieCzasPowtorzeniaSMSWypadek;
        private Label urzadzenieCzasPowtorzeniaSMSWypadekLabel;
        private NumericUpDown urzadzenieIloscPowtorzenSMSCzujnikWypadku;
        private Label urzadzenieIloscPowtorzenSMSCzujnikWypadkuLabel;
        private Label label31;
        private Label label34;
        private Label label33;
        private Label label32;
        private TabPage tbp_diagnostic;
        private GroupBox grp_gpsgsm;
        private RadioButton rdb_statusgsm;
        private RadioButton rdb_statusgps;
        private GroupBox grp_daneRozszerzoneUrzadzenia;
        private Label lbl_liczbazalaczenurzadzenia;
        private TextBox daneUrzadzeniaLiczbaZalaczenUrzadzenia;
        private Label lbl_czaspracyurzadzenia;
        private TextBox daneUrzadzeniaCzasPracyUrzadzenia;
        private TextBox daneUrzadzeniaDataInstalacji;
        private Label lbl_datainstalacjiurzadzenia;
        private GroupBox grp_zdaneurzadzenia;
        private TextBox daneUrzadzeniaNumerSeryjny;
        private Label lbl_nrseryjny;
        private TextBox daneUrzadzeniaDataProdukcji;
        private Label label46;
        private TextBox urzadzenieHaslo;
        private Label urzadzenieHasloLabel;
        private GroupBox grp_czasReakcji;
        private Label label29;
        private Label label16;
        private Label label11;
        private NumericUpDown urzadzenieCzasReakcjiStacyjka;
        private NumericUpDown urzadzenieCzasReakcjiCzujnikPolozenia;
        private Label urzadzenieCzasReakcjiCzujnikPolozeniaLabel;
        private Label urzadzenieCzasReakcjiStacyjkaLabel;
        private NumericUpDown urzadzenieCzasReakcjiWypadek;
        private Label urzadzenieCzasReakcjiWypadekLabel;
        private GroupBox grp_ustawieniaZaawansowane;
        /// <summary>
        /// Menu item kept apart from the file menu items, for writing settings into a device.
        /// </summary>
        private ToolStripMenuItem saveIntoDeviceToolStripMenuItem;
        private Label label5;
        private NumericUpDown urzadzenieCzasTestu;
        private Label urzadzenieCzasTestuLabel;
        private Label label30;
        private NumericUpDown urzadzenieCzasReakcjiZanikZasilania;
        private Label urzadzenieCzasReakcjiZanikZasilaniaLabel;
        private GroupBox grp_dgn_inputsettings;
        private CheckBox chb_dgn_in_ignition;
        private CheckBox chb_dgn_powerDown;
        private TabPage tbp_superTilt;
        private CheckBox chb_dgn_in_signal;
        private NumericUpDown urzadzenieCzasOpoznieniaWyslaniaSMSSyrenka;
        private Label label1;
        private NumericUpDown urzadzenieIloscPowtorzenSMSSyrenka;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Group of three combo boxes (edwEntriesList, edwTimeList, edwOptionsList) that sit beside
        /// the edwDictionary field.
        /// </summary>
        private GroupBox edwGroup;
        private ComboBox edwEntriesList;
        private Label label6;
        private ComboBox edwTimeList;
        private Label label7;
        private Label label8;
        private Label label9;
        private NumericUpDown urzadzenieCzasTestuPrzedGPS;
        private Label label10;
        private Label label14;
        private NumericUpDown urzadzenieCzasOpoznieniaSMSTiltBroken;
        private Label label15;
        private NumericUpDown urzadzenieIloscPowtorzenSMSTiltBroken;
        private Label label17;
        /// <summary>
        /// Check boxes, one for each kind of entry, so several kinds can be selected at once rather
        /// than just one.
        /// </summary>
        private GroupBox entriesMatrixGroup;
        private CheckBox entryEDW;
        private CheckBox entryLowPower;
        private CheckBox entryTiltError;
        private CheckBox entryTowing;
        private CheckBox entryAccident;
        private ToolStripMenuItem bazaDanychToolStripMenuItem;
        private ToolStripMenuItem zapiszDoBazyDanychToolStripMenuItem;
        private ComboBox edwOptionsList;
        private Label label18;
        private TabPage tbp_can;
        /// <summary>
        /// Custom controls for GPS, GSM and super-tilt data; superTiltControl is the only one of
        /// the three that the constructor subscribes to.
        /// </summary>
        private GpsControl grp_gps;
        private GsmControl grp_gsm;
        private SuperTiltControl superTiltControl;
        private ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;
        private Label label22;
        private Label label21;
        private NumericUpDown numPowerEngine;
        private Label label20;
        private NumericUpDown numPowerLevel;
        private Label label19;
        private NumericUpDown numRingMelody;
        private Label label24;
        private CheckBox chbYellowBlueButton;
        private CheckBox chbBlueButton;
        private CheckBox chbYellowButton;
        private CheckBox chbRedButton;
        /// <summary>
        /// Roaming check boxes are independent, so SMS, alarm numbers, all numbers and receiving
        /// alarm connections can be combined freely.
        /// </summary>
        private GroupBox grpRoaming;
        private CheckBox chbRoamingReceiveAlarmConnections;
        private CheckBox chbRoamingAllNumbers;
        private CheckBox chbRoamingAlarmNumbers;
        private CheckBox chbRoamingSMS;
        private TextBox urzadzenieNumerTelefonuH;
        private Label label37;
        private TextBox urzadzenieNumerTelefonuR;
        private Label label40;
        private TextBox urzadzenieNumerTelefonuY;
        private Label label35;
        private TextBox urzadzenieNumerTelefonuB;
        private Label label36;
        private TextBox urzadzenieNumerTelefonuC3;
        private Label label27;
        private TextBox urzadzenieNumerTelefonuC2;
        private Label label28;
        private TextBox urzadzenieNumerTelefonuC1;
        private Label label25;
        private TextBox urzadzenieNumerTelefonuC0;
        private Label label26;
        private Label label23;
        private CheckBox chbServiceMode;
        private CheckBox chbIncomingEn;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox1;

        /// <summary>
        /// NoInlining stops the JIT from inlining this constructor into its callers, so it keeps
        /// its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComboSTSIM151Frame() {
            // Must come first: superTiltControl and oProgramieToolStripMenuItem have no
            // initializer here and stay null until InitializeComponent, by the designer
            // convention, assigns them; subscribing before this call would throw
            // NullReferenceException.
            InitializeComponent();
            // Takes the device manager from the static DeviceManager.instance() accessor instead
            // of constructing one, and stores it in DeviceManagerInstance for the form's other
            // members.
            DeviceManagerInstance = DeviceManager.instance();
            // Leaves the form hidden after construction; it appears only once a caller shows it,
            // for example with Show() or by setting Visible to true.
            Visible = false;
            // Window icon taken from the shared project resources, the _32x32 entry.
            this.Icon = Dalmevio.Combo.Prog.Shared.Properties.Resources._32x32;
            // Routes the super-tilt control's OnEnableSuperTilt event to titltEnableDevice_Click,
            // so enabling super tilt inside that control runs the form's handler.
            superTiltControl.OnEnableSuperTilt += new EventHandler(titltEnableDevice_Click);
            // Each added subscription runs once per click, so attaching this same handler a second
            // time anywhere else would make it run twice for every click.
            oProgramieToolStripMenuItem.Click += new EventHandler(oProgramieToolStripMenuItem_Click);
            // Runs last so every control, menu item and status label already exists and has its
            // designer text before the form is translated.
            TranslateForm();
        }
    }
}
