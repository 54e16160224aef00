namespace Dalmevio.Combo.Prog.Shared.Visualisation {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Timers;
    using System.Windows.Forms;

    using Dalmevio.Combo.Prog.Data;
#pragma warning disable SA1648 // inheritdoc should be used with inheriting class
    public partial class ComboISRMotorFrame : ComboBaseForm, ICardReaderControlMediator {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboISRMotorFrame));
            this.dgn_grp_alarms.Controls.Add(this.chb_alert_accident);
            this.dgn_grp_alarms.Controls.Add(this.chb_alert_engine);
            this.dgn_grp_alarms.Controls.Add(this.chb_alert_unplug);
            this.dgn_grp_alarms.Controls.Add(this.chb_alert_autotow);
            this.dgn_grp_alarms.Controls.Add(this.chb_alert_ignition);
            resources.ApplyResources(this.dgn_grp_alarms, "dgn_grp_alarms");
            this.dgn_grp_alarms.Name = "dgn_grp_alarms";
            this.dgn_grp_alarms.TabStop = false;
            //
            // pb_alert_extInputs
            //
            resources.ApplyResources(this.pb_alert_extInputs, "pb_alert_extInputs");
            this.pb_alert_extInputs.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.pb_alert_extInputs.Name = "pb_alert_extInputs";
            this.pb_alert_extInputs.TabStop = false;
            //
            // lbl_alert_extInputs
            //
            resources.ApplyResources(this.lbl_alert_extInputs, "lbl_alert_extInputs");
            this.lbl_alert_extInputs.Name = "lbl_alert_extInputs";
            //
            // pb_alert_autotow
            //
            resources.ApplyResources(this.pb_alert_autotow, "pb_alert_autotow");
            this.pb_alert_autotow.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.pb_alert_autotow.Name = "pb_alert_autotow";
            this.pb_alert_autotow.TabStop = false;
            //
            // pb_alert_accident
            //
            resources.ApplyResources(this.pb_alert_accident, "pb_alert_accident");
            this.pb_alert_accident.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.pb_alert_accident.Name = "pb_alert_accident";
            this.pb_alert_accident.TabStop = false;
            //
            // pb_alert_jamGsm
            //
            resources.ApplyResources(this.pb_alert_jamGsm, "pb_alert_jamGsm");
            this.pb_alert_jamGsm.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.pb_alert_jamGsm.Name = "pb_alert_jamGsm";
            this.pb_alert_jamGsm.TabStop = false;
            //
            // pb_alert_jamGps
            //
            resources.ApplyResources(this.pb_alert_jamGps, "pb_alert_jamGps");
            this.pb_alert_jamGps.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.pb_alert_jamGps.Name = "pb_alert_jamGps";
            this.pb_alert_jamGps.TabStop = false;
            //
            // pb_alert_lowAcc
            //
            resources.ApplyResources(this.pb_alert_lowAcc, "pb_alert_lowAcc");
            this.pb_alert_lowAcc.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.pb_alert_lowAcc.Name = "pb_alert_lowAcc";
            this.pb_alert_lowAcc.TabStop = false;
            //
            // pb_alert_unplug
            //
            resources.ApplyResources(this.pb_alert_unplug, "pb_alert_unplug");
            this.pb_alert_unplug.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.pb_alert_unplug.Name = "pb_alert_unplug";
            this.pb_alert_unplug.TabStop = false;
            //
            // pb_alert_engine
            //
            resources.ApplyResources(this.pb_alert_engine, "pb_alert_engine");
            this.pb_alert_engine.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.pb_alert_engine.Name = "pb_alert_engine";
            this.pb_alert_engine.TabStop = false;
            //
            // pb_alert_ignition
            //
            resources.ApplyResources(this.pb_alert_ignition, "pb_alert_ignition");
            this.pb_alert_ignition.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
            this.pb_alert_ignition.Name = "pb_alert_ignition";
            this.pb_alert_ignition.TabStop = false;
            //
            // chb_alert_jamGsm
            //
            resources.ApplyResources(this.chb_alert_jamGsm, "chb_alert_jamGsm");
            this.chb_alert_jamGsm.Name = "chb_alert_jamGsm";
            //
            // chb_alert_jamGps
            //
            resources.ApplyResources(this.chb_alert_jamGps, "chb_alert_jamGps");
            this.chb_alert_jamGps.Name = "chb_alert_jamGps";
            //
            // chb_alert_lowAcc
            //
            resources.ApplyResources(this.chb_alert_lowAcc, "chb_alert_lowAcc");
            this.chb_alert_lowAcc.Name = "chb_alert_lowAcc";
            //
            // chb_alert_accident
            //
            resources.ApplyResources(this.chb_alert_accident, "chb_alert_accident");
            this.chb_alert_accident.Name = "chb_alert_accident";
            //
            // chb_alert_engine
            //
            resources.ApplyResources(this.chb_alert_engine, "chb_alert_engine");
            this.chb_alert_engine.Name = "chb_alert_engine";
            //
            // chb_alert_unplug
            //
            resources.ApplyResources(this.chb_alert_unplug, "chb_alert_unplug");
            this.chb_alert_unplug.Name = "chb_alert_unplug";
            //
            // chb_alert_autotow
            //
            resources.ApplyResources(this.chb_alert_autotow, "chb_alert_autotow");
            this.chb_alert_autotow.Name = "chb_alert_autotow";
            //
            // chb_alert_ignition
            //
            resources.ApplyResources(this.chb_alert_ignition, "chb_alert_ignition");
            this.chb_alert_ignition.Name = "chb_alert_ignition";
            //
            // grp_zdaneurzadzenia
            //
            this.grp_zdaneurzadzenia.Controls.Add(this.txb_numerseryjny);
            this.grp_zdaneurzadzenia.Controls.Add(this.label40);
            this.grp_zdaneurzadzenia.Controls.Add(this.txb_dataprodukcji);
            this.grp_zdaneurzadzenia.Controls.Add(this.label46);
            resources.ApplyResources(this.grp_zdaneurzadzenia, "grp_zdaneurzadzenia");
            this.grp_zdaneurzadzenia.Name = "grp_zdaneurzadzenia";
            this.grp_zdaneurzadzenia.TabStop = false;
            //
            // txb_numerseryjny
            //
            resources.ApplyResources(this.txb_numerseryjny, "txb_numerseryjny");
            this.txb_numerseryjny.Name = "txb_numerseryjny";
            this.txb_numerseryjny.ReadOnly = true;
            //
            // label40
            //
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            //
            // txb_dataprodukcji
            //
            resources.ApplyResources(this.txb_dataprodukcji, "txb_dataprodukcji");
            this.txb_dataprodukcji.Name = "txb_dataprodukcji";
            this.txb_dataprodukcji.ReadOnly = true;
            //
            // label46
            //
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            //
            // grp_internalBatteryVoltage
            //
            this.grp_internalBatteryVoltage.Controls.Add(this.label42);
            this.grp_internalBatteryVoltage.Controls.Add(this.txb_additionalacc);
            this.grp_internalBatteryVoltage.Controls.Add(this.label44);
            resources.ApplyResources(this.grp_internalBatteryVoltage, "grp_internalBatteryVoltage");
            this.grp_internalBatteryVoltage.Name = "grp_internalBatteryVoltage";
            this.grp_internalBatteryVoltage.TabStop = false;
            //
            // label42
            //
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            //
            // txb_additionalacc
            //
            resources.ApplyResources(this.txb_additionalacc, "txb_additionalacc");
            this.txb_additionalacc.Name = "txb_additionalacc";
            this.txb_additionalacc.ReadOnly = true;
            //
            // label44
            //
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            //
            // grp_temperature
            //
            this.grp_temperature.Controls.Add(this.lbl_temp);
            this.grp_temperature.Controls.Add(this.txb_temp);
            this.grp_temperature.Controls.Add(this.label50);
            resources.ApplyResources(this.grp_temperature, "grp_temperature");
            this.grp_temperature.Name = "grp_temperature";
            this.grp_temperature.TabStop = false;
            //
            // lbl_temp
            //
            resources.ApplyResources(this.lbl_temp, "lbl_temp");
            this.lbl_temp.Name = "lbl_temp";
            //
            // txb_temp
            //
            resources.ApplyResources(this.txb_temp, "txb_temp");
            this.txb_temp.Name = "txb_temp";
            this.txb_temp.ReadOnly = true;
            //
            // label50
            //
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            //
            // grp_voltage
            //
            this.grp_voltage.Controls.Add(this.label43);
            this.grp_voltage.Controls.Add(this.txb_in_voltage);
            this.grp_voltage.Controls.Add(this.label45);
            resources.ApplyResources(this.grp_voltage, "grp_voltage");
            this.grp_voltage.Name = "grp_voltage";
            this.grp_voltage.TabStop = false;
            //
            // label43
            //
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            //
            // txb_in_voltage
            //
            resources.ApplyResources(this.txb_in_voltage, "txb_in_voltage");
            this.txb_in_voltage.Name = "txb_in_voltage";
            this.txb_in_voltage.ReadOnly = true;
            //
            // label45
            //
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            //
            // tbp_statusgps
            //
            this.tbp_statusgps.Controls.Add(this.grp_send_sms);
            this.tbp_statusgps.Controls.Add(this.grp_gps);
            this.tbp_statusgps.Controls.Add(this.grp_gsm);
            resources.ApplyResources(this.tbp_statusgps, "tbp_statusgps");
            this.tbp_statusgps.Name = "tbp_statusgps";
            this.tbp_statusgps.UseVisualStyleBackColor = true;
            //
            // grp_send_sms
            //
            this.grp_send_sms.Controls.Add(this.tb_send_sms_phone_num);
            this.grp_send_sms.Controls.Add(this.btn_send_sms);
            this.grp_send_sms.Controls.Add(this.lbl_send_sms_phone_num);
            resources.ApplyResources(this.grp_send_sms, "grp_send_sms");
            this.grp_send_sms.Name = "grp_send_sms";
            this.grp_send_sms.TabStop = false;
            //
            // tb_send_sms_phone_num
            //
            resources.ApplyResources(this.tb_send_sms_phone_num, "tb_send_sms_phone_num");
            this.tb_send_sms_phone_num.Name = "tb_send_sms_phone_num";
            //
            // btn_send_sms
            //
            resources.ApplyResources(this.btn_send_sms, "btn_send_sms");
            this.btn_send_sms.Name = "btn_send_sms";
            this.btn_send_sms.UseVisualStyleBackColor = true;
            this.btn_send_sms.Click += new System.EventHandler(this.btn_send_sms_Click);
            //
            // lbl_send_sms_phone_num
            //
            resources.ApplyResources(this.lbl_send_sms_phone_num, "lbl_send_sms_phone_num");
            this.lbl_send_sms_phone_num.Name = "lbl_send_sms_phone_num";
            //
            // grp_gps
            //
            resources.ApplyResources(this.grp_gps, "grp_gps");
            this.grp_gps.Name = "grp_gps";
            //
            // grp_gsm
            //
            resources.ApplyResources(this.grp_gsm, "grp_gsm");
            this.grp_gsm.Name = "grp_gsm";
            //
            // tbp_superTilt
            //
            this.tbp_superTilt.Controls.Add(this.grp_test);
            this.tbp_superTilt.Controls.Add(this.grp_enable_tilt);
            this.tbp_superTilt.Controls.Add(this.grp_ecall);
            this.tbp_superTilt.Controls.Add(this.superTiltControl);
            resources.ApplyResources(this.tbp_superTilt, "tbp_superTilt");
            this.tbp_superTilt.Name = "tbp_superTilt";
            this.tbp_superTilt.UseVisualStyleBackColor = true;
            //
            // grp_test
            //
            this.grp_test.Controls.Add(this.btn_calibration);
            this.grp_test.Controls.Add(this.btn_beeperTest);
            resources.ApplyResources(this.grp_test, "grp_test");
            this.grp_test.Name = "grp_test";
            this.grp_test.TabStop = false;
            //
            // btn_calibration
            //
            resources.ApplyResources(this.btn_calibration, "btn_calibration");
            this.btn_calibration.Name = "btn_calibration";
            this.btn_calibration.UseVisualStyleBackColor = true;
            this.btn_calibration.Click += new System.EventHandler(this.btn_calibration_Click);
            //
            // btn_beeperTest
            //
            resources.ApplyResources(this.btn_beeperTest, "btn_beeperTest");
            this.btn_beeperTest.Name = "btn_beeperTest";
            this.btn_beeperTest.UseVisualStyleBackColor = true;
            this.btn_beeperTest.Click += new System.EventHandler(this.btn_beeperTest_Click);
            //
            // grp_enable_tilt
            //
            this.grp_enable_tilt.Controls.Add(this.btn_tilt_blockade_on);
            this.grp_enable_tilt.Controls.Add(this.btn_tilt_blockade_off);
            this.grp_enable_tilt.Controls.Add(this.txb_tilt_blockade_status);
            this.grp_enable_tilt.Controls.Add(this.lbl_tilt_blockade_status);
            resources.ApplyResources(this.grp_enable_tilt, "grp_enable_tilt");
            this.grp_enable_tilt.Name = "grp_enable_tilt";
            this.grp_enable_tilt.TabStop = false;
            //
            // btn_tilt_blockade_on
            //
            resources.ApplyResources(this.btn_tilt_blockade_on, "btn_tilt_blockade_on");
            this.btn_tilt_blockade_on.Name = "btn_tilt_blockade_on";
            this.btn_tilt_blockade_on.UseVisualStyleBackColor = true;
            this.btn_tilt_blockade_on.Click += new System.EventHandler(this.btn_tilt_blockade_on_Click);
            //
            // btn_tilt_blockade_off
            //
            resources.ApplyResources(this.btn_tilt_blockade_off, "btn_tilt_blockade_off");
            this.btn_tilt_blockade_off.Name = "btn_tilt_blockade_off";
            this.btn_tilt_blockade_off.UseVisualStyleBackColor = true;
            this.btn_tilt_blockade_off.Click += new System.EventHandler(this.btn_tilt_blockade_off_Click);
            //
            // txb_tilt_blockade_status
            //
            resources.ApplyResources(this.txb_tilt_blockade_status, "txb_tilt_blockade_status");
            this.txb_tilt_blockade_status.Name = "txb_tilt_blockade_status";
            this.txb_tilt_blockade_status.ReadOnly = true;
            //
            // lbl_tilt_blockade_status
            //
            resources.ApplyResources(this.lbl_tilt_blockade_status, "lbl_tilt_blockade_status");
            this.lbl_tilt_blockade_status.Name = "lbl_tilt_blockade_status";
            //
            // grp_ecall
            //
            this.grp_ecall.Controls.Add(this.txb_vin);
            this.grp_ecall.Controls.Add(this.lblVIN);
            this.grp_ecall.Controls.Add(this.txb_ecall_phone);
            this.grp_ecall.Controls.Add(this.lbl_ecall_phone);
            resources.ApplyResources(this.grp_ecall, "grp_ecall");
            this.grp_ecall.Name = "grp_ecall";
            this.grp_ecall.TabStop = false;
            //
            // txb_vin
            //
            resources.ApplyResources(this.txb_vin, "txb_vin");
            this.txb_vin.Name = "txb_vin";
            //
            // lblVIN
            //
            resources.ApplyResources(this.lblVIN, "lblVIN");
            this.lblVIN.Name = "lblVIN";
            //
            // txb_ecall_phone
            //
            resources.ApplyResources(this.txb_ecall_phone, "txb_ecall_phone");
            this.txb_ecall_phone.Name = "txb_ecall_phone";
            //
            // lbl_ecall_phone
            //
            resources.ApplyResources(this.lbl_ecall_phone, "lbl_ecall_phone");
            this.lbl_ecall_phone.Name = "lbl_ecall_phone";
            //
            // superTiltControl
            //
            resources.ApplyResources(this.superTiltControl, "superTiltControl");
            this.superTiltControl.Name = "superTiltControl";
            //
            // canExpanderTabPage
            //
            this.canExpanderTabPage.Controls.Add(this.canExpanderControl);
            resources.ApplyResources(this.canExpanderTabPage, "canExpanderTabPage");
            this.canExpanderTabPage.Name = "canExpanderTabPage";
            this.canExpanderTabPage.UseVisualStyleBackColor = true;
            //
            // canExpanderControl
            //
            this.canExpanderControl.CanExpanderEnabled = false;
            this.canExpanderControl.CanExpanderVersion = null;
            this.canExpanderControl.DeviceManager = null;
            resources.ApplyResources(this.canExpanderControl, "canExpanderControl");
            this.canExpanderControl.Name = "canExpanderControl";
            //
            // tbp_customCommand
            //
            this.tbp_customCommand.Controls.Add(this.button_clear);
            this.tbp_customCommand.Controls.Add(this.chbDeviceConfigTag);
            this.tbp_customCommand.Controls.Add(this.btn_sendFile);
            this.tbp_customCommand.Controls.Add(this.txb_commandHistory);
            this.tbp_customCommand.Controls.Add(this.btn_sendCommand);
            this.tbp_customCommand.Controls.Add(this.txb_command);
            resources.ApplyResources(this.tbp_customCommand, "tbp_customCommand");
            this.tbp_customCommand.Name = "tbp_customCommand";
            this.tbp_customCommand.UseVisualStyleBackColor = true;
            //
            // button_clear
            //
            resources.ApplyResources(this.button_clear, "button_clear");
            this.button_clear.Name = "button_clear";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            //
            // chbDeviceConfigTag
            //
            resources.ApplyResources(this.chbDeviceConfigTag, "chbDeviceConfigTag");
            this.chbDeviceConfigTag.Checked = true;
            this.chbDeviceConfigTag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbDeviceConfigTag.Name = "chbDeviceConfigTag";
            this.chbDeviceConfigTag.UseVisualStyleBackColor = true;
            //
            // btn_sendFile
            //
            resources.ApplyResources(this.btn_sendFile, "btn_sendFile");
            this.btn_sendFile.Name = "btn_sendFile";
            this.btn_sendFile.UseVisualStyleBackColor = true;
            this.btn_sendFile.Click += new System.EventHandler(this.btn_sendFile_Click);
            //
            // txb_commandHistory
            //
            resources.ApplyResources(this.txb_commandHistory, "txb_commandHistory");
            this.txb_commandHistory.Name = "txb_commandHistory";
            this.txb_commandHistory.ReadOnly = true;
            //
            // btn_sendCommand
            //
            resources.ApplyResources(this.btn_sendCommand, "btn_sendCommand");
            this.btn_sendCommand.Name = "btn_sendCommand";
            this.btn_sendCommand.UseVisualStyleBackColor = true;
            this.btn_sendCommand.Click += new System.EventHandler(this.btn_sendCommand_Click);
            //
            // txb_command
            //
            resources.ApplyResources(this.txb_command, "txb_command");
            this.txb_command.Name = "txb_command";
            this.txb_command.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_command_KeyDown);
            //
            // tbp_debug
            //
            this.tbp_debug.Controls.Add(this.txb_debug_fileName);
            this.tbp_debug.Controls.Add(this.btn_debug_choose_file);
            this.tbp_debug.Controls.Add(this.btn_debug_stop);
            this.tbp_debug.Controls.Add(this.btn_debug_start);
            this.tbp_debug.Controls.Add(this.txb_debug);
            resources.ApplyResources(this.tbp_debug, "tbp_debug");
            this.tbp_debug.Name = "tbp_debug";
            this.tbp_debug.UseVisualStyleBackColor = true;
            //
            // txb_debug_fileName
            //
            resources.ApplyResources(this.txb_debug_fileName, "txb_debug_fileName");
            this.txb_debug_fileName.Name = "txb_debug_fileName";
            this.txb_debug_fileName.ReadOnly = true;
            //
            // btn_debug_choose_file
            //
            resources.ApplyResources(this.btn_debug_choose_file, "btn_debug_choose_file");
            this.btn_debug_choose_file.Name = "btn_debug_choose_file";
            this.btn_debug_choose_file.UseVisualStyleBackColor = true;
            this.btn_debug_choose_file.Click += new System.EventHandler(this.btn_debug_choose_file_Click);
            //
            // btn_debug_stop
            //
            resources.ApplyResources(this.btn_debug_stop, "btn_debug_stop");
            this.btn_debug_stop.Name = "btn_debug_stop";
            this.btn_debug_stop.UseVisualStyleBackColor = true;
            this.btn_debug_stop.Click += new System.EventHandler(this.btn_debug_stop_Click);
            //
            // btn_debug_start
            //
            resources.ApplyResources(this.btn_debug_start, "btn_debug_start");
            this.btn_debug_start.Name = "btn_debug_start";
            this.btn_debug_start.UseVisualStyleBackColor = true;
            this.btn_debug_start.Click += new System.EventHandler(this.btn_debug_start_Click);
            //
            // txb_debug
            //
            resources.ApplyResources(this.txb_debug, "txb_debug");
            this.txb_debug.Name = "txb_debug";
            this.txb_debug.ReadOnly = true;
            //
            // tbp_xml
            //
            this.tbp_xml.Controls.Add(this.txb_xml);
            resources.ApplyResources(this.tbp_xml, "tbp_xml");
            this.tbp_xml.Name = "tbp_xml";
            this.tbp_xml.UseVisualStyleBackColor = true;
            //
            // txb_xml
            //
            resources.ApplyResources(this.txb_xml, "txb_xml");
            this.txb_xml.Name = "txb_xml";
            //
            // tbp_signal
            //
            this.tbp_signal.Controls.Add(this.signalDataSetControl);
            this.tbp_signal.Controls.Add(this.lbl_signal_length);
            resources.ApplyResources(this.tbp_signal, "tbp_signal");
            this.tbp_signal.Name = "tbp_signal";
            this.tbp_signal.UseVisualStyleBackColor = true;
            //
            // signalDataSetControl
            //
            resources.ApplyResources(this.signalDataSetControl, "signalDataSetControl");
            this.signalDataSetControl.Name = "signalDataSetControl";
            //
            // lbl_signal_length
            //
            resources.ApplyResources(this.lbl_signal_length, "lbl_signal_length");
            this.lbl_signal_length.Name = "lbl_signal_length";
            //
            // tbp_lanririo
            //
            this.tbp_lanririo.Controls.Add(this.grp_lanririo_errorlist);
            this.tbp_lanririo.Controls.Add(this.grp_lanririo_config);
            this.tbp_lanririo.Controls.Add(this.grp_lanririo_info);
            resources.ApplyResources(this.tbp_lanririo, "tbp_lanririo");
            this.tbp_lanririo.Name = "tbp_lanririo";
            this.tbp_lanririo.UseVisualStyleBackColor = true;
            //
            // grp_lanririo_errorlist
            //
            this.grp_lanririo_errorlist.Controls.Add(this.listbox_lanririo_errorlist);
            resources.ApplyResources(this.grp_lanririo_errorlist, "grp_lanririo_errorlist");
            this.grp_lanririo_errorlist.Name = "grp_lanririo_errorlist";
            this.grp_lanririo_errorlist.TabStop = false;
            //
            // listbox_lanririo_errorlist
            //
            this.listbox_lanririo_errorlist.FormattingEnabled = true;
            resources.ApplyResources(this.listbox_lanririo_errorlist, "listbox_lanririo_errorlist");
            this.listbox_lanririo_errorlist.Name = "listbox_lanririo_errorlist";
            //
            // grp_lanririo_config
            //
            this.grp_lanririo_config.Controls.Add(this.label63);
            this.grp_lanririo_config.Controls.Add(this.label62);
            this.grp_lanririo_config.Controls.Add(this.label61);
            this.grp_lanririo_config.Controls.Add(this.label60);
            this.grp_lanririo_config.Controls.Add(this.label59);
            this.grp_lanririo_config.Controls.Add(this.label58);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_machinenum);
            this.grp_lanririo_config.Controls.Add(this.txb_lanririo_config_machinenum);
            this.grp_lanririo_config.Controls.Add(this.label57);
            this.grp_lanririo_config.Controls.Add(this.chb_lanririo_config_plateendfront);
            this.grp_lanririo_config.Controls.Add(this.label56);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_plateendfront);
            this.grp_lanririo_config.Controls.Add(this.label54);
            this.grp_lanririo_config.Controls.Add(this.chb_lanririo_config_heating);
            this.grp_lanririo_config.Controls.Add(this.label52);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_repressing);
            this.grp_lanririo_config.Controls.Add(this.label48);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_heating);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_lightbarrierdelay);
            this.grp_lanririo_config.Controls.Add(this.chb_lanririo_config_barringrepress);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_lightbarrierdelay);
            this.grp_lanririo_config.Controls.Add(this.chb_lanririo_config_blockshield);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_startuptime);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_lightbarrier);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_startuptime);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_blockshield);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_shielddelay);
            this.grp_lanririo_config.Controls.Add(this.chb_lanririo_config_lightbarrier);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_shielddelay);
            this.grp_lanririo_config.Controls.Add(this.chb_lanririo_config_statpress);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_serviceinterval);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_potfreeoutput);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_serviceinterval);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_statpress);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_leadtime);
            this.grp_lanririo_config.Controls.Add(this.chb_lanririo_config_potfreeoutput);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_leadtime);
            this.grp_lanririo_config.Controls.Add(this.chb_lanririo_config_startdelta);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_diffpressure);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_bar);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_diffpressure);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_startdelta);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_presspower);
            this.grp_lanririo_config.Controls.Add(this.chb_lanririo_config_bar);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_presspower);
            this.grp_lanririo_config.Controls.Add(this.chb_lanririo_config_cramp);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_filllevel3);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_cramp);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_filllevel3);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_filllevel2);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_filllevel2);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_filllevel1);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_filllevel1);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_nocycles);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_nocycles);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_currentref);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_currentref);
            this.grp_lanririo_config.Controls.Add(this.nud_lanririo_config_parameter);
            this.grp_lanririo_config.Controls.Add(this.lbl_lanririo_config_parameter);
            resources.ApplyResources(this.grp_lanririo_config, "grp_lanririo_config");
            this.grp_lanririo_config.Name = "grp_lanririo_config";
            this.grp_lanririo_config.TabStop = false;
            //
            // label63
            //
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            //
            // label62
            //
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            //
            // label61
            //
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            //
            // label60
            //
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            //
            // label59
            //
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            //
            // label58
            //
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            //
            // lbl_lanririo_config_machinenum
            //
            resources.ApplyResources(this.lbl_lanririo_config_machinenum, "lbl_lanririo_config_machinenum");
            this.lbl_lanririo_config_machinenum.Name = "lbl_lanririo_config_machinenum";
            //
            // txb_lanririo_config_machinenum
            //
            resources.ApplyResources(this.txb_lanririo_config_machinenum, "txb_lanririo_config_machinenum");
            this.txb_lanririo_config_machinenum.Name = "txb_lanririo_config_machinenum";
            this.txb_lanririo_config_machinenum.ReadOnly = true;
            //
            // label57
            //
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            //
            // chb_lanririo_config_plateendfront
            //
            resources.ApplyResources(this.chb_lanririo_config_plateendfront, "chb_lanririo_config_plateendfront");
            this.chb_lanririo_config_plateendfront.Name = "chb_lanririo_config_plateendfront";
            this.chb_lanririo_config_plateendfront.UseVisualStyleBackColor = true;
            //
            // label56
            //
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            //
            // lbl_lanririo_config_plateendfront
            //
            resources.ApplyResources(this.lbl_lanririo_config_plateendfront, "lbl_lanririo_config_plateendfront");
            this.lbl_lanririo_config_plateendfront.Name = "lbl_lanririo_config_plateendfront";
            //
            // label54
            //
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            //
            // chb_lanririo_config_heating
            //
            resources.ApplyResources(this.chb_lanririo_config_heating, "chb_lanririo_config_heating");
            this.chb_lanririo_config_heating.Name = "chb_lanririo_config_heating";
            this.chb_lanririo_config_heating.UseVisualStyleBackColor = true;
            //
            // label52
            //
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            //
            // lbl_lanririo_config_repressing
            //
            resources.ApplyResources(this.lbl_lanririo_config_repressing, "lbl_lanririo_config_repressing");
            this.lbl_lanririo_config_repressing.Name = "lbl_lanririo_config_repressing";
            //
            // label48
            //
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            //
            // lbl_lanririo_config_heating
            //
            resources.ApplyResources(this.lbl_lanririo_config_heating, "lbl_lanririo_config_heating");
            this.lbl_lanririo_config_heating.Name = "lbl_lanririo_config_heating";
            //
            // nud_lanririo_config_lightbarrierdelay
            //
            resources.ApplyResources(this.nud_lanririo_config_lightbarrierdelay, "nud_lanririo_config_lightbarrierdelay");
            this.nud_lanririo_config_lightbarrierdelay.Name = "nud_lanririo_config_lightbarrierdelay";
            //
            // chb_lanririo_config_barringrepress
            //
            resources.ApplyResources(this.chb_lanririo_config_barringrepress, "chb_lanririo_config_barringrepress");
            this.chb_lanririo_config_barringrepress.Name = "chb_lanririo_config_barringrepress";
            this.chb_lanririo_config_barringrepress.UseVisualStyleBackColor = true;
            //
            // lbl_lanririo_config_lightbarrierdelay
            //
            resources.ApplyResources(this.lbl_lanririo_config_lightbarrierdelay, "lbl_lanririo_config_lightbarrierdelay");
            this.lbl_lanririo_config_lightbarrierdelay.Name = "lbl_lanririo_config_lightbarrierdelay";
            //
            // chb_lanririo_config_blockshield
            //
            resources.ApplyResources(this.chb_lanririo_config_blockshield, "chb_lanririo_config_blockshield");
            this.chb_lanririo_config_blockshield.Name = "chb_lanririo_config_blockshield";
            this.chb_lanririo_config_blockshield.UseVisualStyleBackColor = true;
            //
            // nud_lanririo_config_startuptime
            //
            resources.ApplyResources(this.nud_lanririo_config_startuptime, "nud_lanririo_config_startuptime");
            this.nud_lanririo_config_startuptime.Name = "nud_lanririo_config_startuptime";
            //
            // lbl_lanririo_config_lightbarrier
            //
            resources.ApplyResources(this.lbl_lanririo_config_lightbarrier, "lbl_lanririo_config_lightbarrier");
            this.lbl_lanririo_config_lightbarrier.Name = "lbl_lanririo_config_lightbarrier";
            //
            // lbl_lanririo_config_startuptime
            //
            resources.ApplyResources(this.lbl_lanririo_config_startuptime, "lbl_lanririo_config_startuptime");
            this.lbl_lanririo_config_startuptime.Name = "lbl_lanririo_config_startuptime";
            //
            // lbl_lanririo_config_blockshield
            //
            resources.ApplyResources(this.lbl_lanririo_config_blockshield, "lbl_lanririo_config_blockshield");
            this.lbl_lanririo_config_blockshield.Name = "lbl_lanririo_config_blockshield";
            //
            // nud_lanririo_config_shielddelay
            //
            resources.ApplyResources(this.nud_lanririo_config_shielddelay, "nud_lanririo_config_shielddelay");
            this.nud_lanririo_config_shielddelay.Name = "nud_lanririo_config_shielddelay";
            //
            // chb_lanririo_config_lightbarrier
            //
            resources.ApplyResources(this.chb_lanririo_config_lightbarrier, "chb_lanririo_config_lightbarrier");
            this.chb_lanririo_config_lightbarrier.Name = "chb_lanririo_config_lightbarrier";
            this.chb_lanririo_config_lightbarrier.UseVisualStyleBackColor = true;
            //
            // lbl_lanririo_config_shielddelay
            //
            resources.ApplyResources(this.lbl_lanririo_config_shielddelay, "lbl_lanririo_config_shielddelay");
            this.lbl_lanririo_config_shielddelay.Name = "lbl_lanririo_config_shielddelay";
            //
            // chb_lanririo_config_statpress
            //
            resources.ApplyResources(this.chb_lanririo_config_statpress, "chb_lanririo_config_statpress");
            this.chb_lanririo_config_statpress.Name = "chb_lanririo_config_statpress";
            this.chb_lanririo_config_statpress.UseVisualStyleBackColor = true;
            //
            // nud_lanririo_config_serviceinterval
            //
            resources.ApplyResources(this.nud_lanririo_config_serviceinterval, "nud_lanririo_config_serviceinterval");
            this.nud_lanririo_config_serviceinterval.Name = "nud_lanririo_config_serviceinterval";
            //
            // lbl_lanririo_config_potfreeoutput
            //
            resources.ApplyResources(this.lbl_lanririo_config_potfreeoutput, "lbl_lanririo_config_potfreeoutput");
            this.lbl_lanririo_config_potfreeoutput.Name = "lbl_lanririo_config_potfreeoutput";
            //
            // lbl_lanririo_config_serviceinterval
            //
            resources.ApplyResources(this.lbl_lanririo_config_serviceinterval, "lbl_lanririo_config_serviceinterval");
            this.lbl_lanririo_config_serviceinterval.Name = "lbl_lanririo_config_serviceinterval";
            //
            // lbl_lanririo_config_statpress
            //
            resources.ApplyResources(this.lbl_lanririo_config_statpress, "lbl_lanririo_config_statpress");
            this.lbl_lanririo_config_statpress.Name = "lbl_lanririo_config_statpress";
            //
            // nud_lanririo_config_leadtime
            //
            resources.ApplyResources(this.nud_lanririo_config_leadtime, "nud_lanririo_config_leadtime");
            this.nud_lanririo_config_leadtime.Name = "nud_lanririo_config_leadtime";
            //
            // chb_lanririo_config_potfreeoutput
            //
            resources.ApplyResources(this.chb_lanririo_config_potfreeoutput, "chb_lanririo_config_potfreeoutput");
            this.chb_lanririo_config_potfreeoutput.Name = "chb_lanririo_config_potfreeoutput";
            this.chb_lanririo_config_potfreeoutput.UseVisualStyleBackColor = true;
            //
            // lbl_lanririo_config_leadtime
            //
            resources.ApplyResources(this.lbl_lanririo_config_leadtime, "lbl_lanririo_config_leadtime");
            this.lbl_lanririo_config_leadtime.Name = "lbl_lanririo_config_leadtime";
            //
            // chb_lanririo_config_startdelta
            //
            resources.ApplyResources(this.chb_lanririo_config_startdelta, "chb_lanririo_config_startdelta");
            this.chb_lanririo_config_startdelta.Name = "chb_lanririo_config_startdelta";
            this.chb_lanririo_config_startdelta.UseVisualStyleBackColor = true;
            //
            // nud_lanririo_config_diffpressure
            //
            resources.ApplyResources(this.nud_lanririo_config_diffpressure, "nud_lanririo_config_diffpressure");
            this.nud_lanririo_config_diffpressure.Name = "nud_lanririo_config_diffpressure";
            //
            // lbl_lanririo_config_bar
            //
            resources.ApplyResources(this.lbl_lanririo_config_bar, "lbl_lanririo_config_bar");
            this.lbl_lanririo_config_bar.Name = "lbl_lanririo_config_bar";
            //
            // lbl_lanririo_config_diffpressure
            //
            resources.ApplyResources(this.lbl_lanririo_config_diffpressure, "lbl_lanririo_config_diffpressure");
            this.lbl_lanririo_config_diffpressure.Name = "lbl_lanririo_config_diffpressure";
            //
            // lbl_lanririo_config_startdelta
            //
            resources.ApplyResources(this.lbl_lanririo_config_startdelta, "lbl_lanririo_config_startdelta");
            this.lbl_lanririo_config_startdelta.Name = "lbl_lanririo_config_startdelta";
            //
            // nud_lanririo_config_presspower
            //
            resources.ApplyResources(this.nud_lanririo_config_presspower, "nud_lanririo_config_presspower");
            this.nud_lanririo_config_presspower.Name = "nud_lanririo_config_presspower";
            //
            // chb_lanririo_config_bar
            //
            resources.ApplyResources(this.chb_lanririo_config_bar, "chb_lanririo_config_bar");
            this.chb_lanririo_config_bar.Name = "chb_lanririo_config_bar";
            this.chb_lanririo_config_bar.UseVisualStyleBackColor = true;
            //
            // lbl_lanririo_config_presspower
            //
            resources.ApplyResources(this.lbl_lanririo_config_presspower, "lbl_lanririo_config_presspower");
            this.lbl_lanririo_config_presspower.Name = "lbl_lanririo_config_presspower";
            //
            // chb_lanririo_config_cramp
            //
            resources.ApplyResources(this.chb_lanririo_config_cramp, "chb_lanririo_config_cramp");
            this.chb_lanririo_config_cramp.Name = "chb_lanririo_config_cramp";
            this.chb_lanririo_config_cramp.UseVisualStyleBackColor = true;
            //
            // nud_lanririo_config_filllevel3
            //
            resources.ApplyResources(this.nud_lanririo_config_filllevel3, "nud_lanririo_config_filllevel3");
            this.nud_lanririo_config_filllevel3.Name = "nud_lanririo_config_filllevel3";
            //
            // lbl_lanririo_config_cramp
            //
            resources.ApplyResources(this.lbl_lanririo_config_cramp, "lbl_lanririo_config_cramp");
            this.lbl_lanririo_config_cramp.Name = "lbl_lanririo_config_cramp";
            //
            // lbl_lanririo_config_filllevel3
            //
            resources.ApplyResources(this.lbl_lanririo_config_filllevel3, "lbl_lanririo_config_filllevel3");
            this.lbl_lanririo_config_filllevel3.Name = "lbl_lanririo_config_filllevel3";
            //
            // nud_lanririo_config_filllevel2
            //
            resources.ApplyResources(this.nud_lanririo_config_filllevel2, "nud_lanririo_config_filllevel2");
            this.nud_lanririo_config_filllevel2.Name = "nud_lanririo_config_filllevel2";
            //
            // lbl_lanririo_config_filllevel2
            //
            resources.ApplyResources(this.lbl_lanririo_config_filllevel2, "lbl_lanririo_config_filllevel2");
            this.lbl_lanririo_config_filllevel2.Name = "lbl_lanririo_config_filllevel2";
            //
            // nud_lanririo_config_filllevel1
            //
            resources.ApplyResources(this.nud_lanririo_config_filllevel1, "nud_lanririo_config_filllevel1");
            this.nud_lanririo_config_filllevel1.Name = "nud_lanririo_config_filllevel1";
            //
            // lbl_lanririo_config_filllevel1
            //
            resources.ApplyResources(this.lbl_lanririo_config_filllevel1, "lbl_lanririo_config_filllevel1");
            this.lbl_lanririo_config_filllevel1.Name = "lbl_lanririo_config_filllevel1";
            //
            // nud_lanririo_config_nocycles
            //
            resources.ApplyResources(this.nud_lanririo_config_nocycles, "nud_lanririo_config_nocycles");
            this.nud_lanririo_config_nocycles.Name = "nud_lanririo_config_nocycles";
            //
            // lbl_lanririo_config_nocycles
            //
            resources.ApplyResources(this.lbl_lanririo_config_nocycles, "lbl_lanririo_config_nocycles");
            this.lbl_lanririo_config_nocycles.Name = "lbl_lanririo_config_nocycles";
            //
            // nud_lanririo_config_currentref
            //
            resources.ApplyResources(this.nud_lanririo_config_currentref, "nud_lanririo_config_currentref");
            this.nud_lanririo_config_currentref.Name = "nud_lanririo_config_currentref";
            //
            // lbl_lanririo_config_currentref
            //
            resources.ApplyResources(this.lbl_lanririo_config_currentref, "lbl_lanririo_config_currentref");
            this.lbl_lanririo_config_currentref.Name = "lbl_lanririo_config_currentref";
            //
            // nud_lanririo_config_parameter
            //
            resources.ApplyResources(this.nud_lanririo_config_parameter, "nud_lanririo_config_parameter");
            this.nud_lanririo_config_parameter.Name = "nud_lanririo_config_parameter";
            //
            // lbl_lanririo_config_parameter
            //
            resources.ApplyResources(this.lbl_lanririo_config_parameter, "lbl_lanririo_config_parameter");
            this.lbl_lanririo_config_parameter.Name = "lbl_lanririo_config_parameter";
            //
            // grp_lanririo_info
            //
            this.grp_lanririo_info.Controls.Add(this.label47);
            this.grp_lanririo_info.Controls.Add(this.label39);
            this.grp_lanririo_info.Controls.Add(this.txb_lanririo_powercurrent);
            this.grp_lanririo_info.Controls.Add(this.lbl_lanririo_powercurrent);
            this.grp_lanririo_info.Controls.Add(this.txb_lanririo_motorcurrent);
            this.grp_lanririo_info.Controls.Add(this.lbl_lanririo_motorcurrent);
            this.grp_lanririo_info.Controls.Add(this.txb_lanririo_servicetime);
            this.grp_lanririo_info.Controls.Add(this.lbl_lanririo_servicetime);
            this.grp_lanririo_info.Controls.Add(this.txb_lanririo_uptime);
            this.grp_lanririo_info.Controls.Add(this.lbl_lanririo_uptime);
            this.grp_lanririo_info.Controls.Add(this.txb_lanririo_errorcnt);
            this.grp_lanririo_info.Controls.Add(this.lbl_lanririo_errorcnt);
            this.grp_lanririo_info.Controls.Add(this.txb_lanririo_appstate);
            this.grp_lanririo_info.Controls.Add(this.lbl_lanririo_appstate);
            this.grp_lanririo_info.Controls.Add(this.txb_lanririo_versioncoc);
            this.grp_lanririo_info.Controls.Add(this.lbl_lanririo_versioncoc);
            this.grp_lanririo_info.Controls.Add(this.txb_lanririo_versionappc);
            this.grp_lanririo_info.Controls.Add(this.lbl_lanririo_versionappc);
            resources.ApplyResources(this.grp_lanririo_info, "grp_lanririo_info");
            this.grp_lanririo_info.Name = "grp_lanririo_info";
            this.grp_lanririo_info.TabStop = false;
            //
            // label47
            //
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            //
            // label39
            //
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            //
            // txb_lanririo_powercurrent
            //
            resources.ApplyResources(this.txb_lanririo_powercurrent, "txb_lanririo_powercurrent");
            this.txb_lanririo_powercurrent.Name = "txb_lanririo_powercurrent";
            this.txb_lanririo_powercurrent.ReadOnly = true;
            //
            // lbl_lanririo_powercurrent
            //
            resources.ApplyResources(this.lbl_lanririo_powercurrent, "lbl_lanririo_powercurrent");
            this.lbl_lanririo_powercurrent.Name = "lbl_lanririo_powercurrent";
            //
            // txb_lanririo_motorcurrent
            //
            resources.ApplyResources(this.txb_lanririo_motorcurrent, "txb_lanririo_motorcurrent");
            this.txb_lanririo_motorcurrent.Name = "txb_lanririo_motorcurrent";
            this.txb_lanririo_motorcurrent.ReadOnly = true;
            //
            // lbl_lanririo_motorcurrent
            //
            resources.ApplyResources(this.lbl_lanririo_motorcurrent, "lbl_lanririo_motorcurrent");
            this.lbl_lanririo_motorcurrent.Name = "lbl_lanririo_motorcurrent";
            //
            // txb_lanririo_servicetime
            //
            resources.ApplyResources(this.txb_lanririo_servicetime, "txb_lanririo_servicetime");
            this.txb_lanririo_servicetime.Name = "txb_lanririo_servicetime";
            this.txb_lanririo_servicetime.ReadOnly = true;
            //
            // lbl_lanririo_servicetime
            //
            resources.ApplyResources(this.lbl_lanririo_servicetime, "lbl_lanririo_servicetime");
            this.lbl_lanririo_servicetime.Name = "lbl_lanririo_servicetime";
            //
            // txb_lanririo_uptime
            //
            resources.ApplyResources(this.txb_lanririo_uptime, "txb_lanririo_uptime");
            this.txb_lanririo_uptime.Name = "txb_lanririo_uptime";
            this.txb_lanririo_uptime.ReadOnly = true;
            //
            // lbl_lanririo_uptime
            //
            resources.ApplyResources(this.lbl_lanririo_uptime, "lbl_lanririo_uptime");
            this.lbl_lanririo_uptime.Name = "lbl_lanririo_uptime";
        }
    }
#pragma warning restore SA1648 // inheritdoc should be used with inheriting class
}
