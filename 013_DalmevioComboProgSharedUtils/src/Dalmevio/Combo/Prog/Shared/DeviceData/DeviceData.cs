using System;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// One read from a device: its version, its configuration image and, for status reads, the
    /// status block the device sent. Status block (little-endian): 0 fuel level 1, 2 fuel level 2,
    /// 4 input voltage, 6 GPS voltage, 8 GPS aerial voltage, 10 additional voltage (two bytes
    /// each, raw units), 12 temperature (signed), 13 active inputs (one bit per input).
    /// </summary>
    public class DeviceData
    {
        public const int STATUS_SIZE = 14;

        protected byte[] status = new byte[STATUS_SIZE];

        public DeviceImageData DeviceImageData { get; set; }

        public DeviceVersionData DeviceVersionData { get; set; }

        /// <summary>Filled by a GPS/GSM status read, null otherwise.</summary>
        public GpsStatusData GpsStatus { get; set; }

        /// <summary>Filled by a GPS/GSM status read, null otherwise.</summary>
        public GsmStatusData GsmStatus { get; set; }

        /// <summary>Filled by a CAN expander status read, null otherwise.</summary>
        public DeviceCanExpanderData DeviceCanExpanderData { get; set; }

        /// <summary>Filled by a CAN translator status read, null otherwise.</summary>
        public DeviceCanTranslatorData DeviceCanTranslatorData { get; set; }

        public DeviceData()
        {
        }

        public DeviceData(byte[] status)
        {
            Array.Copy(status, this.status, Math.Min(status.Length, STATUS_SIZE));
        }

        protected int GetStatusWord(int offset)
        {
            return status[offset] | (status[offset + 1] << 8);
        }
    }

    /// <summary>
    /// GPS receiver state. On the wire (GPS/GSM status block): 0 fix, 1 satellites, 2 latitude,
    /// 6 longitude (signed, millionths of a degree), 10 speed (two bytes, 0.1 km/h).
    /// </summary>
    public class GpsStatusData
    {
        public bool Fix;
        public double Latitude, Longitude, Speed;
        public int Satellites;

        public GpsStatusData()
        {
        }

        public GpsStatusData(byte[] b)
        {
            Fix = b[0] != 0;
            Satellites = b[1];
            Latitude = BitConverter.ToInt32(b, 2) / 1e6;
            Longitude = BitConverter.ToInt32(b, 6) / 1e6;
            Speed = (b[10] | (b[11] << 8)) / 10.0;
        }
    }

    /// <summary>
    /// GSM modem state. On the wire, after the GPS part: 12 signal level (0-31), 13 registered,
    /// 14 operator name (16 bytes, zero padded).
    /// </summary>
    public class GsmStatusData
    {
        public int SignalLevel;
        public string Operator;
        public bool Registered;

        public GsmStatusData()
        {
        }

        public GsmStatusData(byte[] b)
        {
            SignalLevel = b[12];
            Registered = b[13] != 0;
            Operator = System.Text.Encoding.ASCII.GetString(b, 14, 16).TrimEnd('\0');
        }
    }

    /// <summary>
    /// What the CAN expander reads from the vehicle. On the wire (CAN expander status block): 0 fuel
    /// in litres (2), 2 fuel in percent, 3 distance in km (4), 7 engine rotations per minute (2).
    /// </summary>
    public class DeviceCanExpanderData
    {
        public int Fuel, FuelPercent, Distance, Rotation;

        public DeviceCanExpanderData(byte[] b)
        {
            Fuel = b[0] | (b[1] << 8);
            FuelPercent = b[2];
            Distance = BitConverter.ToInt32(b, 3);
            Rotation = b[7] | (b[8] << 8);
        }
    }

    /// <summary>State of the CAN translator: 0 alarm (1 when the vehicle's alarm is on).</summary>
    public class DeviceCanTranslatorData
    {
        public bool Alarm;

        public DeviceCanTranslatorData(byte[] b)
        {
            Alarm = b[0] != 0;
        }
    }
}
