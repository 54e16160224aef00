/*
 * Temperature range condition: Check passes the record's SensorTemp1 to the inherited range test,
 * returning true when that reading lies outside the bounds stored in Parameter.
 */
using System;
using System.Runtime.Serialization;

using Dalmevio.Combo.ComboType;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public class TemperatureScheduleItemCondition : AbstractDecimalScheduleItemCondition
	{
		public TemperatureScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) : base(dbScheduleItemConditionData) {}

		public override ScheduleItemConditionTypes ConditionType {
			get {
				return ScheduleItemConditionTypes.Temperature;
			}
		}

		public override bool Check(DbRecData dbRecData) {
			return Check(dbRecData.SensorTemp1);
		}
	}
}
