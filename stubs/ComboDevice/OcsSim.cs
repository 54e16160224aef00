// Stand-in device, OCSSIM part: the order to connect over GPRS to a server (OCSSIMDevice.PolaczGPRS).
// The stand-in has no modem: it keeps and prints the server it was sent to and accepts the order.
using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Stubs.ComboDevice
{
    public static partial class Program
    {
        static readonly bool ocsSimRegistered = Register(ComboFrame.GPRS_CONNECT, AnswerGprsConnect);

        static string gprsServer;

        static byte[] AnswerGprsConnect(byte[] data)
        {
            if (data.Length != 6)
                return null;
            gprsServer = data[0] + "." + data[1] + "." + data[2] + "." + data[3] + ":" + ComboFrame.Word(data, 4);
            Say("gprs connect " + gprsServer);
            return new byte[] { 1 };
        }
    }
}
