namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    partial class OpenComboFrame
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.status_strip = new System.Windows.Forms.StatusStrip();
            this.lbl_hardware = new System.Windows.Forms.ToolStripStatusLabel();
            this.hard = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_program_type = new System.Windows.Forms.ToolStripStatusLabel();
            this.soft = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_program_version = new System.Windows.Forms.ToolStripStatusLabel();
            this.vsoft = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_date = new System.Windows.Forms.ToolStripStatusLabel();
            this.date = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_loader = new System.Windows.Forms.ToolStripStatusLabel();
            this.loader = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_connection_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.connection = new System.Windows.Forms.ToolStripStatusLabel();
            this.menu_main = new System.Windows.Forms.MenuStrip();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zakonczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adzenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odczytajKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.saveImageFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tmr_status = new System.Windows.Forms.Timer(this.components);
            this.tbp_parameters = new System.Windows.Forms.TabPage();
            this.grp_alarm = new System.Windows.Forms.GroupBox();
            this.chb_alarmpolaczeniebluetooth = new System.Windows.Forms.CheckBox();
            this.chb_alarmwesilnik = new System.Windows.Forms.CheckBox();
            this.chb_alarmwestacyjka = new System.Windows.Forms.CheckBox();
            this.chb_alarmwedodatkowe2 = new System.Windows.Forms.CheckBox();
            this.chb_alarmwedodatkowe1 = new System.Windows.Forms.CheckBox();
            this.chb_alarmwemechaniczne = new System.Windows.Forms.CheckBox();
            this.chb_alarmweniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.grp_voltage = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txb_napieciedzialaniaurzadzenia = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txb_in_voltage = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.grp_gps_status = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txb_gps_aerial_voltage = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txb_gps_voltage = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.grp_zbiornikpaliwa2 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tb_poziompaliwa2 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tb_poziompaliwa1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbp_config = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.nud_czasrejstracjibezzaplonu = new System.Windows.Forms.NumericUpDown();
            this.nud_czasrejestracjirekordow = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_edwoptions = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txb_device_password = new System.Windows.Forms.TextBox();
            this.txb_apn_ipport_second = new System.Windows.Forms.TextBox();
            this.txb_apn_ipport = new System.Windows.Forms.TextBox();
            this.txb_apn_password = new System.Windows.Forms.TextBox();
            this.txb_apn_user = new System.Windows.Forms.TextBox();
            this.txb_apn_name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grpb_gprs = new System.Windows.Forms.GroupBox();
            this.chb_roaming_gprs = new System.Windows.Forms.CheckBox();
            this.chb_continous_gprs = new System.Windows.Forms.CheckBox();
            this.chb_allow_gprs = new System.Windows.Forms.CheckBox();
            this.lbl_second_apn_ip = new System.Windows.Forms.Label();
            this.lbl_apn_ip = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_apn_user = new System.Windows.Forms.Label();
            this.lbl_apn_name = new System.Windows.Forms.Label();
            this.tbp_entries = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chb_blokadawedodatkowe2 = new System.Windows.Forms.CheckBox();
            this.chb_blokadawedodatkowe1 = new System.Windows.Forms.CheckBox();
            this.chb_blokadawemechaniczne = new System.Windows.Forms.CheckBox();
            this.chb_blokadaweniskiegozasilania = new System.Windows.Forms.CheckBox();
            this.tbc_properties = new System.Windows.Forms.TabControl();
            this.gpsStatus = new System.Windows.Forms.TabPage();
            this.gpsStatusGroup = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gpsLiczbaSatelitow = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gpsPredkosc = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.gpsKierunek = new System.Windows.Forms.TextBox();
            this.gpsWspGeogr = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.status_strip.SuspendLayout();
            this.menu_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tbp_parameters.SuspendLayout();
            this.grp_alarm.SuspendLayout();
            this.grp_voltage.SuspendLayout();
            this.grp_gps_status.SuspendLayout();
            this.grp_zbiornikpaliwa2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbp_config.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).BeginInit();
            this.grpb_gprs.SuspendLayout();
            this.tbp_entries.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tbc_properties.SuspendLayout();
            this.gpsStatus.SuspendLayout();
            this.gpsStatusGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // status_strip
            // 
            this.status_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_hardware,
            this.hard,
            this.lbl_program_type,
            this.soft,
            this.lbl_program_version,
            this.vsoft,
            this.lbl_date,
            this.date,
            this.lbl_loader,
            this.loader,
            this.lbl_connection_status,
            this.connection});
            this.status_strip.Location = new System.Drawing.Point(0, 409);
            this.status_strip.Name = "status_strip";
            this.status_strip.Size = new System.Drawing.Size(710, 22);
            this.status_strip.TabIndex = 0;
            this.status_strip.Text = "status_strip";
            // 
            // lbl_hardware
            // 
            this.lbl_hardware.Name = "lbl_hardware";
            this.lbl_hardware.Size = new System.Drawing.Size(97, 17);
            this.lbl_hardware.Text = "Hardware:";
            // 
            // hard
            // 
            this.hard.Name = "hard";
            this.hard.Size = new System.Drawing.Size(55, 17);
            this.hard.Text = "-";
            // 
            // lbl_program_type
            // 
            this.lbl_program_type.Name = "lbl_program_type";
            this.lbl_program_type.Size = new System.Drawing.Size(86, 17);
            this.lbl_program_type.Text = "Program type:";
            // 
            // soft
            // 
            this.soft.Name = "soft";
            this.soft.Size = new System.Drawing.Size(52, 17);
            this.soft.Text = "-";
            // 
            // lbl_program_version
            // 
            this.lbl_program_version.Name = "lbl_program_version";
            this.lbl_program_version.Size = new System.Drawing.Size(101, 17);
            this.lbl_program_version.Text = "Program version:";
            // 
            // vsoft
            // 
            this.vsoft.Name = "vsoft";
            this.vsoft.Size = new System.Drawing.Size(43, 17);
            this.vsoft.Text = "-";
            // 
            // lbl_date
            // 
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(34, 17);
            this.lbl_date.Text = "Date:";
            // 
            // date
            // 
            this.date.Name = "date";
            this.date.Size = new System.Drawing.Size(49, 17);
            this.date.Text = "-";
            // 
            // lbl_loader
            // 
            this.lbl_loader.Name = "lbl_loader";
            this.lbl_loader.Size = new System.Drawing.Size(46, 17);
            this.lbl_loader.Text = "Loader:";
            // 
            // loader
            // 
            this.loader.Name = "loader";
            this.loader.Size = new System.Drawing.Size(46, 17);
            this.loader.Text = "-";
            // 
            // lbl_connection_status
            // 
            this.lbl_connection_status.Name = "lbl_connection_status";
            this.lbl_connection_status.Size = new System.Drawing.Size(101, 15);
            this.lbl_connection_status.Text = "Connection:";
            // 
            // connection
            // 
            this.connection.Name = "connection";
            this.connection.Size = new System.Drawing.Size(118, 15);
            this.connection.Text = "-";
            // 
            // menu_main
            // 
            this.menu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem,
            this.adzenieToolStripMenuItem,
            this.pomocToolStripMenuItem});
            this.menu_main.Location = new System.Drawing.Point(0, 0);
            this.menu_main.Name = "menu_main";
            this.menu_main.Size = new System.Drawing.Size(710, 24);
            this.menu_main.TabIndex = 1;
            this.menu_main.Text = "menu_main";
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otwórzToolStripMenuItem,
            this.zapiszJakoToolStripMenuItem,
            this.zakonczToolStripMenuItem});
            this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            this.plikToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.plikToolStripMenuItem.Text = "File";
            // 
            // otwórzToolStripMenuItem
            // 
            this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            this.otwórzToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.otwórzToolStripMenuItem.Text = "Open";
            this.otwórzToolStripMenuItem.Click += new System.EventHandler(this.otwórzToolStripMenuItem_Click);
            // 
            // zapiszJakoToolStripMenuItem
            // 
            this.zapiszJakoToolStripMenuItem.Name = "zapiszJakoToolStripMenuItem";
            this.zapiszJakoToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.zapiszJakoToolStripMenuItem.Text = "Save as";
            this.zapiszJakoToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
            // 
            // zakonczToolStripMenuItem
            // 
            this.zakonczToolStripMenuItem.Name = "zakonczToolStripMenuItem";
            this.zakonczToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.zakonczToolStripMenuItem.Text = "Exit";
            this.zakonczToolStripMenuItem.Click += new System.EventHandler(this.zakonczToolStripMenuItem_Click);
            // 
            // adzenieToolStripMenuItem
            // 
            this.adzenieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odczytajKonfiguracjeToolStripMenuItem,
            this.zapiszKonfiguracjeToolStripMenuItem});
            this.adzenieToolStripMenuItem.Name = "adzenieToolStripMenuItem";
            this.adzenieToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.adzenieToolStripMenuItem.Text = "Device";
            // 
            // odczytajKonfiguracjeToolStripMenuItem
            // 
            this.odczytajKonfiguracjeToolStripMenuItem.Name = "odczytajKonfiguracjeToolStripMenuItem";
            this.odczytajKonfiguracjeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.odczytajKonfiguracjeToolStripMenuItem.Text = "Read configuration";
            this.odczytajKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(this.odczytajKonfiguracjeToolStripMenuItem_Click);
            // 
            // zapiszKonfiguracjeToolStripMenuItem
            // 
            this.zapiszKonfiguracjeToolStripMenuItem.Name = "zapiszKonfiguracjeToolStripMenuItem";
            this.zapiszKonfiguracjeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.zapiszKonfiguracjeToolStripMenuItem.Text = "Write configuration";
            this.zapiszKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(this.zapiszKonfiguracjeToolStripMenuItem_Click);
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgramieToolStripMenuItem});
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            this.pomocToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.pomocToolStripMenuItem.Text = "Help";
            // 
            // oProgramieToolStripMenuItem
            // 
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            this.oProgramieToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.oProgramieToolStripMenuItem.Text = "About";
            this.oProgramieToolStripMenuItem.Click += new System.EventHandler(this.oProgramieToolStripMenuItem_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // saveImageFileDialog
            // 
            this.saveImageFileDialog.DefaultExt = "xml";
            this.saveImageFileDialog.Filter = "XML files (*.xml)|*.xml";
            // 
            // openImageFileDialog
            // 
            this.openImageFileDialog.DefaultExt = "xml";
            this.openImageFileDialog.Filter = "XML files (*.xml)|*.xml";
            // 
            // tmr_status
            // 
            this.tmr_status.Interval = 3000;
            this.tmr_status.Tick += new System.EventHandler(this.tmr_status_Tick);
            // 
            // tbp_parameters
            // 
            this.tbp_parameters.Controls.Add(this.grp_alarm);
            this.tbp_parameters.Controls.Add(this.grp_voltage);
            this.tbp_parameters.Controls.Add(this.grp_gps_status);
            this.tbp_parameters.Controls.Add(this.grp_zbiornikpaliwa2);
            this.tbp_parameters.Controls.Add(this.groupBox1);
            this.tbp_parameters.Location = new System.Drawing.Point(4, 22);
            this.tbp_parameters.Name = "tbp_parameters";
            this.tbp_parameters.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_parameters.Size = new System.Drawing.Size(678, 339);
            this.tbp_parameters.TabIndex = 3;
            this.tbp_parameters.Text = "Parameters";
            this.tbp_parameters.UseVisualStyleBackColor = true;
            // 
            // grp_alarm
            // 
            this.grp_alarm.Controls.Add(this.chb_alarmpolaczeniebluetooth);
            this.grp_alarm.Controls.Add(this.chb_alarmwesilnik);
            this.grp_alarm.Controls.Add(this.chb_alarmwestacyjka);
            this.grp_alarm.Controls.Add(this.chb_alarmwedodatkowe2);
            this.grp_alarm.Controls.Add(this.chb_alarmwedodatkowe1);
            this.grp_alarm.Controls.Add(this.chb_alarmwemechaniczne);
            this.grp_alarm.Controls.Add(this.chb_alarmweniskiegozasilania);
            this.grp_alarm.Location = new System.Drawing.Point(6, 19);
            this.grp_alarm.Name = "grp_alarm";
            this.grp_alarm.Size = new System.Drawing.Size(666, 143);
            this.grp_alarm.TabIndex = 47;
            this.grp_alarm.TabStop = false;
            this.grp_alarm.Text = "Inputs state";
            // 
            // chb_alarmpolaczeniebluetooth
            // 
            this.chb_alarmpolaczeniebluetooth.AutoSize = true;
            this.chb_alarmpolaczeniebluetooth.Enabled = false;
            this.chb_alarmpolaczeniebluetooth.Location = new System.Drawing.Point(325, 86);
            this.chb_alarmpolaczeniebluetooth.Name = "chb_alarmpolaczeniebluetooth";
            this.chb_alarmpolaczeniebluetooth.Size = new System.Drawing.Size(167, 17);
            this.chb_alarmpolaczeniebluetooth.TabIndex = 36;
            this.chb_alarmpolaczeniebluetooth.Text = "Bluetooth connection";
            this.chb_alarmpolaczeniebluetooth.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwesilnik
            // 
            this.chb_alarmwesilnik.AutoSize = true;
            this.chb_alarmwesilnik.Enabled = false;
            this.chb_alarmwesilnik.Location = new System.Drawing.Point(325, 54);
            this.chb_alarmwesilnik.Name = "chb_alarmwesilnik";
            this.chb_alarmwesilnik.Size = new System.Drawing.Size(90, 17);
            this.chb_alarmwesilnik.TabIndex = 35;
            this.chb_alarmwesilnik.Text = "Engine input";
            this.chb_alarmwesilnik.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwestacyjka
            // 
            this.chb_alarmwestacyjka.AutoSize = true;
            this.chb_alarmwestacyjka.Enabled = false;
            this.chb_alarmwestacyjka.Location = new System.Drawing.Point(325, 20);
            this.chb_alarmwestacyjka.Name = "chb_alarmwestacyjka";
            this.chb_alarmwestacyjka.Size = new System.Drawing.Size(106, 17);
            this.chb_alarmwestacyjka.TabIndex = 34;
            this.chb_alarmwestacyjka.Text = "Ignition input";
            this.chb_alarmwestacyjka.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwedodatkowe2
            // 
            this.chb_alarmwedodatkowe2.AutoSize = true;
            this.chb_alarmwedodatkowe2.Enabled = false;
            this.chb_alarmwedodatkowe2.Location = new System.Drawing.Point(27, 120);
            this.chb_alarmwedodatkowe2.Name = "chb_alarmwedodatkowe2";
            this.chb_alarmwedodatkowe2.Size = new System.Drawing.Size(129, 17);
            this.chb_alarmwedodatkowe2.TabIndex = 33;
            this.chb_alarmwedodatkowe2.Text = "Additional input 2";
            this.chb_alarmwedodatkowe2.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwedodatkowe1
            // 
            this.chb_alarmwedodatkowe1.AutoSize = true;
            this.chb_alarmwedodatkowe1.Enabled = false;
            this.chb_alarmwedodatkowe1.Location = new System.Drawing.Point(27, 86);
            this.chb_alarmwedodatkowe1.Name = "chb_alarmwedodatkowe1";
            this.chb_alarmwedodatkowe1.Size = new System.Drawing.Size(129, 17);
            this.chb_alarmwedodatkowe1.TabIndex = 32;
            this.chb_alarmwedodatkowe1.Text = "Additional input 1";
            this.chb_alarmwedodatkowe1.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwemechaniczne
            // 
            this.chb_alarmwemechaniczne.AutoSize = true;
            this.chb_alarmwemechaniczne.Enabled = false;
            this.chb_alarmwemechaniczne.Location = new System.Drawing.Point(27, 54);
            this.chb_alarmwemechaniczne.Name = "chb_alarmwemechaniczne";
            this.chb_alarmwemechaniczne.Size = new System.Drawing.Size(130, 17);
            this.chb_alarmwemechaniczne.TabIndex = 31;
            this.chb_alarmwemechaniczne.Text = "Mechanical input";
            this.chb_alarmwemechaniczne.UseVisualStyleBackColor = true;
            // 
            // chb_alarmweniskiegozasilania
            // 
            this.chb_alarmweniskiegozasilania.AutoSize = true;
            this.chb_alarmweniskiegozasilania.Enabled = false;
            this.chb_alarmweniskiegozasilania.Location = new System.Drawing.Point(27, 20);
            this.chb_alarmweniskiegozasilania.Name = "chb_alarmweniskiegozasilania";
            this.chb_alarmweniskiegozasilania.Size = new System.Drawing.Size(149, 17);
            this.chb_alarmweniskiegozasilania.TabIndex = 30;
            this.chb_alarmweniskiegozasilania.Text = "Low supply voltage input";
            this.chb_alarmweniskiegozasilania.UseVisualStyleBackColor = true;
            // 
            // grp_voltage
            // 
            this.grp_voltage.Controls.Add(this.label42);
            this.grp_voltage.Controls.Add(this.label43);
            this.grp_voltage.Controls.Add(this.txb_napieciedzialaniaurzadzenia);
            this.grp_voltage.Controls.Add(this.label44);
            this.grp_voltage.Controls.Add(this.txb_in_voltage);
            this.grp_voltage.Controls.Add(this.label45);
            this.grp_voltage.Location = new System.Drawing.Point(6, 22);
            this.grp_voltage.Name = "grp_voltage";
            this.grp_voltage.Size = new System.Drawing.Size(41, 21);
            this.grp_voltage.TabIndex = 46;
            this.grp_voltage.TabStop = false;
            this.grp_voltage.Text = "Voltage";
            this.grp_voltage.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(288, 63);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(14, 13);
            this.label42.TabIndex = 48;
            this.label42.Text = "V";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(288, 37);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(14, 13);
            this.label43.TabIndex = 47;
            this.label43.Text = "V";
            // 
            // txb_napieciedzialaniaurzadzenia
            // 
            this.txb_napieciedzialaniaurzadzenia.Location = new System.Drawing.Point(177, 60);
            this.txb_napieciedzialaniaurzadzenia.Name = "txb_napieciedzialaniaurzadzenia";
            this.txb_napieciedzialaniaurzadzenia.ReadOnly = true;
            this.txb_napieciedzialaniaurzadzenia.Size = new System.Drawing.Size(107, 20);
            this.txb_napieciedzialaniaurzadzenia.TabIndex = 46;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(13, 63);
            this.label44.MaximumSize = new System.Drawing.Size(150, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(131, 13);
            this.label44.TabIndex = 45;
            this.label44.Text = "Device operating voltage:";
            // 
            // txb_in_voltage
            // 
            this.txb_in_voltage.Location = new System.Drawing.Point(177, 34);
            this.txb_in_voltage.Name = "txb_in_voltage";
            this.txb_in_voltage.ReadOnly = true;
            this.txb_in_voltage.Size = new System.Drawing.Size(107, 20);
            this.txb_in_voltage.TabIndex = 44;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(13, 37);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(95, 13);
            this.label45.TabIndex = 43;
            this.label45.Text = "Input voltage:";
            // 
            // grp_gps_status
            // 
            this.grp_gps_status.Controls.Add(this.label38);
            this.grp_gps_status.Controls.Add(this.label39);
            this.grp_gps_status.Controls.Add(this.txb_gps_aerial_voltage);
            this.grp_gps_status.Controls.Add(this.label40);
            this.grp_gps_status.Controls.Add(this.txb_gps_voltage);
            this.grp_gps_status.Controls.Add(this.label41);
            this.grp_gps_status.Location = new System.Drawing.Point(318, 22);
            this.grp_gps_status.Name = "grp_gps_status";
            this.grp_gps_status.Size = new System.Drawing.Size(17, 30);
            this.grp_gps_status.TabIndex = 46;
            this.grp_gps_status.TabStop = false;
            this.grp_gps_status.Text = "GPS";
            this.grp_gps_status.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(282, 63);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(14, 13);
            this.label38.TabIndex = 48;
            this.label38.Text = "V";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(282, 36);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(14, 13);
            this.label39.TabIndex = 47;
            this.label39.Text = "V";
            // 
            // txb_gps_aerial_voltage
            // 
            this.txb_gps_aerial_voltage.Location = new System.Drawing.Point(169, 59);
            this.txb_gps_aerial_voltage.Name = "txb_gps_aerial_voltage";
            this.txb_gps_aerial_voltage.ReadOnly = true;
            this.txb_gps_aerial_voltage.Size = new System.Drawing.Size(107, 20);
            this.txb_gps_aerial_voltage.TabIndex = 46;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 62);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(87, 13);
            this.label40.TabIndex = 45;
            this.label40.Text = "Aerial voltage:";
            // 
            // txb_gps_voltage
            // 
            this.txb_gps_voltage.Location = new System.Drawing.Point(169, 33);
            this.txb_gps_voltage.Name = "txb_gps_voltage";
            this.txb_gps_voltage.ReadOnly = true;
            this.txb_gps_voltage.Size = new System.Drawing.Size(107, 20);
            this.txb_gps_voltage.TabIndex = 44;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 37);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(52, 13);
            this.label41.TabIndex = 43;
            this.label41.Text = "Voltage:";
            // 
            // grp_zbiornikpaliwa2
            // 
            this.grp_zbiornikpaliwa2.Controls.Add(this.label36);
            this.grp_zbiornikpaliwa2.Controls.Add(this.tb_poziompaliwa2);
            this.grp_zbiornikpaliwa2.Controls.Add(this.label37);
            this.grp_zbiornikpaliwa2.Location = new System.Drawing.Point(318, 123);
            this.grp_zbiornikpaliwa2.Name = "grp_zbiornikpaliwa2";
            this.grp_zbiornikpaliwa2.Size = new System.Drawing.Size(31, 20);
            this.grp_zbiornikpaliwa2.TabIndex = 29;
            this.grp_zbiornikpaliwa2.TabStop = false;
            this.grp_zbiornikpaliwa2.Text = "Fuel tank 2";
            this.grp_zbiornikpaliwa2.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(285, 26);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(15, 13);
            this.label36.TabIndex = 49;
            this.label36.Text = "%";
            // 
            // tb_poziompaliwa2
            // 
            this.tb_poziompaliwa2.Location = new System.Drawing.Point(174, 26);
            this.tb_poziompaliwa2.Name = "tb_poziompaliwa2";
            this.tb_poziompaliwa2.ReadOnly = true;
            this.tb_poziompaliwa2.Size = new System.Drawing.Size(102, 20);
            this.tb_poziompaliwa2.TabIndex = 48;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 28);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(77, 13);
            this.label37.TabIndex = 47;
            this.label37.Text = "Fuel level:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.tb_poziompaliwa1);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Location = new System.Drawing.Point(6, 123);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(41, 20);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fuel tank 1";
            this.groupBox1.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(281, 28);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(15, 13);
            this.label34.TabIndex = 46;
            this.label34.Text = "%";
            // 
            // tb_poziompaliwa1
            // 
            this.tb_poziompaliwa1.Location = new System.Drawing.Point(170, 25);
            this.tb_poziompaliwa1.Name = "tb_poziompaliwa1";
            this.tb_poziompaliwa1.ReadOnly = true;
            this.tb_poziompaliwa1.Size = new System.Drawing.Size(107, 20);
            this.tb_poziompaliwa1.TabIndex = 45;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(13, 28);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 13);
            this.label35.TabIndex = 44;
            this.label35.Text = "Fuel level:";
            // 
            // tbp_config
            // 
            this.tbp_config.Controls.Add(this.label6);
            this.tbp_config.Controls.Add(this.label23);
            this.tbp_config.Controls.Add(this.nud_czasrejstracjibezzaplonu);
            this.tbp_config.Controls.Add(this.nud_czasrejestracjirekordow);
            this.tbp_config.Controls.Add(this.label9);
            this.tbp_config.Controls.Add(this.label8);
            this.tbp_config.Controls.Add(this.cmb_edwoptions);
            this.tbp_config.Controls.Add(this.label10);
            this.tbp_config.Controls.Add(this.txb_device_password);
            this.tbp_config.Controls.Add(this.txb_apn_ipport_second);
            this.tbp_config.Controls.Add(this.txb_apn_ipport);
            this.tbp_config.Controls.Add(this.txb_apn_password);
            this.tbp_config.Controls.Add(this.txb_apn_user);
            this.tbp_config.Controls.Add(this.txb_apn_name);
            this.tbp_config.Controls.Add(this.label3);
            this.tbp_config.Controls.Add(this.grpb_gprs);
            this.tbp_config.Controls.Add(this.lbl_second_apn_ip);
            this.tbp_config.Controls.Add(this.lbl_apn_ip);
            this.tbp_config.Controls.Add(this.label2);
            this.tbp_config.Controls.Add(this.lbl_apn_user);
            this.tbp_config.Controls.Add(this.lbl_apn_name);
            this.tbp_config.Location = new System.Drawing.Point(4, 22);
            this.tbp_config.Name = "tbp_config";
            this.tbp_config.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_config.Size = new System.Drawing.Size(678, 339);
            this.tbp_config.TabIndex = 0;
            this.tbp_config.Text = "Configuration";
            this.tbp_config.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(600, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "s";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(601, 145);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 13);
            this.label23.TabIndex = 54;
            this.label23.Text = "s";
            // 
            // nud_czasrejstracjibezzaplonu
            // 
            this.nud_czasrejstracjibezzaplonu.Location = new System.Drawing.Point(513, 143);
            this.nud_czasrejstracjibezzaplonu.Name = "nud_czasrejstracjibezzaplonu";
            this.nud_czasrejstracjibezzaplonu.Size = new System.Drawing.Size(75, 20);
            this.nud_czasrejstracjibezzaplonu.TabIndex = 53;
            this.nud_czasrejstracjibezzaplonu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nud_czasrejestracjirekordow
            // 
            this.nud_czasrejestracjirekordow.Location = new System.Drawing.Point(514, 201);
            this.nud_czasrejestracjirekordow.Name = "nud_czasrejestracjirekordow";
            this.nud_czasrejestracjirekordow.Size = new System.Drawing.Size(75, 20);
            this.nud_czasrejestracjirekordow.TabIndex = 52;
            this.nud_czasrejestracjirekordow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(343, 143);
            this.label9.MaximumSize = new System.Drawing.Size(170, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 26);
            this.label9.TabIndex = 51;
            this.label9.Text = "Record interval with ignition off:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(343, 203);
            this.label8.MaximumSize = new System.Drawing.Size(170, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 26);
            this.label8.TabIndex = 50;
            this.label8.Text = "Record interval:";
            // 
            // cmb_edwoptions
            // 
            this.cmb_edwoptions.FormattingEnabled = true;
            this.cmb_edwoptions.Items.AddRange(new object[] {
            "Option 1",
            "Option 2",
            "Option 3"});
            this.cmb_edwoptions.Location = new System.Drawing.Point(515, 423);
            this.cmb_edwoptions.Name = "cmb_edwoptions";
            this.cmb_edwoptions.Size = new System.Drawing.Size(145, 21);
            this.cmb_edwoptions.TabIndex = 33;
            this.cmb_edwoptions.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(362, 423);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 34;
            this.label10.Text = "Options:";
            this.label10.Visible = false;
            // 
            // txb_device_password
            // 
            this.txb_device_password.Location = new System.Drawing.Point(178, 186);
            this.txb_device_password.Name = "txb_device_password";
            this.txb_device_password.Size = new System.Drawing.Size(145, 20);
            this.txb_device_password.TabIndex = 30;
            this.txb_device_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_apn_ipport_second
            // 
            this.txb_apn_ipport_second.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txb_apn_ipport_second.Location = new System.Drawing.Point(178, 149);
            this.txb_apn_ipport_second.Name = "txb_apn_ipport_second";
            this.txb_apn_ipport_second.Size = new System.Drawing.Size(145, 20);
            this.txb_apn_ipport_second.TabIndex = 9;
            this.txb_apn_ipport_second.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_apn_ipport
            // 
            this.txb_apn_ipport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txb_apn_ipport.Location = new System.Drawing.Point(178, 117);
            this.txb_apn_ipport.Name = "txb_apn_ipport";
            this.txb_apn_ipport.Size = new System.Drawing.Size(145, 20);
            this.txb_apn_ipport.TabIndex = 7;
            this.txb_apn_ipport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_apn_password
            // 
            this.txb_apn_password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txb_apn_password.Location = new System.Drawing.Point(178, 85);
            this.txb_apn_password.Name = "txb_apn_password";
            this.txb_apn_password.Size = new System.Drawing.Size(145, 20);
            this.txb_apn_password.TabIndex = 5;
            this.txb_apn_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_apn_user
            // 
            this.txb_apn_user.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txb_apn_user.Location = new System.Drawing.Point(178, 53);
            this.txb_apn_user.Name = "txb_apn_user";
            this.txb_apn_user.Size = new System.Drawing.Size(145, 20);
            this.txb_apn_user.TabIndex = 3;
            this.txb_apn_user.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_apn_name
            // 
            this.txb_apn_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txb_apn_name.Location = new System.Drawing.Point(178, 21);
            this.txb_apn_name.Name = "txb_apn_name";
            this.txb_apn_name.Size = new System.Drawing.Size(145, 20);
            this.txb_apn_name.TabIndex = 1;
            this.txb_apn_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Device password:";
            // 
            // grpb_gprs
            // 
            this.grpb_gprs.Controls.Add(this.chb_roaming_gprs);
            this.grpb_gprs.Controls.Add(this.chb_continous_gprs);
            this.grpb_gprs.Controls.Add(this.chb_allow_gprs);
            this.grpb_gprs.Location = new System.Drawing.Point(346, 18);
            this.grpb_gprs.Name = "grpb_gprs";
            this.grpb_gprs.Size = new System.Drawing.Size(314, 109);
            this.grpb_gprs.TabIndex = 15;
            this.grpb_gprs.TabStop = false;
            this.grpb_gprs.Text = "GPRS";
            // 
            // chb_roaming_gprs
            // 
            this.chb_roaming_gprs.AutoSize = true;
            this.chb_roaming_gprs.Location = new System.Drawing.Point(148, 27);
            this.chb_roaming_gprs.Name = "chb_roaming_gprs";
            this.chb_roaming_gprs.Size = new System.Drawing.Size(113, 17);
            this.chb_roaming_gprs.TabIndex = 2;
            this.chb_roaming_gprs.Text = "GPRS roaming";
            this.chb_roaming_gprs.UseVisualStyleBackColor = true;
            // 
            // chb_continous_gprs
            // 
            this.chb_continous_gprs.AutoSize = true;
            this.chb_continous_gprs.Location = new System.Drawing.Point(19, 64);
            this.chb_continous_gprs.Name = "chb_continous_gprs";
            this.chb_continous_gprs.Size = new System.Drawing.Size(168, 17);
            this.chb_continous_gprs.TabIndex = 1;
            this.chb_continous_gprs.Text = "Night transmission mode";
            this.chb_continous_gprs.UseVisualStyleBackColor = true;
            // 
            // chb_allow_gprs
            // 
            this.chb_allow_gprs.AutoSize = true;
            this.chb_allow_gprs.Location = new System.Drawing.Point(19, 27);
            this.chb_allow_gprs.Name = "chb_allow_gprs";
            this.chb_allow_gprs.Size = new System.Drawing.Size(91, 17);
            this.chb_allow_gprs.TabIndex = 0;
            this.chb_allow_gprs.Text = "GPRS on";
            this.chb_allow_gprs.UseVisualStyleBackColor = true;
            // 
            // lbl_second_apn_ip
            // 
            this.lbl_second_apn_ip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_second_apn_ip.AutoEllipsis = true;
            this.lbl_second_apn_ip.AutoSize = true;
            this.lbl_second_apn_ip.Location = new System.Drawing.Point(23, 149);
            this.lbl_second_apn_ip.MaximumSize = new System.Drawing.Size(141, 0);
            this.lbl_second_apn_ip.Name = "lbl_second_apn_ip";
            this.lbl_second_apn_ip.Size = new System.Drawing.Size(138, 26);
            this.lbl_second_apn_ip.TabIndex = 8;
            this.lbl_second_apn_ip.Text = "Second server IP:port:";
            // 
            // lbl_apn_ip
            // 
            this.lbl_apn_ip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_apn_ip.AutoSize = true;
            this.lbl_apn_ip.Location = new System.Drawing.Point(23, 120);
            this.lbl_apn_ip.Name = "lbl_apn_ip";
            this.lbl_apn_ip.Size = new System.Drawing.Size(141, 13);
            this.lbl_apn_ip.TabIndex = 6;
            this.lbl_apn_ip.Text = "Server IP:port:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "APN password:";
            // 
            // lbl_apn_user
            // 
            this.lbl_apn_user.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_apn_user.AutoSize = true;
            this.lbl_apn_user.Location = new System.Drawing.Point(23, 56);
            this.lbl_apn_user.Name = "lbl_apn_user";
            this.lbl_apn_user.Size = new System.Drawing.Size(90, 13);
            this.lbl_apn_user.TabIndex = 2;
            this.lbl_apn_user.Text = "APN user:";
            // 
            // lbl_apn_name
            // 
            this.lbl_apn_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_apn_name.AutoSize = true;
            this.lbl_apn_name.Location = new System.Drawing.Point(23, 24);
            this.lbl_apn_name.Name = "lbl_apn_name";
            this.lbl_apn_name.Size = new System.Drawing.Size(68, 13);
            this.lbl_apn_name.TabIndex = 0;
            this.lbl_apn_name.Text = "APN name:";
            // 
            // tbp_entries
            // 
            this.tbp_entries.Controls.Add(this.groupBox3);
            this.tbp_entries.Location = new System.Drawing.Point(4, 22);
            this.tbp_entries.Name = "tbp_entries";
            this.tbp_entries.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_entries.Size = new System.Drawing.Size(678, 339);
            this.tbp_entries.TabIndex = 1;
            this.tbp_entries.Text = "Inputs";
            this.tbp_entries.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chb_blokadawedodatkowe2);
            this.groupBox3.Controls.Add(this.chb_blokadawedodatkowe1);
            this.groupBox3.Controls.Add(this.chb_blokadawemechaniczne);
            this.groupBox3.Controls.Add(this.chb_blokadaweniskiegozasilania);
            this.groupBox3.Location = new System.Drawing.Point(16, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(639, 113);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Blocked inputs";
            // 
            // chb_blokadawedodatkowe2
            // 
            this.chb_blokadawedodatkowe2.AutoSize = true;
            this.chb_blokadawedodatkowe2.Location = new System.Drawing.Point(390, 70);
            this.chb_blokadawedodatkowe2.Name = "chb_blokadawedodatkowe2";
            this.chb_blokadawedodatkowe2.Size = new System.Drawing.Size(129, 17);
            this.chb_blokadawedodatkowe2.TabIndex = 33;
            this.chb_blokadawedodatkowe2.Text = "Additional input 2";
            this.chb_blokadawedodatkowe2.UseVisualStyleBackColor = true;
            // 
            // chb_blokadawedodatkowe1
            // 
            this.chb_blokadawedodatkowe1.AutoSize = true;
            this.chb_blokadawedodatkowe1.Location = new System.Drawing.Point(390, 36);
            this.chb_blokadawedodatkowe1.Name = "chb_blokadawedodatkowe1";
            this.chb_blokadawedodatkowe1.Size = new System.Drawing.Size(129, 17);
            this.chb_blokadawedodatkowe1.TabIndex = 32;
            this.chb_blokadawedodatkowe1.Text = "Additional input 1";
            this.chb_blokadawedodatkowe1.UseVisualStyleBackColor = true;
            // 
            // chb_blokadawemechaniczne
            // 
            this.chb_blokadawemechaniczne.AutoSize = true;
            this.chb_blokadawemechaniczne.Location = new System.Drawing.Point(30, 70);
            this.chb_blokadawemechaniczne.Name = "chb_blokadawemechaniczne";
            this.chb_blokadawemechaniczne.Size = new System.Drawing.Size(130, 17);
            this.chb_blokadawemechaniczne.TabIndex = 31;
            this.chb_blokadawemechaniczne.Text = "Mechanical input";
            this.chb_blokadawemechaniczne.UseVisualStyleBackColor = true;
            // 
            // chb_blokadaweniskiegozasilania
            // 
            this.chb_blokadaweniskiegozasilania.AutoSize = true;
            this.chb_blokadaweniskiegozasilania.Location = new System.Drawing.Point(30, 36);
            this.chb_blokadaweniskiegozasilania.Name = "chb_blokadaweniskiegozasilania";
            this.chb_blokadaweniskiegozasilania.Size = new System.Drawing.Size(149, 17);
            this.chb_blokadaweniskiegozasilania.TabIndex = 30;
            this.chb_blokadaweniskiegozasilania.Text = "Low supply voltage input";
            this.chb_blokadaweniskiegozasilania.UseVisualStyleBackColor = true;
            // 
            // tbc_properties
            // 
            this.tbc_properties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbc_properties.Controls.Add(this.tbp_entries);
            this.tbc_properties.Controls.Add(this.tbp_config);
            this.tbc_properties.Controls.Add(this.tbp_parameters);
            this.tbc_properties.Controls.Add(this.gpsStatus);
            this.tbc_properties.Location = new System.Drawing.Point(12, 27);
            this.tbc_properties.Name = "tbc_properties";
            this.tbc_properties.SelectedIndex = 0;
            this.tbc_properties.Size = new System.Drawing.Size(686, 365);
            this.tbc_properties.TabIndex = 2;
            // 
            // gpsStatus
            // 
            this.gpsStatus.Controls.Add(this.gpsStatusGroup);
            this.gpsStatus.Location = new System.Drawing.Point(4, 22);
            this.gpsStatus.Name = "gpsStatus";
            this.gpsStatus.Padding = new System.Windows.Forms.Padding(3);
            this.gpsStatus.Size = new System.Drawing.Size(678, 339);
            this.gpsStatus.TabIndex = 4;
            this.gpsStatus.Text = "GPS";
            this.gpsStatus.UseVisualStyleBackColor = true;
            // 
            // gpsStatusGroup
            // 
            this.gpsStatusGroup.Controls.Add(this.label1);
            this.gpsStatusGroup.Controls.Add(this.label4);
            this.gpsStatusGroup.Controls.Add(this.textBox1);
            this.gpsStatusGroup.Controls.Add(this.label5);
            this.gpsStatusGroup.Controls.Add(this.textBox2);
            this.gpsStatusGroup.Controls.Add(this.label7);
            this.gpsStatusGroup.Controls.Add(this.gpsLiczbaSatelitow);
            this.gpsStatusGroup.Controls.Add(this.label12);
            this.gpsStatusGroup.Controls.Add(this.label11);
            this.gpsStatusGroup.Controls.Add(this.gpsPredkosc);
            this.gpsStatusGroup.Controls.Add(this.label13);
            this.gpsStatusGroup.Controls.Add(this.gpsKierunek);
            this.gpsStatusGroup.Controls.Add(this.gpsWspGeogr);
            this.gpsStatusGroup.Controls.Add(this.label14);
            this.gpsStatusGroup.Controls.Add(this.label15);
            this.gpsStatusGroup.Location = new System.Drawing.Point(15, 19);
            this.gpsStatusGroup.Name = "gpsStatusGroup";
            this.gpsStatusGroup.Size = new System.Drawing.Size(647, 147);
            this.gpsStatusGroup.TabIndex = 1;
            this.gpsStatusGroup.TabStop = false;
            this.gpsStatusGroup.Text = "GPS status";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(322, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 54;
            this.label1.Text = "V";
            this.label1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(322, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "V";
            this.label4.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(174, 103);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(142, 20);
            this.textBox1.TabIndex = 52;
            this.textBox1.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 51;
            this.label5.Text = "Aerial voltage:";
            this.label5.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(174, 67);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(142, 20);
            this.textBox2.TabIndex = 50;
            this.textBox2.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "Voltage:";
            this.label7.Visible = false;
            // 
            // gpsLiczbaSatelitow
            // 
            this.gpsLiczbaSatelitow.Location = new System.Drawing.Point(546, 99);
            this.gpsLiczbaSatelitow.Name = "gpsLiczbaSatelitow";
            this.gpsLiczbaSatelitow.Size = new System.Drawing.Size(47, 20);
            this.gpsLiczbaSatelitow.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(393, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Satellites:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(599, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "km/h";
            // 
            // gpsPredkosc
            // 
            this.gpsPredkosc.Location = new System.Drawing.Point(546, 28);
            this.gpsPredkosc.Name = "gpsPredkosc";
            this.gpsPredkosc.Size = new System.Drawing.Size(47, 20);
            this.gpsPredkosc.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(393, 31);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Speed:";
            // 
            // gpsKierunek
            // 
            this.gpsKierunek.Location = new System.Drawing.Point(546, 63);
            this.gpsKierunek.Name = "gpsKierunek";
            this.gpsKierunek.Size = new System.Drawing.Size(47, 20);
            this.gpsKierunek.TabIndex = 5;
            // 
            // gpsWspGeogr
            // 
            this.gpsWspGeogr.Location = new System.Drawing.Point(174, 32);
            this.gpsWspGeogr.Name = "gpsWspGeogr";
            this.gpsWspGeogr.Size = new System.Drawing.Size(162, 20);
            this.gpsWspGeogr.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(393, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(122, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Direction of movement:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(138, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Geographic coordinates:";
            // 
            // OpenComboFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 431);
            this.Controls.Add(this.tbc_properties);
            this.Controls.Add(this.status_strip);
            this.Controls.Add(this.menu_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menu_main;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenComboFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OpenCombo";
            this.Shown += new System.EventHandler(this.Combo2Frame_Shown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Combo2Frame_Closing);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Combo25LTFrame_FormClosing);
            this.status_strip.ResumeLayout(false);
            this.status_strip.PerformLayout();
            this.menu_main.ResumeLayout(false);
            this.menu_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tbp_parameters.ResumeLayout(false);
            this.grp_alarm.ResumeLayout(false);
            this.grp_alarm.PerformLayout();
            this.grp_voltage.ResumeLayout(false);
            this.grp_voltage.PerformLayout();
            this.grp_gps_status.ResumeLayout(false);
            this.grp_gps_status.PerformLayout();
            this.grp_zbiornikpaliwa2.ResumeLayout(false);
            this.grp_zbiornikpaliwa2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tbp_config.ResumeLayout(false);
            this.tbp_config.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).EndInit();
            this.grpb_gprs.ResumeLayout(false);
            this.grpb_gprs.PerformLayout();
            this.tbp_entries.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tbc_properties.ResumeLayout(false);
            this.gpsStatus.ResumeLayout(false);
            this.gpsStatusGroup.ResumeLayout(false);
            this.gpsStatusGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip status_strip;
        private System.Windows.Forms.ToolStripStatusLabel lbl_hardware;
        private System.Windows.Forms.ToolStripStatusLabel hard;
        private System.Windows.Forms.ToolStripStatusLabel lbl_program_version;
        private System.Windows.Forms.ToolStripStatusLabel vsoft;
        private System.Windows.Forms.ToolStripStatusLabel lbl_loader;
        private System.Windows.Forms.ToolStripStatusLabel loader;
        private System.Windows.Forms.ToolStripStatusLabel lbl_date;
        private System.Windows.Forms.ToolStripStatusLabel date;
        private System.Windows.Forms.MenuStrip menu_main;
        private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otwórzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszJakoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zakonczToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adzenieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odczytajKonfiguracjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszKonfiguracjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.SaveFileDialog saveImageFileDialog;
        private System.Windows.Forms.OpenFileDialog openImageFileDialog;
        private System.Windows.Forms.Timer tmr_status;
        private System.Windows.Forms.ToolStripStatusLabel lbl_program_type;
        private System.Windows.Forms.ToolStripStatusLabel soft;
        private System.Windows.Forms.ToolStripStatusLabel lbl_connection_status;
        private System.Windows.Forms.ToolStripStatusLabel connection;
        private System.Windows.Forms.TabControl tbc_properties;
        private System.Windows.Forms.TabPage tbp_entries;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chb_blokadawedodatkowe2;
        private System.Windows.Forms.CheckBox chb_blokadawedodatkowe1;
        private System.Windows.Forms.CheckBox chb_blokadawemechaniczne;
        private System.Windows.Forms.CheckBox chb_blokadaweniskiegozasilania;
        private System.Windows.Forms.TabPage tbp_config;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown nud_czasrejstracjibezzaplonu;
        private System.Windows.Forms.NumericUpDown nud_czasrejestracjirekordow;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb_edwoptions;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txb_device_password;
        private System.Windows.Forms.TextBox txb_apn_ipport_second;
        private System.Windows.Forms.TextBox txb_apn_ipport;
        private System.Windows.Forms.TextBox txb_apn_password;
        private System.Windows.Forms.TextBox txb_apn_user;
        private System.Windows.Forms.TextBox txb_apn_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpb_gprs;
        private System.Windows.Forms.CheckBox chb_roaming_gprs;
        private System.Windows.Forms.CheckBox chb_continous_gprs;
        private System.Windows.Forms.CheckBox chb_allow_gprs;
        private System.Windows.Forms.Label lbl_second_apn_ip;
        private System.Windows.Forms.Label lbl_apn_ip;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_apn_user;
        private System.Windows.Forms.Label lbl_apn_name;
        private System.Windows.Forms.TabPage tbp_parameters;
        private System.Windows.Forms.GroupBox grp_voltage;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txb_napieciedzialaniaurzadzenia;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txb_in_voltage;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox grp_gps_status;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txb_gps_aerial_voltage;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txb_gps_voltage;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tb_poziompaliwa1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox grp_zbiornikpaliwa2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tb_poziompaliwa2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.GroupBox grp_alarm;
        private System.Windows.Forms.CheckBox chb_alarmpolaczeniebluetooth;
        private System.Windows.Forms.CheckBox chb_alarmwesilnik;
        private System.Windows.Forms.CheckBox chb_alarmwestacyjka;
        private System.Windows.Forms.CheckBox chb_alarmwedodatkowe2;
        private System.Windows.Forms.CheckBox chb_alarmwedodatkowe1;
        private System.Windows.Forms.CheckBox chb_alarmwemechaniczne;
        private System.Windows.Forms.CheckBox chb_alarmweniskiegozasilania;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
        private System.Windows.Forms.TabPage gpsStatus;
        private System.Windows.Forms.GroupBox gpsStatusGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox gpsLiczbaSatelitow;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox gpsPredkosc;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox gpsKierunek;
        private System.Windows.Forms.TextBox gpsWspGeogr;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
    }
}
