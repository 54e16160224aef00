// Stand-in for a COMBO device (the hardware the configuration program talks to). It speaks the
// program's wire format (ComboFrame) over TCP (it connects to 127.0.0.1:port, as a device connects
// to the program) or over a serial device, and answers from its own state: a memory image that
// starts blank and keeps what is written, status values given on the command line, outputs it is
// told to set and input changes typed on stdin ("inputs <mask>"), firmware it receives (written to
// a file). Everything it is asked is printed on stdout, one line each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Stubs.ComboDevice
{
    public static partial class Program
    {
        const string Usage = "ComboDevice --hw <hardware> --sw <software type> (--tcp <port> | --port <serial device>)\n" +
            "  [--swversion 100] [--loader 10] [--serial 1] [--mute] [--busy] [--firmware-out firmware-received.bin]\n" +
            "  status: [--fuel1 n] [--fuel2 n] [--in-voltage V] [--gps-voltage n] [--aerial-voltage n] [--add-voltage n]\n" +
            "  [--temperature n] [--gps-fix 0/1] [--satellites n] [--lat deg] [--lon deg] [--speed km/h] [--gsm-signal 0-31]\n" +
            "  [--gsm-registered 0/1] [--operator text] [--tilt-state 0/1/2] [--tilt-flags n] [--tilt-speed n]\n" +
            "  [--tilt x,y,z,accidentX,accidentY,accidentZ (mg)] [--axes x,y,z (mg, an accelerometer's axes)]\n" +
            "stdin: 'inputs <mask>' sets the active inputs (sent at once while the program reads inputs).";

        static readonly Dictionary<string, string> options = new Dictionary<string, string>();
        static readonly byte[] memory = new byte[65536];
        static Stream link;
        static readonly object writeLock = new object();
        static int inputs;
        static int outputs;
        static bool inputsReading;
        static byte[] firmware;

        public static int Main(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("--"))
                    continue;
                bool flag = i + 1 >= args.Length || args[i + 1].StartsWith("--");
                options[args[i].Substring(2)] = flag ? "1" : args[++i];
            }
            if (!options.ContainsKey("hw") || !options.ContainsKey("sw") || !(options.ContainsKey("tcp") || options.ContainsKey("port")))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            link = options.ContainsKey("tcp") ? ConnectTcp(int.Parse(options["tcp"])) : OpenSerial(options["port"]);
            Say("connected");
            Thread stdin = new Thread(ReadStdin);
            stdin.IsBackground = true;
            stdin.Start();

            List<byte> received = new List<byte>();
            byte[] buffer = new byte[512];
            while (true)
            {
                int n;
                try
                {
                    n = link.Read(buffer, 0, buffer.Length);
                }
                catch (IOException)
                {
                    n = 0;
                }
                if (n <= 0)
                {
                    Say("disconnected");
                    return 0;
                }
                for (int i = 0; i < n; i++)
                    received.Add(buffer[i]);
                byte command;
                byte[] data;
                while ((data = ComboFrame.Decode(received, out command)) != null)
                {
                    if (options.ContainsKey("mute"))
                        continue;
                    byte[] answer = Answer(command, data);
                    Send(answer == null ? ComboFrame.REFUSED : command, answer ?? new byte[] { command });
                }
            }
        }

        static Stream ConnectTcp(int port)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    TcpClient client = new TcpClient("127.0.0.1", port);
                    return client.GetStream();
                }
                catch (SocketException)
                {
                    if (attempt >= 600)
                        throw;
                    Thread.Sleep(100);
                }
            }
        }

        static Stream OpenSerial(string path)
        {
            SerialPort port = new SerialPort(path, 115200, Parity.None, 8, StopBits.One);
            port.Open();
            return port.BaseStream;
        }

        static void ReadStdin()
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(' ');
                if (words.Length == 2 && words[0] == "inputs")
                {
                    inputs = Convert.ToInt32(words[1], words[1].StartsWith("0x") ? 16 : 10);
                    Say("inputs " + inputs);
                    if (inputsReading)
                        Send(ComboFrame.INPUT_CHANGE, (byte)inputs);
                }
            }
        }

        static void Send(byte command, params byte[] data)
        {
            byte[] frame = ComboFrame.Encode(command, data);
            lock (writeLock)
            {
                link.Write(frame, 0, frame.Length);
                link.Flush();
            }
        }

        static void Say(string text)
        {
            Console.Out.WriteLine(text);
            Console.Out.Flush();
        }

        static int Num(string key, int value)
        {
            string text;
            return options.TryGetValue(key, out text) ? int.Parse(text, CultureInfo.InvariantCulture) : value;
        }

        static double Real(string key)
        {
            string text;
            return options.TryGetValue(key, out text) ? double.Parse(text, CultureInfo.InvariantCulture) : 0;
        }

        /// <summary>The data of the answer, or null to refuse the command.</summary>
        static byte[] Answer(byte command, byte[] data)
        {
            switch (command)
            {
                case ComboFrame.VERSION:
                    Say("version");
                    return ComboFrame.Join(ComboFrame.Word(Num("hw", 0)), ComboFrame.Word(Num("sw", 0)), ComboFrame.Word(Num("swversion", 100)),
                        ComboFrame.Word(Num("loader", 10)), new byte[] { 20, 1, 15 }, ComboFrame.Long(Num("serial", 1)));
                case ComboFrame.READY:
                    Say("ready");
                    return new byte[] { (byte)(options.ContainsKey("busy") ? 0 : 1) };
                case ComboFrame.READ:
                {
                    int address = ComboFrame.Word(data, 0), length = data[2];
                    if (address + length > memory.Length)
                        return null;
                    Say("read " + address + " " + length);
                    byte[] ret = new byte[2 + length];
                    Array.Copy(data, ret, 2);
                    Array.Copy(memory, address, ret, 2, length);
                    return ret;
                }
                case ComboFrame.WRITE:
                {
                    int address = ComboFrame.Word(data, 0), length = data.Length - 2;
                    if (address + length > memory.Length)
                        return null;
                    Say("write " + address + " " + length);
                    Array.Copy(data, 2, memory, address, length);
                    return new byte[] { data[0], data[1] };
                }
                case ComboFrame.STATUS:
                    Say("status " + data[0]);
                    return ComboFrame.Join(new byte[] { data[0] }, Status(data[0]));
                case ComboFrame.OUTPUTS:
                    Say("outputs " + data[0]);
                    outputs = data[0];
                    return new byte[] { data[0] };
                case ComboFrame.INPUTS:
                    inputsReading = data[0] != 0;
                    Say(inputsReading ? "inputs reading on" : "inputs reading off");
                    return new byte[] { (byte)inputs };
                case ComboFrame.SUPER_TILT_ENABLE:
                    Say("super tilt enabled");
                    return new byte[] { 1 };
                case ComboFrame.FIRMWARE_START:
                    firmware = new byte[ComboFrame.Long(data, 0)];
                    Say("firmware start " + firmware.Length);
                    return new byte[] { 1 };
                case ComboFrame.FIRMWARE_BLOCK:
                {
                    int offset = ComboFrame.Long(data, 0);
                    if (firmware == null || offset + data.Length - 4 > firmware.Length)
                        return new byte[] { 0 };
                    Array.Copy(data, 4, firmware, offset, data.Length - 4);
                    return new byte[] { 1 };
                }
                case ComboFrame.FIRMWARE_END:
                {
                    int sum = 0;
                    foreach (byte b in firmware ?? new byte[0])
                        sum += b;
                    if (firmware == null || sum != ComboFrame.Long(data, 0))
                    {
                        Say("firmware rejected");
                        return new byte[] { 0 };
                    }
                    string file;
                    if (!options.TryGetValue("firmware-out", out file))
                        file = "firmware-received.bin";
                    File.WriteAllBytes(file, firmware);
                    Say("firmware " + firmware.Length + " bytes -> " + Path.GetFullPath(file));
                    return new byte[] { 1 };
                }
                default:
                {
                    Func<byte[], byte[]> answer;
                    return typeCommands != null && typeCommands.TryGetValue(command, out answer) ? answer(data) : null;
                }
            }
        }

        /// <summary>Commands of single device types: the files beside this one register them from
        /// their static field initializers (so no initializer here, which could run after theirs).</summary>
        static Dictionary<byte, Func<byte[], byte[]>> typeCommands;

        /// <summary>Status blocks of single device types, registered the same way.</summary>
        static Dictionary<byte, Func<byte[]>> typeStatus;

        static bool RegisterStatus(byte kind, Func<byte[]> block)
        {
            if (typeStatus == null)
                typeStatus = new Dictionary<byte, Func<byte[]>>();
            typeStatus[kind] = block;
            return true;
        }

        static bool Register(byte command, Func<byte[], byte[]> answer)
        {
            if (typeCommands == null)
                typeCommands = new Dictionary<byte, Func<byte[], byte[]>>();
            typeCommands[command] = answer;
            return true;
        }

        /// <summary>The status blocks as the program's DeviceData classes read them.</summary>
        static byte[] Status(byte kind)
        {
            Func<byte[]> typeBlock;
            if (typeStatus != null && typeStatus.TryGetValue(kind, out typeBlock))
                return typeBlock();
            if (kind == ComboFrame.STATUS_GPS_GSM)
            {
                byte[] op = new byte[16];
                string name;
                if (options.TryGetValue("operator", out name))
                    Encoding.ASCII.GetBytes(name, 0, Math.Min(16, name.Length), op, 0);
                return ComboFrame.Join(new byte[] { (byte)Num("gps-fix", 0), (byte)Num("satellites", 0) },
                    ComboFrame.Long((int)Math.Round(Real("lat") * 1e6)), ComboFrame.Long((int)Math.Round(Real("lon") * 1e6)),
                    ComboFrame.Word((int)Math.Round(Real("speed") * 10)), new byte[] { (byte)Num("gsm-signal", 0), (byte)Num("gsm-registered", 0) }, op);
            }
            if (kind == ComboFrame.STATUS_SUPER_TILT)
            {
                List<byte> ret = new List<byte> { (byte)Num("tilt-state", 0), (byte)Num("tilt-flags", 0), (byte)Num("tilt-speed", 0) };
                string tilt;
                string[] values = (options.TryGetValue("tilt", out tilt) ? tilt : "0,0,0,0,0,0").Split(',');
                foreach (string v in values)
                    ret.AddRange(ComboFrame.Word(int.Parse(v, CultureInfo.InvariantCulture)));
                return ret.ToArray();
            }
            return ComboFrame.Join(ComboFrame.Word(Num("fuel1", 0)), ComboFrame.Word(Num("fuel2", 0)), ComboFrame.Word((int)Math.Round(Real("in-voltage") * 4096 / 30)),
                ComboFrame.Word(Num("gps-voltage", 0)), ComboFrame.Word(Num("aerial-voltage", 0)), ComboFrame.Word(Num("add-voltage", 0)),
                new byte[] { (byte)Num("temperature", 0), (byte)inputs });
        }
    }
}
