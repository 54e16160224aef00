/*
 * Departure condition with station validity and no parameter; Check returns false for every
 * record, so its state comes only from the events read through the base class.
 */
using System;
using System.Runtime.Serialization;

using Dalmevio.Combo.ComboType;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public class DepartureScheduleItemCondition : AbstractPointScheduleItemCondition
	{
		public DepartureScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) : base(dbScheduleItemConditionData) { }

		public override ScheduleItemConditionTypes ConditionType {
			get {
				return ScheduleItemConditionTypes.Departure;
			}
		}

		public override bool Check(DbRecData dbRecData) {
			return false;
		}

	}
}
