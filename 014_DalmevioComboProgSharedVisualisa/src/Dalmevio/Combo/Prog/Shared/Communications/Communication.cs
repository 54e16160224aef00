namespace Dalmevio.Combo.Prog.Shared.Communications
{
    /// <summary>
    /// A byte link to a device (serial port or TCP/IP).
    /// </summary>
    public abstract class Communication
    {
        /// <summary>How long a device may take to answer, in milliseconds.</summary>
        public int Timeout { get; set; }

        public abstract void Open();

        public abstract void Close();

        public abstract bool IsOpen();

        public abstract void Write(byte[] data);

        /// <summary>
        /// Waits up to <paramref name="timeout"/> ms for bytes; returns how many were read, 0 when
        /// none came. Throws IOException when the link is gone.
        /// </summary>
        public abstract int Read(byte[] buffer, int offset, int count, int timeout);
    }
}
