/*
 * Turns a stored condition record into its concrete condition object by switching on its
 * ConditionType. Each typed branch passes the record to the subclass constructor, which decodes
 * its own Parameter. The None case ignores the record, and any type the switch does not list
 * yields null, so callers must check the result.
 */
using log4net;

namespace Dalmevio.Combo.Schedule.Types
{
	public class ScheduleItemConditionFactory
	{
		public static ScheduleItemCondition CreateScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) {
			ScheduleItemCondition scheduleItemCondition = null;
			// Reading ConditionType means the record argument must not be null.
			switch(dbScheduleItemConditionData.ConditionType) {
				case ScheduleItemConditionTypes.Arrival: {
					scheduleItemCondition = new ArrivalScheduleItemCondition(dbScheduleItemConditionData);
					break; 
				}
				case ScheduleItemConditionTypes.Corridor: {
					scheduleItemCondition = new CorridorScheduleItemCondition(dbScheduleItemConditionData);
					break;
				}
				case ScheduleItemConditionTypes.Departure: {
					scheduleItemCondition = new DepartureScheduleItemCondition(dbScheduleItemConditionData);
					break; 
				}
				case ScheduleItemConditionTypes.StopTime: {
					scheduleItemCondition = new StopTimeScheduleItemCondition(dbScheduleItemConditionData);
					break; 
				}
				case ScheduleItemConditionTypes.None: {
					// This branch builds the object with no record data at all.
					scheduleItemCondition = new NoneScheduleItemCondition();
					break;
				}
				case ScheduleItemConditionTypes.Rotation: {
					scheduleItemCondition = new RotationScheduleItemCondition(dbScheduleItemConditionData);
					break;
				}
				case ScheduleItemConditionTypes.Speed: {
					scheduleItemCondition = new SpeedScheduleItemCondition(dbScheduleItemConditionData);
					break;
				}
				case ScheduleItemConditionTypes.Temperature: {
					scheduleItemCondition = new TemperatureScheduleItemCondition(dbScheduleItemConditionData);
					break;
				}
				case ScheduleItemConditionTypes.SensorBin: {
					scheduleItemCondition = new SensorBinScheduleItemCondition(dbScheduleItemConditionData);
					break; 
				}
			}
			// Still null here when no case matched.
			return scheduleItemCondition;
		}
	}
}
