using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// MotoGuard device (hardware 110, software 200): version, readiness and its configuration image
    /// over the link, as the base device reads and writes them; ComboMotoGuardFrame is its window.
    /// </summary>
    public class ComboMotoGuardDevice : Device
    {
        public ComboMotoGuardDevice(int address, Communication communication) : base(address, communication)
        {
        }
    }

    /// <summary>MotoGuard 1.11 (hardware 111, software 200).</summary>
    public class ComboMotoGuard111Device : Device
    {
        public ComboMotoGuard111Device(int address, Communication communication) : base(address, communication)
        {
        }
    }

    /// <summary>MotoGuard 1.12 (hardware 112, software 200).</summary>
    public class ComboMotoGuard112Device : Device
    {
        public ComboMotoGuard112Device(int address, Communication communication) : base(address, communication)
        {
        }
    }
}
