/*
 * Event handlers and thin wrappers for the GPRS device form. Two handlers keep the shared
 * readingInput flag current. The rest forward to update, init and validation routines, or gather
 * the form's settings into a device image and hand it to the current device.
 */
using System;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Data;
using log4net;
using Dalmevio.Combo.Prog.Utils;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboGprsFrame : ComboBaseForm
    {
        private void ReadInput_CheckedChangedHandler(object sender, EventArgs e)
        {
            // readingInput is true only while the diagnostic tab is shown and the output radio
            // button is unchecked.
            this.readingInput = this.tbc_properties.SelectedTab == this.tbp_diagnostic && this.rdb_dgn_output.Checked == false;
        }

        private void SettingsTab_SelectedIndexChangedHandler(object sender, EventArgs e)
        {
            // Same rule as the radio handler, so changing either the tab or the radio gives the
            // same flag.
            this.readingInput = this.tbc_properties.SelectedTab == this.tbp_diagnostic && this.rdb_dgn_output.Checked == false;
        }

        private void UpdateControlsInvoke(DeviceData.DeviceData data)
        {
            this.UpdateControls(data);
        }

        private delegate void InitInputsDelegateHandler(ComboGprsDevice.DeviceInput[] acticeInputs);
        private void InitStatusAsyncInvoke(object data)
        {
            this.InitStatusAsync(data);
        }

        private bool ValidateInputInvoke()
        {
            bool ret = false;
            ret = this.ValidateControls();
            return ret;
        }

        private void ReadDeviceImageInvoke(ComboGprsDeviceImageData c2id)
        {
            this.SaveKomunikacja(c2id);
            this.SaveWejscia(c2id);
            this.SaveKonfiguracja(c2id);
            this.SaveStatus(c2id);

            DeviceImageData did = c2id;
            // Passed by ref, so the chart may replace did; the image below is built from did.
            this.fuelChartControl.WriteToDeviceImage(ref did);

            // The bytes are rebuilt as the X25 image type only for an X25 device, otherwise as the
            // plain type.
            if (this.currentDevice is ComboGprsX25Device)
            {                
                this.deviceData.DeviceImageData = new ComboGprsX25DeviceImageData(did.ToBytes());                
            }
            else
            {
                this.deviceData.DeviceImageData = new ComboGprsDeviceImageData(did.ToBytes()); 
            }
            // Runs last so the device receives the fully filled image.
            this.currentDevice.SetDeviceData(this.deviceData);
        }
    }
}
