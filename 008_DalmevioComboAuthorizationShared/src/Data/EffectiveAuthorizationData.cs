/*
 * Holds one actor's merged rights as a map from integer privilege code to a per-privilege item,
 * and answers authorization checks against that map. Rights come in through the UnionWith
 * overloads, which turn enum sets and codes into integers and pass them to one integer overload
 * that either adds an item or merges into the existing one. Lookups for a code with no entry fall
 * back to the shared default data held by SystemPrivileges.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


namespace Dalmevio.Combo.Authorization.Shared.Data
{
    [DataContract]
    public class EffectiveAuthorizationData
    {
        [DataMember]
        public int Actor { get; set; }

        [DataMember]
        public int ActorId { get; set; }

        [DataMember]
        public Dictionary<int, EffectiveAuthorizationDataItem> PrivilegeCode2EffectiveAuthorizationDataItem { get; set; }



        /// <summary>
        /// Typed view over the serialized int Actor; it stores nothing itself, so reading or
        /// writing either one always sees the same value.
        /// </summary>
        public AuthorizationActors AuthorizationActor { get { return (AuthorizationActors)Actor; } set { Actor = (int)value; } }

        /// <summary>
        /// Chains to the parameterless constructor so the dictionary exists before any merge or
        /// lookup runs.
        /// </summary>
        public EffectiveAuthorizationData(AuthorizationActors authorizationActor, int actorId) : this()
        {
            AuthorizationActor = authorizationActor;
            ActorId = actorId;
        }

        public EffectiveAuthorizationData()
        {
            PrivilegeCode2EffectiveAuthorizationDataItem = new Dictionary<int, EffectiveAuthorizationDataItem>();
        }

        public virtual EffectiveAuthorizationDataItem GetEffectiveAuthorizationDataItem(PrivilegeCodes privilege)
        {
            EffectiveAuthorizationDataItem aux = null;

            if (PrivilegeCode2EffectiveAuthorizationDataItem.ContainsKey((int)privilege))
            {
                aux = PrivilegeCode2EffectiveAuthorizationDataItem[(int)privilege];
            }
            else
            {
                // A code with no entry here is answered by the shared default data, so a missing
                // entry means default rights, not necessarily no rights.
                aux = SystemPrivileges.Instance.DefaultAuthorizationData.GetEffectiveAuthorizationDataItem(privilege);
            }

            return aux;
        }

        public bool IsAuthorized(PrivilegeCodes privilege, PrivilegeActions action)
        {
            EffectiveAuthorizationDataItem aux = GetEffectiveAuthorizationDataItem(privilege);

            // A null item, from either this map or the default, counts as not authorized rather
            // than throwing.
            return aux != null && aux.IsAuthorized(action);
        }

        public void UnionWith(AuthorizationData athData, PrivilegeData privilegeData)
        {
            UnionWith(athData.AllowedActions, athData.DeniedActions, athData.Param1, privilegeData.Code);
        }

        public void UnionWith(HashSet<PrivilegeActions> allowedActions, HashSet<PrivilegeActions> deniedActions, int param1, PrivilegeCodes privilegeCode)
        {
            UnionWith(new HashSet<int>(allowedActions.Select(act => (int)act)), new HashSet<int>(deniedActions.Select(act => (int)act)), param1, (int)privilegeCode);
        }

        /// <summary>
        /// Example: code 5 holds allowed {1,2}, denied {}, param1 10; merging allowed {3}, denied
        /// {2}, param1 4 leaves Actions {1,3} and Param1 4.
        /// </summary>
        public void UnionWith(HashSet<int> allowedActions, HashSet<int> deniedActions, int param1, int privilegeCode)
        {
            if (!PrivilegeCode2EffectiveAuthorizationDataItem.ContainsKey(privilegeCode))
            {
                PrivilegeCode2EffectiveAuthorizationDataItem.Add(privilegeCode, new EffectiveAuthorizationDataItem(allowedActions, deniedActions, param1));
            }
            else
            {
                PrivilegeCode2EffectiveAuthorizationDataItem[privilegeCode].UnionWith(allowedActions, deniedActions, param1);
            }
        }


        public void UnionWith(EffectiveAuthorizationData effectiveAuthorizationData)
        {
            foreach (KeyValuePair<int, EffectiveAuthorizationDataItem> pair in effectiveAuthorizationData.PrivilegeCode2EffectiveAuthorizationDataItem)
            {
                if (!PrivilegeCode2EffectiveAuthorizationDataItem.ContainsKey(pair.Key))
                {
                    // A fresh item is built instead of storing pair.Value because item merges
                    // change their sets in place, and sharing the source's item would let later
                    // merges here alter the other object.
                    EffectiveAuthorizationDataItem item = new EffectiveAuthorizationDataItem(new HashSet<int>(), new HashSet<int>(), pair.Value.Param1);
                    item.UnionWith(pair.Value);
                    PrivilegeCode2EffectiveAuthorizationDataItem.Add(pair.Key, item);
                }
                else
                {
                    PrivilegeCode2EffectiveAuthorizationDataItem[pair.Key].UnionWith(pair.Value);
                }
            }
        }
    }
}
