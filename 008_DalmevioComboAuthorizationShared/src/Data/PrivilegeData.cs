/*
 * Describes privileges as five boolean action flags, create, delete, modify, view and execute, and
 * derives action sets from them. The allowed set lists the flags that are true and the denied set
 * lists the rest, so the two always split the five actions between them. Integer forms of both
 * sets are built from the enum sets on each read. PrivilegeData adds identity fields and typed
 * enum views over its int Kind and Code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.Authorization.Shared.Data
{
    [DataContract]
    public abstract class PrivilegeBaseData
    {
        [DataMember]
        public bool IsCreate { get; set; }

        [DataMember]
        public bool IsDelete { get; set; }

        [DataMember]
        public bool IsModify { get; set; }

        [DataMember]
        public bool IsView { get; set; }

        [DataMember]
        public bool IsExecute { get; set; }

        /// <summary>
        /// Built anew on each read, so changing the returned set does not change the flags.
        /// </summary>
        public HashSet<PrivilegeActions> AllowedPrivilegeActions
        {
            get
            {
                HashSet<PrivilegeActions> allowedPrivilegeActions = new HashSet<PrivilegeActions>();

                if (IsCreate) allowedPrivilegeActions.Add(PrivilegeActions.Create);
                if (IsDelete) allowedPrivilegeActions.Add(PrivilegeActions.Delete);
                if (IsModify) allowedPrivilegeActions.Add(PrivilegeActions.Modify);
                if (IsView) allowedPrivilegeActions.Add(PrivilegeActions.View);
                if (IsExecute) allowedPrivilegeActions.Add(PrivilegeActions.Execute);

                return allowedPrivilegeActions;
            }
            // Every flag is overwritten: an action missing from the set becomes false, and null
            // clears all five.
            set
            {
                IsCreate = value != null && value.Contains(PrivilegeActions.Create);
                IsDelete = value != null && value.Contains(PrivilegeActions.Delete);
                IsModify = value != null && value.Contains(PrivilegeActions.Modify);
                IsView = value != null && value.Contains(PrivilegeActions.View);
                IsExecute = value != null && value.Contains(PrivilegeActions.Execute);
            }
        }

        /// <summary>
        /// The complement of AllowedPrivilegeActions within the five actions, so an action is never
        /// in both.
        /// </summary>
        public HashSet<PrivilegeActions> DeniedPrivilegeActions
        {
            get
            {
                HashSet<PrivilegeActions> deniedPrivilegeActions = new HashSet<PrivilegeActions>();

                if (!IsCreate) deniedPrivilegeActions.Add(PrivilegeActions.Create);
                if (!IsDelete) deniedPrivilegeActions.Add(PrivilegeActions.Delete);
                if (!IsModify) deniedPrivilegeActions.Add(PrivilegeActions.Modify);
                if (!IsView) deniedPrivilegeActions.Add(PrivilegeActions.View);
                if (!IsExecute) deniedPrivilegeActions.Add(PrivilegeActions.Execute);

                return deniedPrivilegeActions;
            }
            // Inverse of the allowed setter: an action not listed becomes true, so a value of
            // {Delete} sets every flag except IsDelete, and null sets all five.
            set
            {
                IsCreate = value == null || !value.Contains(PrivilegeActions.Create);
                IsDelete = value == null || !value.Contains(PrivilegeActions.Delete);
                IsModify = value == null || !value.Contains(PrivilegeActions.Modify);
                IsView = value == null || !value.Contains(PrivilegeActions.View);
                IsExecute = value == null || !value.Contains(PrivilegeActions.Execute);
            }
        }

        /// <summary>
        /// Each read projects a freshly built enum set to ints, so the result is new every time.
        /// </summary>
        public HashSet<int> AllowedActions
        {
            get
            {
                return new HashSet<int>(AllowedPrivilegeActions.Select(act => (int)act));
            }
        }

        public HashSet<int> DeniedActions
        {
            get
            {
                return new HashSet<int>(DeniedPrivilegeActions.Select(act => (int)act));
            }
        }

        /// <summary>
        /// Comparing only the allowed sets is enough, since the denied set is fully determined by
        /// the same five flags.
        /// </summary>
        public bool CheckEqual(PrivilegeBaseData other)
        {
            return AllowedPrivilegeActions.SetEquals(other.AllowedPrivilegeActions);
        }
    }

    
    [DataContract]
    public class PrivilegeData : PrivilegeBaseData
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int Kind { get; set; }

        [DataMember]
        public int Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsParam1 { get; set; }


        public PrivilegeData()
        {

        }

        /// <summary>
        /// Id and IsParam1 keep their defaults; the available actions become the allowed flags, and
        /// any not listed are false.
        /// </summary>
        public PrivilegeData(PrivilegeKinds privilegeKind, PrivilegeCodes privilegeCode, HashSet<PrivilegeActions> availablePrivilegeActions, string name)
        {
            PrivilegeKind = privilegeKind;
            PrivilegeCode = privilegeCode;

            AllowedPrivilegeActions = availablePrivilegeActions;
            Name = name;
        }

        public PrivilegeKinds PrivilegeKind { get { return (PrivilegeKinds)Kind; } set { this.Kind = (int)value; } }

        public PrivilegeCodes PrivilegeCode { get { return (PrivilegeCodes)Code; } set { this.Code = (int)value; } }

        /// <summary>
        /// This overloads rather than overrides the base method, so a call through a
        /// PrivilegeBaseData reference compares only the flags.
        /// </summary>
        public bool CheckEqual(PrivilegeData other)
        {
            // Id is left out of the comparison, so two records with different Ids but the same
            // kind, code, name, IsParam1 and flags compare as equal.
            if (Kind == other.Kind && Code == other.Code && Name == other.Name && IsParam1 == other.IsParam1 && base.CheckEqual(other))
                return true;
            else
                return false;
        }
    }
}
