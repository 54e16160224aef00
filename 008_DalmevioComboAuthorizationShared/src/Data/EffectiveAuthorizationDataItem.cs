/*
 * Keeps one privilege's merged rights, where every merge adds to the stored allow and deny sets,
 * removes all denied actions from the allowed set, and rebuilds Actions from what remains. Param1
 * keeps the smallest value seen across merges, and IsAuthorized only consults Actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.Authorization.Shared.Data
{
    /// <summary>
    /// Merged rights for one privilege, kept as separate allow and deny sets so later merges can
    /// still apply denials after a round trip; Actions is the merged result.
    /// </summary>
    [DataContract]
    public class EffectiveAuthorizationDataItem
    {
        [DataMember]
        public HashSet<int> Actions { get; private set; }

        [DataMember]
        public int Param1 { get; private set; }

        [DataMember]
        private HashSet<int> AllowedActions { get; set; }
        [DataMember]
        private HashSet<int> DeniedActions { get; set; }

        public EffectiveAuthorizationDataItem(HashSet<int> allowedActions, HashSet<int> deniedActions, int param1)
        {
            // The input sets are copied so later merges never change the caller's sets.
            AllowedActions = new HashSet<int>(allowedActions);
            DeniedActions = new HashSet<int>(deniedActions);
            Param1 = param1;

            // Merging the same sets again fills Actions and applies the denials; Param1 stays
            // param1 because the minimum of a value with itself is that value.
            UnionWith(allowedActions, deniedActions, param1);
        }

        public bool IsAuthorized(PrivilegeActions action)
        {
            return Actions.Contains((int)action);
        }

        internal void UnionWith(AuthorizationData authorizationData)
        {
            UnionWith(authorizationData.AllowedActions, authorizationData.DeniedActions, authorizationData.Param1);
        }

        internal void UnionWith(EffectiveAuthorizationDataItem effectiveAuthorizationDataItem)
        {
            UnionWith(effectiveAuthorizationDataItem.AllowedActions, effectiveAuthorizationDataItem.DeniedActions, effectiveAuthorizationDataItem.Param1);
        }

        /// <summary>
        /// A denial is permanent: allow {1,2} deny {2} gives Actions {1}, and a later allow {2}
        /// deny {} still gives {1} because 2 remains in DeniedActions.
        /// </summary>
        internal void UnionWith(HashSet<int> allowedActions, HashSet<int> deniedActions, int param1)
        {
            AllowedActions.UnionWith(allowedActions);
            DeniedActions.UnionWith(deniedActions);
            Param1 = Math.Min(Param1, param1);

            AllowedActions.ExceptWith(DeniedActions);
            // Actions is a separate copy, so it is not changed by the allow set's next in-place
            // merge.
            Actions = new HashSet<int>(AllowedActions);
        }
    }
}
