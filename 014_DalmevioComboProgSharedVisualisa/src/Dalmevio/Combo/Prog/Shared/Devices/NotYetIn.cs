using Dalmevio.Combo.Prog.Shared.Communications;

// PLACEHOLDERS until each device's window comes in under its own issue: the device types that
// DeviceManager registers, with their name, base and the constructor detection creates them with.
namespace Dalmevio.Combo.Prog.Shared.Devices
{
    public class AccelerometerDevice : Device { public AccelerometerDevice(int a, Communication c) : base(a, c) { } }
    public class PersonalGpsDevice : Device { public PersonalGpsDevice(int a, Communication c) : base(a, c) { } }
    public class ComboGprsDevice : Device { public ComboGprsDevice(int a, Communication c) : base(a, c) { } }
    public class ComboGprsX25Device : ComboGprsDevice { public ComboGprsX25Device(int a, Communication c) : base(a, c) { } }
    public class ComboMotoGuardDevice : Device { public ComboMotoGuardDevice(int a, Communication c) : base(a, c) { } }
    public class ComboMotoGuard111Device : Device { public ComboMotoGuard111Device(int a, Communication c) : base(a, c) { } }
    public class ComboMotoGuard112Device : Device { public ComboMotoGuard112Device(int a, Communication c) : base(a, c) { } }
    public class Combo25Device : Device { public Combo25Device(int a, Communication c) : base(a, c) { } }
    public class Combo25LTDevice : Device { public Combo25LTDevice(int a, Communication c) : base(a, c) { } }
    public class Combo26Device : Device { public Combo26Device(int a, Communication c) : base(a, c) { } public enum DeviceInput { } }
    public class Combo26LTDevice : Device { public Combo26LTDevice(int a, Communication c) : base(a, c) { } }
    public class ComboSTSIMDevice : Device { public ComboSTSIMDevice(int a, Communication c) : base(a, c) { } }
    public class ComboSTSIM151Device : Device { public ComboSTSIM151Device(int a, Communication c) : base(a, c) { } }
    public class ComboISRMotorDevice : Device { public ComboISRMotorDevice(int a, Communication c) : base(a, c) { } }
}
