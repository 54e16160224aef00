using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.UserData
{
    /// <summary>A client company.</summary>
    [Serializable]
    [DataContract]
    public partial class CompanyData
    {
        [DataMember] public int CompanyId { get; set; }
        [DataMember] public string CompanyName { get; set; }
        [DataMember] public string AdminDesc { get; set; }
        /// <summary>The company may keep its object list filtered automatically.</summary>
        [DataMember] public bool IsAutoFilteringEnabled { get; set; }
        /// <summary>A demonstration company: automatic filtering is not offered to it.</summary>
        [DataMember] public bool IsAutoFilteringDemo { get; set; }
    }
}
