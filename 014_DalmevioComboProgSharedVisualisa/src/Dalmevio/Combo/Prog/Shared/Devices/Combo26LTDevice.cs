using System.Collections.Generic;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// COMBO 2.6 LT device (hardware 125, software 200/400), over the same frames as COMBO2. Status
    /// reads carry the image last read from or written to the device.
    /// </summary>
    public class Combo26LTDevice : Device
    {
        /// <summary>Digital inputs; bit n of the inputs mask is the n-th member.</summary>
        public enum DeviceInput { ATTACK, TRAILER, BUGGAGE, ADDITIONAL, IGNITION, DRIVETYPE, DSS, ALARM }

        /// <summary>Diagnostic outputs; bit n of the outputs mask is the n-th member.</summary>
        public enum DeviceOutput { LED, CH1, CH2, STOP, BUZZER, LEDGreen, LEDRed }

        public delegate void OnEntriesChangedDelegateHandler(DeviceInput[] active);

        public event OnEntriesChangedDelegateHandler OnEntriesChanged;

        private DeviceImageData image;

        public Combo26LTDevice(int address, Communication communication) : base(address, communication)
        {
        }

        /// <summary>Whether status reads also fetch the GPS/GSM state.</summary>
        public bool GpsGsm { get; set; }

        /// <summary>Set when the diagnostic tab is opened: the modem is to be switched on.</summary>
        public bool NeedToEnableModem { get; set; }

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
            Combo26LTDeviceData data = new Combo26LTDeviceData();
            data.DeviceImageData = new Combo26LTDeviceImageData(image);
            return data;
        }

        public Combo26LTDeviceData GetStatusDeviceData()
        {
            return GpsGsm ? GetGpsGsmStatus() : Status(ComboFrame.STATUS_GENERAL);
        }

        public Combo26LTDeviceData GetGpsGsmStatus()
        {
            Combo26LTDeviceData data = Status(ComboFrame.STATUS_GENERAL);
            byte[] block = StatusBlock(ComboFrame.STATUS_GPS_GSM);
            data.GpsStatus = new GpsStatusData(block);
            data.GsmStatus = new GsmStatusData(block);
            return data;
        }

        public Combo26LTDeviceData GetSuperTiltData()
        {
            Combo26LTDeviceData data = Status(ComboFrame.STATUS_GENERAL);
            data.SuperTiltData = new SuperTiltData(StatusBlock(ComboFrame.STATUS_SUPER_TILT));
            return data;
        }

        /// <summary>Sets the listed outputs on and all others off.</summary>
        public void SetDeviceOutput(DeviceOutput[] outputs)
        {
            int mask = 0;
            foreach (DeviceOutput output in outputs)
                mask |= 1 << (int)output;
            Transact(ComboFrame.OUTPUTS, (byte)mask);
        }

        protected override void OnInputsChanged(int inputs)
        {
            List<DeviceInput> active = new List<DeviceInput>();
            for (int i = 0; i < 8; i++)
            {
                if ((inputs & (1 << i)) != 0)
                    active.Add((DeviceInput)i);
            }
            if (OnEntriesChanged != null)
                OnEntriesChanged(active.ToArray());
        }

        private Combo26LTDeviceData Status(byte kind)
        {
            Combo26LTDeviceData data = new Combo26LTDeviceData(StatusBlock(kind));
            data.DeviceImageData = image;
            data.DeviceVersionData = DeviceVersionData;
            return data;
        }

        private byte[] StatusBlock(byte kind)
        {
            byte[] answer = Transact(ComboFrame.STATUS, kind);
            byte[] block = new byte[answer.Length - 1];
            System.Array.Copy(answer, 1, block, 0, block.Length);
            return block;
        }
    }
}
