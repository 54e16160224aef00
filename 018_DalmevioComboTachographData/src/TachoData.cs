using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.Tachograph.Data
{
    /// <summary>One tachograph file kept by the tachograph service (its content is fetched apart, by Id).</summary>
    [DataContract]
    public class TachoData
    {
        [DataMember] public int Id { get; set; }
        [DataMember] public int ObjId { get; set; }
        [DataMember] public DateTime InsertDate { get; set; }
        [DataMember] public int Size { get; set; }
    }

    /// <summary>Which tachograph files to list: those of the vehicle, or all when it is not set.</summary>
    [DataContract]
    public class FilterOptions
    {
        [DataMember] public int? ObjId { get; set; }
    }
}
