namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    partial class AccelerometerDeviceFrame
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccelerometerDeviceFrame));
            this.menu_main = new System.Windows.Forms.MenuStrip();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otwórzDaneRejstratoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszDaneRejestratoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zakonczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adzenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odczytajKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odczytajDaneRejestratoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tbp_main = new System.Windows.Forms.TabPage();
            this.settingsGroup = new System.Windows.Forms.GroupBox();
            this.settingsAdvanced = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.settingsAllowGPS = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.settingsAllowOnlineResults = new System.Windows.Forms.CheckBox();
            this.settingsAllowRegistering = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.grpAxisInvert = new System.Windows.Forms.GroupBox();
            this.settingsInvertZAxis = new System.Windows.Forms.CheckBox();
            this.settingsInvertYAxis = new System.Windows.Forms.CheckBox();
            this.settingsInvertXAxis = new System.Windows.Forms.CheckBox();
            this.settingsAxisSequence = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.settingsBaudRateOnline = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.settingsBaudRate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.settingsSensibility = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.settingsFrequency = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.settingsAccelerometer = new System.Windows.Forms.ComboBox();
            this.statusTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cubeControl = new Dalmevio.Combo.Prog.Shared.Visualisation.CubeControl.CubeControl();
            this.label10 = new System.Windows.Forms.Label();
            this.z = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.y = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.x = new System.Windows.Forms.TextBox();
            this.deviceDataGroup = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.deviceDataCountOfResets = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.deviceDataSerialNumber = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.deviceDataWorkingHours = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.deviceDataProductDate = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmr_status = new System.Windows.Forms.Timer(this.components);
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
            this.registerDataLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.registerData = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveDataFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openDataFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveSettingsFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openSettingsFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerMemData = new System.ComponentModel.BackgroundWorker();
            this.chartVelocitiesYVisible = new System.Windows.Forms.CheckBox();
            this.chartVelocitiesZVisible = new System.Windows.Forms.CheckBox();
            this.chartVelocitiesXVisible = new System.Windows.Forms.CheckBox();
            this.groundLocationTimer = new System.Windows.Forms.Timer(this.components);
            this.tiltBlockedLbl = new System.Windows.Forms.Label();
            this.tiltBlocked = new System.Windows.Forms.CheckBox();
            this.menu_main.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tbp_main.SuspendLayout();
            this.settingsGroup.SuspendLayout();
            this.settingsAdvanced.SuspendLayout();
            this.grpAxisInvert.SuspendLayout();
            this.statusTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.deviceDataGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.status_strip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_main
            // 
            this.menu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem,
            this.adzenieToolStripMenuItem,
            this.pomocToolStripMenuItem});
            resources.ApplyResources(this.menu_main, "menu_main");
            this.menu_main.Name = "menu_main";
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otwórzDaneRejstratoraToolStripMenuItem,
            this.zapiszDaneRejestratoraToolStripMenuItem,
            this.zapiszToolStripMenuItem,
            this.zakonczToolStripMenuItem});
            this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            resources.ApplyResources(this.plikToolStripMenuItem, "plikToolStripMenuItem");
            // 
            // otwórzDaneRejstratoraToolStripMenuItem
            // 
            this.otwórzDaneRejstratoraToolStripMenuItem.Name = "otwórzDaneRejstratoraToolStripMenuItem";
            resources.ApplyResources(this.otwórzDaneRejstratoraToolStripMenuItem, "otwórzDaneRejstratoraToolStripMenuItem");
            this.otwórzDaneRejstratoraToolStripMenuItem.Click += new System.EventHandler(this.otworzDaneRejstratoraToolStripMenuItem_Click);
            // 
            // zapiszDaneRejestratoraToolStripMenuItem
            // 
            this.zapiszDaneRejestratoraToolStripMenuItem.Name = "zapiszDaneRejestratoraToolStripMenuItem";
            resources.ApplyResources(this.zapiszDaneRejestratoraToolStripMenuItem, "zapiszDaneRejestratoraToolStripMenuItem");
            this.zapiszDaneRejestratoraToolStripMenuItem.Click += new System.EventHandler(this.zapiszDaneRejestratoraToolStripMenuItem_Click);
            // 
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            resources.ApplyResources(this.zapiszToolStripMenuItem, "zapiszToolStripMenuItem");
            this.zapiszToolStripMenuItem.Click += new System.EventHandler(this.zapiszToolStripMenuItem_Click);
            // 
            // zakonczToolStripMenuItem
            // 
            this.zakonczToolStripMenuItem.Name = "zakonczToolStripMenuItem";
            resources.ApplyResources(this.zakonczToolStripMenuItem, "zakonczToolStripMenuItem");
            this.zakonczToolStripMenuItem.Click += new System.EventHandler(this.zakonczToolStripMenuItem_Click_2);
            // 
            // adzenieToolStripMenuItem
            // 
            this.adzenieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odczytajKonfiguracjeToolStripMenuItem,
            this.zapiszKonfiguracjeToolStripMenuItem,
            this.odczytajDaneRejestratoraToolStripMenuItem});
            this.adzenieToolStripMenuItem.Name = "adzenieToolStripMenuItem";
            resources.ApplyResources(this.adzenieToolStripMenuItem, "adzenieToolStripMenuItem");
            // 
            // odczytajKonfiguracjeToolStripMenuItem
            // 
            this.odczytajKonfiguracjeToolStripMenuItem.Name = "odczytajKonfiguracjeToolStripMenuItem";
            resources.ApplyResources(this.odczytajKonfiguracjeToolStripMenuItem, "odczytajKonfiguracjeToolStripMenuItem");
            this.odczytajKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(this.odczytajKonfiguracjeToolStripMenuItem_Click);
            // 
            // zapiszKonfiguracjeToolStripMenuItem
            // 
            this.zapiszKonfiguracjeToolStripMenuItem.Name = "zapiszKonfiguracjeToolStripMenuItem";
            resources.ApplyResources(this.zapiszKonfiguracjeToolStripMenuItem, "zapiszKonfiguracjeToolStripMenuItem");
            this.zapiszKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(this.zapiszKonfiguracjeToolStripMenuItem_Click);
            // 
            // odczytajDaneRejestratoraToolStripMenuItem
            // 
            this.odczytajDaneRejestratoraToolStripMenuItem.Name = "odczytajDaneRejestratoraToolStripMenuItem";
            resources.ApplyResources(this.odczytajDaneRejestratoraToolStripMenuItem, "odczytajDaneRejestratoraToolStripMenuItem");
            this.odczytajDaneRejestratoraToolStripMenuItem.Click += new System.EventHandler(this.odczytajDaneRejestratoraToolStripMenuItem_Click);
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgramieToolStripMenuItem});
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            resources.ApplyResources(this.pomocToolStripMenuItem, "pomocToolStripMenuItem");
            // 
            // oProgramieToolStripMenuItem
            // 
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            resources.ApplyResources(this.oProgramieToolStripMenuItem, "oProgramieToolStripMenuItem");
            this.oProgramieToolStripMenuItem.Click += new System.EventHandler(this.oProgramieToolStripMenuItem_Click);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tbp_main);
            this.tabControl.Controls.Add(this.statusTabPage);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tbp_main
            // 
            this.tbp_main.Controls.Add(this.settingsGroup);
            resources.ApplyResources(this.tbp_main, "tbp_main");
            this.tbp_main.Name = "tbp_main";
            this.tbp_main.UseVisualStyleBackColor = true;
            // 
            // settingsGroup
            // 
            this.settingsGroup.Controls.Add(this.settingsAdvanced);
            this.settingsGroup.Controls.Add(this.grpAxisInvert);
            this.settingsGroup.Controls.Add(this.settingsAxisSequence);
            this.settingsGroup.Controls.Add(this.label17);
            this.settingsGroup.Controls.Add(this.label6);
            this.settingsGroup.Controls.Add(this.settingsBaudRateOnline);
            this.settingsGroup.Controls.Add(this.label5);
            this.settingsGroup.Controls.Add(this.settingsBaudRate);
            this.settingsGroup.Controls.Add(this.label4);
            this.settingsGroup.Controls.Add(this.settingsSensibility);
            this.settingsGroup.Controls.Add(this.label2);
            this.settingsGroup.Controls.Add(this.settingsFrequency);
            this.settingsGroup.Controls.Add(this.label1);
            this.settingsGroup.Controls.Add(this.settingsAccelerometer);
            resources.ApplyResources(this.settingsGroup, "settingsGroup");
            this.settingsGroup.Name = "settingsGroup";
            this.settingsGroup.TabStop = false;
            // 
            // settingsAdvanced
            // 
            this.settingsAdvanced.Controls.Add(this.label7);
            this.settingsAdvanced.Controls.Add(this.settingsAllowGPS);
            this.settingsAdvanced.Controls.Add(this.label15);
            this.settingsAdvanced.Controls.Add(this.settingsAllowOnlineResults);
            this.settingsAdvanced.Controls.Add(this.settingsAllowRegistering);
            this.settingsAdvanced.Controls.Add(this.label16);
            resources.ApplyResources(this.settingsAdvanced, "settingsAdvanced");
            this.settingsAdvanced.Name = "settingsAdvanced";
            this.settingsAdvanced.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // settingsAllowGPS
            // 
            resources.ApplyResources(this.settingsAllowGPS, "settingsAllowGPS");
            this.settingsAllowGPS.Name = "settingsAllowGPS";
            this.settingsAllowGPS.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // settingsAllowOnlineResults
            // 
            resources.ApplyResources(this.settingsAllowOnlineResults, "settingsAllowOnlineResults");
            this.settingsAllowOnlineResults.Name = "settingsAllowOnlineResults";
            this.settingsAllowOnlineResults.UseVisualStyleBackColor = true;
            // 
            // settingsAllowRegistering
            // 
            resources.ApplyResources(this.settingsAllowRegistering, "settingsAllowRegistering");
            this.settingsAllowRegistering.Name = "settingsAllowRegistering";
            this.settingsAllowRegistering.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // grpAxisInvert
            // 
            this.grpAxisInvert.Controls.Add(this.settingsInvertZAxis);
            this.grpAxisInvert.Controls.Add(this.settingsInvertYAxis);
            this.grpAxisInvert.Controls.Add(this.settingsInvertXAxis);
            resources.ApplyResources(this.grpAxisInvert, "grpAxisInvert");
            this.grpAxisInvert.Name = "grpAxisInvert";
            this.grpAxisInvert.TabStop = false;
            // 
            // settingsInvertZAxis
            // 
            resources.ApplyResources(this.settingsInvertZAxis, "settingsInvertZAxis");
            this.settingsInvertZAxis.Name = "settingsInvertZAxis";
            this.settingsInvertZAxis.UseVisualStyleBackColor = true;
            // 
            // settingsInvertYAxis
            // 
            resources.ApplyResources(this.settingsInvertYAxis, "settingsInvertYAxis");
            this.settingsInvertYAxis.Name = "settingsInvertYAxis";
            this.settingsInvertYAxis.UseVisualStyleBackColor = true;
            // 
            // settingsInvertXAxis
            // 
            resources.ApplyResources(this.settingsInvertXAxis, "settingsInvertXAxis");
            this.settingsInvertXAxis.Name = "settingsInvertXAxis";
            this.settingsInvertXAxis.UseVisualStyleBackColor = true;
            // 
            // settingsAxisSequence
            // 
            this.settingsAxisSequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.settingsAxisSequence.FormattingEnabled = true;
            this.settingsAxisSequence.Items.AddRange(new object[] {
            resources.GetString("settingsAxisSequence.Items"),
            resources.GetString("settingsAxisSequence.Items1"),
            resources.GetString("settingsAxisSequence.Items2"),
            resources.GetString("settingsAxisSequence.Items3"),
            resources.GetString("settingsAxisSequence.Items4"),
            resources.GetString("settingsAxisSequence.Items5")});
            resources.ApplyResources(this.settingsAxisSequence, "settingsAxisSequence");
            this.settingsAxisSequence.Name = "settingsAxisSequence";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // settingsBaudRateOnline
            // 
            this.settingsBaudRateOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.settingsBaudRateOnline.FormattingEnabled = true;
            this.settingsBaudRateOnline.Items.AddRange(new object[] {
            resources.GetString("settingsBaudRateOnline.Items"),
            resources.GetString("settingsBaudRateOnline.Items1"),
            resources.GetString("settingsBaudRateOnline.Items2"),
            resources.GetString("settingsBaudRateOnline.Items3"),
            resources.GetString("settingsBaudRateOnline.Items4")});
            resources.ApplyResources(this.settingsBaudRateOnline, "settingsBaudRateOnline");
            this.settingsBaudRateOnline.Name = "settingsBaudRateOnline";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // settingsBaudRate
            // 
            this.settingsBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.settingsBaudRate.FormattingEnabled = true;
            this.settingsBaudRate.Items.AddRange(new object[] {
            resources.GetString("settingsBaudRate.Items"),
            resources.GetString("settingsBaudRate.Items1"),
            resources.GetString("settingsBaudRate.Items2"),
            resources.GetString("settingsBaudRate.Items3")});
            resources.ApplyResources(this.settingsBaudRate, "settingsBaudRate");
            this.settingsBaudRate.Name = "settingsBaudRate";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // settingsSensibility
            // 
            this.settingsSensibility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.settingsSensibility.FormattingEnabled = true;
            this.settingsSensibility.Items.AddRange(new object[] {
            resources.GetString("settingsSensibility.Items"),
            resources.GetString("settingsSensibility.Items1")});
            resources.ApplyResources(this.settingsSensibility, "settingsSensibility");
            this.settingsSensibility.Name = "settingsSensibility";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // settingsFrequency
            // 
            this.settingsFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.settingsFrequency.FormattingEnabled = true;
            this.settingsFrequency.Items.AddRange(new object[] {
            resources.GetString("settingsFrequency.Items"),
            resources.GetString("settingsFrequency.Items1"),
            resources.GetString("settingsFrequency.Items2"),
            resources.GetString("settingsFrequency.Items3")});
            resources.ApplyResources(this.settingsFrequency, "settingsFrequency");
            this.settingsFrequency.Name = "settingsFrequency";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // settingsAccelerometer
            // 
            this.settingsAccelerometer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.settingsAccelerometer.FormattingEnabled = true;
            this.settingsAccelerometer.Items.AddRange(new object[] {
            resources.GetString("settingsAccelerometer.Items"),
            resources.GetString("settingsAccelerometer.Items1"),
            resources.GetString("settingsAccelerometer.Items2")});
            resources.ApplyResources(this.settingsAccelerometer, "settingsAccelerometer");
            this.settingsAccelerometer.Name = "settingsAccelerometer";
            this.settingsAccelerometer.SelectedIndexChanged += new System.EventHandler(this.settingsAccelerometer_SelectedIndexChanged);
            // 
            // statusTabPage
            // 
            this.statusTabPage.Controls.Add(this.groupBox1);
            this.statusTabPage.Controls.Add(this.deviceDataGroup);
            resources.ApplyResources(this.statusTabPage, "statusTabPage");
            this.statusTabPage.Name = "statusTabPage";
            this.statusTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cubeControl);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.z);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.y);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.x);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cubeControl
            // 
            resources.ApplyResources(this.cubeControl, "cubeControl");
            this.cubeControl.Name = "cubeControl";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // z
            // 
            resources.ApplyResources(this.z, "z");
            this.z.Name = "z";
            this.z.ReadOnly = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // y
            // 
            resources.ApplyResources(this.y, "y");
            this.y.Name = "y";
            this.y.ReadOnly = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // x
            // 
            resources.ApplyResources(this.x, "x");
            this.x.Name = "x";
            this.x.ReadOnly = true;
            // 
            // deviceDataGroup
            // 
            this.deviceDataGroup.Controls.Add(this.tiltBlockedLbl);
            this.deviceDataGroup.Controls.Add(this.tiltBlocked);
            this.deviceDataGroup.Controls.Add(this.label21);
            this.deviceDataGroup.Controls.Add(this.deviceDataCountOfResets);
            this.deviceDataGroup.Controls.Add(this.label20);
            this.deviceDataGroup.Controls.Add(this.deviceDataSerialNumber);
            this.deviceDataGroup.Controls.Add(this.label19);
            this.deviceDataGroup.Controls.Add(this.deviceDataWorkingHours);
            this.deviceDataGroup.Controls.Add(this.label18);
            this.deviceDataGroup.Controls.Add(this.deviceDataProductDate);
            resources.ApplyResources(this.deviceDataGroup, "deviceDataGroup");
            this.deviceDataGroup.Name = "deviceDataGroup";
            this.deviceDataGroup.TabStop = false;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // deviceDataCountOfResets
            // 
            resources.ApplyResources(this.deviceDataCountOfResets, "deviceDataCountOfResets");
            this.deviceDataCountOfResets.Name = "deviceDataCountOfResets";
            this.deviceDataCountOfResets.ReadOnly = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // deviceDataSerialNumber
            // 
            resources.ApplyResources(this.deviceDataSerialNumber, "deviceDataSerialNumber");
            this.deviceDataSerialNumber.Name = "deviceDataSerialNumber";
            this.deviceDataSerialNumber.ReadOnly = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // deviceDataWorkingHours
            // 
            resources.ApplyResources(this.deviceDataWorkingHours, "deviceDataWorkingHours");
            this.deviceDataWorkingHours.Name = "deviceDataWorkingHours";
            this.deviceDataWorkingHours.ReadOnly = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // deviceDataProductDate
            // 
            resources.ApplyResources(this.deviceDataProductDate, "deviceDataProductDate");
            this.deviceDataProductDate.Name = "deviceDataProductDate";
            this.deviceDataProductDate.ReadOnly = true;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tmr_status
            // 
            this.tmr_status.Interval = 1000;
            this.tmr_status.Tick += new System.EventHandler(this.tmr_status_Tick);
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
            this.connection,
            this.registerDataLabel,
            this.registerData});
            resources.ApplyResources(this.status_strip, "status_strip");
            this.status_strip.Name = "status_strip";
            // 
            // lbl_hardware
            // 
            this.lbl_hardware.Name = "lbl_hardware";
            resources.ApplyResources(this.lbl_hardware, "lbl_hardware");
            // 
            // hard
            // 
            this.hard.Name = "hard";
            resources.ApplyResources(this.hard, "hard");
            // 
            // lbl_program_type
            // 
            this.lbl_program_type.Name = "lbl_program_type";
            resources.ApplyResources(this.lbl_program_type, "lbl_program_type");
            // 
            // soft
            // 
            this.soft.Name = "soft";
            resources.ApplyResources(this.soft, "soft");
            // 
            // lbl_program_version
            // 
            this.lbl_program_version.Name = "lbl_program_version";
            resources.ApplyResources(this.lbl_program_version, "lbl_program_version");
            // 
            // vsoft
            // 
            this.vsoft.Name = "vsoft";
            resources.ApplyResources(this.vsoft, "vsoft");
            // 
            // lbl_date
            // 
            this.lbl_date.Name = "lbl_date";
            resources.ApplyResources(this.lbl_date, "lbl_date");
            // 
            // date
            // 
            this.date.Name = "date";
            resources.ApplyResources(this.date, "date");
            // 
            // lbl_loader
            // 
            this.lbl_loader.Name = "lbl_loader";
            resources.ApplyResources(this.lbl_loader, "lbl_loader");
            // 
            // loader
            // 
            this.loader.Name = "loader";
            resources.ApplyResources(this.loader, "loader");
            // 
            // lbl_connection_status
            // 
            this.lbl_connection_status.Name = "lbl_connection_status";
            resources.ApplyResources(this.lbl_connection_status, "lbl_connection_status");
            // 
            // connection
            // 
            this.connection.BackColor = System.Drawing.Color.Red;
            this.connection.Name = "connection";
            resources.ApplyResources(this.connection, "connection");
            // 
            // registerDataLabel
            // 
            this.registerDataLabel.Name = "registerDataLabel";
            resources.ApplyResources(this.registerDataLabel, "registerDataLabel");
            // 
            // registerData
            // 
            this.registerData.Name = "registerData";
            resources.ApplyResources(this.registerData, "registerData");
            // 
            // saveDataFileDialog
            // 
            resources.ApplyResources(this.saveDataFileDialog, "saveDataFileDialog");
            // 
            // openDataFileDialog
            // 
            resources.ApplyResources(this.openDataFileDialog, "openDataFileDialog");
            // 
            // saveSettingsFileDialog
            // 
            resources.ApplyResources(this.saveSettingsFileDialog, "saveSettingsFileDialog");
            // 
            // openSettingsFileDialog
            // 
            resources.ApplyResources(this.openSettingsFileDialog, "openSettingsFileDialog");
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // backgroundWorkerMemData
            // 
            this.backgroundWorkerMemData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerMemData_DoWork);
            // 
            // chartVelocitiesYVisible
            // 
            resources.ApplyResources(this.chartVelocitiesYVisible, "chartVelocitiesYVisible");
            this.chartVelocitiesYVisible.Checked = true;
            this.chartVelocitiesYVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chartVelocitiesYVisible.Name = "chartVelocitiesYVisible";
            this.chartVelocitiesYVisible.UseVisualStyleBackColor = true;
            // 
            // chartVelocitiesZVisible
            // 
            resources.ApplyResources(this.chartVelocitiesZVisible, "chartVelocitiesZVisible");
            this.chartVelocitiesZVisible.Checked = true;
            this.chartVelocitiesZVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chartVelocitiesZVisible.Name = "chartVelocitiesZVisible";
            this.chartVelocitiesZVisible.UseVisualStyleBackColor = true;
            // 
            // chartVelocitiesXVisible
            // 
            resources.ApplyResources(this.chartVelocitiesXVisible, "chartVelocitiesXVisible");
            this.chartVelocitiesXVisible.Checked = true;
            this.chartVelocitiesXVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chartVelocitiesXVisible.Name = "chartVelocitiesXVisible";
            this.chartVelocitiesXVisible.UseVisualStyleBackColor = true;
            // 
            // tiltBlockedLbl
            // 
            resources.ApplyResources(this.tiltBlockedLbl, "tiltBlockedLbl");
            this.tiltBlockedLbl.Name = "tiltBlockedLbl";
            // 
            // tiltBlocked
            // 
            resources.ApplyResources(this.tiltBlocked, "tiltBlocked");
            this.tiltBlocked.Name = "tiltBlocked";
            this.tiltBlocked.UseVisualStyleBackColor = true;
            // 
            // AccelerometerDeviceFrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.status_strip);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menu_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menu_main;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccelerometerDeviceFrame";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Combo2Frame_Closing);
            this.menu_main.ResumeLayout(false);
            this.menu_main.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tbp_main.ResumeLayout(false);
            this.settingsGroup.ResumeLayout(false);
            this.settingsGroup.PerformLayout();
            this.settingsAdvanced.ResumeLayout(false);
            this.settingsAdvanced.PerformLayout();
            this.grpAxisInvert.ResumeLayout(false);
            this.grpAxisInvert.PerformLayout();
            this.statusTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.deviceDataGroup.ResumeLayout(false);
            this.deviceDataGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.status_strip.ResumeLayout(false);
            this.status_strip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menu_main;
        private System.Windows.Forms.ToolStripMenuItem adzenieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odczytajKonfiguracjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszKonfiguracjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer tmr_status;
        private System.Windows.Forms.StatusStrip status_strip;
        private System.Windows.Forms.ToolStripStatusLabel lbl_hardware;
        private System.Windows.Forms.ToolStripStatusLabel hard;
        private System.Windows.Forms.ToolStripStatusLabel lbl_program_type;
        private System.Windows.Forms.ToolStripStatusLabel soft;
        private System.Windows.Forms.ToolStripStatusLabel lbl_program_version;
        private System.Windows.Forms.ToolStripStatusLabel vsoft;
        private System.Windows.Forms.ToolStripStatusLabel lbl_loader;
        private System.Windows.Forms.ToolStripStatusLabel loader;
        private System.Windows.Forms.ToolStripStatusLabel lbl_date;
        private System.Windows.Forms.ToolStripStatusLabel date;
        private System.Windows.Forms.ToolStripStatusLabel lbl_connection_status;
        private System.Windows.Forms.ToolStripStatusLabel connection;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
        private System.Windows.Forms.TabPage tbp_main;
        private System.Windows.Forms.GroupBox settingsGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox settingsAccelerometer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox settingsFrequency;
        private System.Windows.Forms.SaveFileDialog saveDataFileDialog;
        private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openDataFileDialog;
        private System.Windows.Forms.ToolStripMenuItem zakonczToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveSettingsFileDialog;
        private System.Windows.Forms.OpenFileDialog openSettingsFileDialog;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox settingsSensibility;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox settingsBaudRate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox settingsBaudRateOnline;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.ComponentModel.BackgroundWorker backgroundWorkerMemData;
        private System.Windows.Forms.CheckBox chartVelocitiesYVisible;
        private System.Windows.Forms.CheckBox chartVelocitiesZVisible;
        private System.Windows.Forms.CheckBox chartVelocitiesXVisible;
        private System.Windows.Forms.Timer groundLocationTimer;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox settingsAllowOnlineResults;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox settingsAllowRegistering;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox settingsAxisSequence;
        private System.Windows.Forms.GroupBox grpAxisInvert;
        private System.Windows.Forms.CheckBox settingsInvertZAxis;
        private System.Windows.Forms.CheckBox settingsInvertYAxis;
        private System.Windows.Forms.CheckBox settingsInvertXAxis;
        private System.Windows.Forms.GroupBox settingsAdvanced;
        private System.Windows.Forms.ToolStripMenuItem odczytajDaneRejestratoraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszDaneRejestratoraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otwórzDaneRejstratoraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox settingsAllowGPS;
        private System.Windows.Forms.ToolStripStatusLabel registerDataLabel;
        private System.Windows.Forms.ToolStripStatusLabel registerData;
        private System.Windows.Forms.TabPage statusTabPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox z;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox y;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox x;
        private System.Windows.Forms.GroupBox deviceDataGroup;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox deviceDataCountOfResets;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox deviceDataSerialNumber;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox deviceDataWorkingHours;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox deviceDataProductDate;
        private Dalmevio.Combo.Prog.Shared.Visualisation.CubeControl.CubeControl cubeControl;
        private System.Windows.Forms.Label tiltBlockedLbl;
        private System.Windows.Forms.CheckBox tiltBlocked;
    }
}
