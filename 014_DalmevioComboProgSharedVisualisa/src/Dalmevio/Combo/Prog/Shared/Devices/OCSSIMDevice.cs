using System.Net;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// OCSSIM device: its configuration, the states and voltages it last wrote are one memory image
    /// (OCSSIMDeviceImageData). DeviceManager registers no numbers for it.
    /// </summary>
    public class OCSSIMDevice : Device
    {
        public OCSSIMDevice(int address, Communication communication) : base(address, communication)
        {
        }

        protected override DeviceData.DeviceData CreateDeviceData(byte[] image)
        {
            OCSSIMDeviceData data = new OCSSIMDeviceData();
            data.DeviceImageData = new OCSSIMDeviceImageData(image);
            return data;
        }

        /// <summary>Tells the device to connect over GPRS to the server at "a.b.c.d:port".</summary>
        public void PolaczGPRS(string address)
        {
            string[] parts = address.Split(':');
            Transact(ComboFrame.GPRS_CONNECT, ComboFrame.Join(IPAddress.Parse(parts[0]).GetAddressBytes(), ComboFrame.Word(int.Parse(parts[1]))));
        }
    }
}
