using System.Runtime.Serialization;

namespace Dalmevio.Combo.UserData
{
    public partial class ObjAdditionalData
    {
        /// <summary>Volume of the object's first fuel tank (litres).</summary>
        [DataMember] public double FuelTank1 { get; set; }
        /// <summary>Volume of the object's second fuel tank (litres; 0 without one).</summary>
        [DataMember] public double FuelTank2 { get; set; }
    }
}
