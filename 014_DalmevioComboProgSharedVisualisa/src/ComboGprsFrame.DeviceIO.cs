/*
 * Connects the GPRS combo form either to a live device or to a loaded device image, and carries
 * out the requests that the base form dispatches to it. SetDevice and OpenImage decide which tabs,
 * menu items and chart editing stay available, depending on whether there is a device, a TCP/IP
 * link or only an image. The read and save paths wait on tryBeginInvoke handles, so UI work is
 * marshalled and finished before they continue. They pause device input reading while they talk to
 * the device, refresh and re-enable the property tabs, and reset UserDemandState to NONE.
 * HandleUserDemand and HandleProgramStateDemand choose the action from the shared UserDemandState
 * and state fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using System.Threading;
using System.Runtime.CompilerServices;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Utils;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboGprsFrame : ComboBaseForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitInputs(ComboGprsDevice.DeviceInput[] activeInputs)
        {
            // Copies the array into a list so membership can be tested with Contains.
            List<ComboGprsDevice.DeviceInput> inputsEnabled = new List<ComboGprsDevice.DeviceInput>(activeInputs);
            // On the UI thread, all seven check boxes are first cleared and then checked for each
            // input present. For example, {InputIgnition, InputDss} leaves only the ignition and
            // DSS boxes checked. Duplicate entries make no difference.
            if (this.InvokeRequired == false)
            {
                chb_dgn_in_additional.Checked = false;
                chb_dgn_in_attack.Checked = false;
                chb_dgn_in_dss.Checked = false;
                chb_dgn_in_ignition.Checked = false;
                chb_dgn_in_add.Checked = false;
                chb_dgn_in_mechanical.Checked = false;
                chb_dgn_in_powerDown.Checked = false;

                if (inputsEnabled.Contains(ComboGprsDevice.DeviceInput.InputAttack) == true)
                {
                    chb_dgn_in_attack.Checked = true;
                }
                if (inputsEnabled.Contains(ComboGprsDevice.DeviceInput.InputAdd) == true)
                {
                    chb_dgn_in_add.Checked = true;
                }
                if (inputsEnabled.Contains(ComboGprsDevice.DeviceInput.InputIgnition) == true)
                {
                    chb_dgn_in_ignition.Checked = true;
                }
                if (inputsEnabled.Contains(ComboGprsDevice.DeviceInput.InputDss) == true)
                {
                    chb_dgn_in_dss.Checked = true;
                }
                if (inputsEnabled.Contains(ComboGprsDevice.DeviceInput.InputAdditional) == true)
                {
                    chb_dgn_in_additional.Checked = true;
                }
                if (inputsEnabled.Contains(ComboGprsDevice.DeviceInput.InputMechanicalSwitch) == true)
                {
                    chb_dgn_in_mechanical.Checked = true;
                }
                if (inputsEnabled.Contains(ComboGprsDevice.DeviceInput.InputPowerDown) == true)
                {
                    chb_dgn_in_powerDown.Checked = true;
                }
            }
            else
            {
                // Invoke blocks the caller until the UI thread has rerun this method with the same
                // array, so the boxes are set before the call returns.
                this.Invoke(new ComboGprsFrame.InitInputsDelegateHandler(InitInputs), new object[] { activeInputs });
            }
        }

        /// <summary>
        /// Because of the new modifier, these accessors store handlers in saveToDbHandler and hide
        /// the base event. A subscription made through a ComboBaseForm-typed reference reaches the
        /// base event, not this field.
        /// </summary>
        public new event SaveToDbEventHandler SaveToDb { [MethodImpl(MethodImplOptions.NoInlining)]add { saveToDbHandler = (SaveToDbEventHandler)Delegate.Combine(saveToDbHandler, value); } [MethodImpl(MethodImplOptions.NoInlining)]remove { saveToDbHandler = (SaveToDbEventHandler)Delegate.Remove(saveToDbHandler, value); } }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetDevice(Device dev)
        {
            // The device is stored only if it is one of the two GPRS types; any other type leaves
            // currentDevice unchanged before the subscriptions below.
            if (dev is ComboGprsDevice)
            {
                this.currentDevice = (ComboGprsDevice)dev;
            }
            else if (dev is ComboGprsX25Device)
            {
                this.currentDevice = (ComboGprsX25Device)dev;
            }

            currentDevice.IODataEvent += currentDevice_IODataEvent;

            // Over a TCP/IP link the diagnostic tab is removed together with its tab-change
            // handler, and adding or deleting fuel chart points is turned off.
            if (this.currentDevice.Communication is TCPIPComunication)
            {
                tbc_properties.TabPages.Remove(this.tbp_diagnostic);
                tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged;
                fuelChartControl.NewDelBtnEnabled = false;
            }

            ((ComboGprsDevice)this.currentDevice).OnEntriesChanged += new ComboGprsDevice.OnEntriesChangedDelegateHandler(currentDevice_OnEntriesChanged);

            // If the previous state was reading device settings, a read starts and the tabs stay
            // locked. Otherwise the tabs are enabled and the status strip shows the deviceData
            // already held.
            if (this.lastState == State.READ_DEVICE_SETTINGS)
            {
                ReadDeviceSettings();
                EnableControls(tbc_properties, false);
            }
            else
            {
                EnableControls(tbc_properties, true);
                UpdateStatusStrip(status_strip, this.deviceData);
            }

            // Listeners get the version data of the current deviceData; the delegate is invoked
            // only when something is attached.
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged.Invoke(this.deviceData.DeviceVersionData);
            }

            if (this.IsAccessible == true)
            {
                Visible = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DisableDbAccess(bool val)
        {
            // Passing true hides the database menu, and false shows it again.
            bazaDanychToolStripMenuItem.Visible = !val;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OpenImage(DeviceImageData data)
        {
            // Each open starts from a fresh data object, so nothing from an earlier image or
            // device read is carried over.
            deviceData = new ComboGprsDeviceData();
            if (data.ShortDeviceVersion != null)
            {
                // Hardware version 103 selects the GPRS image layout, and every other version uses
                // the X25 layout. With no short version, the X25 layout is used as well.
                if (data.ShortDeviceVersion.HardwareVersion == 103)
                {
                    deviceData.DeviceImageData = new ComboGprsDeviceImageData(data.ToBytes());
                }
                else
                {
                    deviceData.DeviceImageData = new ComboGprsX25DeviceImageData(data.ToBytes());
                }
            }
            else
            {
                deviceData.DeviceImageData = new ComboGprsX25DeviceImageData(data.ToBytes());
            }

            // Operators cannot write to the device or use read-and-save-to-file; for software type
            // 400 they also lose the communication group. Other roles get both menu items shown
            // again.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.OPERATOR) == true)
            {
                if (data.ShortDeviceVersion != null && data.ShortDeviceVersion.SoftwareType == 400)
                {
                    grp_comm.Visible = false;
                }
                saveIntoDeviceToolStripMenuItem.Visible = false;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }
            else
            {
                saveIntoDeviceToolStripMenuItem.Visible = true;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
            }

            deviceData.DeviceImageData.ShortDeviceVersion = data.ShortDeviceVersion;
            deviceData.DeviceImageData.DeviceStatisticData = data.DeviceStatisticData;
            deviceData.DeviceImageData.DeviceVersion = data.DeviceVersion;

            // The version comes from the image's DeviceVersion; if that is null, it is built from
            // the short version with 0 as the second argument.
            if (deviceData.DeviceVersionData == null)
            {
                deviceData.DeviceVersionData = data.DeviceVersion;
            }

            if (deviceData.DeviceVersionData == null)
            {
                deviceData.DeviceVersionData = new DeviceVersionData(data.ShortDeviceVersion, 0);
            }

            // The chart is loaded from the image and then writes its characteristic back into the
            // same image. This order keeps the image consistent with what the chart shows.
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
            fuelChartControl.ReadCharacteristicFromImage();
            fuelChartControl.WriteCharacteristicToDeviceImage();

            // Controls are filled from the new data before validation, so validation checks the
            // loaded values.
            UpdateControls(this.deviceData);
            ValidateControls();

            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged.Invoke(this.deviceData.DeviceVersionData);
            }

            // With no device attached this is file editing. The diagnostic tab and its menu item
            // are removed, and the tab-change handler is swapped for the file-editing variant.
            if (this.currentDevice == null)
            {
                tbc_properties.TabPages.Remove(this.tbp_diagnostic);
                adzenieToolStripMenuItem.Visible = false;
                tbc_properties.SelectedIndexChanged += this.tbc_properties_SelectedIndexChanged_FileEditing;
                tbc_properties.SelectedIndexChanged -= this.tbc_properties_SelectedIndexChanged;
                fuelChartControl.NewDelBtnEnabled = false;
            }

            Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override DeviceData.DeviceData ReadAsyncDeviceSettings()
        {
            // The loading form is prepared here, shown on the UI thread, and the wait ensures it
            // is visible before device traffic starts.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);

            IAsyncResult ar = tryBeginInvoke(new Action(() => LoadingDataInfoForm.Display = true));

            WaitHandle.WaitAll(new WaitHandle[] { ar.AsyncWaitHandle });

            // While readingInput is set, input polling is paused so it does not compete with the
            // settings read. Because the catch does not rethrow, the resume further down still
            // runs after a failure.
            if (readingInput == true)
                ((ComboGprsDevice)this.currentDevice).DisableInputsReading();

            EnableControls(tbc_properties, false);

            try
            {
                // The form type is checked against the device before GetDeviceData. If this check
                // throws, deviceData keeps its previous value.
                DeviceManager.instance().CheckDeviceFormType(this.GetType(), this.currentDevice);
                deviceData = currentDevice.GetDeviceData();
                UpdateControls(this.deviceData);
                EnableControls(tbc_properties, true);
                ValidateControls();

            }
            catch (Exception ex)
            {
                // On failure the tabs stay disabled and the error is logged. In remote state the
                // form logs a message and closes, because nothing more can be read.
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);

                if (this.state == State.REMOTE)
                {
                    this.state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Problem z komunikacją nie jest możliwy odczyt sterownika wszywanego!");
                    Close();
                }
            }

            if (readingInput == true)
                ((ComboGprsDevice)this.currentDevice).EnableInputsReading();

            // Clearing the demand makes HandleUserDemand return false on the next pass instead of
            // reading again.
            this.UserDemandState = UserDemand.NONE;

            // After a failed read this returns whatever deviceData held before the call.
            return deviceData;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SaveAsyncDeviceSettings()
        {
            try
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);

                IAsyncResult ar = tryBeginInvoke(new Action(() => LoadingDataInfoForm.Display = true));

                WaitHandle.WaitAll(new WaitHandle[] { ar.AsyncWaitHandle });

                if (readingInput == true)
                    ((ComboGprsDevice)this.currentDevice).DisableInputsReading();

                EnableControls(tbc_properties, false);

                DeviceManager.instance().CheckDeviceFormType(this.GetType(), this.currentDevice);
                deviceData = currentDevice.GetDeviceData();
                // The image is filled from the controls and written on the UI thread; the worker
                // waits for it before the controls are refreshed from the written image.
                IAsyncResult ar2 = tryBeginInvoke(new Action(delegate()
                {
                    ReadDeviceImageInvoke((ComboGprsDeviceImageData)deviceData.DeviceImageData);
                }));

                // UpdateControls must not run until the UI-thread work has finished with the
                // image; waiting on ar2 guarantees that.
                WaitHandle.WaitAll(new WaitHandle[] { ar2.AsyncWaitHandle });

                UpdateControls(this.deviceData);
                EnableControls(tbc_properties, true);
            }
            catch (Exception ex)
            {
                EnableControls(tbc_properties, false);
                DeviceManager.instance().LogError(ex);

                if (this.state == State.REMOTE)
                {
                    this.state = State.REMOTE;
                    DeviceManager.instance().LogMessage("Problem z komunikacją nie jest możliwy zapis danych do sterownika wszywanego!");
                    Close();
                }
            }
            finally
            {
                // Runs on both success and failure, so input reading resumes and the save demand
                // is always cleared.
                if (readingInput == true)
                    ((ComboGprsDevice)this.currentDevice).EnableInputsReading();

                this.UserDemandState = UserDemand.NONE;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool HandleProgramStateDemand(out object ret)
        {
            ret = null;

            // Called for the current program state. FUEL returns fuel status data, PLAY and REMOTE
            // return null, and any other state returns the general status data. Every branch
            // reports true.
            if (this.state == State.FUEL)
            {
                ret = ((ComboGprsDevice)currentDevice).GetFuelStatusDeviceData();
                return true;
            }
            else if (this.state == State.PLAY)
            {
                // Blocks the calling thread for 5000 ms, which sets the polling pace in PLAY
                // state.
                System.Threading.Thread.Sleep(5000);
                ret = null;
                return true;
            }
            else if (this.state == State.REMOTE)
            {
                // In remote state only readiness is queried, and its result is ignored.
                currentDevice.IsReady();
                ret = null;
                return true;
            }
			
            ret = ((ComboGprsDevice)currentDevice).GetStatusDeviceData(); 
			
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool HandleUserDemand(out object ret)
        {
            // Only READ_DEVICE puts a value in ret. The method returns false just when
            // UserDemandState matches none of the six handled demands, for example NONE.
            ret = null;

            if (this.UserDemandState == UserDemand.WRITE_FILE_INTO_DEVICE)
            {
                WriteFileIntoDevice(tbc_properties);
                return true;
            }
            else if (this.UserDemandState == UserDemand.READ_DEVICE)
            {
                ret = ReadAsyncDeviceSettings();
                return true;
            }
            else if (this.UserDemandState == UserDemand.SAVE_DEVICE)
            {
                SaveAsyncDeviceSettings();
                return true;
            }
            else if (this.UserDemandState == UserDemand.READ_AND_SAVE_FILE)
            {
                ReadAndSaveToFile(tbc_properties);
                return true;
            }
            else if (this.UserDemandState == UserDemand.ENABLE_INPUTS)
            {
                EnableInputsReading();
                return true;
            }
            else if (this.UserDemandState == UserDemand.DISABLE_INPUTS)
            {
                DisableInputsReading();
                return true;
            }
			
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only on explicit disposal, and then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
