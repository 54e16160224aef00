using System;
using System.IO.Ports;

namespace Dalmevio.Combo.Prog.Shared.Communications
{
    /// <summary>
    /// A device on a serial port (8N1, no handshake).
    /// </summary>
    public class SerialCommunication : Communication
    {
        private readonly SerialPort port;

        public SerialCommunication(string portName, int timeout)
        {
            port = new SerialPort(portName, 1200, Parity.None, 8, StopBits.One);
            Timeout = timeout;
        }

        public string PortName
        {
            get { return port.PortName; }
        }

        public int BaudRate
        {
            get { return port.BaudRate; }
            set { port.BaudRate = value; }
        }

        public override void Open()
        {
            port.Open();
            port.DiscardInBuffer();
        }

        public override void Close()
        {
            if (port.IsOpen)
                port.Close();
        }

        public override bool IsOpen()
        {
            return port.IsOpen;
        }

        public override void Write(byte[] data)
        {
            port.Write(data, 0, data.Length);
        }

        public override int Read(byte[] buffer, int offset, int count, int timeout)
        {
            port.ReadTimeout = Math.Max(1, timeout);
            try
            {
                return port.Read(buffer, offset, count);
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }
    }
}
