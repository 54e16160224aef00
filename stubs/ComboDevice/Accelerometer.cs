// Stand-in device, accelerometer part (hardware 1070): the three axes now, from --axes x,y,z (mg).
// Its recorder memory is the memory image from 0x4000 on, as any memory read gives it.
using System.Globalization;
using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Stubs.ComboDevice
{
    public static partial class Program
    {
        static readonly bool accelerometerRegistered = Register(ComboFrame.ACCELERATIONS, Accelerations);

        static byte[] Accelerations(byte[] data)
        {
            string axes;
            string[] v = (options.TryGetValue("axes", out axes) ? axes : "0,0,1000").Split(',');
            Say("accelerations");
            return ComboFrame.Join(ComboFrame.Word(int.Parse(v[0], CultureInfo.InvariantCulture)), ComboFrame.Word(int.Parse(v[1], CultureInfo.InvariantCulture)),
                ComboFrame.Word(int.Parse(v[2], CultureInfo.InvariantCulture)));
        }
    }
}
