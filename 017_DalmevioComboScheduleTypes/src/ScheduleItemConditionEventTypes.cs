namespace Dalmevio.Combo.Schedule.Types
{
	/// <summary>
	/// Defines the different evaluation results for conditions on schedule item execution.  This is the same enumeration as <see cref="Dalmevio.Combo.Rules.Types.StopConditionEventTypes"/>.
	/// </summary>
	/// <remarks>
	/// The first property of a schedule item's execution (a <see cref="Consignment"/>) is captured as a realization from a <see cref="Directive"/>
	/// called a <see cref="FormalConsignment"/>.  Since this class describes a specific realization of the schedule item's execution,
	/// it also now owns the conditional evaluation of that item's execution.
	/// </remarks>
	public enum ScheduleItemConditionEventTypes
	{
		/// <see cref="Dalmevio.Combo.Rules.Types.StopConditionEventTypes.Null"/>
		Null = 0,
		/// <see cref="Dalmevio.Combo.Rules.Types.StopConditionEventTypes.None"/>
		None = 1,
		/// <see cref="Dalmevio.Combo.Rules.Types.StopConditionEventTypes.Early"/>
		Early = 2,
		/// <see cref="Dalmevio.Combo.Rules.Types.StopConditionEventTypes.OnTime"/>
		OnTime = 3,
		/// <see cref="Dalmevio.Combo.Rules.Types.StopConditionEventTypes.Late"/>
		Late = 4,
		/// <see cref="Dalmevio.Combo.Rules.Types.StopConditionEventTypes.Missing"/>
		Missing = 5,
		/// <see cref="Dalmevio.Combo.Rules.Types.StopConditionEventTypes.Skipped"/>
		Skipped = 6
	}
}
