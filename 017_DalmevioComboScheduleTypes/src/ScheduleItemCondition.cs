/*
 * Defines the abstract base for schedule item conditions: each subclass implements Check against a
 * record and its own parameter encoding, while the base holds the condition's event collection and
 * marks records with state features. The KnownType list lets the data-contract serializer restore
 * the listed subclasses through members typed as the base, such as ScheduleItem's condition list.
 */
using System;
using Dalmevio.Combo.PointData;
using System.Xml.Serialization;
using System.ServiceModel;
using Dalmevio.Combo.PointData.Data;
using System.Runtime.Serialization;
using Dalmevio.Combo.Rules.Types;
using Dalmevio.Combo.ComboType;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(RotationScheduleItemCondition))]
	[KnownType(typeof(NoneScheduleItemCondition))]
	[KnownType(typeof(CorridorScheduleItemCondition))]
	[KnownType(typeof(SpeedScheduleItemCondition))]
	[KnownType(typeof(StopTimeScheduleItemCondition))]
	[KnownType(typeof(SensorBinScheduleItemCondition))]
	[KnownType(typeof(TemperatureScheduleItemCondition))]
	[KnownType(typeof(DepartureScheduleItemCondition))]
	[KnownType(typeof(ArrivalScheduleItemCondition))]
	public abstract class ScheduleItemCondition : DbScheduleItemConditionData
	{
		/// <summary>
		/// Neither constructor creates this collection, and AddEvent calls into it directly, so
		/// EventCollection must be assigned before any event is added.
		/// </summary>
		private ScheduleItemConditionEventCollection mEvents;

		public abstract Boolean Check(DbRecData dbRecData);

		protected abstract void EncodeParameter();
		protected abstract void DecodeParameter();

		[DataMember]
		public ScheduleItemConditionEventCollection EventCollection
		{
			get { return mEvents; }
			set { mEvents = value; }
		}

		public ScheduleItemCondition()
			: base()
		{
		}

		public ScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData)
			: base(dbScheduleItemConditionData)
		{

		}

		public void AddEvent(ScheduleItemConditionEvent scheduleItemConditionEvent)
		{
			EventCollection.AddConditionEvent(scheduleItemConditionEvent);
		}

		public void ModifyRecordState(DbRecData dbRecData)
		{
			// The action decides the info bit: Alarm sets InfoBit1, Warning sets InfoBit2, and
			// Note returns at once, so the record gets no feature at all. Any other action sets no
			// info bit but still reaches the type switch.
			switch (this.ConditionAction)
			{
				case RuleActions.Alarm:
					dbRecData.SetActiveRecStateFeature(RecStateFeatures.InfoBit1);
					break;
				case RuleActions.Note:
					return;
				case RuleActions.Warning:
					dbRecData.SetActiveRecStateFeature(RecStateFeatures.InfoBit2);
					break;
			}
			// Each condition type maps to one sensor feature, while None, StopTime and unlisted
			// types add nothing; for example, a Warning speed condition sets InfoBit2 and
			// SensorDigital2.
			switch (this.ConditionType)
			{
				case ScheduleItemConditionTypes.None:
				case ScheduleItemConditionTypes.StopTime:
					break;
				case ScheduleItemConditionTypes.Temperature:
					dbRecData.SetActiveRecStateFeature(RecStateFeatures.SensorAnalog2);
					break;
				case ScheduleItemConditionTypes.SensorBin:
					dbRecData.SetActiveRecStateFeature(RecStateFeatures.SensorDigital1);
					break;
				case ScheduleItemConditionTypes.Speed:
					dbRecData.SetActiveRecStateFeature(RecStateFeatures.SensorDigital2);
					break;
				case ScheduleItemConditionTypes.Rotation:
					dbRecData.SetActiveRecStateFeature(RecStateFeatures.SensorAnalog1);
					break;
				case ScheduleItemConditionTypes.Corridor:
					dbRecData.SetActiveRecStateFeature(RecStateFeatures.SensorState1);
					break;
				case ScheduleItemConditionTypes.Departure:
					dbRecData.SetActiveRecStateFeature(RecStateFeatures.SensorState3);
					break;
				case ScheduleItemConditionTypes.Arrival:
					dbRecData.SetActiveRecStateFeature(RecStateFeatures.SensorState2);
					break;
			}
		}
	}
}
