using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.UserData
{
    /// <summary>A driver of a company.</summary>
    [Serializable]
    [DataContract]
    public partial class DriverData
    {
        [DataMember] public int DriverId { get; set; }
        [DataMember] public int CompanyId { get; set; }
        [DataMember] public string DriverName { get; set; }
    }
}
