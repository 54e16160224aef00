namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
	using System;
	using System.Drawing;
	using System.Resources;
	using System.Windows.Forms;
	using Dalmevio.Combo.Prog.Data;
	using Dalmevio.Combo.Prog.Utils;
	using ZedGraph;

	public partial class ComboISRMotorFrame : ComboBaseForm, ICardReaderControlMediator
	{
		/// <summary>
		/// Decimal {1,0,0,65536} is 0.1, since flags 65536 set scale 1 in bits 16-23.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboISRMotorFrame));
			tbp_input.Controls.Add(grp_out_1);
			tbp_input.Controls.Add(grp_input_2);
			tbp_input.Controls.Add(grp_input_1);
			resources.ApplyResources(tbp_input, "tbp_input");
			tbp_input.Name = "tbp_input";
			tbp_input.UseVisualStyleBackColor = true;
			// 
			// grp_out_2
			// 
			grp_out_2.Controls.Add(nud_out_2_pauseTime);
			grp_out_2.Controls.Add(nud_out_2_pauseTime_lbl);
			grp_out_2.Controls.Add(label22);
			grp_out_2.Controls.Add(nud_out_2_flashTime);
			grp_out_2.Controls.Add(nud_out_2_flashTime_lbl);
			grp_out_2.Controls.Add(label30);
			grp_out_2.Controls.Add(nud_out_2_flashNo);
			grp_out_2.Controls.Add(nud_out_2_flashNo_lbl);
			grp_out_2.Controls.Add(chb_out_2_enabled);
			grp_out_2.Controls.Add(chb_out_2_enabled_lbl);
			resources.ApplyResources(grp_out_2, "grp_out_2");
			grp_out_2.Name = "grp_out_2";
			grp_out_2.TabStop = false;
			// 
			// nud_out_2_pauseTime
			// 
			nud_out_2_pauseTime.DecimalPlaces = 1;
			nud_out_2_pauseTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(nud_out_2_pauseTime, "nud_out_2_pauseTime");
			nud_out_2_pauseTime.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_out_2_pauseTime.Name = "nud_out_2_pauseTime";
			// 
			// nud_out_2_pauseTime_lbl
			// 
			resources.ApplyResources(nud_out_2_pauseTime_lbl, "nud_out_2_pauseTime_lbl");
			nud_out_2_pauseTime_lbl.Name = "nud_out_2_pauseTime_lbl";
			// 
			// label22
			// 
			resources.ApplyResources(label22, "label22");
			label22.Name = "label22";
			// 
			// nud_out_2_flashTime
			// 
			nud_out_2_flashTime.DecimalPlaces = 1;
			nud_out_2_flashTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(nud_out_2_flashTime, "nud_out_2_flashTime");
			nud_out_2_flashTime.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_out_2_flashTime.Name = "nud_out_2_flashTime";
			// 
			// nud_out_2_flashTime_lbl
			// 
			resources.ApplyResources(nud_out_2_flashTime_lbl, "nud_out_2_flashTime_lbl");
			nud_out_2_flashTime_lbl.Name = "nud_out_2_flashTime_lbl";
			// 
			// label30
			// 
			resources.ApplyResources(label30, "label30");
			label30.Name = "label30";
			// 
			// nud_out_2_flashNo
			// 
			resources.ApplyResources(nud_out_2_flashNo, "nud_out_2_flashNo");
			nud_out_2_flashNo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			nud_out_2_flashNo.Name = "nud_out_2_flashNo";
			// 
			// nud_out_2_flashNo_lbl
			// 
			resources.ApplyResources(nud_out_2_flashNo_lbl, "nud_out_2_flashNo_lbl");
			nud_out_2_flashNo_lbl.Name = "nud_out_2_flashNo_lbl";
			// 
			// chb_out_2_enabled
			// 
			resources.ApplyResources(chb_out_2_enabled, "chb_out_2_enabled");
			chb_out_2_enabled.Name = "chb_out_2_enabled";
			chb_out_2_enabled.UseVisualStyleBackColor = true;
			// 
			// chb_out_2_enabled_lbl
			// 
			resources.ApplyResources(chb_out_2_enabled_lbl, "chb_out_2_enabled_lbl");
			chb_out_2_enabled_lbl.Name = "chb_out_2_enabled_lbl";
			// 
			// grp_out_1
			// 
			grp_out_1.Controls.Add(io_out0_low);
			grp_out_1.Controls.Add(io_out0_high);
			grp_out_1.Controls.Add(nud_out_1_pauseTime);
			grp_out_1.Controls.Add(nud_out_1_pauseTime_lbl);
			grp_out_1.Controls.Add(label26);
			grp_out_1.Controls.Add(nud_out_1_flashTime);
			grp_out_1.Controls.Add(nud_out_1_flashTime_lbl);
			grp_out_1.Controls.Add(label29);
			grp_out_1.Controls.Add(nud_out_1_flashNo);
			grp_out_1.Controls.Add(nud_out_1_flashNo_lbl);
			grp_out_1.Controls.Add(chb_out_1_enabled);
			grp_out_1.Controls.Add(chb_out_1_enabled_lbl);
			resources.ApplyResources(grp_out_1, "grp_out_1");
			grp_out_1.Name = "grp_out_1";
			grp_out_1.TabStop = false;
			// 
			// io_out0_low
			// 
			resources.ApplyResources(io_out0_low, "io_out0_low");
			io_out0_low.Name = "io_out0_low";
			io_out0_low.UseVisualStyleBackColor = true;
			io_out0_low.Click += new System.EventHandler(io_out0_low_Click);
			// 
			// io_out0_high
			// 
			resources.ApplyResources(io_out0_high, "io_out0_high");
			io_out0_high.Name = "io_out0_high";
			io_out0_high.UseVisualStyleBackColor = true;
			io_out0_high.Click += new System.EventHandler(io_out0_high_Click);
			// 
			// nud_out_1_pauseTime
			// 
			nud_out_1_pauseTime.DecimalPlaces = 1;
			nud_out_1_pauseTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(nud_out_1_pauseTime, "nud_out_1_pauseTime");
			nud_out_1_pauseTime.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_out_1_pauseTime.Name = "nud_out_1_pauseTime";
			// 
			// nud_out_1_pauseTime_lbl
			// 
			resources.ApplyResources(nud_out_1_pauseTime_lbl, "nud_out_1_pauseTime_lbl");
			nud_out_1_pauseTime_lbl.Name = "nud_out_1_pauseTime_lbl";
			// 
			// label26
			// 
			resources.ApplyResources(label26, "label26");
			label26.Name = "label26";
			// 
			// nud_out_1_flashTime
			// 
			nud_out_1_flashTime.DecimalPlaces = 1;
			nud_out_1_flashTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(nud_out_1_flashTime, "nud_out_1_flashTime");
			nud_out_1_flashTime.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_out_1_flashTime.Name = "nud_out_1_flashTime";
			// 
			// nud_out_1_flashTime_lbl
			// 
			resources.ApplyResources(nud_out_1_flashTime_lbl, "nud_out_1_flashTime_lbl");
			nud_out_1_flashTime_lbl.Name = "nud_out_1_flashTime_lbl";
			// 
			// label29
			// 
			resources.ApplyResources(label29, "label29");
			label29.Name = "label29";
			// 
			// nud_out_1_flashNo
			// 
			resources.ApplyResources(nud_out_1_flashNo, "nud_out_1_flashNo");
			nud_out_1_flashNo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			nud_out_1_flashNo.Name = "nud_out_1_flashNo";
			// 
			// nud_out_1_flashNo_lbl
			// 
			resources.ApplyResources(nud_out_1_flashNo_lbl, "nud_out_1_flashNo_lbl");
			nud_out_1_flashNo_lbl.Name = "nud_out_1_flashNo_lbl";
			// 
			// chb_out_1_enabled
			// 
			resources.ApplyResources(chb_out_1_enabled, "chb_out_1_enabled");
			chb_out_1_enabled.Name = "chb_out_1_enabled";
			chb_out_1_enabled.UseVisualStyleBackColor = true;
			// 
			// chb_out_1_enabled_lbl
			// 
			resources.ApplyResources(chb_out_1_enabled_lbl, "chb_out_1_enabled_lbl");
			chb_out_1_enabled_lbl.Name = "chb_out_1_enabled_lbl";
			// 
			// grp_input_2
			// 
			grp_input_2.Controls.Add(chb_input_2_alarm);
			grp_input_2.Controls.Add(chb_input_2_alarm_label);
			grp_input_2.Controls.Add(label11);
			grp_input_2.Controls.Add(nud_input_2_period);
			grp_input_2.Controls.Add(nud_input_2_period_label);
			grp_input_2.Controls.Add(label13);
			grp_input_2.Controls.Add(nud_input_2_resetTime);
			grp_input_2.Controls.Add(nud_input_2_resetTime_label);
			grp_input_2.Controls.Add(label15);
			grp_input_2.Controls.Add(nud_input_2_setTime);
			grp_input_2.Controls.Add(nud_input_2_setTime_label);
			grp_input_2.Controls.Add(chb_input_2_normOpen);
			grp_input_2.Controls.Add(chb_input_2_normOpen_label);
			grp_input_2.Controls.Add(chb_input_2_enabled);
			grp_input_2.Controls.Add(chb_input_2_enabled_label);
			resources.ApplyResources(grp_input_2, "grp_input_2");
			grp_input_2.Name = "grp_input_2";
			grp_input_2.TabStop = false;
			// 
			// chb_input_2_alarm
			// 
			resources.ApplyResources(chb_input_2_alarm, "chb_input_2_alarm");
			chb_input_2_alarm.Name = "chb_input_2_alarm";
			chb_input_2_alarm.UseVisualStyleBackColor = true;
			// 
			// chb_input_2_alarm_label
			// 
			resources.ApplyResources(chb_input_2_alarm_label, "chb_input_2_alarm_label");
			chb_input_2_alarm_label.Name = "chb_input_2_alarm_label";
			// 
			// label11
			// 
			resources.ApplyResources(label11, "label11");
			label11.Name = "label11";
			// 
			// nud_input_2_period
			// 
			nud_input_2_period.DecimalPlaces = 1;
			nud_input_2_period.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(nud_input_2_period, "nud_input_2_period");
			nud_input_2_period.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_input_2_period.Name = "nud_input_2_period";
			// 
			// nud_input_2_period_label
			// 
			resources.ApplyResources(nud_input_2_period_label, "nud_input_2_period_label");
			nud_input_2_period_label.Name = "nud_input_2_period_label";
			// 
			// label13
			// 
			resources.ApplyResources(label13, "label13");
			label13.Name = "label13";
			// 
			// nud_input_2_resetTime
			// 
			nud_input_2_resetTime.DecimalPlaces = 1;
			nud_input_2_resetTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(nud_input_2_resetTime, "nud_input_2_resetTime");
			nud_input_2_resetTime.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_input_2_resetTime.Name = "nud_input_2_resetTime";
			// 
			// nud_input_2_resetTime_label
			// 
			resources.ApplyResources(nud_input_2_resetTime_label, "nud_input_2_resetTime_label");
			nud_input_2_resetTime_label.Name = "nud_input_2_resetTime_label";
			// 
			// label15
			// 
			resources.ApplyResources(label15, "label15");
			label15.Name = "label15";
			// 
			// nud_input_2_setTime
			// 
			nud_input_2_setTime.DecimalPlaces = 1;
			nud_input_2_setTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(nud_input_2_setTime, "nud_input_2_setTime");
			nud_input_2_setTime.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_input_2_setTime.Name = "nud_input_2_setTime";
			// 
			// nud_input_2_setTime_label
			// 
			resources.ApplyResources(nud_input_2_setTime_label, "nud_input_2_setTime_label");
			nud_input_2_setTime_label.Name = "nud_input_2_setTime_label";
			// 
			// chb_input_2_normOpen
			// 
			resources.ApplyResources(chb_input_2_normOpen, "chb_input_2_normOpen");
			chb_input_2_normOpen.Name = "chb_input_2_normOpen";
			chb_input_2_normOpen.UseVisualStyleBackColor = true;
			// 
			// chb_input_2_normOpen_label
			// 
			resources.ApplyResources(chb_input_2_normOpen_label, "chb_input_2_normOpen_label");
			chb_input_2_normOpen_label.Name = "chb_input_2_normOpen_label";
			// 
			// chb_input_2_enabled
			// 
			resources.ApplyResources(chb_input_2_enabled, "chb_input_2_enabled");
			chb_input_2_enabled.Name = "chb_input_2_enabled";
			chb_input_2_enabled.UseVisualStyleBackColor = true;
			// 
			// chb_input_2_enabled_label
			// 
			resources.ApplyResources(chb_input_2_enabled_label, "chb_input_2_enabled_label");
			chb_input_2_enabled_label.Name = "chb_input_2_enabled_label";
			// 
			// grp_input_1
			// 
			grp_input_1.Controls.Add(chb_input_1_alarm);
			grp_input_1.Controls.Add(chb_input_1_alarm_label);
			grp_input_1.Controls.Add(label10);
			grp_input_1.Controls.Add(nud_input_1_period);
			grp_input_1.Controls.Add(nud_input_1_period_label);
			grp_input_1.Controls.Add(label6);
			grp_input_1.Controls.Add(nud_input_1_resetTime);
			grp_input_1.Controls.Add(nud_input_1_resetTime_label);
			grp_input_1.Controls.Add(label1);
			grp_input_1.Controls.Add(nud_input_1_setTime);
			grp_input_1.Controls.Add(nud_input_1_setTime_label);
			grp_input_1.Controls.Add(chb_input_1_normOpen);
			grp_input_1.Controls.Add(chb_input_1_normOpen_label);
			grp_input_1.Controls.Add(chb_input_1_enabled);
			grp_input_1.Controls.Add(chb_input_1_enabled_label);
			resources.ApplyResources(grp_input_1, "grp_input_1");
			grp_input_1.Name = "grp_input_1";
			grp_input_1.TabStop = false;
			// 
			// chb_input_1_alarm
			// 
			resources.ApplyResources(chb_input_1_alarm, "chb_input_1_alarm");
			chb_input_1_alarm.Name = "chb_input_1_alarm";
			chb_input_1_alarm.UseVisualStyleBackColor = true;
			// 
			// chb_input_1_alarm_label
			// 
			resources.ApplyResources(chb_input_1_alarm_label, "chb_input_1_alarm_label");
			chb_input_1_alarm_label.Name = "chb_input_1_alarm_label";
			// 
			// label10
			// 
			resources.ApplyResources(label10, "label10");
			label10.Name = "label10";
			// 
			// nud_input_1_period
			// 
			nud_input_1_period.DecimalPlaces = 1;
			nud_input_1_period.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(nud_input_1_period, "nud_input_1_period");
			nud_input_1_period.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_input_1_period.Name = "nud_input_1_period";
			// 
			// nud_input_1_period_label
			// 
			resources.ApplyResources(nud_input_1_period_label, "nud_input_1_period_label");
			nud_input_1_period_label.Name = "nud_input_1_period_label";
			// 
			// label6
			// 
			resources.ApplyResources(label6, "label6");
			label6.Name = "label6";
			// 
			// nud_input_1_resetTime
			// 
			nud_input_1_resetTime.DecimalPlaces = 1;
			nud_input_1_resetTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(nud_input_1_resetTime, "nud_input_1_resetTime");
			nud_input_1_resetTime.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_input_1_resetTime.Name = "nud_input_1_resetTime";
			// 
			// nud_input_1_resetTime_label
			// 
			resources.ApplyResources(nud_input_1_resetTime_label, "nud_input_1_resetTime_label");
			nud_input_1_resetTime_label.Name = "nud_input_1_resetTime_label";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// nud_input_1_setTime
			// 
			nud_input_1_setTime.DecimalPlaces = 1;
			nud_input_1_setTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(nud_input_1_setTime, "nud_input_1_setTime");
			nud_input_1_setTime.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_input_1_setTime.Name = "nud_input_1_setTime";
			// 
			// nud_input_1_setTime_label
			// 
			resources.ApplyResources(nud_input_1_setTime_label, "nud_input_1_setTime_label");
			nud_input_1_setTime_label.Name = "nud_input_1_setTime_label";
			// 
			// chb_input_1_normOpen
			// 
			resources.ApplyResources(chb_input_1_normOpen, "chb_input_1_normOpen");
			chb_input_1_normOpen.Name = "chb_input_1_normOpen";
			chb_input_1_normOpen.UseVisualStyleBackColor = true;
			// 
			// chb_input_1_normOpen_label
			// 
			resources.ApplyResources(chb_input_1_normOpen_label, "chb_input_1_normOpen_label");
			chb_input_1_normOpen_label.Name = "chb_input_1_normOpen_label";
			// 
			// chb_input_1_enabled
			// 
			resources.ApplyResources(chb_input_1_enabled, "chb_input_1_enabled");
			chb_input_1_enabled.Name = "chb_input_1_enabled";
			chb_input_1_enabled.UseVisualStyleBackColor = true;
			// 
			// chb_input_1_enabled_label
			// 
			resources.ApplyResources(chb_input_1_enabled_label, "chb_input_1_enabled_label");
			chb_input_1_enabled_label.Name = "chb_input_1_enabled_label";
			// 
			// tbp_dig_inputs
			// 
			tbp_dig_inputs.Controls.Add(grp_outConf1);
			tbp_dig_inputs.Controls.Add(grp_out0Conf);
			tbp_dig_inputs.Controls.Add(io_grp_ignRel);
			tbp_dig_inputs.Controls.Add(io_grp_settings);
			tbp_dig_inputs.Controls.Add(io_grp_in_8);
			tbp_dig_inputs.Controls.Add(io_grp_in_7);
			tbp_dig_inputs.Controls.Add(io_grp_in_6);
			tbp_dig_inputs.Controls.Add(io_grp_in_5);
			tbp_dig_inputs.Controls.Add(io_grp_in_4);
			tbp_dig_inputs.Controls.Add(io_grp_in_3);
			tbp_dig_inputs.Controls.Add(io_grp_in_2);
			tbp_dig_inputs.Controls.Add(io_grp_in_1);
			resources.ApplyResources(tbp_dig_inputs, "tbp_dig_inputs");
			tbp_dig_inputs.Name = "tbp_dig_inputs";
			tbp_dig_inputs.UseVisualStyleBackColor = true;
			// 
			// grp_outConf1
			// 
			grp_outConf1.Controls.Add(io_out2_test);
			grp_outConf1.Controls.Add(label41);
			grp_outConf1.Controls.Add(nud_out1Conf_pauseTime);
			grp_outConf1.Controls.Add(io_pb_out_2);
			grp_outConf1.Controls.Add(lbl_out1Conf_pauseTime);
			grp_outConf1.Controls.Add(io_lbl_value_out_2);
			grp_outConf1.Controls.Add(label53);
			grp_outConf1.Controls.Add(nud_out1Conf_flashTime);
			grp_outConf1.Controls.Add(lbl_out1Conf_flashTime);
			grp_outConf1.Controls.Add(nud_out1Conf_flashNo);
			grp_outConf1.Controls.Add(lbl_out1Conf_flashNo);
			grp_outConf1.Controls.Add(chb_out1Conf_enable);
			grp_outConf1.Controls.Add(lbl_outConf1_enable);
			resources.ApplyResources(grp_outConf1, "grp_outConf1");
			grp_outConf1.Name = "grp_outConf1";
			grp_outConf1.TabStop = false;
			// 
			// io_out2_test
			// 
			resources.ApplyResources(io_out2_test, "io_out2_test");
			io_out2_test.Name = "io_out2_test";
			io_out2_test.UseVisualStyleBackColor = true;
			io_out2_test.Click += io_chb_out_2_CheckedChanged;
			// 
			// label41
			// 
			resources.ApplyResources(label41, "label41");
			label41.Name = "label41";
			// 
			// nud_out1Conf_pauseTime
			// 
			nud_out1Conf_pauseTime.DecimalPlaces = 1;
			nud_out1Conf_pauseTime.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			resources.ApplyResources(nud_out1Conf_pauseTime, "nud_out1Conf_pauseTime");
			nud_out1Conf_pauseTime.Maximum = new decimal(new int[] {
			601,
			0,
			0,
			0});
			nud_out1Conf_pauseTime.Name = "nud_out1Conf_pauseTime";
			// 
			// io_pb_out_2
			// 
			resources.ApplyResources(io_pb_out_2, "io_pb_out_2");
			io_pb_out_2.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
			io_pb_out_2.Name = "io_pb_out_2";
			io_pb_out_2.TabStop = false;
			// 
			// lbl_out1Conf_pauseTime
			// 
			resources.ApplyResources(lbl_out1Conf_pauseTime, "lbl_out1Conf_pauseTime");
			lbl_out1Conf_pauseTime.Name = "lbl_out1Conf_pauseTime";
			// 
			// io_lbl_value_out_2
			// 
			resources.ApplyResources(io_lbl_value_out_2, "io_lbl_value_out_2");
			io_lbl_value_out_2.Name = "io_lbl_value_out_2";
			// 
			// label53
			// 
			resources.ApplyResources(label53, "label53");
			label53.Name = "label53";
			// 
			// nud_out1Conf_flashTime
			// 
			nud_out1Conf_flashTime.DecimalPlaces = 1;
			nud_out1Conf_flashTime.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			resources.ApplyResources(nud_out1Conf_flashTime, "nud_out1Conf_flashTime");
			nud_out1Conf_flashTime.Maximum = new decimal(new int[] {
			601,
			0,
			0,
			0});
			nud_out1Conf_flashTime.Name = "nud_out1Conf_flashTime";
			// 
			// lbl_out1Conf_flashTime
			// 
			resources.ApplyResources(lbl_out1Conf_flashTime, "lbl_out1Conf_flashTime");
			lbl_out1Conf_flashTime.Name = "lbl_out1Conf_flashTime";
			// 
			// nud_out1Conf_flashNo
			// 
			resources.ApplyResources(nud_out1Conf_flashNo, "nud_out1Conf_flashNo");
			nud_out1Conf_flashNo.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_out1Conf_flashNo.Name = "nud_out1Conf_flashNo";
			// 
			// lbl_out1Conf_flashNo
			// 
			resources.ApplyResources(lbl_out1Conf_flashNo, "lbl_out1Conf_flashNo");
			lbl_out1Conf_flashNo.Name = "lbl_out1Conf_flashNo";
			// 
			// chb_out1Conf_enable
			// 
			resources.ApplyResources(chb_out1Conf_enable, "chb_out1Conf_enable");
			chb_out1Conf_enable.Name = "chb_out1Conf_enable";
			chb_out1Conf_enable.UseVisualStyleBackColor = true;
			// 
			// lbl_outConf1_enable
			// 
			resources.ApplyResources(lbl_outConf1_enable, "lbl_outConf1_enable");
			lbl_outConf1_enable.Name = "lbl_outConf1_enable";
			// 
			// grp_out0Conf
			// 
			grp_out0Conf.Controls.Add(io_out1_test);
			grp_out0Conf.Controls.Add(label33);
			grp_out0Conf.Controls.Add(nud_out0Conf_pauseTime);
			grp_out0Conf.Controls.Add(io_pb_out_1);
			grp_out0Conf.Controls.Add(lbl_out0Conf_pauseTime);
			grp_out0Conf.Controls.Add(io_lbl_value_out_1);
			grp_out0Conf.Controls.Add(label38);
			grp_out0Conf.Controls.Add(nud_out0Conf_flashTime);
			grp_out0Conf.Controls.Add(lbl_out0Conf_flashTime);
			grp_out0Conf.Controls.Add(nud_out0Conf_flashNo);
			grp_out0Conf.Controls.Add(lbl_out0Conf_flashNo);
			grp_out0Conf.Controls.Add(chb_out0Conf_enable);
			grp_out0Conf.Controls.Add(lbl_outConf0_enable);
			resources.ApplyResources(grp_out0Conf, "grp_out0Conf");
			grp_out0Conf.Name = "grp_out0Conf";
			grp_out0Conf.TabStop = false;
			// 
			// io_out1_test
			// 
			resources.ApplyResources(io_out1_test, "io_out1_test");
			io_out1_test.Name = "io_out1_test";
			io_out1_test.UseVisualStyleBackColor = true;
			io_out1_test.Click += io_chb_out_1_CheckedChanged;
			// 
			// label33
			// 
			resources.ApplyResources(label33, "label33");
			label33.Name = "label33";
			// 
			// nud_out0Conf_pauseTime
			// 
			nud_out0Conf_pauseTime.DecimalPlaces = 1;
			nud_out0Conf_pauseTime.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			resources.ApplyResources(nud_out0Conf_pauseTime, "nud_out0Conf_pauseTime");
			nud_out0Conf_pauseTime.Maximum = new decimal(new int[] {
			601,
			0,
			0,
			0});
			nud_out0Conf_pauseTime.Name = "nud_out0Conf_pauseTime";
			// 
			// io_pb_out_1
			// 
			resources.ApplyResources(io_pb_out_1, "io_pb_out_1");
			io_pb_out_1.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
			io_pb_out_1.Name = "io_pb_out_1";
			io_pb_out_1.TabStop = false;
			// 
			// lbl_out0Conf_pauseTime
			// 
			resources.ApplyResources(lbl_out0Conf_pauseTime, "lbl_out0Conf_pauseTime");
			lbl_out0Conf_pauseTime.Name = "lbl_out0Conf_pauseTime";
			// 
			// io_lbl_value_out_1
			// 
			resources.ApplyResources(io_lbl_value_out_1, "io_lbl_value_out_1");
			io_lbl_value_out_1.Name = "io_lbl_value_out_1";
			// 
			// label38
			// 
			resources.ApplyResources(label38, "label38");
			label38.Name = "label38";
			// 
			// nud_out0Conf_flashTime
			// 
			nud_out0Conf_flashTime.DecimalPlaces = 1;
			nud_out0Conf_flashTime.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			resources.ApplyResources(nud_out0Conf_flashTime, "nud_out0Conf_flashTime");
			nud_out0Conf_flashTime.Maximum = new decimal(new int[] {
			601,
			0,
			0,
			0});
			nud_out0Conf_flashTime.Name = "nud_out0Conf_flashTime";
			// 
			// lbl_out0Conf_flashTime
			// 
			resources.ApplyResources(lbl_out0Conf_flashTime, "lbl_out0Conf_flashTime");
			lbl_out0Conf_flashTime.Name = "lbl_out0Conf_flashTime";
			// 
			// nud_out0Conf_flashNo
			// 
			resources.ApplyResources(nud_out0Conf_flashNo, "nud_out0Conf_flashNo");
			nud_out0Conf_flashNo.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			nud_out0Conf_flashNo.Name = "nud_out0Conf_flashNo";
			// 
			// lbl_out0Conf_flashNo
			// 
			resources.ApplyResources(lbl_out0Conf_flashNo, "lbl_out0Conf_flashNo");
			lbl_out0Conf_flashNo.Name = "lbl_out0Conf_flashNo";
			// 
			// chb_out0Conf_enable
			// 
			resources.ApplyResources(chb_out0Conf_enable, "chb_out0Conf_enable");
			chb_out0Conf_enable.Name = "chb_out0Conf_enable";
			chb_out0Conf_enable.UseVisualStyleBackColor = true;
			// 
			// lbl_outConf0_enable
			// 
			resources.ApplyResources(lbl_outConf0_enable, "lbl_outConf0_enable");
			lbl_outConf0_enable.Name = "lbl_outConf0_enable";
			// 
			// io_grp_ignRel
			// 
			io_grp_ignRel.Controls.Add(label27);
			io_grp_ignRel.Controls.Add(io_ignRel);
			io_grp_ignRel.Controls.Add(nud_ignRelOffDelay);
			io_grp_ignRel.Controls.Add(io_lbl_ignRel);
			io_grp_ignRel.Controls.Add(lbl_ignRelOffDelay);
			io_grp_ignRel.Controls.Add(io_pb_ignRel_value);
			io_grp_ignRel.Controls.Add(io_lbl_ignRel_value);
			resources.ApplyResources(io_grp_ignRel, "io_grp_ignRel");
			io_grp_ignRel.Name = "io_grp_ignRel";
			io_grp_ignRel.TabStop = false;
			// 
			// label27
			// 
			resources.ApplyResources(label27, "label27");
			label27.Name = "label27";
			// 
			// io_ignRel
			// 
			resources.ApplyResources(io_ignRel, "io_ignRel");
			io_ignRel.Name = "io_ignRel";
			io_ignRel.UseVisualStyleBackColor = true;
			io_ignRel.CheckedChanged += io_ignRel_CheckedChanged;
			// 
			// nud_ignRelOffDelay
			// 
			resources.ApplyResources(nud_ignRelOffDelay, "nud_ignRelOffDelay");
			nud_ignRelOffDelay.Maximum = new decimal(new int[] {
			1024,
			0,
			0,
			0});
			nud_ignRelOffDelay.Name = "nud_ignRelOffDelay";
			// 
			// io_lbl_ignRel
			// 
			resources.ApplyResources(io_lbl_ignRel, "io_lbl_ignRel");
			io_lbl_ignRel.Name = "io_lbl_ignRel";
			// 
			// lbl_ignRelOffDelay
			// 
			resources.ApplyResources(lbl_ignRelOffDelay, "lbl_ignRelOffDelay");
			lbl_ignRelOffDelay.Name = "lbl_ignRelOffDelay";
			// 
			// io_pb_ignRel_value
			// 
			resources.ApplyResources(io_pb_ignRel_value, "io_pb_ignRel_value");
			io_pb_ignRel_value.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
			io_pb_ignRel_value.Name = "io_pb_ignRel_value";
			io_pb_ignRel_value.TabStop = false;
			// 
			// io_lbl_ignRel_value
			// 
			resources.ApplyResources(io_lbl_ignRel_value, "io_lbl_ignRel_value");
			io_lbl_ignRel_value.Name = "io_lbl_ignRel_value";
			// 
			// io_grp_settings
			// 
			io_grp_settings.Controls.Add(io_chb_alarm);
			io_grp_settings.Controls.Add(io_chb_alarm_label);
			io_grp_settings.Controls.Add(label87);
			io_grp_settings.Controls.Add(io_nud_period);
			io_grp_settings.Controls.Add(io_lbl_period);
			io_grp_settings.Controls.Add(label89);
			io_grp_settings.Controls.Add(io_nud_resetTime);
			io_grp_settings.Controls.Add(io_lbl_resetTime);
			io_grp_settings.Controls.Add(label91);
			io_grp_settings.Controls.Add(io_nud_setTime);
			io_grp_settings.Controls.Add(io_lbl_setTime);
			resources.ApplyResources(io_grp_settings, "io_grp_settings");
			io_grp_settings.Name = "io_grp_settings";
			io_grp_settings.TabStop = false;
			// 
			// io_chb_alarm
			// 
			resources.ApplyResources(io_chb_alarm, "io_chb_alarm");
			io_chb_alarm.Name = "io_chb_alarm";
			io_chb_alarm.UseVisualStyleBackColor = true;
			// 
			// io_chb_alarm_label
			// 
			resources.ApplyResources(io_chb_alarm_label, "io_chb_alarm_label");
			io_chb_alarm_label.Name = "io_chb_alarm_label";
			// 
			// label87
			// 
			resources.ApplyResources(label87, "label87");
			label87.Name = "label87";
			// 
			// io_nud_period
			// 
			io_nud_period.DecimalPlaces = 1;
			io_nud_period.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(io_nud_period, "io_nud_period");
			io_nud_period.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			io_nud_period.Name = "io_nud_period";
			// 
			// io_lbl_period
			// 
			resources.ApplyResources(io_lbl_period, "io_lbl_period");
			io_lbl_period.Name = "io_lbl_period";
			// 
			// label89
			// 
			resources.ApplyResources(label89, "label89");
			label89.Name = "label89";
			// 
			// io_nud_resetTime
			// 
			io_nud_resetTime.DecimalPlaces = 1;
			io_nud_resetTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(io_nud_resetTime, "io_nud_resetTime");
			io_nud_resetTime.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			io_nud_resetTime.Name = "io_nud_resetTime";
			// 
			// io_lbl_resetTime
			// 
			resources.ApplyResources(io_lbl_resetTime, "io_lbl_resetTime");
			io_lbl_resetTime.Name = "io_lbl_resetTime";
			// 
			// label91
			// 
			resources.ApplyResources(label91, "label91");
			label91.Name = "label91";
			// 
			// io_nud_setTime
			// 
			io_nud_setTime.DecimalPlaces = 1;
			io_nud_setTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(io_nud_setTime, "io_nud_setTime");
			io_nud_setTime.Maximum = new decimal(new int[] {
            601,
            0,
            0,
            0});
			io_nud_setTime.Name = "io_nud_setTime";
			// 
			// io_lbl_setTime
			// 
			resources.ApplyResources(io_lbl_setTime, "io_lbl_setTime");
			io_lbl_setTime.Name = "io_lbl_setTime";
			// 
			// io_grp_in_8
			// 
			io_grp_in_8.Controls.Add(io_ignMask_in_8);
			io_grp_in_8.Controls.Add(io_lbl_ignMask_in_8);
			io_grp_in_8.Controls.Add(io_pullUp_in_8);
			io_grp_in_8.Controls.Add(io_lbl_pullUp_in_8);
			io_grp_in_8.Controls.Add(io_pb_value_in_8);
			io_grp_in_8.Controls.Add(io_lbl_value_in_8);
			io_grp_in_8.Controls.Add(io_normOpen_in_8);
			io_grp_in_8.Controls.Add(io_lbl_normOpen_in_8);
			io_grp_in_8.Controls.Add(io_enabled_in_8);
			io_grp_in_8.Controls.Add(io_lbl_enabled_in_8);
			resources.ApplyResources(io_grp_in_8, "io_grp_in_8");
			io_grp_in_8.Name = "io_grp_in_8";
			io_grp_in_8.TabStop = false;
			// 
			// io_ignMask_in_8
			// 
			resources.ApplyResources(io_ignMask_in_8, "io_ignMask_in_8");
			io_ignMask_in_8.Name = "io_ignMask_in_8";
			io_ignMask_in_8.UseVisualStyleBackColor = true;
			// 
			// io_lbl_ignMask_in_8
			// 
			resources.ApplyResources(io_lbl_ignMask_in_8, "io_lbl_ignMask_in_8");
			io_lbl_ignMask_in_8.Name = "io_lbl_ignMask_in_8";
			// 
			// io_pullUp_in_8
			// 
			resources.ApplyResources(io_pullUp_in_8, "io_pullUp_in_8");
			io_pullUp_in_8.Name = "io_pullUp_in_8";
			io_pullUp_in_8.UseVisualStyleBackColor = true;
			// 
			// io_lbl_pullUp_in_8
			// 
			resources.ApplyResources(io_lbl_pullUp_in_8, "io_lbl_pullUp_in_8");
			io_lbl_pullUp_in_8.Name = "io_lbl_pullUp_in_8";
			// 
			// io_pb_value_in_8
			// 
			resources.ApplyResources(io_pb_value_in_8, "io_pb_value_in_8");
			io_pb_value_in_8.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
			io_pb_value_in_8.Name = "io_pb_value_in_8";
			io_pb_value_in_8.TabStop = false;
			// 
			// io_lbl_value_in_8
			// 
			resources.ApplyResources(io_lbl_value_in_8, "io_lbl_value_in_8");
			io_lbl_value_in_8.Name = "io_lbl_value_in_8";
			// 
			// io_normOpen_in_8
			// 
			resources.ApplyResources(io_normOpen_in_8, "io_normOpen_in_8");
			io_normOpen_in_8.Name = "io_normOpen_in_8";
			io_normOpen_in_8.UseVisualStyleBackColor = true;
			// 
			// io_lbl_normOpen_in_8
			// 
			resources.ApplyResources(io_lbl_normOpen_in_8, "io_lbl_normOpen_in_8");
			io_lbl_normOpen_in_8.Name = "io_lbl_normOpen_in_8";
			// 
			// io_enabled_in_8
			// 
			resources.ApplyResources(io_enabled_in_8, "io_enabled_in_8");
			io_enabled_in_8.Name = "io_enabled_in_8";
			io_enabled_in_8.UseVisualStyleBackColor = true;
			// 
			// io_lbl_enabled_in_8
			// 
			resources.ApplyResources(io_lbl_enabled_in_8, "io_lbl_enabled_in_8");
			io_lbl_enabled_in_8.Name = "io_lbl_enabled_in_8";
			// 
			// io_grp_in_7
			// 
			io_grp_in_7.Controls.Add(io_ignMask_in_7);
			io_grp_in_7.Controls.Add(io_lbl_ignMask_in_7);
			io_grp_in_7.Controls.Add(io_pullUp_in_7);
			io_grp_in_7.Controls.Add(io_lbl_pullUp_in_7);
			io_grp_in_7.Controls.Add(io_pb_value_in_7);
			io_grp_in_7.Controls.Add(io_lbl_value_in_7);
			io_grp_in_7.Controls.Add(io_normOpen_in_7);
			io_grp_in_7.Controls.Add(io_lbl_normOpen_in_7);
			io_grp_in_7.Controls.Add(io_enabled_in_7);
			io_grp_in_7.Controls.Add(io_lbl_enabled_in_7);
			resources.ApplyResources(io_grp_in_7, "io_grp_in_7");
			io_grp_in_7.Name = "io_grp_in_7";
			io_grp_in_7.TabStop = false;
			// 
			// io_ignMask_in_7
			// 
			resources.ApplyResources(io_ignMask_in_7, "io_ignMask_in_7");
			io_ignMask_in_7.Name = "io_ignMask_in_7";
			io_ignMask_in_7.UseVisualStyleBackColor = true;
			// 
			// io_lbl_ignMask_in_7
			// 
			resources.ApplyResources(io_lbl_ignMask_in_7, "io_lbl_ignMask_in_7");
			io_lbl_ignMask_in_7.Name = "io_lbl_ignMask_in_7";
			// 
			// io_pullUp_in_7
			// 
			resources.ApplyResources(io_pullUp_in_7, "io_pullUp_in_7");
			io_pullUp_in_7.Name = "io_pullUp_in_7";
			io_pullUp_in_7.UseVisualStyleBackColor = true;
			io_pullUp_in_7.CheckedChanged += io_pullUp_in_7_CheckedChanged;
			// 
			// io_lbl_pullUp_in_7
			// 
			resources.ApplyResources(io_lbl_pullUp_in_7, "io_lbl_pullUp_in_7");
			io_lbl_pullUp_in_7.Name = "io_lbl_pullUp_in_7";
			// 
			// io_pb_value_in_7
			// 
			resources.ApplyResources(io_pb_value_in_7, "io_pb_value_in_7");
			io_pb_value_in_7.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
			io_pb_value_in_7.Name = "io_pb_value_in_7";
			io_pb_value_in_7.TabStop = false;
			// 
			// io_lbl_value_in_7
			// 
			resources.ApplyResources(io_lbl_value_in_7, "io_lbl_value_in_7");
			io_lbl_value_in_7.Name = "io_lbl_value_in_7";
			// 
			// io_normOpen_in_7
			// 
			resources.ApplyResources(io_normOpen_in_7, "io_normOpen_in_7");
			io_normOpen_in_7.Name = "io_normOpen_in_7";
			io_normOpen_in_7.UseVisualStyleBackColor = true;
			// 
			// io_lbl_normOpen_in_7
			// 
			resources.ApplyResources(io_lbl_normOpen_in_7, "io_lbl_normOpen_in_7");
			io_lbl_normOpen_in_7.Name = "io_lbl_normOpen_in_7";
			// 
			// io_enabled_in_7
			// 
			resources.ApplyResources(io_enabled_in_7, "io_enabled_in_7");
			io_enabled_in_7.Name = "io_enabled_in_7";
			io_enabled_in_7.UseVisualStyleBackColor = true;
			// 
			// io_lbl_enabled_in_7
			// 
			resources.ApplyResources(io_lbl_enabled_in_7, "io_lbl_enabled_in_7");
			io_lbl_enabled_in_7.Name = "io_lbl_enabled_in_7";
			// 
			// io_grp_in_6
			// 
			io_grp_in_6.Controls.Add(io_ignMask_in_6);
			io_grp_in_6.Controls.Add(io_lbl_ignMask_in_6);
			io_grp_in_6.Controls.Add(io_pullUp_in_6);
			io_grp_in_6.Controls.Add(io_lbl_pullUp_in_6);
			io_grp_in_6.Controls.Add(io_pb_value_in_6);
			io_grp_in_6.Controls.Add(io_lbl_value_in_6);
			io_grp_in_6.Controls.Add(io_normOpen_in_6);
			io_grp_in_6.Controls.Add(io_lbl_normOpen_in_6);
			io_grp_in_6.Controls.Add(io_enabled_in_6);
			io_grp_in_6.Controls.Add(io_lbl_enabled_in_6);
			resources.ApplyResources(io_grp_in_6, "io_grp_in_6");
			io_grp_in_6.Name = "io_grp_in_6";
			io_grp_in_6.TabStop = false;
			// 
			// io_ignMask_in_6
			// 
			resources.ApplyResources(io_ignMask_in_6, "io_ignMask_in_6");
			io_ignMask_in_6.Name = "io_ignMask_in_6";
			io_ignMask_in_6.UseVisualStyleBackColor = true;
			// 
			// io_lbl_ignMask_in_6
			// 
			resources.ApplyResources(io_lbl_ignMask_in_6, "io_lbl_ignMask_in_6");
			io_lbl_ignMask_in_6.Name = "io_lbl_ignMask_in_6";
			// 
			// io_pullUp_in_6
			// 
			resources.ApplyResources(io_pullUp_in_6, "io_pullUp_in_6");
			io_pullUp_in_6.Name = "io_pullUp_in_6";
			io_pullUp_in_6.UseVisualStyleBackColor = true;
			// 
			// io_lbl_pullUp_in_6
			// 
			resources.ApplyResources(io_lbl_pullUp_in_6, "io_lbl_pullUp_in_6");
			io_lbl_pullUp_in_6.Name = "io_lbl_pullUp_in_6";
			// 
			// io_pb_value_in_6
			// 
			resources.ApplyResources(io_pb_value_in_6, "io_pb_value_in_6");
			io_pb_value_in_6.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
			io_pb_value_in_6.Name = "io_pb_value_in_6";
			io_pb_value_in_6.TabStop = false;
			// 
			// io_lbl_value_in_6
			// 
			resources.ApplyResources(io_lbl_value_in_6, "io_lbl_value_in_6");
			io_lbl_value_in_6.Name = "io_lbl_value_in_6";
			// 
			// io_normOpen_in_6
			// 
			resources.ApplyResources(io_normOpen_in_6, "io_normOpen_in_6");
			io_normOpen_in_6.Name = "io_normOpen_in_6";
			io_normOpen_in_6.UseVisualStyleBackColor = true;
			// 
			// io_lbl_normOpen_in_6
			// 
			resources.ApplyResources(io_lbl_normOpen_in_6, "io_lbl_normOpen_in_6");
			io_lbl_normOpen_in_6.Name = "io_lbl_normOpen_in_6";
			// 
			// io_enabled_in_6
			// 
			resources.ApplyResources(io_enabled_in_6, "io_enabled_in_6");
			io_enabled_in_6.Name = "io_enabled_in_6";
			io_enabled_in_6.UseVisualStyleBackColor = true;
			// 
			// io_lbl_enabled_in_6
			// 
			resources.ApplyResources(io_lbl_enabled_in_6, "io_lbl_enabled_in_6");
			io_lbl_enabled_in_6.Name = "io_lbl_enabled_in_6";
			// 
			// io_grp_in_5
			// 
			io_grp_in_5.Controls.Add(io_ignMask_in_5);
			io_grp_in_5.Controls.Add(io_lbl_ignMask_in_5);
			io_grp_in_5.Controls.Add(io_pullUp_in_5);
			io_grp_in_5.Controls.Add(io_lbl_pullUp_in_5);
			io_grp_in_5.Controls.Add(io_pb_value_in_5);
			io_grp_in_5.Controls.Add(io_lbl_value_in_5);
			io_grp_in_5.Controls.Add(io_normOpen_in_5);
			io_grp_in_5.Controls.Add(io_lbl_normOpen_in_5);
			io_grp_in_5.Controls.Add(io_enabled_in_5);
			io_grp_in_5.Controls.Add(io_lbl_enabled_in_5);
			resources.ApplyResources(io_grp_in_5, "io_grp_in_5");
			io_grp_in_5.Name = "io_grp_in_5";
			io_grp_in_5.TabStop = false;
			// 
			// io_ignMask_in_5
			// 
			resources.ApplyResources(io_ignMask_in_5, "io_ignMask_in_5");
			io_ignMask_in_5.Name = "io_ignMask_in_5";
			io_ignMask_in_5.UseVisualStyleBackColor = true;
			// 
			// io_lbl_ignMask_in_5
			// 
			resources.ApplyResources(io_lbl_ignMask_in_5, "io_lbl_ignMask_in_5");
			io_lbl_ignMask_in_5.Name = "io_lbl_ignMask_in_5";
			// 
			// io_pullUp_in_5
			// 
			resources.ApplyResources(io_pullUp_in_5, "io_pullUp_in_5");
			io_pullUp_in_5.Name = "io_pullUp_in_5";
			io_pullUp_in_5.UseVisualStyleBackColor = true;
			io_pullUp_in_5.CheckedChanged += io_pullUp_in_5_CheckedChanged;
			// 
			// io_lbl_pullUp_in_5
			// 
			resources.ApplyResources(io_lbl_pullUp_in_5, "io_lbl_pullUp_in_5");
			io_lbl_pullUp_in_5.Name = "io_lbl_pullUp_in_5";
			// 
			// io_pb_value_in_5
			// 
			resources.ApplyResources(io_pb_value_in_5, "io_pb_value_in_5");
			io_pb_value_in_5.Image = global::Dalmevio.Combo.Prog.Shared.Properties.Resources.szary2;
			io_pb_value_in_5.Name = "io_pb_value_in_5";
			io_pb_value_in_5.TabStop = false;
		}
	}
}
