/*
 * Drives the Combo26 settings form against either a live device or an opened image file. A
 * WinForms timer tick picks a polling state and an interval from the selected tab, then starts the
 * background worker. HandleProgramStateDemand maps that state to a Combo26Device query, and
 * InitStatusAsync uses the same state to show status data in the controls on the UI thread.
 * ReadAsyncDeviceSettings and SaveAsyncDeviceSettings run off the UI thread: they disable controls
 * there and wait for it, pause input reading while readingInput is set, move data between device
 * and controls, and reset UserDemandState to NONE so the timer can pick states again. SetDevice
 * and OpenImage bind the form and remove the diagnostic, GPS status and SuperTilt tabs for TCP/IP
 * links and for file editing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Development.Translator;


namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo26Frame : ComboBaseForm, ICanEdwControlMediator
    {
        /// <summary>
        /// Runs on each tab switch while a serial device is bound; SetDevice detaches it for
        /// TCP/IP, and OpenImage swaps it for the file-editing handler. The status, comm,
        /// diagnostic and GPS status tabs each show the loading form, and the diagnostic tab also
        /// sets NeedToEnableModem on the device.
        /// </summary>
        protected override void tbc_properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateControls();

            // The inputs radio button stays set only while the diagnostic tab is shown; switching
            // to any other tab resets the choice to outputs.
            if (rdb_dgn_inputs.Checked)
            {
                if (tbc_properties.SelectedTab != tbc_properties.TabPages["tbp_diagnostic"])
                {
                    rdb_dgn_output.Checked = true;
                }
            }
            if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_calibration"])
            {
                fuelChartControl.Focus();
            }
            if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_status"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_comm"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_diagnostic"])
            {
                ((Combo26Device)currentDevice).NeedToEnableModem = true;
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_statusgps"])
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);
            }
            // These are recorded after every switch, including switches to tabs that have no
            // branch above.
            tabChanged = true;
            lastTabPage = tbc_properties.SelectedTab;
        }
        public event SaveToDbEventHandler SaveToDb;
        /// <summary>
        /// A true value hides the database menu item, and false shows it.
        /// </summary>
        public override void DisableDbAccess(bool val)
        {
            bazaDanychToolStripMenuItem.Visible = !val;
        }
        /// <summary>
        /// The cast throws InvalidCastException for any other Device type. The entry-change and
        /// IO-data handlers are attached on each call.
        /// </summary>
        public override void SetDevice(Device dev)
        {
            currentDevice = (Combo26Device)dev;
            ((Combo26Device)currentDevice).OnEntriesChanged += new Combo26Device.OnEntriesChangedDelegateHandler(currentDevice_OnEntriesChanged);
            currentDevice.IODataEvent += new Device.IODataEventHandler(currentDevice_IODataEvent);

            // Over TCP/IP the diagnostic, GPS status and SuperTilt tabs are removed and tab-change
            // handling is detached. From then on, tmr_status_Tick polls in REMOTE state whatever
            // tab is shown.
            if (currentDevice.Communication is TCPIPComunication)
            {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                tbc_properties.TabPages.Remove(tbp_statusgps);
                tbc_properties.TabPages.Remove(tbp_superTilt);
                tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged);
                fuelChartControl.NewDelBtnEnabled = false;
            }
            // tmr_status_Tick saves lastState when the link drops. If settings were being read at
            // that moment, a rebound device gets a fresh read and controls are disabled after it
            // starts; otherwise controls are enabled and the status strip is filled from the
            // current deviceData.
            if (lastState == ComboBaseForm.State.READ_DEVICE_SETTINGS)
            {
                ReadDeviceSettings();
                EnableControls(tbc_properties, false);
            }
            else
            {
                EnableControls(tbc_properties, true);
                UpdateStatusStrip(status_strip, deviceData);
            }

            // The null check keeps an event with no subscribers from being invoked, which would
            // throw.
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
        /// Loads a saved image for editing. A new Combo26DeviceData is built around a
        /// Combo26DeviceImageData made from data's bytes, with its version and statistic data
        /// copied across. Every editor control below is then pointed at that same image object.
        /// </summary>
        public override void OpenImage(DeviceImageData data)
        {
            deviceData = new Combo26DeviceData();
            deviceData.DeviceImageData = new Combo26DeviceImageData(data.ToBytes());
            deviceData.DeviceImageData.ShortDeviceVersion = data.ShortDeviceVersion;
            deviceData.DeviceImageData.DeviceStatisticData = data.DeviceStatisticData;
            deviceData.DeviceImageData.DeviceVersion = data.DeviceVersion;

            // For the Technician role both of these menu items are hidden, and for software type
            // 400 the comm tab is also removed if present.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician))
            {
                if (data.ShortDeviceVersion != null && data.ShortDeviceVersion.SoftwareType == 400 && tbc_properties.TabPages.Contains(tbp_comm))
                {
                    tbc_properties.TabPages.Remove(tbp_comm);
                }
                saveIntoDeviceToolStripMenuItem.Visible = false;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }
            else
            {
                saveIntoDeviceToolStripMenuItem.Visible = true;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
            }

            // Version data falls back first to data.DeviceVersion, then to one built from
            // ShortDeviceVersion with 0 as its second argument. After these two checks the value
            // is never null when the controls and CurrentDeviceChanged use it.
            if (deviceData.DeviceVersionData == null)
            {
                deviceData.DeviceVersionData = data.DeviceVersion;
            }

            if (deviceData.DeviceVersionData == null)
            {
                deviceData.DeviceVersionData =
                    new DeviceVersionData(data.ShortDeviceVersion, 0);
            }
            edwControl.DeviceImage = deviceData.DeviceImageData;
            canExpanderControl.SetDeviceImageData(deviceData.DeviceImageData);
            canExpanderControl.CanExpanderVersion = deviceData.DeviceVersionData?.CanExapnderVersion;
            canTranslatorControl.SetDeviceImageData(deviceData.DeviceImageData);
            canTranslatorControl.CanTranslatorVersion = deviceData.DeviceVersionData.CanTranslatorVersion;
            entriesMapping.DeviceImageData = deviceData.DeviceImageData;
            // The chart reads the characteristic from the image and then writes it back into the
            // same image, in that order.
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
            fuelChartControl.ReadCharacteristicFromImage();
            fuelChartControl.WriteCharacteristicToDeviceImage();
            entriesMapping.AllowMappingAddress = 367;

            UpdateControls(deviceData);
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);
            }
            // With no device bound, this is file editing. The diagnostic, GPS status and SuperTilt
            // tabs and the adzenie menu item are hidden, and tab changes go to the file-editing
            // handler in place of the device one.
            if (currentDevice == null)
            {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                tbc_properties.TabPages.Remove(tbp_statusgps);
                tbc_properties.TabPages.Remove(tbp_superTilt);
                adzenieToolStripMenuItem.Visible = false;
                tbc_properties.SelectedIndexChanged += new EventHandler(tbc_properties_SelectedIndexChanged_FileEditing);
                tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged);
                fuelChartControl.NewDelBtnEnabled = false;
            }
            ValidateControls();
            Visible = true;
        }
        /// <summary>
        /// Shows polled status data in the controls chosen by state, and ignores null data. On the
        /// UI thread the update happens at once; from any other thread the same update is queued
        /// with tryBeginInvoke, so state is read when the queued delegate runs, not when it is
        /// queued.
        /// </summary>
        protected override void InitStatusAsync(object data)
        {
            if (!this.InvokeRequired)
            {
                if (data == null)
                {
                    return;
                }
                Combo26DeviceData d = (Combo26DeviceData)data;
                if (d == null)
                {
                    return;
                }
                // CAN expander, SuperTilt and CAN translator states each feed only their own
                // control. Any other state falls through to the general status fields below.
                if (state == State.CanExpanderStatus)
                {
                    canExpanderControl.SetDeviceData(d);
                }
                else if (state == State.SUPERTILT)
                {
                    superTiltControl.InitSuperTiltData(((Combo26DeviceData)data).SuperTiltData);
                }
                else if (state == State.CanTranslatorStatus)
                {
                    canTranslatorControl.SetDeviceData(d);
                }
                else
                {
                    // Both raw tank levels go to the fuel chart before any check, even for a tank
                    // that is not measured.
                    fuelChartControl.Tank2Voltage = d.GetFuelLevel2();
                    fuelChartControl.Tank1Voltage = d.GetFuelLevel1();
                    Combo26DeviceImageData i = (Combo26DeviceImageData)d.DeviceImageData;
                    if (i != null)
                    {
                        // Tank 1 values are shown only if its maximum is positive,
                        // GetPaliwo1Mierzone is set and GetPaliwo1PomiarZCanExpandera is clear.
                        // That last flag is read from the form's deviceData image, not from d's.
                        // Otherwise the capacity is still shown and the other tank 1 fields read
                        // NA.
                        if ((i.GetFuel1Max() > 0) && i.GetPaliwo1Mierzone() && !((Combo26DeviceImageData)deviceData.DeviceImageData).GetPaliwo1PomiarZCanExpandera())
                        {
                            // Example: a level of 512 with a fuelVoltageDegree of 0.01 gives 5.12,
                            // shown as 5.1.
                            double pom = (double)(d.GetFuelLevel1()) * fuelVoltageDegree;
                            tb_poziompaliwa1.Text = Convert.ToDouble(pom).ToString("0.0") ?? "";
                            tb_pojemnosc1.Text = Convert.ToDecimal(i.GetFuel1Max()).ToString();
                            // Calibration limits are shown only to the Advanced role; others see a
                            // not-valid text.
                            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                            {
                                // The low and high limits are scaled by the same factor and shown
                                // with two decimals.
                                tb_minnapieciezbiornik1.Text = Convert.ToDecimal(i.GetLow1Level() * fuelVoltageDegree).ToString("0.00") ?? "";
                                tb_maxnapieciezbiornik1.Text = Convert.ToDecimal(i.GetHigh1Level() * fuelVoltageDegree).ToString("0.00") ?? "";
                            }
                            else
                            {
                                tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = DbTranslator.Translate(Combo26DataTranslationList.DATA_NOT_VALID);
                            }
                        }
                        else
                        {
                            tb_pojemnosc1.Text = Convert.ToDecimal(i.GetFuel1Max()).ToString();
                            tb_poziomPaliwa1Litry.Text = tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = tb_poziompaliwa1.Text = DbTranslator.Translate(Combo26DataTranslationList.NA);
                        }

                        // Tank 2 has no CAN expander check. When its values are not shown, its
                        // capacity reads NA as well, unlike tank 1.
                        if ((i.GetFuel2Max() > 0) && i.GetPaliwo2Mierzone())
                        {
                            double pom2 = (double)d.GetFuelLevel2() * fuelVoltageDegree;
                            tb_poziompaliwa2.Text = Convert.ToDouble(pom2).ToString("0.0") ?? "";
                            tb_pojemnosczbiornik2.Text = Convert.ToDecimal(i.GetFuel2Max()).ToString();
                            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                            {
                                tb_minnapieciezbiornik2.Text = Convert.ToDecimal(i.GetLow2Level() * fuelVoltageDegree).ToString("0.00") ?? "";
                                tb_maxnapieciezbiornik2.Text = Convert.ToDecimal(i.GetHigh2Level() * fuelVoltageDegree).ToString("0.00") ?? "";
                            }
                            else
                            {
                                tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = DbTranslator.Translate(Combo26DataTranslationList.DATA_NOT_VALID);
                            }
                        }
                        else
                        {
                            tb_poziomPaliwa2Litry.Text = tb_pojemnosczbiornik2.Text = tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = tb_poziompaliwa2.Text = DbTranslator.Translate(Combo26DataTranslationList.NA);
                        }

                        tb_temp.Text = d.GetTemperature().ToString() ?? "";
                        // Mileage is GetCanDist0 divided by 10, so 12345 shows as 1234.5. A zero
                        // or negative count shows -1.
                        txb_przebieg.Text = i.GetCanDist0() > 0 ? (Convert.ToDecimal(Convert.ToDouble(i.GetCanDist0()) / 10.0)).ToString() ?? "" : (-1).ToString() ?? "";
                        txb_gps_voltage.Text = Convert.ToDecimal((d).GetGPSVoltage() * gpsVoltageDegree).ToString("0.0") ?? "";
                        txb_in_voltage.Text = Convert.ToDecimal((d).GetInVoltage() * (inVoltageDegree)).ToString("0.0") ?? "";
                        // This reading uses a fixed factor rather than a form field: a raw 1000
                        // gives 1.3427734375, shown as 1.3.
                        txb_additionalacc.Text = Convert.ToDecimal((d).GetAdditionalVoltage() * (0.0013427734375)).ToString("0.0") ?? "";
                    }
                    // The GPS and GSM groups get the whole data object, even when d has no image
                    // data.
                    grp_gps.InitGPS(data);
                    grp_gsm.InitGSM(data);
                }
                return;
            }
            else
            {
                // Same update as the direct branch above, marshalled to the UI thread.
                tryBeginInvoke(() =>
                {
                    if (data == null)
                    {
                        return;
                    }
                    Combo26DeviceData d = (Combo26DeviceData)data;
                    if (d == null)
                    {
                        return;
                    }
                    if (state == State.CanExpanderStatus)
                    {
                        canExpanderControl.SetDeviceData(d);
                    }
                    else if (state == State.SUPERTILT)
                    {
                        superTiltControl.InitSuperTiltData(((Combo26DeviceData)data).SuperTiltData);
                    }
                    else if (state == State.CanTranslatorStatus)
                    {
                        canTranslatorControl.SetDeviceData(d);
                    }
                    else
                    {
                        fuelChartControl.Tank2Voltage = d.GetFuelLevel2();
                        fuelChartControl.Tank1Voltage = d.GetFuelLevel1();
                        Combo26DeviceImageData i = (Combo26DeviceImageData)d.DeviceImageData;
                        if (i != null)
                        {
                            // As in the direct branch, tank 1 also depends on the flag in the
                            // form's own image.
                            if ((i.GetFuel1Max() > 0) && i.GetPaliwo1Mierzone() && !((Combo26DeviceImageData)deviceData.DeviceImageData).GetPaliwo1PomiarZCanExpandera())
                            {
                                double pom = (double)(d.GetFuelLevel1()) * fuelVoltageDegree;
                                tb_poziompaliwa1.Text = Convert.ToDouble(pom).ToString("0.0") ?? "";
                                tb_pojemnosc1.Text = Convert.ToDecimal(i.GetFuel1Max()).ToString();
                                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                                {
                                    tb_minnapieciezbiornik1.Text = Convert.ToDecimal(i.GetLow1Level() * fuelVoltageDegree).ToString("0.00") ?? "";
                                    tb_maxnapieciezbiornik1.Text = Convert.ToDecimal(i.GetHigh1Level() * fuelVoltageDegree).ToString("0.00") ?? "";
                                }
                                else
                                {
                                    tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = DbTranslator.Translate(Combo26DataTranslationList.DATA_NOT_VALID);
                                }
                            }
                            else
                            {
                                tb_pojemnosc1.Text = Convert.ToDecimal(i.GetFuel1Max()).ToString();
                                tb_poziomPaliwa1Litry.Text = tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = tb_poziompaliwa1.Text = DbTranslator.Translate(Combo26DataTranslationList.NA);
                            }

                            if ((i.GetFuel2Max() > 0) && i.GetPaliwo2Mierzone())
                            {
                                double pom2 = (double)d.GetFuelLevel2() * fuelVoltageDegree;
                                tb_poziompaliwa2.Text = Convert.ToDouble(pom2).ToString("0.0") ?? "";
                                tb_pojemnosczbiornik2.Text = Convert.ToDecimal(i.GetFuel2Max()).ToString();
                                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                                {
                                    tb_minnapieciezbiornik2.Text = Convert.ToDecimal(i.GetLow2Level() * fuelVoltageDegree).ToString("0.00") ?? "";
                                    tb_maxnapieciezbiornik2.Text = Convert.ToDecimal(i.GetHigh2Level() * fuelVoltageDegree).ToString("0.00") ?? "";
                                }
                                else
                                {
                                    tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = DbTranslator.Translate(Combo26DataTranslationList.DATA_NOT_VALID);
                                }
                            }
                            else
                            {
                                tb_poziomPaliwa2Litry.Text = tb_pojemnosczbiornik2.Text = tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = tb_poziompaliwa2.Text = DbTranslator.Translate(Combo26DataTranslationList.NA);
                            }
                            tb_temp.Text = d.GetTemperature().ToString() ?? "";
                            // Same mileage rule: a count of 5 shows 0.5, and 0 shows -1.
                            txb_przebieg.Text = i.GetCanDist0() > 0 ? (Convert.ToDecimal(Convert.ToDouble(i.GetCanDist0()) / 10.0)).ToString() ?? "" : (-1).ToString() ?? "";
                            txb_gps_voltage.Text = Convert.ToDecimal(d.GetGPSVoltage() * gpsVoltageDegree).ToString("0.0") ?? "";
                            txb_in_voltage.Text = Convert.ToDecimal(d.GetInVoltage() * inVoltageDegree).ToString("0.0") ?? "";
                            txb_additionalacc.Text = Convert.ToDecimal(d.GetAdditionalVoltage() * (0.0013427734375)).ToString("0.0") ?? "";
                            }
                        grp_gps.InitGPS(data);
                        grp_gsm.InitGSM(data);
                    }
                });
            }
        }
        /// <summary>
        /// Reads all settings from the device on the calling thread. Waiting on the async handle
        /// blocks until DisableControls has run on the UI thread. Input reading is paused while
        /// readingInput is set and resumed afterwards, whether the read succeeds or not. If
        /// GetDeviceData throws, deviceData keeps its earlier value and that value is returned.
        /// </summary>
        protected override DeviceData.DeviceData ReadAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData);

            IAsyncResult res = tryBeginInvoke(() =>
            {
                DisableControls();
            });
            WaitHandle.WaitAll(new WaitHandle[] { res.AsyncWaitHandle });
            if (readingInput)
            {
                ((Combo26Device)currentDevice).DisableInputsReading();
            }
            EnableControls(tbc_properties, false);

            try
            {
                // The form type and device are checked before any data is read; an exception here
                // lands in the catch below.
                DeviceManager.instance().CheckDeviceFormType(this.GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();
                UpdateControls(deviceData);
                // For the Technician role, digital probe 1 is switched off and written straight back
                // to the device after every read.
                if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician)
                    && ((Combo26DeviceImageData)deviceData.DeviceImageData).GetDigitalSond1())
                {
                    ((Combo26DeviceImageData)deviceData.DeviceImageData).SetDigitalSond1(false);
                    currentDevice.SetDeviceData(deviceData);
                }
                // Controls are enabled only after a read has completed without an exception.
                EnableControls(tbc_properties, true);
                ValidateControls();
            }
            catch (Exception ex)
            {
                // On failure the controls stay disabled. In REMOTE state an error message is also
                // logged and the form closes.
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);
                if (state == ComboBaseForm.State.REMOTE)
                {
                    state = State.REMOTE;
                    DeviceManager.instance().LogMessage(ComboDeviceMessages.ERROR_READING_ERROR);
                    Close();
                }
            }
            if (readingInput)
            {
                ((Combo26Device)currentDevice).EnableInputsReading();
            }
            // Resetting the demand lets tmr_status_Tick choose the polling state from the selected
            // tab again.
            UserDemandState = UserDemand.NONE;
            return deviceData;
        }

        /// <summary>
        /// Reads the current device data, then on the UI thread puts every settings group into
        /// the image before the controls are refreshed.
        /// </summary>
        protected override void SaveAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData);

            IAsyncResult res = tryBeginInvoke(() =>
            {
                DisableControls();
            });
            // Blocks until DisableControls has run on the UI thread before the device is touched.
            WaitHandle.WaitAll(new WaitHandle[] { res.AsyncWaitHandle });
            if (readingInput)
            {
                ((Combo26Device)currentDevice).DisableInputsReading();
            }
            EnableControls(tbc_properties, false);

            try
            {
                DeviceManager.instance().CheckDeviceFormType(this.GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();
                // The save steps below change this image object in place.
                Combo26DeviceImageData c2id = (Combo26DeviceImageData)deviceData.DeviceImageData;

                // The controls are read on the UI thread: each page, the mapping, EDW, fuel chart
                // and CAN controls go into the image, which is then written to the device.
                res = tryBeginInvoke((Action)(() => new SettingsSave { frame = this, c2id = c2id }.SaveAll()));

                // The write must finish on the UI thread before the controls are refreshed from
                // the same data.
                WaitHandle.WaitAll(new WaitHandle[] { res.AsyncWaitHandle });
                // Controls are refilled from deviceData after the save, so they show the image as
                // it was saved.
                UpdateControls(deviceData);
                EnableControls(tbc_properties, true);
            }
            catch (Exception ex)
            {
                // As in the read path, a failure leaves controls disabled and, in REMOTE state,
                // closes the form. Input reading is still resumed below.
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);

                if (state == ComboBaseForm.State.REMOTE)
                {
                    state = State.REMOTE;
                    DeviceManager.instance().LogMessage(ComboDeviceMessages.ERROR_READING_ERROR);
                    Close();
                }
            }
            if (readingInput)
            {
                ((Combo26Device)currentDevice).EnableInputsReading();
            }
            // Resets the demand so the timer resumes tab-driven polling.
            UserDemandState = UserDemand.NONE;
        }

        /// <summary>
        /// Runs on each tmr_status tick. While connected, it sets the polling state and the next
        /// interval from the selected tab unless a user demand is pending, then starts
        /// backgroundWorker only if it is idle, so at most one poll runs at a time. When the link
        /// is lost, it closes a remote session; otherwise it records the state once, marks the
        /// connection lost and starts device detection.
        /// </summary>
        protected override void tmr_status_Tick(object sender, EventArgs e)
        {
            if (currentDevice.Connected)
            {
                // GpsGsm follows the GPS status radio button on every tick.
                if (rdb_statusgps.Checked)
                {
                    ((Combo26Device)currentDevice).GpsGsm = true;  //gsm and gps
                }
                else
                {
                    ((Combo26Device)currentDevice).GpsGsm = false;
                }
                status_strip.Items["connection"].Text = DbTranslator.Translate("ui_port_opened");
                status_strip.Items["connection"].BackColor = Color.LightGreen;
                txb_in_voltage.BackColor = Color.LightGreen;

                // A reconnect clears DISCONNECTED so the tab choice below can set a new state.
                if (state == State.DISCONNECTED)
                {
                    state = State.NONE;
                }
                if (UserDemandState == UserDemand.NONE)
                {
                    // Interval values are in milliseconds. CancelAction is set for fuel and CAN
                    // polling and cleared for GPS/GSM, diagnostic and SuperTilt; REMOTE and the
                    // default branch leave it as it was.
                    if (currentDevice.Communication is TCPIPComunication)
                    {
                        state = State.REMOTE;
                        tmr_status.Interval = 3000;
                    }
                    else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_calibration"])
                    {
                        state = State.FUEL;
                        tmr_status.Interval = 1500;
                        currentDevice.CancelAction = true;
                    }
                    else if (tbc_properties.SelectedTab == tbp_can)
                    {
                        // On the CAN tab, if the translator is not selected and the expander is
                        // disabled, state and interval are left unchanged.
                        if (canTabControl.SelectedTab == canTranslatorTabPage)
                        {
                            tmr_status.Interval = 1000;
                            state = State.CanTranslatorStatus;
                            currentDevice.CancelAction = true;
                        }
                        else if (canTabControl.SelectedTab == canExpanderTabPage &&
                            canExpanderControl.CanExpanderEnabled == true)
                        {
                            tmr_status.Interval = 300;
                            state = State.CanExpanderStatus;
                            currentDevice.CancelAction = true;
                        }
                    }
                    else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_statusgps"])
                    {
                        tmr_status.Interval = 1000;
                        state = State.GPS_GSM;
                        currentDevice.CancelAction = false;
                    }
                    else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_diagnostic"])
                    {
                        tmr_status.Interval = 250;
                        state = State.PLAY;
                        currentDevice.CancelAction = false;
                        // InitInputsStability(null) is called on every diagnostic tick, that is
                        // every 250 ms.
                        InitInputsStability(null);
                    }
                    else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_superTilt"])
                    {
                        tmr_status.Interval = 200;
                        state = State.SUPERTILT;
                        currentDevice.CancelAction = false;
                    }
                    else
                    {
                        tmr_status.Interval = 1000;
                        state = State.NONE;
                    }
                }

                if (backgroundWorker.IsBusy == false)
                {
                    backgroundWorker.RunWorkerAsync();
                }
            }
            else
            {
                // A lost remote link ends the session and returns, so nothing else runs on this
                // tick.
                if (state == State.REMOTE)
                {
                    DeviceManager.instance().LogMessage(ComboDeviceMessages.ERROR_FORM_CLOSING_ERROR);
                    Close();
                    return;
                }
                else if (state != State.DISCONNECTED)
                {
                    // Only the first tick after the loss gets here, because later ticks see
                    // DISCONNECTED. lastState keeps the state from before the drop, and SetDevice
                    // checks it when a device is bound again.
                    lastState = state;
                    state = State.DISCONNECTED;
                    txb_in_voltage.Text = "-x-";
                    txb_in_voltage.BackColor = Color.Red;
                    status_strip.Items["connection"].Text = DbTranslator.Translate("ui_com_port_lost_contact");
                    status_strip.Items["connection"].BackColor = Color.Red;
                    EnableControls(tbc_properties, false);
                    // Detection starts once per loss for the same reason.
                    DetectDeviceForm.DetectDevice(currentDevice);
                }
            }
        }
        /// <summary>
        /// Runs the device query for the current state and puts its result in ret; every path
        /// returns true. States with no branch here, such as NONE, read the general status data.
        /// </summary>
        protected override bool HandleProgramStateDemand(out object ret)
        {
            ret = null;
            if (state == ComboBaseForm.State.FUEL)
            {
                // The CAN expander control's fuel option is passed to the fuel query.
                ret = ((Combo26Device)currentDevice).GetFuelStatusDeviceData(canExpanderControl.IsFuelOptionChecked);
                return true;
            }
            if (state == ComboBaseForm.State.CanExpanderStatus)
            {
                ret = ((Combo26Device)currentDevice).GetCanExpanderStatusDeviceData();
                return true;
            }
            if (state == ComboBaseForm.State.GPS_GSM)
            {
                ret = ((Combo26Device)currentDevice).GetGpsGsmStatus();
                return true;
            }
            if (state == ComboBaseForm.State.PLAY)
            {
                // PLAY reads nothing here and leaves ret null.
                ret = null;
                return true;
            }
            if (state == ComboBaseForm.State.SUPERTILT)
            {
                ret = ((Combo26Device)currentDevice).GetSuperTiltData();

                return true;
            }
            if (state == ComboBaseForm.State.CanTranslatorStatus)
            {
                ret = ((Combo26Device)currentDevice).GetCanTranslatorStatusDeviceData();
                return true;
            }
            if (state == ComboBaseForm.State.REMOTE)
            {
                // REMOTE only calls IsReady and leaves ret null.
                currentDevice.IsReady();//no reacting
                return true;
            }
            ret = ((Combo26Device)currentDevice).GetStatusDeviceData();
            return true;
        }


    }
}
