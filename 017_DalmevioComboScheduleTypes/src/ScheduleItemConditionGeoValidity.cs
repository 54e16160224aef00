namespace Dalmevio.Combo.Schedule.Types
{
	/// <summary>
	/// The location validity restrictions that may be applied to a <see cref="ScheduleItemCondition"/>.
	/// </summary>
	/// <remarks>
	/// Some conditions apply only to a fixed station POI regardless of a route being traversed.  
	/// Some conditions are applicable to that station for the route being traversed.
	/// Some conditions are not applicable to a fixed station at all.
	/// </remarks>
	public enum ScheduleItemConditionGeoValidity
	{
		/// <summary>
		/// The condition code represents a location limitation independent of a route, usually a fixed <see cref="Classes.ScheduleItemStop">'s</see> POI location.
		/// </summary>
		/// <remarks>
		/// E.g. The named train must roate 45º NE at Baristown.
		/// </remarks>
		Station = 'S',

		/// <summary>
		/// The condition code represents a location limitation applicable to the travel in route between station locations.
		/// </summary>
		/// <remarks>
		/// E.g. So long as the named train is traveling on route 9 from Baristown to Sooperwille.
		/// </remarks>
		Route = 'R',

		/// <summary>
		/// The condition code represents both a location limitation to the previous station and a route currently being traveled.
		/// Both must be true at the same time for the condition to be applicable.
		/// </summary>
		/// <remarks>
		/// E.g. So long as the named train is traveling on route 9 enroute to Baristown and accelerates heading NE then it complies with this condition.
		/// </remarks>
		Both = 'B'
	}
}
