namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Frame for COMBO 3
    /// </summary>
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Combo3Frame));
            this.tabPage2.Controls.Add(this.comboSpeed);
            this.tabPage2.Controls.Add(this.grpGsmGprsConfig);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.chb_engineSimulate); this.tabPage2.Controls.Add(this.comboFuel2Relative);
            this.tabPage2.Controls.Add(this.chb_uart3);
            this.tabPage2.Controls.Add(this.comboRotate);
            this.tabPage2.Controls.Add(this.comboDistance);
            this.tabPage2.Controls.Add(this.chb_uart1);
            this.tabPage2.Controls.Add(this.chb_uart2);
            resources.ApplyResources(this.tabPage2, StringProtector.Strings.Get(346286));
            this.tabPage2.Name = StringProtector.Strings.Get(346306);
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chb_TachoON
            // 
            resources.ApplyResources(this.chb_TachoON, StringProtector.Strings.Get(346326));
            this.chb_TachoON.Name = StringProtector.Strings.Get(346352);
            this.chb_TachoON.UseVisualStyleBackColor = true; this.chb_TachoON.CheckedChanged += new System.EventHandler(this.chb_TachoON_CheckedChanged);
            // 
            // grp_Tacho
            // 
            this.grp_Tacho.Controls.Add(this.chb_TachoDayDistance);
            this.grp_Tacho.Controls.Add(this.chb_TachoDriverId2);
            this.grp_Tacho.Controls.Add(this.chb_TachoDriverStatus);
            this.grp_Tacho.Controls.Add(this.chb_TachoDistance);
            this.grp_Tacho.Controls.Add(this.chb_TachoDriverId);
            resources.ApplyResources(this.grp_Tacho, StringProtector.Strings.Get(346378));
            this.grp_Tacho.Name = StringProtector.Strings.Get(346400);
            this.grp_Tacho.TabStop = false;
            // 
            // chb_TachoDayDistance
            // 
            resources.ApplyResources(this.chb_TachoDayDistance, StringProtector.Strings.Get(346422));
            this.chb_TachoDayDistance.Name = StringProtector.Strings.Get(346466);
            this.chb_TachoDayDistance.UseVisualStyleBackColor = true;
            // 
            // chb_TachoDriverId2
            // 
            resources.ApplyResources(this.chb_TachoDriverId2, StringProtector.Strings.Get(346510));
            this.chb_TachoDriverId2.Name = StringProtector.Strings.Get(346550);
            this.chb_TachoDriverId2.UseVisualStyleBackColor = true;
            // 
            // chb_TachoDriverStatus
            // 
            resources.ApplyResources(this.chb_TachoDriverStatus, StringProtector.Strings.Get(346590));
            this.chb_TachoDriverStatus.Name = StringProtector.Strings.Get(346636);
            this.chb_TachoDriverStatus.UseVisualStyleBackColor = true;
            // 
            // chb_TachoDistance
            // 
            resources.ApplyResources(this.chb_TachoDistance, StringProtector.Strings.Get(346682));
            this.chb_TachoDistance.Name = StringProtector.Strings.Get(346720);
            this.chb_TachoDistance.UseVisualStyleBackColor = true;
            // 
            // chb_TachoDriverId
            // 
            resources.ApplyResources(this.chb_TachoDriverId, StringProtector.Strings.Get(346758));
            this.chb_TachoDriverId.Name = StringProtector.Strings.Get(346796);
            this.chb_TachoDriverId.UseVisualStyleBackColor = true;
            // 
            // grpTemperature
            // 
            this.grpTemperature.Controls.Add(this.chb_temperature_4);
            this.grpTemperature.Controls.Add(this.chb_temperature_3);
            this.grpTemperature.Controls.Add(this.chb_temperature_2);
            this.grpTemperature.Controls.Add(this.chb_temperature_1);
            resources.ApplyResources(this.grpTemperature, StringProtector.Strings.Get(346834));
            this.grpTemperature.Name = StringProtector.Strings.Get(346866);
            this.grpTemperature.TabStop = false;
            // 
            // chb_temperature_4
            // 
            resources.ApplyResources(this.chb_temperature_4, StringProtector.Strings.Get(346898));
            this.chb_temperature_4.BackColor = Color.Black;
            this.chb_temperature_4.ForeColor = Color.White;
            this.chb_temperature_4.Name = StringProtector.Strings.Get(346936);
            this.chb_temperature_4.UseVisualStyleBackColor = false;
            // 
            // chb_temperature_3
            // 
            resources.ApplyResources(this.chb_temperature_3, StringProtector.Strings.Get(346974));
            this.chb_temperature_3.BackColor = Color.Yellow;
            this.chb_temperature_3.Name = StringProtector.Strings.Get(347012);
            this.chb_temperature_3.UseVisualStyleBackColor = false;
            // 
            // chb_temperature_2
            // 
            resources.ApplyResources(this.chb_temperature_2, StringProtector.Strings.Get(347050));
            this.chb_temperature_2.BackColor = Color.Lime;
            this.chb_temperature_2.Name = StringProtector.Strings.Get(347088);
            this.chb_temperature_2.UseVisualStyleBackColor = false;
            // 
            // chb_temperature_1
            // 
            resources.ApplyResources(this.chb_temperature_1, StringProtector.Strings.Get(347126));
            this.chb_temperature_1.BackColor = Color.Red;
            this.chb_temperature_1.Name = StringProtector.Strings.Get(347164);
            this.chb_temperature_1.UseVisualStyleBackColor = false;
            // 
            // grpCurveDetection
            // 
            this.grpCurveDetection.Controls.Add(this.comboTurnDetect);
            this.grpCurveDetection.Controls.Add(this.label118);
            this.grpCurveDetection.Controls.Add(this.nud_turnDetectTime);
            this.grpCurveDetection.Controls.Add(this.nud_turnDetectAngle);
            this.grpCurveDetection.Controls.Add(this.label119);
            this.grpCurveDetection.Controls.Add(this.label122);
            this.grpCurveDetection.Controls.Add(this.label123);
            resources.ApplyResources(this.grpCurveDetection, StringProtector.Strings.Get(347202));
            this.grpCurveDetection.Name = StringProtector.Strings.Get(347240);
            this.grpCurveDetection.TabStop = false;
            // 
            // comboTurnDetect
            // 
            resources.ApplyResources(this.comboTurnDetect, StringProtector.Strings.Get(347278));
            this.comboTurnDetect.Name = StringProtector.Strings.Get(347312);
            this.comboTurnDetect.UseVisualStyleBackColor = true;
            this.comboTurnDetect.CheckedChanged += new System.EventHandler(this.comboTurnDetect_CheckedChanged);
            // 
            // label118
            // 
            resources.ApplyResources(this.label118, StringProtector.Strings.Get(347346));
            this.label118.Name = StringProtector.Strings.Get(347366);
            // 
            // nud_turnDetectTime
            // 
            resources.ApplyResources(this.nud_turnDetectTime, StringProtector.Strings.Get(347386));
            this.nud_turnDetectTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_turnDetectTime.Name = StringProtector.Strings.Get(347426);
            // 
            // nud_turnDetectAngle
            // 
            resources.ApplyResources(this.nud_turnDetectAngle, StringProtector.Strings.Get(347466));
            this.nud_turnDetectAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nud_turnDetectAngle.Name = StringProtector.Strings.Get(347508);
            // 
            // label119
            // 
            resources.ApplyResources(this.label119, StringProtector.Strings.Get(347550));
            this.label119.Name = StringProtector.Strings.Get(347570);
            // 
            // label122
            // 
            resources.ApplyResources(this.label122, StringProtector.Strings.Get(347590));
            this.label122.Name = StringProtector.Strings.Get(347610);
            // 
            // label123
            // 
            resources.ApplyResources(this.label123, StringProtector.Strings.Get(347630));
            this.label123.Name = StringProtector.Strings.Get(347650);
            // 
            // grp_zkonfiguacja
            // 
            this.grp_zkonfiguacja.Controls.Add(this.comboRotateType);
            this.grp_zkonfiguacja.Controls.Add(this.label95);
            this.grp_zkonfiguacja.Controls.Add(this.comboTerm);
            this.grp_zkonfiguacja.Controls.Add(this.label64);
            this.grp_zkonfiguacja.Controls.Add(this.label117);
            this.grp_zkonfiguacja.Controls.Add(this.chb_accessBeep);
            this.grp_zkonfiguacja.Controls.Add(this.label116);
            this.grp_zkonfiguacja.Controls.Add(this.label115);
            this.grp_zkonfiguacja.Controls.Add(this.label113);
            this.grp_zkonfiguacja.Controls.Add(this.nud_ackTime);
            this.grp_zkonfiguacja.Controls.Add(this.nud_lostFixes);
            this.grp_zkonfiguacja.Controls.Add(this.nud_logisticSize);
            this.grp_zkonfiguacja.Controls.Add(this.label114);
            this.grp_zkonfiguacja.Controls.Add(this.label33);
            this.grp_zkonfiguacja.Controls.Add(this.nud_makspred);
            this.grp_zkonfiguacja.Controls.Add(this.lbl_maxpredkosc);
            resources.ApplyResources(this.grp_zkonfiguacja, StringProtector.Strings.Get(347670));
            this.grp_zkonfiguacja.Name = StringProtector.Strings.Get(347706);
            this.grp_zkonfiguacja.TabStop = false;
            // 
            // comboRotateType
            // 
            this.comboRotateType.FormattingEnabled = true;
            this.comboRotateType.Items.AddRange(new object[] {
            resources.GetString(StringProtector.Strings.Get(347742)),
            resources.GetString(StringProtector.Strings.Get(347788)),
            resources.GetString(StringProtector.Strings.Get(347836))});
            resources.ApplyResources(this.comboRotateType, StringProtector.Strings.Get(347884));
            this.comboRotateType.Name = StringProtector.Strings.Get(347918);
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, StringProtector.Strings.Get(347952));
            this.label95.Name = StringProtector.Strings.Get(347970);
            // 
            // comboTerm
            // 
            resources.ApplyResources(this.comboTerm, StringProtector.Strings.Get(347988));
            this.comboTerm.FormattingEnabled = true;
            this.comboTerm.Items.AddRange(new object[] {
            resources.GetString(StringProtector.Strings.Get(348010)),
            resources.GetString(StringProtector.Strings.Get(348044)),
            resources.GetString(StringProtector.Strings.Get(348080))});
            this.comboTerm.Name = StringProtector.Strings.Get(348116);
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, StringProtector.Strings.Get(348138));
            this.label64.Name = StringProtector.Strings.Get(348156);
            // 
            // label117
            // 
            resources.ApplyResources(this.label117, StringProtector.Strings.Get(348174));
            this.label117.Name = StringProtector.Strings.Get(348194);
            // 
            // chb_accessBeep
            // 
            resources.ApplyResources(this.chb_accessBeep, StringProtector.Strings.Get(348214));
            this.chb_accessBeep.Name = StringProtector.Strings.Get(348246);
            this.chb_accessBeep.UseVisualStyleBackColor = true;
            // 
            // label116
            // 
            resources.ApplyResources(this.label116, StringProtector.Strings.Get(348278));
            this.label116.Name = StringProtector.Strings.Get(348298);
            // 
            // label115
            // 
            resources.ApplyResources(this.label115, StringProtector.Strings.Get(348318));
            this.label115.Name = StringProtector.Strings.Get(348338);
            // 
            // label113
            // 
            resources.ApplyResources(this.label113, StringProtector.Strings.Get(348358));
            this.label113.Name = StringProtector.Strings.Get(348378);
            // 
            // nud_ackTime
            // 
            resources.ApplyResources(this.nud_ackTime, StringProtector.Strings.Get(348398));
            this.nud_ackTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nud_ackTime.Name = StringProtector.Strings.Get(348424);
            this.nud_ackTime.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // nud_lostFixes
            // 
            resources.ApplyResources(this.nud_lostFixes, StringProtector.Strings.Get(348450));
            this.nud_lostFixes.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_lostFixes.Name = StringProtector.Strings.Get(348480);
            // 
            // nud_logisticSize
            // 
            resources.ApplyResources(this.nud_logisticSize, StringProtector.Strings.Get(348510));
            this.nud_logisticSize.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nud_logisticSize.Name = StringProtector.Strings.Get(348546);
            this.nud_logisticSize.Value = new decimal(new int[] {
            10500,
            0,
            0,
            0});
            // 
            // label114
            // 
            resources.ApplyResources(this.label114, StringProtector.Strings.Get(348582));
            this.label114.Name = StringProtector.Strings.Get(348602);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, StringProtector.Strings.Get(348622));
            this.label33.Name = StringProtector.Strings.Get(348640);
            // 
            // nud_makspred
            // 
            resources.ApplyResources(this.nud_makspred, StringProtector.Strings.Get(348658));
            this.nud_makspred.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nud_makspred.Name = StringProtector.Strings.Get(348686);
            // 
            // lbl_maxpredkosc
            // 
            resources.ApplyResources(this.lbl_maxpredkosc, StringProtector.Strings.Get(348714));
            this.lbl_maxpredkosc.Name = StringProtector.Strings.Get(348748);
            // 
            // comboFuel1Relative
            // 
            resources.ApplyResources(this.comboFuel1Relative, StringProtector.Strings.Get(348782));
            this.comboFuel1Relative.Name = StringProtector.Strings.Get(348822);
            this.comboFuel1Relative.UseVisualStyleBackColor = true;
            // 
            // comboNoAvgAnalog2
            // 
            resources.ApplyResources(this.comboNoAvgAnalog2, StringProtector.Strings.Get(348862));
            this.comboNoAvgAnalog2.Name = StringProtector.Strings.Get(348900);
            this.comboNoAvgAnalog2.UseVisualStyleBackColor = true;
            // 
            // comboNoAvgAnalog1
            // 
            resources.ApplyResources(this.comboNoAvgAnalog1, StringProtector.Strings.Get(348938));
            this.comboNoAvgAnalog1.Name = StringProtector.Strings.Get(348976);
            this.comboNoAvgAnalog1.UseVisualStyleBackColor = true;

            // 
            // comboSpeed
            // 
            resources.ApplyResources(this.comboSpeed, StringProtector.Strings.Get(349014));
            this.comboSpeed.Name = StringProtector.Strings.Get(349038);
            this.comboSpeed.UseVisualStyleBackColor = true;
            // 
            // grpGsmGprsConfig
            // 
            this.grpGsmGprsConfig.Controls.Add(this.label125);
            this.grpGsmGprsConfig.Controls.Add(this.label124);
            this.grpGsmGprsConfig.Controls.Add(this.nud_maxVoiceDuration);
            this.grpGsmGprsConfig.Controls.Add(this.tb_smartLockDisable);
            this.grpGsmGprsConfig.Controls.Add(this.label110);
            this.grpGsmGprsConfig.Controls.Add(this.label109);
            this.grpGsmGprsConfig.Controls.Add(this.tb_smartLockEnable);
            this.grpGsmGprsConfig.Controls.Add(this.label108);
            this.grpGsmGprsConfig.Controls.Add(this.label107);
            this.grpGsmGprsConfig.Controls.Add(this.label106);
            this.grpGsmGprsConfig.Controls.Add(this.label105);
            this.grpGsmGprsConfig.Controls.Add(this.label104);
            this.grpGsmGprsConfig.Controls.Add(this.label103);
            this.grpGsmGprsConfig.Controls.Add(this.label102);
            this.grpGsmGprsConfig.Controls.Add(this.nud_ringToneType);
            this.grpGsmGprsConfig.Controls.Add(this.nud_ringToneVolume);
            this.grpGsmGprsConfig.Controls.Add(this.nud_lspkAttn);
            this.grpGsmGprsConfig.Controls.Add(this.nud_loudGain);
            this.grpGsmGprsConfig.Controls.Add(this.nud_micAttenuation);
            this.grpGsmGprsConfig.Controls.Add(this.nud_micGain);
            this.grpGsmGprsConfig.Controls.Add(this.nud_minSignalLevel);
            resources.ApplyResources(this.grpGsmGprsConfig, StringProtector.Strings.Get(349062));
            this.grpGsmGprsConfig.Name = StringProtector.Strings.Get(349098);
            this.grpGsmGprsConfig.TabStop = false;
            // 
            // label125
            // 
            resources.ApplyResources(this.label125, StringProtector.Strings.Get(349134));
            this.label125.Name = StringProtector.Strings.Get(349154);
            // 
            // label124
            // 
            resources.ApplyResources(this.label124, StringProtector.Strings.Get(349174));
            this.label124.Name = StringProtector.Strings.Get(349194);
            // 
            // nud_maxVoiceDuration
            // 
            resources.ApplyResources(this.nud_maxVoiceDuration, StringProtector.Strings.Get(349214));
            this.nud_maxVoiceDuration.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nud_maxVoiceDuration.Name = StringProtector.Strings.Get(349258);

            resources.ApplyResources(this.tb_smartLockDisable, StringProtector.Strings.Get(349302));
            this.tb_smartLockDisable.Name = StringProtector.Strings.Get(349344);
            // 
            // label110
            // 
            resources.ApplyResources(this.label110, StringProtector.Strings.Get(349386));
            this.label110.Name = StringProtector.Strings.Get(349406);
            // 
            // label109
            // 
            resources.ApplyResources(this.label109, StringProtector.Strings.Get(349426));
            this.label109.Name = StringProtector.Strings.Get(349446);
            // 
            // tb_smartLockEnable
            // 
            resources.ApplyResources(this.tb_smartLockEnable, StringProtector.Strings.Get(349466));
            this.tb_smartLockEnable.Name = StringProtector.Strings.Get(349506);
            // 
            // label108
            // 
            resources.ApplyResources(this.label108, StringProtector.Strings.Get(349546));
            this.label108.Name = StringProtector.Strings.Get(349566);
            // 
            // label107
            // 
            resources.ApplyResources(this.label107, StringProtector.Strings.Get(349586));
            this.label107.Name = StringProtector.Strings.Get(349606);
            // 
            // label106
            // 
            resources.ApplyResources(this.label106, StringProtector.Strings.Get(349626));
            this.label106.Name = StringProtector.Strings.Get(349646);
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, StringProtector.Strings.Get(349666));
            this.label105.Name = StringProtector.Strings.Get(349686);
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, StringProtector.Strings.Get(349706));
            this.label104.Name = StringProtector.Strings.Get(349726);
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, StringProtector.Strings.Get(349746));
            this.label103.Name = StringProtector.Strings.Get(349766);
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, StringProtector.Strings.Get(349786));
            this.label102.Name = StringProtector.Strings.Get(349806);
            // 
            // nud_ringToneType
            // 
            resources.ApplyResources(this.nud_ringToneType, StringProtector.Strings.Get(349826));
            this.nud_ringToneType.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nud_ringToneType.Name = StringProtector.Strings.Get(349862);
            this.nud_ringToneType.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nud_ringToneVolume
            // 
            resources.ApplyResources(this.nud_ringToneVolume, StringProtector.Strings.Get(349898));
            this.nud_ringToneVolume.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nud_ringToneVolume.Name = StringProtector.Strings.Get(349938);
            // 
            // nud_lspkAttn
            // 
            resources.ApplyResources(this.nud_lspkAttn, StringProtector.Strings.Get(349978));
            this.nud_lspkAttn.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.nud_lspkAttn.Name = StringProtector.Strings.Get(350006);
            // 
            // nud_loudGain
            // 
            resources.ApplyResources(this.nud_loudGain, StringProtector.Strings.Get(350034));
            this.nud_loudGain.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.nud_loudGain.Name = StringProtector.Strings.Get(350062);
            this.nud_loudGain.Value = new decimal(new int[] {
            327,
            0,
            0,
            0});
            // 
            // nud_micAttenuation
            // 
            resources.ApplyResources(this.nud_micAttenuation, StringProtector.Strings.Get(350090));
            this.nud_micAttenuation.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.nud_micAttenuation.Name = StringProtector.Strings.Get(350130);
            this.nud_micAttenuation.Value = new decimal(new int[] {
            32757,
            0,
            0,
            0});
            // 
            // nud_micGain
            // 
            resources.ApplyResources(this.nud_micGain, StringProtector.Strings.Get(350170));
            this.nud_micGain.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nud_micGain.Name = StringProtector.Strings.Get(350196);
            this.nud_micGain.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nud_minSignalLevel
            // 
            resources.ApplyResources(this.nud_minSignalLevel, StringProtector.Strings.Get(350222));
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
            this.nud_minSignalLevel.Name = StringProtector.Strings.Get(350262);
            this.nud_minSignalLevel.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chb_enableExtendedRecord);this.groupBox8.Controls.Add(this.chb_alarm_simul);
            this.groupBox8.Controls.Add(this.chb_odwroceniepracydiody);
            this.groupBox8.Controls.Add(this.comboFindFix);
            this.groupBox8.Controls.Add(this.chb_charger);
            this.groupBox8.Controls.Add(this.chb_keyboard);
            resources.ApplyResources(this.groupBox8, StringProtector.Strings.Get(350302));
            this.groupBox8.Name = StringProtector.Strings.Get(350324);
            this.groupBox8.TabStop = false;
            // 
            // chb_enableExtendedRecord
            // 
            resources.ApplyResources(this.chb_enableExtendedRecord, StringProtector.Strings.Get(350346));
            this.chb_enableExtendedRecord.Name = StringProtector.Strings.Get(350398);
            this.chb_enableExtendedRecord.UseVisualStyleBackColor = true;
            this.chb_enableExtendedRecord.CheckedChanged += new System.EventHandler(this.chb_enableExtendedRecord_CheckedChanged);
            // 
            // chb_alarm_simul
            // 
            resources.ApplyResources(this.chb_alarm_simul, StringProtector.Strings.Get(350450));
            this.chb_alarm_simul.Name = StringProtector.Strings.Get(350484);
            this.chb_alarm_simul.UseVisualStyleBackColor = true;
            // 
            // chb_odwroceniepracydiody
            // 
            resources.ApplyResources(this.chb_odwroceniepracydiody, StringProtector.Strings.Get(350518));
            this.chb_odwroceniepracydiody.Name = StringProtector.Strings.Get(350570);
            this.chb_odwroceniepracydiody.UseVisualStyleBackColor = true;
            // 
            // comboFindFix
            // 
            resources.ApplyResources(this.comboFindFix, StringProtector.Strings.Get(350622));
            this.comboFindFix.Name = StringProtector.Strings.Get(350650);
            this.comboFindFix.UseVisualStyleBackColor = true;
            // 
            // chb_charger
            // 
            resources.ApplyResources(this.chb_charger, StringProtector.Strings.Get(350678));
            this.chb_charger.Name = StringProtector.Strings.Get(350704);
            this.chb_charger.UseVisualStyleBackColor = true;
            this.chb_charger.CheckedChanged += new System.EventHandler(this.chb_charger_CheckedChanged);
            // 
            // chb_keyboard
            // 
            resources.ApplyResources(this.chb_keyboard, StringProtector.Strings.Get(350730));
            this.chb_keyboard.Name = StringProtector.Strings.Get(350758);
            this.chb_keyboard.UseVisualStyleBackColor = true;
            // 
            // chb_engineSimulate
            // 
            resources.ApplyResources(this.chb_engineSimulate, StringProtector.Strings.Get(350786));
            this.chb_engineSimulate.Name = StringProtector.Strings.Get(350826);
            this.chb_engineSimulate.UseVisualStyleBackColor = true;
            // 
            // comboFuel2Relative
            // 
            resources.ApplyResources(this.comboFuel2Relative, StringProtector.Strings.Get(350866));
            this.comboFuel2Relative.Name = StringProtector.Strings.Get(350906);
            this.comboFuel2Relative.UseVisualStyleBackColor = true;
            // 
            // chb_uart3
            // 
            resources.ApplyResources(this.chb_uart3, StringProtector.Strings.Get(350946));
            this.chb_uart3.Name = StringProtector.Strings.Get(350968);
            this.chb_uart3.UseVisualStyleBackColor = true;
            // 
            // comboRotate
            // 
            resources.ApplyResources(this.comboRotate, StringProtector.Strings.Get(350990));
            this.comboRotate.Name = StringProtector.Strings.Get(351016);
            this.comboRotate.UseVisualStyleBackColor = true;
            // 
            // comboDistance
            // 
            resources.ApplyResources(this.comboDistance, StringProtector.Strings.Get(351042));
            this.comboDistance.Name = StringProtector.Strings.Get(351072);
            this.comboDistance.UseVisualStyleBackColor = true;
            // 
            // chb_uart1
            // 
            resources.ApplyResources(this.chb_uart1, StringProtector.Strings.Get(351102));
            this.chb_uart1.Name = StringProtector.Strings.Get(351124);
            this.chb_uart1.UseVisualStyleBackColor = true;
            // 
            // chb_uart2
            // 
            resources.ApplyResources(this.chb_uart2, StringProtector.Strings.Get(351146));
            this.chb_uart2.Name = StringProtector.Strings.Get(351168);
            this.chb_uart2.UseVisualStyleBackColor = true;
            // 
            // tbpCardReader
            // 
            this.tbpCardReader.Controls.Add(this.cardReaderControl);
            resources.ApplyResources(this.tbpCardReader, StringProtector.Strings.Get(351190));
            this.tbpCardReader.Name = StringProtector.Strings.Get(351220);
            this.tbpCardReader.UseVisualStyleBackColor = true;
            // 
            // cardReaderControl
            // 
            this.cardReaderControl.CardCfg = new byte[14];
            this.cardReaderControl.CardReaderControlMediator = null;
            this.cardReaderControl.HidePrivatePosition = false;
            resources.ApplyResources(this.cardReaderControl, StringProtector.Strings.Get(351250));
            this.cardReaderControl.Name = StringProtector.Strings.Get(351288);
            this.cardReaderControl.TachographIP = "";
            this.cardReaderControl.TachographPort = "";
            this.cardReaderControl.TachographPrefix = "";
            // 
            // tbp_entries
            // 
            this.tbp_entries.Controls.Add(this.label112);
            this.tbp_entries.Controls.Add(this.grp_advancedEntries);
            this.tbp_entries.Controls.Add(this.nud_lowVACC);
            this.tbp_entries.Controls.Add(this.grp_entriesMatrix);
            this.tbp_entries.Controls.Add(this.label111);this.tbp_entries.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tbp_entries, StringProtector.Strings.Get(351326));
            this.tbp_entries.Name = StringProtector.Strings.Get(351352);
            this.tbp_entries.UseVisualStyleBackColor = true;
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, StringProtector.Strings.Get(351378));
            this.label112.Name = StringProtector.Strings.Get(351398);
            // 
            // grp_advancedEntries
            // 
            this.grp_advancedEntries.Controls.Add(this.label74);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinawenapadowe);
            this.grp_advancedEntries.Controls.Add(this.label22);
            this.grp_advancedEntries.Controls.Add(this.label83);
            this.grp_advancedEntries.Controls.Add(this.label7);
            this.grp_advancedEntries.Controls.Add(this.label84);
            this.grp_advancedEntries.Controls.Add(this.label91);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinawesyrena);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinaweniskiezasilanie);
            this.grp_advancedEntries.Controls.Add(this.label85);
            this.grp_advancedEntries.Controls.Add(this.label92);
            this.grp_advancedEntries.Controls.Add(this.label86);
            this.grp_advancedEntries.Controls.Add(this.label77);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinawesilnik);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinaweedw);
            this.grp_advancedEntries.Controls.Add(this.label76);
            this.grp_advancedEntries.Controls.Add(this.label89);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinaweprzyciskutypujazdy);
            this.grp_advancedEntries.Controls.Add(this.label90);
            this.grp_advancedEntries.Controls.Add(this.label75);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinawebateria);
            this.grp_advancedEntries.Controls.Add(this.nud_czasreakcjinawedss);
            this.grp_advancedEntries.Controls.Add(this.label73);
            this.grp_advancedEntries.Controls.Add(this.label72);
            resources.ApplyResources(this.grp_advancedEntries, StringProtector.Strings.Get(351418));
            this.grp_advancedEntries.Name = StringProtector.Strings.Get(351460);
            this.grp_advancedEntries.TabStop = false;
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, StringProtector.Strings.Get(351502));
            this.label74.Name = StringProtector.Strings.Get(351520);
            // 
            // nud_czasreakcjinawenapadowe
            // 
            resources.ApplyResources(this.nud_czasreakcjinawenapadowe, StringProtector.Strings.Get(351538));
            this.nud_czasreakcjinawenapadowe.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_czasreakcjinawenapadowe.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.nud_czasreakcjinawenapadowe.Name = StringProtector.Strings.Get(351596);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, StringProtector.Strings.Get(351654));
            this.label22.Name = StringProtector.Strings.Get(351672);
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, StringProtector.Strings.Get(351690));
            this.label83.Name = StringProtector.Strings.Get(351708);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, StringProtector.Strings.Get(351726));
            this.label7.Name = StringProtector.Strings.Get(351742);
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, StringProtector.Strings.Get(351758));
            this.label84.Name = StringProtector.Strings.Get(351776);
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, StringProtector.Strings.Get(351794));
            this.label91.Name = StringProtector.Strings.Get(351812);
            // 
            // nud_czasreakcjinawesyrena
            // 
            resources.ApplyResources(this.nud_czasreakcjinawesyrena, StringProtector.Strings.Get(351830));
            this.nud_czasreakcjinawesyrena.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_czasreakcjinawesyrena.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.nud_czasreakcjinawesyrena.Name = StringProtector.Strings.Get(351884);
            // 
            // nud_czasreakcjinaweniskiezasilanie
            // 
            resources.ApplyResources(this.nud_czasreakcjinaweniskiezasilanie, StringProtector.Strings.Get(351938));
            this.nud_czasreakcjinaweniskiezasilanie.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_czasreakcjinaweniskiezasilanie.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.nud_czasreakcjinaweniskiezasilanie.Name = StringProtector.Strings.Get(352010);
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, StringProtector.Strings.Get(352082));
            this.label85.Name = StringProtector.Strings.Get(352100);
            // 
            // label92
            // 
            resources.ApplyResources(this.label92, StringProtector.Strings.Get(352118));
            this.label92.Name = StringProtector.Strings.Get(352136);
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, StringProtector.Strings.Get(352154));
            this.label86.Name = StringProtector.Strings.Get(352172);
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, StringProtector.Strings.Get(352190));
            this.label77.Name = StringProtector.Strings.Get(352208);
            // 
            // nud_czasreakcjinawesilnik
            // 
            resources.ApplyResources(this.nud_czasreakcjinawesilnik, StringProtector.Strings.Get(352226));
            this.nud_czasreakcjinawesilnik.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_czasreakcjinawesilnik.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.nud_czasreakcjinawesilnik.Name = StringProtector.Strings.Get(352280);
            // 
            // nud_czasreakcjinaweedw
            // 
            this.nud_czasreakcjinaweedw.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.nud_czasreakcjinaweedw, StringProtector.Strings.Get(352334));
            this.nud_czasreakcjinaweedw.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.nud_czasreakcjinaweedw.Name = StringProtector.Strings.Get(352382);
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, StringProtector.Strings.Get(352430));
            this.label76.Name = StringProtector.Strings.Get(352448);
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, StringProtector.Strings.Get(352466));
            this.label89.Name = StringProtector.Strings.Get(352484);
            // 
            // nud_czasreakcjinaweprzyciskutypujazdy
            // 
            resources.ApplyResources(this.nud_czasreakcjinaweprzyciskutypujazdy, StringProtector.Strings.Get(352502));
            this.nud_czasreakcjinaweprzyciskutypujazdy.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_czasreakcjinaweprzyciskutypujazdy.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.nud_czasreakcjinaweprzyciskutypujazdy.Name = StringProtector.Strings.Get(352580);
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, StringProtector.Strings.Get(352658));
            this.label90.Name = StringProtector.Strings.Get(352676);
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, StringProtector.Strings.Get(352694));
            this.label75.Name = StringProtector.Strings.Get(352712);
            // 
            // nud_czasreakcjinawebateria
            // 
            resources.ApplyResources(this.nud_czasreakcjinawebateria, StringProtector.Strings.Get(352730));
            this.nud_czasreakcjinawebateria.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_czasreakcjinawebateria.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.nud_czasreakcjinawebateria.Name = StringProtector.Strings.Get(352786);
            this.nud_czasreakcjinawedss.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.nud_czasreakcjinawedss, StringProtector.Strings.Get(352842));
            this.nud_czasreakcjinawedss.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.nud_czasreakcjinawedss.Name = StringProtector.Strings.Get(352890);
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, StringProtector.Strings.Get(352938));
            this.label73.Name = StringProtector.Strings.Get(352956);
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, StringProtector.Strings.Get(352974));
            this.label72.Name = StringProtector.Strings.Get(352992);
            // 
            // nud_lowVACC
            // 
            this.nud_lowVACC.DecimalPlaces = 1;
            this.nud_lowVACC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nud_lowVACC, StringProtector.Strings.Get(353010));
            this.nud_lowVACC.Maximum = new decimal(new int[] {
            655350,
            0,
            0,
            0});
            this.nud_lowVACC.Name = StringProtector.Strings.Get(353036);
            this.nud_lowVACC.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // grp_entriesMatrix
            // 
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocweedw);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_weedw);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmweedw);
            this.grp_entriesMatrix.Controls.Add(this.chb_weedw);
            this.grp_entriesMatrix.Controls.Add(this.label82);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwebateria);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_webateria);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwebateria);
            this.grp_entriesMatrix.Controls.Add(this.chb_webateria);
            this.grp_entriesMatrix.Controls.Add(this.label81);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwesyrena);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwesilnik);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwestacyjka);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wesyrena);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wesilnik);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_westacyjka);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwesyrena);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwesilnik);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwestacyjka);
            this.grp_entriesMatrix.Controls.Add(this.chb_wesyrena);
            this.grp_entriesMatrix.Controls.Add(this.chb_wesilnik);
            this.grp_entriesMatrix.Controls.Add(this.chb_westacyjka);
            this.grp_entriesMatrix.Controls.Add(this.label78);
            this.grp_entriesMatrix.Controls.Add(this.label79);
            this.grp_entriesMatrix.Controls.Add(this.label80);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwedss);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_weprzyciskutypujazdy);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmweprzyciskutypujazdy);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocweniskiegozasilania);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwejscieprzcciskutypujazdy);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wejsciedss);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwejscieprzedzialu);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwedss);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwejscienaczepy);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_niskiezasilanie);
            this.grp_entriesMatrix.Controls.Add(this.chb_odwrocwejscienapadowe);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejsciedss);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmweniskiegozasilania);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_przedzialuladunkowego);
            this.grp_entriesMatrix.Controls.Add(this.label60);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wejscienaczepy);
            this.grp_entriesMatrix.Controls.Add(this.chb_ti_wejscienapadowe);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscieprzyciskutypujazdy);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmweprzedzialuladunkowego);
            this.grp_entriesMatrix.Controls.Add(this.label59);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwenaczepy);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscieniskiegozasilania);
            this.grp_entriesMatrix.Controls.Add(this.chb_alarmwenapadowe);
            this.grp_entriesMatrix.Controls.Add(this.label47);
            this.grp_entriesMatrix.Controls.Add(this.label38);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscieprzedzialuladunkowego);
            this.grp_entriesMatrix.Controls.Add(this.label29);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscienaczepy);
            this.grp_entriesMatrix.Controls.Add(this.label30);
            this.grp_entriesMatrix.Controls.Add(this.chb_wejscienapadowe);
            this.grp_entriesMatrix.Controls.Add(this.label27);
            this.grp_entriesMatrix.Controls.Add(this.label28);
            this.grp_entriesMatrix.Controls.Add(this.label18);
            this.grp_entriesMatrix.Controls.Add(this.label13);
            this.grp_entriesMatrix.Controls.Add(this.label12);
            resources.ApplyResources(this.grp_entriesMatrix, StringProtector.Strings.Get(353062));
            this.grp_entriesMatrix.Name = StringProtector.Strings.Get(353100);
            this.grp_entriesMatrix.TabStop = false;
            // 
            // chb_odwrocweedw
            // 
            resources.ApplyResources(this.chb_odwrocweedw, StringProtector.Strings.Get(353138));
            this.chb_odwrocweedw.Name = StringProtector.Strings.Get(353172);
            this.chb_odwrocweedw.UseVisualStyleBackColor = true;
            // 
            // chb_ti_weedw
            // 
            resources.ApplyResources(this.chb_ti_weedw, StringProtector.Strings.Get(353206));
            this.chb_ti_weedw.Name = StringProtector.Strings.Get(353234);
            this.chb_ti_weedw.UseVisualStyleBackColor = true;
            // 
            // chb_alarmweedw
            // 
            resources.ApplyResources(this.chb_alarmweedw, StringProtector.Strings.Get(353262));
            this.chb_alarmweedw.Name = StringProtector.Strings.Get(353294);
            this.chb_alarmweedw.UseVisualStyleBackColor = true;
            // 
            // chb_weedw
            // 
            resources.ApplyResources(this.chb_weedw, StringProtector.Strings.Get(353326));
            this.chb_weedw.Name = StringProtector.Strings.Get(353348);
            this.chb_weedw.UseVisualStyleBackColor = true;
            this.chb_weedw.CheckedChanged += new System.EventHandler(this.chb_wejscie_CheckedChanged);
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, StringProtector.Strings.Get(353370));
            this.label82.Name = StringProtector.Strings.Get(353388);
            // 
            // chb_odwrocwebateria
            // 
            resources.ApplyResources(this.chb_odwrocwebateria, StringProtector.Strings.Get(353406));
            this.chb_odwrocwebateria.Name = StringProtector.Strings.Get(353448);
            this.chb_odwrocwebateria.UseVisualStyleBackColor = true;
            // 
            // chb_ti_webateria
            // 
            resources.ApplyResources(this.chb_ti_webateria, StringProtector.Strings.Get(353490));
            this.chb_ti_webateria.Name = StringProtector.Strings.Get(353526);
            this.chb_ti_webateria.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwebateria
            // 
            resources.ApplyResources(this.chb_alarmwebateria, StringProtector.Strings.Get(353562));
            this.chb_alarmwebateria.Name = StringProtector.Strings.Get(353602);
            this.chb_alarmwebateria.UseVisualStyleBackColor = true;
            // 
            // chb_webateria
            // 
            resources.ApplyResources(this.chb_webateria, StringProtector.Strings.Get(353642));
            this.chb_webateria.Name = StringProtector.Strings.Get(353672);
            this.chb_webateria.UseVisualStyleBackColor = true;
            this.chb_webateria.CheckedChanged += new System.EventHandler(this.chb_wejscie_CheckedChanged);
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, StringProtector.Strings.Get(353702));
            this.label81.Name = StringProtector.Strings.Get(353720);
            // 
            // chb_odwrocwesyrena
            // 
            resources.ApplyResources(this.chb_odwrocwesyrena, StringProtector.Strings.Get(353738));
            this.chb_odwrocwesyrena.Name = StringProtector.Strings.Get(353778);
            this.chb_odwrocwesyrena.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwesilnik
            // 
            resources.ApplyResources(this.chb_odwrocwesilnik, StringProtector.Strings.Get(353818));
            this.chb_odwrocwesilnik.Name = StringProtector.Strings.Get(353858);
            this.chb_odwrocwesilnik.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwestacyjka
            // 
            resources.ApplyResources(this.chb_odwrocwestacyjka, StringProtector.Strings.Get(353898));
            this.chb_odwrocwestacyjka.Name = StringProtector.Strings.Get(353942);
            this.chb_odwrocwestacyjka.UseVisualStyleBackColor = true;
            // 
            // chb_ti_wesyrena
            // 
            resources.ApplyResources(this.chb_ti_wesyrena, StringProtector.Strings.Get(353986));
            this.chb_ti_wesyrena.Name = StringProtector.Strings.Get(354020);
            this.chb_ti_wesyrena.UseVisualStyleBackColor = true;
            // 
            // chb_ti_wesilnik
            // 
            resources.ApplyResources(this.chb_ti_wesilnik, StringProtector.Strings.Get(354054));
            this.chb_ti_wesilnik.Name = StringProtector.Strings.Get(354088);
            this.chb_ti_wesilnik.UseVisualStyleBackColor = true;
            // 
            // chb_ti_westacyjka
            // 
            resources.ApplyResources(this.chb_ti_westacyjka, StringProtector.Strings.Get(354122));
            this.chb_ti_westacyjka.Name = StringProtector.Strings.Get(354160);
            this.chb_ti_westacyjka.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwesyrena
            // 
            resources.ApplyResources(this.chb_alarmwesyrena, StringProtector.Strings.Get(354198));
            this.chb_alarmwesyrena.Name = StringProtector.Strings.Get(354236);
            this.chb_alarmwesyrena.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwesilnik
            // 
            resources.ApplyResources(this.chb_alarmwesilnik, StringProtector.Strings.Get(354274));
            this.chb_alarmwesilnik.Name = StringProtector.Strings.Get(354312);
            this.chb_alarmwesilnik.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwestacyjka
            // 
            resources.ApplyResources(this.chb_alarmwestacyjka, StringProtector.Strings.Get(354350));
            this.chb_alarmwestacyjka.Name = StringProtector.Strings.Get(354392);
            this.chb_alarmwestacyjka.UseVisualStyleBackColor = true;
            // 
            // chb_wesyrena
            // 
            resources.ApplyResources(this.chb_wesyrena, StringProtector.Strings.Get(354434));
            this.chb_wesyrena.Name = StringProtector.Strings.Get(354462);
            this.chb_wesyrena.UseVisualStyleBackColor = true;
            this.chb_wesyrena.CheckedChanged += new System.EventHandler(this.chb_wejscie_CheckedChanged);
            // 
            // chb_wesilnik
            // 
            resources.ApplyResources(this.chb_wesilnik, StringProtector.Strings.Get(354490));
            this.chb_wesilnik.Name = StringProtector.Strings.Get(354518);
            this.chb_wesilnik.UseVisualStyleBackColor = true;
            this.chb_wesilnik.CheckedChanged += new System.EventHandler(this.chb_wejscie_CheckedChanged);
            // 
            // chb_westacyjka
            // 
            resources.ApplyResources(this.chb_westacyjka, StringProtector.Strings.Get(354546));
            this.chb_westacyjka.Name = StringProtector.Strings.Get(354578);
            this.chb_westacyjka.UseVisualStyleBackColor = true;
            this.chb_westacyjka.CheckedChanged += new System.EventHandler(this.chb_wejscie_CheckedChanged);
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, StringProtector.Strings.Get(354610));
            this.label78.Name = StringProtector.Strings.Get(354628);
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, StringProtector.Strings.Get(354646));
            this.label79.Name = StringProtector.Strings.Get(354664);
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, StringProtector.Strings.Get(354682));
            this.label80.Name = StringProtector.Strings.Get(354700);
            // 
            // chb_odwrocwedss
            // 
            resources.ApplyResources(this.chb_odwrocwedss, StringProtector.Strings.Get(354718));
            this.chb_odwrocwedss.Name = StringProtector.Strings.Get(354752);
            this.chb_odwrocwedss.UseVisualStyleBackColor = true;
            // 
            // chb_ti_weprzyciskutypujazdy
            // 
            resources.ApplyResources(this.chb_ti_weprzyciskutypujazdy, StringProtector.Strings.Get(354786));
            this.chb_ti_weprzyciskutypujazdy.Name = StringProtector.Strings.Get(354844);
            this.chb_ti_weprzyciskutypujazdy.UseVisualStyleBackColor = true;
            // 
            // chb_alarmweprzyciskutypujazdy
            // 
            resources.ApplyResources(this.chb_alarmweprzyciskutypujazdy, StringProtector.Strings.Get(354902));
            this.chb_alarmweprzyciskutypujazdy.Name = StringProtector.Strings.Get(354964);
            this.chb_alarmweprzyciskutypujazdy.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocweniskiegozasilania
            // 
            resources.ApplyResources(this.chb_odwrocweniskiegozasilania, StringProtector.Strings.Get(355026));
            this.chb_odwrocweniskiegozasilania.Name = StringProtector.Strings.Get(355088);
            this.chb_odwrocweniskiegozasilania.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejscieprzcciskutypujazdy
            // 
            resources.ApplyResources(this.chb_odwrocwejscieprzcciskutypujazdy, StringProtector.Strings.Get(355150));
        }
    }
}
