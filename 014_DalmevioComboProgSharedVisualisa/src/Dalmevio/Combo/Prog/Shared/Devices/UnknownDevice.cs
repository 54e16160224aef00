using System;
using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// A device whose type is not known yet: used to read its version during detection and to
    /// talk to its loader for a firmware update.
    /// </summary>
    public class UnknownDevice : Device, IDisposable
    {
        public UnknownDevice(int address, Communication communication) : base(address, communication)
        {
        }

        /// <summary>Whether a device answers ready on the link.</summary>
        public bool IsDeviceReady
        {
            get
            {
                try
                {
                    return Transact(ComboFrame.READY)[0] == 1;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends a firmware image to the device's loader, block by block with progress. Throws
        /// InvalidOperationException when the loader does not take it.
        /// </summary>
        public void WriteFirmware(byte[] firmware, string operation)
        {
            int sum = 0;
            foreach (byte b in firmware)
                sum += b;
            Check(Transact(ComboFrame.FIRMWARE_START, ComboFrame.Long(firmware.Length)));
            for (int done = 0; done < firmware.Length; done += ComboFrame.BLOCK_SIZE)
            {
                byte[] block = new byte[Math.Min(ComboFrame.BLOCK_SIZE, firmware.Length - done)];
                Array.Copy(firmware, done, block, 0, block.Length);
                Check(Transact(ComboFrame.FIRMWARE_BLOCK, ComboFrame.Join(ComboFrame.Long(done), block)));
                Progress(100.0 * (done + block.Length) / firmware.Length, operation);
            }
            Check(Transact(ComboFrame.FIRMWARE_END, ComboFrame.Long(sum)));
        }

        private static void Check(byte[] answer)
        {
            if (answer.Length == 0 || answer[0] != 1)
                throw new InvalidOperationException("The device's loader did not accept the firmware.");
        }

        /// <summary>
        /// Leaves the communication open: the device found by detection goes on using it.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
