/*
 * Copies the values of this form's controls into a Combo3DeviceData and its Combo3ConfigData,
 * scaling numeric fields into the integer units those objects store. SaveKonfiguracja drives the
 * general settings: it calls SaveConfiguration1, SaveConfiguration2 and SaveConfiguration3 in that
 * order, then SaveEDW. SaveConfiguration1 and SaveEDW write to the config object it picks, while
 * SaveConfiguration2 and SaveConfiguration3 go through data.ConfigData directly. SaveWejscia fills
 * the per-input flags and reaction times, and SaveKomunikacja fills the GSM, GPRS and phone
 * settings. Several fields are written only when a related checkbox is ticked, so the target keeps
 * its earlier value otherwise.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.Combo3;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        #region Zapisywanie do konfiguracji

        /// <summary>
        /// Copies the general options from the form into cData, converting the numeric spinners
        /// into the integer units the config stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveConfiguration1(Combo3ConfigData cData)
        {
            #region Konfiguracja
            int CompanyId = -1;
            // TryParse writes 0 to the out variable when parsing fails, so the -1 initialiser
            // never survives; empty or non-numeric text stores CompanyID 0.
            Int32.TryParse(txb_numerFirmy.Text.Trim(), out CompanyId);
            cData.CompanyID = CompanyId;
            cData.RideTypePolarization = this.chb_odwrocenietypujazdy.Checked;
            cData.RideLEDPolarization = this.chb_odwroceniekolorudiody.Checked;
            cData.RideAlarmLEDPolarization = this.chb_odwroceniepracydiody.Checked;
            // When the card reader is enabled, the hidden-position setting comes from the card
            // reader control and the form's own checkbox is ignored.
            cData.RideHidedPosition = cardReaderControl.CardReaderEnabled ?
                                cardReaderControl.HidePrivatePosition : this.chb_ukryciepozycji.Checked;
            cData.DriverIDBeep = this.chb_buzzerDriverIdentification1.Checked;
            cData.RideBeep = this.chb_buzzerDriverIdentification2.Checked;
            cData.RideKidnaper = this.chb_kidnaperzamiasttypujazdy.Checked;
            cData.RideAlarm = this.chb_alarm_simul.Checked;
            cData.DriverID = this.chb_driver_identification.Checked;
            cData.RideType = this.chb_drivetype.Checked;
            cData.AuthBeep = this.chb_buzzer_login_failed.Checked;
            // The spinner value is multiplied by 60 and truncated, e.g. 5 becomes 300.
            cData.GPSTimeToStandby = (int)(((double)(this.nud_gps_sleep.Value) * 60.0));
            cData.Channel1TimeOn = (short)this.nud_channel_1.Value;
            cData.Channel2TimeOn = (short)this.nud_channel_2.Value;
            // Multiplied by 1000 before the ushort cast, e.g. 11.5 becomes 11500. Results above
            // 65535 do not fit the target type.
            cData.BatteryLow = (ushort)((double)this.nud_punktdetekcjizasilaniarezerwowego.Value * (double)1000);
            cData.RecorderStandbyTime = (int)((double)this.nud_czasrejstracjibezzaplonu.Value * (double)60);
            cData.RecorderTime = (int)this.nud_czasrejestracjirekordow.Value;
            // Both engine thresholds are stored as hundredths, e.g. 13.2 becomes 1320.
            cData.EngineLevel12V = (ushort)(this.nud_engine12V.Value * 100);
            cData.EngineLevel24V = (ushort)(this.nud_engine24V.Value * 100);
            cData.MaxSpeed = (ushort)this.nud_makspred.Value;
            // Uses the same factor of 60 as RecorderStandbyTime, e.g. 2 becomes 120.
            cData.RoamingStandbyTime = (int)((double)this.nud_czasrejestracjiroamingbezzaplonu.Value * (double)60);
            cData.RoamingRecorderTime = (int)this.nud_czasrejestracjiroaming.Value;
            #endregion
        }

        /// <summary>
        /// Zapisuje dane EDW
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveEDW(Combo3ConfigData cData)
        {
            // The branches are tested in order, so a disabled EDW always yields type None whatever
            // the other EDW controls show. When EDW is enabled but neither edwHL nor edwCar is
            // ticked, no branch runs and only NeedSaveEDW is written.
            if (this.edwEnabled.Checked == false)
            {
                cData.EDWType = Dalmevio.Combo.Prog.XmlData.Combo3.EdwType.None.ToString();
                cData.EDWCarName = string.Empty;
            }
            else if (this.edwHL.Checked == true && this.edwImpulsCombo.SelectedIndex == 6)
            {
                // Impulse index 6 selects CAN with fixed tolerance 12 and filter 10. EDWWhen and
                // EDWTime are left as they were.
                cData.EDWType = Dalmevio.Combo.Prog.XmlData.Combo3.EdwType.CAN.ToString();
                cData.EDWCarName = string.Empty;
                cData.EDWTollerance = 12;
                cData.EDWFilter = 10;
            }
            else if (this.edwHL.Checked == true && this.edwImpulsCombo.SelectedIndex < 6)
            {
                // Indices 0 to 5 map to alternating H and L types and to paired alarm moments; see
                // getEdwType and getEdwWhenAlarm. An index of -1, with nothing selected, also
                // lands here, and both helpers then return an empty string.
                cData.EDWType = getEdwType(this.edwImpulsCombo.SelectedIndex);
                cData.EDWWhen = getEdwWhenAlarm(this.edwImpulsCombo.SelectedIndex);
                cData.EDWFilter = 3;
                // The time list is in 50-unit steps starting at 50, e.g. list index 2 gives 150.
                cData.EDWTime = (this.edwTimeHL.SelectedIndex + 1) * 50;
                cData.EDWCarName = string.Empty;
            }
            else if (this.edwHL.Checked == true && this.edwImpulsCombo.SelectedIndex > 6)
            {
                cData.EDWType = Dalmevio.Combo.Prog.XmlData.Combo3.EdwType.CHL.ToString();
                // Indices 7, 8 and 9 choose the impulse-loss variant through getImpulsLost.
                // EDWWhen and EDWFilter are not touched in this branch.
                cData.EDWCarType = getImpulsLost(this.edwImpulsCombo.SelectedIndex);
                cData.EDWCarName = string.Empty;
                cData.EDWTime = (this.edwTimeHL.SelectedIndex + 1) * 50;
                cData.EDWCarName = string.Empty;
            }
            else if (this.edwCar.Checked == true)
            {
                cData.EDWType = Dalmevio.Combo.Prog.XmlData.Combo3.EdwType.CHL.ToString();
                // Looks up the car record for the selected marque and model. The record's EDW XML
                // is the source of the name and type.
                ComboCarData data = GetCurrentComboCarData(this.edwCarMarque.SelectedItem.ToString(), this.edwCarModel.SelectedItem.ToString());
                if (data != null)
                {
                    // A scratch Combo3ConfigData receives the car's EdwXml through the
                    // DeviceData.ConfigXml setter. EDWCarName and EDWCarType are then read back
                    // from it rather than from the car record itself.
                    Combo3ConfigData res = new Combo3ConfigData();
                    ((Dalmevio.Combo.Prog.XmlData.DeviceData)res).ConfigXml = data.EdwXml;
                    cData.EDWCarName = res.EDWCarName;
                    cData.EDWCarType = res.EDWCarType;
                    cData.EDWCarId = data.CarId;
                }
                else
                {
                    // When no car record matches, fixed localised strings are stored for the name
                    // and type, and EDWCarId is left unchanged.
                    cData.EDWCarName = sys._("352-117-266-224-367-268-322");
                    cData.EDWCarType = sys._("352-117-266-224-367-268-328");
                }
            }
            // Copied after every branch, including the disabled one, so the save flag always
            // reflects the form's needSaveEdw state.
            cData.NeedSaveEDW = this.needSaveEdw;
        }

        /// <summary>
        /// Maps impulse indices 7, 8 and 9 to three localised impulse-loss names. Any other index
        /// returns an empty string, so entries past 9 store an empty EDWCarType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getImpulsLost(int p)
        {
            string triple = sys._("352-117-266-224-367-268-334");
            string cirlce = sys._("352-117-266-224-367-268-340");
            string solid = sys._("352-117-266-224-367-268-346");
            switch (p)
            {
                case 7: return triple;
                case 8: return cirlce;
                case 9: return solid;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Zapisuje dane konfiguracyjne lewego panelu do pamięci
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveConfiguration2(Combo3DeviceData data)
        {
            // The form shows positive enable switches, and the config stores their negation as an
            // Off flag.
            data.GpsData.GPSOff = !this.chb_enableGps.Checked;
            data.ConfigData.Keyboard = this.chb_keyboard.Checked;
            data.ConfigData.Charger = this.chb_charger.Checked;
            data.ConfigData.AccessBeep = this.chb_accessBeep.Checked;
            data.ConfigData.UartSW1 = this.chb_uart1.Checked;
            data.ConfigData.UartSW2 = this.chb_uart2.Checked;
            data.ConfigData.UartSW3 = this.chb_uart3.Checked;
            data.ConfigData.EngineSimulate = this.chb_engineSimulate.Checked;
            data.ConfigData.RideKidnaperLEDPolarization = this.chb_RideKidnaperLEDPolarization.Checked;
            // The extended-record flag is stored as a byte, 1 when ticked and 0 otherwise.
            data.ConfigData.ExtendRecord = (byte)(this.chb_enableExtendedRecord.Checked ? 1 : 0);
            data.AccelerationData.AccidentDetect = this.chb_superTilt.Checked;
            data.AccelerationData.TrailDetect = this.chb_czujnikholowania.Checked;
            // All three acceleration events follow the two detectors together. If either accident
            // or tow detection is on, all three events are enabled; otherwise all three are
            // cleared.
            if (data.AccelerationData.AccidentDetect || data.AccelerationData.TrailDetect)
            {
                data.AccelerationData.AccWypadekEvent = true;
                data.AccelerationData.AccHolEvent = true;
                data.AccelerationData.FaultEvent = true;
            }
            else
            {
                data.AccelerationData.AccWypadekEvent = false;
                data.AccelerationData.AccHolEvent = false;
                data.AccelerationData.FaultEvent = false;
            }
            data.ConfigData.MinSignalLevel = (short)this.nud_minSignalLevel.Value;
            data.ConfigData.MicGain = (ushort)this.nud_micGain.Value;
            data.ConfigData.MicAttenuation = (ushort)this.nud_micAttenuation.Value;
            data.ConfigData.LoudGain = (ushort)this.nud_loudGain.Value;
            data.ConfigData.LspkAttn = (ushort)this.nud_lspkAttn.Value;
            data.ConfigData.RingToneVolume = (ushort)this.nud_ringToneVolume.Value;
            data.ConfigData.RingToneType = (ushort)this.nud_ringToneType.Value;
            data.ConfigData.SmartLockDisable = this.tb_smartLockDisable.Text;
            data.ConfigData.SmartLockEnable = this.tb_smartLockEnable.Text;

            // Stored in hundredths, e.g. 11.8 becomes 1180.
            data.ConfigData.LowVACC = (ushort)((double)this.nud_lowVACC.Value * 100.0);
            data.ConfigData.LogisticSize = (uint)this.nud_logisticSize.Value;
            // Angle and time are written only while turn detection is ticked. With it off, the
            // previously loaded values stay in ConfigData.
            if (this.comboTurnDetect.Checked)
            {
                data.ConfigData.TurnDetectAngle = (byte)this.nud_turnDetectAngle.Value;
                data.ConfigData.TurnDetectTime = (byte)this.nud_turnDetectTime.Value;
            }
            data.ConfigData.LostFixes = (byte)this.nud_lostFixes.Value;
            data.ConfigData.AckTime = (ushort)this.nud_ackTime.Value;
            if (this.comboFuelFlow1.Checked)
            {
                // The multiplier is stored as a fixed-point number with 20 fractional bits,
                // 1048576 being 2^20. The added 0.0000005 is worth about 0.52 after scaling, so
                // the uint truncation rounds to the nearest step. For example, 1.5 becomes
                // 1572864. The field is left untouched when flow input 1 is off.
                data.ConfigData.FlowF1Multiply = (uint)((0.0000005 + Convert.ToDouble(this.nud_flowF1Multiply.Value)) * Convert.ToDouble(1048576));
            }
            if (this.comboFuelFlow2.Checked)
            {
                // Same 2^20 fixed-point encoding as flow 1, written only when flow input 2 is
                // enabled.
                data.ConfigData.FlowF2Multiply = (uint)((0.0000005 + Convert.ToDouble(this.nud_flowF2Multiply.Value)) * Convert.ToDouble(1048576));
            }
            if (this.comboFuelFlow1.Checked && this.comboFuelFlow2.Checked)
            {
                // The fuel-flow combination type is set only when both flow inputs are on. It is
                // the list index plus one, so the first entry stores 1. If either input is off,
                // the previous value remains.
                data.ConfigData.ComboFuelFlowType = (byte)(this.cmb_fuelFType.SelectedIndex + 1);
            }
            data.ConfigData.MaxVoiceDuration = (uint)this.nud_maxVoiceDuration.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveConfiguration3(Combo3DeviceData data)
        {
            // ComboTerm and TermCfg are reset to zero before the temperature bits are added, so
            // sensors unticked in the form do not keep old bits.
            data.ConfigData.ComboTerm = (ComboTermDescriptor)0;
            data.ConfigData.TermCfg = 0;
            // Each temperature sensor occupies its own hex digit: 0x1, 0x10, 0x100 and 0x1000. For
            // example, sensors 1 and 3 ticked give 0x101, which is 257.
            data.ConfigData.TermCfg += this.chb_temperature_1.Checked ? 0x1 : 0;
            data.ConfigData.TermCfg += this.chb_temperature_2.Checked ? 0x1 * 0x10 : 0;
            data.ConfigData.TermCfg += this.chb_temperature_3.Checked ? 0x1 * 0x10 * 0x10 : 0;
            data.ConfigData.TermCfg += this.chb_temperature_4.Checked ? 0x1 * 0x10 * 0x10 * 0x10 : 0;
            data.ConfigData.ComboSpeedFromCan = this.comboSpeed.Checked;
            data.ConfigData.ComboTurnDetection = this.comboTurnDetect.Checked;
            data.ConfigData.ComboAnalogFuelReversed = this.comboAnalogFuelReverse.Checked;
            data.ConfigData.ComboFuel1Relative = this.comboFuel1Relative.Checked;
            data.ConfigData.ComboFuel2Relative = this.comboFuel2Relative.Checked;

            // Only list indices 0, 1 and 2 are mapped. Any other index, including -1 with no
            // selection, leaves ComboRotateType unchanged.
            if (this.comboRotateType.SelectedIndex == 0)
            {
                data.ConfigData.ComboRotateType = (ComboRotateType)0;
            }
            else if (this.comboRotateType.SelectedIndex == 1)
            {
                data.ConfigData.ComboRotateType = (ComboRotateType)1;
            }
            else if (this.comboRotateType.SelectedIndex == 2)
            {
                data.ConfigData.ComboRotateType = (ComboRotateType)2;
            }

            data.ConfigData.ComboFindFix = this.comboFindFix.Checked;
            data.ConfigData.ComboNoAvgAnalog1 = this.comboNoAvgAnalog1.Checked;
            data.ConfigData.ComboNoAvgAnalog2 = this.comboNoAvgAnalog2.Checked;
            data.ConfigData.ComboFuelFlow1 = this.comboFuelFlow1.Checked;
            data.ConfigData.ComboFuelFlow2 = this.comboFuelFlow2.Checked;
            // GPSTimeToStandby and RecorderStandbyTime were written earlier by SaveConfiguration1,
            // so this check depends on that call order. GPSOnAtNight is only ever switched on
            // here, never cleared.
            if (data.ConfigData.GPSTimeToStandby > 0 || data.ConfigData.RecorderStandbyTime > 0)
            {
                data.GpsData.GPSOnAtNight = true;
            }
            // Stores the reciprocal of the analog rotation multiplier scaled by 1024. For example,
            // 2 gives 512 and 0.5 gives 2048. A zero multiplier makes the decimal division throw
            // DivideByZeroException.
            data.ConfigData.ARPMmul = (ushort)((double)(decimal.One / this.analogRotationMultiplier.Value) * 1024.0);
            data.CanData.ComboAnalogRotation = this.chbEnableAnalogRotation.Checked;

            // The card configuration and the tachograph connection settings come from the card
            // reader control rather than from controls on this form.
            data.ConfigData.CardCfg = this.cardReaderControl.CardCfg;
            data.CommunicationData.TachographIP = this.cardReaderControl.TachographIP;
            data.CommunicationData.TachographPort = this.cardReaderControl.TachographPort;
            data.CommunicationData.TachographPrefix = this.cardReaderControl.TachographPrefix;
            data.ConfigData.TachoON = this.chb_TachoON.Checked;
            data.ConfigData.TachoDriverStatus = this.chb_TachoDriverStatus.Checked;
            data.ConfigData.TachoDriverId2 = this.chb_TachoDriverId2.Checked;
            data.ConfigData.TachoDriverID = this.chb_TachoDriverId.Checked;
            data.ConfigData.TachoDistance = this.chb_TachoDistance.Checked;
            data.ConfigData.TachoDayDistance = this.chb_TachoDayDistance.Checked;
        }

        /// <summary>
        /// Entry point for saving the general settings. SaveConfiguration1 must run before
        /// SaveConfiguration3, because the latter reads the standby times that the former writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveKonfiguracja(Combo3DeviceData data)
        {
            // When data.ConfigData is null, a fresh Combo3ConfigData is filled, but it is not
            // assigned back to data. SaveConfiguration2 and SaveConfiguration3 still go through
            // data.ConfigData.
            Combo3ConfigData cData = (data.ConfigData == null) ? new Combo3ConfigData() : data.ConfigData;
            // The catch block rethrows with throw;, so any exception from the four steps reaches
            // the caller with its original stack trace. Steps completed before the failure stay
            // written.
            try
            {
                //zapisywanie danych
                SaveConfiguration1(cData);
                SaveConfiguration2(data);
                SaveConfiguration3(data);
                SaveEDW(cData);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Maps impulse indices 0 to 5 to the moment the alarm applies, in pairs: 0 and 1 give the
        /// first string, 2 and 3 the third, 4 and 5 the second. Other indices give an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getEdwWhenAlarm(int p)
        {
            string on = sys._("352-117-266-224-367-268-352");
            string off = sys._("352-117-266-224-367-268-368");
            string alt = sys._("352-117-266-224-367-268-382");
            switch (p)
            {
                case 0: return on;
                case 1: return on;
                case 2: return alt;
                case 3: return alt;
                case 4: return off;
                case 5: return off;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Indices 0 to 5 alternate between H for even and L for odd, matching the pairs in
        /// getEdwWhenAlarm. Other indices give an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getEdwType(int p)
        {
            switch (p)
            {
                case 0: return Dalmevio.Combo.Prog.XmlData.Combo3.EdwType.H.ToString();
                case 1: return Dalmevio.Combo.Prog.XmlData.Combo3.EdwType.L.ToString();
                case 2: return Dalmevio.Combo.Prog.XmlData.Combo3.EdwType.H.ToString();
                case 3: return Dalmevio.Combo.Prog.XmlData.Combo3.EdwType.L.ToString();
                case 4: return Dalmevio.Combo.Prog.XmlData.Combo3.EdwType.H.ToString();
                case 5: return Dalmevio.Combo.Prog.XmlData.Combo3.EdwType.L.ToString();
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Writes the state flags and reaction times of each device input. It returns without
        /// changes when data or its EntriesData is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveWejscia(Combo3DeviceData data)
        {
            if (data == null || data.EntriesData == null)
            {
                return;
            }

            // Sets the SigOn flag of each input from its main checkbox.
            data.EntriesData.Set(EntryDescriptorEnum.Edw, EntryStateEnum.SigOn, this.chb_wejsciedss.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Trailer, EntryStateEnum.SigOn, this.chb_wejscienaczepy.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Attack, EntryStateEnum.SigOn, this.chb_wejscienapadowe.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.DCMeasure, EntryStateEnum.SigOn, this.chb_wejscieniskiegozasilania.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Cargo, EntryStateEnum.SigOn, this.chb_wejscieprzedzialuladunkowego.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.DriveTypeButton, EntryStateEnum.SigOn, this.chb_wejscieprzyciskutypujazdy.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.InternalBattery, EntryStateEnum.SigOn, this.chb_webateria.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Engine, EntryStateEnum.SigOn, this.chb_wesilnik.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Ignition, EntryStateEnum.SigOn, this.chb_westacyjka.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Siren, EntryStateEnum.SigOn, this.chb_wesyrena.Checked);

            // Sets the SigOff flag of each input from its inversion checkbox.
            data.EntriesData.Set(EntryDescriptorEnum.Edw, EntryStateEnum.SigOff, this.chb_odwrocwedss.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Trailer, EntryStateEnum.SigOff, this.chb_odwrocwejscienaczepy.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Attack, EntryStateEnum.SigOff, this.chb_odwrocwejscienapadowe.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.DCMeasure, EntryStateEnum.SigOff, this.chb_odwrocweniskiegozasilania.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Cargo, EntryStateEnum.SigOff, this.chb_odwrocwejscieprzedzialu.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.DriveTypeButton, EntryStateEnum.SigOff, this.chb_odwrocwejscieprzcciskutypujazdy.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.InternalBattery, EntryStateEnum.SigOff, this.chb_odwrocwebateria.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Engine, EntryStateEnum.SigOff, this.chb_odwrocwesilnik.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Ignition, EntryStateEnum.SigOff, this.chb_odwrocwestacyjka.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Siren, EntryStateEnum.SigOff, this.chb_odwrocwesyrena.Checked);

            // Sets the TimerOn flag of each input from its timer checkbox.
            data.EntriesData.Set(EntryDescriptorEnum.Edw, EntryStateEnum.TimerOn, this.chb_ti_wejsciedss.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Trailer, EntryStateEnum.TimerOn, this.chb_ti_wejscienaczepy.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Attack, EntryStateEnum.TimerOn, this.chb_ti_wejscienapadowe.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.DCMeasure, EntryStateEnum.TimerOn, this.chb_ti_niskiezasilanie.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Cargo, EntryStateEnum.TimerOn, this.chb_ti_przedzialuladunkowego.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.DriveTypeButton, EntryStateEnum.TimerOn, this.chb_ti_weprzyciskutypujazdy.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.InternalBattery, EntryStateEnum.TimerOn, this.chb_ti_webateria.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Engine, EntryStateEnum.TimerOn, this.chb_ti_wesilnik.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Ignition, EntryStateEnum.TimerOn, this.chb_ti_westacyjka.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Siren, EntryStateEnum.TimerOn, this.chb_ti_wesyrena.Checked);

            // The Alarm flag is written only when the input's SigOn checkbox is unticked, and it
            // is stored as the negation of the alarm checkbox. While SigOn is ticked, the previous
            // Alarm value is kept.
            if (this.chb_wejsciedss.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.Edw, EntryStateEnum.Alarm, !this.chb_alarmwedss.Checked);
            }
            if (this.chb_wejscienaczepy.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.Trailer, EntryStateEnum.Alarm, !this.chb_alarmwenaczepy.Checked);
            }
            if (this.chb_wejscienapadowe.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.Attack, EntryStateEnum.Alarm, !this.chb_alarmwenapadowe.Checked);
            }
            if (this.chb_wejscieniskiegozasilania.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.DCMeasure, EntryStateEnum.Alarm, !this.chb_alarmweniskiegozasilania.Checked);
            }
            if (this.chb_wejscieprzedzialuladunkowego.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.Cargo, EntryStateEnum.Alarm, !this.chb_alarmweprzedzialuladunkowego.Checked);
            }
            if (this.chb_wejscieprzyciskutypujazdy.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.DriveTypeButton, EntryStateEnum.Alarm, !this.chb_alarmweprzyciskutypujazdy.Checked);
            }
            if (this.chb_webateria.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.InternalBattery, EntryStateEnum.Alarm, !this.chb_alarmwebateria.Checked);
            }
            if (this.chb_wesilnik.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.Engine, EntryStateEnum.Alarm, !this.chb_alarmwesilnik.Checked);
            }
            if (this.chb_westacyjka.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.Ignition, EntryStateEnum.Alarm, !this.chb_alarmwestacyjka.Checked);
            }
            if (this.chb_wesyrena.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.Siren, EntryStateEnum.Alarm, !this.chb_alarmwesyrena.Checked);
            }
            // Reaction times are divided by 100 and truncated to a byte, e.g. 1500 becomes 15 and
            // 150 becomes 1. The explicit decimal-to-byte conversion throws OverflowException for
            // results above 255, that is, spinner values of 25600 or more.
            data.EntriesData.WaitSignals_DSS = (byte)(nud_czasreakcjinawedss.Value / 100);
            data.EntriesData.WaitgSignals_Trailer = (byte)(nud_czasreakcjinawenaczepa.Value / 100);
            data.EntriesData.WaitSignals_Attack = (byte)(nud_czasreakcjinawenapadowe.Value / 100);
            data.EntriesData.WaitSignals_LowPower = (byte)(nud_czasreakcjinaweniskiezasilanie.Value / 100);
            data.EntriesData.WaitSignals_Cargo = (byte)(nud_czasreakcjinaweprzedzial.Value / 100);
            data.EntriesData.WaitSignals_DriveTypeButton = (byte)(nud_czasreakcjinaweprzyciskutypujazdy.Value / 100);
            data.EntriesData.WaitSignals_InternalBattery = (byte)(nud_czasreakcjinawebateria.Value / 100);
            // The EDW wait time is read from its own spinner, separate from the DSS one used for
            // WaitSignals_DSS.
            data.EntriesData.WaitSignals_EDW = (byte)(nud_czasreakcjinaweedw.Value / 100);
            data.EntriesData.WaitSignals_Engine = (byte)(nud_czasreakcjinawesilnik.Value / 100);
            data.EntriesData.WaitSignals_Ignition = (byte)(nud_czasreakcjinawestacyjka.Value / 100);
            data.EntriesData.WaitSignals_Siren = (byte)(nud_czasreakcjinawesyrena.Value / 100);
        }

        /// <summary>
        /// Copies the GSM, GPRS, server and phone settings. comData and data.CommunicationData
        /// refer to the same object, so both names write to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveKomunikacja(Combo3DeviceData data)
        {
            Combo3CommunicationData comData = data.CommunicationData;
            // The form's allow checkboxes are stored negated as Off or NoRoaming flags, e.g.
            // ticking GPRS allowed stores GPRSOff false.
            data.GsmData.GPRSOff = !this.chb_allow_gprs.Checked;
            data.GsmData.GPRSNoRoaming = !this.chb_roaming_gprs.Checked;
            data.GsmData.GPRSContinuous = this.chb_continous_gprs.Checked;
            data.GsmData.GSMOff = !this.chb_enableGsm.Checked;
            data.GsmData.GSMNoRoaming = !this.chb_roamingGsm.Checked;
            data.GsmData.VoiceON = this.chb_voice.Checked;
            data.GsmData.AcceptAllIncomingCalls = this.chbAcceptAllIncomingCalls.Checked;
            comData.GPRSServerIP = this.txb_apn_ipport.Text.Split(':').Length > 1 ? this.txb_apn_ipport.Text.Split(':')[0] : string.Empty;
            comData.GPRSServerPort = this.txb_apn_ipport.Text.Split(':').Length > 1 ? this.txb_apn_ipport.Text.Split(':')[1] : string.Empty;
            comData.GPRSFixServerIP = this.txb_apn_fixedipport.Text.Split(':').Length > 1 ? this.txb_apn_fixedipport.Text.Split(':')[0] : string.Empty;
            comData.GPRSFixServerPort = this.txb_apn_fixedipport.Text.Split(':').Length > 1 ? this.txb_apn_fixedipport.Text.Split(':')[1] : string.Empty;
            comData.ServerPhone = this.txb_apn_telephone.Text;
            comData.APN = this.txb_apn_name.Text;
            comData.APNPasswd = this.txb_apn_password.Text;
            comData.APNUser = this.txb_apn_user.Text;
            comData.AccessCode = this.txb_device_password.Text;
            comData.GSMPIN = this.tb_gsmPin.Text;
            // The alternative server uses the same host:port split as the primary one.
            comData.GPRSServerIPAlt = this.txb_apn_ipport_second.Text.Split(':').Length > 1 ? this.txb_apn_ipport_second.Text.Split(':')[0] : string.Empty;
            comData.GPRSServerPortAlt = this.txb_apn_ipport_second.Text.Split(':').Length > 1 ? this.txb_apn_ipport_second.Text.Split(':')[1] : string.Empty;
            comData.SMSRepeatTime = (short)this.nud_smsspace.Value;
            data.CommunicationData.GSMSMSnumbers = this.tb_gsmSmsNumbers.Text;
            data.CommunicationData.GSMNumbers0 = this.tb_gsmNumbers0.Text;
            data.CommunicationData.GSMNumbers1 = this.tb_gsmNumbers1.Text;
            data.CommunicationData.GSMNumbers2 = this.tb_gsmNumbers2.Text;
            data.CommunicationData.GSMNumbers3 = this.tb_gsmNumbers3.Text;
            data.CommunicationData.Phone1 = this.tb_phone1.Text;
            data.CommunicationData.Phone2 = this.tb_phone2.Text;
            data.CommunicationData.Phone3 = this.tb_phone3.Text;
            data.CommunicationData.Phone4 = this.tb_phone4.Text;
            data.CommunicationData.Phone1SMS = this.chbPhone1.Checked;
            data.CommunicationData.Phone2SMS = this.chbPhone2.Checked;
            data.CommunicationData.Phone3SMS = this.chbPhone3.Checked;
            data.CommunicationData.Phone4SMS = this.chbPhone4.Checked;
            data.CommunicationData.RoamingSMS = this.chb_roamingSMS.Checked;
            data.CommunicationData.CountryMCC = this.tb_HomeNetworkCode.Text;
            // The spinner value is truncated to an int.
            data.CommunicationData.RoamingSmsTime = (int)this.nud_HomeNetwork.Value;
            // SMSOnRoaming follows the home-network checkbox on the GSM settings. The MCC text and
            // the roaming SMS time go to CommunicationData.
            data.GsmData.SMSOnRoaming = this.cb_HomeNetwork.Checked;
        }

        #endregion //zapisywanie do konfiguracji
    }
}
