/*
 * Speed range condition: Check passes the record's GpsSpeed to the inherited range test, returning
 * true when the speed lies outside the bounds stored in Parameter.
 */
using System;
using System.Runtime.Serialization;
using Dalmevio.Combo.ComboType;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public class SpeedScheduleItemCondition : AbstractDecimalScheduleItemCondition
	{
		public SpeedScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) : base(dbScheduleItemConditionData) {}

		public override ScheduleItemConditionTypes ConditionType {
			get {
				return ScheduleItemConditionTypes.Speed;
			}
		}

		public override bool Check(DbRecData dbRecData) {
			return Check(dbRecData.GpsSpeed);
		}
	}
}
