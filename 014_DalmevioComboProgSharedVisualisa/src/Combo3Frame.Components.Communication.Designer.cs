using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dalmevio.Combo.Prog.Shared;
using Dalmevio.Combo.Prog.Shared.Utils;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        /// <summary>
        /// Lays out the communication and settings pages from resources. In each decimal int array,
        /// the fourth int holds the scale: 65536 is scale 1 and 196608 is scale 3, so {5,0,0,65536}
        /// is 0.5 and {1,0,0,196608} is 0.001.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Combo3Frame));
            // 
            // tbp_comm
            // 
            this.tbp_comm.Controls.Add(this.grp_komunikacja);
            this.tbp_comm.Controls.Add(this.grpb_gprs);
            resources.ApplyResources(this.tbp_comm, "tbp_comm");
            this.tbp_comm.Name = "tbp_comm";
            this.tbp_comm.UseVisualStyleBackColor = true;
            // 
            // grpHomeNetwork
            // 
            this.grpHomeNetwork.Controls.Add(this.label16);
            this.grpHomeNetwork.Controls.Add(this.nud_HomeNetwork);
            this.grpHomeNetwork.Controls.Add(this.lblHomeNetworkTime);
            this.grpHomeNetwork.Controls.Add(this.tb_HomeNetworkCode);
            this.grpHomeNetwork.Controls.Add(this.lblHomeNetworkCode);
            resources.ApplyResources(this.grpHomeNetwork, "grpHomeNetwork");
            this.grpHomeNetwork.Name = "grpHomeNetwork";
            this.grpHomeNetwork.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // nud_HomeNetwork
            // 
            resources.ApplyResources(this.nud_HomeNetwork, "nud_HomeNetwork");
            this.nud_HomeNetwork.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nud_HomeNetwork.Name = "nud_HomeNetwork";
            // 
            // lblHomeNetworkTime
            // 
            resources.ApplyResources(this.lblHomeNetworkTime, "lblHomeNetworkTime");
            this.lblHomeNetworkTime.Name = "lblHomeNetworkTime";
            // 
            // tb_HomeNetworkCode
            // 
            resources.ApplyResources(this.tb_HomeNetworkCode, "tb_HomeNetworkCode");
            this.tb_HomeNetworkCode.Name = "tb_HomeNetworkCode";
            this.tb_HomeNetworkCode.TextChanged += new System.EventHandler(this.tb_HomeNetworkCode_TextChanged);
            // 
            // lblHomeNetworkCode
            // 
            resources.ApplyResources(this.lblHomeNetworkCode, "lblHomeNetworkCode");
            this.lblHomeNetworkCode.Name = "lblHomeNetworkCode";
            // 
            // cb_HomeNetwork
            // 
            resources.ApplyResources(this.cb_HomeNetwork, "cb_HomeNetwork");
            this.cb_HomeNetwork.Checked = true;
            this.cb_HomeNetwork.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_HomeNetwork.Name = "cb_HomeNetwork";
            this.cb_HomeNetwork.UseVisualStyleBackColor = true;
            this.cb_HomeNetwork.CheckedChanged += new System.EventHandler(this.cbHomeNetwork_CheckedChanged);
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
            // grp_zkomunikacja
            // 
            this.grp_zkomunikacja.Controls.Add(this.chb_enableGsm);
            this.grp_zkomunikacja.Controls.Add(this.label20);
            this.grp_zkomunikacja.Controls.Add(this.txb_apn_fixedipport);
            this.grp_zkomunikacja.Controls.Add(this.nud_smsspace);
            this.grp_zkomunikacja.Controls.Add(this.lbl_transmission_time);
            this.grp_zkomunikacja.Controls.Add(this.label10);
            resources.ApplyResources(this.grp_zkomunikacja, "grp_zkomunikacja");
            this.grp_zkomunikacja.Name = "grp_zkomunikacja";
            this.grp_zkomunikacja.TabStop = false;
            // 
            // chb_enableGsm
            // 
            resources.ApplyResources(this.chb_enableGsm, "chb_enableGsm");
            this.chb_enableGsm.Name = "chb_enableGsm";
            this.chb_enableGsm.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txb_apn_fixedipport
            // 
            resources.ApplyResources(this.txb_apn_fixedipport, "txb_apn_fixedipport");
            this.txb_apn_fixedipport.Name = "txb_apn_fixedipport";
            this.txb_apn_fixedipport.TextChanged += new System.EventHandler(this.txb_apn_fixedipport_TextChanged);
            // 
            // nud_smsspace
            // 
            resources.ApplyResources(this.nud_smsspace, "nud_smsspace");
            this.nud_smsspace.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nud_smsspace.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nud_smsspace.Name = "nud_smsspace";
            this.nud_smsspace.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // lbl_transmission_time
            // 
            resources.ApplyResources(this.lbl_transmission_time, "lbl_transmission_time");
            this.lbl_transmission_time.Name = "lbl_transmission_time";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.urzadzenieNumerTelefonuLabel);
            this.groupBox11.Controls.Add(this.tb_gsmSmsCenter);
            this.groupBox11.Controls.Add(this.urzadzenieNumerTelefonu2Label);
            this.groupBox11.Controls.Add(this.tb_gsmSmsNumbers);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // urzadzenieNumerTelefonuLabel
            // 
            resources.ApplyResources(this.urzadzenieNumerTelefonuLabel, "urzadzenieNumerTelefonuLabel");
            this.urzadzenieNumerTelefonuLabel.Name = "urzadzenieNumerTelefonuLabel";
            // 
            // tb_gsmSmsCenter
            // 
            resources.ApplyResources(this.tb_gsmSmsCenter, "tb_gsmSmsCenter");
            this.tb_gsmSmsCenter.Name = "tb_gsmSmsCenter";
            // 
            // urzadzenieNumerTelefonu2Label
            // 
            resources.ApplyResources(this.urzadzenieNumerTelefonu2Label, "urzadzenieNumerTelefonu2Label");
            this.urzadzenieNumerTelefonu2Label.Name = "urzadzenieNumerTelefonu2Label";
            // 
            // tb_gsmSmsNumbers
            // 
            resources.ApplyResources(this.tb_gsmSmsNumbers, "tb_gsmSmsNumbers");
            this.tb_gsmSmsNumbers.Name = "tb_gsmSmsNumbers";
            // 
            // grp_komunikacja
            // 
            this.grp_komunikacja.Controls.Add(this.groupBox9);
            this.grp_komunikacja.Controls.Add(this.groupBox10);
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
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chbPhone4);
            this.groupBox9.Controls.Add(this.chbPhone1);
            this.groupBox9.Controls.Add(this.chbPhone2);
            this.groupBox9.Controls.Add(this.chbPhone3);
            this.groupBox9.Controls.Add(this.label133);
            this.groupBox9.Controls.Add(this.tb_phone4);
            this.groupBox9.Controls.Add(this.label61);
            this.groupBox9.Controls.Add(this.tb_phone1);
            this.groupBox9.Controls.Add(this.tb_phone2);
            this.groupBox9.Controls.Add(this.label126);
            this.groupBox9.Controls.Add(this.label127);
            this.groupBox9.Controls.Add(this.tb_phone3);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // chbPhone4
            // 
            resources.ApplyResources(this.chbPhone4, "chbPhone4");
            this.chbPhone4.Name = "chbPhone4";
            this.chbPhone4.UseVisualStyleBackColor = true;
            // 
            // chbPhone1
            // 
            resources.ApplyResources(this.chbPhone1, "chbPhone1");
            this.chbPhone1.Name = "chbPhone1";
            this.chbPhone1.UseVisualStyleBackColor = true;
            // 
            // chbPhone2
            // 
            resources.ApplyResources(this.chbPhone2, "chbPhone2");
            this.chbPhone2.Name = "chbPhone2";
            this.chbPhone2.UseVisualStyleBackColor = true;
            // 
            // chbPhone3
            // 
            resources.ApplyResources(this.chbPhone3, "chbPhone3");
            this.chbPhone3.Name = "chbPhone3";
            this.chbPhone3.UseVisualStyleBackColor = true;
            // 
            // label133
            // 
            resources.ApplyResources(this.label133, "label133");
            this.label133.Name = "label133";
            // 
            // tb_phone4
            // 
            resources.ApplyResources(this.tb_phone4, "tb_phone4");
            this.tb_phone4.Name = "tb_phone4";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // tb_phone1
            // 
            resources.ApplyResources(this.tb_phone1, "tb_phone1");
            this.tb_phone1.Name = "tb_phone1";
            // 
            // tb_phone2
            // 
            resources.ApplyResources(this.tb_phone2, "tb_phone2");
            this.tb_phone2.Name = "tb_phone2";
            // 
            // label126
            // 
            resources.ApplyResources(this.label126, "label126");
            this.label126.Name = "label126";
            // 
            // label127
            // 
            resources.ApplyResources(this.label127, "label127");
            this.label127.Name = "label127";
            // 
            // tb_phone3
            // 
            resources.ApplyResources(this.tb_phone3, "tb_phone3");
            this.tb_phone3.Name = "tb_phone3";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label129);
            this.groupBox10.Controls.Add(this.tb_gsmNumbers0);
            this.groupBox10.Controls.Add(this.label130);
            this.groupBox10.Controls.Add(this.tb_gsmNumbers1);
            this.groupBox10.Controls.Add(this.label131);
            this.groupBox10.Controls.Add(this.tb_gsmNumbers2);
            this.groupBox10.Controls.Add(this.label132);
            this.groupBox10.Controls.Add(this.tb_gsmNumbers3);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // label129
            // 
            resources.ApplyResources(this.label129, "label129");
            this.label129.Name = "label129";
            // 
            // tb_gsmNumbers0
            // 
            resources.ApplyResources(this.tb_gsmNumbers0, "tb_gsmNumbers0");
            this.tb_gsmNumbers0.Name = "tb_gsmNumbers0";
            // 
            // label130
            // 
            resources.ApplyResources(this.label130, "label130");
            this.label130.Name = "label130";
            // 
            // tb_gsmNumbers1
            // 
            resources.ApplyResources(this.tb_gsmNumbers1, "tb_gsmNumbers1");
            this.tb_gsmNumbers1.Name = "tb_gsmNumbers1";
            // 
            // label131
            // 
            resources.ApplyResources(this.label131, "label131");
            this.label131.Name = "label131";
            // 
            // tb_gsmNumbers2
            // 
            resources.ApplyResources(this.tb_gsmNumbers2, "tb_gsmNumbers2");
            this.tb_gsmNumbers2.Name = "tb_gsmNumbers2";
            // 
            // label132
            // 
            resources.ApplyResources(this.label132, "label132");
            this.label132.Name = "label132";
            // 
            // tb_gsmNumbers3
            // 
            resources.ApplyResources(this.tb_gsmNumbers3, "tb_gsmNumbers3");
            this.tb_gsmNumbers3.Name = "tb_gsmNumbers3";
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
            this.grpb_gprs.Controls.Add(this.chbAcceptAllIncomingCalls);
            this.grpb_gprs.Controls.Add(this.chb_voice);
            this.grpb_gprs.Controls.Add(this.chb_roamingSMS);
            this.grpb_gprs.Controls.Add(this.chb_roamingGsm);
            this.grpb_gprs.Controls.Add(this.chb_roaming_gprs);
            this.grpb_gprs.Controls.Add(this.chb_continous_gprs);
            this.grpb_gprs.Controls.Add(this.chb_allow_gprs);
            resources.ApplyResources(this.grpb_gprs, "grpb_gprs");
            this.grpb_gprs.Name = "grpb_gprs";
            this.grpb_gprs.TabStop = false;
            // 
            // chbAcceptAllIncomingCalls
            // 
            resources.ApplyResources(this.chbAcceptAllIncomingCalls, "chbAcceptAllIncomingCalls");
            this.chbAcceptAllIncomingCalls.Name = "chbAcceptAllIncomingCalls";
            this.chbAcceptAllIncomingCalls.UseVisualStyleBackColor = true;
            // 
            // chb_voice
            // 
            resources.ApplyResources(this.chb_voice, "chb_voice");
            this.chb_voice.Name = "chb_voice";
            this.chb_voice.UseVisualStyleBackColor = true;
            // 
            // chb_roamingSMS
            // 
            resources.ApplyResources(this.chb_roamingSMS, "chb_roamingSMS");
            this.chb_roamingSMS.Name = "chb_roamingSMS";
            this.chb_roamingSMS.UseVisualStyleBackColor = true;
            // 
            // chb_roamingGsm
            // 
            resources.ApplyResources(this.chb_roamingGsm, "chb_roamingGsm");
            this.chb_roamingGsm.Name = "chb_roamingGsm";
            this.chb_roamingGsm.UseVisualStyleBackColor = true;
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
            this.tbcConfig.Controls.Add(this.tabPage1);
            this.tbcConfig.Controls.Add(this.tabPage2);
            this.tbcConfig.Controls.Add(this.tbpCardReader);
            resources.ApplyResources(this.tbcConfig, "tbcConfig");
            this.tbcConfig.Name = "tbcConfig";
            this.tbcConfig.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grp_analogRotation);
            this.tabPage1.Controls.Add(this.edwGroup);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.grb_engine_detect);
            this.tabPage1.Controls.Add(this.grp_extdevices);
            this.tabPage1.Controls.Add(this.grp_identification);
            this.tabPage1.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grp_analogRotation
            // 
            this.grp_analogRotation.Controls.Add(this.analogRotationLabel);
            this.grp_analogRotation.Controls.Add(this.analogRotationMultiplier);
            this.grp_analogRotation.Controls.Add(this.chbEnableAnalogRotation);
            resources.ApplyResources(this.grp_analogRotation, "grp_analogRotation");
            this.grp_analogRotation.Name = "grp_analogRotation";
            this.grp_analogRotation.TabStop = false;
            // 
            // analogRotationLabel
            // 
            resources.ApplyResources(this.analogRotationLabel, "analogRotationLabel");
            this.analogRotationLabel.Name = "analogRotationLabel";
            // 
            // analogRotationMultiplier
            // 
            this.analogRotationMultiplier.DecimalPlaces = 3;
            resources.ApplyResources(this.analogRotationMultiplier, "analogRotationMultiplier");
            this.analogRotationMultiplier.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.analogRotationMultiplier.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.analogRotationMultiplier.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.analogRotationMultiplier.Name = "analogRotationMultiplier";
            this.analogRotationMultiplier.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chbEnableAnalogRotation
            // 
            resources.ApplyResources(this.chbEnableAnalogRotation, "chbEnableAnalogRotation");
            this.chbEnableAnalogRotation.Name = "chbEnableAnalogRotation";
            this.chbEnableAnalogRotation.UseVisualStyleBackColor = true;
            this.chbEnableAnalogRotation.CheckedChanged += new System.EventHandler(this.chbEnableAnalogRotation_CheckedChanged);
            // 
            // edwGroup
            // 
            this.edwGroup.Controls.Add(this.edwCarGroup);
            this.edwGroup.Controls.Add(this.edwEnabled);
            this.edwGroup.Controls.Add(this.edwTypeGroup);
            this.edwGroup.Controls.Add(this.edwHLGroup);
            resources.ApplyResources(this.edwGroup, "edwGroup");
            this.edwGroup.Name = "edwGroup";
            this.edwGroup.TabStop = false;
            // 
            // edwCarGroup
            // 
            this.edwCarGroup.Controls.Add(this.edwCarMarque);
            this.edwCarGroup.Controls.Add(this.edwCarModelLabel);
            this.edwCarGroup.Controls.Add(this.edwCarModel);
            this.edwCarGroup.Controls.Add(this.edwCarMarqueLabel);
            resources.ApplyResources(this.edwCarGroup, "edwCarGroup");
            this.edwCarGroup.Name = "edwCarGroup";
            this.edwCarGroup.TabStop = false;
            // 
            // edwCarMarque
            // 
            this.edwCarMarque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edwCarMarque.FormattingEnabled = true;
            resources.ApplyResources(this.edwCarMarque, "edwCarMarque");
            this.edwCarMarque.Name = "edwCarMarque";
            this.edwCarMarque.SelectedIndexChanged += new System.EventHandler(this.edwCarMarque_SelectedIndexChanged);
            // 
            // edwCarModelLabel
            // 
            resources.ApplyResources(this.edwCarModelLabel, "edwCarModelLabel");
            this.edwCarModelLabel.Name = "edwCarModelLabel";
            // 
            // edwCarModel
            // 
            this.edwCarModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edwCarModel.FormattingEnabled = true;
            this.edwCarModel.Items.AddRange(new object[] {
            resources.GetString("edwCarModel.Items"),
            resources.GetString("edwCarModel.Items1"),
            resources.GetString("edwCarModel.Items2"),
            resources.GetString("edwCarModel.Items3"),
            resources.GetString("edwCarModel.Items4"),
            resources.GetString("edwCarModel.Items5")});
            resources.ApplyResources(this.edwCarModel, "edwCarModel");
            this.edwCarModel.Name = "edwCarModel";
            this.edwCarModel.SelectedIndexChanged += new System.EventHandler(this.edwCarModel_SelectedIndexChanged);
            // 
            // edwCarMarqueLabel
            // 
            resources.ApplyResources(this.edwCarMarqueLabel, "edwCarMarqueLabel");
            this.edwCarMarqueLabel.Name = "edwCarMarqueLabel";
            // 
            // edwEnabled
            // 
            resources.ApplyResources(this.edwEnabled, "edwEnabled");
            this.edwEnabled.Name = "edwEnabled";
            this.edwEnabled.UseVisualStyleBackColor = true;
            this.edwEnabled.CheckedChanged += new System.EventHandler(this.edwNone_CheckedChanged);
            // 
            // edwTypeGroup
            // 
            this.edwTypeGroup.Controls.Add(this.edwCar);
            this.edwTypeGroup.Controls.Add(this.edwHL);
            resources.ApplyResources(this.edwTypeGroup, "edwTypeGroup");
            this.edwTypeGroup.Name = "edwTypeGroup";
            this.edwTypeGroup.TabStop = false;
            // 
            // edwCar
            // 
            resources.ApplyResources(this.edwCar, "edwCar");
            this.edwCar.Name = "edwCar";
            this.edwCar.UseVisualStyleBackColor = true;
            this.edwCar.CheckedChanged += new System.EventHandler(this.edwCar_CheckedChanged);
            // 
            // edwHL
            // 
            resources.ApplyResources(this.edwHL, "edwHL");
            this.edwHL.Checked = true;
            this.edwHL.Name = "edwHL";
            this.edwHL.TabStop = true;
            this.edwHL.UseVisualStyleBackColor = true;
            this.edwHL.CheckedChanged += new System.EventHandler(this.edwL_CheckedChanged);
            // 
            // edwHLGroup
            // 
            this.edwHLGroup.Controls.Add(this.edwTimeHL);
            this.edwHLGroup.Controls.Add(this.label6);
            this.edwHLGroup.Controls.Add(this.label57);
            this.edwHLGroup.Controls.Add(this.edwImpulsCombo);
            this.edwHLGroup.Controls.Add(this.label58);
            this.edwHLGroup.Controls.Add(this.edwWhenAlarm);
            resources.ApplyResources(this.edwHLGroup, "edwHLGroup");
            this.edwHLGroup.Name = "edwHLGroup";
            this.edwHLGroup.TabStop = false;
            // 
            // edwTimeHL
            // 
            this.edwTimeHL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edwTimeHL.FormattingEnabled = true;
            resources.ApplyResources(this.edwTimeHL, "edwTimeHL");
            this.edwTimeHL.Name = "edwTimeHL";
            this.edwTimeHL.SelectedIndexChanged += new System.EventHandler(this.edwTimeHL_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // edwImpulsCombo
            // 
            this.edwImpulsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edwImpulsCombo.FormattingEnabled = true;
            this.edwImpulsCombo.Items.AddRange(new object[] {
            resources.GetString("edwImpulsCombo.Items"),
            resources.GetString("edwImpulsCombo.Items1"),
            resources.GetString("edwImpulsCombo.Items2"),
            resources.GetString("edwImpulsCombo.Items3"),
            resources.GetString("edwImpulsCombo.Items4"),
            resources.GetString("edwImpulsCombo.Items5"),
            resources.GetString("edwImpulsCombo.Items6")});
            resources.ApplyResources(this.edwImpulsCombo, "edwImpulsCombo");
            this.edwImpulsCombo.Name = "edwImpulsCombo";
            this.edwImpulsCombo.SelectedIndexChanged += new System.EventHandler(this.edwImpulsCombo_SelectedIndexChanged);
            this.edwImpulsCombo.Validating += new System.ComponentModel.CancelEventHandler(this.cmbEdwImpuls_Validating);
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // edwWhenAlarm
            // 
            this.edwWhenAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edwWhenAlarm.FormattingEnabled = true;
            this.edwWhenAlarm.Items.AddRange(new object[] {
            resources.GetString("edwWhenAlarm.Items"),
            resources.GetString("edwWhenAlarm.Items1"),
            resources.GetString("edwWhenAlarm.Items2")});
            resources.ApplyResources(this.edwWhenAlarm, "edwWhenAlarm");
            this.edwWhenAlarm.Name = "edwWhenAlarm";
            // 
            // groupBox3
            // 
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
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.lbl_channel_2);
            this.groupBox3.Controls.Add(this.nud_channel_2);
            this.groupBox3.Controls.Add(this.lbl_channel_1);
            this.groupBox3.Controls.Add(this.nud_channel_1);
            this.groupBox3.Controls.Add(this.lbl_GPS_sleep);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lbl_channel_2
            // 
            resources.ApplyResources(this.lbl_channel_2, "lbl_channel_2");
            this.lbl_channel_2.Name = "lbl_channel_2";
            // 
            // nud_channel_2
            // 
            resources.ApplyResources(this.nud_channel_2, "nud_channel_2");
            this.nud_channel_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_channel_2.Name = "nud_channel_2";
            // 
            // lbl_channel_1
            // 
            resources.ApplyResources(this.lbl_channel_1, "lbl_channel_1");
            this.lbl_channel_1.Name = "lbl_channel_1";
            // 
            // nud_channel_1
            // 
            resources.ApplyResources(this.nud_channel_1, "nud_channel_1");
            this.nud_channel_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_channel_1.Name = "nud_channel_1";
            // 
            // lbl_GPS_sleep
            // 
            resources.ApplyResources(this.lbl_GPS_sleep, "lbl_GPS_sleep");
            this.lbl_GPS_sleep.Name = "lbl_GPS_sleep";
            // 
            // grb_engine_detect
            // 
            this.grb_engine_detect.Controls.Add(this.label19);
            this.grb_engine_detect.Controls.Add(this.label4);
            this.grb_engine_detect.Controls.Add(this.nud_engine24V);
            this.grb_engine_detect.Controls.Add(this.lblPunktDetekcjiZasilaniaRezerwowego);
            this.grb_engine_detect.Controls.Add(this.lblVoltagePunktDetekcjiZasialaniaRezerwowego);
            this.grb_engine_detect.Controls.Add(this.nud_engine12V);
            this.grb_engine_detect.Controls.Add(this.nud_punktdetekcjizasilaniarezerwowego);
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
            // lblPunktDetekcjiZasilaniaRezerwowego
            // 
            resources.ApplyResources(this.lblPunktDetekcjiZasilaniaRezerwowego, "lblPunktDetekcjiZasilaniaRezerwowego");
            this.lblPunktDetekcjiZasilaniaRezerwowego.Name = "lblPunktDetekcjiZasilaniaRezerwowego";
            // 
            // lblVoltagePunktDetekcjiZasialaniaRezerwowego
            // 
            resources.ApplyResources(this.lblVoltagePunktDetekcjiZasialaniaRezerwowego, "lblVoltagePunktDetekcjiZasialaniaRezerwowego");
            this.lblVoltagePunktDetekcjiZasialaniaRezerwowego.Name = "lblVoltagePunktDetekcjiZasialaniaRezerwowego";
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
            // nud_punktdetekcjizasilaniarezerwowego
            // 
            this.nud_punktdetekcjizasilaniarezerwowego.DecimalPlaces = 3;
            this.nud_punktdetekcjizasilaniarezerwowego.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this.nud_punktdetekcjizasilaniarezerwowego, "nud_punktdetekcjizasilaniarezerwowego");
            this.nud_punktdetekcjizasilaniarezerwowego.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nud_punktdetekcjizasilaniarezerwowego.Name = "nud_punktdetekcjizasilaniarezerwowego";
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
            // grp_extdevices
            // 
            this.grp_extdevices.Controls.Add(this.chb_superTilt);
            this.grp_extdevices.Controls.Add(this.chb_czujnikholowania);
            resources.ApplyResources(this.grp_extdevices, "grp_extdevices");
            this.grp_extdevices.Name = "grp_extdevices";
            this.grp_extdevices.TabStop = false;
            // 
            // chb_superTilt
            // 
            resources.ApplyResources(this.chb_superTilt, "chb_superTilt");
            this.chb_superTilt.Name = "chb_superTilt";
            this.chb_superTilt.UseVisualStyleBackColor = true;
            // 
            // chb_czujnikholowania
            // 
            resources.ApplyResources(this.chb_czujnikholowania, "chb_czujnikholowania");
            this.chb_czujnikholowania.Name = "chb_czujnikholowania";
            this.chb_czujnikholowania.UseVisualStyleBackColor = true;
            // 
            // grp_identification
            // 
            this.grp_identification.Controls.Add(this.chb_drivetype);
            this.grp_identification.Controls.Add(this.grp_driverIdentification);
            this.grp_identification.Controls.Add(this.chb_driver_identification);
            this.grp_identification.Controls.Add(this.chb_buzzer_login_failed);
            this.grp_identification.Controls.Add(this.grp_driveType);
            resources.ApplyResources(this.grp_identification, "grp_identification");
            this.grp_identification.Name = "grp_identification";
            this.grp_identification.TabStop = false;
            // 
            // chb_drivetype
            // 
            resources.ApplyResources(this.chb_drivetype, "chb_drivetype");
            this.chb_drivetype.Name = "chb_drivetype";
            this.chb_drivetype.UseVisualStyleBackColor = true;
            this.chb_drivetype.CheckedChanged += new System.EventHandler(this.chb_drivetype_CheckedChanged);
            // 
            // grp_driverIdentification
            // 
            this.grp_driverIdentification.Controls.Add(this.lbl_numerFirmy);
            this.grp_driverIdentification.Controls.Add(this.txb_numerFirmy);
            this.grp_driverIdentification.Controls.Add(this.chb_buzzerDriverIdentification1);
            resources.ApplyResources(this.grp_driverIdentification, "grp_driverIdentification");
            this.grp_driverIdentification.Name = "grp_driverIdentification";
            this.grp_driverIdentification.TabStop = false;
            // 
            // lbl_numerFirmy
            // 
            resources.ApplyResources(this.lbl_numerFirmy, "lbl_numerFirmy");
            this.lbl_numerFirmy.Name = "lbl_numerFirmy";
            // 
            // txb_numerFirmy
            // 
            resources.ApplyResources(this.txb_numerFirmy, "txb_numerFirmy");
            this.txb_numerFirmy.Name = "txb_numerFirmy";
            // 
            // chb_buzzerDriverIdentification1
            // 
            resources.ApplyResources(this.chb_buzzerDriverIdentification1, "chb_buzzerDriverIdentification1");
            this.chb_buzzerDriverIdentification1.Name = "chb_buzzerDriverIdentification1";
            this.chb_buzzerDriverIdentification1.UseVisualStyleBackColor = true;
            // 
            // chb_driver_identification
            // 
            resources.ApplyResources(this.chb_driver_identification, "chb_driver_identification");
            this.chb_driver_identification.Name = "chb_driver_identification";
            this.chb_driver_identification.UseVisualStyleBackColor = true;
            this.chb_driver_identification.CheckedChanged += new System.EventHandler(this.chb_driver_identification_CheckedChanged);
            // 
            // chb_buzzer_login_failed
            // 
            resources.ApplyResources(this.chb_buzzer_login_failed, "chb_buzzer_login_failed");
            this.chb_buzzer_login_failed.Name = "chb_buzzer_login_failed";
            this.chb_buzzer_login_failed.UseVisualStyleBackColor = true;
            // 
            // grp_driveType
            // 
            this.grp_driveType.Controls.Add(this.chb_RideKidnaperLEDPolarization);
            this.grp_driveType.Controls.Add(this.chb_buzzerDriverIdentification2);
            this.grp_driveType.Controls.Add(this.chb_ukryciepozycji);
            this.grp_driveType.Controls.Add(this.chb_kidnaperzamiasttypujazdy);
            this.grp_driveType.Controls.Add(this.chb_odwrocenietypujazdy);
            this.grp_driveType.Controls.Add(this.chb_odwroceniekolorudiody);
            resources.ApplyResources(this.grp_driveType, "grp_driveType");
            this.grp_driveType.Name = "grp_driveType";
            this.grp_driveType.TabStop = false;
            // 
            // chb_RideKidnaperLEDPolarization
            // 
            resources.ApplyResources(this.chb_RideKidnaperLEDPolarization, "chb_RideKidnaperLEDPolarization");
            this.chb_RideKidnaperLEDPolarization.Name = "chb_RideKidnaperLEDPolarization";
            this.chb_RideKidnaperLEDPolarization.UseVisualStyleBackColor = true;
            // 
            // chb_buzzerDriverIdentification2
            // 
            resources.ApplyResources(this.chb_buzzerDriverIdentification2, "chb_buzzerDriverIdentification2");
            this.chb_buzzerDriverIdentification2.Name = "chb_buzzerDriverIdentification2";
            this.chb_buzzerDriverIdentification2.UseVisualStyleBackColor = true;
            // 
            // chb_ukryciepozycji
            // 
            resources.ApplyResources(this.chb_ukryciepozycji, "chb_ukryciepozycji");
            this.chb_ukryciepozycji.Name = "chb_ukryciepozycji";
            this.chb_ukryciepozycji.UseVisualStyleBackColor = true;
            // 
            // chb_kidnaperzamiasttypujazdy
            // 
            resources.ApplyResources(this.chb_kidnaperzamiasttypujazdy, "chb_kidnaperzamiasttypujazdy");
            this.chb_kidnaperzamiasttypujazdy.Name = "chb_kidnaperzamiasttypujazdy";
            this.chb_kidnaperzamiasttypujazdy.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocenietypujazdy
            // 
            resources.ApplyResources(this.chb_odwrocenietypujazdy, "chb_odwrocenietypujazdy");
            this.chb_odwrocenietypujazdy.Name = "chb_odwrocenietypujazdy";
            this.chb_odwrocenietypujazdy.UseVisualStyleBackColor = true;
            // 
            // chb_odwroceniekolorudiody
            // 
            resources.ApplyResources(this.chb_odwroceniekolorudiody, "chb_odwroceniekolorudiody");
            this.chb_odwroceniekolorudiody.Name = "chb_odwroceniekolorudiody";
            this.chb_odwroceniekolorudiody.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chb_enableGps);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // chb_enableGps
            // 
            resources.ApplyResources(this.chb_enableGps, "chb_enableGps");
            this.chb_enableGps.Checked = true;
            this.chb_enableGps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_enableGps.Name = "chb_enableGps";
            this.chb_enableGps.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chb_TachoON);
            this.tabPage2.Controls.Add(this.grp_Tacho);
            this.tabPage2.Controls.Add(this.grpTemperature);
            this.tabPage2.Controls.Add(this.grpCurveDetection);
            this.tabPage2.Controls.Add(this.grp_zkonfiguacja);
            this.tabPage2.Controls.Add(this.comboFuel1Relative);
            this.tabPage2.Controls.Add(this.comboNoAvgAnalog2);
            this.tabPage2.Controls.Add(this.comboNoAvgAnalog1);
        }
    }
}
