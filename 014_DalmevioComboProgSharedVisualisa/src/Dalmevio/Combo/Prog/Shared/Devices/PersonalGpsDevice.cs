using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// PersonalGps device (hardware 1300, software 0/200/400): DeviceManager registers its numbers but
    /// pairs no window with it, so its detection ends with the detector's message.
    /// </summary>
    public class PersonalGpsDevice : Device
    {
        public PersonalGpsDevice(int address, Communication communication) : base(address, communication)
        {
        }
    }
}
