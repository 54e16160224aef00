using System;
using System.Threading;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.DeviceDetecting;
using Dalmevio.Combo.Prog.Shared.Devices;

namespace Dalmevio.Examples
{
    // Example of the configuration program's device link (README, comboprog section).
    public static partial class Examples
    {
        /// <summary>
        /// ComboDevice &lt;serial port&gt; | ComboDevice tcp &lt;port&gt;: detects the device on the link as the
        /// program's detector does (serial: opened at 1200 baud, then 115200 and 1200 are tried; TCP:
        /// waits for the device to connect), then reads its configuration.
        /// </summary>
        public static void ComboDevice(string[] args)
        {
            Communication c;
            if (args[0] == "tcp")
            {
                TCPIPComunication server = new TCPIPComunication(int.Parse(args[1]));
                ManualResetEvent connected = new ManualResetEvent(false);
                server.Connected += (s, e) => connected.Set();
                server.TryToConnect();
                Console.WriteLine("waiting for the device on port " + args[1]);
                connected.WaitOne();
                c = server;
            }
            else
            {
                SerialCommunication serial = new SerialCommunication(args[0], 2000);
                serial.BaudRate = 1200;
                serial.Open();
                c = serial;
            }
            Device device = DeviceDetector.DetectDevice(c);
            if (device == null)
            {
                Console.WriteLine("no device detected");
                return;
            }
            DeviceVersionData version = device.DeviceVersionData;
            Console.WriteLine("detected " + device.GetType().Name + " " + version.GetShortDeviceVersionData() + ", serial number " +
                version.GetSerialNumber() + (c is SerialCommunication ? ", " + ((SerialCommunication)c).BaudRate + " baud" : ""));
            DeviceData data = device.GetDeviceData();
            Console.WriteLine("configuration read: " + data.DeviceImageData.image.Length + " bytes");
            c.Close();
        }
    }
}
