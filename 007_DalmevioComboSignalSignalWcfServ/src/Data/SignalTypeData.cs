using System.Runtime.Serialization;

namespace Dalmevio.Combo.Signal.Data
{
    /// <summary>
    /// A kind of signal a device reports (an input, a sensor); a company's own types have its CompanyId, the default
    /// types none. A company type replaces the default type of the same Id when the two are merged.
    /// </summary>
    [DataContract]
    public class SignalTypeData
    {
        [DataMember] public int Id { get; set; }
        [DataMember] public int? CompanyId { get; set; }
        [DataMember] public string Name { get; set; }
    }
}
