using System;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.Data;
using System.Linq.Expressions;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class Combo26Frame : ComboBaseForm, ICanEdwControlMediator
    {
        private void UpdateReadingInput()
        {
            // Inputs count as being read only while the diagnostic tab is selected and the output
            // option is not checked.
            this.readingInput = this.tbc_properties.SelectedTab == this.tbp_diagnostic && !this.rdb_dgn_output.Checked;
        }

        private void UpdateReadingInputOnTabChange()
        {
            this.readingInput = this.tbc_properties.SelectedTab == this.tbp_diagnostic && !this.rdb_dgn_output.Checked;
        }

        private sealed class ReadingStatusSettings
        {
            internal void UpdateFrameControls()
            {
                this.FCH.UpdateControls(this.data);
            }

            public Combo26Frame FCH;
            public DeviceData.DeviceData data;
        }

        private sealed class VehicleDataUploadedEventHandler
        {
            internal void TryEnableFuelSensor()
            {
                // A failure while enabling is logged and not rethrown, so the image flag may
                // already be set when the device call fails.
                try
                {
                    ((Combo26DeviceImageData)this.FCH.deviceData.DeviceImageData).SetPaliwo1PomiarZCanExpandera(true);
                    if (this.FCH.currentDevice != null)
                        ((Combo26Device)this.FCH.currentDevice).TryEnableFuelReadingFromCanExpander();
                }
                catch (Exception ex)
                {
                    DeviceManager.instance().LogError(ex);
                }
            }

            internal void TryDisableFuelSensor()
            {
                ((Combo26DeviceImageData)this.FCH.deviceData.DeviceImageData).SetPaliwo1PomiarZCanExpandera(false);
                // When blockFuelControl is set, only the image flag is cleared and the device is
                // not told to stop fuel reading from the CAN expander.
                if (!this.blockFuelControl && this.FCH.currentDevice != null)
                    ((Combo26Device)this.FCH.currentDevice).TryDisableFuelReadingFromCanExpander();
            }

            public Combo26Frame FCH;
            public bool blockFuelControl;
        }

        private sealed class ValidateStatusSettings
        {
            internal void Validate()
            {
                this.ret = this.FCH.ValidateControls();
            }

            public bool ret;
            public Combo26Frame FCH;
        }

        [Serializable]
        private sealed class InputConversions
        {
            static InputConversions()
            {
                // The single shared instance is created once, when the type is first used.
                Instance = new InputConversions();
            }

            internal int InputToIndex(Combo26Device.DeviceInput input)
            {
                // The index is the enum's underlying value, so enum order must match the input
                // list order.
                return (int)input;
            }

            internal int ActiveInputToIndex(Combo26Device.DeviceInput input)
            {
                return (int)input;
            }

            public static readonly InputConversions Instance;
            public static Converter<Combo26Device.DeviceInput, int> inputToIndex;
            public static Converter<Combo26Device.DeviceInput, int> activeInputToIndex;
        }

        private sealed class WriteDiagCanDoOutput
        {
            internal void InitStatus()
            {
                this.FCH.InitStatusAsync(this.data);
            }

            public Combo26Frame FCH;
            public object data;
        }

        private sealed class WriteDiagIndicator
        {
            internal void SaveAll()
            {
                // The four Save calls write into c2id before it is cast to did, so the mapping,
                // EDW, fuel chart and CAN controls below add their settings on top of the page
                // values.
                this.FCH.SaveKomunikacja(this.c2id);
                this.FCH.SaveWejscia(this.c2id);
                this.FCH.SaveKonfiguracja(this.c2id);
                this.FCH.SaveStatus(this.c2id);
                this.did = (DeviceData.DeviceImageData)this.c2id;
                this.FCH.entriesMapping.WriteSettings(ref this.did);
                this.FCH.edwControl.GetEdwSettings(ref this.did);
                this.FCH.fuelChartControl.WriteToDeviceImage(ref this.did);
                this.FCH.canExpanderControl.GetCanExpanderData(ref this.did);
                this.FCH.canTranslatorControl.GetCanTranslatorData(ref this.did);
                // The image is rebuilt from its own bytes, so the frame's device data gets a fresh
                // Combo26DeviceImageData instead of the instance the save steps wrote into.
                this.FCH.deviceData.DeviceImageData = (DeviceData.DeviceImageData)new Combo26DeviceImageData(this.did.ToBytes());
                // currentDevice is used with no null check here, unlike the fuel sensor helpers
                // above.
                this.FCH.currentDevice.SetDeviceData(this.FCH.deviceData);
                // The fuel chart and CAN expander controls are pointed at the rebuilt image, so
                // later edits go to the same object the device now holds.
                this.FCH.fuelChartControl.DeviceImageData = this.FCH.deviceData.DeviceImageData;
                this.FCH.canExpanderControl.SetDeviceImageData(this.FCH.deviceData.DeviceImageData);
            }

            public Combo26DeviceImageData c2id;
            public DeviceData.DeviceImageData did;
            public Combo26Frame FCH;
        }

        private delegate void InitInputsDelegateHandler(Combo26Device.DeviceInput[] acticeInputs);
    }
}
