/*
 * Builds the Combo25LT editor state from a device image and runs the diagnostics tab. OpenImage
 * copies the image and its version data into a fresh device-data object, adjusts menus and tabs by
 * user role and by whether a device is connected, then refreshes the controls. The output check
 * boxes send single-output commands to the connected device. Input states reported by the device
 * arrive through currentDevice_OnEntriesChanged and are mirrored onto the input check boxes on the
 * UI thread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Visualisation;

public partial class Combo25LTFrame : ComboBaseForm
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OpenImage(DeviceImageData data)
    {
        // A new device-data object replaces any previous one, so nothing from an earlier image
        // survives. The image bytes are copied in before the version and statistic fields are set.
        deviceData = new Combo25LTDeviceData();
        deviceData.DeviceImageData = new Combo25LTDeviceImageData(data.ToBytes());
        deviceData.DeviceImageData.ShortDeviceVersion = data.ShortDeviceVersion;
        deviceData.DeviceImageData.DeviceStatisticData = data.DeviceStatisticData;
        deviceData.DeviceImageData.DeviceVersion = data.DeviceVersion;
        // Technicians cannot write to the device. The comm tab is removed only for software type
        // 400, and only if it is still present, so opening another image does not try to remove it
        // twice.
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
        // The version falls back in two steps. First the image's full version is used; if that is
        // also null, a version is built from the short version with 0 as the second argument.
        if (deviceData.DeviceVersionData == null)
        {
            deviceData.DeviceVersionData = data.DeviceVersion;
        }
        if (deviceData.DeviceVersionData == null)
        {
            deviceData.DeviceVersionData = new DeviceVersionData(data.ShortDeviceVersion, 0);
        }
        // The mapping must point at the new image before UpdateControls runs, because the controls
        // are filled from this data.
        entriesMapping.DeviceImageData = deviceData.DeviceImageData;
        entriesMapping.AllowMappingAddress = 367;
        UpdateControls(deviceData);
        ValidateControls();
        // Listeners are notified only when the event has subscribers, which avoids invoking a null
        // delegate.
        if (DeviceManager.instance().CurrentDeviceChanged != null)
        {
            DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);
        }
        // With no connected device the form edits a file. Live-only tabs and the menu item are
        // hidden, and tab changes are routed to the base file-editing handler instead of this
        // form's handler.
        if (currentDevice == null)
        {
            tbc_properties.TabPages.Remove(tbp_diagnostic);
            tbc_properties.TabPages.Remove(tbp_statusgps);
            adzenieToolStripMenuItem.Visible = false;
            tbc_properties.SelectedIndexChanged += base.tbc_properties_SelectedIndexChanged_FileEditing;
            tbc_properties.SelectedIndexChanged -= new EventHandler(tbc_properties_SelectedIndexChanged);
        }
        base.Visible = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void rdb_dgn_output_CheckedChanged(object sender, EventArgs e)
    {
        // Only one group is editable at a time. The demand state is set only while it is NONE, so
        // a demand already pending is not overwritten.
        if (rdb_dgn_output.Checked)
        {
            grp_dgn_outputsettings.Enabled = true;
            grp_dgn_inputsettings.Enabled = false;
            if (base.UserDemandState == UserDemand.NONE)
            {
                base.UserDemandState = UserDemand.DISABLE_INPUTS;
            }
        }
        else
        {
            grp_dgn_outputsettings.Enabled = false;
            grp_dgn_inputsettings.Enabled = true;
            if (base.UserDemandState == UserDemand.NONE)
            {
                base.UserDemandState = UserDemand.ENABLE_INPUTS;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void chb_dgn_out_CheckedChanged(object sender, EventArgs e)
    {
        // The loading form is shown before the device call and closed after it. Any exception from
        // the call is caught, so CloseForm still runs.
        LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingData, true);
        CheckBox review = (CheckBox)sender;
        try
        {
            // When a box is unchecked, the diode box re-sends LightsForIgnitionDiode and every
            // other box sends an empty output array. When a box is checked, the output matching
            // that box is sent.
            if (!review.Checked)
            {
                if (review.Equals(chb_out_dioda))
                {
                    (currentDevice as Combo25LTDevice).SetDeviceOutput(Combo25LTDevice.DeviceOutput.LightsForIgnitionDiode);
                }
                else
                {
                    (currentDevice as Combo25LTDevice).SetDeviceOutput(new Combo25LTDevice.DeviceOutput[0]);
                }
            }
            else if (sender.Equals(chb_out_ch1))
            {
                (currentDevice as Combo25LTDevice).SetDeviceOutput(Combo25LTDevice.DeviceOutput.Channel1);
            }
            else if (sender.Equals(chb_out_ch2))
            {
                (currentDevice as Combo25LTDevice).SetDeviceOutput(Combo25LTDevice.DeviceOutput.Channel2);
            }
            else if (sender.Equals(chb_out_stop))
            {
                (currentDevice as Combo25LTDevice).SetDeviceOutput(Combo25LTDevice.DeviceOutput.Stop);
            }
            else if (sender.Equals(chb_out_buzzer))
            {
                (currentDevice as Combo25LTDevice).SetDeviceOutput(Combo25LTDevice.DeviceOutput.Buzzer);
            }
            else if (sender.Equals(chb_out_dioda))
            {
                (currentDevice as Combo25LTDevice).SetDeviceOutput(Combo25LTDevice.DeviceOutput.LightsForIgnitionDiode);
            }
            else if (sender.Equals(chb_out_diodaGreen))
            {
                (currentDevice as Combo25LTDevice).SetDeviceOutput(Combo25LTDevice.DeviceOutput.DiodeGreen);
            }
            else if (sender.Equals(chb_out_diodaRed))
            {
                (currentDevice as Combo25LTDevice).SetDeviceOutput(Combo25LTDevice.DeviceOutput.DiodeRed);
            }
        }
        catch (Exception)
        {
        }
        LoadingDataInfoForm.CloseForm();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void currentDevice_OnEntriesChanged(Combo25LTDevice.DeviceInput[] activeInputs)
    {
        // Raised with the inputs the device reports as active; the work is delegated to InitInputs
        // so the thread handling lives in one place.
        InitInputs(activeInputs);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void InitInputs(Combo25LTDevice.DeviceInput[] activeInputs)
    {
        // A list is made from the array so that Contains can be used for each input check below.
        List<Combo25LTDevice.DeviceInput> myDeviceInput = new List<Combo25LTDevice.DeviceInput>(activeInputs);
        // Check boxes may only be touched on the UI thread. On another thread, the call re-enters
        // itself through Invoke with the original array.
        if (!InvokeRequired)
        {
            // All eight boxes are cleared first, so any input missing from the array ends up
            // unchecked. For example, {Ignition, Alarm} leaves only chb_dgn_in_ignition and
            // chb_dgn_in_alarm checked. Duplicate entries have no extra effect.
            chb_dgn_in_additional.Checked = false;
            chb_dgn_in_attack.Checked = false;
            chb_dgn_in_buggage.Checked = false;
            chb_dgn_in_alarm.Checked = false;
            chb_dgn_in_driveType.Checked = false;
            chb_dgn_in_dss.Checked = false;
            chb_dgn_in_ignition.Checked = false;
            chb_dgn_in_trailer.Checked = false;
            if (myDeviceInput.Contains(Combo25LTDevice.DeviceInput.Attack))
            {
                chb_dgn_in_attack.Checked = true;
            }
            if (myDeviceInput.Contains(Combo25LTDevice.DeviceInput.Trailer))
            {
                chb_dgn_in_trailer.Checked = true;
            }
            if (myDeviceInput.Contains(Combo25LTDevice.DeviceInput.Buggage))
            {
                chb_dgn_in_buggage.Checked = true;
            }
            if (myDeviceInput.Contains(Combo25LTDevice.DeviceInput.Additional))
            {
                chb_dgn_in_additional.Checked = true;
            }
            if (myDeviceInput.Contains(Combo25LTDevice.DeviceInput.Ignition))
            {
                chb_dgn_in_ignition.Checked = true;
            }
            if (myDeviceInput.Contains(Combo25LTDevice.DeviceInput.DriveType))
            {
                chb_dgn_in_driveType.Checked = true;
            }
            if (myDeviceInput.Contains(Combo25LTDevice.DeviceInput.Dss))
            {
                chb_dgn_in_dss.Checked = true;
            }
            if (myDeviceInput.Contains(Combo25LTDevice.DeviceInput.Alarm))
            {
                chb_dgn_in_alarm.Checked = true;
            }
        }
        else
        {
            Invoke(new InitInputsDelegateHandler(InitInputs), activeInputs);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit dispose. The base class then
        // releases the form itself.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
