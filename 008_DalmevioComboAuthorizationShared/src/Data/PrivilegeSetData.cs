/*
 * Holds a serializable pairing of a privilege and a member privilege, each identified by both an
 * integer id and an integer code, with checks on which of the two is filled in and a
 * field-by-field comparison.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.Authorization.Shared.Data
{
    /// <summary>
    /// Represents authorization's privileges and their members associations.
    /// </summary>
    [DataContract]
    public class PrivilegeSetData
    {
        [DataMember]
        public int PrivilegeId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember]
        public int MemberPrivilegeId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember]
        public int Code { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember]
        public int MemberCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsSystem()
        {
            // True only when both codes are positive; the constructor taking PrivilegeCodes sets
            // them, while the parameterless constructor leaves both at 0, so that path yields
            // false until they are set.
            return Code > 0 && MemberCode > 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValid()
        {
            // Requires two distinct positive ids, so 5 and 5 fails, as does any instance whose ids
            // were never set (both 0).
            return PrivilegeId != MemberPrivilegeId && PrivilegeId > 0 && MemberPrivilegeId > 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PrivilegeSetData()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PrivilegeSetData(PrivilegeCodes code, PrivilegeCodes memberCode)
        {
            Code = (int)code;
            MemberCode = (int)memberCode;
        }

        /// <summary>
        /// Compare this instance's data to another instance of <see cref="PrivilegeSetData"/>.
        /// </summary>
        /// <param name="other">The instance to compare with.</param>
        /// <param name="checkId">Whether the ids are compared too.</param>
        /// <returns><c>true</c> when data is identical</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckEqual(PrivilegeSetData other, bool checkId)
        {
            // With checkId false the ids are ignored and only the codes decide; other must not be
            // null, as its members are read directly.
            var identical = !checkId || (PrivilegeId == other.PrivilegeId && MemberPrivilegeId == other.MemberPrivilegeId);
            return (Code == other.Code && MemberCode == other.MemberCode) && identical;
        }
    }
}
