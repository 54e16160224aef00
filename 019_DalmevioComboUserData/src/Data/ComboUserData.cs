using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.UserData
{
    /// <summary>The logged-on user as the clients see it: the user's privileges and the user's company.</summary>
    [Serializable]
    [DataContract]
    public partial class ComboUserData
    {
        /// <summary>Sum of the user's ComboPrivileges flags.</summary>
        [DataMember] public int Privilege { get; set; }
        [DataMember] public CompanyData CompanyData { get; set; }
    }
}
