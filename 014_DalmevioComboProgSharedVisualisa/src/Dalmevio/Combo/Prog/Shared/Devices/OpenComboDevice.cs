using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// OpenCombo device: its configuration and the states it last wrote are one memory image
    /// (OpenComboDeviceImageData). DeviceManager registers no numbers for it.
    /// </summary>
    public class OpenComboDevice : Device
    {
        public OpenComboDevice(int address, Communication communication) : base(address, communication)
        {
        }

        protected override DeviceData.DeviceData CreateDeviceData(byte[] image)
        {
            OpenComboDeviceData data = new OpenComboDeviceData();
            data.DeviceImageData = new OpenComboDeviceImageData(image);
            return data;
        }
    }
}
