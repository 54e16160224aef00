/*
 * Event handlers for the Combo25 configuration form. They keep dependent checkboxes and text boxes
 * consistent with their parent controls, push GPS/GSM mode and diagnostic output changes to the
 * connected Combo25Device, and record user requests in UserDemandState only while no other request
 * is pending. Diagnostic input state flows from the device's OnEntriesChanged event through
 * InitInputs, which moves to the UI thread, feeds inputCache and paints a stability picture per
 * input. InitInputsStability repaints from the same cache under the same lock. SetDevice wires the
 * device events and trims the tab set; the database menu rebuilds the device image from every tab
 * before raising SaveToDb.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Data;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25Frame : ComboBaseForm, ICanEdwControlMediator
    {
        /// <summary>
        /// Shows either grp_gps or grp_gsm, never both, and writes the chosen mode into the
        /// device's GpsGsm flag. The cast needs currentDevice to be a Combo25Device, which
        /// SetDevice establishes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdb_statusgps_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_statusgps.Checked)
            {
                grp_gps.Visible = true;
                grp_gsm.Visible = false;
                ((Combo25Device)currentDevice).GpsGsm = true;
            }
            else
            {
                grp_gps.Visible = false;
                grp_gsm.Visible = true;
                ((Combo25Device)currentDevice).GpsGsm = false;
            }

            // The loading indicator and tabChanged are set together here, the same pair
            // tbc_properties_SelectedIndexChanged sets when entering the status tab.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            tabChanged = true;
        }

        /// <summary>
        /// While the parent checkbox is checked, its dependent checkboxes are disabled and forced
        /// off, so a disabled option can never stay selected. Unchecking the parent only re-enables
        /// them and leaves them cleared; the user must tick them again. The handlers below follow
        /// the same rule for their own groups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_wejscieniskiegozasilania_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscieniskiegozasilania.Checked)
            {
                chb_alarmweniskiegozasilania.Enabled = false;
                chb_ti_niskiezasilanie.Enabled = false;
                // The dependents are cleared after being disabled; setting Checked still works on
                // a disabled checkbox and still raises its own CheckedChanged.
                chb_alarmweniskiegozasilania.Checked = false;
                chb_ti_niskiezasilanie.Checked = false;
            }
            else
            {
                chb_alarmweniskiegozasilania.Enabled = true;
                chb_ti_niskiezasilanie.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as above, with three dependents, including the inversion checkbox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void chb_wejscienapadowe_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscienapadowe.Checked)
            {
                chb_alarmwenapadowe.Enabled = false;
                chb_ti_wejscienapadowe.Enabled = false;
                chb_odwrocwejscienapadowe.Enabled = false;
                chb_alarmwenapadowe.Checked = false;
                chb_ti_wejscienapadowe.Checked = false;
                chb_odwrocwejscienapadowe.Checked = false;
            }
            else
            {
                chb_alarmwenapadowe.Enabled = true;
                chb_ti_wejscienapadowe.Enabled = true;
                chb_odwrocwejscienapadowe.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for this group of three dependents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void chb_wejscienaczepy_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscienaczepy.Checked)
            {
                chb_alarmwenaczepy.Enabled = false;
                chb_ti_wejscienaczepy.Enabled = false;
                chb_odwrocwejscienaczepy.Enabled = false;
                chb_alarmwenaczepy.Checked = false;
                chb_ti_wejscienaczepy.Checked = false;
                chb_odwrocwejscienaczepy.Checked = false;
            }
            else
            {
                chb_alarmwenaczepy.Enabled = true;
                chb_ti_wejscienaczepy.Enabled = true;
                chb_odwrocwejscienaczepy.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule; the inversion checkbox here is chb_odwrocwejscieprzedzialu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void chb_wejscieprzedzialuladunkowego_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscieprzedzialuladunkowego.Checked)
            {
                chb_alarmweprzedzialuladunkowego.Enabled = false;
                chb_ti_przedzialuladunkowego.Enabled = false;
                chb_odwrocwejscieprzedzialu.Enabled = false;
                chb_alarmweprzedzialuladunkowego.Checked = false;
                chb_ti_przedzialuladunkowego.Checked = false;
                chb_odwrocwejscieprzedzialu.Checked = false;
            }
            else
            {
                chb_alarmweprzedzialuladunkowego.Enabled = true;
                chb_ti_przedzialuladunkowego.Enabled = true;
                chb_odwrocwejscieprzedzialu.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule with two dependents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void chb_wejscieedw_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscieedw.Checked)
            {
                chb_alarmweedw.Enabled = false;
                chb_ti_wejscieedw.Enabled = false;
                chb_alarmweedw.Checked = false;
                chb_ti_wejscieedw.Checked = false;
            }
            else
            {
                chb_alarmweedw.Enabled = true;
                chb_ti_wejscieedw.Enabled = true;
            }
        }

        /// <summary>
        /// Only the inversion checkbox depends on this input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void chb_wejscieprzyciskutypujazdy_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejscieprzyciskutypujazdy.Checked)
            {
                chb_odwrocwejscieprzcciskutypujazdy.Enabled = false;
                chb_odwrocwejscieprzcciskutypujazdy.Checked = false;
            }
            else
            {
                chb_odwrocwejscieprzcciskutypujazdy.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule with two dependents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void chb_wejsciedss_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_wejsciedss.Checked)
            {
                chb_alarmwedss.Enabled = false;
                chb_ti_wejsciedss.Enabled = false;
                chb_alarmwedss.Checked = false;
                chb_ti_wejsciedss.Checked = false;
            }
            else
            {
                chb_alarmwedss.Enabled = true;
                chb_ti_wejsciedss.Enabled = true;
            }
        }

        /// <summary>
        /// Only records the write request when none is pending. A click made while another request
        /// is outstanding is dropped, not queued.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void saveIntoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserDemandState == UserDemand.NONE)
            {
                UserDemandState = UserDemand.WRITE_FILE_INTO_DEVICE;
            }
        }

        /// <summary>
        /// A non-empty fixed APN name locks txb_apn_name. Emptying the fixed field unlocks it and
        /// also wipes its text, so any earlier manual entry is lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void txb_apnfixedname_TextChanged(object sender, EventArgs e)
        {
            if (txb_apnfixedname.Text.Length == 0)
            {
                txb_apn_name.Enabled = true;
                txb_apn_name.Text = "";
            }
            else
            {
                txb_apn_name.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as the APN name pair, applied to the IP/port fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void txb_apn_fixedipport_TextChanged(object sender, EventArgs e)
        {
            if (txb_apn_fixedipport.Text.Length == 0)
            {
                txb_apn_ipport.Text = "";
                txb_apn_ipport.Enabled = true;
            }
            else
            {
                txb_apn_ipport.Enabled = false;
            }
        }

        /// <summary>
        /// Does nothing unless something has subscribed to SaveToDb. Each tab's settings are copied
        /// into the current image, then the child controls write theirs, and the result replaces
        /// deviceData.DeviceImageData before the event is raised.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void zapiszDoBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveToDb != null)
            {
                Combo25DeviceImageData loc = (Combo25DeviceImageData)deviceData.DeviceImageData;
                SaveKomunikacja(loc);
                SaveWejscia(loc);
                SaveKonfiguracja(loc);
                SaveStatus(loc);
                // A local of the base type is needed because the child controls take ref
                // DeviceImageData, and C# does not let a Combo25DeviceImageData variable be passed
                // to a ref parameter of its base type.
                DeviceImageData oldLocImageData = loc;
                entriesMapping.WriteSettings(ref oldLocImageData);
                edwControl.GetEdwSettings(ref oldLocImageData);
                fuelChartControl.WriteToDeviceImage(ref oldLocImageData);
                canExpanderControl.GetCanExpanderData(ref oldLocImageData);
                // Serialising to bytes and parsing again yields a fresh Combo25DeviceImageData,
                // even if one of the calls above replaced the reference through its ref parameter.
                deviceData.DeviceImageData = new Combo25DeviceImageData(oldLocImageData.ToBytes());

                SaveToDb(deviceData.DeviceImageData, deviceData.DeviceVersionData);
            }
        }

        /// <summary>
        /// Enables exactly one of the output and input settings groups. The matching DISABLE_INPUTS
        /// or ENABLE_INPUTS request is recorded only when no request is pending. Otherwise the
        /// groups still switch but no request is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void rdb_dgn_output_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_dgn_output.Checked)
            {
                grp_dgn_outputsettings.Enabled = true;
                grp_dgn_inputsettings.Enabled = false;
                if (UserDemandState == UserDemand.NONE)
                {
                    this.UserDemandState = Combo25Frame.UserDemand.DISABLE_INPUTS;
                }
            }
            else
            {
                grp_dgn_outputsettings.Enabled = false;
                grp_dgn_inputsettings.Enabled = true;
                if (UserDemandState == UserDemand.NONE)
                {
                    this.UserDemandState = Combo25Frame.UserDemand.ENABLE_INPUTS;
                }
            }
        }

        /// <summary>
        /// While a request is pending the change is ignored: the checkbox toggles on screen but
        /// nothing is sent. Each call sends a single output, or none, not the set of all checked
        /// boxes. Unchecking sends an empty output list, except for chb_out_dioda, which sends
        /// DiodeBuzzer in both states.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void chb_dgn_out_CheckedChanged(object sender, EventArgs e)
        {
            if (UserDemandState != UserDemand.NONE) { return; }
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingOutput, true);
            CheckBox cb = (CheckBox)sender;
            try
            {
                if (cb.Checked == false)
                {
                    if (cb.Equals(chb_out_dioda)) { ((Combo25Device)currentDevice).SetDeviceOutput(Combo25Device.DeviceOutput.DiodeBuzzer); }
                    else { ((Combo25Device)currentDevice).SetDeviceOutput(new Combo25Device.DeviceOutput[0]); }
                }
                else
                {
                    if (sender.Equals(chb_out_ch1)) { ((Combo25Device)currentDevice).SetDeviceOutput(Combo25Device.DeviceOutput.CH1); }
                    else if (sender.Equals(chb_out_ch2)) { ((Combo25Device)currentDevice).SetDeviceOutput(Combo25Device.DeviceOutput.CH2); }
                    else if (sender.Equals(chb_out_stop)) { ((Combo25Device)currentDevice).SetDeviceOutput(Combo25Device.DeviceOutput.STOP); }
                    else if (sender.Equals(chb_out_buzzer)) { ((Combo25Device)currentDevice).SetDeviceOutput(Combo25Device.DeviceOutput.Buzzer); }
                    else if (sender.Equals(chb_out_dioda)) { ((Combo25Device)currentDevice).SetDeviceOutput(Combo25Device.DeviceOutput.DiodeBuzzer); }
                    else if (sender.Equals(chb_out_diodaGreen)) { ((Combo25Device)currentDevice).SetDeviceOutput(Combo25Device.DeviceOutput.DiodeGreen); }
                    else if (sender.Equals(chb_out_diodaRed)) { ((Combo25Device)currentDevice).SetDeviceOutput(Combo25Device.DeviceOutput.DiodeRed); }
                }
            }
            catch (Exception ex)
            {
                // Errors from the device are logged and swallowed so the loading form below still
                // closes.
                log.Error(ex);
            }
            LoadingDataInfoForm.CloseForm();
        }

        /// <summary>
        /// Subscribed to the device in SetDevice. It may fire off the UI thread, which InitInputs
        /// handles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void currentDevice_OnEntriesChanged(Combo25Device.DeviceInput[] activeInputs)
        {
            InitInputs(activeInputs);
        }

        /// <summary>
        /// Invoke is synchronous, so when called from another thread this returns only after the
        /// UI-thread run has finished. toInitInputsLock is shared with InitInputsStability, so
        /// cache updates and repaints never interleave.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitInputs(Combo25Device.DeviceInput[] activeInputs)
        {
            if (InvokeRequired)
            {
                base.Invoke(new InitInputsDelegateHandler(InitInputs), new Object[] { activeInputs });
                return;
            }

            lock (toInitInputsLock)
            {                
                List<Combo25Device.DeviceInput> activeInputsList = new List<Combo25Device.DeviceInput>(activeInputs);
                // Device inputs are passed as raw enum values. Form state from
                // getCurrentlySetInputsOnForm uses value+1 with a sign, so the cache receives two
                // encodings.
                int[] activeInputsIds = Array.ConvertAll(activeInputs, (Combo25Device.DeviceInput input) => { return (int) input; });
                int[] allInputsIds = Array.ConvertAll((Combo25Device.DeviceInput[])Enum.GetValues(typeof(Combo25Device.DeviceInput)), (Combo25Device.DeviceInput input) => { return (int) input; });
                // The form snapshot must be taken before initInputs overwrites the checkboxes with
                // the device's values, or the cache would compare the device state with itself.
                int[] currentlySetInputs = getCurrentlySetInputsOnForm();
                inputCache.AddInputs(activeInputsIds, allInputsIds, currentlySetInputs);
                initInputs(activeInputsList);
                // The stability map is keyed by raw enum value and must hold all eight inputs used
                // by initInputsPictures.
                Dictionary<int, bool> stableInputs = inputCache.AreStable(allInputsIds, currentlySetInputs);
                initInputsPictures(stableInputs);
            }
        }

        /// <summary>
        /// Returns exactly eight entries in a fixed order, one per diagnostic checkbox: enum
        /// value+1 when checked, its negation when unchecked. The +1 keeps a value of 0 signed. If
        /// Attack were 0, checked gives 1 and unchecked gives -1, whereas -0 would equal 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int[] getCurrentlySetInputsOnForm()
        {
            List<int> activeInputs = new List<int>();
            if(chb_dgn_in_attack.Checked) { activeInputs.Add((int) Combo25Device.DeviceInput.Attack + 1); } else  { activeInputs.Add(-((int)Combo25Device.DeviceInput.Attack + 1)); }
            if(chb_dgn_in_trailer.Checked) { activeInputs.Add((int) Combo25Device.DeviceInput.Trailer + 1); } else  { activeInputs.Add(-((int)Combo25Device.DeviceInput.Trailer + 1)); }
            if(chb_dgn_in_buggage.Checked) { activeInputs.Add((int) Combo25Device.DeviceInput.Luggage + 1); }  else { activeInputs.Add(-((int)Combo25Device.DeviceInput.Luggage + 1)); }
            if(chb_dgn_in_additional.Checked) { activeInputs.Add((int) Combo25Device.DeviceInput.Additional + 1); }   else { activeInputs.Add(-((int)Combo25Device.DeviceInput.Additional + 1)); }
            if(chb_dgn_in_ignition.Checked) { activeInputs.Add((int) Combo25Device.DeviceInput.Ignition + 1); }   else { activeInputs.Add(-((int)Combo25Device.DeviceInput.Ignition + 1)); }
            if(chb_dgn_in_driveType.Checked) { activeInputs.Add((int) Combo25Device.DeviceInput.Gear + 1); }  else { activeInputs.Add(-((int)Combo25Device.DeviceInput.Gear + 1)); }
            if(chb_dgn_in_dss.Checked) { activeInputs.Add((int) Combo25Device.DeviceInput.DSS + 1); } else { activeInputs.Add(-((int)Combo25Device.DeviceInput.DSS + 1)); }
            if(chb_dgn_in_alarm.Checked) { activeInputs.Add((int) Combo25Device.DeviceInput.AlarmInput + 1); }    else { activeInputs.Add(-((int)Combo25Device.DeviceInput.AlarmInput + 1)); }

            return activeInputs.ToArray();
        }

        /// <summary>
        /// Green marks a stable input and red an unstable one. Each of the eight keys is read
        /// directly, so a missing key throws KeyNotFoundException instead of being skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initInputsPictures(Dictionary<int, bool> stableInputs)
        {
            if(stableInputs[(int) Combo25Device.DeviceInput.Attack])
            {
                attackInputPicture.Image = green;
            }
            else
            {
                attackInputPicture.Image = red;
            }

            if(stableInputs[(int) Combo25Device.DeviceInput.Trailer])
            {
                trailerInputPicture.Image = green;
            }
            else
            {
                trailerInputPicture.Image = red;
            }

            if(stableInputs[(int) Combo25Device.DeviceInput.Luggage])
            {
                luggageInputPicture.Image = green;
            }
            else
            {
                luggageInputPicture.Image = red;
            }

            if(stableInputs[(int) Combo25Device.DeviceInput.Additional])
            {
                addInputPicture.Image = green;
            }
            else
            {
                addInputPicture.Image = red;
            }

            if(stableInputs[(int) Combo25Device.DeviceInput.Ignition])
            {
                ignitionInputPicture.Image = green;
            }
            else
            {
                ignitionInputPicture.Image = red;
            }

            if(stableInputs[(int) Combo25Device.DeviceInput.Gear])
            {
                driveTypeInputPicture.Image = green;
            }
            else
            {
                driveTypeInputPicture.Image = red;
            }

            if(stableInputs[(int) Combo25Device.DeviceInput.DSS])
            {
                dssInputPicture.Image = green;
            }
            else
            {
                dssInputPicture.Image = red;
            }

            if(stableInputs[(int) Combo25Device.DeviceInput.AlarmInput])
            {
                alarmInputPicture.Image = green;
            }
            else
            {
                alarmInputPicture.Image = red;
            }
        }

        /// <summary>
        /// Clears all eight checkboxes first, so inputs absent from the list end up unchecked.
        /// Duplicates and inputs outside these eight have no extra effect. Each assignment raises
        /// that checkbox's CheckedChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initInputs(List<Combo25Device.DeviceInput> activeInputsList)
        {
            chb_dgn_in_additional.Checked = false;
            chb_dgn_in_attack.Checked = false;
            chb_dgn_in_buggage.Checked = false;
            chb_dgn_in_alarm.Checked = false;
            chb_dgn_in_driveType.Checked = false;
            chb_dgn_in_dss.Checked = false;
            chb_dgn_in_ignition.Checked = false;
            chb_dgn_in_trailer.Checked = false;

            if (activeInputsList.Contains(Combo25Device.DeviceInput.Attack))        { chb_dgn_in_attack.Checked = true; }
            if (activeInputsList.Contains(Combo25Device.DeviceInput.Trailer))       { chb_dgn_in_trailer.Checked = true; }
            if (activeInputsList.Contains(Combo25Device.DeviceInput.Luggage))       { chb_dgn_in_buggage.Checked = true; }
            if (activeInputsList.Contains(Combo25Device.DeviceInput.Additional))    { chb_dgn_in_additional.Checked = true; }
            if (activeInputsList.Contains(Combo25Device.DeviceInput.Ignition))      { chb_dgn_in_ignition.Checked = true; }
            if (activeInputsList.Contains(Combo25Device.DeviceInput.Gear))          { chb_dgn_in_driveType.Checked = true; }
            if (activeInputsList.Contains(Combo25Device.DeviceInput.DSS))           { chb_dgn_in_dss.Checked = true; }
            if (activeInputsList.Contains(Combo25Device.DeviceInput.AlarmInput))    { chb_dgn_in_alarm.Checked = true; }
        }

        /// <summary>
        /// The argument is not read; the marshalled call passes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitInputsStability(object o)
        {
            if (InvokeRequired)
            {
                base.Invoke(new Action<object>(InitInputsStability), new object[] { null });
                return;
            }

            lock(toInitInputsLock)
            {           
                // Outside input mode every picture turns grey and the cache is not consulted.
                if (!rdb_dgn_inputs.Checked)
                {
                    attackInputPicture.Image = grey;
                    trailerInputPicture.Image = grey;
                    luggageInputPicture.Image = grey;
                    addInputPicture.Image = grey;
                    ignitionInputPicture.Image = grey;
                    driveTypeInputPicture.Image = grey;
                    dssInputPicture.Image = grey;
                    alarmInputPicture.Image = grey;

                    return;
                }

                // The direct cast works because the runtime lets an enum array with an int
                // underlying type be viewed as int[]. InitInputs builds the same list with
                // ConvertAll instead.
                int[] allInputsIds = (int[])Enum.GetValues(typeof(Combo25Device.DeviceInput));

                // Unlike InitInputs, no form snapshot is passed, so stability is judged only from
                // what the cache already holds.
                Dictionary<int, bool> stableInputs = inputCache.AreStable(allInputsIds);
                initInputsPictures(stableInputs);
            }    
        }

        /// <summary>
        /// Raised in this file only by the database save menu handler, carrying the rebuilt image
        /// and the version data.
        /// </summary>
        public event SaveToDbEventHandler SaveToDb;

        /// <summary>
        /// Konfiguruje kontrolkę pod wybrane urządzenie
        /// </summary>
        /// <param name="dev">Urządzenie pod które będzie konfigurowana kontrolka GUI</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetDevice(Dalmevio.Combo.Prog.Shared.Devices.Device dev)
        {
            // Throws InvalidCastException unless dev is a Combo25Device. Every later cast of
            // currentDevice relies on this.
            currentDevice = (Combo25Device)dev;
            ((Combo25Device)currentDevice).OnEntriesChanged += currentDevice_OnEntriesChanged;
            currentDevice.IODataEvent += new Device.IODataEventHandler(currentDevice_IODataEvent);

            // Over TCP/IP the diagnostic and GPS status tabs are removed. The fuel chart's
            // new/delete button is disabled.
            if (currentDevice.Communication is Communications.TCPIPComunication)
            {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                tbc_properties.TabPages.Remove(tbp_statusgps);
                // Detaching the handler means tab switches no longer validate controls, set
                // tabChanged or show the loading form for this connection.
                tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged;
                fuelChartControl.NewDelBtnEnabled = false;
            }

            // The tilt tab is removed for every connection type, so its branch in the tab handler
            // can no longer match a real page.
            tbc_properties.TabPages.Remove(tbp_superTilt);

            grp_extdevices.Visible = false;
            edwControl.AnalogRotationsTabPageVisibility = false;

            // Reading settings from the device keeps the property tabs disabled. Otherwise they
            // are enabled at once and the status strip shows the existing deviceData.
            if (lastState == ComboBaseForm.State.READ_DEVICE_SETTINGS)
            {
                ReadDeviceSettings();
                EnableControls(tbc_properties, false);
            }
            else
            {
                EnableControls(tbc_properties, true);
                UpdateStatusStrip(status_strip, this.deviceData);
            }

            // The null check is needed because CurrentDeviceChanged is invoked directly as a
            // delegate field.
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);
            }

            if (IsAccessible)
            {
                Visible = true;
            }
        }

        /// <summary>
        /// TabPages["name"] looks a page up by its Name, so a page removed in SetDevice returns
        /// null here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateControls();
            // Leaving the diagnostic tab while inputs are selected switches back to outputs. This
            // fires rdb_dgn_output_CheckedChanged, which may queue a DISABLE_INPUTS request.
            if (rdb_dgn_inputs.Checked & tbc_properties.SelectedTab != tbc_properties.TabPages["tbp_diagnostic"])
            {
                rdb_dgn_output.Checked = true;
            }
            // Focusing the chart control when the statistics tab opens lets it receive keyboard
            // input without a click.
            if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_statistics"])
            {

                fuelChartControl.Focus();

            }
            if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_statusgps"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_diagnostic"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_superTilt"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_debug"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            // lastTabPage keeps the page just selected, so it is updated after the checks above
            // have compared against the new selection.
            tabChanged = true;
            lastTabPage = tbc_properties.SelectedTab;
        }

        /// <summary>
        /// Passing true hides the database menu; false shows it again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DisableDbAccess(bool val)
        {
            bazaDanychToolStripMenuItem.Visible = !val;
        }
    }
}
