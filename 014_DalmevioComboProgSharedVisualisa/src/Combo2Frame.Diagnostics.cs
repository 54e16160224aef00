/*
 * Connects a Combo2 device or a loaded device image to the form, and drives the diagnostic tab's
 * output switches and input indicators. SetDevice subscribes to the device's entry-change and IO
 * events and trims tabs for TCP/IP links. OpenImage builds a fresh Combo2DeviceData from the image
 * and hands its image data to the editor controls. Input changes reported by the device come back
 * through currentDevice_OnEntriesChanged into InitInputs, which repaints the input check boxes on
 * the UI thread. Output check boxes send SetDeviceOutput commands to the same currentDevice, so
 * they need SetDevice to have run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Utils;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo2Frame : ComboBaseForm
    {        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void SetDevice(Device dev)
        {
            // The cast throws InvalidCastException for any device that is not a Combo2Device; the
            // handlers are attached to that same instance.
            currentDevice = (Combo2Device)dev;
            ((Combo2Device)currentDevice).OnEntriesChanged +=
                new Combo2Device.OnEntriesChangedDelegateHandler(
                    currentDevice_OnEntriesChanged);
            ((Combo2Device)currentDevice).IODataEvent +=
                new Device.IODataEventHandler(
                    currentDevice_IODataEvent);
            // Over TCP/IP the diagnostic and GPS status tabs are removed, so the tab-change
            // handler is unhooked as well.
            if (currentDevice.Communication is TCPIPComunication)
            {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                tbc_properties.TabPages.Remove(tbp_statusgps);
                // Removing a newly created delegate works because delegate equality compares
                // target and method, so this matches the handler attached elsewhere.
                tbc_properties.SelectedIndexChanged -=
                    new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
                fuelChartControl.NewDelBtnEnabled = false;
                
            }            
            // These hide the super-tilt tab, the external devices group and the analog rotations
            // page for every connection type.
            tbc_properties.TabPages.Remove(tbp_superTilt);
            grp_extdevices.Visible = false;
            edwControl.AnalogRotationsTabPageVisibility = false;
            // When the form is in the settings-reading state, the settings are read and the
            // property tabs stay disabled; otherwise the tabs are enabled and the status strip
            // shows the current deviceData.
            if (this.lastState == State.READ_DEVICE_SETTINGS)
            {
                this.ReadDeviceSettings();
                this.EnableControls(tbc_properties, false);
            }
            else
            {
                this.EnableControls(tbc_properties, true);
                this.UpdateStatusStrip(status_strip, deviceData);
            }
            // The event field is null-checked because raising a delegate with no subscribers would
            // throw NullReferenceException.
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged(
                    deviceData.DeviceVersionData);
            }
            if (this.IsAccessible == true)
                this.Visible = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void DisableDbAccess(bool val)
        {
            // Passing true hides this menu item and passing false shows it.
            bazaDanychToolStripMenuItem.Visible = !val;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void OpenImage(DeviceImageData data)
        {
            // A new data object is built on every call, so nothing from an earlier device or image
            // carries over; the image bytes are copied through ToBytes into a
            // Combo2DeviceImageData.
            deviceData = new Combo2DeviceData();
            deviceData.DeviceImageData =
                new Combo2DeviceImageData(data.ToBytes());
            deviceData.DeviceImageData.ShortDeviceVersion =
                data.ShortDeviceVersion;
            deviceData.DeviceImageData.DeviceStatisticData =
                data.DeviceStatisticData;
            deviceData.DeviceImageData.DeviceVersion =
                data.DeviceVersion;
            // Technician users cannot save into the device or run the read-and-save item, and with
            // software type 400 the comm tab is also removed if present.
            if (ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician))
            {
                if (data.ShortDeviceVersion != null)
                {
                    if (data.ShortDeviceVersion.SoftwareType == 400)
                    {
                        if (tbc_properties.TabPages.Contains(tbp_comm))
                        {
                            tbc_properties.TabPages.Remove(tbp_comm);
                        }
                    }
                }
                
                saveIntoDeviceToolStripMenuItem.Visible = false;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = false;
            }
            else
            {
                saveIntoDeviceToolStripMenuItem.Visible = true;
                odczytajIZapiszDoPlikuToolStripMenuItem.Visible = true;
            }
            // The version comes from the image's full version first, and only if that is null is
            // one built from the short version.
            if (deviceData.DeviceVersionData == null)
            {
                deviceData.DeviceVersionData = data.DeviceVersion;
            }
            if (deviceData.DeviceVersionData == null)
            {
                deviceData.DeviceVersionData =
                new DeviceVersionData(data.ShortDeviceVersion, 0x0);
            }
            // All three controls get the same image object, so edits made in one are seen by the
            // others.
            edwControl.DeviceImage = deviceData.DeviceImageData;
            entriesMapping.DeviceImageData = deviceData.DeviceImageData;
            fuelChartControl.DeviceImageData = deviceData.DeviceImageData;
            // The characteristic is read from the image and then written straight back into it.
            fuelChartControl.ReadCharacteristicFromImage();
            fuelChartControl.WriteCharacteristicToDeviceImage();
            entriesMapping.AllowMappingAddress = 367;
            // Controls are filled from deviceData before validation runs on them.
            UpdateControls(deviceData);
            ValidateControls();
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged(
                    deviceData.DeviceVersionData);
            }
            // With no connected device the form is in file-editing mode: device-only tabs and menu
            // items go, and the tab-change handler is swapped for the file-editing one.
            if (currentDevice == null)
            {
                tbc_properties.TabPages.Remove(tbp_diagnostic);
                tbc_properties.TabPages.Remove(tbp_statusgps);
                adzenieToolStripMenuItem.Visible = false;
                fuelChartControl.NewDelBtnEnabled = false;
                tbc_properties.SelectedIndexChanged +=
                    new System.EventHandler(this.tbc_properties_SelectedIndexChanged_FileEditing);
                tbc_properties.SelectedIndexChanged -=
                    new System.EventHandler(this.tbc_properties_SelectedIndexChanged);
            }
            this.Visible = true;
            if (DeviceManager.instance().CurrentDeviceChanged != null)
            {
                DeviceManager.instance().CurrentDeviceChanged(
                    deviceData.DeviceVersionData);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rdb_dgn_output_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the two settings groups is enabled, following the radio button.
            if (rdb_dgn_output.Checked == true)
            {
                grp_dgn_outputsettings.Enabled = true;
                grp_dgn_inputsettings.Enabled = false;
                // A demand is recorded only when none is pending, so an earlier unprocessed demand
                // is not overwritten.
                if (this.UserDemandState == UserDemand.NONE)
                {
                    this.UserDemandState = UserDemand.DISABLE_INPUTS;
                }
            }
            else
            {
                grp_dgn_outputsettings.Enabled = false;
                grp_dgn_inputsettings.Enabled = true;
                if (this.UserDemandState == UserDemand.NONE)
                {
                    this.UserDemandState = UserDemand.ENABLE_INPUTS;
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chb_dgn_out_CheckedChanged(object sender, EventArgs e)
        {
            // The progress form is shown before the device call, and the close below runs after
            // it.
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingOutput, true);
            // The sender is cast to CheckBox, so this handler may only be wired to check boxes.
            CheckBox tmp = (CheckBox)sender;
            try
            {
                // A checked box sends a one-element array naming its own output; unchecking any
                // box other than the dioda box sends an empty array.
                if (tmp.Checked == false)
                {
                    if (tmp.Equals(chb_out_dioda) == true)
                    {
                        ((Combo2Device)currentDevice).SetDeviceOutput(new Combo2Device.DeviceOutput[]
                {
                    Combo2Device.DeviceOutput.DCP_DIODA
                });
                    }
                    else
                    {
                        //Turn off state
                        ((Combo2Device)currentDevice).SetDeviceOutput(new Combo2Device.DeviceOutput[0]);
                    }

                }
                else
                {
                    // The sender is matched against each output check box in turn; a box matching
                    // none sends nothing.
                    if (sender.Equals(chb_out_ch1) == true)
                    {
                        ((Combo2Device)currentDevice).SetDeviceOutput(new Combo2Device.DeviceOutput[]
                    {
                    Combo2Device.DeviceOutput.CH1
                    });
                    }
                    else if (sender.Equals(chb_out_ch2) == true)
                    {
                        ((Combo2Device)currentDevice).SetDeviceOutput(new Combo2Device.DeviceOutput[]
                    {
                    Combo2Device.DeviceOutput.CH2
                    });
                    }
                    else if (sender.Equals(chb_out_stop) == true)
                    {
                        ((Combo2Device)currentDevice).SetDeviceOutput(new Combo2Device.DeviceOutput[]
                    {
                    Combo2Device.DeviceOutput.STOP
                    });
                    }
                    else if (sender.Equals(chb_out_buzzer) == true)
                    {
                        ((Combo2Device)currentDevice).SetDeviceOutput(new Combo2Device.DeviceOutput[]
                    {
                    Combo2Device.DeviceOutput.BUZZER
                    });
                    }
                    else if (sender.Equals(chb_out_dioda) == true)
                    {
                        ((Combo2Device)currentDevice).SetDeviceOutput(new Combo2Device.DeviceOutput[]
                    {
                    Combo2Device.DeviceOutput.DCP_DIODA
                    });
                    }
                    else if (sender.Equals(chb_out_diodaGreen) == true)
                    {
                        ((Combo2Device)currentDevice).SetDeviceOutput(new Combo2Device.DeviceOutput[]
                    {
                    Combo2Device.DeviceOutput.DIODAGREEN
                    });
                    }
                    else if (sender.Equals(chb_out_diodaRed) == true)
                    {
                        ((Combo2Device)currentDevice).SetDeviceOutput(new Combo2Device.DeviceOutput[]
                    {
                    Combo2Device.DeviceOutput.DIODARED
                    });
                    }
                }
            }
            catch (Exception)
            {
            }
            // Any exception from the device call is caught above, so this close runs after a
            // failed command too.
            LoadingDataInfoForm.CloseForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void currentDevice_OnEntriesChanged(
            Combo2Device.DeviceInput[] activeInputs)
        {
            // The device raises this event, possibly off the UI thread, and InitInputs handles the
            // marshalling.
            InitInputs(activeInputs);
        }      

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void InitInputs(Combo2Device.DeviceInput[] activeInputs)
        {
            // The array is copied into a list so that Contains can be used for each input.
            List<Combo2Device.DeviceInput> tmp = new List<Combo2Device.DeviceInput>(activeInputs);
            // Check boxes can only be changed on the thread that owns the form, so calls from
            // other threads are passed back through Invoke.
            if (this.InvokeRequired == false)
            {
                // All eight boxes are cleared first, so an input missing from the array ends up
                // unchecked and no stale state stays set.
                chb_dgn_in_additional.Checked = false;
                chb_dgn_in_attack.Checked = false;
                chb_dgn_in_buggage.Checked = false;
                chb_dgn_in_alarm.Checked = false;
                chb_dgn_in_driveType.Checked = false;
                chb_dgn_in_dss.Checked = false;
                chb_dgn_in_ignition.Checked = false;
                chb_dgn_in_trailer.Checked = false;
                // Each input from DIN0 to DIN7 maps to one box; for example, an array holding DIN0
                // and DIN4 leaves only the attack and ignition boxes checked.
                if (tmp.Contains(Combo2Device.DeviceInput.DIN0) == true)
                {
                    chb_dgn_in_attack.Checked = true;
                }
                if (tmp.Contains(Combo2Device.DeviceInput.DIN1) == true)
                {
                    chb_dgn_in_trailer.Checked = true;
                }
                if (tmp.Contains(Combo2Device.DeviceInput.DIN2) == true)
                {
                    chb_dgn_in_buggage.Checked = true;
                }
                if (tmp.Contains(Combo2Device.DeviceInput.DIN3) == true)
                {
                    chb_dgn_in_additional.Checked = true;
                }
                if (tmp.Contains(Combo2Device.DeviceInput.DIN4) == true)
                {
                    chb_dgn_in_ignition.Checked = true;
                }
                if (tmp.Contains(Combo2Device.DeviceInput.DIN5) == true)
                {
                    chb_dgn_in_driveType.Checked = true;
                }
                if (tmp.Contains(Combo2Device.DeviceInput.DIN6) == true)
                {
                    chb_dgn_in_dss.Checked = true;
                }
                if (tmp.Contains(Combo2Device.DeviceInput.DIN7) == true)
                {
                    chb_dgn_in_alarm.Checked = true;
                }
            }
            else
            {
                // Invoke blocks until the same method has run on the UI thread, where
                // InvokeRequired is false and the first branch runs.
                this.Invoke(new InitInputsDelegateHandler(InitInputs), new object[] { activeInputs });
            }
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzało użyte zasoby; Fałsz w przeciwnym wypadku.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not during finalization,
            // and the base class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
