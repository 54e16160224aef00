namespace Dalmevio.Combo.Schedule.Types
{
	/// <summary>
	/// Defines the state of a <see cref="ScheduleDefinition"/>.  
	/// All and only <see cref="ScheduleDefinition"/>s with Active states can generate valid <see cref="Realization"/>s.
	/// </summary>
    public enum ScheduleDefinitionStates
    {
		/// <summary>
		/// An <see cref="Active"/> schedule definition can be realized into a new schedule realization when there are new input reports
		/// for the schedule's stops.
		/// </summary>
        Active = 'A',
       
		/// <summary>
		/// An <see cref="InActive"/> schedule definition cannot be realized into a new schedule realization when there are new input reports
		/// for the schedule's stops.
		/// </summary>
        InActive = 'I' 
    }
}
