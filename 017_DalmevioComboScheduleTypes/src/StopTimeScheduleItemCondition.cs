/*
 * Stop time condition whose Check never reads the record and always tests 0 against the range:
 * bounds 5 to 10 give true, while bounds 0 to 10 give false.
 */
using System;
using System.Runtime.Serialization;
using Dalmevio.Combo.ComboType;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public class StopTimeScheduleItemCondition : AbstractDecimalScheduleItemCondition
	{
		public StopTimeScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) : base(dbScheduleItemConditionData) { }

		public override ScheduleItemConditionTypes ConditionType {
			get {
				return ScheduleItemConditionTypes.StopTime;
			}
		}

		public override bool Check(DbRecData dbRecData) {
			return Check(0f);
		}
	}

}
