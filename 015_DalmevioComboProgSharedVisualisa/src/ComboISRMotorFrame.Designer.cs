namespace Dalmevio.Combo.Prog.Shared.Visualisation {
    public partial class ComboISRMotorFrame : ComboBaseForm, ICardReaderControlMediator {
		
		private System.Windows.Forms.CheckBox chb_staticHold;
		private System.Windows.Forms.Label lbl_staticHold;
		private System.Windows.Forms.Label lbl_maxGpsDist;
		private System.Windows.Forms.NumericUpDown nud_maxGpsDist;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label118;
		private System.Windows.Forms.CheckBox comboTurnDetect;
		private System.Windows.Forms.Label lbl_comboTurnDetect;
		private System.Windows.Forms.NumericUpDown nud_turnDetect_MinSpeed;
		private System.Windows.Forms.Label lbl_TurnDetect_minSpeed;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown nud_turnDetectTime;
		private System.Windows.Forms.NumericUpDown nud_turnDetectAngle;
		private System.Windows.Forms.Label label119;
		private System.Windows.Forms.Label label122;
		private System.Windows.Forms.Label label123;
		
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboISRMotorFrame));
			((System.ComponentModel.ISupportInitialize)(this.nud_maxGpsDist)).BeginInit();
			this.grp_temp_config.SuspendLayout();
			this.grp_servis_mode.SuspendLayout();
			this.grpCurveDetection.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_turnDetect_MinSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_turnDetectTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_turnDetectAngle)).BeginInit();
			this.grpGsmGprsConfig.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_minSignalLevel)).BeginInit();
			this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjialarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_deviceSleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjiroamingbezzaplonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjiroaming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_gps_sleep)).BeginInit();
            this.tbp_additional.SuspendLayout();
            this.grp_voice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_spkGain)).BeginInit();
            this.grp_engDetect.SuspendLayout();
            this.grp_ignDetect.SuspendLayout();
            this.grb_engine_detect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).BeginInit();
            this.grp_LP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_LPAlertLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_micGainD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_micGainA)).BeginInit();
			this.tbp_settings_tilt.SuspendLayout();
			this.grp_move.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_MoveRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_MoveTrInact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_MoveTrAct)).BeginInit();
			this.grp_autotow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_AutotowArmTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Autotow_dYf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Autotow_dY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Autotow_dX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Autotow_dXf)).BeginInit();
			this.grp_tilt_settings.SuspendLayout();
			this.tbp_rfid.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.grp_rfid_list.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rfidGrid)).BeginInit();
			this.grp_ibutton.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_ibutton_reset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_ibutton_beepPeriod)).BeginInit();
			this.tbp_tachograph.SuspendLayout();
			this.TachoStatusGbx.SuspendLayout();
			this.tbp_input.SuspendLayout();
			this.grp_out_2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_2_pauseTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_2_flashTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_2_flashNo)).BeginInit();
			this.grp_out_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_1_pauseTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_1_flashTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_1_flashNo)).BeginInit();
			this.grp_input_2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_2_period)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_2_resetTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_2_setTime)).BeginInit();
			this.grp_input_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_1_period)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_1_resetTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_1_setTime)).BeginInit();
			this.tbp_dig_inputs.SuspendLayout();
			this.grp_outConf1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_out1Conf_pauseTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_out_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out1Conf_flashTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out1Conf_flashNo)).BeginInit();
			this.grp_out0Conf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_out0Conf_pauseTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_out_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out0Conf_flashTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out0Conf_flashNo)).BeginInit();
			this.io_grp_ignRel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_ignRelOffDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_ignRel_value)).BeginInit();
			this.io_grp_settings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_nud_period)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.io_nud_resetTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.io_nud_setTime)).BeginInit();
			this.io_grp_in_8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_8)).BeginInit();
			this.io_grp_in_7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_7)).BeginInit();
			this.io_grp_in_6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_6)).BeginInit();
			this.io_grp_in_5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_5)).BeginInit();
			this.io_grp_in_4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_4)).BeginInit();
			this.io_grp_in_3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_3)).BeginInit();
			this.io_grp_in_2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_2)).BeginInit();
			this.io_grp_in_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_1)).BeginInit();
			this.tbp_calibration.SuspendLayout();
			this.grp_fuel_settings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_fuel_filter)).BeginInit();
			this.tbp_status.SuspendLayout();
			this.grp_temp2.SuspendLayout();
			this.dgn_grp_state.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_E_IO_ERROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_E_AD_ERROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_E_1WB_ERROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_E_1WC_ERROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_ACC_ERROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_FRAM_ERROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_FLASH_ERROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_EEPR_ERROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_RTC_ERROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_BAT_ERROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_accOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_preAutoTow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_towOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_gsmReg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_pdpActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_evRecOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_gpsOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_chrgOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_gsmOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_gsmLp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_cpuLp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_lowAcc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_roaming)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_ign)).BeginInit();
			this.dgn_grp_events.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_accident)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_autotow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_digInput2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_digInput1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_jammGps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_jamm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_lowAcc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_unplugged)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_siren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_alarm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_ign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_engine)).BeginInit();
			this.dgn_grp_alarms.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_extInputs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_autotow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_accident)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_jamGsm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_jamGps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_lowAcc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_unplug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_engine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_ignition)).BeginInit();
			this.grp_zdaneurzadzenia.SuspendLayout();
			this.grp_internalBatteryVoltage.SuspendLayout();
			this.grp_temperature.SuspendLayout();
			this.grp_voltage.SuspendLayout();
			this.tbp_statusgps.SuspendLayout();
			this.grp_send_sms.SuspendLayout();
			this.tbp_superTilt.SuspendLayout();
			this.grp_test.SuspendLayout();
			this.grp_enable_tilt.SuspendLayout();
			this.grp_ecall.SuspendLayout();
			canExpanderTabPage.SuspendLayout();
			tbp_customCommand.SuspendLayout();
			tbp_debug.SuspendLayout();
			tbp_xml.SuspendLayout();
			tbp_signal.SuspendLayout();
			tbp_lanririo.SuspendLayout();
			grp_lanririo_errorlist.SuspendLayout();
			this.grp_lanririo_config.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_lightbarrierdelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_startuptime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_shielddelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_serviceinterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_leadtime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_diffpressure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_presspower)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_filllevel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_filllevel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_filllevel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_nocycles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_currentref)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_parameter)).BeginInit();
			this.grp_lanririo_info.SuspendLayout();
			tbp_can.SuspendLayout();
			this.status_strip.SuspendLayout();
			this.SuspendLayout();
			// 
			// menu_main
			// 
			this.menu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem,
            this.adzenieToolStripMenuItem,
            this.bazaDanychToolStripMenuItem,
            this.raportInstalacjiToolStripMenuItem,
            this.pomocToolStripMenuItem});
			resources.ApplyResources(this.menu_main, "menu_main");
			this.menu_main.Name = "menu_main";
			// 
			// plikToolStripMenuItem
			// 
			this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otwórzToolStripMenuItem,
            this.zapiszJakoToolStripMenuItem,
            this.toolStripSeparator3,
            this.saveIntoDeviceToolStripMenuItem,
            this.wgrajFirmwareToolStripMenuItem,
            this.toolStripSeparator1,
            this.openCalibrationToolStripMenuItem,
            this.saveCalibrationToolStripMenuItem,
            this.openCalibrationDirToolStripMenuItem,
            this.toolStripSeparator2,
            this.zakonczToolStripMenuItem});
			this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
			resources.ApplyResources(this.plikToolStripMenuItem, "plikToolStripMenuItem");
			// 
			// otwórzToolStripMenuItem
			// 
			this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
			resources.ApplyResources(this.otwórzToolStripMenuItem, "otwórzToolStripMenuItem");
			this.otwórzToolStripMenuItem.Click += new System.EventHandler(this.otwórzToolStripMenuItem_Click);
			// 
			// zapiszJakoToolStripMenuItem
			// 
			this.zapiszJakoToolStripMenuItem.Name = "zapiszJakoToolStripMenuItem";
			resources.ApplyResources(this.zapiszJakoToolStripMenuItem, "zapiszJakoToolStripMenuItem");
			this.zapiszJakoToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// saveIntoDeviceToolStripMenuItem
			// 
			this.saveIntoDeviceToolStripMenuItem.Name = "saveIntoDeviceToolStripMenuItem";
			resources.ApplyResources(this.saveIntoDeviceToolStripMenuItem, "saveIntoDeviceToolStripMenuItem");
			this.saveIntoDeviceToolStripMenuItem.Click += new System.EventHandler(this.saveIntoDeviceToolStripMenuItem_Click);
			// 
			// wgrajFirmwareToolStripMenuItem
			// 
			this.wgrajFirmwareToolStripMenuItem.Name = "wgrajFirmwareToolStripMenuItem";
			resources.ApplyResources(this.wgrajFirmwareToolStripMenuItem, "wgrajFirmwareToolStripMenuItem");
			this.wgrajFirmwareToolStripMenuItem.Click += new System.EventHandler(this.wgrajFirmwareToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// openCalibrationToolStripMenuItem
			// 
			this.openCalibrationToolStripMenuItem.Name = "openCalibrationToolStripMenuItem";
			resources.ApplyResources(this.openCalibrationToolStripMenuItem, "openCalibrationToolStripMenuItem");
			this.openCalibrationToolStripMenuItem.Click += new System.EventHandler(this.otwórzToolStripMenuItem_Click);
			// 
			// saveCalibrationToolStripMenuItem
			// 
			this.saveCalibrationToolStripMenuItem.Name = "saveCalibrationToolStripMenuItem";
			resources.ApplyResources(this.saveCalibrationToolStripMenuItem, "saveCalibrationToolStripMenuItem");
			this.saveCalibrationToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
			// 
			// openCalibrationDirToolStripMenuItem
			// 
			this.openCalibrationDirToolStripMenuItem.Name = "openCalibrationDirToolStripMenuItem";
			resources.ApplyResources(this.openCalibrationDirToolStripMenuItem, "openCalibrationDirToolStripMenuItem");
			this.openCalibrationDirToolStripMenuItem.Click += new System.EventHandler(this.openCalibrationDirToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// zakonczToolStripMenuItem
			// 
			this.zakonczToolStripMenuItem.Name = "zakonczToolStripMenuItem";
			resources.ApplyResources(this.zakonczToolStripMenuItem, "zakonczToolStripMenuItem");
			this.zakonczToolStripMenuItem.Click += new System.EventHandler(this.zakonczToolStripMenuItem_Click);
			// 
			// adzenieToolStripMenuItem
			// 
			this.adzenieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odczytajKonfiguracjeToolStripMenuItem,
            this.zapiszKonfiguracjeToolStripMenuItem,
            this.odczytajIZapiszDoPlikuToolStripMenuItem,
            this.toolStripSeparator5,
            this.restoreDefaultConfiguration,
            this.resetRegister,
            this.toolStripSeparator4,
            this.storeConfigMenuItem,
            this.restoreConfigMenuItem,
            this.toolStripSeparator7,
            this.resetToolStripMenuItem,
            this.avermannToolStripSeparator,
            this.avermannToolStripMenuItem});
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
			// odczytajIZapiszDoPlikuToolStripMenuItem
			// 
			this.odczytajIZapiszDoPlikuToolStripMenuItem.Name = "odczytajIZapiszDoPlikuToolStripMenuItem";
			resources.ApplyResources(this.odczytajIZapiszDoPlikuToolStripMenuItem, "odczytajIZapiszDoPlikuToolStripMenuItem");
			this.odczytajIZapiszDoPlikuToolStripMenuItem.Click += new System.EventHandler(this.odczytajIZapiszDoPlikuToolStripMenuItem_Click_1);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			// 
			// restoreDefaultConfiguration
			// 
			this.restoreDefaultConfiguration.Name = "restoreDefaultConfiguration";
			resources.ApplyResources(this.restoreDefaultConfiguration, "restoreDefaultConfiguration");
			this.restoreDefaultConfiguration.Click += new System.EventHandler(this.restoreDefaultConfiguration_Click);
			// 
			// resetRegister
			// 
			this.resetRegister.Name = "resetRegister";
			resources.ApplyResources(this.resetRegister, "resetRegister");
			this.resetRegister.Click += new System.EventHandler(this.resetRegister_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			// 
			// storeConfigMenuItem
			// 
			this.storeConfigMenuItem.Name = "storeConfigMenuItem";
			resources.ApplyResources(this.storeConfigMenuItem, "storeConfigMenuItem");
			this.storeConfigMenuItem.Click += new System.EventHandler(this.storeConfigMenuItem_Click);
			// 
			// restoreConfigMenuItem
			// 
			this.restoreConfigMenuItem.Name = "restoreConfigMenuItem";
			resources.ApplyResources(this.restoreConfigMenuItem, "restoreConfigMenuItem");
			this.restoreConfigMenuItem.Click += new System.EventHandler(this.restoreConfigMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
			// 
			// resetToolStripMenuItem
			// 
			this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
			resources.ApplyResources(this.resetToolStripMenuItem, "resetToolStripMenuItem");
			this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
			// 
			// avermannToolStripSeparator
			// 
			this.avermannToolStripSeparator.Name = "avermannToolStripSeparator";
			resources.ApplyResources(this.avermannToolStripSeparator, "avermannToolStripSeparator");
			// 
			// avermannToolStripMenuItem
			// 
			this.avermannToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wyczyscBledyAVOBToolStripMenuItem,
            this.wyzerujCzasPracyAVOBToolStripMenuItem,
            this.zresetujCzasDoNastepnegoSerwisuAVOBToolStripMenuItem,
            this.zapiszKonfiguracjeDoSterownikaAVOBToolStripMenuItem,
            this.odczytajKonfiguracjeSterownikaToolStripMenuItem});
			this.avermannToolStripMenuItem.Name = "avermannToolStripMenuItem";
			resources.ApplyResources(this.avermannToolStripMenuItem, "avermannToolStripMenuItem");
			// 
			// wyczyscBledyAVOBToolStripMenuItem
			// 
			this.wyczyscBledyAVOBToolStripMenuItem.Name = "wyczyscBledyAVOBToolStripMenuItem";
			resources.ApplyResources(this.wyczyscBledyAVOBToolStripMenuItem, "wyczyscBledyAVOBToolStripMenuItem");
			this.wyczyscBledyAVOBToolStripMenuItem.Click += new System.EventHandler(this.wyczyscBledyAVOBToolStripMenuItem_Click);
			// 
			// wyzerujCzasPracyAVOBToolStripMenuItem
			// 
			this.wyzerujCzasPracyAVOBToolStripMenuItem.Name = "wyzerujCzasPracyAVOBToolStripMenuItem";
			resources.ApplyResources(this.wyzerujCzasPracyAVOBToolStripMenuItem, "wyzerujCzasPracyAVOBToolStripMenuItem");
			this.wyzerujCzasPracyAVOBToolStripMenuItem.Click += new System.EventHandler(this.wyzerujCzasPracyAVOBToolStripMenuItem_Click);
			// 
			// zresetujCzasDoNastepnegoSerwisuAVOBToolStripMenuItem
			// 
			this.zresetujCzasDoNastepnegoSerwisuAVOBToolStripMenuItem.Name = "zresetujCzasDoNastepnegoSerwisuAVOBToolStripMenuItem";
			resources.ApplyResources(this.zresetujCzasDoNastepnegoSerwisuAVOBToolStripMenuItem, "zresetujCzasDoNastepnegoSerwisuAVOBToolStripMenuItem");
			this.zresetujCzasDoNastepnegoSerwisuAVOBToolStripMenuItem.Click += new System.EventHandler(this.zresetujCzasDoNastepnegoSerwisuAVOBToolStripMenuItem_Click);
			// 
			// zapiszKonfiguracjeDoSterownikaAVOBToolStripMenuItem
			// 
			this.zapiszKonfiguracjeDoSterownikaAVOBToolStripMenuItem.Name = "zapiszKonfiguracjeDoSterownikaAVOBToolStripMenuItem";
			resources.ApplyResources(this.zapiszKonfiguracjeDoSterownikaAVOBToolStripMenuItem, "zapiszKonfiguracjeDoSterownikaAVOBToolStripMenuItem");
			this.zapiszKonfiguracjeDoSterownikaAVOBToolStripMenuItem.Click += new System.EventHandler(this.zapiszKonfiguracjeDoSterownikaAVOBToolStripMenuItem_Click);
			// 
			// odczytajKonfiguracjeSterownikaToolStripMenuItem
			// 
			this.odczytajKonfiguracjeSterownikaToolStripMenuItem.Name = "odczytajKonfiguracjeSterownikaToolStripMenuItem";
			resources.ApplyResources(this.odczytajKonfiguracjeSterownikaToolStripMenuItem, "odczytajKonfiguracjeSterownikaToolStripMenuItem");
			this.odczytajKonfiguracjeSterownikaToolStripMenuItem.Click += new System.EventHandler(this.odczytajKonfiguracjeSterownikaToolStripMenuItem_Click);
			// 
			// bazaDanychToolStripMenuItem
			// 
			this.bazaDanychToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zapiszDoBazyDanychToolStripMenuItem});
			this.bazaDanychToolStripMenuItem.Name = "bazaDanychToolStripMenuItem";
			resources.ApplyResources(this.bazaDanychToolStripMenuItem, "bazaDanychToolStripMenuItem");
			// 
			// zapiszDoBazyDanychToolStripMenuItem
			// 
			this.zapiszDoBazyDanychToolStripMenuItem.Name = "zapiszDoBazyDanychToolStripMenuItem";
			resources.ApplyResources(this.zapiszDoBazyDanychToolStripMenuItem, "zapiszDoBazyDanychToolStripMenuItem");
			this.zapiszDoBazyDanychToolStripMenuItem.Click += new System.EventHandler(this.zapiszDoBazyDanychToolStripMenuItem_Click);
			// 
			// raportInstalacjiToolStripMenuItem
			// 
			this.raportInstalacjiToolStripMenuItem.Name = "raportInstalacjiToolStripMenuItem";
			resources.ApplyResources(this.raportInstalacjiToolStripMenuItem, "raportInstalacjiToolStripMenuItem");
			this.raportInstalacjiToolStripMenuItem.Click += new System.EventHandler(this.raportInstalacjiToolStripMenuItem_Click);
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
			// 
			// tbc_properties
			// 
			resources.ApplyResources(this.tbc_properties, "tbc_properties");
			this.tbc_properties.Controls.Add(this.tbp_comm);
			this.tbc_properties.Controls.Add(this.tbp_ustawienia);
			this.tbc_properties.Controls.Add(this.tbp_input);
			this.tbc_properties.Controls.Add(this.tbp_dig_inputs);
			this.tbc_properties.Controls.Add(this.tbp_calibration);
			this.tbc_properties.Controls.Add(this.tbp_status);
			this.tbc_properties.Controls.Add(this.tbp_statusgps);
			this.tbc_properties.Controls.Add(this.tbp_superTilt);
			this.tbc_properties.Controls.Add(canExpanderTabPage);
			this.tbc_properties.Controls.Add(tbp_customCommand);
			this.tbc_properties.Controls.Add(tbp_debug);
			this.tbc_properties.Controls.Add(tbp_xml);
			this.tbc_properties.Controls.Add(tbp_signal);
			this.tbc_properties.Controls.Add(tbp_lanririo);
			this.tbc_properties.Multiline = true;
			this.tbc_properties.Name = "tbc_properties";
			this.tbc_properties.SelectedIndex = 0;
			this.tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
			// 
			// tbp_comm
			// 
			this.tbp_comm.Controls.Add(this.grp_monitoring24);
			this.tbp_comm.Controls.Add(this.grp_SMS);
			this.tbp_comm.Controls.Add(this.grp_dostepDoUrzadzenia);
			this.tbp_comm.Controls.Add(this.grp_komunikacja);
			this.tbp_comm.Controls.Add(this.grpb_gprs);
			resources.ApplyResources(this.tbp_comm, "tbp_comm");
			this.tbp_comm.Name = "tbp_comm";
			this.tbp_comm.UseVisualStyleBackColor = true;
			// 
			// grp_monitoring24
			// 
			this.grp_monitoring24.Controls.Add(this.label12);
			this.grp_monitoring24.Controls.Add(this.lbl_monitoring24);
			this.grp_monitoring24.Controls.Add(this.chb_monitoring24);
			this.grp_monitoring24.Controls.Add(this.nud_monitoring24Period);
			this.grp_monitoring24.Controls.Add(this.lbl_monitoring24Period);
			resources.ApplyResources(this.grp_monitoring24, "grp_monitoring24");
			this.grp_monitoring24.Name = "grp_monitoring24";
			this.grp_monitoring24.TabStop = false;
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// lbl_monitoring24
			// 
			resources.ApplyResources(this.lbl_monitoring24, "lbl_monitoring24");
			this.lbl_monitoring24.Name = "lbl_monitoring24";
			// 
			// chb_monitoring24
			// 
			resources.ApplyResources(this.chb_monitoring24, "chb_monitoring24");
			this.chb_monitoring24.Name = "chb_monitoring24";
			this.chb_monitoring24.UseVisualStyleBackColor = true;
			// 
			// nud_monitoring24Period
			// 
			resources.ApplyResources(this.nud_monitoring24Period, "nud_monitoring24Period");
			this.nud_monitoring24Period.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
			this.nud_monitoring24Period.Name = "nud_monitoring24Period";
			// 
			// lbl_monitoring24Period
			// 
			resources.ApplyResources(this.lbl_monitoring24Period, "lbl_monitoring24Period");
			this.lbl_monitoring24Period.Name = "lbl_monitoring24Period";
			// 
			// grp_SMS
			// 
			this.grp_SMS.Controls.Add(this.nud_smsPerHour);
			this.grp_SMS.Controls.Add(this.lbl_smsPerHour);
			resources.ApplyResources(this.grp_SMS, "grp_SMS");
			this.grp_SMS.Name = "grp_SMS";
			this.grp_SMS.TabStop = false;
			// 
			// nud_smsPerHour
			// 
			resources.ApplyResources(this.nud_smsPerHour, "nud_smsPerHour");
			this.nud_smsPerHour.Name = "nud_smsPerHour";
			// 
			// lbl_smsPerHour
			// 
			resources.ApplyResources(this.lbl_smsPerHour, "lbl_smsPerHour");
			this.lbl_smsPerHour.Name = "lbl_smsPerHour";
			// 
			// grp_dostepDoUrzadzenia
			// 
			this.grp_dostepDoUrzadzenia.Controls.Add(this.label55);
			this.grp_dostepDoUrzadzenia.Controls.Add(this.chb_showPasswords);
			this.grp_dostepDoUrzadzenia.Controls.Add(this.txb_device_password);
			this.grp_dostepDoUrzadzenia.Controls.Add(this.label3);
			this.grp_dostepDoUrzadzenia.Controls.Add(this.tb_gsmPin);
			this.grp_dostepDoUrzadzenia.Controls.Add(this.label98);
			resources.ApplyResources(this.grp_dostepDoUrzadzenia, "grp_dostepDoUrzadzenia");
			this.grp_dostepDoUrzadzenia.Name = "grp_dostepDoUrzadzenia";
			this.grp_dostepDoUrzadzenia.TabStop = false;
			// 
			// label55
			// 
			resources.ApplyResources(this.label55, "label55");
			this.label55.Name = "label55";
			// 
			// chb_showPasswords
			// 
			resources.ApplyResources(this.chb_showPasswords, "chb_showPasswords");
			this.chb_showPasswords.Name = "chb_showPasswords";
			this.chb_showPasswords.UseVisualStyleBackColor = true;
			this.chb_showPasswords.CheckedChanged += new System.EventHandler(this.chb_showPasswords_CheckedChanged);
			// 
			// txb_device_password
			// 
			resources.ApplyResources(this.txb_device_password, "txb_device_password");
			this.txb_device_password.Name = "txb_device_password";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// tb_gsmPin
			// 
			resources.ApplyResources(this.tb_gsmPin, "tb_gsmPin");
			this.tb_gsmPin.Name = "tb_gsmPin";
			// 
			// label98
			// 
			resources.ApplyResources(this.label98, "label98");
			this.label98.Name = "label98";
			// 
			// grp_komunikacja
			// 
			this.grp_komunikacja.Controls.Add(this.txb_smscenter_phone);
			this.grp_komunikacja.Controls.Add(this.lbl_smscenter_phone);
			this.grp_komunikacja.Controls.Add(this.txb_apn_telephone);
			this.grp_komunikacja.Controls.Add(this.lbl_apn_telephone);
			this.grp_komunikacja.Controls.Add(this.txb_apn_ipport_second);
			this.grp_komunikacja.Controls.Add(this.lbl_second_apn_ip);
			this.grp_komunikacja.Controls.Add(this.txb_apn_ipport);
			this.grp_komunikacja.Controls.Add(this.lbl_apn_ip);
			this.grp_komunikacja.Controls.Add(this.txb_apn_password);
			this.grp_komunikacja.Controls.Add(this.label2);
			this.grp_komunikacja.Controls.Add(this.txb_apn_user);
			this.grp_komunikacja.Controls.Add(this.lbl_apn_user);
			this.grp_komunikacja.Controls.Add(this.txb_apn_name);
			this.grp_komunikacja.Controls.Add(this.lbl_apn_name);
			resources.ApplyResources(this.grp_komunikacja, "grp_komunikacja");
			this.grp_komunikacja.Name = "grp_komunikacja";
			this.grp_komunikacja.TabStop = false;
			// 
			// txb_smscenter_phone
			// 
			resources.ApplyResources(this.txb_smscenter_phone, "txb_smscenter_phone");
			this.txb_smscenter_phone.Name = "txb_smscenter_phone";
			// 
			// lbl_smscenter_phone
			// 
			resources.ApplyResources(this.lbl_smscenter_phone, "lbl_smscenter_phone");
			this.lbl_smscenter_phone.Name = "lbl_smscenter_phone";
			// 
			// txb_apn_telephone
			// 
			resources.ApplyResources(this.txb_apn_telephone, "txb_apn_telephone");
			this.txb_apn_telephone.Name = "txb_apn_telephone";
			// 
			// lbl_apn_telephone
			// 
			resources.ApplyResources(this.lbl_apn_telephone, "lbl_apn_telephone");
			this.lbl_apn_telephone.Name = "lbl_apn_telephone";
			// 
			// txb_apn_ipport_second
			// 
			resources.ApplyResources(this.txb_apn_ipport_second, "txb_apn_ipport_second");
			this.txb_apn_ipport_second.Name = "txb_apn_ipport_second";
			// 
			// lbl_second_apn_ip
			// 
			resources.ApplyResources(this.lbl_second_apn_ip, "lbl_second_apn_ip");
			this.lbl_second_apn_ip.AutoEllipsis = true;
			this.lbl_second_apn_ip.Name = "lbl_second_apn_ip";
			// 
			// txb_apn_ipport
			// 
			resources.ApplyResources(this.txb_apn_ipport, "txb_apn_ipport");
			this.txb_apn_ipport.Name = "txb_apn_ipport";
			// 
			// lbl_apn_ip
			// 
			resources.ApplyResources(this.lbl_apn_ip, "lbl_apn_ip");
			this.lbl_apn_ip.Name = "lbl_apn_ip";
			// 
			// txb_apn_password
			// 
			resources.ApplyResources(this.txb_apn_password, "txb_apn_password");
			this.txb_apn_password.Name = "txb_apn_password";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// txb_apn_user
			// 
			resources.ApplyResources(this.txb_apn_user, "txb_apn_user");
			this.txb_apn_user.Name = "txb_apn_user";
			// 
			// lbl_apn_user
			// 
			resources.ApplyResources(this.lbl_apn_user, "lbl_apn_user");
			this.lbl_apn_user.Name = "lbl_apn_user";
			// 
			// txb_apn_name
			// 
			resources.ApplyResources(this.txb_apn_name, "txb_apn_name");
			this.txb_apn_name.Name = "txb_apn_name";
			// 
			// lbl_apn_name
			// 
			resources.ApplyResources(this.lbl_apn_name, "lbl_apn_name");
			this.lbl_apn_name.Name = "lbl_apn_name";
			// 
			// grpb_gprs
			// 
			this.grpb_gprs.Controls.Add(this.chb_roamingSMS);
			this.grpb_gprs.Controls.Add(this.chb_roaming_gprs);
			this.grpb_gprs.Controls.Add(this.chb_continous_gprs);
			this.grpb_gprs.Controls.Add(this.chb_allow_gprs);
			resources.ApplyResources(this.grpb_gprs, "grpb_gprs");
			this.grpb_gprs.Name = "grpb_gprs";
			this.grpb_gprs.TabStop = false;
			// 
			// chb_roamingSMS
			// 
			resources.ApplyResources(this.chb_roamingSMS, "chb_roamingSMS");
			this.chb_roamingSMS.Name = "chb_roamingSMS";
			this.chb_roamingSMS.UseVisualStyleBackColor = true;
			// 
			// chb_roaming_gprs
			// 
			resources.ApplyResources(this.chb_roaming_gprs, "chb_roaming_gprs");
			this.chb_roaming_gprs.Name = "chb_roaming_gprs";
			this.chb_roaming_gprs.UseVisualStyleBackColor = true;
			// 
			// chb_continous_gprs
			// 
			resources.ApplyResources(this.chb_continous_gprs, "chb_continous_gprs");
			this.chb_continous_gprs.Name = "chb_continous_gprs";
			this.chb_continous_gprs.UseVisualStyleBackColor = true;
			// 
			// chb_allow_gprs
			// 
			resources.ApplyResources(this.chb_allow_gprs, "chb_allow_gprs");
			this.chb_allow_gprs.BackColor = System.Drawing.Color.Orange;
			this.chb_allow_gprs.Name = "chb_allow_gprs";
			this.chb_allow_gprs.UseVisualStyleBackColor = false;
			this.chb_allow_gprs.CheckedChanged += new System.EventHandler(this.chb_allow_gprs_CheckedChanged);
			// 
			// tbp_ustawienia
			// 
			this.tbp_ustawienia.Controls.Add(this.tbcConfig);
			resources.ApplyResources(this.tbp_ustawienia, "tbp_ustawienia");
			this.tbp_ustawienia.Name = "tbp_ustawienia";
			this.tbp_ustawienia.UseVisualStyleBackColor = true;
			// 
			// tbcConfig
			// 
			this.tbcConfig.Controls.Add(this.tbp_basicSettings);
			this.tbcConfig.Controls.Add(this.tbp_additional);
			this.tbcConfig.Controls.Add(this.tbp_settings_tilt);
			this.tbcConfig.Controls.Add(this.tbp_rfid);
			this.tbcConfig.Controls.Add(this.tbp_tachograph);
			resources.ApplyResources(this.tbcConfig, "tbcConfig");
			this.tbcConfig.Name = "tbcConfig";
			this.tbcConfig.SelectedIndex = 0;
			// 
			// tbp_basicSettings
			// 
			this.tbp_basicSettings.Controls.Add(this.grp_gps_settings);
			this.tbp_basicSettings.Controls.Add(this.grp_temp_config);
			this.tbp_basicSettings.Controls.Add(this.grp_servis_mode);
			this.tbp_basicSettings.Controls.Add(this.grpCurveDetection);
			this.tbp_basicSettings.Controls.Add(this.grpGsmGprsConfig);
			this.tbp_basicSettings.Controls.Add(this.groupBox3);
			resources.ApplyResources(this.tbp_basicSettings, "tbp_basicSettings");
			this.tbp_basicSettings.Name = "tbp_basicSettings";
			this.tbp_basicSettings.UseVisualStyleBackColor = true;
			// 
			// grp_gps_settings
			// 
			this.grp_gps_settings.Controls.Add(this.lbl_staticHold);
			this.grp_gps_settings.Controls.Add(this.nud_maxGpsDist);
			this.grp_gps_settings.Controls.Add(this.lbl_maxGpsDist);
			this.grp_gps_settings.Controls.Add(this.label32);
			this.grp_gps_settings.Controls.Add(this.chb_staticHold);
			resources.ApplyResources(this.grp_gps_settings, "grp_gps_settings");
			this.grp_gps_settings.Name = "grp_gps_settings";
			this.grp_gps_settings.TabStop = false;
			// 
			// lbl_staticHold
			// 
			resources.ApplyResources(this.lbl_staticHold, "lbl_staticHold");
			this.lbl_staticHold.Name = "lbl_staticHold";
			// 
			// nud_maxGpsDist
			// 
			resources.ApplyResources(this.nud_maxGpsDist, "nud_maxGpsDist");
			this.nud_maxGpsDist.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nud_maxGpsDist.Name = "nud_maxGpsDist";
			// 
			// lbl_maxGpsDist
			// 
			resources.ApplyResources(this.lbl_maxGpsDist, "lbl_maxGpsDist");
			this.lbl_maxGpsDist.Name = "lbl_maxGpsDist";
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// chb_staticHold
			// 
			resources.ApplyResources(this.chb_staticHold, "chb_staticHold");
			this.chb_staticHold.Name = "chb_staticHold";
			this.chb_staticHold.UseVisualStyleBackColor = true;
			// 
			// grp_temp_config
			// 
			this.grp_temp_config.Controls.Add(this.chb_temp_4);
			this.grp_temp_config.Controls.Add(this.chb_temp_3);
			this.grp_temp_config.Controls.Add(this.chb_temp_2);
			this.grp_temp_config.Controls.Add(this.chb_temp_1);
			resources.ApplyResources(this.grp_temp_config, "grp_temp_config");
			this.grp_temp_config.Name = "grp_temp_config";
			this.grp_temp_config.TabStop = false;
			// 
			// chb_temp_4
			// 
			resources.ApplyResources(this.chb_temp_4, "chb_temp_4");
			this.chb_temp_4.Name = "chb_temp_4";
			this.chb_temp_4.UseVisualStyleBackColor = true;
			// 
			// chb_temp_3
			// 
			resources.ApplyResources(this.chb_temp_3, "chb_temp_3");
			this.chb_temp_3.Name = "chb_temp_3";
			this.chb_temp_3.UseVisualStyleBackColor = true;
			// 
			// chb_temp_2
			// 
			resources.ApplyResources(this.chb_temp_2, "chb_temp_2");
			this.chb_temp_2.Name = "chb_temp_2";
			this.chb_temp_2.UseVisualStyleBackColor = true;
			// 
			// chb_temp_1
			// 
			resources.ApplyResources(this.chb_temp_1, "chb_temp_1");
			this.chb_temp_1.Name = "chb_temp_1";
			this.chb_temp_1.UseVisualStyleBackColor = true;
			// 
			// grp_servis_mode
			// 
			this.grp_servis_mode.Controls.Add(this.chb_serviceMode);
			resources.ApplyResources(this.grp_servis_mode, "grp_servis_mode");
			this.grp_servis_mode.Name = "grp_servis_mode";
			this.grp_servis_mode.TabStop = false;
			// 
			// chb_serviceMode
			// 
			resources.ApplyResources(this.chb_serviceMode, "chb_serviceMode");
			this.chb_serviceMode.Name = "chb_serviceMode";
			this.chb_serviceMode.UseVisualStyleBackColor = true;
			// 
			// grpCurveDetection
			// 
			this.grpCurveDetection.Controls.Add(this.lbl_MaxAccFormGPS);
			this.grpCurveDetection.Controls.Add(this.chb_MaxAccFormGPS);
			this.grpCurveDetection.Controls.Add(this.lbl_comboTurnDetect);
			this.grpCurveDetection.Controls.Add(this.nud_turnDetect_MinSpeed);
			this.grpCurveDetection.Controls.Add(this.lbl_TurnDetect_minSpeed);
			this.grpCurveDetection.Controls.Add(this.label7);
			this.grpCurveDetection.Controls.Add(this.comboTurnDetect);
			this.grpCurveDetection.Controls.Add(this.label118);
			this.grpCurveDetection.Controls.Add(this.nud_turnDetectTime);
			this.grpCurveDetection.Controls.Add(this.nud_turnDetectAngle);
			this.grpCurveDetection.Controls.Add(this.label119);
			this.grpCurveDetection.Controls.Add(this.label122);
			this.grpCurveDetection.Controls.Add(this.label123);
			resources.ApplyResources(this.grpCurveDetection, "grpCurveDetection");
			this.grpCurveDetection.Name = "grpCurveDetection";
			this.grpCurveDetection.TabStop = false;
			// 
			// lbl_MaxAccFormGPS
			// 
			resources.ApplyResources(this.lbl_MaxAccFormGPS, "lbl_MaxAccFormGPS");
			this.lbl_MaxAccFormGPS.Name = "lbl_MaxAccFormGPS";
			// 
			// chb_MaxAccFormGPS
			// 
			resources.ApplyResources(this.chb_MaxAccFormGPS, "chb_MaxAccFormGPS");
			this.chb_MaxAccFormGPS.Name = "chb_MaxAccFormGPS";
			this.chb_MaxAccFormGPS.UseVisualStyleBackColor = true;
			// 
			// lbl_comboTurnDetect
			// 
			resources.ApplyResources(this.lbl_comboTurnDetect, "lbl_comboTurnDetect");
			this.lbl_comboTurnDetect.Name = "lbl_comboTurnDetect";
			// 
			// nud_turnDetect_MinSpeed
			// 
			resources.ApplyResources(this.nud_turnDetect_MinSpeed, "nud_turnDetect_MinSpeed");
			this.nud_turnDetect_MinSpeed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nud_turnDetect_MinSpeed.Name = "nud_turnDetect_MinSpeed";
			// 
			// lbl_TurnDetect_minSpeed
			// 
			resources.ApplyResources(this.lbl_TurnDetect_minSpeed, "lbl_TurnDetect_minSpeed");
			this.lbl_TurnDetect_minSpeed.Name = "lbl_TurnDetect_minSpeed";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// comboTurnDetect
			// 
			resources.ApplyResources(this.comboTurnDetect, "comboTurnDetect");
			this.comboTurnDetect.Name = "comboTurnDetect";
			this.comboTurnDetect.UseVisualStyleBackColor = true;
			this.comboTurnDetect.CheckedChanged += new System.EventHandler(this.comboTurnDetect_CheckedChanged);
			// 
			// label118
			// 
			resources.ApplyResources(this.label118, "label118");
			this.label118.Name = "label118";
			// 
			// nud_turnDetectTime
			// 
			resources.ApplyResources(this.nud_turnDetectTime, "nud_turnDetectTime");
			this.nud_turnDetectTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nud_turnDetectTime.Name = "nud_turnDetectTime";
			// 
			// nud_turnDetectAngle
			// 
			resources.ApplyResources(this.nud_turnDetectAngle, "nud_turnDetectAngle");
			this.nud_turnDetectAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nud_turnDetectAngle.Name = "nud_turnDetectAngle";
			// 
			// label119
			// 
			resources.ApplyResources(this.label119, "label119");
			this.label119.Name = "label119";
			// 
			// label122
			// 
			resources.ApplyResources(this.label122, "label122");
			this.label122.Name = "label122";
			// 
			// label123
			// 
			resources.ApplyResources(this.label123, "label123");
			this.label123.Name = "label123";
			// 
			// grpGsmGprsConfig
			// 
			this.grpGsmGprsConfig.Controls.Add(this.label102);
			this.grpGsmGprsConfig.Controls.Add(this.nud_minSignalLevel);
			resources.ApplyResources(this.grpGsmGprsConfig, "grpGsmGprsConfig");
			this.grpGsmGprsConfig.Name = "grpGsmGprsConfig";
			this.grpGsmGprsConfig.TabStop = false;
			// 
			// label102
			// 
			resources.ApplyResources(this.label102, "label102");
			this.label102.Name = "label102";
			// 
			// nud_minSignalLevel
			// 
			resources.ApplyResources(this.nud_minSignalLevel, "nud_minSignalLevel");
			this.nud_minSignalLevel.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
			this.nud_minSignalLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.nud_minSignalLevel.Name = "nud_minSignalLevel";
		}
		
		#endregion
    }
}
