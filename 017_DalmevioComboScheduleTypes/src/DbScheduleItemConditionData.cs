using System;
using System.Runtime.Serialization;
using Dalmevio.Combo.Rules.Types;

namespace Dalmevio.Combo.Schedule.Types
{
	/// <summary>
	/// A schedule item condition as stored in the database: its type, its parameter text, where it
	/// applies and what a violation raises.
	/// </summary>
	[Serializable]
	[DataContract]
	public class DbScheduleItemConditionData
	{
		private ScheduleItemConditionTypes conditionType;

		public DbScheduleItemConditionData() {
		}

		public DbScheduleItemConditionData(DbScheduleItemConditionData data) {
			this.conditionType = data.ConditionType;
			this.Parameter = data.Parameter;
			this.GeoValidity = data.GeoValidity;
			this.ConditionAction = data.ConditionAction;
		}

		[DataMember]
		public virtual ScheduleItemConditionTypes ConditionType {
			get { return conditionType; }
			set { conditionType = value; }
		}

		[DataMember]
		public string Parameter { get; set; }

		[DataMember]
		public ScheduleItemConditionGeoValidity GeoValidity { get; set; }

		[DataMember]
		public RuleActions ConditionAction { get; set; }
	}
}
