using System;
using System.Runtime.Serialization;
using Dalmevio.Map.Tools;

namespace Dalmevio.Combo.Rules.Types
{
    /// <summary>Kinds of rule.</summary>
    public enum RuleTypes
    {
        Corridor,
        GeographicArea,
    }

    /// <summary>What a rule applies to.</summary>
    public enum RuleScopes
    {
        Company,
        Group,
        Obj,
    }

    /// <summary>A rule that watches objects (an alarm when it is broken).</summary>
    [Serializable]
    [DataContract]
    public class ComboRule
    {
        [DataMember] public int RuleId { get; set; }
        [DataMember] public string RuleName { get; set; }
        [DataMember] public RuleTypes RuleType { get; set; }
        [DataMember] public RuleScopes RuleScope { get; set; }
        /// <summary>Id of the object, group or company the scope names.</summary>
        [DataMember] public int ScopeId { get; set; }
        /// <summary>The area or corridor of a geographic rule.</summary>
        [DataMember] public GeographicAreaCondition GeographicCondition { get; set; }
    }

    /// <summary>
    /// Where a geographic rule applies: a point's area (ComboPointId), the areas of a point group
    /// (ComboPointGroupId), or else its own corridors.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GeographicAreaCondition
    {
        [DataMember] public int ComboPointId { get; set; }
        [DataMember] public int ComboPointGroupId { get; set; }
        [DataMember] public CorridorCollection CorridorCollection { get; set; }
    }
}
