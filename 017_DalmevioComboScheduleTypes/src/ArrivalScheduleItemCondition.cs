using System;
using System.Runtime.Serialization;

using Dalmevio.Combo.ComboType;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public class ArrivalScheduleItemCondition : AbstractPointScheduleItemCondition
	{
		public ArrivalScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) : base(dbScheduleItemConditionData) { }

		public override ScheduleItemConditionTypes ConditionType {
			get {
				return ScheduleItemConditionTypes.Arrival;
			}
		}

		/// <summary>
		/// Never reports a violation from a record; arrival is tracked through its events.
		/// </summary>
		public override bool Check(DbRecData dbRecData) {
			return false;
		}

	}
}
