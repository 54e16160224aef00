using System.Collections.Generic;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Devices
{
    /// <summary>
    /// COMBO 2.6 device (hardware 124, software 200/400), with a CAN expander and a CAN
    /// translator. Status reads carry the image last read from or written to the device.
    /// </summary>
    public class Combo26Device : Device
    {
        /// <summary>Digital inputs; bit n of the inputs mask is the n-th member.</summary>
        public enum DeviceInput { Dgn_input_attack, Dgn_input_trailer, Dgn_input_luggage, Dgn_input_additional, Dgn_input_ignition, Dgn_input_driveType, Dgn_input_dss, Dgn_input_alarm }

        /// <summary>Diagnostic outputs; bit n of the outputs mask is the n-th member.</summary>
        public enum DeviceOutput { Command_CUSTOM, Command_CENTRALLOCK_UNLOCK, Command_CENTRALLOCK_LOCK, Command_STOPLAMP, Command_BUZZER, Command_DIODE_GREEN, Command_DIODE_RED }

        /// <summary>Software kinds by the image's software type byte.</summary>
        public enum ComboSoftware : byte { COMBO_STANDARD, COMBO_TILT }

        public delegate void OnEntriesChangedDelegateHandler(DeviceInput[] active);

        public event OnEntriesChangedDelegateHandler OnEntriesChanged;

        private DeviceImageData image;

        public Combo26Device(int address, Communication communication) : base(address, communication)
        {
        }

        /// <summary>Whether status reads also fetch the GPS/GSM state.</summary>
        public bool GpsGsm { get; set; }

        /// <summary>Set when the diagnostic tab is opened: the modem is to be switched on.</summary>
        public bool NeedToEnableModem { get; set; }

        public override DeviceData.DeviceData GetDeviceData()
        {
            DeviceData.DeviceData data = base.GetDeviceData();
            image = data.DeviceImageData;
            // The CAN status blocks name the versions of the expander and the translator (0: none).
            int version = ComboFrame.Word(StatusBlock(ComboFrame.STATUS_CAN_EXPANDER), 9);
            data.DeviceVersionData.CanExapnderVersion = version == 0 ? (int?)null : version;
            version = ComboFrame.Word(StatusBlock(ComboFrame.STATUS_CAN_TRANSLATOR), 1);
            data.DeviceVersionData.CanTranslatorVersion = version == 0 ? (int?)null : version;
            return data;
        }

        public override void SetDeviceData(DeviceData.DeviceData data)
        {
            base.SetDeviceData(data);
            image = data.DeviceImageData;
        }

        protected override DeviceData.DeviceData CreateDeviceData(byte[] image)
        {
            Combo26DeviceData data = new Combo26DeviceData();
            data.DeviceImageData = new Combo26DeviceImageData(image);
            return data;
        }

        public Combo26DeviceData GetStatusDeviceData()
        {
            return GpsGsm ? GetGpsGsmStatus() : Status(ComboFrame.STATUS_GENERAL);
        }

        /// <summary>The fuel status, with the CAN expander's readings when fuel comes from it.</summary>
        public Combo26DeviceData GetFuelStatusDeviceData(bool fromCanExpander)
        {
            Combo26DeviceData data = Status(ComboFrame.STATUS_FUEL);
            if (fromCanExpander)
                data.DeviceCanExpanderData = new DeviceCanExpanderData(StatusBlock(ComboFrame.STATUS_CAN_EXPANDER));
            return data;
        }

        public Combo26DeviceData GetGpsGsmStatus()
        {
            Combo26DeviceData data = Status(ComboFrame.STATUS_GENERAL);
            byte[] block = StatusBlock(ComboFrame.STATUS_GPS_GSM);
            data.GpsStatus = new GpsStatusData(block);
            data.GsmStatus = new GsmStatusData(block);
            return data;
        }

        public Combo26DeviceData GetSuperTiltData()
        {
            Combo26DeviceData data = Status(ComboFrame.STATUS_GENERAL);
            data.SuperTiltData = new SuperTiltData(StatusBlock(ComboFrame.STATUS_SUPER_TILT));
            return data;
        }

        /// <summary>The readings of the CAN expander.</summary>
        public Combo26DeviceData GetCanExpanderStatusDeviceData()
        {
            Combo26DeviceData data = Status(ComboFrame.STATUS_GENERAL);
            data.DeviceCanExpanderData = new DeviceCanExpanderData(StatusBlock(ComboFrame.STATUS_CAN_EXPANDER));
            return data;
        }

        /// <summary>The state of the CAN translator.</summary>
        public Combo26DeviceData GetCanTranslatorStatusDeviceData()
        {
            Combo26DeviceData data = Status(ComboFrame.STATUS_GENERAL);
            data.DeviceCanTranslatorData = new DeviceCanTranslatorData(StatusBlock(ComboFrame.STATUS_CAN_TRANSLATOR));
            return data;
        }

        /// <summary>The device reads fuel 1 from the CAN expander from now on.</summary>
        public void TryEnableFuelReadingFromCanExpander()
        {
            Transact(ComboFrame.CAN_EXPANDER_FUEL, 1);
        }

        /// <summary>The device reads fuel 1 from its own probe again.</summary>
        public void TryDisableFuelReadingFromCanExpander()
        {
            Transact(ComboFrame.CAN_EXPANDER_FUEL, 0);
        }

        /// <summary>Sets the listed outputs on and all others off.</summary>
        public void SetDeviceOutput(DeviceOutput[] outputs)
        {
            int mask = 0;
            foreach (DeviceOutput output in outputs)
                mask |= 1 << (int)output;
            Transact(ComboFrame.OUTPUTS, (byte)mask);
        }

        protected override void OnInputsChanged(int inputs)
        {
            List<DeviceInput> active = new List<DeviceInput>();
            for (int i = 0; i < 8; i++)
            {
                if ((inputs & (1 << i)) != 0)
                    active.Add((DeviceInput)i);
            }
            if (OnEntriesChanged != null)
                OnEntriesChanged(active.ToArray());
        }

        private Combo26DeviceData Status(byte kind)
        {
            Combo26DeviceData data = new Combo26DeviceData(StatusBlock(kind));
            data.DeviceImageData = image;
            data.DeviceVersionData = DeviceVersionData;
            return data;
        }

        private byte[] StatusBlock(byte kind)
        {
            byte[] answer = Transact(ComboFrame.STATUS, kind);
            byte[] block = new byte[answer.Length - 1];
            System.Array.Copy(answer, 1, block, 0, block.Length);
            return block;
        }
    }
}
