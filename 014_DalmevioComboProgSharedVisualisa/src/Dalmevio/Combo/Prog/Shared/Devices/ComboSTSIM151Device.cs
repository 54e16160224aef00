using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// COMBO ST SIM 1.51 device (hardware 151, software 300/100): a COMBO ST SIM with super tilt.
    /// </summary>
    public class ComboSTSIM151Device : ComboSTSIMDevice
    {
        public ComboSTSIM151Device(int address, Communication communication) : base(address, communication)
        {
        }

        protected override DeviceData.DeviceData CreateDeviceData(byte[] image)
        {
            ComboSTSIM151DeviceData data = new ComboSTSIM151DeviceData();
            data.DeviceImageData = new ComboSTSIM151DeviceImageData(image);
            return data;
        }

        /// <summary>The general status block with the GPS and GSM state.</summary>
        public new ComboSTSIM151DeviceData GetGpsGsmStatus()
        {
            ComboSTSIM151DeviceData data = GetCanTranslatorStatusDeviceData();
            byte[] block = StatusBlock(ComboFrame.STATUS_GPS_GSM);
            data.GpsStatus = new GpsStatusData(block);
            data.GsmStatus = new GsmStatusData(block);
            return data;
        }

        public ComboSTSIM151DeviceData GetSuperTiltData()
        {
            ComboSTSIM151DeviceData data = GetCanTranslatorStatusDeviceData();
            data.SuperTiltData = new SuperTiltData(StatusBlock(ComboFrame.STATUS_SUPER_TILT));
            return data;
        }

        /// <summary>The general status block.</summary>
        public ComboSTSIM151DeviceData GetCanTranslatorStatusDeviceData()
        {
            ComboSTSIM151DeviceData data = new ComboSTSIM151DeviceData(StatusBlock(ComboFrame.STATUS_GENERAL));
            data.DeviceVersionData = DeviceVersionData;
            return data;
        }
    }
}
