namespace Dalmevio.Combo.Schedule.Types
{
	/// <summary>
	/// Conditions may apply to the baseline characteristics called <see cref="ScheduleItem"/>.
	/// </summary>
	/// <remarks>
	/// When realized, the nominal property settings of the <see cref="ScheduleItem"/> may be used
	/// to generate a subset of evaluations called a <c>SchedulePropertyRealization</c>.
	/// <para>
	/// The more general <see cref="SchedulePropertyTypes.GeoProgress"/> that represented the item's path may be realized as a set of property realizations,
	/// each of which matches one of the condition interfaces below.
	/// </para>
	/// </remarks>
	public enum ScheduleItemConditionTypes
	{
		/// <summary>
		/// No condition
		/// </summary>
		None=0,
		/// <summary>
		/// Arrival time condition.
		/// </summary>
		Arrival = 1,
		/// <summary>
		/// Departure time condition.
		/// </summary>
		Departure = 2,
		/// <summary>
		/// StopTime condition.
		/// </summary>
		StopTime = 3,
		/// <summary>
		/// GeoFence condition.
		/// </summary>
		Corridor = 4,
		/// <summary>
		/// Speed condition.
		/// </summary>
		Speed = 5,
		/// <summary>
		/// Rotation condition.
		/// </summary>
		Rotation = 6,
		/// <summary>
		/// Temperature condition.
		/// </summary>
		Temperature = 7,
		/// <summary>
		/// SensorBin condition.
		/// </summary>
		SensorBin =8
	}
}
