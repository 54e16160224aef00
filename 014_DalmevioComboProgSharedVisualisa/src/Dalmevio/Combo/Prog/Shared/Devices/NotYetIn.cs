using Dalmevio.Combo.Prog.Shared.Communications;

// PLACEHOLDERS until each device's window comes in under its own issue: the device types that
// DeviceManager registers, with their name, base and the constructor detection creates them with.
namespace Dalmevio.Combo.Prog.Shared.Devices
{
    public class PersonalGpsDevice : Device { public PersonalGpsDevice(int a, Communication c) : base(a, c) { } }
    public class ComboMiniDevice : Device { public ComboMiniDevice(int a, Communication c) : base(a, c) { } }
    public class ComboCanDevice : Device { public ComboCanDevice(int a, Communication c) : base(a, c) { } }
}
