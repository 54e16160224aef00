using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.ClientData
{
    /// <summary>Identity of a device record: the object that sent it and its number.</summary>
    [Serializable]
    [DataContract]
    public class RecInfo
    {
        [DataMember] public int ObjId { get; set; }
        [DataMember] public long RecId { get; set; }
        [DataMember] public DateTime RecTime { get; set; }
    }

    /// <summary>
    /// One record a device sent: time, position (longitude and latitude in millionths of a degree, as the map's
    /// MapPoint takes them), speed, digital inputs and the alarm state the server set on it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RecRow
    {
        public RecRow()
        {
            RecInfo = new RecInfo();
        }

        [DataMember] public RecInfo RecInfo { get; set; }
        public int ObjId { get { return RecInfo.ObjId; } }
        public long RecId { get { return RecInfo.RecId; } }
        public DateTime RecTime { get { return RecInfo.RecTime; } }
        [DataMember] public int GpsLongitude { get; set; }
        [DataMember] public int GpsLatitude { get; set; }
        [DataMember] public bool IsGpsValid { get; set; }
        /// <summary>km/h.</summary>
        [DataMember] public double Speed { get; set; }
        /// <summary>Bit n-1 is digital input n.</summary>
        [DataMember] public int DigitalInputs { get; set; }
        [DataMember] public bool IsAlarm { get; set; }
        [DataMember] public bool IsWarning { get; set; }
        /// <summary>Id of the point the object was at when the record was made (0: none).</summary>
        [DataMember] public int PointId { get; set; }

        public bool HasAlarm { get { return IsAlarm || IsWarning; } }
        /// <summary>A record of a standing object.</summary>
        public bool IsStop { get { return Speed <= 0; } }
        /// <summary>A record of a moving object.</summary>
        public bool IsMove { get { return Speed > 0; } }

        public bool IsDigitalInputActive(int input)
        {
            return input > 0 && input <= 32 && (DigitalInputs & (1 << (input - 1))) != 0;
        }
    }

    /// <summary>A trip of an object between two stops.</summary>
    [Serializable]
    [DataContract]
    public class TrackDataRow
    {
        [DataMember] public int ObjId { get; set; }
        [DataMember] public DateTime StartTime { get; set; }
        [DataMember] public DateTime StopTime { get; set; }
        [DataMember] public double Distance { get; set; }
    }

    /// <summary>An alarm raised by an object.</summary>
    [Serializable]
    [DataContract]
    public class AlarmDataRow
    {
        [DataMember] public int ObjId { get; set; }
        [DataMember] public long RecId { get; set; }
        [DataMember] public string Description { get; set; }
    }

    /// <summary>Status of an object taken from an external system (XML), with its grouped extended states.</summary>
    [Serializable]
    [DataContract]
    public class ObjXmlStatus
    {
        [DataMember] public int ObjId { get; set; }
        [DataMember] public List<ExtStatus> ExtStatusList { get; set; }
    }

    [Serializable]
    [DataContract]
    public class ExtStatus
    {
        [DataMember] public string Group { get; set; }
        [DataMember] public string Status { get; set; }
    }
}
