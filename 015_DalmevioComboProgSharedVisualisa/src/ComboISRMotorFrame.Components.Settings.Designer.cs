namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    using System.Windows.Forms;

    public partial class ComboISRMotorFrame : ComboBaseForm, ICardReaderControlMediator
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboISRMotorFrame));
            this.nud_minSignalLevel.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});

            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.nud_czasrejestracjialarm);
            this.groupBox3.Controls.Add(this.lbl_alarmRecordTime);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.nud_deviceSleep);
            this.groupBox3.Controls.Add(this.lblDeviceSleep);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.nud_czasrejestracjiroamingbezzaplonu);
            this.groupBox3.Controls.Add(this.nud_czasrejestracjiroaming);
            this.groupBox3.Controls.Add(this.roamingBezZaplonuLabel);
            this.groupBox3.Controls.Add(this.roamingZzaplonemLabel);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.nud_czasrejstracjibezzaplonu);
            this.groupBox3.Controls.Add(this.nud_czasrejestracjirekordow);
            this.groupBox3.Controls.Add(this.nud_gps_sleep);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.lbl_GPS_sleep);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // nud_czasrejestracjialarm
            // 
            resources.ApplyResources(this.nud_czasrejestracjialarm, "nud_czasrejestracjialarm");
            this.nud_czasrejestracjialarm.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
            this.nud_czasrejestracjialarm.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_czasrejestracjialarm.Name = "nud_czasrejestracjialarm";
            this.nud_czasrejestracjialarm.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_alarmRecordTime
            // 
            resources.ApplyResources(this.lbl_alarmRecordTime, "lbl_alarmRecordTime");
            this.lbl_alarmRecordTime.Name = "lbl_alarmRecordTime";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // nud_deviceSleep
            // 
            resources.ApplyResources(this.nud_deviceSleep, "nud_deviceSleep");
            this.nud_deviceSleep.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nud_deviceSleep.Name = "nud_deviceSleep";
            // 
            // lblDeviceSleep
            // 
            resources.ApplyResources(this.lblDeviceSleep, "lblDeviceSleep");
            this.lblDeviceSleep.Name = "lblDeviceSleep";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // nud_czasrejestracjiroamingbezzaplonu
            // 
            resources.ApplyResources(this.nud_czasrejestracjiroamingbezzaplonu, "nud_czasrejestracjiroamingbezzaplonu");
            this.nud_czasrejestracjiroamingbezzaplonu.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nud_czasrejestracjiroamingbezzaplonu.Name = "nud_czasrejestracjiroamingbezzaplonu";
            // 
            // nud_czasrejestracjiroaming
            // 
            resources.ApplyResources(this.nud_czasrejestracjiroaming, "nud_czasrejestracjiroaming");
            this.nud_czasrejestracjiroaming.Maximum = new decimal(new int[] {
            36000,
            0,
            0,
            0});
            this.nud_czasrejestracjiroaming.Name = "nud_czasrejestracjiroaming";
            this.nud_czasrejestracjiroaming.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // roamingBezZaplonuLabel
            // 
            resources.ApplyResources(this.roamingBezZaplonuLabel, "roamingBezZaplonuLabel");
            this.roamingBezZaplonuLabel.Name = "roamingBezZaplonuLabel";
            // 
            // roamingZzaplonemLabel
            // 
            resources.ApplyResources(this.roamingZzaplonemLabel, "roamingZzaplonemLabel");
            this.roamingZzaplonemLabel.Name = "roamingZzaplonemLabel";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // nud_czasrejstracjibezzaplonu
            // 
            resources.ApplyResources(this.nud_czasrejstracjibezzaplonu, "nud_czasrejstracjibezzaplonu");
            this.nud_czasrejstracjibezzaplonu.Maximum = new decimal(new int[] {
            216000,
            0,
            0,
            0});
            this.nud_czasrejstracjibezzaplonu.Name = "nud_czasrejstracjibezzaplonu";
            this.nud_czasrejstracjibezzaplonu.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_czasrejestracjirekordow
            // 
            resources.ApplyResources(this.nud_czasrejestracjirekordow, "nud_czasrejestracjirekordow");
            this.nud_czasrejestracjirekordow.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
            this.nud_czasrejestracjirekordow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_czasrejestracjirekordow.Name = "nud_czasrejestracjirekordow";
            this.nud_czasrejestracjirekordow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_gps_sleep
            // 
            resources.ApplyResources(this.nud_gps_sleep, "nud_gps_sleep");
            this.nud_gps_sleep.Name = "nud_gps_sleep";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lbl_GPS_sleep
            // 
            resources.ApplyResources(this.lbl_GPS_sleep, "lbl_GPS_sleep");
            this.lbl_GPS_sleep.Name = "lbl_GPS_sleep";
            // 
            // tbp_additional
            // 
            this.tbp_additional.Controls.Add(this.grp_voice);
            this.tbp_additional.Controls.Add(this.grp_engDetect);
            this.tbp_additional.Controls.Add(this.grp_ignDetect);
            this.tbp_additional.Controls.Add(this.grb_engine_detect);
            this.tbp_additional.Controls.Add(this.grp_LP);
            this.tbp_additional.Controls.Add(this.lbl_micGainA);
            this.tbp_additional.Controls.Add(this.nud_micGainD);
            this.tbp_additional.Controls.Add(this.lbl_micGainD);
            this.tbp_additional.Controls.Add(this.nud_micGainA);
            resources.ApplyResources(this.tbp_additional, "tbp_additional");
            this.tbp_additional.Name = "tbp_additional";
            this.tbp_additional.UseVisualStyleBackColor = true;
            // 
            // grp_voice
            // 
            this.grp_voice.Controls.Add(this.txb_infoTel);
            this.grp_voice.Controls.Add(this.lbl_infoTel);
            this.grp_voice.Controls.Add(this.txb_serviceTel);
            this.grp_voice.Controls.Add(this.lbl_serviceTel);
            this.grp_voice.Controls.Add(this.nud_spkGain);
            this.grp_voice.Controls.Add(this.label34);
            this.grp_voice.Controls.Add(this.lbl_spkGain);
            this.grp_voice.Controls.Add(this.txb_incTel3);
            this.grp_voice.Controls.Add(this.lbl_incTel3);
            this.grp_voice.Controls.Add(this.txb_IncTel4);
            this.grp_voice.Controls.Add(this.lbl_incTel4);
            this.grp_voice.Controls.Add(this.txb_incTel2);
            this.grp_voice.Controls.Add(this.lbl_incTel2);
            this.grp_voice.Controls.Add(this.txb_incTel1);
            this.grp_voice.Controls.Add(this.lbl_incTel1);
            this.grp_voice.Controls.Add(this.txb_emerTel);
            this.grp_voice.Controls.Add(this.lbl_emerTel);
            resources.ApplyResources(this.grp_voice, "grp_voice");
            this.grp_voice.Name = "grp_voice";
            this.grp_voice.TabStop = false;
            // 
            // txb_infoTel
            // 
            resources.ApplyResources(this.txb_infoTel, "txb_infoTel");
            this.txb_infoTel.Name = "txb_infoTel";
            // 
            // lbl_infoTel
            // 
            resources.ApplyResources(this.lbl_infoTel, "lbl_infoTel");
            this.lbl_infoTel.Name = "lbl_infoTel";
            // 
            // txb_serviceTel
            // 
            resources.ApplyResources(this.txb_serviceTel, "txb_serviceTel");
            this.txb_serviceTel.Name = "txb_serviceTel";
            // 
            // lbl_serviceTel
            // 
            resources.ApplyResources(this.lbl_serviceTel, "lbl_serviceTel");
            this.lbl_serviceTel.Name = "lbl_serviceTel";
            // 
            // nud_spkGain
            // 
            resources.ApplyResources(this.nud_spkGain, "nud_spkGain");
            this.nud_spkGain.Name = "nud_spkGain";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // lbl_spkGain
            // 
            resources.ApplyResources(this.lbl_spkGain, "lbl_spkGain");
            this.lbl_spkGain.Name = "lbl_spkGain";
            // 
            // txb_incTel3
            // 
            resources.ApplyResources(this.txb_incTel3, "txb_incTel3");
            this.txb_incTel3.Name = "txb_incTel3";
            // 
            // lbl_incTel3
            // 
            resources.ApplyResources(this.lbl_incTel3, "lbl_incTel3");
            this.lbl_incTel3.Name = "lbl_incTel3";
            // 
            // txb_IncTel4
            // 
            resources.ApplyResources(this.txb_IncTel4, "txb_IncTel4");
            this.txb_IncTel4.Name = "txb_IncTel4";
            // 
            // lbl_incTel4
            // 
            resources.ApplyResources(this.lbl_incTel4, "lbl_incTel4");
            this.lbl_incTel4.Name = "lbl_incTel4";
            // 
            // txb_incTel2
            // 
            resources.ApplyResources(this.txb_incTel2, "txb_incTel2");
            this.txb_incTel2.Name = "txb_incTel2";
            // 
            // lbl_incTel2
            // 
            resources.ApplyResources(this.lbl_incTel2, "lbl_incTel2");
            this.lbl_incTel2.Name = "lbl_incTel2";
            // 
            // txb_incTel1
            // 
            resources.ApplyResources(this.txb_incTel1, "txb_incTel1");
            this.txb_incTel1.Name = "txb_incTel1";
            // 
            // lbl_incTel1
            // 
            resources.ApplyResources(this.lbl_incTel1, "lbl_incTel1");
            this.lbl_incTel1.Name = "lbl_incTel1";
            // 
            // txb_emerTel
            // 
            resources.ApplyResources(this.txb_emerTel, "txb_emerTel");
            this.txb_emerTel.Name = "txb_emerTel";
            // 
            // lbl_emerTel
            // 
            resources.ApplyResources(this.lbl_emerTel, "lbl_emerTel");
            this.lbl_emerTel.Name = "lbl_emerTel";
            // 
            // grp_engDetect
            // 
            this.grp_engDetect.Controls.Add(this.rb_engFromCurrent);
            this.grp_engDetect.Controls.Add(this.lbl_engFromCurrent);
            this.grp_engDetect.Controls.Add(this.rb_engFromCan);
            this.grp_engDetect.Controls.Add(this.lbl_engDefault);
            this.grp_engDetect.Controls.Add(this.rb_engDefault);
            this.grp_engDetect.Controls.Add(this.rb_engFromIgn);
            this.grp_engDetect.Controls.Add(this.lbl_engFromCan);
            this.grp_engDetect.Controls.Add(this.lbl_engFromIgn);
            resources.ApplyResources(this.grp_engDetect, "grp_engDetect");
            this.grp_engDetect.Name = "grp_engDetect";
            this.grp_engDetect.TabStop = false;
            // 
            // rb_engFromCurrent
            // 
            resources.ApplyResources(this.rb_engFromCurrent, "rb_engFromCurrent");
            this.rb_engFromCurrent.Name = "rb_engFromCurrent";
            this.rb_engFromCurrent.TabStop = true;
            this.rb_engFromCurrent.UseVisualStyleBackColor = true;
            // 
            // lbl_engFromCurrent
            // 
            resources.ApplyResources(this.lbl_engFromCurrent, "lbl_engFromCurrent");
            this.lbl_engFromCurrent.Name = "lbl_engFromCurrent";
            // 
            // rb_engFromCan
            // 
            resources.ApplyResources(this.rb_engFromCan, "rb_engFromCan");
            this.rb_engFromCan.Name = "rb_engFromCan";
            this.rb_engFromCan.TabStop = true;
            this.rb_engFromCan.UseVisualStyleBackColor = true;
            // 
            // lbl_engDefault
            // 
            resources.ApplyResources(this.lbl_engDefault, "lbl_engDefault");
            this.lbl_engDefault.Name = "lbl_engDefault";
            // 
            // rb_engDefault
            // 
            resources.ApplyResources(this.rb_engDefault, "rb_engDefault");
            this.rb_engDefault.Name = "rb_engDefault";
            this.rb_engDefault.TabStop = true;
            this.rb_engDefault.UseVisualStyleBackColor = true;
            // 
            // rb_engFromIgn
            // 
            resources.ApplyResources(this.rb_engFromIgn, "rb_engFromIgn");
            this.rb_engFromIgn.Name = "rb_engFromIgn";
            this.rb_engFromIgn.TabStop = true;
            this.rb_engFromIgn.UseVisualStyleBackColor = true;
            // 
            // lbl_engFromCan
            // 
            resources.ApplyResources(this.lbl_engFromCan, "lbl_engFromCan");
            this.lbl_engFromCan.Name = "lbl_engFromCan";
            // 
            // lbl_engFromIgn
            // 
            resources.ApplyResources(this.lbl_engFromIgn, "lbl_engFromIgn");
            this.lbl_engFromIgn.Name = "lbl_engFromIgn";
            // 
            // grp_ignDetect
            // 
            this.grp_ignDetect.Controls.Add(this.rb_ignFromCan);
            this.grp_ignDetect.Controls.Add(this.lbl_ignDefault);
            this.grp_ignDetect.Controls.Add(this.rb_ignDefault);
            this.grp_ignDetect.Controls.Add(this.rb_ignFromVolt);
            this.grp_ignDetect.Controls.Add(this.lbl_ignFromCan);
            this.grp_ignDetect.Controls.Add(this.lbl_ignFromVoltage);
            resources.ApplyResources(this.grp_ignDetect, "grp_ignDetect");
            this.grp_ignDetect.Name = "grp_ignDetect";
            this.grp_ignDetect.TabStop = false;
            // 
            // rb_ignFromCan
            // 
            resources.ApplyResources(this.rb_ignFromCan, "rb_ignFromCan");
            this.rb_ignFromCan.Name = "rb_ignFromCan";
            this.rb_ignFromCan.TabStop = true;
            this.rb_ignFromCan.UseVisualStyleBackColor = true;
            // 
            // lbl_ignDefault
            // 
            resources.ApplyResources(this.lbl_ignDefault, "lbl_ignDefault");
            this.lbl_ignDefault.Name = "lbl_ignDefault";
            // 
            // rb_ignDefault
            // 
            resources.ApplyResources(this.rb_ignDefault, "rb_ignDefault");
            this.rb_ignDefault.Name = "rb_ignDefault";
            this.rb_ignDefault.TabStop = true;
            this.rb_ignDefault.UseVisualStyleBackColor = true;
            // 
            // rb_ignFromVolt
            // 
            resources.ApplyResources(this.rb_ignFromVolt, "rb_ignFromVolt");
            this.rb_ignFromVolt.Name = "rb_ignFromVolt";
            this.rb_ignFromVolt.TabStop = true;
            this.rb_ignFromVolt.UseVisualStyleBackColor = true;
            // 
            // lbl_ignFromCan
            // 
            resources.ApplyResources(this.lbl_ignFromCan, "lbl_ignFromCan");
            this.lbl_ignFromCan.Name = "lbl_ignFromCan";
            // 
            // lbl_ignFromVoltage
            // 
            resources.ApplyResources(this.lbl_ignFromVoltage, "lbl_ignFromVoltage");
            this.lbl_ignFromVoltage.Name = "lbl_ignFromVoltage";
            // 
            // grb_engine_detect
            // 
            this.grb_engine_detect.Controls.Add(this.label19);
            this.grb_engine_detect.Controls.Add(this.label4);
            this.grb_engine_detect.Controls.Add(this.nud_engine24V);
            this.grb_engine_detect.Controls.Add(this.nud_engine12V);
            this.grb_engine_detect.Controls.Add(this.lbl_24V);
            this.grb_engine_detect.Controls.Add(this.lbl_12V);
            resources.ApplyResources(this.grb_engine_detect, "grb_engine_detect");
            this.grb_engine_detect.Name = "grb_engine_detect";
            this.grb_engine_detect.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // nud_engine24V
            // 
            this.nud_engine24V.DecimalPlaces = 1;
            this.nud_engine24V.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nud_engine24V, "nud_engine24V");
            this.nud_engine24V.Name = "nud_engine24V";
            // 
            // nud_engine12V
            // 
            this.nud_engine12V.DecimalPlaces = 1;
            this.nud_engine12V.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nud_engine12V, "nud_engine12V");
            this.nud_engine12V.Name = "nud_engine12V";
            // 
            // lbl_24V
            // 
            resources.ApplyResources(this.lbl_24V, "lbl_24V");
            this.lbl_24V.Name = "lbl_24V";
            // 
            // lbl_12V
            // 
            resources.ApplyResources(this.lbl_12V, "lbl_12V");
            this.lbl_12V.Name = "lbl_12V";
            // 
            // grp_LP
            // 
            this.grp_LP.Controls.Add(this.lbl_LOW_VOLTAGE_ALERT);
            this.grp_LP.Controls.Add(this.chb_LOW_VOLTAGE_ALERT);
            this.grp_LP.Controls.Add(this.lbl_LPSleepDisable);
            this.grp_LP.Controls.Add(this.chb_LPSleepDisable);
            this.grp_LP.Controls.Add(this.lbl_LPAlertLevel);
            this.grp_LP.Controls.Add(this.nud_LPAlertLevel);
            this.grp_LP.Controls.Add(this.label28);
            resources.ApplyResources(this.grp_LP, "grp_LP");
            this.grp_LP.Name = "grp_LP";
            this.grp_LP.TabStop = false;
            // 
            // lbl_LOW_VOLTAGE_ALERT
            // 
            resources.ApplyResources(this.lbl_LOW_VOLTAGE_ALERT, "lbl_LOW_VOLTAGE_ALERT");
            this.lbl_LOW_VOLTAGE_ALERT.Name = "lbl_LOW_VOLTAGE_ALERT";
            // 
            // chb_LOW_VOLTAGE_ALERT
            // 
            resources.ApplyResources(this.chb_LOW_VOLTAGE_ALERT, "chb_LOW_VOLTAGE_ALERT");
            this.chb_LOW_VOLTAGE_ALERT.Name = "chb_LOW_VOLTAGE_ALERT";
            this.chb_LOW_VOLTAGE_ALERT.UseVisualStyleBackColor = true;
            // 
            // lbl_LPSleepDisable
            // 
            resources.ApplyResources(this.lbl_LPSleepDisable, "lbl_LPSleepDisable");
            this.lbl_LPSleepDisable.Name = "lbl_LPSleepDisable";
            // 
            // chb_LPSleepDisable
            // 
            resources.ApplyResources(this.chb_LPSleepDisable, "chb_LPSleepDisable");
            this.chb_LPSleepDisable.Name = "chb_LPSleepDisable";
            this.chb_LPSleepDisable.UseVisualStyleBackColor = true;
            // 
            // lbl_LPAlertLevel
            // 
            resources.ApplyResources(this.lbl_LPAlertLevel, "lbl_LPAlertLevel");
            this.lbl_LPAlertLevel.Name = "lbl_LPAlertLevel";
            // 
            // nud_LPAlertLevel
            // 
            this.nud_LPAlertLevel.DecimalPlaces = 1;
            this.nud_LPAlertLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nud_LPAlertLevel, "nud_LPAlertLevel");
            this.nud_LPAlertLevel.Maximum = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.nud_LPAlertLevel.Name = "nud_LPAlertLevel";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // lbl_micGainA
            // 
            resources.ApplyResources(this.lbl_micGainA, "lbl_micGainA");
            this.lbl_micGainA.AutoEllipsis = true;
            this.lbl_micGainA.Name = "lbl_micGainA";
            // 
            // nud_micGainD
            // 
            resources.ApplyResources(this.nud_micGainD, "nud_micGainD");
            this.nud_micGainD.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.nud_micGainD.Name = "nud_micGainD";
            // 
            // lbl_micGainD
            // 
            resources.ApplyResources(this.lbl_micGainD, "lbl_micGainD");
            this.lbl_micGainD.Name = "lbl_micGainD";
            // 
            // nud_micGainA
            // 
            resources.ApplyResources(this.nud_micGainA, "nud_micGainA");
            this.nud_micGainA.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nud_micGainA.Name = "nud_micGainA";
            // 
            // tbp_settings_tilt
            // 
            this.tbp_settings_tilt.Controls.Add(this.grp_move);
            this.tbp_settings_tilt.Controls.Add(this.grp_autotow);
            this.tbp_settings_tilt.Controls.Add(this.grp_tilt_settings);
            resources.ApplyResources(this.tbp_settings_tilt, "tbp_settings_tilt");
            this.tbp_settings_tilt.Name = "tbp_settings_tilt";
            this.tbp_settings_tilt.UseVisualStyleBackColor = true;
            // 
            // grp_move
            // 
            this.grp_move.Controls.Add(this.lbl_AutoTowMove);
            this.grp_move.Controls.Add(this.chb_AutoTowMove);
            this.grp_move.Controls.Add(this.nud_MoveRate);
            this.grp_move.Controls.Add(this.lbl_MoveRate);
            this.grp_move.Controls.Add(this.lbl_MoveTrAct);
            this.grp_move.Controls.Add(this.nud_MoveTrInact);
            this.grp_move.Controls.Add(this.nud_MoveTrAct);
            this.grp_move.Controls.Add(this.lbl_MoveTrInact);
            resources.ApplyResources(this.grp_move, "grp_move");
            this.grp_move.Name = "grp_move";
            this.grp_move.TabStop = false;
            // 
            // lbl_AutoTowMove
            // 
            resources.ApplyResources(this.lbl_AutoTowMove, "lbl_AutoTowMove");
            this.lbl_AutoTowMove.Name = "lbl_AutoTowMove";
            // 
            // chb_AutoTowMove
            // 
            resources.ApplyResources(this.chb_AutoTowMove, "chb_AutoTowMove");
            this.chb_AutoTowMove.Checked = true;
            this.chb_AutoTowMove.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_AutoTowMove.Name = "chb_AutoTowMove";
            this.chb_AutoTowMove.UseVisualStyleBackColor = true;
            // 
            // nud_MoveRate
            // 
            resources.ApplyResources(this.nud_MoveRate, "nud_MoveRate");
            this.nud_MoveRate.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_MoveRate.Name = "nud_MoveRate";
            // 
            // lbl_MoveRate
            // 
            resources.ApplyResources(this.lbl_MoveRate, "lbl_MoveRate");
            this.lbl_MoveRate.Name = "lbl_MoveRate";
            // 
            // lbl_MoveTrAct
            // 
            resources.ApplyResources(this.lbl_MoveTrAct, "lbl_MoveTrAct");
            this.lbl_MoveTrAct.Name = "lbl_MoveTrAct";
            // 
            // nud_MoveTrInact
            // 
            resources.ApplyResources(this.nud_MoveTrInact, "nud_MoveTrInact");
            this.nud_MoveTrInact.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_MoveTrInact.Name = "nud_MoveTrInact";
            // 
            // nud_MoveTrAct
            // 
            resources.ApplyResources(this.nud_MoveTrAct, "nud_MoveTrAct");
            this.nud_MoveTrAct.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_MoveTrAct.Name = "nud_MoveTrAct";
            // 
            // lbl_MoveTrInact
            // 
            resources.ApplyResources(this.lbl_MoveTrInact, "lbl_MoveTrInact");
            this.lbl_MoveTrInact.Name = "lbl_MoveTrInact";
            // 
            // grp_autotow
            // 
            this.grp_autotow.Controls.Add(this.label18);
            this.grp_autotow.Controls.Add(this.nud_AutotowArmTime);
            this.grp_autotow.Controls.Add(this.lbl_AutotowArmTime);
            this.grp_autotow.Controls.Add(this.lbl_Autotow_dYf);
            this.grp_autotow.Controls.Add(this.nud_Autotow_dYf);
            this.grp_autotow.Controls.Add(this.nud_Autotow_dY);
            this.grp_autotow.Controls.Add(this.lbl_Autotow_dY);
            this.grp_autotow.Controls.Add(this.lbl_Autotow_dXf);
            this.grp_autotow.Controls.Add(this.nud_Autotow_dX);
            this.grp_autotow.Controls.Add(this.nud_Autotow_dXf);
            this.grp_autotow.Controls.Add(this.lbl_Autotow_dX);
            resources.ApplyResources(this.grp_autotow, "grp_autotow");
            this.grp_autotow.Name = "grp_autotow";
            this.grp_autotow.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // nud_AutotowArmTime
            // 
            resources.ApplyResources(this.nud_AutotowArmTime, "nud_AutotowArmTime");
            this.nud_AutotowArmTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_AutotowArmTime.Name = "nud_AutotowArmTime";
            // 
            // lbl_AutotowArmTime
            // 
            resources.ApplyResources(this.lbl_AutotowArmTime, "lbl_AutotowArmTime");
            this.lbl_AutotowArmTime.Name = "lbl_AutotowArmTime";
            // 
            // lbl_Autotow_dYf
            // 
            resources.ApplyResources(this.lbl_Autotow_dYf, "lbl_Autotow_dYf");
            this.lbl_Autotow_dYf.Name = "lbl_Autotow_dYf";
            // 
            // nud_Autotow_dYf
            // 
            resources.ApplyResources(this.nud_Autotow_dYf, "nud_Autotow_dYf");
            this.nud_Autotow_dYf.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_Autotow_dYf.Name = "nud_Autotow_dYf";
            // 
            // nud_Autotow_dY
            // 
            resources.ApplyResources(this.nud_Autotow_dY, "nud_Autotow_dY");
            this.nud_Autotow_dY.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_Autotow_dY.Name = "nud_Autotow_dY";
            // 
            // lbl_Autotow_dY
            // 
            resources.ApplyResources(this.lbl_Autotow_dY, "lbl_Autotow_dY");
            this.lbl_Autotow_dY.Name = "lbl_Autotow_dY";
            // 
            // lbl_Autotow_dXf
            // 
            resources.ApplyResources(this.lbl_Autotow_dXf, "lbl_Autotow_dXf");
            this.lbl_Autotow_dXf.Name = "lbl_Autotow_dXf";
            // 
            // nud_Autotow_dX
            // 
            resources.ApplyResources(this.nud_Autotow_dX, "nud_Autotow_dX");
            this.nud_Autotow_dX.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_Autotow_dX.Name = "nud_Autotow_dX";
            // 
            // nud_Autotow_dXf
            // 
            resources.ApplyResources(this.nud_Autotow_dXf, "nud_Autotow_dXf");
            this.nud_Autotow_dXf.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_Autotow_dXf.Name = "nud_Autotow_dXf";
            // 
            // lbl_Autotow_dX
            // 
            resources.ApplyResources(this.lbl_Autotow_dX, "lbl_Autotow_dX");
            this.lbl_Autotow_dX.Name = "lbl_Autotow_dX";
            // 
            // grp_tilt_settings
            // 
            this.grp_tilt_settings.Controls.Add(this.chb_additional_signals_from_tilt);
            this.grp_tilt_settings.Controls.Add(this.lbl_additional_signals_from_tilt);
            this.grp_tilt_settings.Controls.Add(this.lbl_towing_tilt);
            this.grp_tilt_settings.Controls.Add(this.chb_accident_tilt);
            this.grp_tilt_settings.Controls.Add(this.lbl_accident_tilt);
            this.grp_tilt_settings.Controls.Add(this.chb_towing_tilt);
            resources.ApplyResources(this.grp_tilt_settings, "grp_tilt_settings");
            this.grp_tilt_settings.Name = "grp_tilt_settings";
            this.grp_tilt_settings.TabStop = false;
            // 
            // chb_additional_signals_from_tilt
            // 
            resources.ApplyResources(this.chb_additional_signals_from_tilt, "chb_additional_signals_from_tilt");
            this.chb_additional_signals_from_tilt.Name = "chb_additional_signals_from_tilt";
            this.chb_additional_signals_from_tilt.UseVisualStyleBackColor = true;
            // 
            // lbl_additional_signals_from_tilt
            // 
            resources.ApplyResources(this.lbl_additional_signals_from_tilt, "lbl_additional_signals_from_tilt");
            this.lbl_additional_signals_from_tilt.Name = "lbl_additional_signals_from_tilt";
            // 
            // lbl_towing_tilt
            // 
            resources.ApplyResources(this.lbl_towing_tilt, "lbl_towing_tilt");
            this.lbl_towing_tilt.Name = "lbl_towing_tilt";
            // 
            // chb_accident_tilt
            // 
            resources.ApplyResources(this.chb_accident_tilt, "chb_accident_tilt");
            this.chb_accident_tilt.Name = "chb_accident_tilt";
            this.chb_accident_tilt.UseVisualStyleBackColor = true;
            // 
            // lbl_accident_tilt
            // 
            resources.ApplyResources(this.lbl_accident_tilt, "lbl_accident_tilt");
            this.lbl_accident_tilt.Name = "lbl_accident_tilt";
            // 
            // chb_towing_tilt
            // 
            resources.ApplyResources(this.chb_towing_tilt, "chb_towing_tilt");
            this.chb_towing_tilt.Name = "chb_towing_tilt";
            this.chb_towing_tilt.UseVisualStyleBackColor = true;
            // 
            // tbp_rfid
            // 
            this.tbp_rfid.Controls.Add(this.groupBox1);
            this.tbp_rfid.Controls.Add(this.grp_rfid_list);
            this.tbp_rfid.Controls.Add(this.grp_ibutton);
            resources.ApplyResources(this.tbp_rfid, "tbp_rfid");
            this.tbp_rfid.Name = "tbp_rfid";
            this.tbp_rfid.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.lbl_ibutton_keyHolderEnable);
            this.groupBox1.Controls.Add(this.txb_ibutton_keyHolderNo);
            this.groupBox1.Controls.Add(this.chb_ibutton_keyHolderEnable);
            this.groupBox1.Controls.Add(this.lbl_ibutton_keyHolderNo);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_keyId_fromConfig);
            this.groupBox2.Controls.Add(this.btn_lastKeyId);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btn_keyId_fromConfig
            // 
            resources.ApplyResources(this.btn_keyId_fromConfig, "btn_keyId_fromConfig");
            this.btn_keyId_fromConfig.Name = "btn_keyId_fromConfig";
            this.btn_keyId_fromConfig.UseVisualStyleBackColor = true;
            this.btn_keyId_fromConfig.Click += new System.EventHandler(this.btn_keyId_fromConfig_Click);
            // 
            // btn_lastKeyId
            // 
            resources.ApplyResources(this.btn_lastKeyId, "btn_lastKeyId");
            this.btn_lastKeyId.Name = "btn_lastKeyId";
            this.btn_lastKeyId.UseVisualStyleBackColor = true;
            this.btn_lastKeyId.Click += new System.EventHandler(this.btn_lastKeyId_Click);
            // 
            // lbl_ibutton_keyHolderEnable
            // 
            resources.ApplyResources(this.lbl_ibutton_keyHolderEnable, "lbl_ibutton_keyHolderEnable");
            this.lbl_ibutton_keyHolderEnable.Name = "lbl_ibutton_keyHolderEnable";
            // 
            // txb_ibutton_keyHolderNo
            // 
            resources.ApplyResources(this.txb_ibutton_keyHolderNo, "txb_ibutton_keyHolderNo");
            this.txb_ibutton_keyHolderNo.Name = "txb_ibutton_keyHolderNo";
            // 
            // chb_ibutton_keyHolderEnable
            // 
            resources.ApplyResources(this.chb_ibutton_keyHolderEnable, "chb_ibutton_keyHolderEnable");
            this.chb_ibutton_keyHolderEnable.Name = "chb_ibutton_keyHolderEnable";
            this.chb_ibutton_keyHolderEnable.UseVisualStyleBackColor = true;
            // 
            // lbl_ibutton_keyHolderNo
            // 
            resources.ApplyResources(this.lbl_ibutton_keyHolderNo, "lbl_ibutton_keyHolderNo");
            this.lbl_ibutton_keyHolderNo.Name = "lbl_ibutton_keyHolderNo";
            // 
            // grp_rfid_list
            // 
            this.grp_rfid_list.Controls.Add(this.btn_delRFID);
            this.grp_rfid_list.Controls.Add(this.rfidGrid);
            this.grp_rfid_list.Controls.Add(this.btn_clearRfids);
            this.grp_rfid_list.Controls.Add(this.btn_addRfids);
            resources.ApplyResources(this.grp_rfid_list, "grp_rfid_list");
            this.grp_rfid_list.Name = "grp_rfid_list";
            this.grp_rfid_list.TabStop = false;
            // 
            // btn_delRFID
            // 
            resources.ApplyResources(this.btn_delRFID, "btn_delRFID");
            this.btn_delRFID.Name = "btn_delRFID";
            this.btn_delRFID.UseVisualStyleBackColor = true;
            this.btn_delRFID.Click += new System.EventHandler(this.btn_delRfid_Click);
            // 
            // rfidGrid
            // 
            this.rfidGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.rfidGrid, "rfidGrid");
            this.rfidGrid.Name = "rfidGrid";
            // 
            // btn_clearRfids
            // 
            resources.ApplyResources(this.btn_clearRfids, "btn_clearRfids");
            this.btn_clearRfids.Name = "btn_clearRfids";
            this.btn_clearRfids.UseVisualStyleBackColor = true;
            this.btn_clearRfids.Click += new System.EventHandler(this.btn_clearRfids_Click);
            // 
            // btn_addRfids
            // 
            resources.ApplyResources(this.btn_addRfids, "btn_addRfids");
            this.btn_addRfids.Name = "btn_addRfids";
            this.btn_addRfids.UseVisualStyleBackColor = true;
            this.btn_addRfids.Click += new System.EventHandler(this.btn_addRfids_Click);
            // 
            // grp_ibutton
            // 
            this.grp_ibutton.Controls.Add(this.lbl_hidePrivTripPos);
            this.grp_ibutton.Controls.Add(this.chb_hidePrivTripPos);
            this.grp_ibutton.Controls.Add(this.lbl_ibutton_immobiliser);
            this.grp_ibutton.Controls.Add(this.chb_ibutton_immobiliser);
            this.grp_ibutton.Controls.Add(this.label36);
            this.grp_ibutton.Controls.Add(this.nud_ibutton_reset);
            this.grp_ibutton.Controls.Add(this.lbl_ibutton_reset);
            this.grp_ibutton.Controls.Add(this.label35);
            this.grp_ibutton.Controls.Add(this.nud_ibutton_beepPeriod);
            this.grp_ibutton.Controls.Add(this.lbl_ibutton_beepperiod);
            this.grp_ibutton.Controls.Add(this.txb_ibutton_companyid);
            this.grp_ibutton.Controls.Add(this.lbl_ibutton_companyid);
            this.grp_ibutton.Controls.Add(this.lbl_ibutton_defTripType);
            this.grp_ibutton.Controls.Add(this.rb_ibutton_nonprivate);
            this.grp_ibutton.Controls.Add(this.rb_ibutton_private);
            this.grp_ibutton.Controls.Add(this.lbl_ibutton_tripType);
            this.grp_ibutton.Controls.Add(this.chb_ibutton_tripType);
            this.grp_ibutton.Controls.Add(this.lbl_ibutton_enable);
            this.grp_ibutton.Controls.Add(this.chb_ibutton_enable);
            resources.ApplyResources(this.grp_ibutton, "grp_ibutton");
            this.grp_ibutton.Name = "grp_ibutton";
            this.grp_ibutton.TabStop = false;
            // 
            // lbl_hidePrivTripPos
            // 
            resources.ApplyResources(this.lbl_hidePrivTripPos, "lbl_hidePrivTripPos");
            this.lbl_hidePrivTripPos.Name = "lbl_hidePrivTripPos";
            // 
            // chb_hidePrivTripPos
            // 
            resources.ApplyResources(this.chb_hidePrivTripPos, "chb_hidePrivTripPos");
            this.chb_hidePrivTripPos.Name = "chb_hidePrivTripPos";
            this.chb_hidePrivTripPos.UseVisualStyleBackColor = true;
            // 
            // lbl_ibutton_immobiliser
            // 
            resources.ApplyResources(this.lbl_ibutton_immobiliser, "lbl_ibutton_immobiliser");
            this.lbl_ibutton_immobiliser.Name = "lbl_ibutton_immobiliser";
            // 
            // chb_ibutton_immobiliser
            // 
            resources.ApplyResources(this.chb_ibutton_immobiliser, "chb_ibutton_immobiliser");
            this.chb_ibutton_immobiliser.Name = "chb_ibutton_immobiliser";
            this.chb_ibutton_immobiliser.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // nud_ibutton_reset
            // 
            resources.ApplyResources(this.nud_ibutton_reset, "nud_ibutton_reset");
            this.nud_ibutton_reset.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.nud_ibutton_reset.Name = "nud_ibutton_reset";
            // 
            // lbl_ibutton_reset
            // 
            resources.ApplyResources(this.lbl_ibutton_reset, "lbl_ibutton_reset");
            this.lbl_ibutton_reset.Name = "lbl_ibutton_reset";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // nud_ibutton_beepPeriod
            // 
            resources.ApplyResources(this.nud_ibutton_beepPeriod, "nud_ibutton_beepPeriod");
            this.nud_ibutton_beepPeriod.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.nud_ibutton_beepPeriod.Name = "nud_ibutton_beepPeriod";
            // 
            // lbl_ibutton_beepperiod
            // 
            resources.ApplyResources(this.lbl_ibutton_beepperiod, "lbl_ibutton_beepperiod");
            this.lbl_ibutton_beepperiod.Name = "lbl_ibutton_beepperiod";
            // 
            // txb_ibutton_companyid
            // 
            resources.ApplyResources(this.txb_ibutton_companyid, "txb_ibutton_companyid");
            this.txb_ibutton_companyid.Name = "txb_ibutton_companyid";
            // 
            // lbl_ibutton_companyid
            // 
            resources.ApplyResources(this.lbl_ibutton_companyid, "lbl_ibutton_companyid");
            this.lbl_ibutton_companyid.Name = "lbl_ibutton_companyid";
            // 
            // lbl_ibutton_defTripType
            // 
            resources.ApplyResources(this.lbl_ibutton_defTripType, "lbl_ibutton_defTripType");
            this.lbl_ibutton_defTripType.Name = "lbl_ibutton_defTripType";
            // 
            // rb_ibutton_nonprivate
            // 
            resources.ApplyResources(this.rb_ibutton_nonprivate, "rb_ibutton_nonprivate");
            this.rb_ibutton_nonprivate.Name = "rb_ibutton_nonprivate";
            this.rb_ibutton_nonprivate.TabStop = true;
            this.rb_ibutton_nonprivate.UseVisualStyleBackColor = true;
            // 
            // rb_ibutton_private
            // 
            resources.ApplyResources(this.rb_ibutton_private, "rb_ibutton_private");
            this.rb_ibutton_private.Name = "rb_ibutton_private";
            this.rb_ibutton_private.TabStop = true;
            this.rb_ibutton_private.UseVisualStyleBackColor = true;
            // 
            // lbl_ibutton_tripType
            // 
            resources.ApplyResources(this.lbl_ibutton_tripType, "lbl_ibutton_tripType");
            this.lbl_ibutton_tripType.Name = "lbl_ibutton_tripType";
            // 
            // chb_ibutton_tripType
            // 
            resources.ApplyResources(this.chb_ibutton_tripType, "chb_ibutton_tripType");
            this.chb_ibutton_tripType.Name = "chb_ibutton_tripType";
            this.chb_ibutton_tripType.UseVisualStyleBackColor = true;
            // 
            // lbl_ibutton_enable
            // 
            resources.ApplyResources(this.lbl_ibutton_enable, "lbl_ibutton_enable");
            this.lbl_ibutton_enable.Name = "lbl_ibutton_enable";
            // 
            // chb_ibutton_enable
            // 
            resources.ApplyResources(this.chb_ibutton_enable, "chb_ibutton_enable");
            this.chb_ibutton_enable.Name = "chb_ibutton_enable";
            this.chb_ibutton_enable.UseVisualStyleBackColor = true;
            // 
            // tbp_tachograph
            // 
            this.tbp_tachograph.Controls.Add(this.TachoStatusGbx);
            this.tbp_tachograph.Controls.Add(this.TachoResponseTbx);
            this.tbp_tachograph.Controls.Add(this.SendTachoCommandBtn);
            this.tbp_tachograph.Controls.Add(this.TachoPAramValueLbl);
            this.tbp_tachograph.Controls.Add(this.TachoCommandLbl);
            this.tbp_tachograph.Controls.Add(this.TachoParamValueTbx);
            this.tbp_tachograph.Controls.Add(this.TachoCommandsCbx);
            resources.ApplyResources(this.tbp_tachograph, "tbp_tachograph");
            this.tbp_tachograph.Name = "tbp_tachograph";
            this.tbp_tachograph.UseVisualStyleBackColor = true;
            // 
            // TachoStatusGbx
            // 
            this.TachoStatusGbx.Controls.Add(this.D8StateLbl);
            this.TachoStatusGbx.Controls.Add(this.ComboExpanderConnectionLbl);
            this.TachoStatusGbx.Controls.Add(this.CanStateResponseLbl);
            this.TachoStatusGbx.Controls.Add(this.ComboExpanderConnectionResponseLbl);
            this.TachoStatusGbx.Controls.Add(this.D8StateResponseLbl);
            this.TachoStatusGbx.Controls.Add(this.CanStateLbl);
            this.TachoStatusGbx.Controls.Add(this.TachoTypeResponseLbl);
            this.TachoStatusGbx.Controls.Add(this.TachoTypeLbl);
            this.TachoStatusGbx.Controls.Add(this.TachoTestBtn);
            resources.ApplyResources(this.TachoStatusGbx, "TachoStatusGbx");
            this.TachoStatusGbx.Name = "TachoStatusGbx";
            this.TachoStatusGbx.TabStop = false;
            // 
            // D8StateLbl
            // 
            resources.ApplyResources(this.D8StateLbl, "D8StateLbl");
            this.D8StateLbl.Name = "D8StateLbl";
            // 
            // ComboExpanderConnectionLbl
            // 
            resources.ApplyResources(this.ComboExpanderConnectionLbl, "ComboExpanderConnectionLbl");
            this.ComboExpanderConnectionLbl.Name = "ComboExpanderConnectionLbl";
            // 
            // CanStateResponseLbl
            // 
            resources.ApplyResources(this.CanStateResponseLbl, "CanStateResponseLbl");
            this.CanStateResponseLbl.Name = "CanStateResponseLbl";
            // 
            // ComboExpanderConnectionResponseLbl
            // 
            resources.ApplyResources(this.ComboExpanderConnectionResponseLbl, "ComboExpanderConnectionResponseLbl");
            this.ComboExpanderConnectionResponseLbl.Name = "ComboExpanderConnectionResponseLbl";
            // 
            // D8StateResponseLbl
            // 
            resources.ApplyResources(this.D8StateResponseLbl, "D8StateResponseLbl");
            this.D8StateResponseLbl.Name = "D8StateResponseLbl";
            // 
            // CanStateLbl
            // 
            resources.ApplyResources(this.CanStateLbl, "CanStateLbl");
            this.CanStateLbl.Name = "CanStateLbl";
            // 
            // TachoTypeResponseLbl
            // 
            resources.ApplyResources(this.TachoTypeResponseLbl, "TachoTypeResponseLbl");
            this.TachoTypeResponseLbl.Name = "TachoTypeResponseLbl";
            // 
            // TachoTypeLbl
            // 
            resources.ApplyResources(this.TachoTypeLbl, "TachoTypeLbl");
            this.TachoTypeLbl.Name = "TachoTypeLbl";
            // 
            // TachoTestBtn
            // 
            resources.ApplyResources(this.TachoTestBtn, "TachoTestBtn");
            this.TachoTestBtn.Name = "TachoTestBtn";
            this.TachoTestBtn.UseVisualStyleBackColor = true;
            this.TachoTestBtn.Click += new System.EventHandler(this.TachoTestBtn_Click);
            // 
            // TachoResponseTbx
            // 
            resources.ApplyResources(this.TachoResponseTbx, "TachoResponseTbx");
            this.TachoResponseTbx.Name = "TachoResponseTbx";
            this.TachoResponseTbx.ReadOnly = true;
            // 
            // SendTachoCommandBtn
            // 
            resources.ApplyResources(this.SendTachoCommandBtn, "SendTachoCommandBtn");
            this.SendTachoCommandBtn.Name = "SendTachoCommandBtn";
            this.SendTachoCommandBtn.UseVisualStyleBackColor = true;
            this.SendTachoCommandBtn.Click += new System.EventHandler(this.SendTachoCommandBtn_Click);
            // 
            // TachoPAramValueLbl
            // 
            resources.ApplyResources(this.TachoPAramValueLbl, "TachoPAramValueLbl");
            this.TachoPAramValueLbl.Name = "TachoPAramValueLbl";
            // 
            // TachoCommandLbl
            // 
            resources.ApplyResources(this.TachoCommandLbl, "TachoCommandLbl");
            this.TachoCommandLbl.Name = "TachoCommandLbl";
            // 
            // TachoParamValueTbx
            // 
            resources.ApplyResources(this.TachoParamValueTbx, "TachoParamValueTbx");
            this.TachoParamValueTbx.Name = "TachoParamValueTbx";
            // 
            // TachoCommandsCbx
            // 
            this.TachoCommandsCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TachoCommandsCbx.FormattingEnabled = true;
            resources.ApplyResources(this.TachoCommandsCbx, "TachoCommandsCbx");
            this.TachoCommandsCbx.Name = "TachoCommandsCbx";
            this.TachoCommandsCbx.SelectedIndexChanged += new System.EventHandler(this.TachoCommandsCbx_SelectedIndexChanged);
            // 
            // tbp_input
            // 
            this.tbp_input.Controls.Add(this.grp_out_2);
        }
    }
}
