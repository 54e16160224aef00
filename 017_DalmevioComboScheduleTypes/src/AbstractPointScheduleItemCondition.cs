/*
 * Base for station conditions that carry no parameter and take their whole state from the
 * inherited EventCollection. Both constructors set GeoValidity to Station. GetFinished gathers
 * OnTime, Early and Late events, and the Is* queries and the event getters all build on such type
 * filters. GetCurrentInfoEvent picks one event to show by a fixed order of precedence.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dalmevio.Combo.ComboType;

namespace Dalmevio.Combo.Schedule.Types
{

	[Serializable]
	[DataContract]
	public abstract class AbstractPointScheduleItemCondition : ScheduleItemCondition
	{
		public AbstractPointScheduleItemCondition() {
			GeoValidity = ScheduleItemConditionGeoValidity.Station;
		}

		public AbstractPointScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) : base(dbScheduleItemConditionData) {
			GeoValidity = ScheduleItemConditionGeoValidity.Station;
		}

		// Methods
		public List<ScheduleItemConditionEvent> GetFinished() {
			// With no collection this gives an empty list, so IsFinished is then false and
			// GetActuallFinishedEvent returns null.
			if (base.EventCollection == null) {
				return new List<ScheduleItemConditionEvent>();
			}
			// These three types together count as finished; the result keeps the collection's
			// order, not the order of types.
			HashSet<ScheduleItemConditionEventTypes> list = new HashSet<ScheduleItemConditionEventTypes>();
			list.Add(ScheduleItemConditionEventTypes.OnTime);
			list.Add(ScheduleItemConditionEventTypes.Early);
			list.Add(ScheduleItemConditionEventTypes.Late);
			return base.EventCollection.GetConditionEvents(list);
		}

		public bool IsFinished() {
			return (this.GetFinished().Count > 0);
		}

		public bool IsMissing() {
			return (base.EventCollection.GetConditionEvents(ScheduleItemConditionEventTypes.Missing).Count > 0);
		}

		public bool IsSkipped() {
			return (base.EventCollection.GetConditionEvents(ScheduleItemConditionEventTypes.Skipped).Count > 0);
		}

		public bool IsOnTime() {
			return (base.EventCollection.GetConditionEvents(ScheduleItemConditionEventTypes.OnTime).Count > 0);
		}

		public bool IsEarly() {
			return (base.EventCollection.GetConditionEvents(ScheduleItemConditionEventTypes.Early).Count > 0);
		}

		/// <summary>
		/// Precedence is finished, then Skipped, then Missing: a Skipped event and a Late event
		/// give the Late one, and an item with none of these types gives null.
		/// </summary>
		public ScheduleItemConditionEvent GetCurrentInfoEvent() {
			if (base.EventCollection != null) {
				List<ScheduleItemConditionEvent> list = this.GetFinished();
				if (list.Count > 0) {
					return list[0];
				}
				list = base.EventCollection.GetConditionEvents(ScheduleItemConditionEventTypes.Skipped);
				if (list.Count > 0) {
					return list[0];
				}
				list = base.EventCollection.GetConditionEvents(ScheduleItemConditionEventTypes.Missing);
				if (list.Count > 0) {
					return list[0];
				}
			}
			return null;
		}

		/// <summary>
		/// Gives the first finished event in collection order, or null when there is none.
		/// </summary>
		public ScheduleItemConditionEvent GetActuallFinishedEvent() {
			List<ScheduleItemConditionEvent> list = this.GetFinished();
			if (list.Count == 0) {
				return null;
			}
			return list[0];
		}
		
		// Methods
		protected override void EncodeParameter() {
		}

		protected override void DecodeParameter() {
		}

	}

}
