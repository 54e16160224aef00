/*
 * Drives the Combo26LT settings form against either a live device or a file image: it binds the
 * form to the source, polls the device on a timer, and runs reads, writes and status fetches.
 * tmr_status_Tick picks a State from the connection, the pending UserDemandState and the selected
 * tab, then starts backgroundWorker. HandleUserDemand and HandleProgramStateDemand turn those
 * fields into device calls, and InitStatusAsync pushes returned status objects into the controls
 * on the UI thread. state, lastState, UserDemandState and deviceData are shared by all of them;
 * reads and saves reset UserDemandState to NONE so the tick goes back to its own mode selection.
 */
using System;
using System.Windows.Forms;

using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo26LTFrame : ComboBaseForm
    {
        #region public methods
        
        /// <summary>
        /// Binds the form to a live device; the hard casts mean any other Device type throws here.
        /// Over TCP/IP the diagnostic and GPS/status tabs are removed and the tab-change handler is
        /// unhooked, so selecting a tab can no longer reach that handler.
        /// </summary>
        public override void SetDevice(Device dev)
        {
            currentDevice = (Combo26LTDevice)dev;
            ((Combo26LTDevice)currentDevice).OnEntriesChanged += new Combo26LTDevice.OnEntriesChangedDelegateHandler(currentDevice_OnEntriesChanged);
            ((Combo26LTDevice)currentDevice).IODataEvent += new Device.IODataEventHandler(currentDevice_IODataEvent);
            if (((Combo26LTDevice)currentDevice).Communication is TCPIPComunication)
            {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                tbc_properties.TabPages.Remove(tbp_statusgps);
                tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged;
            }

            // lastState is saved by the tick when the link drops; if it was lost while reading
            // settings, the read is started again and the controls are left disabled here.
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

            // Listeners get the version held in deviceData, which is whatever was last read or
            // opened.
            if (DeviceManager.instance().CurrentDeviceChanged != null)
                DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);

            if(IsAccessible)
                Visible = true;
        }

        public override void DisableDbAccess(Boolean val)
        {
            bazaDanychToolStripMenuItem.Visible = !val;
        }

        /// <summary>
        /// Loads a file image into a fresh Combo26LTDeviceData; the image is rebuilt from the
        /// file's bytes as a Combo26LTDeviceImageData and the version and statistics data are
        /// carried over from the source.
        /// </summary>
        public override void OpenImage(DeviceImageData data)
        {
            deviceData = new Combo26LTDeviceData();
            deviceData.DeviceImageData = new Combo26LTDeviceImageData(data.ToBytes());
            deviceData.DeviceImageData.ShortDeviceVersion = data.ShortDeviceVersion;
            deviceData.DeviceImageData.DeviceStatisticData = data.DeviceStatisticData;
            deviceData.DeviceImageData.DeviceVersion = data.DeviceVersion;

            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician))
            {
                // Technicians never see the save-to-unit or read-and-save menu items while a file is
                // open; other users see both. The transmission tab is dropped only for software
                // type 0x190, and only when it is still present, so opening a second file does not
                // try to remove it again.
                if (data.ShortDeviceVersion != null && data.ShortDeviceVersion.SoftwareType == 0x190 && tbc_properties.TabPages.Contains(tbp_comm))
                {
                    tbc_properties.TabPages.Remove(tbp_comm);//fon z wersją oprogramowania 400 pozbywa się zakładki z parametrami transmisji
                }
                saveIntoDeviceToolStripMenuItem.Visible = false;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }
            else
            {
                saveIntoDeviceToolStripMenuItem.Visible = true;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
            }


            // Version fallback: the full version from the file if it has one, otherwise one built
            // from the short version with 0 as the second argument.
            if (deviceData.DeviceVersionData == null)
                deviceData.DeviceVersionData = data.DeviceVersion;

            if (deviceData.DeviceVersionData == null)
                deviceData.DeviceVersionData = new DeviceVersionData(data.ShortDeviceVersion, 0);

            // The mapping editor is pointed at the new image before UpdateControls fills the tabs
            // from deviceData.
            entriesMapping.DeviceImageData = deviceData.DeviceImageData;
            entriesMapping.AllowMappingAddress = 367;
            UpdateControls(deviceData);
            ValidateControls();

            if (DeviceManager.instance().CurrentDeviceChanged != null)
                DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);

            // With no device attached this is pure file editing: the live-only tabs and a menu
            // item are hidden, and tab changes go to the file-editing handler instead of the
            // polling one.
            if (currentDevice == null)
            {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                tbc_properties.TabPages.Remove(tbp_statusgps);
                adzenieToolStripMenuItem.Visible = false;
                tbc_properties.SelectedIndexChanged += new EventHandler(tbc_properties_SelectedIndexChanged_FileEditing);
                tbc_properties.SelectedIndexChanged -= tbc_properties_SelectedIndexChanged;                
            }

            Visible = true;
        }

        #endregion


        #region events

       
        /// <summary>
        /// This tick handler runs only with a device set, because it reads currentDevice without a
        /// null check. While connected it picks the next poll by selected tab and interval: 1000 ms
        /// for the GPS/GSM or diagnostics tab, 2000 ms for the others, and 3000 ms over TCP/IP.
        /// </summary>
        protected override void tmr_status_Tick(object sender, EventArgs e)
        {
            if (currentDevice.Connected)
            {
                // The GpsGsm flag mirrors rdb_statusgps on every connected tick.
                if (rdb_statusgps.Checked)
                    ((Combo26LTDevice)currentDevice).GpsGsm = true;
                else
                    ((Combo26LTDevice)currentDevice).GpsGsm = false;
                

                txb_in_voltage.BackColor = System.Drawing.Color.LightGreen;
                status_strip.Items["connection"].Text = DbTranslator.Translate("LANG_CONNECTED_WITH_DEVICE", null);
                status_strip.Items["connection"].BackColor = System.Drawing.Color.LightGreen;

                // The first tick after a reconnect only moves to NONE and the mode is chosen on
                // the next tick; the worker is still started below.
                if (state == State.DISCONNECTED) // Jeżeli nastąpiło połączenie to zmień stan
                    state = State.NONE;
                else if (UserDemandState == UserDemand.NONE)
                {
                    // An empty hardware field on the status strip means settings were never read;
                    // a read is started and this tick returns without starting the worker.
                    if (status_strip.Items["hard"].Text.Trim() == "")
                    {
                        ReadDeviceSettings();
                        return;
                    }
                    // TCP/IP wins over the selected tab: over TCP/IP with the GPS tab selected,
                    // the state is still REMOTE and the interval 3000 ms.
                    if (currentDevice.Communication is TCPIPComunication)
                    {
                        tmr_status.Interval = 3000;
                        state = State.REMOTE;
                    }
                    else if (tbc_properties.SelectedTab == tbp_statusgps)
                    {
                        tmr_status.Interval = 1000;
                        state = State.GPS_GSM;
                        currentDevice.CancelAction = false;
                    }
                    else if (tbc_properties.SelectedTab == tbp_diagnostic)
                    {
                        tmr_status.Interval = 1000;
                        state = State.PLAY;
                        currentDevice.CancelAction = false;
                    }
                    else
                    {
                        tmr_status.Interval = 2000;
                        state = State.NONE;
                        currentDevice.CancelAction = false;
                    }
                }

                // The worker is started only when idle, so while a poll is slow the following
                // ticks skip it rather than queue.
                if (!backgroundWorker.IsBusy)
                    backgroundWorker.RunWorkerAsync();
            }
            else
            {
                // A remote session is not redetected; losing the link closes the form.
                if (state == State.REMOTE)
                {
                    DeviceManager.instance().LogMessage("Urządzenie odłączone, kończę działanie.");
                    Close();
                    return;
                }

                // Only the first disconnected tick does this work; lastState keeps the state the
                // link was lost in, which SetDevice checks for READ_DEVICE_SETTINGS.
                if (state != State.DISCONNECTED)// Jeżeli nie został zrestartowany to zmień stan
                {
                    lastState = state;
                    state = State.DISCONNECTED;

                    txb_in_voltage.Text = "0";
                    txb_in_voltage.BackColor = System.Drawing.Color.Red;
                    status_strip.Items["connection"].Text = DbTranslator.Translate("LANG_NOT_CONNECTED", null);
                    status_strip.Items["connection"].BackColor = System.Drawing.Color.Red;
                    EnableControls(tbc_properties, false);
                    DetectDeviceForm.DetectDevice(currentDevice);
                }
            }
        }

        /// <summary>
        /// Shows a polled status object. Off the UI thread it reschedules itself through
        /// tryBeginInvoke and returns; on the UI thread a null object is ignored.
        /// </summary>
        protected override void InitStatusAsync(object data)
        {
            if (!InvokeRequired)
            {
                if (data == null)
                    return;

                // In SUPERTILT only superTiltControl is updated, and the GPS and GSM groups are
                // skipped by the return.
                if (state == State.SUPERTILT)
                {
                    superTiltControl.InitSuperTiltData(((Combo26LTDeviceData)data).SuperTiltData);
                    return;
                }
                else
                {
                    Combo26LTDeviceData combo26LTDeviceData = (Combo26LTDeviceData)data;

                    if (combo26LTDeviceData == null)
                        return;

                    Combo26LTDeviceImageData combo26DeviceImageData = (Combo26LTDeviceImageData)combo26LTDeviceData.DeviceImageData;

                    // Raw readings are scaled and shown with one decimal; e.g. a raw
                    // additional-voltage reading of 1000 gives 1000 × 0.0013427734375 =
                    // 1.3427734375, shown as 1.3 with the culture's decimal separator.
                    if (combo26DeviceImageData != null)
                    {
                        txb_gps_voltage.Text = Convert.ToDecimal(combo26LTDeviceData.GetGPSVoltage() * gpsVoltageDegree).ToString("0.0");
                        txb_in_voltage.Text = Convert.ToDecimal(combo26LTDeviceData.GetInVoltage() * inVoltageDegree).ToString("0.0");
                        txb_additionalacc.Text = Convert.ToDecimal(combo26LTDeviceData.GetAdditionalVoltage() * 0.0013427734375).ToString("0.0");
                        // The scaled speed must lie within nud_makspred's Minimum and Maximum, or
                        // setting Value throws ArgumentOutOfRangeException.
                        nud_makspred.Value = (Decimal)(combo26DeviceImageData.GetMaxSpeed() * speedDegree);
                        InitDeviceData(combo26LTDeviceData);
                    }
                }
                // The GPS and GSM groups get the whole object, even when it carries no image data.
                grp_gps.InitGPS(data);
                grp_gsm.InitGSM(data);
            }
            else
            {
                tryBeginInvoke((Action)(() => InitStatusAsync(data)));
            }
        }

        #endregion        

        #region protected methods

        /// <summary>
        /// Reads all settings from the device on the calling thread. The cursor change is posted to
        /// the UI thread and waited for, and if input reading is on it is paused for the length of
        /// the read.
        /// </summary>
        protected override DeviceData.DeviceData ReadAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
            IAsyncResult res = tryBeginInvoke((Action)(() => { this.UseWaitCursor = true; this.Cursor = Cursors.WaitCursor; }));
            System.Threading.WaitHandle.WaitAll(new[] { res.AsyncWaitHandle });

            if (readingInput)
                ((Combo26LTDevice)currentDevice).DisableInputsReading();

            EnableControls(tbc_properties, false);
            try
            {
                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();

                UpdateControls(deviceData);
                EnableControls(tbc_properties, true);
                ValidateControls();
            }
            catch (Exception ex)
            {
                // Any exception from the form-type check, the read or the control refresh leaves
                // the controls disabled and is logged; in a REMOTE session the form also closes.
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);
                if (state == State.REMOTE)
                {
                    state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Urządzenie odłączone, kończę działanie.");
                    Close();
                }
            }
            // Input reading is resumed and UserDemandState reset whether or not the read failed;
            // if GetDeviceData itself fails, the previous deviceData is returned.
            if (readingInput)
                ((Combo26LTDevice)currentDevice).EnableInputsReading();

            UserDemandState = UserDemand.NONE;
            return deviceData;
        }

        /// <summary>
        /// Writes the shown settings. The current image is first read from the device, so whatever
        /// the Save steps do not set is written back as it was read; errors are handled as in the
        /// read.
        /// </summary>
        protected override void SaveAsyncDeviceSettings()
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
            IAsyncResult res = tryBeginInvoke((Action)(() => { this.UseWaitCursor = true; this.Cursor = Cursors.WaitCursor; }));
            System.Threading.WaitHandle.WaitAll(new[] { res.AsyncWaitHandle });

            if (readingInput)
                ((Combo26LTDevice)currentDevice).DisableInputsReading();

            EnableControls(tbc_properties, false);
            try
            {
                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();
                // The controls can only be read on the UI thread. The worker waits for the write
                // there, then refreshes the controls from the image written.
                res = tryBeginInvoke((Action)(() => SaveCycle((Combo26LTDeviceImageData)deviceData.DeviceImageData)));
                System.Threading.WaitHandle.WaitAll(new[] { res.AsyncWaitHandle });

                UpdateControls(deviceData);
                EnableControls(tbc_properties, true);
            }
            catch (Exception ex)
            {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);
                if (state == State.REMOTE)
                {
                    state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Urządzenie odłączone, kończę działanie.");
                    Close();
                }
            }
            if (readingInput)
                ((Combo26LTDevice)currentDevice).EnableInputsReading();

            // Reset in all cases, returning the tick to its own mode selection.
            UserDemandState = UserDemand.NONE;
        }

        /// <summary>
        /// The write itself: the settings shown are put into the image (tab pages first, then the
        /// input mapping), the image is rebuilt from its bytes and written to the device. Runs on
        /// the UI thread, because it reads the controls.
        /// </summary>
        private void SaveCycle(Combo26LTDeviceImageData c2id)
        {
            SaveKomunikacja(c2id);
            SaveWejscia(c2id);
            SaveKonfiguracja(c2id);
            SaveStatus(c2id);
            // WriteSettings takes a ref DeviceImageData, so the typed image goes through a
            // base-typed variable; rebuilding from did's bytes gives deviceData a
            // Combo26LTDeviceImageData again, whatever instance did ends up holding.
            DeviceImageData did = c2id;
            entriesMapping.WriteSettings(ref did);
            deviceData.DeviceImageData = new Combo26LTDeviceImageData(did.ToBytes());
            currentDevice.SetDeviceData(deviceData);
        }

        /// <summary>
        /// Picks the status fetch for the current state and always reports it handled. PLAY and
        /// REMOTE fetch nothing and return null; any state not listed, such as NONE, gets the
        /// general status data.
        /// </summary>
        protected override Boolean HandleProgramStateDemand(out Object ret)
        {
            ret = null;
            if (state == State.GPS_GSM)
            {
                ret = ((Combo26LTDevice)currentDevice).GetGpsGsmStatus();
                return true;
            }

            if (state == State.PLAY)
            {
                ret = null;
                return true;
            }

            if (state == State.SUPERTILT)
            {
                ret = ((Combo26LTDevice)currentDevice).GetSuperTiltData();
                return true;
            }

            if (state == State.REMOTE)
            {
                ret = null;
                return true;
            }

            ret = ((Combo26LTDevice)currentDevice).GetStatusDeviceData();
            return true;
        }

        /// <summary>
        /// Runs the pending user demand by testing UserDemandState in a fixed order; only
        /// READ_DEVICE passes data back in ret. NONE or any unlisted value returns false with ret
        /// null, meaning nothing was handled.
        /// </summary>
        protected override bool HandleUserDemand(out object ret)
        {
            ret = null;

            if (UserDemandState == UserDemand.WRITE_FILE_INTO_DEVICE)
            {
                WriteFileIntoDevice(tbc_properties);
                return true;
            }
            if (UserDemandState == UserDemand.ENABLE_TILT)
            {
                EnableTilt(tbc_properties);
                return true;
            }
            if (UserDemandState == UserDemand.READ_DEVICE)
            {
                ret = ReadAsyncDeviceSettings();
                return true;
            }
            if (UserDemandState == UserDemand.SAVE_DEVICE)
            {
                SaveAsyncDeviceSettings();
                return true;
            }
            if (UserDemandState == UserDemand.READ_AND_SAVE_FILE)
            {
                ReadAndSaveToFile(tbc_properties);
                return true;
            }
            if (UserDemandState == UserDemand.ENABLE_INPUTS)
            {
                EnableInputsReading();
                return true;
            }
            if (UserDemandState == UserDemand.DISABLE_INPUTS)
            {
                DisableInputsReading();
                return true;
            }
            return false;
        }   

        #endregion

        /// <summary>
        /// Designer-style dispose: the components container is disposed only on explicit disposal,
        /// then the base form cleans up.
        /// </summary>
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
