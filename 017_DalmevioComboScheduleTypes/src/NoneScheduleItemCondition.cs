/*
 * Placeholder condition with no parameter and no constructor of its own; Check returns false for
 * every record, and the factory builds it without record data.
 */
using System;
using System.Runtime.Serialization;
using Dalmevio.Combo.ComboType;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public class NoneScheduleItemCondition : ScheduleItemCondition
	{

		public override ScheduleItemConditionTypes ConditionType {
			get {
				return ScheduleItemConditionTypes.None;
			}
		}

		public override bool Check(DbRecData dbRecData) {
			return false;
		}
		
		protected override void EncodeParameter() {
		}

		protected override void DecodeParameter() {	
		}

	}
}
