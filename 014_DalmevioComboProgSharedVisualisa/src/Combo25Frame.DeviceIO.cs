/*
 * Connects the Combo25 form either to a live device or to an opened image file. An image is loaded
 * into the form's controls. A status timer picks a polling state and interval from the connection
 * type and the selected tab, and starts a background worker. HandleProgramStateDemand and
 * HandleUserDemand turn that state, or a pending user demand, into one device call. Results come
 * back through InitStatusAsync, which fills the status, fuel, GPS/GSM, CAN expander or super-tilt
 * views on the UI thread. Reads and saves run off the UI thread and hand steps that touch controls
 * back to it, waiting for each. The shared fields state, UserDemandState, deviceData and
 * currentDevice carry the coordination between the timer, the worker and the UI.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using log4net;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl;
using Dalmevio.Combo.Prog.Shared.Communications;
using Vis2d = ZedGraph;
using System.Drawing;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.Shared.Utils;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo25Frame : ComboBaseForm, ICanEdwControlMediator
    {

        /// <summary>
        /// Loads a file image for editing. The image bytes are copied into a new
        /// Combo25DeviceImageData along with its version and statistic data. Menus and tabs are
        /// then set by user role, and every editor control is pointed at that same image object, so
        /// later edits land in it. With no connected device (currentDevice null), the device-only
        /// tabs and the device menu are removed, and tab changes go to the base class's
        /// file-editing handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OpenImage(DeviceImageData data)
        {
            // A new device data object is built on every call, so nothing from an earlier image or
            // device read stays in deviceData.
            deviceData = new Combo25DeviceData();
            deviceData.DeviceImageData = new Combo25DeviceImageData(data.ToBytes());
            deviceData.DeviceImageData.ShortDeviceVersion = data.ShortDeviceVersion;
            deviceData.DeviceImageData.DeviceStatisticData = data.DeviceStatisticData;
            deviceData.DeviceImageData.DeviceVersion = data.DeviceVersion;

            // Technicians cannot write to a device from here: both write menu items are hidden,
            // and for software type V6 the communication tab is also removed, only while it is
            // still present.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician))
            {
                if ((data.ShortDeviceVersion != null) &&
                    (data.ShortDeviceVersion.SoftwareType == ShortDeviceVersionData.SOFTWARE_TYPE_V6) &&
                    (tbc_properties.TabPages.Contains(tbp_comm)))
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

            // Version data falls back in two steps: first the image's DeviceVersion, then one
            // built from ShortDeviceVersion with 0. Later uses of DeviceVersionData then get an
            // object even for images that carry only the short version.
            if (deviceData.DeviceVersionData == null)
            {
                deviceData.DeviceVersionData = data.DeviceVersion;
            }
            if (deviceData.DeviceVersionData == null)
            {
                deviceData.DeviceVersionData = new DeviceVersionData(data.ShortDeviceVersion, 0);
            }

            edwControl.DeviceImage = deviceData.DeviceImageData;
            canExpanderControl.SetDeviceImageData(deviceData.DeviceImageData);
            canExpanderControl.CanExpanderVersion = (deviceData.DeviceVersionData == null) ? null : deviceData.DeviceVersionData.CanExapnderVersion;
            entriesMapping.DeviceImageData = deviceData.DeviceImageData;

            // The characteristic is read from the image and written straight back into the same
            // image before any edit is made.
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
            fuelChartControl.ReadCharacteristicFromImage();
            fuelChartControl.WriteCharacteristicToDeviceImage();

            entriesMapping.AllowMappingAddress = Combo25DeviceImageData.OFFSET_WHERE_VALUE_IS_ALLOW_TO_BE_MAPPING;
            
            // UpdateControls runs only after every editor has been given the image, so the tab
            // pages fill from the same object the editors hold.
            UpdateControls(deviceData);

            //Send signal to device discovery routine (Szukaj urzadzen, Discover devices)
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                // The event is null-checked first because it may have no subscribers.
                DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);
            }

            if (currentDevice == null)
            {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                tbc_properties.TabPages.Remove(tbp_statusgps);

                deviceToolStripMenuItem.Visible = false;
                // Delegates compare by target and method, so the newly built delegate on the -=
                // line removes this form's own handler if attached. Tab changes then reach only
                // the file-editing handler.
                tbc_properties.SelectedIndexChanged += new System.EventHandler(base.tbc_properties_SelectedIndexChanged_FileEditing);
                tbc_properties.SelectedIndexChanged -= new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
                
                fuelChartControl.NewDelBtnEnabled = false;
            }

            this.Visible = true;
            
            ValidateControls();
        }

        /// <summary>
        /// Shows one poll result. When called off the UI thread, the same steps are queued to the
        /// UI thread with tryBeginInvoke, so a change to one branch needs the same change in the
        /// other. The state read at display time picks the view: SUPERTILT and CanExpanderStatus
        /// feed their own control and stop. Every other state fills the fuel, voltage, temperature,
        /// distance and GPS/GSM fields. Null data does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitStatusAsync(Object data)
        {
            if (!InvokeRequired)
            {
                if (data == null)
                {
                    return;
                }

                if (state == State.SUPERTILT)
                {
                    superTiltControl.InitSuperTiltData(((Combo25DeviceData)data).SuperTiltData);
                    return;
                }

                Combo25DeviceData data25 = (Combo25DeviceData)data;

                if (data25 == null)
                {
                    return;
                }

                if (state == State.CanExpanderStatus)
                {
                    canExpanderControl.SetDeviceData(data25);
                    return;
                }

                // Raw fuel levels go to the chart unscaled; the text boxes below scale them with
                // fuelVoltageDegree.
                fuelChartControl.Tank2Voltage = data25.GetFuelLevel2();
                fuelChartControl.Tank1Voltage = data25.GetFuelLevel1();
                txb_gps_voltage.Text = Convert.ToDecimal(data25.GetGPSVoltage() * gpsVoltageDegree).ToString("F") ?? "";
                txb_in_voltage.Text = Convert.ToDecimal(data25.GetInVoltage() * inVoltageDegree).ToString("F") ?? "";
                // The additional input is scaled by 2.75/2048 per raw unit: a raw 2048 shows as
                // 2.75 and a raw 4096 as 5.50, with two decimals in the current culture's format.
                txb_additionalacc.Text = Convert.ToDecimal(data25.GetAdditionalVoltage() * (2.75 / 2048.0)).ToString("F") ?? "";

                // With a null image, only the voltage fields and the GPS/GSM groups are updated;
                // fuel, temperature and distance keep their previous text.
                Combo25DeviceImageData image = (Combo25DeviceImageData)data25.DeviceImageData;
               
                if (image != null)
                {
                    //FUEL 1
                    if ((image.GetFuel1Max() > 0) && (image.GetPaliwo1Mierzone())
                        && (!((Combo25DeviceImageData)deviceData.DeviceImageData).GetPaliwo1PomiarZCanExpandera()))
                    {
                        double voltage = (double)data25.GetFuelLevel1() * fuelVoltageDegree;

                        tb_poziompaliwa1.Text = Convert.ToDouble(voltage).ToString("F") ?? "";
                        tb_pojemnosc1.Text = Convert.ToDecimal(image.GetFuel1Max()).ToString();
                        if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                        {
                            tb_minnapieciezbiornik1.Text = Convert.ToDecimal(image.GetLow1Level() * fuelVoltageDegree).ToString("F") ?? "";
                            tb_maxnapieciezbiornik1.Text = Convert.ToDecimal(image.GetHigh1Level() * fuelVoltageDegree).ToString("F") ?? "";
                        }
                        else
                        {
                            tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = DbTranslator.Translate("НЕ_ДОСТУПНО", null, null);
                        }
                    }
                    else
                    {
                        tb_pojemnosc1.Text = tb_poziomPaliwa1Litry.Text = tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = tb_poziompaliwa1.Text = DbTranslator.Translate("НЕ_ДОСТУПНО", null, null);
                    }

                    //FUEL 2
                    if ((image.GetFuel2Max() > 0) && (image.GetPaliwo2Mierzone()))
                    {
                        double voltage = (double)data25.GetFuelLevel2() * fuelVoltageDegree;

                        tb_poziompaliwa2.Text = Convert.ToDouble(voltage).ToString("F") ?? "";
                        tb_pojemnosczbiornik2.Text = Convert.ToDecimal(image.GetFuel2Max()).ToString();
                        if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                        {
                            tb_minnapieciezbiornik2.Text = Convert.ToDecimal(image.GetLow2Level() * fuelVoltageDegree).ToString("F") ?? "";
                            tb_maxnapieciezbiornik2.Text = Convert.ToDecimal(image.GetHigh2Level() * fuelVoltageDegree).ToString("F") ?? "";
                        }
                        else
                        {
                            tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = DbTranslator.Translate("НЕ_ДОСТУПНО", null, null);
                        }
                    }
                    else
                    {
                        tb_poziomPaliwa2Litry.Text = tb_pojemnosczbiornik2.Text = tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = tb_poziompaliwa2.Text = DbTranslator.Translate("НЕ_ДОСТУПНО", null, null);
                    }

                    tb_temp.Text = data25.GetTemperature().ToString() ?? "";
                    // Distance is held in tenths: a raw 12345 shows as 1234.5, and a raw value of
                    // zero or less shows as -1.
                    txb_przebieg.Text = Convert.ToDecimal(image.GetCanDist0() > 0 ? Convert.ToDouble(image.GetCanDist0()) / 10d : -1).ToString() ?? "";
                }

                // The GPS and GSM groups get the untyped data whether or not the image was
                // present.
                grp_gps.InitGPS(data);
                grp_gsm.InitGSM(data);
            }
            else
            {
                // Same steps as the UI-thread branch, queued to the UI thread. The data argument
                // is captured by the delegate, while state is read only when the delegate runs, so
                // it may differ from the state that produced the poll.
                tryBeginInvoke((Action)delegate
                {
                    if (data == null)
                    {
                        return;
                    }

                    if (state == State.SUPERTILT)
                    {
                        superTiltControl.InitSuperTiltData(((Combo25DeviceData)data).SuperTiltData);
                        return;
                    }

                    Combo25DeviceData data25 = (Combo25DeviceData)data;

                    if (data25 == null)
                    {
                        return;
                    }

                    if (state == State.CanExpanderStatus)
                    {

                        canExpanderControl.SetDeviceData(data25);
                        return;
                    }

                    fuelChartControl.Tank2Voltage = data25.GetFuelLevel2();
                    fuelChartControl.Tank1Voltage = data25.GetFuelLevel1();
                    txb_gps_voltage.Text = Convert.ToDecimal(data25.GetGPSVoltage() * gpsVoltageDegree).ToString("F") ?? "";
                    txb_in_voltage.Text = Convert.ToDecimal(data25.GetInVoltage() * inVoltageDegree).ToString("F") ?? "";
                    txb_additionalacc.Text=  Convert.ToDecimal(data25.GetAdditionalVoltage() * (2.75 / 2048.0)).ToString("F") ?? "";

                    Combo25DeviceImageData image = (Combo25DeviceImageData)data25.DeviceImageData;
                    
                    if(image != null)
                    {
                        //FUEL 1
                        if ((image.GetFuel1Max() > 0) && (image.GetPaliwo1Mierzone()) 
                            && (!((Combo25DeviceImageData)deviceData.DeviceImageData).GetPaliwo1PomiarZCanExpandera()))
                        {
                            double voltage = (double)data25.GetFuelLevel1() * fuelVoltageDegree;

                            tb_poziompaliwa1.Text = Convert.ToDouble(voltage).ToString("F") ?? "";
                            tb_pojemnosc1.Text = Convert.ToDecimal(image.GetFuel1Max()).ToString();
                            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                            {
                                tb_minnapieciezbiornik1.Text = Convert.ToDecimal(image.GetLow1Level() * fuelVoltageDegree).ToString("F") ?? "";
                                tb_maxnapieciezbiornik1.Text = Convert.ToDecimal(image.GetHigh1Level() * fuelVoltageDegree).ToString("F") ?? "";
                            }
                            else
                            {
                                tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = DbTranslator.Translate("НЕ_ДОСТУПНО", null, null);
                            }
                        }
                        else
                        {
                            tb_pojemnosc1.Text = tb_poziomPaliwa1Litry.Text = tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = tb_poziompaliwa1.Text = DbTranslator.Translate("НЕ_ДОСТУПНО", null, null);
                        }

                        //FUEL 2
                        if ((image.GetFuel2Max() > 0) && (image.GetPaliwo2Mierzone()))
                        {
                            double voltage = (double)data25.GetFuelLevel2() * fuelVoltageDegree;

                            tb_poziompaliwa2.Text = Convert.ToDouble(voltage).ToString("F") ?? "";
                            tb_pojemnosczbiornik2.Text = Convert.ToDecimal(image.GetFuel2Max()).ToString();
                            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                            {
                                tb_minnapieciezbiornik2.Text = Convert.ToDecimal(image.GetLow2Level() * fuelVoltageDegree).ToString("F") ?? "";
                                tb_maxnapieciezbiornik2.Text = Convert.ToDecimal(image.GetHigh2Level() * fuelVoltageDegree).ToString("F") ?? "";
                            }
                            else
                            {
                                tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = DbTranslator.Translate("НЕ_ДОСТУПНО", null, null);
                            }
                        }
                        else
                        {
                            tb_poziomPaliwa2Litry.Text = tb_pojemnosczbiornik2.Text = tb_minnapieciezbiornik2.Text = tb_maxnapieciezbiornik2.Text = tb_poziompaliwa2.Text = DbTranslator.Translate("НЕ_ДОСТУПНО", null, null);
                        }

                        tb_temp.Text = data25.GetTemperature().ToString() ?? "";
                        txb_przebieg.Text = Convert.ToDecimal(image.GetCanDist0() > 0 ? Convert.ToDouble(image.GetCanDist0()) / 10d : -1).ToString() ?? "";
                    }
                    grp_gps.InitGPS(data);
                    grp_gsm.InitGSM(data);
                });
            }
        }

        /// <summary>
        /// Reads all settings from the connected device into deviceData, refreshes the form and
        /// returns that object; it is reached through the READ_DEVICE demand. If input reading is
        /// on, it is paused for the read and turned back on afterwards even when the read fails,
        /// because the catch does not rethrow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override DeviceData.DeviceData ReadAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);

            IAsyncResult asyncBeginRet = tryBeginInvoke((Action)delegate
            {
                InitStatusAsync(null);
                LoadingDataInfoForm.Display = true;
            });
            // Block until the UI thread has cleared the status view and shown the loading form,
            // so the worker never reads while those controls are still being reset.
            WaitHandle.WaitAll(new WaitHandle[] { asyncBeginRet.AsyncWaitHandle });

            if (readingInput)
            {
                ((Combo25Device)currentDevice).DisableInputsReading();
            }

            // Tabs are disabled for the read and re-enabled only after a successful read and
            // UpdateControls; a failure leaves them disabled.
            EnableControls(tbc_properties, false);

            try
            {
                DeviceManager.instance().CheckDeviceFormType(this.GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();

                UpdateControls(deviceData);
                EnableControls(tbc_properties, true);
                ValidateControls();
            }
            catch (Exception ex)
            {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);

                // State REMOTE only comes from TCP/IP polling, so a failure here is taken as
                // a lost link and the form is closed; any other failure just leaves the tab
                // controls disabled.
                if (state == State.REMOTE)
                {
                    state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Communication was disconnected while checking for any incoming message");
                    this.Close();
                }
            }

            if (readingInput)
            {
                ((Combo25Device)currentDevice).EnableInputsReading();
            }

            // Clearing the demand lets tmr_status_Tick choose a polling state again; while a
            // demand is pending, the tick leaves state unchanged.
            UserDemandState = UserDemand.NONE;

            return deviceData;
        }

        /// <summary>
        /// Writes the form's settings to the device. Fresh device data is read first, so SaveCycle
        /// starts from the device's current image. The form's values are then put on top of it on
        /// the UI thread, and the controls are refreshed from what was written. Input pausing,
        /// failure handling and the final demand reset match ReadAsyncDeviceSettings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SaveAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingData, false);
            IAsyncResult asyncBeginRet = tryBeginInvoke((Action)delegate 
            { 
                LoadingDataInfoForm.Display = true;
            });
            // The loading form must be up before the device is touched, so the worker waits for
            // this queued call.
            WaitHandle.WaitAll(new WaitHandle[] { asyncBeginRet.AsyncWaitHandle });

            if (readingInput)
            {
                ((Combo25Device)currentDevice).DisableInputsReading();
            }

            EnableControls(tbc_properties, false);

            try
            {
                DeviceManager.instance().CheckDeviceFormType(this.GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();

                // SaveCycle reads the form's controls, so it runs on the UI thread; the worker
                // waits for it before refreshing the controls from the data written.
                asyncBeginRet = tryBeginInvoke((Action)delegate
                {
                    SaveCycle((Combo25DeviceImageData)deviceData.DeviceImageData);
                });
                WaitHandle.WaitAll(new WaitHandle[] { asyncBeginRet.AsyncWaitHandle });

                UpdateControls(deviceData);

                EnableControls(tbc_properties, true);
            }
            catch (Exception ex)
            {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);

                // As in the read path, only a failure in state REMOTE closes the form; any other
                // failure leaves the tabs disabled.
                if (state == State.REMOTE)
                {
                    state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Communication was disconnected while checking for any incoming message");
                    this.Close();
                }
            }

            if (readingInput)
            {
                ((Combo25Device)currentDevice).EnableInputsReading();
            }

            UserDemandState = UserDemand.NONE;       
        }

        /// <summary>
        /// The write itself: the settings shown are put into the image (tab pages first, then the
        /// mapping, EDW, fuel chart and CAN expander controls), the image is rebuilt from its bytes
        /// and written to the device.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveCycle(Combo25DeviceImageData c2id)
        {
            SaveKomunikacja(c2id);
            SaveWejscia(c2id);
            SaveKonfiguracja(c2id);
            SaveStatus(c2id);
            // The controls take the image by ref through a DeviceImageData variable, so any of
            // them may hand back a different object; did, not c2id, is what gets written.
            DeviceImageData did = c2id;
            entriesMapping.WriteSettings(ref did);
            edwControl.GetEdwSettings(ref did);
            fuelChartControl.WriteToDeviceImage(ref did);
            canExpanderControl.GetCanExpanderData(ref did);
            // deviceData gets a new Combo25DeviceImageData rebuilt from the final bytes, and
            // SetDeviceData sends that object.
            deviceData.DeviceImageData = new Combo25DeviceImageData(did.ToBytes());
            currentDevice.SetDeviceData(deviceData);
        }

        /// <summary>
        /// Turns the current polling state into one device request and puts its result in ret for
        /// the status display; every branch returns true. FUEL, CanExpanderStatus, GPS_GSM and
        /// SUPERTILT each call their own getter. PLAY only waits and returns null, and REMOTE only
        /// checks the link. Any other state, NONE and DISCONNECTED included, reads the general
        /// status.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Boolean HandleProgramStateDemand(out Object ret)
        {
            ret = null;

            if (state == State.FUEL)
            {
                ret = ((Combo25Device)currentDevice).GetFuelStatusDeviceData();
                return true;
            }
            else if (state == State.CanExpanderStatus)
            {
                ret = ((Combo25Device)currentDevice).GetCanExpanderStatusDeviceData();
                return true;
            }
            else if (state == State.GPS_GSM)
            {
                ret = ((Combo25Device)currentDevice).GetGpsGsmStatus();
                return true;
            }
            else if (state == State.PLAY)
            {
                // PLAY fetches nothing; the sleep blocks the calling thread for 5000 ms on each
                // call.
                System.Threading.Thread.Sleep(5000);

                ret = null;
                return true;
            }
            else if (state == State.SUPERTILT)
            {
                ret = ((Combo25Device)currentDevice).GetSuperTiltData();
                return true;
            }
            else if (state == State.REMOTE)
            {
                // IsReady is only called to keep the TCP/IP link exercised; if it throws, the
                // catch in the read or save path sees state REMOTE and closes the form.
                currentDevice.IsReady();
                ret = null;
                return true;
            }

            ret = ((Combo25Device)currentDevice).GetStatusDeviceData();
            return true;
        }

        /// <summary>
        /// Runs the pending user demand, if any, and returns true when one matched. For NONE or any
        /// demand not listed, it does nothing and returns false. Only READ_DEVICE sets ret, to the
        /// device data just read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Boolean HandleUserDemand(out Object ret)
        {
            ret = null;

            if (UserDemandState == UserDemand.WRITE_FILE_INTO_DEVICE)
            {
                WriteFileIntoDevice(tbc_properties);
                return true;
            }
            else if (UserDemandState == UserDemand.ENABLE_TILT)
            {
                EnableTilt(tbc_properties);
                return true;
            }
            else if (UserDemandState == UserDemand.READ_DEVICE)
            {
                ret = ReadAsyncDeviceSettings();
                return true;
            }
            else if (UserDemandState == UserDemand.SAVE_DEVICE)
            {
                SaveAsyncDeviceSettings();
                return true;
            }
            else if (UserDemandState == UserDemand.READ_AND_SAVE_FILE)
            {
                ReadAndSaveToFile(tbc_properties);
                return true;
            }
            else if (UserDemandState == UserDemand.ENABLE_INPUTS)
            {
                EnableInputsReading();
                return true;
            }
            else if (UserDemandState == UserDemand.DISABLE_INPUTS)
            {
                DisableInputsReading();
                return true;
            }

            return false;
        }

        /// <summary>
        /// On each tick while connected, it sets the device's GpsGsm flag from the radio button,
        /// picks the polling state and timer interval, and starts the background worker if it is
        /// idle. When the link is down, it reacts once per drop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tmr_status_Tick(object sender, EventArgs e)
        {
            if (currentDevice.Connected)
            {
                if (rdb_statusgps.Checked)
                {
                    ((Combo25Device)currentDevice).GpsGsm = true;
                }
                else
                {
                    ((Combo25Device)currentDevice).GpsGsm = false;
                }

                if (status_strip.Items.ContainsKey("connection"))
                {
                    status_strip.Items["connection"].Text = DbTranslator.Translate("ПОДКЛЮЧЕНО", null, null);
                    status_strip.Items["connection"].BackColor = Color.LightGreen;
                }

                // The input-voltage box turns green on every connected tick, which undoes the red
                // set when the link dropped.
                txb_in_voltage.BackColor = Color.LightGreen;

                // Reconnecting clears DISCONNECTED, so the next drop shows the error again.
                if (state == State.DISCONNECTED)
                {
                    state = State.NONE;
                }

                // State and interval change only while no user demand is pending. A TCP/IP link
                // always takes REMOTE at 3000 ms, whatever tab is selected. Otherwise the tab
                // decides: for example, the CAN expander tab polls every 300 ms and super tilt
                // every 200 ms, and any other tab gives NONE at 1000 ms.
                if (UserDemandState == UserDemand.NONE)
                {
                    if (currentDevice.Communication is TCPIPComunication)
                    {
                        state = State.REMOTE;
                        tmr_status.Interval = 3000;
                    }
                    else if (tbc_properties.SelectedTab == tbc_properties.TabPages["tbp_status"])
                    {
                        state = State.FUEL;
                        tmr_status.Interval = 1500;
                        // CancelAction is true for the status and CAN expander tabs and false for
                        // GPS/GSM, diagnostic and super tilt. It is left as it was for REMOTE and
                        // for the fallback branch.
                        currentDevice.CancelAction = true;
                    }
                    else if (tbc_properties.SelectedTab == tbp_canExpander)
                    {
                        tmr_status.Interval = 300;
                        state = State.CanExpanderStatus;
                        currentDevice.CancelAction = true;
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
                        // InitInputsStability(null) runs on every tick spent on the diagnostic
                        // tab, not just on entering it.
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

                // A tick that finds the worker still busy does not start it, so at most one poll
                // or demand runs through this worker at a time; the next tick tries again.
                if (backgroundWorker.IsBusy == false)
                {
                    backgroundWorker.RunWorkerAsync();
                }
            }
            else
            {
                // A lost remote link closes the form at once. For other links, the DISCONNECTED
                // check lets the error display, control disabling and DetectDevice run only on the
                // first tick after the drop; lastState keeps the state active at that moment.
                if (state == State.REMOTE)
                {
                    DeviceManager.instance().LogMessage("Communication was disconnected while checking for any incoming message");
                    this.Close();
                    return;
                }
                else if (state != State.DISCONNECTED)
                {
                    lastState = state;
                    state = State.DISCONNECTED;

                    txb_in_voltage.Text = "Connection Error";
                    txb_in_voltage.BackColor = Color.Red;
                    status_strip.Items["connection"].Text = DbTranslator.Translate("В_подключено", null, null);
                    status_strip.Items["connection"].BackColor = Color.Red;

                    EnableControls(tbc_properties, false);
                    DetectDeviceForm.DetectDevice(currentDevice);
                }
            }
        }

        public bool IsEdwRotationEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Read from edwControl on each access; the form keeps no copy.
                return edwControl.IsEDWRotationEnabled;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnableEdwRotation(Object sender)
        {
            edwControl.EnableEdwRotationRotationCheckBox();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisableEdwRotation()
        {
            edwControl.DisableEdwRotationCheckBox();
        }

        /// <summary>
        /// Unchecking the drive-type box disables its group and passes false to
        /// Util.CheckSubCheckBoxes for that group; checking it only enables the group and leaves
        /// the inner boxes as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_drivetype_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_drivetype.Checked)
            {
                grp_driveType.Enabled = true;
                return;
            }

            grp_driveType.Enabled = false;
            Util.CheckSubCheckBoxes(grp_driveType, false);
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose (disposing true); the base
        /// class then releases the form itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
