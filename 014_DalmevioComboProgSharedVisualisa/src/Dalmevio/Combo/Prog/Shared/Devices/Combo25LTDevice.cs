using System.Collections.Generic;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// COMBO 2.5 LT device (hardware 123, software 200/400). Status reads carry the image last read
    /// from or written to the device.
    /// </summary>
    public class Combo25LTDevice : Device
    {
        /// <summary>Inputs; bit n of the inputs mask is the n-th member.</summary>
        public enum DeviceInput { Attack, Trailer, Buggage, Additional, Ignition, DriveType, Dss, Alarm }

        /// <summary>Diagnostic outputs; bit n of the outputs mask is the n-th member.</summary>
        public enum DeviceOutput { Channel1, Channel2, Stop, Buzzer, LightsForIgnitionDiode, DiodeGreen, DiodeRed }

        public delegate void OnEntriesChangedDelegateHandler(DeviceInput[] active);

        public event OnEntriesChangedDelegateHandler OnEntriesChanged;

        private DeviceImageData image;

        public Combo25LTDevice(int address, Communication communication) : base(address, communication)
        {
        }

        /// <summary>Whether status reads also fetch the GPS/GSM state.</summary>
        public bool GpsGsm { get; set; }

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
            Combo25LTDeviceData data = new Combo25LTDeviceData();
            data.DeviceImageData = new Combo25LTDeviceImageData(image);
            return data;
        }

        public Combo25LTDeviceData GetStatusDeviceData()
        {
            return GpsGsm ? GetGpsGsmStatus() : Status(ComboFrame.STATUS_GENERAL);
        }

        public Combo25LTDeviceData GetGpsGsmStatus()
        {
            Combo25LTDeviceData data = Status(ComboFrame.STATUS_GENERAL);
            byte[] block = StatusBlock(ComboFrame.STATUS_GPS_GSM);
            data.GpsStatus = new GpsStatusData(block);
            data.GsmStatus = new GsmStatusData(block);
            return data;
        }

        public Combo25LTDeviceData GetSuperTiltData()
        {
            Combo25LTDeviceData data = Status(ComboFrame.STATUS_GENERAL);
            data.SuperTiltData = new SuperTiltData(StatusBlock(ComboFrame.STATUS_SUPER_TILT));
            return data;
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
            for (int i = 0; i < 8; i++)
            {
                if ((inputs & (1 << i)) != 0)
                    active.Add((DeviceInput)i);
            }
            if (OnEntriesChanged != null)
                OnEntriesChanged(active.ToArray());
        }

        private Combo25LTDeviceData Status(byte kind)
        {
            Combo25LTDeviceData data = new Combo25LTDeviceData(StatusBlock(kind));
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
