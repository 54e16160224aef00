/*
 * Binds the form to a connected STSIM device and moves settings between its controls, the device
 * and the database. SetDevice subscribes to the device's input-change and IO events, and input
 * changes reach the diagnostic checkboxes through InitInputs. Reading and writing run through
 * ReadAsyncDeviceSettings and SaveAsyncDeviceSettings, which HandleUserDemand picks from
 * UserDemandState and then reset it to NONE. OpenImage loads an image without a device and
 * switches the form to file editing. Saving to the database and to the device both run the same
 * Save* sequence into the image and then rebuild the image from its bytes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Data;

namespace Dalmevio.Combo.Prog.Shared.Visualisation {
    public partial class ComboSTSIM151Frame : ComboBaseForm {
        /// <summary>
        /// Hides the base form's event with its own; it is raised only from the save-to-database
        /// menu item, and only when something has subscribed.
        /// </summary>
        public new event SaveToDbEventHandler SaveToDb;

        #region Delegates

        /// <summary>
        /// All three checkboxes are cleared first, so any input missing from the array shows
        /// unchecked: [IGNITION] leaves only the ignition box ticked, and an empty array clears all
        /// three. Off the UI thread the method re-enters itself through Invoke, which blocks until
        /// the UI thread has run it.
        /// </summary>
        protected void InitInputs(ComboSTSIMDevice.DeviceInput[] activeInputs) {
            // The array is copied into a list only for Contains; a null array throws here, before
            // any thread check.
            List<ComboSTSIMDevice.DeviceInput> inputs = new List<ComboSTSIMDevice.DeviceInput>(activeInputs);
            if (!InvokeRequired) {
                chb_dgn_in_ignition.Checked = false;
                chb_dgn_powerDown.Checked = false;
                chb_dgn_in_signal.Checked = false;
                if (inputs.Contains(ComboSTSIMDevice.DeviceInput.POWER_DOWN)) {
                    chb_dgn_powerDown.Checked = true;
                }
                if (inputs.Contains(ComboSTSIMDevice.DeviceInput.IGNITION)) {
                    chb_dgn_in_ignition.Checked = true;
                }
                if (inputs.Contains(ComboSTSIMDevice.DeviceInput.SIGNAL)) {
                    chb_dgn_in_signal.Checked = true;
                }
            } else {
                this.Invoke(new InitInputsDelegateHandler(this.InitInputs), new object[] { activeInputs });
            }
        }
        /// <summary>
        /// Matches the InitInputs signature so the method can be handed to Invoke.
        /// </summary>
        public delegate void InitInputsDelegateHandler(
            ComboSTSIMDevice.DeviceInput[] activeInputs
        );

        
        /// <summary>
        /// Subscribed in SetDevice; the device may raise it from any thread, and InitInputs does
        /// the marshalling.
        /// </summary>
        protected void currentDevice_OnEntriesChanged(ComboSTSIMDevice.DeviceInput[] activeInputs) {
                InitInputs(activeInputs);
            }

        #endregion

        #region Events handlers

        /// <summary>
        /// With no subscriber nothing is collected into the image. Otherwise each page's settings
        /// go into the image, and the image is rebuilt from its bytes so deviceData holds a fresh
        /// object. The event then carries that image and the version data.
        /// </summary>
        private void zapiszDoBazyDanychToolStripMenuItem_Click(object sender, EventArgs e) {
            if (SaveToDb != null) {
                ComboSTSIM151DeviceImageData c2idi = (ComboSTSIM151DeviceImageData) deviceData.DeviceImageData;
                SaveUstawienia(c2idi);
                SaveUstawieniaSMS(c2idi);
                SaveCzasReakcji(c2idi);
                SaveEDW(c2idi);
                SaveWejscia(c2idi);
                DeviceImageData tmpD = (DeviceImageData)c2idi;
                deviceData.DeviceImageData = new ComboSTSIM151DeviceImageData(tmpD.ToBytes());
                SaveToDb((DeviceImageData)deviceData.DeviceImageData, deviceData.DeviceVersionData);
            }
        }

        private void edwOptionsList_SelectedIndexChanged(object sender, EventArgs e) {
            ComboSTSIM151DeviceImageData c2idi = (ComboSTSIM151DeviceImageData) deviceData.DeviceImageData;
            // Index 0 maps to _af and index 1 to sda. Any other index, including -1 when
            // nothing is selected, sets none.
            if (edwOptionsList.SelectedIndex == 0) {
                c2idi.SetEdwOptions(ComboSTSIM151DeviceImageData.EdwOptions._af);
            }
            else if (edwOptionsList.SelectedIndex == 1) {
                c2idi.SetEdwOptions(ComboSTSIM151DeviceImageData.EdwOptions.sda);
            }
            else {
                c2idi.SetEdwOptions(ComboSTSIM151DeviceImageData.EdwOptions.none);
            }
            // Redraws the EDW page from the image, so the controls follow the option just set.
            InitEDW(c2idi);
        }


        #endregion

        #region Creating

        #endregion

        #region API

        #region SaveToDB

        #endregion

        /// <summary>
        /// The check compares exact runtime types, so subclasses of either device type are
        /// rejected. After subscribing to the device events, the form either starts a settings read
        /// with controls disabled, or enables the controls at once and shows the current data in
        /// the status strip.
        /// </summary>
        public override void SetDevice(Device dev) {
            if (dev.GetType() != typeof(ComboSTSIM151Device) && dev.GetType() != typeof(ComboSTSIMDevice))
                throw new Exception("Urządzenie nieobługiwane przez formatkę.");
            currentDevice = currentDevice is ComboSTSIM151Device ? ((ComboSTSIM151Device)dev) : ((ComboSTSIM151Device)dev);
            ((ComboSTSIMDevice)currentDevice).OnEntriesChanged +=new ComboSTSIMDevice.OnEntriesChangedDelegateHandler(currentDevice_OnEntriesChanged);
            currentDevice.IODataEvent += new Device.IODataEventHandler(currentDevice_IODataEvent);
            // Over TCP/IP the diagnostic and super tilt tabs are removed and the tab-change
            // handler is detached, so tab switches no longer reach it.
            if (currentDevice.Communication is TCPIPComunication) {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                tbc_properties.TabPages.Remove(tbp_superTilt);
                tbc_properties.SelectedIndexChanged-= new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
            }
            if (lastState == State.READ_DEVICE_SETTINGS) {
                ReadDeviceSettings();
                EnableControls(tbc_properties, false);
            }
            else {
                EnableControls(tbc_properties, true);
                UpdateStatusStrip(this.status_strip, deviceData);
            }
            // CurrentDeviceChanged is invoked directly, so it is checked for null first; listeners
            // get the current version data.
            if (DeviceManager.instance().CurrentDeviceChanged != null) {
                DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);
            }
            // The form becomes visible only when IsAccessible is true.
            if (IsAccessible) {
                Visible = true;
            }
        }

        public override void DisableDbAccess(bool val) {
            // Passing true hides the database menu and passing false shows it.
            bazaDanychToolStripMenuItem.Visible = !val;
        }

        /// <summary>
        /// The image is built from a byte copy of the given data, and its short version, statistics
        /// and full version are copied over.
        /// </summary>
        public override void OpenImage(DeviceImageData data) {
            deviceData = new ComboSTSIM151DeviceData();
            deviceData.DeviceImageData = new ComboSTSIM151DeviceImageData(data.ToBytes());
            deviceData.DeviceImageData.ShortDeviceVersion = data.ShortDeviceVersion;
            deviceData.DeviceImageData.DeviceStatisticData = data.DeviceStatisticData;

            deviceData.DeviceImageData.DeviceVersion = data.DeviceVersion;
            // Version data falls back in two steps: first to the image's full version, then to one
            // built from the short version with 0.
            if (deviceData.DeviceVersionData == null) {
                deviceData.DeviceVersionData = data.DeviceVersion;
            }
            if (deviceData.DeviceVersionData == null) {
                deviceData.DeviceVersionData = new DeviceVersionData(data.ShortDeviceVersion, 0);
            }
            // Operators cannot write to the device or use
            // read-and-save-to-file. For STSIM_300 images they also lose the communication group.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR)) {
                // ShortDeviceVersion is checked for null before SoftwareType is read.
                if (data.ShortDeviceVersion != null && data.ShortDeviceVersion.SoftwareType == 300) {
                    grp_komunikacja.Visible = false;
                }
                saveIntoDeviceToolStripMenuItem.Visible = false;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            } else {
                saveIntoDeviceToolStripMenuItem.Visible = true;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
            }
            UpdateControls(deviceData);
            ValidateControls();
            if (DeviceManager.instance().CurrentDeviceChanged != null) {
                DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);
            }
            // With no device attached the form is in file-editing mode. The diagnostic tab and the
            // device menu go, the tab-change handler is swapped for the file-editing one, and both
            // GPS groups are disabled.
            if (currentDevice == null) {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                adzenieToolStripMenuItem.Visible = false;
                tbc_properties.SelectedIndexChanged += new System.EventHandler(this.tbc_properties_SelectedIndexChanged_FileEditing);
                tbc_properties.SelectedIndexChanged -= new System.EventHandler(this.tbc_properties_SelectedIndexChanged);

                grp_gps.Enabled = false;
                grp_gpsgsm.Enabled = false;
            }
            Visible = true;
        }

        /// <summary>
        /// The loading window is posted through tryBeginInvoke, and the call blocks until that has
        /// run. Input reading is paused around the read and resumed afterwards, whether the read
        /// succeeds or fails.
        /// </summary>
        protected override DeviceData.DeviceData ReadAsyncDeviceSettings() {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
            IAsyncResult iar;
            iar = tryBeginInvoke(new Action(() => LoadingDataInfoForm.Display = true));
            WaitHandle.WaitAll(new[] { iar.AsyncWaitHandle });

            if (readingInput) {
                ((ComboSTSIM151Device)currentDevice).DisableInputsReading();
            }
            EnableControls(tbc_properties, false);
            try {
                // Throws if the form does not fit the device, so the failure path below also
                // covers a form mismatch.
                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();
                UpdateControls(deviceData);
                EnableControls(tbc_properties, true);
                ValidateControls();
            } catch (Exception ex) {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);
                if (state == State.REMOTE) {
                    state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Odczyt nieudany. Zamykam formatkę");
                    this.Close();
                }
            }
            if (readingInput) {
                ((ComboSTSIM151Device)currentDevice).EnableInputsReading();
            }
            // Clearing the demand keeps HandleUserDemand from starting the same read again.
            UserDemandState = UserDemand.NONE;

            return deviceData;
        }

        protected override void SaveAsyncDeviceSettings() {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
            IAsyncResult iar;
            iar = tryBeginInvoke(new Action(() => LoadingDataInfoForm.Display = true));
            WaitHandle.WaitAll(new[] { iar.AsyncWaitHandle });

            if (readingInput) {
                ((ComboSTSIM151Device)currentDevice).DisableInputsReading();
            }
            EnableControls(tbc_properties, false);
            try {
                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);

                // The device's current data is read first, so the written image keeps whatever the
                // form's Save* methods do not set.
                deviceData = currentDevice.GetDeviceData();
                ComboSTSIM151DeviceImageData c2idi = (ComboSTSIM151DeviceImageData)deviceData.DeviceImageData;

                // The settings shown are put into the image on the UI thread (they are read from the
                // controls) and the image is written; the worker waits for it.
                IAsyncResult iat = tryBeginInvoke(new Action(() => SaveCycle(c2idi)));
                // Blocks until the UI thread has filled and written the image; only then are the
                // controls refreshed from deviceData.
                WaitHandle.WaitAll(new[] { iat.AsyncWaitHandle });
                UpdateControls(deviceData);
                EnableControls(tbc_properties, true);
            } catch (Exception ex) {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);
                if (state == State.REMOTE) {
                    state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Odczyt nieudany. Zamykam formatkę");
                    this.Close();
                }
            }
            if (readingInput) {
                ((ComboSTSIM151Device)currentDevice).EnableInputsReading();
            }
            UserDemandState = UserDemand.NONE;

            return;
        }

        /// <summary>
        /// The write itself: the settings of each page into the image, which is rebuilt from its
        /// bytes and written to the device.
        /// </summary>
        private void SaveCycle(ComboSTSIM151DeviceImageData c2idi) {
            SaveUstawienia(c2idi);
            SaveUstawieniaSMS(c2idi);
            SaveCzasReakcji(c2idi);
            SaveEDW(c2idi);
            SaveWejscia(c2idi);
            // The image is rebuilt from its bytes before writing, in the same way as the database
            // save.
            deviceData.DeviceImageData = new ComboSTSIM151DeviceImageData(c2idi.ToBytes());
            currentDevice.SetDeviceData(deviceData);
        }

        /// <summary>
        /// Always returns true. GPS_GSM, SUPERTILT and CAN each return their status object. PLAY
        /// returns null, and any other state only calls IsReady and returns null.
        /// </summary>
        protected override bool HandleProgramStateDemand(out object ret) {
            ret = null;
            if (state == State.GPS_GSM) {
                ret = ((ComboSTSIM151Device)currentDevice).GetGpsGsmStatus();
                return true;
            }
            else if (state == State.PLAY)
            {
                ret = null;
                return true;
            }
            else if (state == State.SUPERTILT) {
                ret = ((ComboSTSIM151Device)currentDevice).GetSuperTiltData();
                return true;
            }
            else if (state == State.CAN) {
                ret = ((ComboSTSIM151Device)currentDevice).GetCanTranslatorStatusDeviceData();
                return true;
            }
            currentDevice.IsReady();
            ret = null;
            return true;
        }

        /// <summary>
        /// Returns false for NONE or any demand not listed, which tells the caller nothing was
        /// handled. Only READ_DEVICE produces a non-null ret, namely the data that was read.
        /// </summary>
        protected override bool HandleUserDemand(out object ret) {
            ret = null;
            if (UserDemandState == UserDemand.READ_DEVICE)
            {
                ret = ReadAsyncDeviceSettings();
                return true;
            }
            else if (UserDemandState == UserDemand.SAVE_DEVICE) {
                SaveAsyncDeviceSettings();
                return true;
            }
            else if (UserDemandState == UserDemand.READ_AND_SAVE_FILE)
            {
                ReadAndSaveToFile(tbc_properties);
                return true;
            }
            else if (UserDemandState == UserDemand.WRITE_FILE_INTO_DEVICE)
            {
                WriteFileIntoDevice(tbc_properties);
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
            else if (UserDemandState == UserDemand.ENABLE_TILT)
            {
                EnableTilt(tbc_properties);
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are disposed only on an explicit dispose; the base class is
            // always called.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
