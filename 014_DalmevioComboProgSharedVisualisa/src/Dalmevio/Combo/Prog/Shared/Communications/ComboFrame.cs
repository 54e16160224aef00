using System;
using System.Collections.Generic;
using Dalmevio.Combo.Prog.Utils;

namespace Dalmevio.Combo.Prog.Shared.Communications
{
    /// <summary>
    /// The wire format between the program and a device (also compiled into the stand-in device
    /// in stubs/ComboDevice). A frame is FLAG, command, data, check, FLAG: check is the XOR of the
    /// command and data bytes; inside the flags every byte below 0x20 and the FLAG and ESCAPE
    /// bytes are sent as ESCAPE followed by the byte XOR 0x20. Numbers are little-endian. The
    /// device answers each command with the same command byte, or with REFUSED and the refused
    /// command byte.
    /// <code>
    /// VERSION            -> hw(2) sw type(2) sw version(2) loader(2) year-2000 month day serial(4)
    /// READY              -> 1 ready / 0 busy
    /// READ addr(2) len   -> addr(2) bytes
    /// WRITE addr(2) bytes-> addr(2)
    /// STATUS kind        -> kind, block (DeviceData, GpsStatusData/GsmStatusData, SuperTiltData)
    /// OUTPUTS mask       -> mask the outputs are now set to
    /// INPUTS on(1)/off(0)-> active inputs mask; while on, the device sends INPUT_CHANGE mask
    ///                       by itself whenever its inputs change
    /// FIRMWARE_START size(4), FIRMWARE_BLOCK offset(4) bytes, FIRMWARE_END sum(4) -> 1 ok / 0 not
    /// SUPER_TILT_ENABLE  -> 1
    /// ACCELERATIONS      -> x(2) y(2) z(2), signed, mg
    /// GPRS_CONNECT ip(4) port(2) -> 1 (the device connects to that server over GPRS)
    /// </code>
    /// </summary>
    public static class ComboFrame
    {
        public const byte FLAG = 0x7E;
        public const byte ESCAPE = 0x7D;

        public const byte VERSION = 0x01;
        public const byte READY = 0x02;
        public const byte READ = 0x03;
        public const byte WRITE = 0x04;
        public const byte STATUS = 0x05;
        public const byte OUTPUTS = 0x06;
        public const byte INPUTS = 0x07;
        public const byte INPUT_CHANGE = 0x08;
        public const byte FIRMWARE_START = 0x09;
        public const byte FIRMWARE_BLOCK = 0x0A;
        public const byte FIRMWARE_END = 0x0B;
        public const byte SUPER_TILT_ENABLE = 0x0C;
        public const byte ACCELERATIONS = 0x48;
        public const byte GPRS_CONNECT = 0x4C;
        /// <summary>COMBO 2.6: fuel 1 read from the CAN expander on (1) or off (0) -> 1 done.</summary>
        public const byte CAN_EXPANDER_FUEL = 0x18;
        public const byte REFUSED = 0x7F;

        public const byte STATUS_GENERAL = 0;
        public const byte STATUS_FUEL = 1;
        public const byte STATUS_GPS_GSM = 2;
        public const byte STATUS_SUPER_TILT = 3;
        /// <summary>COMBO 2.5: DeviceCanExpanderData, then 9 the expander's version x100 (2; 0 when none).</summary>
        public const byte STATUS_CAN_EXPANDER = 4;
        /// <summary>COMBO 2.6: DeviceCanTranslatorData, then 1 the translator's version x100 (2; 0 when none).</summary>
        public const byte STATUS_CAN_TRANSLATOR = 8;

        // COMBO MINI and COMBO CAN keep their configuration as XML text in memory from address 0,
        // ended by a zero byte. XML_COMMAND text -> the device's answer text; XML_RESET -> 1 (the
        // device restarts with its configuration); STATUS kinds 20-23 -> kind, the status as XML text.
        public const byte XML_COMMAND = 0x30;
        public const byte XML_RESET = 0x31;
        public const byte STATUS_XML_GPS_GSM = 20;
        public const byte STATUS_XML_CAN = 21;
        public const byte STATUS_XML_ACCELERATION = 22;
        public const byte STATUS_XML_DEVICE = 23;

        /// <summary>Largest data part of a READ, WRITE or FIRMWARE_BLOCK.</summary>
        public const int BLOCK_SIZE = 128;

        public static byte[] Encode(byte command, params byte[] data)
        {
            List<byte> frame = new List<byte>();
            frame.Add(FLAG);
            byte check = command;
            Put(frame, command);
            foreach (byte b in data)
            {
                check ^= b;
                Put(frame, b);
            }
            Put(frame, check);
            frame.Add(FLAG);
            return frame.ToArray();
        }

        private static void Put(List<byte> frame, byte b)
        {
            if (b < 0x20 || b == FLAG || b == ESCAPE)
            {
                frame.Add(ESCAPE);
                frame.Add((byte)(b ^ 0x20));
            }
            else
            {
                frame.Add(b);
            }
        }

        /// <summary>
        /// Takes the first whole frame out of the received bytes and returns its data (null while no
        /// whole frame is there). Bytes before it and frames that fail the check are dropped.
        /// </summary>
        public static byte[] Decode(List<byte> received, out byte command)
        {
            command = 0;
            while (true)
            {
                int start = received.IndexOf(FLAG);
                if (start < 0)
                {
                    received.Clear();
                    return null;
                }
                received.RemoveRange(0, start);
                byte[] raw = Util.GetHDLCFrame(received.ToArray(), FLAG);
                if (raw.Length == 0)
                {
                    return null;
                }
                // The closing flag stays: it may open the next frame.
                received.RemoveRange(0, raw.Length - 1);
                List<byte> payload = new List<byte>();
                byte check = 0;
                for (int i = 1; i < raw.Length - 1; i++)
                {
                    byte b = raw[i] == ESCAPE && i + 1 < raw.Length - 1 ? (byte)(raw[++i] ^ 0x20) : raw[i];
                    payload.Add(b);
                    check ^= b;
                }
                if (payload.Count < 2 || check != 0)
                {
                    continue;
                }
                command = payload[0];
                return payload.GetRange(1, payload.Count - 2).ToArray();
            }
        }

        public static byte[] Word(int value)
        {
            return new byte[] { (byte)value, (byte)(value >> 8) };
        }

        public static int Word(byte[] data, int offset)
        {
            return data[offset] | (data[offset + 1] << 8);
        }

        public static byte[] Long(int value)
        {
            return BitConverter.GetBytes(value);
        }

        public static int Long(byte[] data, int offset)
        {
            return BitConverter.ToInt32(data, offset);
        }

        public static byte[] Join(params byte[][] parts)
        {
            List<byte> ret = new List<byte>();
            foreach (byte[] part in parts)
                ret.AddRange(part);
            return ret.ToArray();
        }
    
        /// <summary>COMMAND text -> the device's answer text (command console of COMBO 3).</summary>
        public const byte COMMAND = 0x28;

        /// <summary>COMBO 3 status blocks: each the UTF-8 XML of one section (Status, Calibration, Gps/Gsm, Can).</summary>
        public const byte STATUS_COMBO3_DEVICE = 16;
        public const byte STATUS_COMBO3_FUEL = 17;
        public const byte STATUS_COMBO3_GPS_GSM = 18;
        public const byte STATUS_COMBO3_CAN = 19;

        // ComboISRMotor device (commands 0x38-0x47, status kinds 24-31). Texts are UTF-8.
        /// <summary>ISR_CONFIG_ACTION action -> 1 (0 restore defaults, 1 reset registers, 2 store a backup, 3 restore it, 4 reset).</summary>
        public const byte ISR_CONFIG_ACTION = 0x38;
        /// <summary>ISR_TILT_ACTION action -> 1 (0 calibration, 1 beeper test, 2 blockade on, 3 blockade off).</summary>
        public const byte ISR_TILT_ACTION = 0x39;
        /// <summary>ISR_SMS phone -> 1 (a test SMS).</summary>
        public const byte ISR_SMS = 0x3A;
        /// <summary>ISR_TACHO 0 -> test result "name=value;..."; ISR_TACHO 1 command parameter -> reply text.</summary>
        public const byte ISR_TACHO = 0x3B;
        /// <summary>ISR_LAST_RFID -> the id of the last key read.</summary>
        public const byte ISR_LAST_RFID = 0x3C;
        /// <summary>ISR_CONTROLLER action [config] (external controller: 0 clear errors, 1 zero working time, 2 reset service time,
        /// 3 write config "name=value;...", 4 read config) -> 1 or the config.</summary>
        public const byte ISR_CONTROLLER = 0x3D;
        /// <summary>ISR_CUSTOM_COMMAND text -> reply text.</summary>
        public const byte ISR_CUSTOM_COMMAND = 0x3E;
        /// <summary>ISR_DEBUG on(1)/off(0)/read(2) -> debug lines sent since the last read.</summary>
        public const byte ISR_DEBUG = 0x3F;
        /// <summary>STATUS kinds of a ComboISRMotor: "name=value;..." texts.</summary>
        public const byte STATUS_ISR = 24;
        public const byte STATUS_ISR_CONTROLLER = 25;
        public const byte STATUS_ISR_ACCELERATION = 26;
    }
}
