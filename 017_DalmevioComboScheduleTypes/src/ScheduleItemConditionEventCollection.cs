/*
 * Wraps a list of condition events and answers the queries that point conditions make on it. Its
 * queries find the first active event or filter by one type or by a set of types. Each filter
 * returns a new list that holds the same event objects, in the stored order.
 */
using System;
using System.Collections.Generic;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class ScheduleItemConditionEventCollection
	{
		/// <summary>
		/// Stores the caller's list reference itself, so later changes on either side are seen by
		/// both.
		/// </summary>
		public ScheduleItemConditionEventCollection(List<ScheduleItemConditionEvent> scheduleItemConditionEventList) {
			this.ScheduleItemConditionEvents = scheduleItemConditionEventList;
		}

		// Members
		List<ScheduleItemConditionEvent> scheduleItemConditionEvents;

		[System.Runtime.Serialization.DataMember]
		public List<ScheduleItemConditionEvent> ScheduleItemConditionEvents {
			get {
				return this.scheduleItemConditionEvents;
			}
			set {
				this.scheduleItemConditionEvents = value;
			}
		}

		// Methods
		public void AddConditionEvent(ScheduleItemConditionEvent scheduleItemConditionEvent) {
			// Appends to that shared list, so the list passed to the constructor grows as well.
			this.ScheduleItemConditionEvents.Add(scheduleItemConditionEvent);
		}

		/// <summary>
		/// Returns the first event in list order whose IsActive is true, or null when the list is
		/// null or none is active.
		/// </summary>
		public ScheduleItemConditionEvent GetActiveConditionEvent() {
			if (this.ScheduleItemConditionEvents == null) {
				return null;
			}
			foreach (ScheduleItemConditionEvent enumerator in this.ScheduleItemConditionEvents) {
				if (enumerator.IsActive()) {
					return enumerator;
				}
			}
			return null;
		}

		/// <summary>
		/// Set lookup lets one pass collect several types, for example OnTime, Early and Late
		/// together.
		/// </summary>
		public List<ScheduleItemConditionEvent> GetConditionEvents(HashSet<ScheduleItemConditionEventTypes> eventTypes) {
			List<ScheduleItemConditionEvent> list = new List<ScheduleItemConditionEvent>();
			foreach (ScheduleItemConditionEvent enumerator in this.ScheduleItemConditionEvents) {
				if (eventTypes.Contains(enumerator.ScheduleItemConditionEventType)) {
					list.Add(enumerator);
				}
			}
			return list;
		}

		/// <summary>
		/// Single-type form of the filter above, comparing the type directly.
		/// </summary>
		public List<ScheduleItemConditionEvent> GetConditionEvents(ScheduleItemConditionEventTypes eventType) {
			List<ScheduleItemConditionEvent> list = new List<ScheduleItemConditionEvent>();
			foreach (ScheduleItemConditionEvent enumerator in this.ScheduleItemConditionEvents) {
				if (enumerator.ScheduleItemConditionEventType == eventType) {
					list.Add(enumerator);
				}
			}
			return list;
		}
	}
}
