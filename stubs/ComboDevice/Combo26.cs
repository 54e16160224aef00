// Stand-in device: what a COMBO 2.6 (--hw 124) answers beyond the common commands and the CAN
// expander's status (Combo25.cs): the CAN translator's status block, from the command line
// [--can-alarm 0/1] [--can-translator-version n] (x100; 0, the default, means no translator), and
// the switch of fuel 1 reading from the CAN expander (printed).
using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Stubs.ComboDevice
{
    public static partial class Program
    {
        static readonly bool combo26Registered = RegisterStatus(ComboFrame.STATUS_CAN_TRANSLATOR, CanTranslatorStatus)
            && Register(ComboFrame.CAN_EXPANDER_FUEL, CanExpanderFuel);

        static byte[] CanTranslatorStatus()
        {
            return ComboFrame.Join(new byte[] { (byte)Num("can-alarm", 0) }, ComboFrame.Word(Num("can-translator-version", 0)));
        }

        static byte[] CanExpanderFuel(byte[] data)
        {
            Say(data[0] != 0 ? "can expander fuel on" : "can expander fuel off");
            return new byte[] { 1 };
        }
    }
}
