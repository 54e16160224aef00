using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.UserData
{
    /// <summary>A group of objects of a company.</summary>
    [Serializable]
    [DataContract]
    public partial class GroupData
    {
        [DataMember] public int GroupId { get; set; }
        [DataMember] public int CompanyId { get; set; }
        [DataMember] public string GroupName { get; set; }
        /// <summary>One of the GroupTypes values.</summary>
        [DataMember] public int GroupType { get; set; }
    }

    /// <summary>Values of GroupData.GroupType.</summary>
    public static class GroupTypes
    {
        public const int GRP_WORK = 1;
    }
}
