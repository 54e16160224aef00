using System;
using System.Collections.Generic;
using System.Threading;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// A device on a link, spoken to in ComboFrame frames. One command is in flight at a time.
    /// </summary>
    public class Device
    {
        /// <summary>Progress of a long operation, 0 to 100 percent.</summary>
        public delegate void IODataEventHandler(object sender, double progress, string operation);

        public event IODataEventHandler IODataEvent;

        private readonly List<byte> received = new List<byte>();
        private readonly List<int> inputChanges = new List<int>();
        private bool connected;
        private bool callDebugDataReceived = true;
        private volatile bool readingInputs;
        private Thread inputsReader;
        protected int address;

        public Device(int address, Communication communication)
        {
            this.address = address;
            Communication = communication;
        }

        public Communication Communication { get; private set; }

        public DeviceVersionData DeviceVersionData { get; protected set; }

        /// <summary>While set, a command that got no answer is not sent again.</summary>
        public bool CancelAction { get; set; }

        /// <summary>True while the last command was answered.</summary>
        public bool Connected
        {
            get { return connected; }
        }

        public DeviceVersionData ReadVersion()
        {
            byte[] v = Transact(ComboFrame.VERSION);
            DateTime date = v[8] == 0 && v[9] == 0 ? DateTime.MinValue : new DateTime(2000 + v[8], v[9], v[10]);
            return new DeviceVersionData(ComboFrame.Word(v, 0), ComboFrame.Word(v, 2), ComboFrame.Word(v, 4), ComboFrame.Word(v, 6), date, ComboFrame.Long(v, 11));
        }

        /// <summary>
        /// Whether the device answers ready. Throws DeviceTypeException when the device on the link
        /// is not of this type.
        /// </summary>
        public virtual bool IsReady()
        {
            DeviceVersionData version = ReadVersion();
            if (DeviceManager.instance().GetDeviceTypeByNumbers(version.GetHardwareVersion(), version.GetSoftwareType()) != GetType())
            {
                throw new DeviceTypeException("The device " + version.GetShortDeviceVersionData() + " is no " + GetType().Name);
            }
            DeviceVersionData = version;
            return Transact(ComboFrame.READY)[0] == 1;
        }

        /// <summary>Reads the version and the whole configuration image.</summary>
        public virtual DeviceData.DeviceData GetDeviceData()
        {
            DeviceVersionData = ReadVersion();
            DeviceData.DeviceData data = CreateDeviceData(ReadMemory(0, DeviceImageData.IMAGE_SIZE, "Reading configuration"));
            data.DeviceVersionData = DeviceVersionData;
            return data;
        }

        /// <summary>Writes the configuration image into the device.</summary>
        public virtual void SetDeviceData(DeviceData.DeviceData data)
        {
            WriteMemory(0, data.DeviceImageData.ToBytes(), "Writing configuration");
        }

        protected virtual DeviceData.DeviceData CreateDeviceData(byte[] image)
        {
            DeviceData.DeviceData data = new DeviceData.DeviceData();
            data.DeviceImageData = new DeviceImageData(image);
            return data;
        }

        /// <summary>Input changes the device sends are no longer passed on.</summary>
        public void StopCallDebugDataReceived()
        {
            callDebugDataReceived = false;
        }

        /// <summary>
        /// Asks the device to report its inputs; from then on the changes it sends are passed on
        /// also while no command is in flight.
        /// </summary>
        public virtual void EnableInputsReading()
        {
            OnInputsChanged(Transact(ComboFrame.INPUTS, 1)[0]);
            readingInputs = true;
            if (inputsReader == null || !inputsReader.IsAlive)
            {
                inputsReader = new Thread(ReadInputs);
                inputsReader.IsBackground = true;
                inputsReader.Start();
            }
        }

        public virtual void DisableInputsReading()
        {
            readingInputs = false;
            Transact(ComboFrame.INPUTS, 0);
        }

        /// <summary>Listens on the link between commands while inputs are read; ends with the link.</summary>
        private void ReadInputs()
        {
            byte[] buffer = new byte[64];
            while (readingInputs)
            {
                bool taken = false;
                try
                {
                    Monitor.TryEnter(received, 100, ref taken);
                    if (taken)
                    {
                        int n = Communication.Read(buffer, 0, buffer.Length, 50);
                        for (int i = 0; i < n; i++)
                            received.Add(buffer[i]);
                        TakeFrames(0);
                    }
                }
                catch (Exception)
                {
                    readingInputs = false;
                }
                finally
                {
                    if (taken)
                        Monitor.Exit(received);
                }
                PassOnInputChanges();
                Thread.Sleep(20);
            }
        }

        /// <summary>Releases a blocked super tilt sensor.</summary>
        public virtual void EnableSuperTilt()
        {
            Transact(ComboFrame.SUPER_TILT_ENABLE);
        }

        /// <summary>Called with the active inputs (one bit each) when the device reports them.</summary>
        protected virtual void OnInputsChanged(int inputs)
        {
        }

        protected byte[] ReadMemory(int start, int length, string operation)
        {
            byte[] ret = new byte[length];
            for (int done = 0; done < length; done += ComboFrame.BLOCK_SIZE)
            {
                int n = Math.Min(ComboFrame.BLOCK_SIZE, length - done);
                byte[] answer = Transact(ComboFrame.READ, ComboFrame.Join(ComboFrame.Word(start + done), new byte[] { (byte)n }));
                Array.Copy(answer, 2, ret, done, n);
                Progress(100.0 * (done + n) / length, operation);
            }
            return ret;
        }

        protected void WriteMemory(int start, byte[] data, string operation)
        {
            for (int done = 0; done < data.Length; done += ComboFrame.BLOCK_SIZE)
            {
                byte[] block = new byte[Math.Min(ComboFrame.BLOCK_SIZE, data.Length - done)];
                Array.Copy(data, done, block, 0, block.Length);
                Transact(ComboFrame.WRITE, ComboFrame.Join(ComboFrame.Word(start + done), block));
                Progress(100.0 * (done + block.Length) / data.Length, operation);
            }
        }

        protected void Progress(double progress, string operation)
        {
            if (IODataEvent != null)
                IODataEvent(this, progress, operation);
        }

        /// <summary>
        /// Sends a command and returns the data of its answer. No answer within the link's timeout
        /// is a TimeoutException (the command is sent twice unless CancelAction is set); a refusal
        /// is an InvalidOperationException.
        /// </summary>
        protected byte[] Transact(byte command, params byte[] data)
        {
            try
            {
                lock (received)
                {
                    for (int attempt = 0; ; attempt++)
                    {
                        try
                        {
                            return TransactOnce(command, data);
                        }
                        catch (TimeoutException)
                        {
                            connected = false;
                            if (attempt > 0 || CancelAction)
                                throw;
                        }
                        catch (InvalidOperationException)
                        {
                            throw;
                        }
                        catch (Exception)
                        {
                            connected = false;
                            throw;
                        }
                    }
                }
            }
            finally
            {
                PassOnInputChanges();
            }
        }

        /// <summary>
        /// Called outside the lock: a handler may wait for the UI thread, which may be waiting for
        /// this device.
        /// </summary>
        private void PassOnInputChanges()
        {
            int[] changes;
            lock (inputChanges)
            {
                changes = inputChanges.ToArray();
                inputChanges.Clear();
            }
            foreach (int inputs in changes)
                OnInputsChanged(inputs);
        }

        private byte[] TransactOnce(byte command, byte[] data)
        {
            byte[] buffer = new byte[512];
            // A closed link is opened again (the detection dialog closes a serial port when it
            // hands the device on).
            if (!Communication.IsOpen())
                Communication.Open();
            // Whatever is left from an earlier command is stale, except input changes.
            TakeFrames(0);
            received.Clear();
            Communication.Write(ComboFrame.Encode(command, data));
            DateTime deadline = DateTime.Now.AddMilliseconds(Communication.Timeout);
            while (true)
            {
                int n = Communication.Read(buffer, 0, buffer.Length, (int)Math.Max(0, (deadline - DateTime.Now).TotalMilliseconds));
                for (int i = 0; i < n; i++)
                    received.Add(buffer[i]);
                byte[] answer = TakeFrames(command);
                if (answer != null)
                {
                    connected = true;
                    return answer;
                }
                if (n == 0 && DateTime.Now >= deadline)
                    throw new Dalmevio.Combo.TimeoutException("The device did not answer command " + command + ".");
            }
        }

        /// <summary>
        /// Passes on the input changes among the received frames and returns the answer to the
        /// command, if one is there.
        /// </summary>
        private byte[] TakeFrames(byte command)
        {
            byte cmd;
            byte[] frame;
            while ((frame = ComboFrame.Decode(received, out cmd)) != null)
            {
                if (cmd == ComboFrame.INPUT_CHANGE && frame.Length > 0)
                {
                    if (callDebugDataReceived)
                        lock (inputChanges)
                            inputChanges.Add(frame[0]);
                }
                else if (cmd == ComboFrame.REFUSED && frame.Length > 0 && frame[0] == command)
                {
                    connected = true;
                    throw new InvalidOperationException("The device refused command " + command + ".");
                }
                else if (cmd == command)
                {
                    return frame;
                }
            }
            return null;
        }
    
        /// <summary>The configuration tags the device supports (XML-configured devices; null: not known).</summary>
        public List<string> AllowedXmlTags { get; protected set; }

        /// <summary>Sends a text command of the command console and returns the device's answer.</summary>
        public virtual string SendCommand(string text)
        {
            throw new NotSupportedException("The device takes no text commands.");
        }
    }
}
