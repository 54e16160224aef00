using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Utils;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        #region Metody
        /// <summary>
        /// Lays out alarm, calibration, status, GPS and diagnostic controls; reaction times run
        /// 100–25500 in steps of 100, flow multipliers 0–1024 in steps of 0.000001.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Combo3Frame));
            // 
            // chb_odwrocwejscieprzcciskutypujazdy
            // 
            this.chb_odwrocwejscieprzcciskutypujazdy.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355224);
            this.chb_odwrocwejscieprzcciskutypujazdy.UseVisualStyleBackColor = true;
            // 
            // chb_ti_wejsciedss
            // 
            resources.ApplyResources(this.chb_ti_wejsciedss, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355298));
            this.chb_ti_wejsciedss.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355336);
            this.chb_ti_wejsciedss.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejscieprzedzialu
            // 
            resources.ApplyResources(this.chb_odwrocwejscieprzedzialu, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355374));
            this.chb_odwrocwejscieprzedzialu.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355432);
            this.chb_odwrocwejscieprzedzialu.UseVisualStyleBackColor = true;
            // 
            // chb_alarmwedss
            // 
            resources.ApplyResources(this.chb_alarmwedss, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355490));
            this.chb_alarmwedss.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355522);
            this.chb_alarmwedss.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejscienaczepy
            // 
            resources.ApplyResources(this.chb_odwrocwejscienaczepy, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355554));
            this.chb_odwrocwejscienaczepy.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355606);
            this.chb_odwrocwejscienaczepy.UseVisualStyleBackColor = true;
            // 
            // chb_ti_niskiezasilanie
            // 
            resources.ApplyResources(this.chb_ti_niskiezasilanie, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355658));
            this.chb_ti_niskiezasilanie.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355706);
            this.chb_ti_niskiezasilanie.UseVisualStyleBackColor = true;
            // 
            // chb_odwrocwejscienapadowe
            // 
            resources.ApplyResources(this.chb_odwrocwejscienapadowe, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355754));
            this.chb_odwrocwejscienapadowe.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355808);
            this.chb_odwrocwejscienapadowe.UseVisualStyleBackColor = true;
            // 
            // chb_wejsciedss
            // 
            resources.ApplyResources(this.chb_wejsciedss, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355862));
            this.chb_wejsciedss.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355894);
            this.chb_wejsciedss.UseVisualStyleBackColor = true;
            this.chb_wejsciedss.CheckedChanged += new System.EventHandler(this.chb_wejsciedss_CheckedChanged);
            // 
            // chb_alarmweniskiegozasilania
            // 
            resources.ApplyResources(this.chb_alarmweniskiegozasilania, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355926));
            this.chb_alarmweniskiegozasilania.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(355986);
            this.chb_alarmweniskiegozasilania.UseVisualStyleBackColor = true;
            // 
            // chb_ti_przedzialuladunkowego
            // 
            resources.ApplyResources(this.chb_ti_przedzialuladunkowego, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356046));
            this.chb_ti_przedzialuladunkowego.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356106);
            this.chb_ti_przedzialuladunkowego.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356166));
            this.label60.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356184);
            // 
            // chb_ti_wejscienaczepy
            // 
            resources.ApplyResources(this.chb_ti_wejscienaczepy, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356202));
            this.chb_ti_wejscienaczepy.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356248);
            this.chb_ti_wejscienaczepy.UseVisualStyleBackColor = true;
            // 
            // chb_ti_wejscienapadowe
            // 
            resources.ApplyResources(this.chb_ti_wejscienapadowe, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356294));
            this.chb_ti_wejscienapadowe.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356342);
            this.chb_ti_wejscienapadowe.UseVisualStyleBackColor = true;
            // 
            // chb_wejscieprzyciskutypujazdy
            // 
            resources.ApplyResources(this.chb_wejscieprzyciskutypujazdy, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356390));
            this.chb_wejscieprzyciskutypujazdy.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356452);
            this.chb_wejscieprzyciskutypujazdy.UseVisualStyleBackColor = true;
            this.chb_wejscieprzyciskutypujazdy.CheckedChanged += new System.EventHandler(this.chb_wejscieprzyciskutypujazdy_CheckedChanged);
            // 
            // chb_alarmweprzedzialuladunkowego
            // 
            resources.ApplyResources(this.chb_alarmweprzedzialuladunkowego, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356514));
            this.chb_alarmweprzedzialuladunkowego.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356582);
            this.chb_alarmweprzedzialuladunkowego.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356650));
            this.label59.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356668);
            // 
            // chb_alarmwenaczepy
            // 
            resources.ApplyResources(this.chb_alarmwenaczepy, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356686));
            this.chb_alarmwenaczepy.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356726);
            this.chb_alarmwenaczepy.UseVisualStyleBackColor = true;
            // 
            // chb_wejscieniskiegozasilania
            // 
            resources.ApplyResources(this.chb_wejscieniskiegozasilania, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356766));
            this.chb_wejscieniskiegozasilania.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356826);
            this.chb_wejscieniskiegozasilania.UseVisualStyleBackColor = true;
            this.chb_wejscieniskiegozasilania.CheckedChanged += new System.EventHandler(this.chb_wejscieniskiegozasilania_CheckedChanged);
            // 
            // chb_alarmwenapadowe
            // 
            resources.ApplyResources(this.chb_alarmwenapadowe, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356886));
            this.chb_alarmwenapadowe.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356928);
            this.chb_alarmwenapadowe.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356970));
            this.label47.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(356988);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357006));
            this.label38.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357024);
            // 
            // chb_wejscieprzedzialuladunkowego
            // 
            resources.ApplyResources(this.chb_wejscieprzedzialuladunkowego, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357042));
            this.chb_wejscieprzedzialuladunkowego.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357110);
            this.chb_wejscieprzedzialuladunkowego.UseVisualStyleBackColor = true;
            this.chb_wejscieprzedzialuladunkowego.CheckedChanged += new System.EventHandler(this.chb_wejscieprzedzialuladunkowego_CheckedChanged);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357178));
            this.label29.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357196);
            // 
            // chb_wejscienaczepy
            // 
            resources.ApplyResources(this.chb_wejscienaczepy, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357214));
            this.chb_wejscienaczepy.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357254);
            this.chb_wejscienaczepy.UseVisualStyleBackColor = true;
            this.chb_wejscienaczepy.CheckedChanged += new System.EventHandler(this.chb_wejscienaczepy_CheckedChanged);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357294));
            this.label30.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357312);
            // 
            // chb_wejscienapadowe
            // 
            resources.ApplyResources(this.chb_wejscienapadowe, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357330));
            this.chb_wejscienapadowe.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357372);
            this.chb_wejscienapadowe.UseVisualStyleBackColor = true;
            this.chb_wejscienapadowe.CheckedChanged += new System.EventHandler(this.chb_wejscienapadowe_CheckedChanged);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357414));
            this.label27.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357432);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357450));
            this.label28.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357468);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357486));
            this.label18.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357504);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357522));
            this.label13.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357540);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357558));
            this.label12.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357576);
            // 
            // label111
            // 
            resources.ApplyResources(this.label111, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357594));
            this.label111.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357614);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label70);
            this.groupBox4.Controls.Add(this.label71);
            this.groupBox4.Controls.Add(this.nud_czasreakcjinaweprzedzial);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label69);
            this.groupBox4.Controls.Add(this.nud_czasreakcjinawenaczepa);
            this.groupBox4.Controls.Add(this.label87);
            this.groupBox4.Controls.Add(this.nud_czasreakcjinawestacyjka);
            this.groupBox4.Controls.Add(this.label88);
            resources.ApplyResources(this.groupBox4, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357634));
            this.groupBox4.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357656);
            this.groupBox4.TabStop = false;
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357678));
            this.label70.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357696);
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357714));
            this.label71.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357732);
            // 
            // nud_czasreakcjinaweprzedzial
            // 
            this.nud_czasreakcjinaweprzedzial.Increment = new decimal(new int[] {100, 0, 0, 0});
            resources.ApplyResources(this.nud_czasreakcjinaweprzedzial, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357750));
            this.nud_czasreakcjinaweprzedzial.Maximum = new decimal(new int[] {25500, 0, 0, 0});
            this.nud_czasreakcjinaweprzedzial.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.nud_czasreakcjinaweprzedzial.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357810);
            this.nud_czasreakcjinaweprzedzial.Value = new decimal(new int[] {100, 0, 0, 0});
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357870));
            this.label14.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357888);
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357906));
            this.label69.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357924);
            // 
            // nud_czasreakcjinawenaczepa
            // 
            resources.ApplyResources(this.nud_czasreakcjinawenaczepa, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357942));
            this.nud_czasreakcjinawenaczepa.Increment = new decimal(new int[] {100, 0, 0, 0});
            this.nud_czasreakcjinawenaczepa.Maximum = new decimal(new int[] {25500, 0, 0, 0});
            this.nud_czasreakcjinawenaczepa.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.nud_czasreakcjinawenaczepa.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(357998);
            this.nud_czasreakcjinawenaczepa.Value = new decimal(new int[] {100, 0, 0, 0});
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358054));
            this.label87.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358072);
            // 
            // nud_czasreakcjinawestacyjka
            // 
            this.nud_czasreakcjinawestacyjka.Increment = new decimal(new int[] {100, 0, 0, 0});
            resources.ApplyResources(this.nud_czasreakcjinawestacyjka, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358090));
            this.nud_czasreakcjinawestacyjka.Maximum = new decimal(new int[] {25500, 0, 0, 0});
            this.nud_czasreakcjinawestacyjka.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.nud_czasreakcjinawestacyjka.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358148);
            this.nud_czasreakcjinawestacyjka.Value = new decimal(new int[] {100, 0, 0, 0});
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358206));
            this.label88.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358224);
            // 
            // tbp_calibration
            // 
            this.tbp_calibration.Controls.Add(this.grpZOpcjePaliwa);
            this.tbp_calibration.Controls.Add(this.canExpanderFuelWarningLabel);
            this.tbp_calibration.Controls.Add(this.fuelChartControl);
            resources.ApplyResources(this.tbp_calibration, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358242));
            this.tbp_calibration.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358276);
            this.tbp_calibration.UseVisualStyleBackColor = true;
            // 
            // grpZOpcjePaliwa
            // 
            this.grpZOpcjePaliwa.Controls.Add(this.lbl_flowFType);
            this.grpZOpcjePaliwa.Controls.Add(this.cmb_fuelFType);
            this.grpZOpcjePaliwa.Controls.Add(this.label120);
            this.grpZOpcjePaliwa.Controls.Add(this.nud_flowF2Multiply);
            this.grpZOpcjePaliwa.Controls.Add(this.comboFuelFlow2);
            this.grpZOpcjePaliwa.Controls.Add(this.comboFuelFlow1);
            this.grpZOpcjePaliwa.Controls.Add(this.nud_flowF1Multiply);
            this.grpZOpcjePaliwa.Controls.Add(this.label121);
            this.grpZOpcjePaliwa.Controls.Add(this.comboAnalogFuelReverse);
            resources.ApplyResources(this.grpZOpcjePaliwa, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358310));
            this.grpZOpcjePaliwa.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358344);
            this.grpZOpcjePaliwa.TabStop = false;
            // 
            // lbl_flowFType
            // 
            resources.ApplyResources(this.lbl_flowFType, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358378));
            this.lbl_flowFType.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358408);
            // 
            // cmb_fuelFType
            // 
            this.cmb_fuelFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmb_fuelFType, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358438));
            this.cmb_fuelFType.FormattingEnabled = true;
            this.cmb_fuelFType.Items.AddRange(new object[] {
            resources.GetString(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358468)),
            resources.GetString(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358510))});
            this.cmb_fuelFType.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358554);
            // 
            // label120
            // 
            resources.ApplyResources(this.label120, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358584));
            this.label120.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358604);
            // 
            // nud_flowF2Multiply
            // 
            this.nud_flowF2Multiply.DecimalPlaces = 6;
            resources.ApplyResources(this.nud_flowF2Multiply, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358624));
            this.nud_flowF2Multiply.Increment = new decimal(new int[] {1, 0, 0, 393216});
            this.nud_flowF2Multiply.Maximum = new decimal(new int[] {1024, 0, 0, 0});
            this.nud_flowF2Multiply.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358664);
            // 
            // comboFuelFlow2
            // 
            resources.ApplyResources(this.comboFuelFlow2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358704));
            this.comboFuelFlow2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358736);
            this.comboFuelFlow2.UseVisualStyleBackColor = true;
            this.comboFuelFlow2.CheckedChanged += new System.EventHandler(this.comboFuelFlow1_CheckedChanged);
            // 
            // comboFuelFlow1
            // 
            resources.ApplyResources(this.comboFuelFlow1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358768));
            this.comboFuelFlow1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358800);
            this.comboFuelFlow1.UseVisualStyleBackColor = true;
            this.comboFuelFlow1.CheckedChanged += new System.EventHandler(this.comboFuelFlow1_CheckedChanged);
            // 
            // nud_flowF1Multiply
            // 
            this.nud_flowF1Multiply.DecimalPlaces = 6;
            resources.ApplyResources(this.nud_flowF1Multiply, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358832));
            this.nud_flowF1Multiply.Increment = new decimal(new int[] {1, 0, 0, 393216});
            this.nud_flowF1Multiply.Maximum = new decimal(new int[] {1024, 0, 0, 0});
            this.nud_flowF1Multiply.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358872);
            // 
            // label121
            // 
            resources.ApplyResources(this.label121, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358912));
            this.label121.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358932);
            // 
            // comboAnalogFuelReverse
            // 
            resources.ApplyResources(this.comboAnalogFuelReverse, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(358952));
            this.comboAnalogFuelReverse.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359000);
            this.comboAnalogFuelReverse.UseVisualStyleBackColor = true;
            // 
            // canExpanderFuelWarningLabel
            // 
            resources.ApplyResources(this.canExpanderFuelWarningLabel, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359048));
            this.canExpanderFuelWarningLabel.ForeColor = System.Drawing.Color.Red;
            this.canExpanderFuelWarningLabel.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359106);
            // 
            // fuelChartControl
            // 
            this.fuelChartControl.DeviceData = null;
            this.fuelChartControl.FuelSource = Dalmevio.Combo.Prog.Utils.FuelSourceEnum.None;
            resources.ApplyResources(this.fuelChartControl, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359164));
            this.fuelChartControl.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359200);
            this.fuelChartControl.NewDelBtnEnabled = true;
            this.fuelChartControl.Tank = Dalmevio.Combo.Prog.Utils.FuelConsts.TankType.NONE;
            this.fuelChartControl.Tank1Voltage = 0D;
            this.fuelChartControl.Tank2Voltage = 0D;
            this.fuelChartControl.Title = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359236);
            this.fuelChartControl.VoltageDegree = 2.44140625D;
            // 
            // tbp_status
            // 
            this.tbp_status.Controls.Add(this.grpDataStatus);
            this.tbp_status.Controls.Add(this.grp_analogRotate);
            this.tbp_status.Controls.Add(this.grp_zdaneurzadzenia);
            this.tbp_status.Controls.Add(this.grp_internalBatteryVoltage);
            this.tbp_status.Controls.Add(this.groupBox12);
            this.tbp_status.Controls.Add(this.grp_temperature);
            this.tbp_status.Controls.Add(this.grp_daneRozszerzoneZb2);
            this.tbp_status.Controls.Add(this.grp_danerozszerzoneZb1);
            this.tbp_status.Controls.Add(this.grp_daneRozszerzoneUrzadzenia);
            this.tbp_status.Controls.Add(this.groupBox1);
            this.tbp_status.Controls.Add(this.groupBox5);
            this.tbp_status.Controls.Add(this.grp_voltage);
            this.tbp_status.Controls.Add(this.grp_rstatuswyjsc);
            this.tbp_status.Controls.Add(this.grp_zbiornikpaliwa2);
            resources.ApplyResources(this.tbp_status, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359304));
            this.tbp_status.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359328);
            this.tbp_status.UseVisualStyleBackColor = true;
            // 
            // grpDataStatus
            // 
            this.grpDataStatus.Controls.Add(this.lblDataStatus);
            this.grpDataStatus.Controls.Add(this.txb_dataState);
            resources.ApplyResources(this.grpDataStatus, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359352));
            this.grpDataStatus.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359382);
            this.grpDataStatus.TabStop = false;
            // 
            // lblDataStatus
            // 
            resources.ApplyResources(this.lblDataStatus, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359412));
            this.lblDataStatus.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359442);
            // 
            // txb_dataState
            // 
            resources.ApplyResources(this.txb_dataState, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359472));
            this.txb_dataState.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359502);
            this.txb_dataState.ReadOnly = true;
            // 
            // grp_analogRotate
            // 
            this.grp_analogRotate.Controls.Add(this.lbl_analogRotate);
            this.grp_analogRotate.Controls.Add(this.txb_analogRotate);
            this.grp_analogRotate.Controls.Add(this.label134);
            resources.ApplyResources(this.grp_analogRotate, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359532));
            this.grp_analogRotate.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359568);
            this.grp_analogRotate.TabStop = false;
            // 
            // lbl_analogRotate
            // 
            resources.ApplyResources(this.lbl_analogRotate, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359604));
            this.lbl_analogRotate.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359640);
            // 
            // txb_analogRotate
            // 
            resources.ApplyResources(this.txb_analogRotate, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359676));
            this.txb_analogRotate.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359712);
            this.txb_analogRotate.ReadOnly = true;
            // 
            // label134
            // 
            resources.ApplyResources(this.label134, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359748));
            this.label134.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359768);
            // 
            // grp_zdaneurzadzenia
            // 
            this.grp_zdaneurzadzenia.Controls.Add(this.txb_numerseryjny);
            this.grp_zdaneurzadzenia.Controls.Add(this.label40);
            this.grp_zdaneurzadzenia.Controls.Add(this.txb_dataprodukcji);
            this.grp_zdaneurzadzenia.Controls.Add(this.label46);
            resources.ApplyResources(this.grp_zdaneurzadzenia, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359788));
            this.grp_zdaneurzadzenia.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359830);
            this.grp_zdaneurzadzenia.TabStop = false;
            // 
            // txb_numerseryjny
            // 
            resources.ApplyResources(this.txb_numerseryjny, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359872));
            this.txb_numerseryjny.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359908);
            this.txb_numerseryjny.ReadOnly = true;
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359944));
            this.label40.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359962);
            // 
            // txb_dataprodukcji
            // 
            resources.ApplyResources(this.txb_dataprodukcji, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(359980));
            this.txb_dataprodukcji.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360018);
            this.txb_dataprodukcji.ReadOnly = true;
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360056));
            this.label46.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360074);
            // 
            // grp_internalBatteryVoltage
            // 
            this.grp_internalBatteryVoltage.Controls.Add(this.label42);
            this.grp_internalBatteryVoltage.Controls.Add(this.txb_additionalacc);
            this.grp_internalBatteryVoltage.Controls.Add(this.label44);
            resources.ApplyResources(this.grp_internalBatteryVoltage, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360092));
            this.grp_internalBatteryVoltage.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360148);
            this.grp_internalBatteryVoltage.TabStop = false;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360204));
            this.label42.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360222);
            // 
            // txb_additionalacc
            // 
            resources.ApplyResources(this.txb_additionalacc, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360240));
            this.txb_additionalacc.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360278);
            this.txb_additionalacc.ReadOnly = true;
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360316));
            this.label44.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360334);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label128);
            this.groupBox12.Controls.Add(this.label101);
            this.groupBox12.Controls.Add(this.label100);
            this.groupBox12.Controls.Add(this.tb_flowF2);
            this.groupBox12.Controls.Add(this.label99);
            this.groupBox12.Controls.Add(this.tb_flowF1);
            resources.ApplyResources(this.groupBox12, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360352));
            this.groupBox12.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360376);
            this.groupBox12.TabStop = false;
            // 
            // label128
            // 
            resources.ApplyResources(this.label128, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360400));
            this.label128.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360420);
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360440));
            this.label101.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360460);
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360480));
            this.label100.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360500);
            // 
            // tb_flowF2
            // 
            resources.ApplyResources(this.tb_flowF2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360520));
            this.tb_flowF2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360542);
            this.tb_flowF2.ReadOnly = true;
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360564));
            this.label99.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360582);
            // 
            // tb_flowF1
            // 
            resources.ApplyResources(this.tb_flowF1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360600));
            this.tb_flowF1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360622);
            this.tb_flowF1.ReadOnly = true;
            // 
            // grp_temperature
            // 
            this.grp_temperature.Controls.Add(this.tb_temp4);
            this.grp_temperature.Controls.Add(this.tb_temp3);
            this.grp_temperature.Controls.Add(this.tb_temp2);
            this.grp_temperature.Controls.Add(this.label48);
            this.grp_temperature.Controls.Add(this.tb_temp);
            this.grp_temperature.Controls.Add(this.label50);
            resources.ApplyResources(this.grp_temperature, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360644));
            this.grp_temperature.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360678);
            this.grp_temperature.TabStop = false;
            // 
            // tb_temp4
            // 
            resources.ApplyResources(this.tb_temp4, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360712));
            this.tb_temp4.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360732);
            this.tb_temp4.ReadOnly = true;
            // 
            // tb_temp3
            // 
            resources.ApplyResources(this.tb_temp3, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360752));
            this.tb_temp3.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360772);
            this.tb_temp3.ReadOnly = true;
            // 
            // tb_temp2
            // 
            resources.ApplyResources(this.tb_temp2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360792));
            this.tb_temp2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360812);
            this.tb_temp2.ReadOnly = true;
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360832));
            this.label48.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360850);
            // 
            // tb_temp
            // 
            resources.ApplyResources(this.tb_temp, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360868));
            this.tb_temp.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360886);
            this.tb_temp.ReadOnly = true;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360904));
            this.label50.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360922);
            // 
            // grp_daneRozszerzoneZb2
            // 
            this.grp_daneRozszerzoneZb2.Controls.Add(this.lbl_minnapieciezbiornik2);
            this.grp_daneRozszerzoneZb2.Controls.Add(this.tb_minnapieciezbiornik2);
            this.grp_daneRozszerzoneZb2.Controls.Add(this.lbl_maxnapieciezbiornik2);
            this.grp_daneRozszerzoneZb2.Controls.Add(this.tb_maxnapieciezbiornik2);
            this.grp_daneRozszerzoneZb2.Controls.Add(this.lbl_v3);
            this.grp_daneRozszerzoneZb2.Controls.Add(this.lbl_v4);
            resources.ApplyResources(this.grp_daneRozszerzoneZb2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360940));
            this.grp_daneRozszerzoneZb2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(360988);
            this.grp_daneRozszerzoneZb2.TabStop = false;
            // 
            // lbl_minnapieciezbiornik2
            // 
            resources.ApplyResources(this.lbl_minnapieciezbiornik2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361036));
            this.lbl_minnapieciezbiornik2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361088);
            // 
            // tb_minnapieciezbiornik2
            // 
            resources.ApplyResources(this.tb_minnapieciezbiornik2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361140));
            this.tb_minnapieciezbiornik2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361190);
            this.tb_minnapieciezbiornik2.ReadOnly = true;
            // 
            // lbl_maxnapieciezbiornik2
            // 
            resources.ApplyResources(this.lbl_maxnapieciezbiornik2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361240));
            this.lbl_maxnapieciezbiornik2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361292);
            // 
            // tb_maxnapieciezbiornik2
            // 
            resources.ApplyResources(this.tb_maxnapieciezbiornik2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361344));
            this.tb_maxnapieciezbiornik2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361394);
            this.tb_maxnapieciezbiornik2.ReadOnly = true;
            // 
            // lbl_v3
            // 
            resources.ApplyResources(this.lbl_v3, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361444));
            this.lbl_v3.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361460);
            // 
            // lbl_v4
            // 
            resources.ApplyResources(this.lbl_v4, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361476));
            this.lbl_v4.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361492);
            // 
            // grp_danerozszerzoneZb1
            // 
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_minnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.tb_minnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_maxnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.tb_maxnapieciezbiornik1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_v1);
            this.grp_danerozszerzoneZb1.Controls.Add(this.lbl_v2);
            resources.ApplyResources(this.grp_danerozszerzoneZb1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361508));
            this.grp_danerozszerzoneZb1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361556);
            this.grp_danerozszerzoneZb1.TabStop = false;
            // 
            // lbl_minnapieciezbiornik1
            // 
            resources.ApplyResources(this.lbl_minnapieciezbiornik1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361604));
            this.lbl_minnapieciezbiornik1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361656);
            // 
            // tb_minnapieciezbiornik1
            // 
            resources.ApplyResources(this.tb_minnapieciezbiornik1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361708));
            this.tb_minnapieciezbiornik1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361758);
            this.tb_minnapieciezbiornik1.ReadOnly = true;
            // 
            // lbl_maxnapieciezbiornik1
            // 
            resources.ApplyResources(this.lbl_maxnapieciezbiornik1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361808));
            this.lbl_maxnapieciezbiornik1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361860);
            // 
            // tb_maxnapieciezbiornik1
            // 
            resources.ApplyResources(this.tb_maxnapieciezbiornik1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361912));
            this.tb_maxnapieciezbiornik1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(361962);
            this.tb_maxnapieciezbiornik1.ReadOnly = true;
            // 
            // lbl_v1
            // 
            resources.ApplyResources(this.lbl_v1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362012));
            this.lbl_v1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362028);
            // 
            // lbl_v2
            // 
            resources.ApplyResources(this.lbl_v2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362044));
            this.lbl_v2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362060);
            // 
            // grp_daneRozszerzoneUrzadzenia
            // 
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.workingTimeLabel);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_liczbazalaczenurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.txb_liczbazalaczenurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_czaspracyurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.txb_czaspracyurzadzenia);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.txb_datainstalacji);
            this.grp_daneRozszerzoneUrzadzenia.Controls.Add(this.lbl_datainstalacjiurzadzenia);
            resources.ApplyResources(this.grp_daneRozszerzoneUrzadzenia, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362076));
            this.grp_daneRozszerzoneUrzadzenia.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362138);
            this.grp_daneRozszerzoneUrzadzenia.TabStop = false;
            // 
            // workingTimeLabel
            // 
            resources.ApplyResources(this.workingTimeLabel, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362200));
            this.workingTimeLabel.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362236);
            // 
            // lbl_liczbazalaczenurzadzenia
            // 
            resources.ApplyResources(this.lbl_liczbazalaczenurzadzenia, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362272));
            this.lbl_liczbazalaczenurzadzenia.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362332);
            // 
            // txb_liczbazalaczenurzadzenia
            // 
            resources.ApplyResources(this.txb_liczbazalaczenurzadzenia, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362392));
            this.txb_liczbazalaczenurzadzenia.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362452);
            this.txb_liczbazalaczenurzadzenia.ReadOnly = true;
            // 
            // lbl_czaspracyurzadzenia
            // 
            resources.ApplyResources(this.lbl_czaspracyurzadzenia, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362512));
            this.lbl_czaspracyurzadzenia.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362562);
            // 
            // txb_czaspracyurzadzenia
            // 
            resources.ApplyResources(this.txb_czaspracyurzadzenia, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362612));
            this.txb_czaspracyurzadzenia.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362662);
            this.txb_czaspracyurzadzenia.ReadOnly = true;
            // 
            // txb_datainstalacji
            // 
            resources.ApplyResources(this.txb_datainstalacji, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362712));
            this.txb_datainstalacji.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362752);
            this.txb_datainstalacji.ReadOnly = true;
            // 
            // lbl_datainstalacjiurzadzenia
            // 
            resources.ApplyResources(this.lbl_datainstalacjiurzadzenia, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362792));
            this.lbl_datainstalacjiurzadzenia.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362852);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label66);
            this.groupBox1.Controls.Add(this.tb_poziomPaliwa1Litry);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.tb_poziompaliwa1);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.tb_pojemnosc1);
            this.groupBox1.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362912));
            this.groupBox1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362934);
            this.groupBox1.TabStop = false;
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362956));
            this.label66.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362974);
            // 
            // tb_poziomPaliwa1Litry
            // 
            resources.ApplyResources(this.tb_poziomPaliwa1Litry, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(362992));
            this.tb_poziomPaliwa1Litry.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363038);
            this.tb_poziomPaliwa1Litry.ReadOnly = true;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363084));
            this.label34.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363102);
            // 
            // tb_poziompaliwa1
            // 
            resources.ApplyResources(this.tb_poziompaliwa1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363120));
            this.tb_poziompaliwa1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363156);
            this.tb_poziompaliwa1.ReadOnly = true;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363192));
            this.label35.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363210);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363228));
            this.label26.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363246);
            // 
            // tb_pojemnosc1
            // 
            resources.ApplyResources(this.tb_pojemnosc1, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363264));
            this.tb_pojemnosc1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363294);
            this.tb_pojemnosc1.ReadOnly = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363324));
            this.label11.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363342);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.txb_przebieg);
            this.groupBox5.Controls.Add(this.label17);
            resources.ApplyResources(this.groupBox5, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363360));
            this.groupBox5.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363382);
            this.groupBox5.TabStop = false;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363404));
            this.label32.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363422);
            // 
            // txb_przebieg
            // 
            resources.ApplyResources(this.txb_przebieg, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363440));
            this.txb_przebieg.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363468);
            this.txb_przebieg.ReadOnly = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363496));
            this.label17.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363514);
            // 
            // grp_voltage
            // 
            this.grp_voltage.Controls.Add(this.label43);
            this.grp_voltage.Controls.Add(this.txb_in_voltage);
            this.grp_voltage.Controls.Add(this.label45);
            resources.ApplyResources(this.grp_voltage, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363532));
            this.grp_voltage.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363558);
            this.grp_voltage.TabStop = false;
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363584));
            this.label43.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363602);
            // 
            // txb_in_voltage
            // 
            resources.ApplyResources(this.txb_in_voltage, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363620));
            this.txb_in_voltage.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363652);
            this.txb_in_voltage.ReadOnly = true;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363684));
            this.label45.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363702);
            // 
            // grp_rstatuswyjsc
            // 
            this.grp_rstatuswyjsc.Controls.Add(this.chb_uspienie);
            this.grp_rstatuswyjsc.Controls.Add(this.chb_wyjscie2aktywne);
            this.grp_rstatuswyjsc.Controls.Add(this.chb_wyjscie1aktywne);
            resources.ApplyResources(this.grp_rstatuswyjsc, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363720));
            this.grp_rstatuswyjsc.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363756);
            this.grp_rstatuswyjsc.TabStop = false;
            // 
            // chb_uspienie
            // 
            resources.ApplyResources(this.chb_uspienie, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363792));
            this.chb_uspienie.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363820);
            this.chb_uspienie.UseVisualStyleBackColor = true;
            // 
            // chb_wyjscie2aktywne
            // 
            resources.ApplyResources(this.chb_wyjscie2aktywne, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363848));
            this.chb_wyjscie2aktywne.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363890);
            this.chb_wyjscie2aktywne.UseVisualStyleBackColor = true;
            // 
            // chb_wyjscie1aktywne
            // 
            resources.ApplyResources(this.chb_wyjscie1aktywne, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363932));
            this.chb_wyjscie1aktywne.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(363974);
            this.chb_wyjscie1aktywne.UseVisualStyleBackColor = true;
            // 
            // grp_zbiornikpaliwa2
            // 
            this.grp_zbiornikpaliwa2.Controls.Add(this.label56);
            this.grp_zbiornikpaliwa2.Controls.Add(this.tb_poziomPaliwa2Litry);
            this.grp_zbiornikpaliwa2.Controls.Add(this.label36);
            this.grp_zbiornikpaliwa2.Controls.Add(this.tb_poziompaliwa2);
            this.grp_zbiornikpaliwa2.Controls.Add(this.label37);
            this.grp_zbiornikpaliwa2.Controls.Add(this.label31);
            this.grp_zbiornikpaliwa2.Controls.Add(this.tb_pojemnosczbiornik2);
            this.grp_zbiornikpaliwa2.Controls.Add(this.label15);
            resources.ApplyResources(this.grp_zbiornikpaliwa2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364016));
            this.grp_zbiornikpaliwa2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364058);
            this.grp_zbiornikpaliwa2.TabStop = false;
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364100));
            this.label56.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364118);
            // 
            // tb_poziomPaliwa2Litry
            // 
            resources.ApplyResources(this.tb_poziomPaliwa2Litry, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364136));
            this.tb_poziomPaliwa2Litry.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364182);
            this.tb_poziomPaliwa2Litry.ReadOnly = true;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364228));
            this.label36.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364246);
            // 
            // tb_poziompaliwa2
            // 
            resources.ApplyResources(this.tb_poziompaliwa2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364264));
            this.tb_poziompaliwa2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364300);
            this.tb_poziompaliwa2.ReadOnly = true;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364336));
            this.label37.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364354);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364372));
            this.label31.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364390);
            // 
            // tb_pojemnosczbiornik2
            // 
            resources.ApplyResources(this.tb_pojemnosczbiornik2, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364408));
            this.tb_pojemnosczbiornik2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364454);
            this.tb_pojemnosczbiornik2.ReadOnly = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364500));
            this.label15.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364518);
            // 
            // tbp_statusgps
            // 
            this.tbp_statusgps.Controls.Add(this.grp_gps);
            this.tbp_statusgps.Controls.Add(this.grp_gsm);
            this.tbp_statusgps.Controls.Add(this.grp_gps_status);
            resources.ApplyResources(this.tbp_statusgps, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364536));
            this.tbp_statusgps.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364566);
            this.tbp_statusgps.UseVisualStyleBackColor = true;
            // 
            // grp_gps
            // 
            resources.ApplyResources(this.grp_gps, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364596));
            ((System.Windows.Forms.Control)this.grp_gps).Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364614);
            // 
            // grp_gsm
            // 
            resources.ApplyResources(this.grp_gsm, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364632));
            ((System.Windows.Forms.Control)this.grp_gsm).Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364650);
            // 
            // grp_gps_status
            // 
            this.grp_gps_status.Controls.Add(this.label96);
            this.grp_gps_status.Controls.Add(this.txb_gps_amperage);
            this.grp_gps_status.Controls.Add(this.label97);
            this.grp_gps_status.Controls.Add(this.label39);
            this.grp_gps_status.Controls.Add(this.txb_gps_voltage);
            this.grp_gps_status.Controls.Add(this.label41);
            resources.ApplyResources(this.grp_gps_status, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364668));
            this.grp_gps_status.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364700);
            this.grp_gps_status.TabStop = false;
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364732));
            this.label96.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364750);
            // 
            // txb_gps_amperage
            // 
            resources.ApplyResources(this.txb_gps_amperage, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364768));
            this.txb_gps_amperage.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364804);
            this.txb_gps_amperage.ReadOnly = true;
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364840));
            this.label97.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364858);
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364876));
            this.label39.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364894);
            // 
            // txb_gps_voltage
            // 
            resources.ApplyResources(this.txb_gps_voltage, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364912));
            this.txb_gps_voltage.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364946);
            this.txb_gps_voltage.ReadOnly = true;
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364980));
            this.label41.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(364998);
            // 
            // tbp_diagnostic
            // 
            this.tbp_diagnostic.Controls.Add(this.btn_refreshInputsState);
            this.tbp_diagnostic.Controls.Add(this.grp_dgn_outputsettings);
            this.tbp_diagnostic.Controls.Add(this.chb_out_dioda);
            this.tbp_diagnostic.Controls.Add(this.grp_dgn);
            this.tbp_diagnostic.Controls.Add(this.grp_dgn_inputsettings);
            this.tbp_diagnostic.Controls.Add(this.chb_dgn_in_additional);
            this.tbp_diagnostic.Controls.Add(this.addInputPicture);
            resources.ApplyResources(this.tbp_diagnostic, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365016));
            this.tbp_diagnostic.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365048);
            this.tbp_diagnostic.UseVisualStyleBackColor = true;
            // 
            // btn_refreshInputsState
            // 
            resources.ApplyResources(this.btn_refreshInputsState, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365080));
            this.btn_refreshInputsState.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365128);
            this.btn_refreshInputsState.UseVisualStyleBackColor = true;
            // 
            // grp_dgn_outputsettings
            // 
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ISR_Green);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ISR_Red);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_diodaGreen);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_diodaRed);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_buzzer);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_stop);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ch2);
            this.grp_dgn_outputsettings.Controls.Add(this.chb_out_ch1);
            resources.ApplyResources(this.grp_dgn_outputsettings, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365176));
            this.grp_dgn_outputsettings.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365224);
            this.grp_dgn_outputsettings.TabStop = false;
            // 
            // chb_out_ISR_Green
            // 
            resources.ApplyResources(this.chb_out_ISR_Green, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365272));
            this.chb_out_ISR_Green.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365310);
            this.chb_out_ISR_Green.UseVisualStyleBackColor = true;
            this.chb_out_ISR_Green.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
            // 
            // chb_out_ISR_Red
            // 
            resources.ApplyResources(this.chb_out_ISR_Red, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365348));
            this.chb_out_ISR_Red.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365382);
            this.chb_out_ISR_Red.UseVisualStyleBackColor = true;
            this.chb_out_ISR_Red.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
            // 
            // chb_out_diodaGreen
            // 
            resources.ApplyResources(this.chb_out_diodaGreen, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365416));
            this.chb_out_diodaGreen.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365456);
            this.chb_out_diodaGreen.UseVisualStyleBackColor = true;
            this.chb_out_diodaGreen.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
            // 
            // chb_out_diodaRed
            // 
            resources.ApplyResources(this.chb_out_diodaRed, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365496));
            this.chb_out_diodaRed.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365532);
            this.chb_out_diodaRed.UseVisualStyleBackColor = true;
            this.chb_out_diodaRed.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
            // 
            // chb_out_buzzer
            // 
            resources.ApplyResources(this.chb_out_buzzer, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365568));
            this.chb_out_buzzer.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365600);
            this.chb_out_buzzer.UseVisualStyleBackColor = true;
            this.chb_out_buzzer.CheckedChanged += new System.EventHandler(this.chb_dgn_out_CheckedChanged);
            // 
            // chb_out_stop
            // 
            resources.ApplyResources(this.chb_out_stop, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365632));
            this.chb_out_stop.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(365660);
            this.chb_out_stop.UseVisualStyleBackColor = true;
        }
        #endregion
    }
}
