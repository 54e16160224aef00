namespace Dalmevio.Combo.Prog.Shared.Visualisation {
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ZedGraph;
    using Dalmevio.Combo.Prog.Data;
    
    
    public partial class ComboISRMotorFrame : ComboBaseForm, ICardReaderControlMediator {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponentPart7() {
#pragma warning disable 162
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboISRMotorFrame));
			// 
			// txb_lanririo_errorcnt
			// 
			resources.ApplyResources(this.txb_lanririo_errorcnt, "txb_lanririo_errorcnt");
			this.txb_lanririo_errorcnt.Name = "txb_lanririo_errorcnt";
			this.txb_lanririo_errorcnt.ReadOnly = true;
			// 
			// lbl_lanririo_errorcnt
			// 
			resources.ApplyResources(this.lbl_lanririo_errorcnt, "lbl_lanririo_errorcnt");
			this.lbl_lanririo_errorcnt.Name = "lbl_lanririo_errorcnt";
			// 
			// txb_lanririo_appstate
			// 
			resources.ApplyResources(this.txb_lanririo_appstate, "txb_lanririo_appstate");
			this.txb_lanririo_appstate.Name = "txb_lanririo_appstate";
			this.txb_lanririo_appstate.ReadOnly = true;
			// 
			// lbl_lanririo_appstate
			// 
			resources.ApplyResources(this.lbl_lanririo_appstate, "lbl_lanririo_appstate");
			this.lbl_lanririo_appstate.Name = "lbl_lanririo_appstate";
			// 
			// txb_lanririo_versioncoc
			// 
			resources.ApplyResources(this.txb_lanririo_versioncoc, "txb_lanririo_versioncoc");
			this.txb_lanririo_versioncoc.Name = "txb_lanririo_versioncoc";
			this.txb_lanririo_versioncoc.ReadOnly = true;
			// 
			// lbl_lanririo_versioncoc
			// 
			resources.ApplyResources(this.lbl_lanririo_versioncoc, "lbl_lanririo_versioncoc");
			this.lbl_lanririo_versioncoc.Name = "lbl_lanririo_versioncoc";
			// 
			// txb_lanririo_versionappc
			// 
			resources.ApplyResources(this.txb_lanririo_versionappc, "txb_lanririo_versionappc");
			this.txb_lanririo_versionappc.Name = "txb_lanririo_versionappc";
			this.txb_lanririo_versionappc.ReadOnly = true;
			// 
			// lbl_lanririo_versionappc
			// 
			resources.ApplyResources(this.lbl_lanririo_versionappc, "lbl_lanririo_versionappc");
			this.lbl_lanririo_versionappc.Name = "lbl_lanririo_versionappc";
			// 
			// tbp_can
			// 
			this.tbp_can.Controls.Add(this.canTabControl);
			resources.ApplyResources(this.tbp_can, "tbp_can");
			this.tbp_can.Name = "tbp_can";
			this.tbp_can.UseVisualStyleBackColor = true;
			// 
			// canTabControl
			// 
			resources.ApplyResources(this.canTabControl, "canTabControl");
			this.canTabControl.Name = "canTabControl";
			this.canTabControl.SelectedIndex = 0;
			// 
			// canTranslatorTabPage
			// 
			resources.ApplyResources(this.canTranslatorTabPage, "canTranslatorTabPage");
			this.canTranslatorTabPage.Name = "canTranslatorTabPage";
			this.canTranslatorTabPage.UseVisualStyleBackColor = true;
			// 
			// status_strip
			// 
			this.status_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_hardware,
            this.hard,
            this.lbl_program_type,
            this.soft,
            this.lbl_sn,
            this.sn,
            this.edw,
            this.lbl_firmware_version,
            this.firmware_version,
            this.lbl_connection_status,
            this.connection});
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
			// lbl_sn
			// 
			this.lbl_sn.Name = "lbl_sn";
			resources.ApplyResources(this.lbl_sn, "lbl_sn");
			// 
			// sn
			// 
			this.sn.Name = "sn";
			resources.ApplyResources(this.sn, "sn");
			// 
			// edw
			// 
			this.edw.Name = "edw";
			resources.ApplyResources(this.edw, "edw");
			// 
			// lbl_firmware_version
			// 
			this.lbl_firmware_version.Name = "lbl_firmware_version";
			resources.ApplyResources(this.lbl_firmware_version, "lbl_firmware_version");
			// 
			// firmware_version
			// 
			this.firmware_version.Name = "firmware_version";
			resources.ApplyResources(this.firmware_version, "firmware_version");
			// 
			// lbl_connection_status
			// 
			this.lbl_connection_status.Name = "lbl_connection_status";
			resources.ApplyResources(this.lbl_connection_status, "lbl_connection_status");
			// 
			// connection
			// 
			this.connection.Name = "connection";
			resources.ApplyResources(this.connection, "connection");
			// 
			// refreshPresenter
			// 
			resources.ApplyResources(this.refreshPresenter, "refreshPresenter");
			this.refreshPresenter.Name = "refreshPresenter";
			// 
			// Form
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.refreshPresenter);
			this.Controls.Add(this.status_strip);
			this.Controls.Add(this.tbc_properties);
			this.Controls.Add(this.menu_main);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MainMenuStrip = this.menu_main;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Combo2Frame_Closing);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.menu_main.ResumeLayout(false);
			this.menu_main.PerformLayout();
			this.tbc_properties.ResumeLayout(false);
			this.tbp_comm.ResumeLayout(false);
			this.grp_monitoring24.ResumeLayout(false);
			this.grp_monitoring24.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_monitoring24Period)).EndInit();
			this.grp_SMS.ResumeLayout(false);
			this.grp_SMS.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_smsPerHour)).EndInit();
			this.grp_dostepDoUrzadzenia.ResumeLayout(false);
			this.grp_dostepDoUrzadzenia.PerformLayout();
			this.grp_komunikacja.ResumeLayout(false);
			this.grp_komunikacja.PerformLayout();
			this.grpb_gprs.ResumeLayout(false);
			this.grpb_gprs.PerformLayout();
			this.tbp_ustawienia.ResumeLayout(false);
			this.tbcConfig.ResumeLayout(false);
			this.tbp_basicSettings.ResumeLayout(false);
			this.grp_gps_settings.ResumeLayout(false);
			this.grp_gps_settings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_maxGpsDist)).EndInit();
			this.grp_temp_config.ResumeLayout(false);
			this.grp_temp_config.PerformLayout();
			this.grp_servis_mode.ResumeLayout(false);
			this.grp_servis_mode.PerformLayout();
			this.grpCurveDetection.ResumeLayout(false);
			this.grpCurveDetection.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_turnDetect_MinSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_turnDetectTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_turnDetectAngle)).EndInit();
			this.grpGsmGprsConfig.ResumeLayout(false);
			this.grpGsmGprsConfig.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_minSignalLevel)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjialarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_deviceSleep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjiroamingbezzaplonu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjiroaming)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasrejstracjibezzaplonu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_czasrejestracjirekordow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_gps_sleep)).EndInit();
			this.tbp_additional.ResumeLayout(false);
			this.tbp_additional.PerformLayout();
			this.grp_voice.ResumeLayout(false);
			this.grp_voice.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_spkGain)).EndInit();
			this.grp_engDetect.ResumeLayout(false);
			this.grp_engDetect.PerformLayout();
			this.grp_ignDetect.ResumeLayout(false);
			this.grp_ignDetect.PerformLayout();
			this.grb_engine_detect.ResumeLayout(false);
			this.grb_engine_detect.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_engine24V)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_engine12V)).EndInit();
			this.grp_LP.ResumeLayout(false);
			this.grp_LP.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_LPAlertLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_micGainD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_micGainA)).EndInit();
			this.tbp_settings_tilt.ResumeLayout(false);
			this.grp_move.ResumeLayout(false);
			this.grp_move.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_MoveRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_MoveTrInact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_MoveTrAct)).EndInit();
			this.grp_autotow.ResumeLayout(false);
			this.grp_autotow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_AutotowArmTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Autotow_dYf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Autotow_dY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Autotow_dX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Autotow_dXf)).EndInit();
			this.grp_tilt_settings.ResumeLayout(false);
			this.grp_tilt_settings.PerformLayout();
			this.tbp_rfid.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.grp_rfid_list.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rfidGrid)).EndInit();
			this.grp_ibutton.ResumeLayout(false);
			this.grp_ibutton.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_ibutton_reset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_ibutton_beepPeriod)).EndInit();
			this.tbp_tachograph.ResumeLayout(false);
			this.tbp_tachograph.PerformLayout();
			this.TachoStatusGbx.ResumeLayout(false);
			this.TachoStatusGbx.PerformLayout();
			this.tbp_input.ResumeLayout(false);
			this.grp_out_2.ResumeLayout(false);
			this.grp_out_2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_2_pauseTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_2_flashTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_2_flashNo)).EndInit();
			this.grp_out_1.ResumeLayout(false);
			this.grp_out_1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_1_pauseTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_1_flashTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out_1_flashNo)).EndInit();
			this.grp_input_2.ResumeLayout(false);
			this.grp_input_2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_2_period)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_2_resetTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_2_setTime)).EndInit();
			this.grp_input_1.ResumeLayout(false);
			this.grp_input_1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_1_period)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_1_resetTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_input_1_setTime)).EndInit();
			this.tbp_dig_inputs.ResumeLayout(false);
			this.grp_outConf1.ResumeLayout(false);
			this.grp_outConf1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_out1Conf_pauseTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_out_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out1Conf_flashTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out1Conf_flashNo)).EndInit();
			this.grp_out0Conf.ResumeLayout(false);
			this.grp_out0Conf.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_out0Conf_pauseTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_out_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out0Conf_flashTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_out0Conf_flashNo)).EndInit();
			this.io_grp_ignRel.ResumeLayout(false);
			this.io_grp_ignRel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_ignRelOffDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_ignRel_value)).EndInit();
			this.io_grp_settings.ResumeLayout(false);
			this.io_grp_settings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_nud_period)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.io_nud_resetTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.io_nud_setTime)).EndInit();
			this.io_grp_in_8.ResumeLayout(false);
			this.io_grp_in_8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_8)).EndInit();
			this.io_grp_in_7.ResumeLayout(false);
			this.io_grp_in_7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_7)).EndInit();
			this.io_grp_in_6.ResumeLayout(false);
			this.io_grp_in_6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_6)).EndInit();
			this.io_grp_in_5.ResumeLayout(false);
			this.io_grp_in_5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_5)).EndInit();
			this.io_grp_in_4.ResumeLayout(false);
			this.io_grp_in_4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_4)).EndInit();
			this.io_grp_in_3.ResumeLayout(false);
			this.io_grp_in_3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_3)).EndInit();
			this.io_grp_in_2.ResumeLayout(false);
			this.io_grp_in_2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_2)).EndInit();
			this.io_grp_in_1.ResumeLayout(false);
			this.io_grp_in_1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.io_pb_value_in_1)).EndInit();
			this.tbp_calibration.ResumeLayout(false);
			this.grp_fuel_settings.ResumeLayout(false);
			this.grp_fuel_settings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_fuel_filter)).EndInit();
			this.tbp_status.ResumeLayout(false);
			this.grp_temp2.ResumeLayout(false);
			this.grp_temp2.PerformLayout();
			this.dgn_grp_state.ResumeLayout(false);
			this.dgn_grp_state.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_E_IO_ERROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_E_AD_ERROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_E_1WB_ERROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_E_1WC_ERROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_ACC_ERROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_FRAM_ERROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_FLASH_ERROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_EEPR_ERROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_RTC_ERROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_ST_BAT_ERROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_accOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_preAutoTow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_towOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_gsmReg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_pdpActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_evRecOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_gpsOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_chrgOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_gsmOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_gsmLp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_cpuLp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_lowAcc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_roaming)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_state_ign)).EndInit();
			this.dgn_grp_events.ResumeLayout(false);
			this.dgn_grp_events.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_accident)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_autotow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_digInput2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_digInput1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_jammGps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_jamm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_lowAcc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_unplugged)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_siren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_alarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_ign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_event_engine)).EndInit();
			this.dgn_grp_alarms.ResumeLayout(false);
			this.dgn_grp_alarms.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_extInputs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_autotow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_accident)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_jamGsm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_jamGps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_lowAcc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_unplug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_engine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_alert_ignition)).EndInit();
			this.grp_zdaneurzadzenia.ResumeLayout(false);
			this.grp_zdaneurzadzenia.PerformLayout();
			this.grp_internalBatteryVoltage.ResumeLayout(false);
			this.grp_internalBatteryVoltage.PerformLayout();
			this.grp_temperature.ResumeLayout(false);
			this.grp_temperature.PerformLayout();
			this.grp_voltage.ResumeLayout(false);
			this.grp_voltage.PerformLayout();
			this.tbp_statusgps.ResumeLayout(false);
			this.grp_send_sms.ResumeLayout(false);
			this.grp_send_sms.PerformLayout();
			this.tbp_superTilt.ResumeLayout(false);
			this.grp_test.ResumeLayout(false);
			this.grp_enable_tilt.ResumeLayout(false);
			this.grp_enable_tilt.PerformLayout();
			this.grp_ecall.ResumeLayout(false);
			this.grp_ecall.PerformLayout();
			this.canExpanderTabPage.ResumeLayout(false);
			this.tbp_customCommand.ResumeLayout(false);
			this.tbp_customCommand.PerformLayout();
			this.tbp_debug.ResumeLayout(false);
			this.tbp_debug.PerformLayout();
			this.tbp_xml.ResumeLayout(false);
			this.tbp_xml.PerformLayout();
			this.tbp_signal.ResumeLayout(false);
			this.tbp_signal.PerformLayout();
			this.tbp_lanririo.ResumeLayout(false);
			this.grp_lanririo_errorlist.ResumeLayout(false);
			this.grp_lanririo_config.ResumeLayout(false);
			this.grp_lanririo_config.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_lightbarrierdelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_startuptime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_shielddelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_serviceinterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_leadtime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_diffpressure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_presspower)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_filllevel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_filllevel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_filllevel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_nocycles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_currentref)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_lanririo_config_parameter)).EndInit();
			this.grp_lanririo_info.ResumeLayout(false);
			this.grp_lanririo_info.PerformLayout();
			this.tbp_can.ResumeLayout(false);
			this.status_strip.ResumeLayout(false);
			this.status_strip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
#pragma warning restore 162
		}
    }
}
