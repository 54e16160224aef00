// Stand-in device: what a COMBO 2.5 (--hw 122) answers beyond the common commands: the CAN
// expander's status block, from the command line: [--can-fuel litres] [--can-fuel-percent n]
// [--can-distance km] [--can-rotation rpm] [--can-version n] (x100; 0, the default, means no
// expander, and the block is refused).
using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Stubs.ComboDevice
{
    public static partial class Program
    {
        static readonly bool combo25Registered = RegisterStatus(ComboFrame.STATUS_CAN_EXPANDER, CanExpanderStatus);

        static byte[] CanExpanderStatus()
        {
            return ComboFrame.Join(ComboFrame.Word(Num("can-fuel", 0)), new byte[] { (byte)Num("can-fuel-percent", 0) },
                ComboFrame.Long(Num("can-distance", 0)), ComboFrame.Word(Num("can-rotation", 0)), ComboFrame.Word(Num("can-version", 0)));
        }
    }
}
