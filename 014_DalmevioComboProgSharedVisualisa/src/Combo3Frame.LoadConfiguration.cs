/*
 * Prepares the Combo3 configuration form and fills it from device data. InitControls sets numeric
 * ranges, builds the EDW time list and the car lists, and wires the CAN expander and card reader
 * mediators. InitConfiguration first sets which groups show for the user role, then copies
 * ConfigData, AccelerationData, CanData and CommunicationData into the controls. Raw device values
 * are scaled along the way, and EDW strings become combo indexes through the small helper methods.
 * The two fuel chart handlers form a pair: starting a calibration disables the main menu and swaps
 * the tab-change handler, and ending one restores both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.Combo3;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Shared.Visualisation.DriverCard;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        /// <summary>
        /// Runs in two stages. Role-based visibility and file-dialog filters are applied first,
        /// even with no data. The field values are then loaded only when data and its
        /// CommunicationData are present. If neither role check matches, visibility and filters
        /// stay as they are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitConfiguration(Combo3DeviceData data)
        {
            // Normal users get the short XML filters and the advanced groups hidden. The
            // Technician branch below shows the same groups. Both branches disable the
            // sub-controls of the output-status and device-data groups.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Normal))
            {
                // For a device that reports software type 400, the communication tab is removed.
                // The Contains check means Remove runs only while the tab is still in the control.
                if (currentDevice != null && ((Combo3Device)currentDevice).DeviceVersionData.GetSoftwareType() == 400
                    && tbc_properties.TabPages.Contains(tbp_comm))
                        tbc_properties.TabPages.Remove(tbp_comm);

                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortXmlSaveFilesExtensions;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.ShortXmlOpenFilesExtensions;

                grp_zkonfiguacja.Visible = false;
                grp_zkomunikacja.Visible = false;

                Util.EnableSubControls(grp_rstatuswyjsc, false);
                Util.EnableSubControls(grp_zdaneurzadzenia, false);

                grp_gps_status.Visible = false;
                grp_danerozszerzoneZb1.Visible = false;
                grp_daneRozszerzoneZb2.Visible = false;
                grp_daneRozszerzoneUrzadzenia.Visible = false;
                saveIntoDeviceToolStripMenuItem.Visible = false;
                superTiltControl.tiltAdvancedGroup.Visible = false;
                lblPunktDetekcjiZasilaniaRezerwowego.Visible = lblVoltagePunktDetekcjiZasialaniaRezerwowego.Visible = nud_punktdetekcjizasilaniarezerwowego.Visible = false;
                grpZOpcjePaliwa.Visible = true;
                grpGsmGprsConfig.Visible = false;
                grp_advancedEntries.Visible = false;
                chb_accessBeep.Visible = false;
            }
            else if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician))
            {
                // Technicians still see every group, but for software type 400 the device password
                // and GSM PIN boxes cannot be edited.
                if (currentDevice != null && ((Combo3Device)currentDevice).DeviceVersionData.GetSoftwareType() == 400)
                {
                    txb_device_password.Enabled = false;
                    tb_gsmPin.Enabled = false;
                }

                saveImageFileDialog.Filter = ComboDeviceMessage.Instance.XmlSaveFilesExtensions;
                openImageFileDialog.Filter = ComboDeviceMessage.Instance.XmlOpenFilesExtensions;

                grp_zkonfiguacja.Visible = true;
                grp_zkomunikacja.Visible = true;

                Util.EnableSubControls(grp_rstatuswyjsc, false);
                Util.EnableSubControls(grp_zdaneurzadzenia, false);

                grp_gps_status.Visible = true;
                grp_danerozszerzoneZb1.Visible = true;
                grp_daneRozszerzoneZb2.Visible = true;
                grp_daneRozszerzoneUrzadzenia.Visible = true;
                saveIntoDeviceToolStripMenuItem.Visible = true;
                superTiltControl.tiltAdvancedGroup.Visible = true;
                lblPunktDetekcjiZasilaniaRezerwowego.Visible = lblVoltagePunktDetekcjiZasialaniaRezerwowego.Visible = nud_punktdetekcjizasilaniarezerwowego.Visible = true;
                grpZOpcjePaliwa.Visible = true;
                grpGsmGprsConfig.Visible = true;
                grp_advancedEntries.Visible = true;
                chb_accessBeep.Visible = true;
                
            }

            // Returning here leaves every field control with whatever value it already had. Only
            // the role setup above has been applied.
            if (data == null || data.CommunicationData == null)
                return;

            Combo3ConfigData cfg = data.ConfigData;

            txb_numerFirmy.Text = cfg.CompanyID.ToString();

            chb_odwrocenietypujazdy.Checked = cfg.RideTypePolarization;
            chb_odwroceniekolorudiody.Checked = cfg.RideLEDPolarization;
            chb_odwroceniepracydiody.Checked = cfg.RideAlarmLEDPolarization;
            // The chained assignment gives the checkbox and cardReaderControl.HidePrivatePosition
            // the same stored value.
            cardReaderControl.HidePrivatePosition = chb_ukryciepozycji.Checked = cfg.RideHidedPosition;
            chb_buzzerDriverIdentification1.Checked = cfg.DriverIDBeep;
            chb_buzzerDriverIdentification2.Checked = cfg.RideBeep;
            chb_kidnaperzamiasttypujazdy.Checked = cfg.RideKidnaper;
            chb_alarm_simul.Checked = cfg.RideAlarm;
            chb_driver_identification.Checked = cfg.DriverID;
            chb_drivetype.Checked = cfg.RideType;
            chb_buzzer_login_failed.Checked = cfg.AuthBeep;

            // The division by 60 and the int cast drop any remainder, so a stored 150 shows as 2.
            // The standby and roaming-standby times below are converted the same way.
            trySetNumericUpDownValue(nud_gps_sleep, (decimal)((int)(cfg.GPSTimeToStandby / 60)));
            trySetNumericUpDownValue(nud_channel_1, cfg.Channel1TimeOn);
            trySetNumericUpDownValue(nud_channel_2, cfg.Channel2TimeOn);
            // The stored value is divided by 1000 for display, so 11500 shows as 11.5.
            trySetNumericUpDownValue(nud_punktdetekcjizasilaniarezerwowego, (decimal)(cfg.BatteryLow / 1000.0));
            trySetNumericUpDownValue(nud_czasrejstracjibezzaplonu, (decimal)((int)(cfg.RecorderStandbyTime / 60)),
                                     DbTranslator.Translate("Time", null, null));
            trySetNumericUpDownValue(nud_czasrejestracjirekordow, cfg.RecorderTime, DbTranslator.Translate("Time", null, null));
            trySetNumericUpDownValue(nud_czasrejestracjiroamingbezzaplonu, (decimal)((int)(cfg.RoamingStandbyTime / 60)));
            trySetNumericUpDownValue(nud_czasrejestracjiroaming, cfg.RoamingRecorderTime);
            // Engine levels are kept in hundredths, so a stored 1350 shows as 13.5. The 24V level
            // below uses the same scale.
            trySetNumericUpDownValue(nud_engine12V, (decimal)((double)cfg.EngineLevel12V / 100.0));
            trySetNumericUpDownValue(nud_engine24V, (decimal)((double)cfg.EngineLevel24V / 100.0));

            chb_superTilt.Checked = data.AccelerationData.AccidentDetect;
            chb_czujnikholowania.Checked = data.AccelerationData.TrailDetect;
            trySetNumericUpDownValue(nud_makspred, cfg.MaxSpeed);

            // The trimmed EDW type chooses how the EDW controls are set. "T" and any value not
            // listed leave EDW unchecked.
            switch (cfg.EDWType.Trim())
            {
                // "H" and "L" take the same steps. The pulse index differs because
                // getEdwImpulsIndex puts H variants on even indexes and L variants on odd ones.
                case "H":
                    edwEnabled.Checked = true;
                    edwHL.Checked = true;
                    edwTimeHL.SelectedIndex = getEdwTimeHLSelectedIndex(cfg.EDWTime);
                    edwImpulsCombo.SelectedIndex =
                        getEdwImpulsIndex(cfg.EDWType.Trim(), cfg.EDWWhen.Trim());
                    break;
                case "L":
                    edwEnabled.Checked = true;
                    edwHL.Checked = true;
                    edwTimeHL.SelectedIndex = getEdwTimeHLSelectedIndex(cfg.EDWTime);
                    edwImpulsCombo.SelectedIndex =
                        getEdwImpulsIndex(cfg.EDWType.Trim(), cfg.EDWWhen.Trim());
                    break;
                case "T":
                    edwEnabled.Checked = false;
                    break;
                case "CAN":
                    edwEnabled.Checked = true;
                    edwHL.Checked = true;
                    // Index 6 is fixed for CAN. It sits between the 0–5 range of getEdwImpulsIndex
                    // and the 7–9 range of getImpulsLostIndex.
                    edwImpulsCombo.SelectedIndex = 6;
                    break;
                case "CHL":
                    // With no car name, CHL is loaded like a generic high/low EDW. The pulse index
                    // then comes from the car type code.
                    if (String.IsNullOrEmpty(cfg.EDWCarName))
                    {
                        edwEnabled.Checked = true;
                        edwHL.Checked = true;
                        edw.Enabled = true;
                        edwImpulsCombo.SelectedIndex = getImpulsLostIndex(cfg.EDWCarType);
                        edwTimeHL.SelectedIndex = getEdwTimeHLSelectedIndex(cfg.EDWTime);
                    }
                    else
                    {
                        edwEnabled.Checked = true;
                        edwCar.Checked = true;
                        // Each car entry's text goes through an ASCII round trip, so non-ASCII
                        // characters become '?'. Its spaces are then removed and it is lowercased,
                        // and it is tested against the lowercased stored name. For example,
                        // "Marque Model" becomes "marquemodel", which contains "model". The first
                        // matching entry wins.
                        foreach (ComboCarData form in ComboCarData.XmlCarData)
                        {
                            if (Encoding.ASCII.GetString(
                                Encoding.ASCII.GetBytes(form.ToString())).Replace(" ",
                                                                                               string.Empty).ToLower().
                                Contains(cfg.EDWCarName.ToLower()))
                            {
                                // The marque and model are selected only if the lists built in
                                // InitControls hold them. Otherwise the current selection stays.
                                if (edwCarMarque.Items.Contains(form.CarMarque))
                                    edwCarMarque.SelectedIndex = edwCarMarque.Items.IndexOf(form.CarMarque);
                                if (edwCarModel.Items.Contains(form.CarModel))
                                    edwCarModel.SelectedIndex = edwCarModel.Items.IndexOf(form.CarModel);

                                break;
                            }
                        }
                    }
                    break;
                default:
                    edwEnabled.Checked = false;
                    break;
            }

            chb_keyboard.Checked = data.ConfigData.Keyboard;
            chb_charger.Checked = data.ConfigData.Charger;
            chb_accessBeep.Checked = data.ConfigData.AccessBeep;
            chb_uart1.Checked = data.ConfigData.UartSW1;
            chb_uart2.Checked = data.ConfigData.UartSW2;
            chb_uart3.Checked = data.ConfigData.UartSW3;

            chb_engineSimulate.Checked = data.ConfigData.EngineSimulate;
            chb_RideKidnaperLEDPolarization.Checked = data.ConfigData.RideKidnaperLEDPolarization;
            trySetNumericUpDownValue(nud_minSignalLevel, (decimal)data.ConfigData.MinSignalLevel);
            trySetNumericUpDownValue(nud_micGain, (decimal)data.ConfigData.MicGain);
            trySetNumericUpDownValue(nud_micAttenuation, (decimal)data.ConfigData.MicAttenuation);
            trySetNumericUpDownValue(nud_loudGain, (decimal)data.ConfigData.LoudGain);
            trySetNumericUpDownValue(nud_lspkAttn, (decimal)data.ConfigData.LspkAttn);
            trySetNumericUpDownValue(nud_ringToneVolume, (decimal)data.ConfigData.RingToneVolume);
            trySetNumericUpDownValue(nud_ringToneType, (decimal)data.ConfigData.RingToneType);
            tb_smartLockDisable.Text = data.ConfigData.SmartLockDisable;
            tb_smartLockEnable.Text = data.ConfigData.SmartLockEnable;
            trySetNumericUpDownValue(nud_logisticSize, (decimal)data.ConfigData.LogisticSize);
            trySetNumericUpDownValue(nud_turnDetectAngle, (decimal)data.ConfigData.TurnDetectAngle);
            trySetNumericUpDownValue(nud_turnDetectTime, (decimal)data.ConfigData.TurnDetectTime);
            trySetNumericUpDownValue(nud_lostFixes, (decimal)data.ConfigData.LostFixes);
            trySetNumericUpDownValue(nud_ackTime, (decimal)data.ConfigData.AckTime);
            // Flow multipliers are divided by 2^20, so they read as values with 20 fractional
            // bits. A stored 2097152 shows as 2.0.
            trySetNumericUpDownValue(nud_flowF1Multiply, Convert.ToDecimal(Convert.ToDouble(data.ConfigData.FlowF1Multiply) / 1048576.0), DbTranslator.Translate("D", null, null));
            trySetNumericUpDownValue(nud_flowF2Multiply, Convert.ToDecimal(Convert.ToDouble(data.ConfigData.FlowF2Multiply) / 1048576.0), DbTranslator.Translate("D", null, null));
            // Fuel flow type 1 and everything below it map to index 0, and higher types are
            // shifted down by one. Type 3 selects index 2.
            cmb_fuelFType.SelectedIndex = data.ConfigData.ComboFuelFlowType > 1 ? data.ConfigData.ComboFuelFlowType - 1 : 0;
            trySetNumericUpDownValue(nud_maxVoiceDuration, data.ConfigData.MaxVoiceDuration);

            comboSpeed.Checked = data.ConfigData.ComboSpeedFromCan;
            comboTurnDetect.Checked = data.ConfigData.ComboTurnDetection;
            comboAnalogFuelReverse.Checked = data.ConfigData.ComboAnalogFuelReversed;
            comboFuel1Relative.Checked = data.ConfigData.ComboFuel1Relative;
            comboFuel2Relative.Checked = data.ConfigData.ComboFuel2Relative;

            // Any rotate type not listed here leaves the combo selection unchanged.
            switch (data.ConfigData.ComboRotateType)
            {
                case ComboRotateType.Disabled: comboRotateType.SelectedIndex = 0; break;
                case ComboRotateType.IntegralRelative: comboRotateType.SelectedIndex = 1; break;
                case ComboRotateType.DifferentialRelative: comboRotateType.SelectedIndex = 2; break;
            }

            comboFindFix.Checked = data.ConfigData.ComboFindFix;
            comboNoAvgAnalog1.Checked = data.ConfigData.ComboNoAvgAnalog1;
            comboNoAvgAnalog2.Checked = data.ConfigData.ComboNoAvgAnalog2;
            comboFuelFlow1.Checked = data.ConfigData.ComboFuelFlow1;
            comboFuelFlow2.Checked = data.ConfigData.ComboFuelFlow2;
            // The zero check keeps the reciprocal finite. 1.0/0 would be infinity, and
            // Convert.ToDecimal throws OverflowException on it. A stored 512 gives 1/(512/1024) =
            // 2.0.
            if (0 != data.ConfigData.ARPMmul) 
                trySetNumericUpDownValue(analogRotationMultiplier, Convert.ToDecimal(1.0d / (data.ConfigData.ARPMmul / 1024d)), DbTranslator.Translate("D", null, null));
            // This flag is read from CanData, not ConfigData like the settings around it.
            chbEnableAnalogRotation.Checked = data.CanData.ComboAnalogRotation;

            // The card reader takes its card config from ConfigData. Its tachograph address, port
            // and prefix come from CommunicationData, whose presence was checked at the top.
            cardReaderControl.CardCfg = data.ConfigData.CardCfg;
            cardReaderControl.TachographIP = data.CommunicationData.TachographIP;
            cardReaderControl.TachographPort = data.CommunicationData.TachographPort;
            cardReaderControl.TachographPrefix = data.CommunicationData.TachographPrefix;

            needSaveEdw = false;
            // The checkbox is set without running its CheckedChanged handler.
            // enableExtendedRecordControls is then called directly, so the dependent controls
            // still match the loaded value. An ExtendRecord of exactly 1 counts as enabled.
            setIsCheckedWithoutCallingEventHandler(chb_enableExtendedRecord,
                                                   chb_enableExtendedRecord_CheckedChanged,
                                                   data.ConfigData.ExtendRecord == 1);
            enableExtendedRecordControls(data.ConfigData.ExtendRecord == 1);

            // Each temperature sensor flag is one bit, spaced four bits apart (bits 0, 4, 8 and
            // 12). A TermCfg of 17 checks sensors 1 and 2.
            chb_temperature_1.Checked = (data.ConfigData.TermCfg & 1) != 0;
            chb_temperature_2.Checked = (data.ConfigData.TermCfg & 16) != 0;
            chb_temperature_3.Checked = (data.ConfigData.TermCfg & 256) != 0;
            chb_temperature_4.Checked = (data.ConfigData.TermCfg & 4096) != 0;

            chb_TachoON.Checked = data.ConfigData.TachoON;
            chb_TachoDriverStatus.Checked = data.ConfigData.TachoDriverStatus;
            chb_TachoDriverId2.Checked = data.ConfigData.TachoDriverId2;
            chb_TachoDriverId.Checked = data.ConfigData.TachoDriverID;
            chb_TachoDistance.Checked = data.ConfigData.TachoDistance;
            chb_TachoDayDistance.Checked = data.ConfigData.TachoDayDistance;

            // Analog fuel is only switched on here, never off. A Disabled source leaves the
            // current state unchanged.
            if (data.ConfigData.ComboFuel1DataSource != ComboFuelDataSourceDescriptor.Disabled)
                EnableAnalogFuel();
        }

        /// <summary>
        /// Maps a numeric car type string to a pulse combo index: null gives 7, "3" gives 7, "4"
        /// gives 8 and "11" gives 9. Any other number gives -1, which clears a ComboBox selection.
        /// int.Parse throws FormatException on non-numeric text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int getImpulsLostIndex(string p)
        {
            if (p == null)
            {
                return 7;
            }
            switch (int.Parse((p.ToLower()))){
                case (3):
                    return 7;
                case (4):
                    return 8;
                case (11):
                    return 9;
            }
            return -1;
        }


        /// <summary>
        /// Returns the first car entry whose marque and model both equal the arguments, compared by
        /// exact case-sensitive equality. Returns null when no entry matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ComboCarData GetCurrentComboCarData(string marque, string model)
        {
            foreach (ComboCarData form in ComboCarData.XmlCarData)
                if (form.CarMarque == marque && form.CarModel == model)
                {
                    return form;
                }

            return null;
        }


        /// <summary>
        /// Converts a time into an index in the list built in InitControls, where index i holds
        /// (i+1)*50. The value is capped at 60000, divided by 50 with the remainder dropped,
        /// reduced by one and floored at 0. So 1000 gives 19, 1020 also gives 19, 70000 gives 1199
        /// (the last item) and 30 gives 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int getEdwTimeHLSelectedIndex(int p)
        {
            if (p > 60000)
                p = 60000;
            p /= 50;
            p--;
            if (p < 0)
                p = 0;
            return p;
        }


        /// <summary>
        /// Maps EDW type and trigger to a pulse index. For H, "ab" gives 0, "ac" gives 4 and
        /// anything else gives 2; for L the results are 1, 5 and 3. The trigger is compared
        /// lowercased, the type case-sensitively, and any other type gives -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int getEdwImpulsIndex(string p, string p_2)
        {
            if (p == EdwType.H.ToString()) {
                if (p_2.ToLower() == "ab"){
                    return 0;
                }
                else
                if (p_2.ToLower() == "ac")
                {
                    return 4;
                }
                else
                    return 2;
            }
            else if (p == EdwType.L.ToString())
            {
                if (p_2.ToLower() == "ab")
                {
                    return 1;
                }
                else
                if (p_2.ToLower() == "ac")
                {
                    return 5;
                }
                else
                    return 3;
            }
            else
                return -1;
        }

        /// <summary>
        /// Gives each listed fuel data source descriptor a fixed position from 0 to 5. Any
        /// descriptor not listed falls to 6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int getFuelDataSourceIndex(ComboFuelDataSourceDescriptor descriptor)
        {
            if (descriptor == ComboFuelDataSourceDescriptor.Disabled)
                return 0;
            else if (descriptor == ComboFuelDataSourceDescriptor.Sonda1_2_Can1)
                return 1;
            else if (descriptor == ComboFuelDataSourceDescriptor.Can1F1F2_23)
                return 2;
            else if (descriptor == ComboFuelDataSourceDescriptor.Can1F1F2_21)
                return 3;
            else if (descriptor == ComboFuelDataSourceDescriptor.Can1F1F2_29)
                return 4;
            else if (descriptor == ComboFuelDataSourceDescriptor.Can1F1F2_11)
                return 5;
            else
                return 6;
        }


        /// <summary>
        /// Prepares controls before data is loaded: tooltips, numeric ranges, the fuel chart
        /// events, the EDW lists, the command-history menu, password masking and the mediator
        /// links.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitControls()
        {
            toolTip.SetToolTip(comboTurnDetect, DbTranslator.Translate("Detekcja zakrętów z portu CAN", null, null));
            toolTip.SetToolTip(comboFindFix, DbTranslator.Translate("Szukanie ostatniego FIX w nagłówku paczki\nFleetco set 001161: 1.2.4618.26602\nTransgo set 001517: 1.2.4712.29158", null, null));

            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum.
            // These wide ranges leave room for the converted device values loaded later.
            nud_gps_sleep.Minimum = 0;
            nud_gps_sleep.Maximum = int.MaxValue;

            nud_punktdetekcjizasilaniarezerwowego.Minimum = 0;
            nud_punktdetekcjizasilaniarezerwowego.Maximum = 65535;

            nud_engine12V.Minimum = 0;
            nud_engine12V.Maximum = 65535;

            nud_engine24V.Minimum = 0;
            nud_engine24V.Maximum = 65535;

            // These two events bracket a calibration run. The first handler disables the menu and
            // swaps the tab handler, and the second restores them.
            fuelChartControl.OnTypeDefinedNeed += fuelChartControl_OnNewCharacteristic;
            fuelChartControl.OnEndCharacteristic += fuelChartControl_OnEndCharacteristic;

            #region ICanAdapterFormMediator

            // The EDW mediator is left null while the EDW lists below are filled. It is set to
            // this form only after they are done, so both mediators end up pointing at this form.
            canExpanderControl.CanEdwControlMediator = null;
            canExpanderControl.CanFuelControlMediator = this;

            #endregion

            // Adds 1200 entries, from 50 to 60000 in steps of 50. getEdwTimeHLSelectedIndex relies
            // on this exact layout.
            for (int i = 50; i <= 60000; i += 50)
            {
                edwTimeHL.Items.Add(i);
            }

            if (edwTimeHL.Items.Count > 0)
                edwTimeHL.SelectedIndex = 0;

            edwCarMarque.Items.Clear();
            edwCarModel.Items.Clear();

            string carMarque = "";

            // Marques are listed once each, and only from entries that carry non-empty EDW XML.
            foreach (ComboCarData carData in ComboCarData.XmlCarData)
            {
                if (!String.IsNullOrEmpty(carData.EdwXml) && !edwCarMarque.Items.Contains(carData.CarMarque)) 
                    edwCarMarque.Items.Add(carData.CarMarque);
            }

            if (edwCarMarque.Items.Count > 0)
            {
                carMarque = edwCarMarque.Items[0].ToString();

                // Models are filled for the first marque only. An entry is added when its marque
                // contains that marque's text, without the EDW XML check or the de-duplication
                // used for marques.
                foreach (ComboCarData carData in ComboCarData.XmlCarData)
                {
                    if (carData.CarMarque.Contains(carMarque))
                        edwCarModel.Items.Add(carData.CarModel);
                }
            }

            if (edwCarMarque.Items.Count > 0)
                edwCarMarque.SelectedIndex = 0;
            if (edwCarModel.Items.Count > 0)
                edwCarModel.SelectedIndex = 0;

            // The command-history box gets a one-item context menu, "Wyczyść", handled by
            // btn_clearCommandHistory_Click.
            ContextMenu tempMenu = new ContextMenu();
            tempMenu.MenuItems.Add(new MenuItem("Wyczyść", new EventHandler(btn_clearCommandHistory_Click)));
            txb_commandHistory.ContextMenu = tempMenu;

            #region ICanEdwControlMediator

            canExpanderControl.CanEdwControlMediator = this;

            #endregion

            txb_device_password.PasswordChar = '*';
            tb_gsmPin.PasswordChar = '*';

            #region ICardReaderControlMediator

            cardReaderControl.CardReaderControlMediator = this;

            #endregion
        }

        /// <summary>
        /// Keeps entries that share a key by appending spaces until the key is unused. If "A" and
        /// "A " are already present, a third "A" is stored as "A  ".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void add(SortedDictionary<string, byte[]> dict, string key, byte[] value)
        {
            while (dict.ContainsKey(key))
                key += " ";
            dict.Add(key, value);
        }

        /// <summary>
        /// Handles the chart's request for a characteristic type and returns false when the user
        /// cancels. With null args it only asks for a tank. Otherwise it also enters calibration
        /// mode and asks for a fuel source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool fuelChartControl_OnNewCharacteristic(object sender, object[] args)
        {
            ChooseTank chooseTankForm = new ChooseTank();
            if (null == args)
            {
                // In the tank-only case, a tank can be chosen only if its calibration value
                // (FuelCan1 or FuelCan2) is above zero.
                Combo3CalibrationData calibrationData = ((Combo3DeviceData)this.xmlDeviceData).CalibrationData;
                if (calibrationData.FuelCan1 > 0)
                    chooseTankForm.Tank1Enabled = true;
                if (calibrationData.FuelCan2 > 0)
                    chooseTankForm.Tank2Enabled = true;
                
                if (chooseTankForm.ShowDialog() != DialogResult.OK)
                    return false;

                if (chooseTankForm.Tank1)
                    fuelChartControl.Tank = FuelConsts.TankType.TANK1;
                else if (chooseTankForm.Tank12)
                    fuelChartControl.Tank = FuelConsts.TankType.DOUBLE;
                else if (chooseTankForm.Tank2)
                    fuelChartControl.Tank = FuelConsts.TankType.TANK2;
                else
                    return false;              

                return true;
            }

            // The main menu is disabled and the tab handler is swapped to the calibration variant.
            // Removing a handler before adding one keeps each handler subscribed at most once.
            // Both stay this way until the end handler or a cancel below restores them.
            menu_main.Enabled = false;
            tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged;
            tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged_Calibration;
            chooseTankForm.Tank1Enabled = chooseTankForm.Tank2Enabled = true;
            // A cancelled dialog, or OK with no tank chosen, undoes the menu and handler change
            // before returning false.
            if (chooseTankForm.ShowDialog() != DialogResult.OK || !(chooseTankForm.Tank1 || chooseTankForm.Tank12 || chooseTankForm.Tank2))
            {
                menu_main.Enabled = true;
                tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged_Calibration;
                tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged;
                return false;
            }

            if (chooseTankForm.Tank1)
                fuelChartControl.Tank = FuelConsts.TankType.TANK1;
            else if (chooseTankForm.Tank12)
                fuelChartControl.Tank = FuelConsts.TankType.DOUBLE;
            else if (chooseTankForm.Tank2)
                fuelChartControl.Tank = FuelConsts.TankType.TANK2;
            else
                return false;

            // With analog fuel enabled only the probe sources can be chosen; otherwise only CAN
            // can.
            ChooseFuelSource chooseFuelSourceForm = new ChooseFuelSource();
            {
                chooseFuelSourceForm.SondDigitalEnabled = IsAnalogFuelEnabled;
                chooseFuelSourceForm.SondAnalogEnabled = IsAnalogFuelEnabled;
                chooseFuelSourceForm.CanEnabled = !IsAnalogFuelEnabled;
            }
            // Cancelling the source dialog undoes the calibration-mode changes, the same as
            // cancelling the tank dialog.
            if (chooseFuelSourceForm.ShowDialog() != DialogResult.OK)
            {
                menu_main.Enabled = true;
                tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged_Calibration;
                tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged;
                return false;
            }

            // When neither probe source is selected, CAN is used.
            if (chooseFuelSourceForm.SondAnalog)
                fuelChartControl.FuelSource = FuelSourceEnum.SondAnalog;
            else if (chooseFuelSourceForm.SondDigital)
                fuelChartControl.FuelSource = FuelSourceEnum.SondDigital;
            else
                fuelChartControl.FuelSource = FuelSourceEnum.Can;

            // Returning true leaves the menu disabled and the calibration tab handler attached.
            // fuelChartControl_OnEndCharacteristic restores them.
            return true;
        }

        /// <summary>
        /// Ends a calibration run. The statistics are offered for saving only when the run was not
        /// cancelled, stamped with the current time and with the tank passed as an int. The menu
        /// and tab handler are restored in either case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void fuelChartControl_OnEndCharacteristic(object sender, TimeSpan elapsed, List<FuelVoltageValueInfo> voltageInfo, List<FuelPointInfo> points, FuelConsts.TankType tank, int source, Image image, Image voltageInTimeChart, bool cancel = false)
        {
            if (!cancel)
            {
                askAndSaveStatistic(elapsed, voltageInfo, points, (int)tank, source, DateTime.Now, image, voltageInTimeChart);
            }
            menu_main.Enabled = true;
            tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged_Calibration;
            tbc_properties.SelectedIndexChanged += tbc_properties_SelectedIndexChanged;
        }
    }
}
