/*
 * One schedule condition event with a type and an optional timestamp, both data members, plus a
 * link to a DbEventRec record. Data-contract serialization leaves that link out because it is not
 * marked DataMember. The two time methods convert the timestamp in place and keep null as null.
 * IsActive reports whether the linked record is still open.
 */
using System;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class ScheduleItemConditionEvent
	{
		public ScheduleItemConditionEvent() {
		}

		public ScheduleItemConditionEvent(ScheduleItemConditionEventTypes scheduleItemConditionEventType, DateTime? eventDateTime) {
			this.ScheduleItemConditionEventType	= scheduleItemConditionEventType;
			this.EventDateTime						= eventDateTime;
		}

		// Members
		private ComboType.DbEventRec dbEventRec;

		private ScheduleItemConditionEventTypes scheduleItemConditionEventType;

		private DateTime? eventDateTime = null;

		public ComboType.DbEventRec DbEventRec {
			get {
				return dbEventRec;
			}
			set {
				dbEventRec = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember]
		public ScheduleItemConditionEventTypes ScheduleItemConditionEventType {
			get {
				return this.scheduleItemConditionEventType;
			}
			set {
				this.scheduleItemConditionEventType = value;
			}
		}

		[System.Runtime.Serialization.DataMember]
		public DateTime? EventDateTime {
			get {
				return this.eventDateTime;
			}
			set {
				this.eventDateTime = value;
			}
		}

		// Methods
		public void ToUniversalTime() {
			// ToUniversalTime treats Unspecified values as local and returns Utc values unchanged.
			this.EventDateTime = (this.EventDateTime != null) ? this.EventDateTime.Value.ToUniversalTime() : (DateTime?) null;
		}

		public void ToLocalTime() {
			this.EventDateTime = (this.EventDateTime != null) ? this.EventDateTime.Value.ToLocalTime() : (DateTime?) null;
		}

		/// <summary>
		/// Active means a linked record whose StopRecId is 0; with no record the result is false.
		/// </summary>
		public bool IsActive() {
			if (this.DbEventRec != null && this.DbEventRec.StopRecId == 0) {
				return true;
			}
			return false;
		}

	}
}
