using System.Runtime.Serialization;

namespace Dalmevio.Combo.UserData.Data
{
    /// <summary>The state a vehicle's remote card reader reports to the tachograph service.</summary>
    [DataContract]
    public class CardReaderStatusData
    {
        [DataMember] public int ObjId { get; set; }
        [DataMember] public bool CardInserted { get; set; }
    }

    /// <summary>An operation the card reader is to carry out: serve the remote tachograph session it names.</summary>
    [DataContract]
    public class CardReaderOperation
    {
        [DataMember] public long SessionId { get; set; }
    }
}
