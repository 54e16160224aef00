using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.UserData
{
    /// <summary>
    /// Descriptive data of an object beside ObjData (vehicle details the user keeps).
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class ObjAdditionalData
    {
        [DataMember] public int ObjId { get; set; }
        [DataMember] public string LicencePlate { get; set; }
        [DataMember] public string Mark { get; set; }
        [DataMember] public string Model { get; set; }
        [DataMember] public string VIN { get; set; }
        [DataMember] public string Color { get; set; }
        [DataMember] public string OtherInfo { get; set; }
        /// <summary>A VehicleType value.</summary>
        [DataMember] public int ObjectType { get; set; }
    }
}

namespace Dalmevio.Combo.UserData
{
    /// <summary>Kinds of object (ObjAdditionalData.ObjectType holds the number).</summary>
    public enum VehicleType
    {
        Car,
        Van,
        Truck,
        Bus,
        Motorcycle,
        Machine,
        Other,
    }
}
