using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.UserData
{
    /// <summary>A driver of a company.</summary>
    [Serializable]
    [DataContract]
    public partial class DriverData
    {
    }
}
