/*
 * Holds one serializable authorization record that ties a privilege and its Param1 value to an
 * actor, chosen by which nullable id (user, company or server) is set.
 */
using System.Runtime.Serialization;

namespace Dalmevio.Combo.Authorization.Shared.Data
{
    [DataContract]
    public class AuthorizationData : PrivilegeBaseData
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public long ChangeId { get; set; }

        [DataMember]
        public int? UserId { get; set; }

        [DataMember]
        public int? CompanyId { get; set; }

        [DataMember]
        public int? ServerId { get; set; }

        [DataMember]
        public int PrivilegeId { get; set; }

        [DataMember]
        public int Param1 { get; set; }

        /// <summary>
        /// UserId takes precedence over CompanyId, and Server is the fallback even when ServerId is
        /// also null.
        /// </summary>
        public AuthorizationActors Actor 
        { 
            get
            {
                if (UserId.HasValue) return AuthorizationActors.User; 
                return CompanyId.HasValue ? AuthorizationActors.Company: AuthorizationActors.Server;
            }
        }
        /// <summary>
        /// Uses the same precedence as Actor; if all three ids are null, .Value throws
        /// InvalidOperationException.
        /// </summary>
        public int ActorId { get { return (UserId.HasValue ? UserId : CompanyId.HasValue ? CompanyId : ServerId).Value; } }

        public bool CheckEqual(AuthorizationData other)
        {
            return Param1==other.Param1  && base.CheckEqual(other);
        }
    }
}
