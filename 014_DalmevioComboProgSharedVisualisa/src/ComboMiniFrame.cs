/*
 * A Windows Forms window, derived from ComboBaseForm, whose fields hold the menus, tab pages,
 * status-bar labels and input controls for reading, editing and saving device settings. The
 * constructor is the only shown code, and its order matters. It allocates the file dialog and the
 * command history, then builds the designer controls. It then stores the device manager, adjusts
 * menus and visibility, sets the icon and translates the form. Finally it subscribes to DeviceData
 * exceptions, so that each one's message goes to the device manager's log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.XmlData;
using log4net;


namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
  public partial class ComboMiniFrame : ComboBaseForm
  {

    /// <summary>
    /// Static, so every instance of the form shares one logger, and it is looked up by a fixed name
    /// rather than by type.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger( "ComboMini.ComboMiniFrame" );

    private SaveToDbEventHandler dl;
    private bool wasDataSaved;
    /// <summary>
    /// Created in the constructor rather than in InitializeComponent, before the try block, so it
    /// exists even if building the designer controls throws.
    /// </summary>
    private System.Windows.Forms.OpenFileDialog openXmlFileDialog;
    private System.ComponentModel.BackgroundWorker commandWorker;
    /// <summary>
    /// Allocated in the constructor ahead of InitializeComponent, so it is never null once
    /// construction has started.
    /// </summary>
    private List<string> commandHistoryList;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The menu, tab control and status-bar fields from here on are protected, so forms derived
    /// from this one can reach them directly.
    /// </summary>
    protected System.Windows.Forms.MenuStrip menu_main;
    protected System.Windows.Forms.TabControl tbc_properties;
    protected System.Windows.Forms.StatusStrip status_strip;
    /// <summary>
    /// The status-bar labels are declared in pairs, each lbl_ label followed by a second label,
    /// with edw and sn/lbl_sn declared further down.
    /// </summary>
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
    private System.Windows.Forms.CheckBox chb_wejscieniskiegozasilania;
    private System.Windows.Forms.CheckBox chb_ti_niskiezasilanie;
    private System.Windows.Forms.CheckBox chb_alarmweniskiegozasilania;
    private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
    private System.Windows.Forms.TabPage tbp_comm;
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
    private System.Windows.Forms.ToolStripStatusLabel edw;
    private System.Windows.Forms.GroupBox grp_dostepDoUrzadzenia;
    private System.Windows.Forms.TextBox txb_device_password;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TabPage tbp_can;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.GroupBox grp_entriesMatrix;
    private System.Windows.Forms.Label label59;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label60;
    private System.Windows.Forms.ToolStripMenuItem saveIntoDeviceToolStripMenuItem;
    private System.Windows.Forms.TabControl canTabControl;
    private System.Windows.Forms.TabPage canExpanderTabPage;
    private ComboMiniCanExpanderControl canExpanderControl;
    private System.Windows.Forms.TabPage canTranslatorTabPage;
    private CanTranslatorControl canTranslatorControl;
    private System.Windows.Forms.ToolStripMenuItem odczytajIZapiszDoPlikuToolStripMenuItem;
    private System.Windows.Forms.CheckBox chb_odwrocweniskiegozasilania;
    private System.Windows.Forms.CheckBox chb_odwrocwe2;
    private System.Windows.Forms.CheckBox chb_odwrocwesilnik;
    private System.Windows.Forms.CheckBox chb_ti_we2;
    private System.Windows.Forms.CheckBox chb_ti_wesilnik;
    private System.Windows.Forms.CheckBox chb_alarmwe2;
    private System.Windows.Forms.CheckBox chb_alarmwesilnik;
    private System.Windows.Forms.CheckBox chb_wesilnik;
    private System.Windows.Forms.Label lbl_we2;
    private System.Windows.Forms.Label label79;
    private System.Windows.Forms.CheckBox chb_we2;
    private System.Windows.Forms.CheckBox chb_odwrocwebateria;
    private System.Windows.Forms.CheckBox chb_ti_webateria;
    private System.Windows.Forms.CheckBox chb_alarmwebateria;
    private System.Windows.Forms.CheckBox chb_webateria;
    private System.Windows.Forms.Label label81;
    private System.Windows.Forms.Label label83;
    private System.Windows.Forms.Label label84;
    private System.Windows.Forms.CheckBox chb_powerGsm;
    /// <summary>
    /// The constructor hides this menu. A derived form that needs it must set Visible back to true
    /// after the base constructor has run.
    /// </summary>
    protected System.Windows.Forms.ToolStripMenuItem bazaDanychToolStripMenuItem;
    protected System.Windows.Forms.ToolStripMenuItem zapiszDoBazyDanychToolStripMenuItem;
    private RefreshPresenter refreshPresenter;
    private System.Windows.Forms.CheckBox chb_roamingSMS;
    private System.Windows.Forms.ToolStripStatusLabel lbl_sn;
    private System.Windows.Forms.ToolStripStatusLabel sn;
    private System.Windows.Forms.TabPage tbp_customCommand;
    private System.Windows.Forms.TextBox txb_command;
    private System.Windows.Forms.Button btn_sendCommand;
    private System.Windows.Forms.TextBox txb_commandHistory;
    private System.Windows.Forms.Button btn_sendFile;
    private System.Windows.Forms.GroupBox groupBox8;
    private System.Windows.Forms.CheckBox comboFindFix;
    private System.Windows.Forms.CheckBox comboTurnDetect;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.NumericUpDown nud_czaspozanikuzasilania;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.NumericUpDown nud_czasrejstracjibezzaplonu;
    private System.Windows.Forms.NumericUpDown nud_czasrejestracjirekordow;
    private System.Windows.Forms.NumericUpDown nud_gps_sleep;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label lbl_GPS_sleep;
    private System.Windows.Forms.GroupBox grb_engine_detect;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.NumericUpDown nud_engine24V;
    private System.Windows.Forms.NumericUpDown nud_engine12V;
    private System.Windows.Forms.Label lbl_24V;
    private System.Windows.Forms.Label lbl_12V;
    private System.Windows.Forms.ComboBox cmb_stacyjka;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox txb_gsmPIN;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label55;
    private System.Windows.Forms.CheckBox chb_showPasswords;
    private System.Windows.Forms.ComboBox cmbSirenTime;
    private System.Windows.Forms.TabPage tbp_statusgps;
    private GpsControl grp_gps;
    private GsmControl grp_gsm;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.NumericUpDown nud_czasrejestracjiroamingbezzaplonu;
    private System.Windows.Forms.NumericUpDown nud_czasrejestracjiroaming;
    private System.Windows.Forms.Label roamingBezZaplonu;
    private System.Windows.Forms.Label roamingZzaplonemLabel;
    private System.Windows.Forms.CheckBox roamingInfoSms;
    private System.Windows.Forms.Label turnDetectAngleLabel;
    private System.Windows.Forms.NumericUpDown nud_turnDetectTime;
    private System.Windows.Forms.NumericUpDown nud_turnDetectAngle;
    private System.Windows.Forms.Label turnDetectTimeLabel;
    private System.Windows.Forms.Label label122;
    private System.Windows.Forms.Label label123;
    private System.Windows.Forms.GroupBox grpHomeNetwork;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.NumericUpDown nud_HomeNetwork;
    private System.Windows.Forms.Label lblHomeNetworkTime;
    private System.Windows.Forms.TextBox tb_HomeNetworkCode;
    private System.Windows.Forms.Label lblHomeNetworkCode;
    private System.Windows.Forms.Label label11;


    /// <summary>
    /// Asks the JIT not to inline this constructor, so it keeps its own frame in stack traces.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    public ComboMiniFrame()
    {


      // Built outside InitializeComponent, so it does not depend on the designer code succeeding.
      this.openXmlFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.commandHistoryList = new List<string>();
      // The catch below only rethrows, so any failure in these steps leaves the caller with no
      // form and the original exception.
      try
      {
        // Must come first, because the following lines dereference designer-created fields such as
        // bazaDanychToolStripMenuItem and oProgramieToolStripMenuItem, which are still null before
        // this call.
        this.InitializeComponent();
        // Stored before InitControls and TranslateForm run, so anything they do with
        // DeviceManagerInstance already has a value.
        DeviceManagerInstance = DeviceManager.instance();
        // The database menu starts hidden for every instance of this form, whatever the designer
        // set.
        this.bazaDanychToolStripMenuItem.Visible = false;
        this.InitControls();
        // The form stays hidden after construction and appears only when some caller shows it.
        this.Visible = false;

        // The icon is set in code from the Resources class, overriding any icon assigned in
        // InitializeComponent.
        this.Icon = Resources._32x32;

        // Wired after InitializeComponent, since the menu item only exists once the designer code
        // has run.
        this.oProgramieToolStripMenuItem.Click += this.oProgramieToolStripMenuItem_Click;

        // Runs after the controls exist and after InitControls, so it acts on the fully built set
        // of controls.
        this.TranslateForm();

        // DeviceData.OnExceptionOccured is reached through the type name, so this adds a handler
        // to a static event. Each constructed form adds one more handler, and none is removed in
        // the shown code, so with three frames built, one exception is logged three times. The
        // handler captures nothing from the form, so it does not keep the form alive.
        XmlData.DeviceData.OnExceptionOccured += delegate( Exception e )
        {
          // Only the exception's Message is passed to the device manager. The stack trace and
          // inner exceptions do not reach this log.
          DeviceManager.instance().LogMessage( e.Message );
        };
      }
      catch ( System.Exception )
      {
        // A bare throw rethrows the same exception object with its original stack trace, so
        // callers see where the failure began inside InitializeComponent, InitControls or
        // TranslateForm.
        throw;
      }
    }
  }
}
