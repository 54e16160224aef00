/*
 * Copies the values of the ComboCan configuration form's controls into a ComboCanDeviceData
 * object, and fills the controls and the status strip from device data in the other direction.
 * SaveKonfiguracja runs the save path: SaveConfiguration1, SaveConfiguration2, SaveConfiguration3,
 * then SaveEDW. getEdwType, getEdwWhenAlarm and getImpulsLost turn an EDW combo index into the
 * strings SaveEDW stores. SaveWejscia and SaveKomunikacja fill the entry and communication
 * sections on their own. UpdateControls runs the load path on the UI thread and hands the data to
 * the Init methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.XmlData.ComboCan;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Utils;
using Exception = System.Exception;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboCanFrame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveConfiguration1(ComboCanConfigData cData)
        {
            // The hide-private-position option is stored only while the card reader is enabled;
            // otherwise it is forced to false.
            cData.RideHidedPosition = cardReaderControl.CardReaderEnabled ? cardReaderControl.HidePrivatePosition : false;
            // The control value is multiplied by 60 and truncated, so 2.5 gives 150. The same rule
            // applies to both standby times below.
            cData.GPSTimeToStandby = (int)(((Double)nud_gps_sleep.Value) * 60.0);
            // The value is scaled by 1000 and then cast, so 11.5 becomes 11500. The result must
            // fit in a UInt16.
            cData.BatteryLow = (UInt16)(((Double)nud_punktdetekcjizasilaniarezerwowego.Value) * 1000.0);
            cData.RecorderStandbyTime = (int)(((Double)nud_czasrejstracjibezzaplonu.Value) * 60.0);
            cData.RecorderTime = (int)nud_czasrejestracjirekordow.Value;
            // Decimal times 100 is still decimal, so 12.5 becomes 1250. The explicit
            // decimal-to-UInt16 conversion throws OverflowException if the result falls outside
            // 0..65535.
            cData.EngineLevel12V = (UInt16)(nud_engine12V.Value * 100);
            cData.EngineLevel24V = (UInt16)(nud_engine24V.Value * 100);
            cData.MaxSpeed = (UInt16)nud_makspred.Value;
            cData.RoamingStandbyTime = (int)(((Double)nud_czasrejestracjiroamingbezzaplonu.Value) * 60.0);
            cData.RoamingRecorderTime = (int)nud_czasrejestracjiroaming.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveEDW(ComboCanConfigData cData)
        {
            // The branches below are tried in order, so a disabled EDW always wins. Index 6 of the
            // impulse combo means the wave type when the high/low radio button is selected.
            if (edwEnabled.Checked == false)
            {
                cData.EDWType = EdwType.None.ToString();
                cData.EDWCarName = string.Empty;
            }
            else if (edwHL.Checked == true && edwImpulsCombo.SelectedIndex == 6)
            {
                cData.EDWType = EdwType.CHL.ToString();
                cData.EDWTollerance = 12;
                cData.EDWFilter = 10;
                cData.EDWCarName = string.Empty;
            }
            else if (edwHL.Checked == true && edwImpulsCombo.SelectedIndex < 6)
            {
                cData.EDWType = getEdwType(edwImpulsCombo.SelectedIndex);
                cData.EDWWhen = getEdwWhenAlarm(edwImpulsCombo.SelectedIndex);
                cData.EDWFilter = 3;
                // The time is the combo position plus one, times 50, so index 0 gives 50 and index
                // 3 gives 200.
                cData.EDWTime = (edwTimeHL.SelectedIndex + 1) * 50;
                cData.EDWCarName = string.Empty;
            }
            else if (edwHL.Checked == true && edwImpulsCombo.SelectedIndex > 6)
            {
                cData.EDWType = EdwType.CAN.ToString();
                // Indices 7, 8 and 9 map to impulse 1, 2 and 3. Any other index gives an empty car
                // type.
                cData.EDWCarType = getImpulsLost(edwImpulsCombo.SelectedIndex);
                cData.EDWCarName = string.Empty;
                cData.EDWTime = (edwTimeHL.SelectedIndex + 1) * 50;
                cData.EDWCarName = string.Empty;
            }
            else if (edwCar.Checked == true)
            {
                cData.EDWType = EdwType.CAN.ToString();
                // This calls ToString on SelectedItem, so both the marque combo and the model
                // combo need a selection before saving.
                ComboCarData carData = GetCurrentComboCarData(edwCarMarque.SelectedItem.ToString(), edwCarModel.SelectedItem.ToString());
                if (carData != null)
                {
                    // A scratch config object receives the car's EDW XML through ConfigXml. The
                    // EDW car name and type are then read back from it. No other field of cData
                    // changes here.
                    ComboCanConfigData edwXml = new ComboCanConfigData();
                    edwXml.ConfigXml = carData.EdwXml;
                    cData.EDWCarName = edwXml.EDWCarName;
                    cData.EDWCarType = edwXml.EDWCarType;
                    cData.EDWCarId = carData.CarId;
                }
                else
                {
                    // When no car data is found, the same car type that index 7 of the impulse
                    // combo produces is stored.
                    cData.EDWCarName = "EDW car with one impuls lost";
                    cData.EDWCarType = "Impuls 1 lost EDW";
                }
            }

            // This flag is copied whichever branch ran. If EDW is enabled but neither radio button
            // is checked, it is the only EDW field written.
            cData.NeedSaveEDW = needSaveEdw;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getImpulsLost(int p)
        {
            // Only indices above 6 reach this method from SaveEDW.
            switch (p)
            {
                case 7: return "Impuls 1 lost EDW";
                case 8: return "Impuls 2 lost EDW";
                case 9: return "Impuls 3 lost EDW";
                default: return string.Empty;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveConfiguration2(ComboCanDeviceData data)
        {
            data.ConfigData.Keyboard = chb_keyboard.Checked;
            data.ConfigData.Charger = chb_charger.Checked;
            data.ConfigData.AccessBeep = chb_accessBeep.Checked;
            data.AccelerationData.AccidentDetect = chb_superTilt.Checked;
            data.AccelerationData.TrailDetect = chb_czujnikholowania.Checked; //Obsługa czujnika holowania

            // All three acceleration event flags follow the OR of the two detector checkboxes, so
            // ticking either one turns on all three.
            if (data.AccelerationData.AccidentDetect == true || data.AccelerationData.TrailDetect == true)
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

            // Each decimal-to-integer cast truncates toward zero and throws OverflowException when
            // the control value does not fit the target type.
            data.ConfigData.MinSignalLevel = (Int16)nud_minSignalLevel.Value;
            data.ConfigData.MicGain = (ushort)nud_micGain.Value;
            data.ConfigData.MicAttenuation = (ushort)nud_micAttenuation.Value;
            data.ConfigData.LoudGain = (ushort)nud_loudGain.Value;
            data.ConfigData.LspkAttn = (ushort)nud_lspkAttn.Value;

            data.ConfigData.RingToneVolume = (UInt16)nud_ringToneVolume.Value;
            data.ConfigData.RingToneType = (UInt16)nud_ringToneType.Value;
            data.ConfigData.SmartLockDisable = tb_smartLockDisable.Text;
            data.ConfigData.SmartLockEnable = tb_smartLockEnable.Text;
            // The value is scaled by 100 before the cast, so 11.8 becomes 1180.
            data.ConfigData.LowVACC = (ushort)(((Double)nud_lowVACC.Value) * 100.0);

            data.ConfigData.LogisticSize = (uint)nud_logisticSize.Value;

            // When turn detection is unchecked, the stored angle and time are left unchanged and
            // not reset.
            if(comboTurnDetect.Checked)
            {
                // Values above 255 throw OverflowException in this decimal-to-byte conversion.
                data.ConfigData.TurnDetectAngle = (byte)nud_turnDetectAngle.Value;
                data.ConfigData.TurnDetectTime = (byte)nud_turnDetectTime.Value;
            }
            data.ConfigData.LostFixes = (byte)nud_lostFixes.Value;
            data.ConfigData.AckTime = (ushort)nud_ackTime.Value;
            data.ConfigData.MaxVoiceDuration = (uint)nud_maxVoiceDuration.Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveConfiguration3(ComboCanDeviceData data)
        {
            // Only indices 0 to 2 are mapped. Any other index, such as -1 when nothing is
            // selected, keeps the previous ComboTerm. The rotate type below follows the same rule.
            if(comboTerm.SelectedIndex == 0)
                data.ConfigData.ComboTerm = ComboTermDescriptor.ComboTermDisabled;
            else if(comboTerm.SelectedIndex == 1)
                data.ConfigData.ComboTerm = ComboTermDescriptor.ComboTermBasic;
            else if(comboTerm.SelectedIndex == 2)
                data.ConfigData.ComboTerm = ComboTermDescriptor.ComboTermExtended;

            data.ConfigData.ComboTurnDetection = comboTurnDetect.Checked;
            if(comboRotateType.SelectedIndex == 0)
                data.ConfigData.ComboRotateType = ComboRotateType.Disabled;
            else if(comboRotateType.SelectedIndex == 1)
                data.ConfigData.ComboRotateType = ComboRotateType.IntegralRelative;
            else if(comboRotateType.SelectedIndex == 2)
                data.ConfigData.ComboRotateType = ComboRotateType.DifferentialRelative;
            data.ConfigData.ComboFindFix = comboFindFix.Checked;

            // The card configuration goes to ConfigData, while the tachograph address, port and
            // prefix from the card reader control go to CommunicationData.
            data.ConfigData.CardCfg = cardReaderControl.CardCfg;
            data.CommunicationData.TachographIP = cardReaderControl.TachographIP;
            data.CommunicationData.TachographPort = cardReaderControl.TachographPort;
            data.CommunicationData.TachographPrefix = cardReaderControl.TachographPrefix;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveKonfiguracja(ComboCanDeviceData data)
        {
            // If ConfigData is null, a new object is created here. It is not assigned back to
            // data, so only SaveConfiguration1 and SaveEDW write to it.
            ComboCanConfigData cData = (data.ConfigData == null) ? new ComboCanConfigData() : data.ConfigData;
            try
            {
                // SaveConfiguration2 reads comboTurnDetect directly rather than the
                // ComboTurnDetection field set in SaveConfiguration3, so the order of these two
                // calls does not change their results.
                SaveConfiguration1(cData);

                SaveConfiguration2(data);

                SaveConfiguration3(data);

                SaveEDW(cData);
            }
            catch (System.Exception)
            {

                // The bare throw passes the exception on to the caller with its original stack
                // trace.
                throw;
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getEdwWhenAlarm(int p)
        {
            const string w_alarmie = "Alarm EDW on alarm";
            const string w_zamknieciu = "Alarm EDW on unlocked";
            const string zawsze = "Alarm EDW on all";

            // Indices come in pairs that share an alarm mode: 0–1 on alarm, 2–3 always, 4–5 on
            // unlock. Combined with getEdwType, index 3 gives type L on all.
            switch (p)
            {
                case 0: return w_alarmie;
                case 1: return w_alarmie;
                case 2: return zawsze;
                case 3: return zawsze;
                case 4: return w_zamknieciu;
                case 5: return w_zamknieciu;
                default: return string.Empty;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getEdwType(int p)
        {
            // The type alternates H and L across the index pairs of getEdwWhenAlarm, so even
            // indices give H and odd indices give L.
            switch (p)
            {
                case 0: return EdwType.H.ToString();
                case 1: return EdwType.L.ToString();
                case 2: return EdwType.H.ToString();
                case 3: return EdwType.L.ToString();
                case 4: return EdwType.H.ToString();
                case 5: return EdwType.L.ToString();
                default: return string.Empty;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveWejscia(ComboCanDeviceData data)
        {
            // Nothing is written when there is no device data or no entries section.
            if (data == null || data.EntriesData == null) return;

            // Each Set call stores one checkbox as a flag for one entry and one state. The SigOn,
            // SigOff, TimerOn and Alarm groups below are independent of each other.
            data.EntriesData.Set(EntryDescriptorEnum.DCMeasure, EntryStateEnum.SigOn, chb_wejscieniskiegozasilania.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.InternalBattery, EntryStateEnum.SigOn, chb_webateria.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Engine, EntryStateEnum.SigOn, chb_wesilnik.Checked);

            data.EntriesData.Set(EntryDescriptorEnum.DCMeasure, EntryStateEnum.SigOff, chb_odwrocweniskiegozasilania.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.InternalBattery, EntryStateEnum.SigOff, chb_odwrocwebateria.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Engine, EntryStateEnum.SigOff, chb_odwrocwesilnik.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Siren, EntryStateEnum.SigOff, chb_odwrocwesyrena.Checked);

            data.EntriesData.Set(EntryDescriptorEnum.DCMeasure, EntryStateEnum.TimerOn, chb_ti_niskiezasilanie.Checked); 
            data.EntriesData.Set(EntryDescriptorEnum.InternalBattery, EntryStateEnum.TimerOn, chb_ti_webateria.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Engine, EntryStateEnum.TimerOn, chb_ti_wesilnik.Checked);
            data.EntriesData.Set(EntryDescriptorEnum.Siren, EntryStateEnum.TimerOn, chb_ti_wesyrena.Checked);

            // The Alarm flag is written only while the matching SigOn checkbox is unchecked, and
            // it stores the inverse of the alarm checkbox. For example, engine unchecked with its
            // alarm box checked stores Alarm false. When SigOn is checked, the Alarm value already
            // in the data is kept.
            if (chb_wejscieniskiegozasilania.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.DCMeasure, EntryStateEnum.Alarm, !chb_alarmweniskiegozasilania.Checked);
            }
            if (chb_webateria.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.InternalBattery, EntryStateEnum.Alarm, !chb_alarmwebateria.Checked);
            }
            if (chb_wesilnik.Checked == false)
            {
                data.EntriesData.Set(EntryDescriptorEnum.Engine, EntryStateEnum.Alarm, !chb_alarmwesilnik.Checked);
            }
            // The siren has no SigOn checkbox, so its Alarm flag is always written.
            data.EntriesData.Set(EntryDescriptorEnum.Siren, EntryStateEnum.Alarm, !chb_alarmwesyrena.Checked);


            //Tabela wait_signals (Czas reakcji na)

            data.EntriesData.WaitSignals_Attack = (byte)(((Decimal)nud_czasreakcjinawenapadowe.Value) / 100);
            // Each reaction time is divided by 100 in decimal and truncated to a byte, so 250
            // gives 2 and 1500 gives 15. Values of 25600 or more throw OverflowException.
            data.EntriesData.WaitSignals_LowPower = (byte)(((Decimal)nud_czasreakcjinaweniskiezasilanie.Value) / 100);
            data.EntriesData.WaitSignals_DriveTypeButton = (byte)(((Decimal)nud_czasreakcjinaweprzyciskutypujazdy.Value) / 100);
            data.EntriesData.WaitSignals_InternalBattery = (byte)(((Decimal)nud_czasreakcjinawebateria.Value) / 100);
            data.EntriesData.WaitSignals_EDW = (byte)(((Decimal)nud_czasreakcjinaweedw.Value) / 100);
            data.EntriesData.WaitSignals_Engine = (byte)(((Decimal)nud_czasreakcjinawesilnik.Value) / 100);
            data.EntriesData.WaitSignals_Ignition = (byte)(((Decimal)nud_czasreakcjinawestacyjka.Value) / 100);
            data.EntriesData.WaitSignals_Siren = (byte)(((Decimal)nud_czasreakcjinawesyrena.Value) / 100);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveKomunikacja(ComboCanDeviceData data)
        {
            // comData refers to the same object as data.CommunicationData, so writes through
            // either name land in one place.
            ComboCanCommunicationData comData = data.CommunicationData;

            // The Off and NoRoaming flags store the inverse of their allow or enable checkboxes,
            // while Continuous, Voice and AcceptAllIncomingCalls are stored as checked.
            data.GsmData.GPRSOff = !chb_allow_gprs.Checked;
            data.GsmData.GPRSNoRoaming = !chb_roaming_gprs.Checked;
            data.GsmData.GPRSContinuous = chb_continous_gprs.Checked;
            data.GsmData.GSMOff = !chb_enableGsm.Checked;
            data.GsmData.GSMNoRoaming = !chb_roamingGsm.Checked;
            data.GsmData.VoiceON = chb_voice.Checked;
            data.GsmData.AcceptAllIncomingCalls = chbAcceptAllIncomingCalls.Checked;


            comData.GPRSServerIP = txb_apn_ipport.Text.Split(':').Length > 1 ? txb_apn_ipport.Text.Split(':')[0] : String.Empty;
            comData.GPRSServerPort = txb_apn_ipport.Text.Split(':').Length > 1 ? txb_apn_ipport.Text.Split(':')[1] : String.Empty;
            comData.GPRSFixServerIP = txb_apn_fixedipport.Text.Split(':').Length > 1 ? txb_apn_fixedipport.Text.Split(':')[0] : String.Empty;
            comData.GPRSFixServerPort = txb_apn_fixedipport.Text.Split(':').Length > 1 ? txb_apn_fixedipport.Text.Split(':')[1] : String.Empty;
            comData.ServerPhone = txb_apn_telephone.Text;
            comData.APN = txb_apn_name.Text;
            comData.APNPasswd = txb_apn_password.Text;
            comData.APNUser = txb_apn_user.Text;
            comData.AccessCode = txb_device_password.Text;
            comData.GSMPIN = tb_gsmPin.Text;
            comData.BTName = tb_BlueToothName.Text;
            comData.BTPin = tb_BlueToothPin.Text;

            comData.GPRSServerIPAlt = txb_apn_ipport_second.Text.Split(':').Length > 1 ? txb_apn_ipport_second.Text.Split(':')[0] : String.Empty;
            comData.GPRSServerPortAlt = txb_apn_ipport_second.Text.Split(':').Length > 1 ? txb_apn_ipport_second.Text.Split(':')[1] : String.Empty;
            // Casting to Int16 throws OverflowException for values outside -32768..32767.
            comData.SMSRepeatTime = (Int16)nud_smsspace.Value;

            data.CommunicationData.GSMSMSnumbers = tb_gsmSmsNumbers.Text;
            data.CommunicationData.GSMNumbers0 = tb_gsmNumbers0.Text;
            data.CommunicationData.GSMNumbers1 = tb_gsmNumbers1.Text;
            data.CommunicationData.GSMNumbers2 = tb_gsmNumbers2.Text;
            data.CommunicationData.GSMNumbers3 = tb_gsmNumbers3.Text;

            data.CommunicationData.Phone1 = tb_phone1.Text;
            data.CommunicationData.Phone2 = tb_phone2.Text;
            data.CommunicationData.Phone3 = tb_phone3.Text;
            data.CommunicationData.Phone4 = tb_phone4.Text;
            data.CommunicationData.Phone5 = tb_phone5.Text;

            data.CommunicationData.Phone1SMS = chbPhone1.Checked;
            data.CommunicationData.Phone2SMS = chbPhone2.Checked;
            data.CommunicationData.Phone3SMS = chbPhone3.Checked;
            data.CommunicationData.Phone4SMS = chbPhone4.Checked;

            data.CommunicationData.RoamingSMS = chb_roamingSMS.Checked;
            data.CommunicationData.BTName = tb_BlueToothName.Text;
            data.CommunicationData.BTPin = tb_BlueToothPin.Text;

            // Bluetooth is stored as an Off flag, so a checked box stores false.
            data.ConfigData.BTOff = (!chbBlueTooth.Checked);

            data.CommunicationData.CountryMCC = tb_HomeNetworkCode.Text;
            data.CommunicationData.RoamingSmsTime = (int)nud_HomeNetwork.Value;

            data.GsmData.SMSOnRoaming = cb_HomeNetwork.Checked;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateControls(ComboCanDeviceData data)
        {
            // When called from a thread other than the UI thread, this pass hands the same call
            // with the same data to tryBeginInvoke and does nothing else.
            if (this.InvokeRequired)
            {
                this.tryBeginInvoke(new Action(() => UpdateControls(data)));
            }
            else
            {
                if (data == null)
                {
                    return;
                }


                try
                {
                    //wykres paliwa
                    fuelChartControl.DeviceData = data;
                    canExpanderControl.SetCanExpanderData(data);
                    // With a connected device, the strip is built from its version data; otherwise
                    // the version data inside the supplied object is used.
                    if (currentDevice != null)
                        UpdateStatusStrip();
                    else
                        this.UpdateStatusStrip(status_strip, data.VersionData);

                    // Any exception in these steps skips the Init calls that follow it, shows a
                    // translated message and logs the exception, so the form may be only partly
                    // filled.
                    InitWejscia(data);
                    InitStatus(data);
                    InitCommunication(data);
                    InitConfiguration(data);
                }
                catch (System.Exception ee)
                {
                    MessageBox.Show(DbTranslator.Translate("There was an error to load the local configuration device, try again"));
                    DeviceManager.instance().LogError(ee);
                }
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void UpdateStatusStrip()
        {
            if (currentDevice == null) return;

            // The raw version is divided by 100 and formatted with "0.##", so 123 gives 1.23, 120
            // gives 1.2 and 100 gives 1. The dot is then replaced with a comma for the hardware
            // and software type fields.
            this.status_strip.Items["hard"].Text = Convert.ToDecimal(((ComboCanDevice)currentDevice).DeviceVersionData.GetHardwareVersion() / 100d).ToString("0.##").Replace(".", ",");
            this.status_strip.Items["soft"].Text = Convert.ToDecimal(((ComboCanDevice)currentDevice).DeviceVersionData.GetSoftwareType() / 100d).ToString("0.##").Replace(".", ",");
            // Here, and for the loader, the comma is replaced with a dot instead, so these fields
            // always show a dot. The loader is divided by 10 with one decimal, so 15 gives 1.5.
            this.status_strip.Items["vsoft"].Text = Convert.ToDecimal(((ComboCanDevice)currentDevice).DeviceVersionData.GetSoftwareVersion() / 100d).ToString("0.##").Replace(",", ".");
            this.status_strip.Items["loader"].Text = Convert.ToDecimal(((ComboCanDevice)currentDevice).DeviceVersionData.GetLoaderVersion() / 10d).ToString("0.#").Replace(",", ".");
            // Only the first 10 characters of the converted date are shown. Substring throws
            // ArgumentOutOfRangeException if the string is shorter than that.
            this.status_strip.Items["date"].Text = Convert.ToString(((ComboCanDevice)currentDevice).DeviceVersionData.GetRelaseDate()).Substring(0, 10);
            this.status_strip.Items["connection"].Text = DbTranslator.Translate("Combo CAN");
            this.status_strip.Items["sn"].BackColor = Color.LightGreen;
            // A serial number of zero is shown in bold red, and any other value in regular black.
            // A new Font is created on every call.
            if (Convert.ToDecimal(((ComboCanDevice)currentDevice).DeviceVersionData.GetSerialNumber()) == 0)
            {

                this.status_strip.Items["sn"].Font = new Font(this.Font, FontStyle.Bold);
                this.status_strip.Items["sn"].ForeColor = Color.Red;
            }
            else
            {

                this.status_strip.Items["sn"].Font = new Font(this.Font, FontStyle.Regular);
                this.status_strip.Items["sn"].ForeColor = Color.Black;
            }
            this.status_strip.Items["sn"].Text = Convert.ToDecimal(((ComboCanDevice)currentDevice).DeviceVersionData.GetSerialNumber()).ToString("0.#").Replace(",", ".");

        }
    }
}
