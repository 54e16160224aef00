/*
 * Helpers for the frame: two methods set readingInput from the selected tab and the diagnostic
 * output radio button, and nested classes each hold a frame reference plus captured values and
 * expose one method that calls back into the frame. SettingsSave collects every section and child
 * control into one device image, rebuilds it from bytes, gives it to the current device and then
 * hands it back to the fuel chart and CAN expander controls. FuelSensorSwitch turns fuel
 * measurement from the CAN expander on or off, both in the image and on the live device.
 */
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
        /// <summary>
        /// readingInput is true only when the diagnostic tab is selected and the output radio
        /// button is unchecked; the diagnostic tab with output checked gives false.
        /// </summary>
        private void UpdateReadingInput()
        {
            this.readingInput = this.tbc_properties.SelectedTab == this.tbp_diagnostic && !this.rdb_dgn_output.Checked;
        }

        /// <summary>
        /// Applies the same rule as UpdateReadingInput.
        /// </summary>
        private void UpdateReadingInputOnTabChange()
        {
            this.readingInput = this.tbc_properties.SelectedTab == this.tbp_diagnostic && !this.rdb_dgn_output.Checked;
        }

        /// <summary>
        /// Holds the frame and the data so UpdateControls can later be run as a parameterless call.
        /// </summary>
        private sealed class ControlsUpdate
        {
            internal void UpdateFrameControls()
            {
                this.frame.UpdateControls(this.data);
            }

            public Combo26Frame frame;
            public DeviceData.DeviceData data;
        }

        private sealed class FuelSensorSwitch
        {
            internal void TryEnableFuelSensor()
            {
                // The image flag is set before the device call, so the image keeps the setting
                // even with no current device; an exception from either step is logged and not
                // rethrown.
                try
                {
                    ((Combo26DeviceImageData)this.frame.deviceData.DeviceImageData).SetPaliwo1PomiarZCanExpandera(true);
                    if (this.frame.currentDevice != null)
                        ((Combo26Device)this.frame.currentDevice).TryEnableFuelReadingFromCanExpander();
                }
                catch (Exception ex)
                {
                    DeviceManager.instance().LogError(ex);
                }
            }

            /// <summary>
            /// Has no try/catch, so exceptions reach the caller; blockFuelControl skips only the
            /// device call, and the image flag is still cleared.
            /// </summary>
            internal void TryDisableFuelSensor()
            {
                ((Combo26DeviceImageData)this.frame.deviceData.DeviceImageData).SetPaliwo1PomiarZCanExpandera(false);
                if (!this.blockFuelControl && this.frame.currentDevice != null)
                    ((Combo26Device)this.frame.currentDevice).TryDisableFuelReadingFromCanExpander();
            }

            public Combo26Frame frame;
            public bool blockFuelControl;
        }

        private sealed class ControlsValidation
        {
            internal void Validate()
            {
                // ret is meaningful only after Validate has run.
                this.ret = this.frame.ValidateControls();
            }

            public bool ret;
            public Combo26Frame frame;
        }

        [Serializable]
        private sealed class InputConversions
        {
            /// <summary>
            /// Instance is created once; the two Converter fields are not assigned in this class.
            /// </summary>
            static InputConversions()
            {
                Instance = new InputConversions();
            }

            internal int InputToIndex(Combo26Device.DeviceInput input)
            {
                // The index is the enum's underlying value, so an input with value 3 gives 3;
                // ActiveInputToIndex maps the same way.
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

        private sealed class StatusInit
        {
            internal void InitStatus()
            {
                this.frame.InitStatusAsync(this.data);
            }

            public Combo26Frame frame;
            public object data;
        }

        private sealed class SettingsSave
        {
            internal void SaveAll()
            {
                // Each Save call writes its section into c2id before the child controls add theirs
                // through did.
                this.frame.SaveKomunikacja(this.c2id);
                this.frame.SaveWejscia(this.c2id);
                this.frame.SaveKonfiguracja(this.c2id);
                this.frame.SaveStatus(this.c2id);
                // did refers to the same image as c2id, seen as the base type, and each control
                // below may replace it through ref.
                this.did = (DeviceData.DeviceImageData)this.c2id;
                this.frame.entriesMapping.WriteSettings(ref this.did);
                this.frame.edwControl.GetEdwSettings(ref this.did);
                this.frame.fuelChartControl.WriteToDeviceImage(ref this.did);
                this.frame.canExpanderControl.GetCanExpanderData(ref this.did);
                this.frame.canTranslatorControl.GetCanTranslatorData(ref this.did);
                // A fresh image is built from the bytes, so the stored image is a new object;
                // currentDevice must be non-null here.
                this.frame.deviceData.DeviceImageData = (DeviceData.DeviceImageData)new Combo26DeviceImageData(this.did.ToBytes());
                this.frame.currentDevice.SetDeviceData(this.frame.deviceData);
                // The controls are repointed after the replacement so they share the frame's new
                // image.
                this.frame.fuelChartControl.DeviceImageData = this.frame.deviceData.DeviceImageData;
                this.frame.canExpanderControl.SetDeviceImageData(this.frame.deviceData.DeviceImageData);
            }

            public Combo26DeviceImageData c2id;
            public DeviceData.DeviceImageData did;
            public Combo26Frame frame;
        }

        /// <summary>
        /// Signature for a callback that receives the array of active inputs.
        /// </summary>
        private delegate void InitInputsDelegateHandler(Combo26Device.DeviceInput[] acticeInputs);
    }
}
