/*
 * Copies a Combo3DeviceData snapshot into the form's controls. UpdateControls is the entry point:
 * it moves itself onto the UI thread, then feeds the fuel chart and CAN expander, refreshes the
 * status strip, and calls the input, status, communication and configuration fillers in that
 * order. Each filler returns early when its own section of the snapshot is null, so partial data
 * leaves the matching controls unchanged. Numeric boxes go through trySetNumericUpDownValue, so an
 * out-of-range value is logged instead of stopping the load. Version details in the status strip
 * come from currentDevice when it is set, otherwise from the snapshot's VersionData.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.Combo3;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Development.Translator;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo3Frame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        #region Public Methods

        /// <summary>
        /// Thread-safe refresh of every Combo3 control: a call from a worker thread is re-posted to
        /// the UI thread through tryBeginInvoke with the same data and returns at once, so the
        /// controls are filled later. A null snapshot is ignored. Any exception from the steps
        /// below shows one translated message box and is logged through DeviceManager. Steps after
        /// the failing one are skipped, so the form can be left part-updated.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void UpdateControls(Combo3DeviceData data)
        {
            if (!this.InvokeRequired)
            {
                if (data != null)
                {
                    try
                    {
                        // Chart and expander get the whole snapshot before the Init* methods run,
                        // so they refresh even if a later step throws.
                        fuelChartControl.DeviceData = data;
                        canExpanderControl.SetCanExpanderData(data);

                        // A connected device is the source of the strip's version fields; without
                        // one, the overload reads the version block carried in the snapshot
                        // itself.
                        if (currentDevice != null)
                        {
                            UpdateStatusStrip();
                        }
                        else
                        {
                            UpdateStatusStrip(status_strip, data.VersionData);
                        }

                        InitWejscia(data);
                        InitStatus(data);
                        InitCommunication(data);
                        InitConfiguration(data);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(DbTranslator.Translate("Data error has occured!"));
                        DeviceManager.instance().LogError(ex);
                    }
                }
            }
            else
            {
                tryBeginInvoke(() => { this.UpdateControls(data); });
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Writes the connected device's version fields into the named status strip items and marks
        /// the connection as connected. It returns without changes when currentDevice is null, and
        /// it reads currentDevice as a Combo3Device. Version numbers arrive as scaled integers:
        /// hardware, software type and software version are divided by 100, and loader by 10. The
        /// result is printed with two decimals, with any comma swapped for a dot so the text does
        /// not depend on the culture. Example: hardware 215 shows "2.15", and loader 12 shows
        /// "1.20".
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void UpdateStatusStrip()
        {
            if (currentDevice == null)
            {
                return;
            }

            // dane o wersji urządzenia:
            status_strip.Items["hard"].Text = Convert.ToDecimal(((Combo3Device)currentDevice).DeviceVersionData.GetHardwareVersion() / 100.0).ToString("0.00").Replace("\x002C", "\x002E");
            // Same /100 scaling as the hardware field; for example, a raw 301 shows "3.01".
            status_strip.Items["soft"].Text = Convert.ToDecimal(((Combo3Device)currentDevice).DeviceVersionData.GetSoftwareType() / 100.0).ToString("0.00").Replace("\x002C", "\x002E");
            status_strip.Items["vsoft"].Text = Convert.ToDecimal(((Combo3Device)currentDevice).DeviceVersionData.GetSoftwareVersion() / 100.0).ToString("0.00").Replace("\x002C", "\x002E");
            // Loader uses a /10 scale, yet still prints two decimals, so 15 shows "1.50".
            status_strip.Items["loader"].Text = Convert.ToDecimal(((Combo3Device)currentDevice).DeviceVersionData.GetLoaderVersion() / 10.0).ToString("0.00").Replace("\x002C", "\x002E");
            // Keeps only the first ten characters of the release date's string form, which drops
            // any time part that follows.
            status_strip.Items["date"].Text = Convert.ToString(((Combo3Device)currentDevice).DeviceVersionData.GetRelaseDate()).Substring(0, 10);

            // Connection is marked as connected and green whenever this method gets past the null
            // check; nothing here sets another state.
            var communicationStatus = DbTranslator.Translate("connected");

            status_strip.Items["connection"].Text = communicationStatus;
            status_strip.Items["connection"].BackColor = Color.LightGreen;

            // A serial number of zero is made to stand out in bold red; any other value resets the
            // item to regular black, so a device change clears the highlight.
            if (Convert.ToDecimal(((Combo3Device)currentDevice).DeviceVersionData.GetSerialNumber()) == 0)
            {
                status_strip.Items["sn"].Font = new Font(this.Font, FontStyle.Bold);
                status_strip.Items["sn"].ForeColor = Color.Red;
            }
            else
            {
                status_strip.Items["sn"].Font = new Font(this.Font, FontStyle.Regular);
                status_strip.Items["sn"].ForeColor = Color.Black;
            }

            // Serial is printed with no decimal places, so a value of 12345 shows "12345".
            status_strip.Items["sn"].Text = Convert.ToDecimal(((Combo3Device)currentDevice).DeviceVersionData.GetSerialNumber()).ToString("0").Replace("\x002C", "\x002E");
        }

        /// <summary>
        /// Fills the GSM/GPRS, device option and server fields. It returns early only when the
        /// snapshot or its CommunicationData is null. The GsmData and ConfigData sections are then
        /// read directly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void InitCommunication(Combo3DeviceData data)
        {
            if (data == null || data.CommunicationData == null)
                return;

            Combo3CommunicationData communicationData = data.CommunicationData;

            // Device flags are stored in the negative ("Off", "NoRoaming"), so they are inverted
            // to make a ticked box mean enabled. For example, GPRSOff = true leaves "allow GPRS"
            // unticked.
            chb_allow_gprs.Checked = !data.GsmData.GPRSOff;
            chb_roaming_gprs.Checked = !data.GsmData.GPRSNoRoaming;
            chb_continous_gprs.Checked = data.GsmData.GPRSContinuous;

            chb_enableGsm.Checked = !data.GsmData.GSMOff;
            chb_roamingGsm.Checked = !data.GsmData.GSMNoRoaming;

            chb_keyboard.Checked = data.ConfigData.Keyboard;
            chb_charger.Checked = data.ConfigData.Charger;
            chb_accessBeep.Checked = data.ConfigData.AccessBeep;

            chb_uart1.Checked = data.ConfigData.UartSW1;
            chb_uart2.Checked = data.ConfigData.UartSW2;
            chb_uart3.Checked = data.ConfigData.UartSW3;

            chb_engineSimulate.Checked = data.ConfigData.EngineSimulate;

            // The fixed server field stays empty only when both IP and port are empty; if just one
            // is set it is shown with ":" beside an empty part.
            txb_apn_fixedipport.Text = String.IsNullOrEmpty(communicationData.GPRSFixServerIP)
                 && String.IsNullOrEmpty(communicationData.GPRSFixServerPort) ? String.Empty :
                 communicationData.GPRSFixServerIP + ":" + communicationData.GPRSFixServerPort;

            txb_apn_name.Text = communicationData.APN;
            // The main server is always shown as "IP : port", so empty values give ":" rather
            // than an empty box.
            txb_apn_ipport.Text = communicationData.GPRSServerIP + ":" + communicationData.GPRSServerPort;
            txb_apn_telephone.Text = communicationData.ServerPhone;
            txb_apn_password.Text = communicationData.APNPasswd;
            txb_apn_user.Text = communicationData.APNUser;
            txb_device_password.Text = communicationData.AccessCode;

            // The alternate server follows the fixed-server rule: empty only when both its IP and
            // port are empty.
            txb_apn_ipport_second.Text = String.IsNullOrEmpty(communicationData.GPRSServerIPAlt)
                && String.IsNullOrEmpty(communicationData.GPRSServerPortAlt) ?
                String.Empty : communicationData.GPRSServerIPAlt + ":" + communicationData.GPRSServerPortAlt;

            // SMS repeat time goes through the guarded setter, so a value outside the box's range
            // is logged with a translated message and the box keeps its previous value.
            trySetNumericUpDownValue(nud_smsspace, communicationData.SMSRepeatTime,
                DbTranslator.Translate("Can't set value " + "\x0022" + "SMS Repeat time" + "\x0022"));

            tb_gsmSmsNumbers.Text = data.CommunicationData.GSMSMSnumbers;

            tb_gsmPin.Text = data.CommunicationData.GSMPIN;

            tb_gsmNumbers0.Text = data.CommunicationData.GSMNumbers0;
            tb_gsmNumbers1.Text = data.CommunicationData.GSMNumbers1;
            tb_gsmNumbers2.Text = data.CommunicationData.GSMNumbers2;
            tb_gsmNumbers3.Text = data.CommunicationData.GSMNumbers3;

            tb_phone1.Text = data.CommunicationData.Phone1;
            tb_phone2.Text = data.CommunicationData.Phone2;
            tb_phone3.Text = data.CommunicationData.Phone3;
            tb_phone4.Text = data.CommunicationData.Phone4;

            chbPhone1.Checked = data.CommunicationData.Phone1SMS;
            chbPhone2.Checked = data.CommunicationData.Phone2SMS;
            chbPhone3.Checked = data.CommunicationData.Phone3SMS;
            chbPhone4.Checked = data.CommunicationData.Phone4SMS;

            chb_roamingSMS.Checked = data.CommunicationData.RoamingSMS;

            chb_voice.Checked = data.GsmData.VoiceON;
            chbAcceptAllIncomingCalls.Checked = data.GsmData.AcceptAllIncomingCalls;

            tb_HomeNetworkCode.Text = data.CommunicationData.CountryMCC;

            // Roaming SMS time uses the shared out-of-bounds message from ComboDeviceMessage
            // instead of a field-specific one.
            trySetNumericUpDownValue(nud_HomeNetwork, data.CommunicationData.RoamingSmsTime,
                ComboDeviceMessage.Instance.OutOfBoundsException);

            cb_HomeNetwork.Checked = data.GsmData.SMSOnRoaming;
        }

        /// <summary>
        /// Shows output channel states, counters, install date and working time. It returns early
        /// when the snapshot or its StatusData is null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void InitStatus(Combo3DeviceData data)
        {
            if (data == null || data.StatusData == null)
                return;

            Combo3StatusData statusData = data.StatusData;

            chb_wyjscie1aktywne.Checked = statusData.OutputChannel1;
            chb_wyjscie2aktywne.Checked = statusData.OutputChannel2;
            chb_uspienie.Checked = statusData.OutputStop;

            // InitStatusAsync runs with the same snapshot after the output boxes are set and
            // before the counter and date texts.
            InitStatusAsync(data);

            txb_liczbazalaczenurzadzenia.Text =
                statusData.StartCount.ToString() ?? "";

            txb_datainstalacji.Text =
                statusData.InstallDate.ToString() ?? "";

            // GetWorkingTime formats the time and reports through the ref flag whether the text is
            // in days or hours. The flag starts true, so the day:hour label is used unless the
            // helper clears it.
            bool daysVisible = true;
            txb_czaspracyurzadzenia.Text = Util.GetWorkingTime(statusData.WorkingTime, ref daysVisible);

            if (daysVisible)
                workingTimeLabel.Text = "Working time [day:hour]:";
            else
                workingTimeLabel.Text = "Working time [hour:min]:";

        }

        /// <summary>
        /// Sets the input configuration controls. Each input (DSS, trailer, attack, low power,
        /// cargo, drive type button, internal battery, EDW, engine, ignition, siren) has one config
        /// word, read four times through Combo3EntriesData.Get for the SigOn, SigOff, TimerOn and
        /// Alarm states. It also sets one wait-time box per input. It returns early when the
        /// snapshot or its EntriesData is null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void InitWejscia(Combo3DeviceData data)
        {
            if (data == null || data.EntriesData == null)
                return;

            // First group: one box per input, ticked when its config word reports SigOn.
            chb_wejsciedss.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_DSS, EntryStateEnum.SigOn);
            chb_wejscienaczepy.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Trailer, EntryStateEnum.SigOn);
            chb_wejscienapadowe.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Attack, EntryStateEnum.SigOn);
            chb_wejscieniskiegozasilania.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_LowPower, EntryStateEnum.SigOn);
            chb_wejscieprzedzialuladunkowego.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Cargo, EntryStateEnum.SigOn);
            chb_wejscieprzyciskutypujazdy.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_DriveTypeButton, EntryStateEnum.SigOn);
            chb_webateria.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_InternalBattery, EntryStateEnum.SigOn);
            chb_weedw.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_EDW, EntryStateEnum.SigOn);
            chb_wesilnik.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Engine, EntryStateEnum.SigOn);
            chb_westacyjka.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Ignition, EntryStateEnum.SigOn);
            chb_wesyrena.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Siren, EntryStateEnum.SigOn);

            // Second group reads the same config words for the SigOff state. A box ticks only when
            // that flag is reported, whatever the SigOn result.
            chb_odwrocwejscienaczepy.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Trailer, EntryStateEnum.SigOff);
            chb_odwrocwejscienapadowe.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Attack, EntryStateEnum.SigOff);
            chb_odwrocwejscieprzcciskutypujazdy.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_DriveTypeButton, EntryStateEnum.SigOff);
            chb_odwrocwejscieprzedzialu.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Cargo, EntryStateEnum.SigOff);
            chb_odwrocwedss.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_DSS, EntryStateEnum.SigOff);
            chb_odwrocweniskiegozasilania.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_LowPower, EntryStateEnum.SigOff);
            chb_odwrocwebateria.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_InternalBattery, EntryStateEnum.SigOff);
            chb_odwrocweedw.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_EDW, EntryStateEnum.SigOff);
            chb_odwrocwesilnik.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Engine, EntryStateEnum.SigOff);
            chb_odwrocwestacyjka.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Ignition, EntryStateEnum.SigOff);
            chb_odwrocwesyrena.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Siren, EntryStateEnum.SigOff);

            // Third group reads the TimerOn state of each input.
            chb_ti_niskiezasilanie.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_LowPower, EntryStateEnum.TimerOn);
            chb_ti_przedzialuladunkowego.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Cargo, EntryStateEnum.TimerOn);
            chb_ti_wejsciedss.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_DSS, EntryStateEnum.TimerOn);
            chb_ti_wejscienaczepy.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Trailer, EntryStateEnum.TimerOn);
            chb_ti_wejscienapadowe.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Attack, EntryStateEnum.TimerOn);
            chb_ti_weprzyciskutypujazdy.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_DriveTypeButton, EntryStateEnum.TimerOn);
            chb_ti_webateria.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_InternalBattery, EntryStateEnum.TimerOn);
            chb_ti_weedw.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_EDW, EntryStateEnum.TimerOn);
            chb_ti_wesilnik.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Engine, EntryStateEnum.TimerOn);
            chb_ti_westacyjka.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Ignition, EntryStateEnum.TimerOn);
            chb_ti_wesyrena.Checked = Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Siren, EntryStateEnum.TimerOn);

            // Alarm results are negated: a box is ticked when Get reports no Alarm state for that
            // input, and an input with the Alarm state set shows unticked.
            chb_alarmwedss.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_DSS, EntryStateEnum.Alarm);
            chb_alarmwenaczepy.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Trailer, EntryStateEnum.Alarm);
            chb_alarmwenapadowe.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Attack, EntryStateEnum.Alarm);
            chb_alarmweniskiegozasilania.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_LowPower, EntryStateEnum.Alarm);
            chb_alarmweprzedzialuladunkowego.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Cargo, EntryStateEnum.Alarm);
            chb_alarmweprzyciskutypujazdy.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_DriveTypeButton, EntryStateEnum.Alarm);
            chb_alarmwebateria.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_InternalBattery, EntryStateEnum.Alarm);
            chb_alarmweedw.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_EDW, EntryStateEnum.Alarm);
            chb_alarmwesilnik.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Engine, EntryStateEnum.Alarm);
            chb_alarmwestacyjka.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Ignition, EntryStateEnum.Alarm);
            chb_alarmwesyrena.Checked = !Combo3EntriesData.Get(data.EntriesData.ConfigSignals_Siren, EntryStateEnum.Alarm);

            // The translated note about the wait-signal multiple is built once and prefixed to
            // every wait-time error below, followed by a CR LF pair and the field name.
            var important = DbTranslator.Translate("Important - [Wait signals x 100ms] parameter should be set to multiple value of [delay - time of complete cicle] parameter");

            // Stored wait values are multiplied by 100 before display, so a stored 5 shows as 500.
            // A product above the box's Maximum is logged with the message for that field and
            // leaves the box unchanged.
            trySetNumericUpDownValue(nud_czasreakcjinawedss, data.EntriesData.WaitSignals_DSS * 100,
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on DSS signal" + "]" );

            trySetNumericUpDownValue(nud_czasreakcjinawenaczepa, data.EntriesData.WaitgSignals_Trailer * 100,
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on trailer signal" + "]");

            trySetNumericUpDownValue(nud_czasreakcjinawenapadowe, data.EntriesData.WaitSignals_Attack * 100,
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on attack signal" + "]");

            trySetNumericUpDownValue(nud_czasreakcjinaweniskiezasilanie, data.EntriesData.WaitSignals_LowPower * 100,
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on low power signal" + "]");

            trySetNumericUpDownValue(nud_czasreakcjinaweprzedzial, data.EntriesData.WaitSignals_Cargo * 100,
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on cargo signal" + "]");

            trySetNumericUpDownValue(nud_czasreakcjinaweprzyciskutypujazdy, data.EntriesData.WaitSignals_DriveTypeButton * 100,
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on drive type button signal" + "]");

            trySetNumericUpDownValue(nud_czasreakcjinawebateria, data.EntriesData.WaitSignals_InternalBattery * 100,
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on internal battery signal" + "]");

            trySetNumericUpDownValue(nud_czasreakcjinaweedw, data.EntriesData.WaitSignals_EDW * 100, 
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on EDW signal" + "]");

            trySetNumericUpDownValue(nud_czasreakcjinawesilnik, data.EntriesData.WaitSignals_Engine * 100, 
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on engine signal" + "]");

            trySetNumericUpDownValue(nud_czasreakcjinawestacyjka, data.EntriesData.WaitSignals_Ignition * 100,
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on ignition signal" + "]");

            trySetNumericUpDownValue(nud_czasreakcjinawesyrena, data.EntriesData.WaitSignals_Siren * 100,
                important + "\x000D" + "\x000A" + "for field" + " [" + "Wait time on siren signal" + "]");
        }

        /// <summary>
        /// Sets a NumericUpDown without letting a bad value escape. Assigning Value outside
        /// Minimum..Maximum throws, so the catch logs a new exception carrying only errorMessage
        /// and drops the original exception. The control keeps whatever value it had before, and
        /// the user sees nothing; the error goes only to the DeviceManager log.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void trySetNumericUpDownValue(NumericUpDown nud, decimal value, string errorMessage)
        {
            try
            {
                nud.Value = value;
            }
            catch (Exception)
            {
                DeviceManager.instance().LogError(new Exception(errorMessage));
            }
        }
        #endregion
    }
}
