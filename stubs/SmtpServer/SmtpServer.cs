// Stand-in for the SMTP server that ComboProg's MailManager sends the installation-report files to
// (the real mail server is outside this repository). It listens on 127.0.0.1, speaks the few SMTP
// commands a mail client needs (HELO/EHLO, MAIL, RCPT, DATA, RSET, NOOP, QUIT) and keeps every
// message it receives as a .eml file in its folder.
// Run: mono SmtpServer.exe <port> <folder>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Dalmevio.Stubs.Smtp
{
    public class SmtpServer
    {
        private readonly TcpListener listener;
        private readonly string folder;
        private int received;

        public SmtpServer(int port, string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>Port listened on (useful when started on port 0).</summary>
        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                    // stopped
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
            using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 localhost SMTP stand-in");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    switch (cmd)
                    {
                        case "EHLO":
                        case "HELO":
                            writer.WriteLine("250 localhost");
                            break;
                        case "MAIL":
                        case "RCPT":
                        case "RSET":
                        case "NOOP":
                            writer.WriteLine("250 OK");
                            break;
                        case "DATA":
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            StringBuilder message = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                            {
                                message.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                            }
                            int n = Interlocked.Increment(ref received);
                            File.WriteAllText(Path.Combine(folder, string.Format("{0:yyyyMMddHHmmss}-{1}.eml", DateTime.Now, n)), message.ToString());
                            writer.WriteLine("250 OK queued");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            writer.WriteLine("502 Command not implemented");
                            break;
                    }
                }
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            string folder = args.Length > 1 ? args[1] : "mail";
            SmtpServer server = new SmtpServer(port, folder);
            server.Start();
            Console.WriteLine("SMTP stand-in on 127.0.0.1:{0}, messages in {1}", server.Port, Path.GetFullPath(folder));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
