/*
 * Rotation range condition: Check passes the record's SensorRota to the inherited range test,
 * returning true when it lies outside the bounds stored in Parameter.
 */
using System;
using System.Runtime.Serialization;
using Dalmevio.Combo.ComboType;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public class RotationScheduleItemCondition : AbstractDecimalScheduleItemCondition
	{
		public RotationScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) : base(dbScheduleItemConditionData) { }

		public override ScheduleItemConditionTypes ConditionType {
			get {
				return ScheduleItemConditionTypes.Rotation;
			}
		}

		public override bool Check(DbRecData dbRecData) {
			return Check(dbRecData.SensorRota);
		}
	}

}
