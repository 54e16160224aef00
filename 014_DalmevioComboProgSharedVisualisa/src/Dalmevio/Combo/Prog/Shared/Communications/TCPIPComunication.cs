using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Dalmevio.Combo.Prog.Shared.Communications
{
    /// <summary>
    /// A device that connects to the program over TCP/IP: the program listens on the port and
    /// each device connection raises Connected. A newer connection replaces the older one; Close
    /// ends the connection but keeps listening, Stop ends both.
    /// </summary>
    public class TCPIPComunication : Communication
    {
        public event EventHandler Connected;

        public event EventHandler ServerStopped;

        private readonly int port;
        private TcpListener listener;
        private Socket client;

        public TCPIPComunication(int port)
        {
            this.port = port;
            Timeout = 3000;
        }

        /// <summary>
        /// Starts listening; returns at once. Connected is raised on another thread.
        /// </summary>
        public void TryToConnect()
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            Thread accept = new Thread(Accept);
            accept.IsBackground = true;
            accept.Start(listener);
        }

        private void Accept(object state)
        {
            TcpListener server = (TcpListener)state;
            try
            {
                while (true)
                {
                    Socket s = server.AcceptSocket();
                    Close();
                    client = s;
                    if (Connected != null)
                        Connected(this, EventArgs.Empty);
                }
            }
            catch (Exception)
            {
                // Stop closed the listener.
            }
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
            Close();
            if (ServerStopped != null)
                ServerStopped(this, EventArgs.Empty);
        }

        /// <summary>The link opens when the device connects; nothing to do here.</summary>
        public override void Open()
        {
        }

        public override void Close()
        {
            Socket s = client;
            client = null;
            if (s != null)
                s.Close();
        }

        public override bool IsOpen()
        {
            return client != null;
        }

        public override void Write(byte[] data)
        {
            Client().Send(data);
        }

        public override int Read(byte[] buffer, int offset, int count, int timeout)
        {
            Socket s = Client();
            if (!s.Poll(Math.Max(1, timeout) * 1000, SelectMode.SelectRead))
                return 0;
            int n = s.Receive(buffer, offset, count, SocketFlags.None);
            if (n == 0)
            {
                Close();
                throw new IOException("The device closed the connection.");
            }
            return n;
        }

        private Socket Client()
        {
            Socket s = client;
            if (s == null)
                throw new IOException("No device connected.");
            return s;
        }
    }
}
