/*
 * Lists a schedule realization's lifecycle states, each stored as a single-character code.
 */
namespace Dalmevio.Combo.Schedule.Types
{
	public enum ScheduleRealizationStates
	{
		Cancelled = 'C',
		Finished = 'F',
		FinishedWithError = 'E',
		IncompleteAutomaticallyFinished = 'I',
		Future = 'T',
		Current = 'R',
		CurrentWithError = 'W'
	}
}
