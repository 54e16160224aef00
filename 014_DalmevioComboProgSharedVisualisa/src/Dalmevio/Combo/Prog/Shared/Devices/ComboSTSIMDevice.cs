using System.Collections.Generic;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// COMBO ST SIM device (hardware 150, software 300/100): configuration image, GPS/GSM status
    /// and its three inputs.
    /// </summary>
    public class ComboSTSIMDevice : Device
    {
        /// <summary>Inputs; bit n of the inputs mask is the n-th member.</summary>
        public enum DeviceInput { POWER_DOWN, IGNITION, SIGNAL }

        public delegate void OnEntriesChangedDelegateHandler(DeviceInput[] active);

        public event OnEntriesChangedDelegateHandler OnEntriesChanged;

        public ComboSTSIMDevice(int address, Communication communication) : base(address, communication)
        {
        }

        /// <summary>Which status the window shows: GPS (true) or GSM (false).</summary>
        public bool GpsGsm { get; set; }

        protected override DeviceData.DeviceData CreateDeviceData(byte[] image)
        {
            ComboSTSIMDeviceData data = new ComboSTSIMDeviceData();
            data.DeviceImageData = new ComboSTSIMDeviceImageData(image);
            return data;
        }

        /// <summary>The general status block with the GPS and GSM state.</summary>
        public ComboSTSIMDeviceData GetGpsGsmStatus()
        {
            ComboSTSIMDeviceData data = new ComboSTSIMDeviceData(StatusBlock(ComboFrame.STATUS_GENERAL));
            byte[] block = StatusBlock(ComboFrame.STATUS_GPS_GSM);
            data.GpsStatus = new GpsStatusData(block);
            data.GsmStatus = new GsmStatusData(block);
            data.DeviceVersionData = DeviceVersionData;
            return data;
        }

        protected override void OnInputsChanged(int inputs)
        {
            List<DeviceInput> active = new List<DeviceInput>();
            for (int i = 0; i < 3; i++)
            {
                if ((inputs & (1 << i)) != 0)
                    active.Add((DeviceInput)i);
            }
            if (OnEntriesChanged != null)
                OnEntriesChanged(active.ToArray());
        }

        protected byte[] StatusBlock(byte kind)
        {
            byte[] answer = Transact(ComboFrame.STATUS, kind);
            byte[] block = new byte[answer.Length - 1];
            System.Array.Copy(answer, 1, block, 0, block.Length);
            return block;
        }
    }
}
