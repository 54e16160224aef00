/*
 * Drives the status polling and many UI event handlers of a partial form that talks to a
 * ComboCanDevice. On each tmr_status tick, the selected tab (or a TCP/IP connection) picks a State
 * and a timer interval, then backgroundWorker is started if it is idle. HandleProgramStateDemand
 * reads the data for that State from the device, and HandleUserDemand carries out a pending
 * UserDemand; both run under lock(this). InitStatusAsync re-posts itself to the UI thread and
 * checks the data's type against the same State before it fills controls. The remaining handlers
 * keep related controls consistent and set needSaveEdw when an EDW setting changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.XmlData.ComboCan;
using Dalmevio.Development.Translator;
using log4net;



using Dalmevio.Combo.Prog.Data;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboCanFrame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        /// <summary>
        /// Aktywuje pobieranie danych wzgledem zakladki przegladarki.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void tmr_status_Tick(object sender, EventArgs e)
        {
            // While the device is not connected, no polling is started: every such tick returns
            // after this branch.
            if (!currentDevice.Connected)
            {
                 // In the REMOTE state, a lost connection logs the TCP/IP error and closes the
                 // form instead of starting device detection.
                 if (state == State.REMOTE)
                {
                    DeviceManager.instance().LogMessage(ModuleResource.tcpip_communication_error);
                    Close();
                }
                else if (state != State.DISCONNECTED)
                {
                    // The state != DISCONNECTED guard makes this block run once per loss of
                    // connection; the previous state is saved in lastState before it is
                    // overwritten.
                    lastState = state;
                    state = State.DISCONNECTED;

                    txb_in_voltage.Text = ModuleResource.error_p;
                    // status_strip items are looked up by resource-string keys: one item holds the
                    // text and the other the coloured indicator.
                    status_strip.Items[ModuleResource.status_strip_app_ok_text].Text = DbTranslator.Translate(ModuleResource.combo_disconnected_p);
                    status_strip.Items[ModuleResource.status_strip_app_ok].BackColor = Color.Red;
                    // The property tabs are disabled and any loading form is closed before
                    // DetectDeviceForm starts looking for the device again.
                    EnableControls(tbc_properties, false);
                    LoadingDataInfoForm.CloseForm();
                    DetectDeviceForm.DetectDevice(currentDevice);
                }

                return;
            }


            // The state and interval are re-chosen only when no user demand is pending, so this
            // tick leaves state unchanged while a read, save, tilt or firmware demand is set.
            if (UserDemandState == UserDemand.NONE)
            {
                // A TCP/IP connection overrides the tab choice: REMOTE polls every 3000 ms,
                // whatever tab is selected.
                if (currentDevice != null && currentDevice.Communication is TCPIPComunication)
                {
                    state = State.REMOTE;
                    tmr_status.Interval = 3000;
                }
                else if(tbc_properties.SelectedTab == tbp_calibration)
                {
                    // The calibration, diagnostic and tilt tabs poll every 50 ms; the CAN and
                    // custom-command tabs every 200 ms; the GPS/GSM and status tabs every 250 ms.
                    state = State.FUEL;
                    tmr_status.Interval = 50;
                }
                else if (tbc_properties.SelectedTab == tbp_can)
                {
                    tmr_status.Interval = 200;
                    state = State.CAN_BUS;
                }
                else if (tbc_properties.SelectedTab == tbp_statusgps)
                {
                    tmr_status.Interval = 250;
                    state = State.GPS_GSM;
                }
                else if (tbc_properties.SelectedTab == tbp_status)
                {
                    tmr_status.Interval = 250;
                    state = State.FUN;
                }
                else if (tbc_properties.SelectedTab == tbp_diagnostic)
                {
                    tmr_status.Interval = 50;
                    state = State.INPUTS_AND_OUTPUTS;
                }
                else if (tbc_properties.SelectedTab == tbp_superTilt)
                {
                    tmr_status.Interval = 50;
                    state = State.TILT;
                }
                else if (tbc_properties.SelectedTab == this.tbp_customCommand)
                {
                    tmr_status.Interval = 200;
                    state = State.COMMUNICATION;
                }
                else
                {
                    // Any other tab falls to SERVICE with a 1500 ms interval;
                    // HandleProgramStateDemand has no branch for SERVICE and only calls IsReady
                    // for it.
                    tmr_status.Interval = 1500;
                    state = State.SERVICE;
                }
            }

            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException while the worker is
            // busy, so a tick that arrives before the previous cycle finishes starts nothing.
            if (!backgroundWorker.IsBusy)
                backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Returns true and, for states with a readout, the device data in ret. It returns false
        /// when there is no device or when a read throws. ret is null for states whose display is
        /// updated directly or that need no readout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool HandleProgramStateDemand(out object ret)
        {
            // lock(this) is also taken by HandleUserDemand, so a state read and a user demand
            // never run at the same time on this form.
            lock (this)
            {
                ret = null;

                try
                {
                    if (currentDevice == null)
                        return false;

                    // The casts expect currentDevice to be a ComboCanDevice; an
                    // InvalidCastException or any device error lands in the catch at the end.
                    if (state == State.FUEL)
                    {
                        ret = ((ComboCanDevice)currentDevice).GetXmlFuelADC();
                        return true;
                    }
                    else if (state == State.CAN_BUS)
                    {
                        ret = ((ComboCanDevice)currentDevice).GetXmlCanStatus();
                        return true;
                    }
                    else if (state == State.GPS_GSM)
                    {
                        ret = ((ComboCanDevice)currentDevice).GetXmlGpsGsmStatus();
                        return true;
                    }
                    else if (state == State.INPUTS_AND_OUTPUTS)
                    {
                        try 
                        {
                            // OutputXml is passed with the request. The returned diagnostic data
                            // feeds InitInputs and InitInputsStability directly here, and any
                            // exception from the read or the two updates is caught, so this branch
                            // still returns true.
                            ComboCanDiagnosticData diagnosticData = ((ComboCanDevice)currentDevice).GetXmlInputsStateSetOuput(OutputXml);
                            InitInputs(diagnosticData);
                            InitInputsStability(diagnosticData);
                        } 
                        catch (Exception){}

                        // ret stays null, and InitStatusAsync returns at once on null data, so the
                        // diagnostic tab is refreshed only by the two calls above.
                        ret = null;
                        return true;
                    }
                    else if (state == State.TILT)
                    {
                        ret = ((ComboCanDevice)currentDevice).GetXmlAccelerationStatus();
                        return true;
                    }
                    else if (state == State.REMOTE)
                    {
                        // REMOTE and COMMUNICATION fetch nothing: ret is null and the call still
                        // counts as handled.
                        ret = null;
                        return true;
                    }
                    //stan odczytywania danych do przegladarki
                    else if (state == State.FUN)
                    {
                        ret = ((ComboCanDevice)currentDevice).GetXmlDeviceStatus();
                        return true;
                    }
                    else if (state == State.COMMUNICATION)
                    {
                        ret = null;
                        return true;
                    }

                    //sprawdza czy polaczenie z urzadzeniem nadal dostepne
                    ((ComboCanDevice)currentDevice).IsReady();

                    // States without a branch above, such as SERVICE or DISCONNECTED, only reach
                    // the IsReady call and return true with ret null.
                    return true;
                }
                catch (Exception e) 
                {
                    // A failed read disables the property tabs and logs the error; the method then
                    // returns false with ret null.
                    EnableControls(tbc_properties, false);
                    DeviceManager.instance().LogError(e);
                }

                return false;

            }
        }

        /// <summary>
        /// Carries out the pending UserDemandState and returns true, or returns false when the
        /// demand is NONE or has no branch here. Of these branches, only ENABLE_TILT sets
        /// UserDemandState back to NONE itself, after catching and logging any error from
        /// EnableTilt. READ_DEVICE is the only branch that returns data in ret.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool HandleUserDemand(out object ret)
        {
            lock (this)
            {
                ret = null;

                if (UserDemandState == UserDemand.READ_DEVICE)
                {
                    ret = ReadAsyncDeviceSettings();
                    return true;
                }
                else if (UserDemandState == UserDemand.SAVE_DEVICE)
                {
                    SaveAsyncDeviceSettings();
                    return true;
                }
                else if (UserDemandState == UserDemand.WRITE_FILE_INTO_DEVICE)
                {
                    WriteXmlFileIntoDevice(tbc_properties);
                    return true;
                }
                else if (UserDemandState == UserDemand.ENABLE_TILT)
                {
                    try
                    {
                        EnableTilt(tbc_properties);
                    }
                    catch (Exception e)
                    {
                        EnableControls(tbc_properties, false);
                        DeviceManager.instance().LogError(e);
                    }

                    UserDemandState = UserDemand.NONE;
                    return true;
                }
                else if (UserDemandState == UserDemand.WRITE_FIRMWARE)
                {
                    WriteFirmwareIntoDevice();
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Lets the user pick a firmware file and hands it to the device, with controls disabled
        /// during the operation. The file dialog is shown through tryBeginInvoke, and WaitAll
        /// blocks the calling thread until that delegate finishes, so res holds the dialog result.
        /// The finally block re-enables controls and calls CloseWindow on every path, including a
        /// cancelled dialog and a failed upload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteFirmwareIntoDevice()
        {
            try
            {
                EnableControls(tbc_properties, false);

                OpenFileDialog openFirmwareFileDialog = new OpenFileDialog();

                DialogResult res = DialogResult.No;
                WaitHandle.WaitAll(new [] { tryBeginInvoke(delegate
                {
                    res = openFirmwareFileDialog.ShowDialog();
                }).AsyncWaitHandle });

                if (res != DialogResult.OK)
                    return;
                ((ComboCanDevice)currentDevice).OpenAndPerformFirmwareFromFile(openFirmwareFileDialog.FileName);
            }
            catch (Exception e)
            {
                DeviceManager.instance().LogError(e);
            }
            finally
            {
                EnableControls(tbc_properties, true);
                CloseWindow();
            }

        }
        

        /// <summary>
        /// Inicjalizuje formularz danymi w obiekcie data.
        /// </summary>
        /// <param name="data"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitStatusAsync(object data)
        {
            // Called off the UI thread, the method re-posts itself through tryBeginInvoke (the
            // else branch) and returns; on the UI thread it fills the controls for the current
            // State.
            if (!InvokeRequired)
            {
                // Null data returns before the try, so for it refreshPresenter is not shown and
                // the loading form is not closed.
                if (data == null)
                    return;

                //dane przegladarki
                try 
                {
                    // Each state accepts only its own data type, and a mismatched object is
                    // ignored; the finally block still runs after these returns.
                    if (state == State.CAN_BUS)
                    {
                        if (data is ComboCanCanData)
                            canExpanderControl.SetCanExpanderStatusData(data as ComboCanCanData);

                        return;
                    }
                    else if (state == State.TILT)
                    {
                        if (data is ComboCanAccelerationData)
                        {
                            ComboCanAccelerationData acceleration = data as ComboCanAccelerationData;

                            // Acceleration data reaches superTiltControl only when IsStatusValid
                            // is set.
                            if (acceleration.IsStatusValid)
                                superTiltControl.InitSuperTiltData(acceleration);
                        }

                        return;
                    }
                    else if (state == State.FUEL)
                    {
                        if (data is ComboCanCalibrationData)
                        {
                            ComboCanCalibrationData calibration = data as ComboCanCalibrationData;

                            // Without a valid voltage nothing is set, so the chart keeps its last
                            // tank values.
                            if (!calibration.HasValidVoltage)
                                return;

                            // FuelSource picks which channels feed the chart. SondAnalog maps
                            // FuelADC1 and FuelADC2 to tanks 1 and 2, and SondDigital maps
                            // FuelADC3 and FuelADC4. With Can, both tanks get the same CANFuel
                            // value, and a value not above -1 leaves them unchanged.
                            if (fuelChartControl.FuelSource == FuelSourceEnum.SondAnalog) 
                            {
                                fuelChartControl.Tank2Voltage = calibration.FuelADC2;
                                fuelChartControl.Tank1Voltage = calibration.FuelADC1;
                            }
                            else if (fuelChartControl.FuelSource == FuelSourceEnum.SondDigital)
                            {
                                fuelChartControl.Tank2Voltage = calibration.FuelADC4;
                                fuelChartControl.Tank1Voltage = calibration.FuelADC3;
                            }
                            else if (fuelChartControl.FuelSource == FuelSourceEnum.Can)
                            {
                                if (calibration.CANFuel > -1)
                                {
                                    fuelChartControl.Tank1Voltage = fuelChartControl.Tank2Voltage = calibration.CANFuel;
                                }
                            }
                        }
                        else
                            return;
                    }
                    else if (state == State.GPS_GSM)
                    {
                        // The GPS and GSM parts are each optional: a null GpsData or GsmData skips
                        // its own controls.
                        ComboCanDeviceData deviceData = data as ComboCanDeviceData;

                        if (deviceData == null)
                            return;

                        if (deviceData.GpsData != null)
                        {
                            grp_gps.InitGPS(deviceData);
                            // GPSVoltage is divided by 1000, so 12500 is shown as 12.5 in
                            // ResourceUtil.Culture. A GPSACurrent of 9999 is shown as the
                            // gpsnotexist_p text instead of a number.
                            txb_gps_voltage.Text = (deviceData.GpsData.GPSVoltage / 1000.0).ToString(ResourceUtil.Culture);
                            txb_gps_amperage.Text = deviceData.GpsData.GPSACurrent == 9999 ? DbTranslator.Translate(ModuleResource.gpsnotexist_p) : deviceData.GpsData.GPSACurrent + ResourceUtil.EMPTY;
                        }

                        if (deviceData.GsmData != null)
                        {
                            grp_gsm.InitGSM(deviceData);
                        }

                        return;
                    }

                    // Data not returned from above, including FUEL calibration data, is tried as
                    // ComboCanStatusData; any other type leaves the status controls as they are.
                    ComboCanStatusData statusData = data as ComboCanStatusData;
                    if (statusData != null)
                    {
                        // IsCorrect only colours the state box green or red; the remaining fields
                        // are filled either way.
                        if (statusData.IsCorrect)
                        {
                            txb_dataState.Text = DbTranslator.Translate(ModuleResource.readed_stateok);
                            txb_dataState.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txb_dataState.Text = DbTranslator.Translate(ModuleResource.readed_stateerror);
                            txb_dataState.BackColor = Color.Red;
                        }

                        //napiecie
                        double mlp = 0.00244140625;
                        // Raw readings are scaled by mlp: 2048 * 0.00244140625 gives 5, and 4095
                        // gives about 9.998. These values use ToString with the current culture,
                        // unlike the GPS voltage.
                        tb_poziompaliwa1.Text = (statusData.FuelADC1 * mlp).ToString();
                        tb_pojemnosc1.Text = statusData.FuelCan1 + ResourceUtil.EMPTY;

                        // Minimum and maximum tank voltages are shown only to the Advanced user
                        // role; other roles see the hidden_p text in both boxes.
                        if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Advanced))
                        {
                            tb_minnapieciezbiornik1.Text = (statusData.FuelMinADC1 * mlp).ToString();
                            tb_maxnapieciezbiornik1.Text = (statusData.FuelMaxADC1 * mlp).ToString();
                        }
                        else
                        {
                            tb_minnapieciezbiornik1.Text = tb_maxnapieciezbiornik1.Text = DbTranslator.Translate(ModuleResource.hidden_p);
                        }

                        txb_przebieg.Text = statusData.Mileage + ResourceUtil.EMPTY;
                        // VAcc and NiMH are divided by 100, so a raw 1234 is shown as 12.34.
                        txb_in_voltage.Text = (statusData.VAcc / 100.0) + ResourceUtil.EMPTY;
                        txb_additionalacc.Text = (statusData.NiMH / 100.0) + ResourceUtil.EMPTY;
                        txb_dataprodukcji.Text = statusData.ProductionDateString;
                        txb_numerseryjny.Text = statusData.SerialNo + ResourceUtil.EMPTY;
                        txb_liczbazalaczenurzadzenia.Text = statusData.StartCount + ResourceUtil.EMPTY;
                        // InstallDate is converted from Unix format by Util before the short date
                        // is shown.
                        txb_datainstalacji.Text = Util.ParseDateTimeFromUnixFormat(statusData.InstallDate).ToShortDateString();
                        // bLoadWorkingTime starts true and is passed by ref; its value after
                        // GetWorkingTime picks the label caption for the working-time box.
                        bool bLoadWorkingTime = true;
                        txb_czaspracyurzadzenia.Text = Util.GetWorkingTime(statusData.WorkingTime, ref bLoadWorkingTime);
                        if (bLoadWorkingTime)
                            workingTimeLabel.Text = ModuleResource.deviceworkingtime_p;
                        else
                            workingTimeLabel.Text = ModuleResource.devicecycletime_p;
                        chb_pomiarciagly.Checked = statusData.ContinousFuelMeasureFlag;

                    }

                }
                finally
                {
                    // Runs after every return inside the try: refreshPresenter.Show is called with
                    // 2000, and the loading form is closed only when userDemand is NONE.
                    refreshPresenter.Show(2000);

                    if (userDemand == UserDemand.NONE)
                        LoadingDataInfoForm.CloseForm();
                }
                

            }
            else
            {
                tryBeginInvoke(delegate
                {
                    InitStatusAsync(data);
                });
            }

        }

        #region CAN_EDW event

        /// <summary>
        /// Event gdy zmienia sie stan elementu edwNone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edwNone_CheckedChanged(object sender, EventArgs e)
        {
            // needSaveEdw marks the EDW settings as changed; the other EDW selection handlers here
            // set it too.
            needSaveEdw = true;

            // All three EDW groups follow the checked state of edwEnabled.
            if (!edwEnabled.Checked)
            {
                //jesli nie ma wlaczonego sterowania to mozna wylaczyc grupe kontrolek
                this.edwTypeGroup.Enabled = false;
                this.edwHLGroup.Enabled = false;
                this.edwCarGroup.Enabled = false;
            }
            else
            {
                this.edwTypeGroup.Enabled = true;
                this.edwHLGroup.Enabled = true;
                this.edwCarGroup.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edwL_CheckedChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;

            // Only the checked case acts here; when edwCar becomes checked, its own handler
            // switches the groups back.
            if (edwHL.Checked)
            {
                edwHLGroup.Visible = true;
                edwCarGroup.Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edwCar_CheckedChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;

            // Choosing the car variant shows the car group, picks the first impulse entry if there
            // is one, and rebuilds the model list by calling the marque handler directly with null
            // arguments.
            if (edwCar.Checked)
            {
                edwHLGroup.Visible = false;
                edwCarGroup.Visible = true;

                if (edwImpulsCombo.Items.Count > 0)
                    edwImpulsCombo.SelectedIndex = 0;

                edwCarMarque_SelectedIndexChanged(null, null);
            }
        }

        #endregion

        #region ICanFuelControlMediator Members
        /// <summary>
        /// Backed by isAnalogFuelEnabled, which EnableAnalogFuel sets and DisableAnalogFuel clears.
        /// </summary>
        public bool IsAnalogFuelEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return isAnalogFuelEnabled; }
        }

        /// <summary>
        /// Also enables the calibration save and open menu items; DisableAnalogFuel clears only the
        /// flag and leaves those items as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnableAnalogFuel()
        {
            isAnalogFuelEnabled = true;
            saveCalibrationToolStripMenuItem.Enabled = true;
            openCalibrationToolStripMenuItem.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisableAnalogFuel()
        {
            isAnalogFuelEnabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CalibrationExists()
        {
            return fuelChartControl.CalibrationExists();
        }
        #endregion

        /// <summary>
        /// Fuel flow is always reported as off, and the two methods below have empty bodies, so
        /// requests to change it have no effect in this form.
        /// </summary>
        public bool IsFuelFlow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisableFuelFlow()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnableFuelFlow()
        {
        }

        #region ICanEdwControlMediator Members

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbEdwImpuls_Validating(object sender, CancelEventArgs e)
        {
            // The impulse choice is checked only for the edwHL variant: index -1 (nothing
            // selected) sets an error on the combo, and any selection clears it. e.Cancel is not
            // set, so focus can still leave the control.
            if (edwHL.Checked)
            {
                if (edwImpulsCombo.SelectedIndex == -1)
                {
                    errorProvider.SetError(edwImpulsCombo, DbTranslator.Translate(ModuleResource.impuls_not_selected));
                }
                else
                {
                    errorProvider.SetError(this.edwImpulsCombo, string.Empty);
                }
            }
        }
       
        #endregion

        
        /// <summary>
        /// Reads the device data as an XML string and saves it to the file chosen in
        /// saveImageFileDialog. Controls are disabled first and re-enabled on cancel, after the
        /// write, or on a read error; the loading form is shown while the device is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void odczytajIZapiszDoPlikuToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            EnableControls(tbc_properties, false);

            if (saveImageFileDialog.ShowDialog() != DialogResult.OK)
            {
                EnableControls(tbc_properties, true);
                return;
            }

            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, true);

            // An existing file gets Normal attributes, so a read-only flag does not stop
            // StreamWriter from overwriting it.
            if (File.Exists(saveImageFileDialog.FileName))
                    File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);

            try
            {
                if (currentDevice == null)
                    return;

                String xmlToSave = null;
                // The device read runs on the calling thread; only the file write and the
                // re-enabling of controls are posted through tryBeginInvoke.
                xmlToSave = ((ComboCanDevice)currentDevice).GetDeviceDataXmlString();

                tryBeginInvoke(delegate
                {
                    try
                    {
                        // A write error is logged inside the delegate, and controls are re-enabled
                        // whether or not the write succeeded.
                        using (StreamWriter writer = new StreamWriter(saveImageFileDialog.FileName))
                        {
                            writer.Write(xmlToSave);
                        }
                    }
                    catch (Exception ex)
                    {
                        DeviceManager.instance().LogError(ex);
                    }

                    EnableControls(tbc_properties, true);
                    LoadingDataInfoForm.CloseForm();
                });
            }
            catch (Exception ex)
            {
                DeviceManager.instance().LogError(ex);
                EnableControls(tbc_properties, true);
                LoadingDataInfoForm.CloseForm();
            }
        }

        #region CAN_EDW_EVENT

        /// <summary>
        /// Rebuilds edwCarModel from ComboCarData.XmlCarData for the selected marque and selects
        /// the first model if there is one. Entries need a non-empty EdwXml, and the marque test is
        /// a substring match, so a selection "AB" also matches a CarMarque "XABY".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edwCarMarque_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.needSaveEdw = true;

            String sel = edwCarMarque.Items[edwCarMarque.SelectedIndex].ToString();

            edwCarModel.Items.Clear();

            foreach (ComboCarData i in ComboCarData.XmlCarData)
            {
                if ((!String.IsNullOrEmpty(i.EdwXml)&&(i.CarMarque.Contains(sel))))
                    edwCarModel.Items.Add(i.CarModel);
            }

            if (edwCarModel.Items.Count > 0)
                edwCarModel.SelectedIndex = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_sendCommand_Click(object sender, EventArgs e)
        {
            // Sends the typed text with txb_commandHistory, 1000 and null; the Enter key handler
            // below sends it the same way.
            sendCommand(txb_command.Text, txb_commandHistory, 1000, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txb_command_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                sendCommand(txb_command.Text, txb_commandHistory, 1000, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_sendFile_Click(object sender, EventArgs e)
        {
            openImageFileDialog.RestoreDirectory = true;
            openImageFileDialog.DefaultExt = ResourceUtil.FILE_EXTENSION_TXT;
            openImageFileDialog.Filter = ModuleResource.twhdm;
            String text = String.Empty ;

            if (openXmlFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The whole file is read and sent as one command; a read or send error is
                    // written into the command history instead of being thrown.
                    using (StreamReader reader = new StreamReader(openXmlFileDialog.FileName))
                    {
                        text = reader.ReadToEnd();
                    }

                    sendCommand(text, txb_commandHistory, 1000, null);
                }
                catch (Exception exc)
                {
                    addCommandHistoryLine(exc.ToString(), txb_commandHistory);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_charger_CheckedChanged(object sender, EventArgs e)
        {
            grp_internalBatteryVoltage.Visible = chb_charger.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_temperature_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is detached while SelectedIndex is set, so
            // comboTerm_SelectedIndexChanged cannot uncheck chb_temperature in the middle of this
            // change. The finally block reattaches it even if setting the index throws.
            comboTerm.SelectedIndexChanged -= comboTerm_SelectedIndexChanged;
            try
            {
                if (chb_temperature.Checked)
                {
                    this.comboTerm.Enabled = true;
                    // Checking the temperature box forces at least index 1; unchecking it resets
                    // the combo to index 0.
                    if (comboTerm.SelectedIndex < 1)
                        comboTerm.SelectedIndex = 1; 
                }
                else
                {
                    this.comboTerm.Enabled = false;
                    comboTerm.SelectedIndex = 0; 
                }
            }
            finally
            {
                comboTerm.SelectedIndexChanged += comboTerm_SelectedIndexChanged;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboTerm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and an unchecked chb_temperature go together: choosing 0 unchecks the box,
            // and its handler then disables the combo.
            if (comboTerm.SelectedIndex == 0)
                chb_temperature.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edwImpulsCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;

            // Impulse index 6 disables edwTimeHL; every other index, including -1, enables it.
            if (edwImpulsCombo.SelectedIndex == 6)
            {
                edwTimeHL.Enabled = false;
            }
            else
            {
                edwTimeHL.Enabled = true;
            }
        }

        /// <summary>
        /// EDW rotation is always reported as off, and its enable and disable methods below have
        /// empty bodies.
        /// </summary>
        public bool IsEdwRotationEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnableEdwRotation(object sender)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisableEdwRotation()
        {

        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_showPasswords_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_showPasswords.Checked)
            {
                // A PasswordChar of '\0' shows the text in clear, while '*' masks both the device
                // password and the GSM PIN.
                txb_device_password.PasswordChar = '\0';
                tb_gsmPin.PasswordChar = '\0';

            }
            else
            {
                txb_device_password.PasswordChar = '*';
                tb_gsmPin.PasswordChar = '*';
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edwCarModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edwTimeHL_SelectedIndexChanged(object sender, EventArgs e)
        {
            needSaveEdw = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboTurnDetect_CheckedChanged(object sender, EventArgs e)
        {
            // The angle and time fields are enabled exactly when comboTurnDetect is checked.
            if (comboTurnDetect.Checked)
            {
                nud_turnDetectAngle.Enabled = true;
                nud_turnDetectTime.Enabled = true;
            }
            else
            {
                nud_turnDetectAngle.Enabled = false;
                nud_turnDetectTime.Enabled = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void openCalibrationDirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens Windows Explorer on the report directory under the application start
            // directory; the path is built by string concatenation with a trailing separator.
            Process.Start(ResourceUtil.WINDOWS_EXPLORER_EXE, ResourceUtil.APPLICATION_START_DIRECTORY + FuelChartStatistic.DefaultReportDirectoryName + ResourceUtil.APPLICATION_DIR_SEPARATOR);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chb_allow_gprs_CheckedChanged(object sender, EventArgs e)
        {
            // An unchecked chb_allow_gprs gets an orange background as a visual cue; a checked one
            // is transparent.
            if(!chb_allow_gprs.Checked)
                chb_allow_gprs.BackColor = Color.Orange;
            else
                chb_allow_gprs.BackColor = Color.Transparent;
        }

        #region ICardReaderControlMediator Members

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnableExternalCardReaderSettings()
        {
            // Only re-enables the extended-record checkbox and leaves its checked state as it is.
            chb_enableExtendedRecord.Enabled = true;
        }

        /// <summary>
        /// Returns false, changing nothing, when ExtendRecord is 0 and the user cancels the
        /// warning; on OK, switchExtendRecord(false) is called first. Then the checkbox is disabled
        /// and forced checked with chb_enableExtendedRecord_CheckedChanged detached, so the forced
        /// check does not run it, and true is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DisableExternalCardReaderSettings()
        {
            if (((ComboCanDeviceData)xmlDeviceData).ConfigData.ExtendRecord == 0)
            {
                // xmlDeviceData is cast to ComboCanDeviceData; a nonzero ExtendRecord skips the
                // prompt entirely.
                if (MessageBox.Show(DbTranslator.Translate(ModuleResource.keyextendrecordconfrim), DbTranslator.Translate(ModuleResource.keywarning),
                    MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                    return false;

                switchExtendRecord(false);
            }

            chb_enableExtendedRecord.CheckedChanged -= this.chb_enableExtendedRecord_CheckedChanged;
            this.chb_enableExtendedRecord.Enabled = false;
            chb_enableExtendedRecord.Checked = true;
            chb_enableExtendedRecord.CheckedChanged += this.chb_enableExtendedRecord_CheckedChanged;

            return true;
        }

        #endregion
    }
}
