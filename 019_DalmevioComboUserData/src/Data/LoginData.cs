using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.UserData
{
    /// <summary>What a company user logs in with.</summary>
    [Serializable]
    [DataContract]
    public partial class LoginData
    {
        public LoginData()
        {
        }

        public LoginData(string companyName, string userName, string password)
        {
            CompanyName = companyName;
            UserName = userName;
            Password = password;
        }

        [DataMember] public string CompanyName { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Password { get; set; }
    }
}
