using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.UserData
{
    /// <summary>
    /// A tracked object (vehicle with its device) as the user services hand it out.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class ObjData
    {
        [DataMember] public int ObjId { get; set; }
        [DataMember] public string ObjName { get; set; }
        [DataMember] public int GroupId { get; set; }
        /// <summary>Name of the object's group (filled in where the group is known).</summary>
        [DataMember] public string GroupName { get; set; }
        [DataMember] public string AdminDesc { get; set; }
        [DataMember] public int CalcMethod { get; set; }
        [DataMember] public int CheckGPS { get; set; }
        [DataMember] public int CheckRec { get; set; }
        [DataMember] public DateTime InsertTime { get; set; }
        [DataMember] public DateTime LastUpdate { get; set; }
        [DataMember] public int MaxSMSNum { get; set; }
        [DataMember] public string ObjCode { get; set; }
        /// <summary>Hardware (device type) number of the object's device.</summary>
        [DataMember] public int ObjHardware { get; set; }
        [DataMember] public string ObjIdent { get; set; }
        [DataMember] public string ObjPhone { get; set; }
        [DataMember] public string ObjSerial { get; set; }
        [DataMember] public int ObjState { get; set; }
        [DataMember] public int ObjType { get; set; }
        [DataMember] public int ReadType { get; set; }
        [DataMember] public string SortPropertyName { get; set; }
        /// <summary>Definition of the object's inputs (XML), as the input definition dialog edits it.</summary>
        [DataMember] public string ObjInputs { get; set; }
        /// <summary>Hardware configuration of the device (XML), as the hardware configuration dialog edits it.</summary>
        [DataMember] public string HardwareConfigData { get; set; }
        /// <summary>The device also takes commands by a GSM call.</summary>
        [DataMember] public bool IsGsmCommand { get; set; }
        /// <summary>The object's group, where the loader resolved it.</summary>
        public GroupData Group { get; set; }
    }
}
