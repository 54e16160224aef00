using System.Collections.Generic;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// COMBO GPRS device (hardware 103, software 200/400). Status reads carry the image last read
    /// from or written to the device.
    /// </summary>
    public class ComboGprsDevice : Device
    {
        /// <summary>Digital inputs; bit n of the inputs mask is the n-th member.</summary>
        public enum DeviceInput { InputAttack, InputAdd, InputIgnition, InputDss, InputAdditional, InputMechanicalSwitch, InputPowerDown }

        /// <summary>Diagnostic outputs; bit n of the outputs mask is the n-th member.</summary>
        public enum DeviceOutput { GpsPower, Channel1, Channel2, Stop1, Stop2 }

        public delegate void OnEntriesChangedDelegateHandler(DeviceInput[] active);

        public event OnEntriesChangedDelegateHandler OnEntriesChanged;

        private DeviceImageData image;

        public ComboGprsDevice(int address, Communication communication) : base(address, communication)
        {
        }

        public override DeviceData.DeviceData GetDeviceData()
        {
            DeviceData.DeviceData data = base.GetDeviceData();
            image = data.DeviceImageData;
            return data;
        }

        public override void SetDeviceData(DeviceData.DeviceData data)
        {
            base.SetDeviceData(data);
            image = data.DeviceImageData;
        }

        protected override DeviceData.DeviceData CreateDeviceData(byte[] image)
        {
            ComboGprsDeviceData data = new ComboGprsDeviceData();
            data.DeviceImageData = new ComboGprsDeviceImageData(image);
            return data;
        }

        public ComboGprsDeviceData GetStatusDeviceData()
        {
            return Status(ComboFrame.STATUS_GENERAL);
        }

        public ComboGprsDeviceData GetFuelStatusDeviceData()
        {
            return Status(ComboFrame.STATUS_FUEL);
        }

        /// <summary>Sets the listed outputs on and all others off.</summary>
        public void SetDeviceOutput(params DeviceOutput[] outputs)
        {
            int mask = 0;
            foreach (DeviceOutput output in outputs)
                mask |= 1 << (int)output;
            Transact(ComboFrame.OUTPUTS, (byte)mask);
        }

        protected override void OnInputsChanged(int inputs)
        {
            List<DeviceInput> active = new List<DeviceInput>();
            for (int i = 0; i < 7; i++)
            {
                if ((inputs & (1 << i)) != 0)
                    active.Add((DeviceInput)i);
            }
            if (OnEntriesChanged != null)
                OnEntriesChanged(active.ToArray());
        }

        private ComboGprsDeviceData Status(byte kind)
        {
            byte[] answer = Transact(ComboFrame.STATUS, kind);
            byte[] block = new byte[answer.Length - 1];
            System.Array.Copy(answer, 1, block, 0, block.Length);
            ComboGprsDeviceData data = new ComboGprsDeviceData(block);
            data.DeviceImageData = image;
            data.DeviceVersionData = DeviceVersionData;
            return data;
        }
    }

    /// <summary>COMBO GPRS X25 device (hardware 105, software 200/400): a COMBO GPRS with its own image type.</summary>
    public class ComboGprsX25Device : ComboGprsDevice
    {
        public ComboGprsX25Device(int address, Communication communication) : base(address, communication)
        {
        }

        protected override DeviceData.DeviceData CreateDeviceData(byte[] image)
        {
            ComboGprsDeviceData data = new ComboGprsDeviceData();
            data.DeviceImageData = new ComboGprsX25DeviceImageData(image);
            return data;
        }
    }
}
