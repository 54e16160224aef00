/*
 * Models one stop of a schedule as a point with a station and a list of conditions. Arrival and
 * departure questions are answered by finding the arrival or departure condition in that list and
 * asking its event collection. Every typed accessor goes through GetScheduleItemCondition, which
 * scans the list in order and returns the first entry whose runtime type is the requested type or
 * derives from it. Time windows for arrival and departure are computed by Dates, given the
 * previous item's actual time and dates. ToLocalTime and ToUniversalTime convert Dates and every
 * event in one pass, so the item stays in a single time base.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Dalmevio.Combo.PointData.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using Dalmevio.Map.Tools;
using Dalmevio.Combo.Rules.Types;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public class ScheduleItem : DbScheduleItemData
	{
		/// <summary>
		/// Searched linearly by type, and the single-result lookups return the first match, so the
		/// order of entries decides which condition wins when several match.
		/// </summary>
		private List<ScheduleItemCondition> mScheduleItemConditions;
		private ScheduleItemStation mStation;
		/// <summary>
		/// Backs IsFirst; it is not marked DataMember, so the data-contract serializer does not
		/// carry this flag.
		/// </summary>
		private Boolean mIsCurrentInfoPosition = false;

		[DataMember]
		public List<ScheduleItemCondition> ScheduleItemConditions
		{
			get { return mScheduleItemConditions; }
			set { mScheduleItemConditions = value; }
		}

		[DataMember]
		public ScheduleItemStation Station
		{
			get { return mStation; }
			set { mStation = value; }
		}

		public ScheduleItem()
			: base()
		{
			// Started empty so the type lookups and time conversions can iterate it before any
			// condition is added; Station stays null here, which keeps IsValid false until a
			// station is set.
			ScheduleItemConditions = new List<ScheduleItemCondition>();
		}

		public ScheduleItem(ComboPoint item)
			: this()
		{
			// Copies the point id and builds the station from the same point.
			this.PointId = item.PointId;
			Station = new ScheduleItemStation(item);
		}

		public Boolean IsFirst
		{
			get { return mIsCurrentInfoPosition; }
			set { mIsCurrentInfoPosition = value; }
		}

		/// <summary>
		/// The status methods below dereference the arrival or departure condition directly, so
		/// that condition must be in the list; when it is absent the accessor returns null and the
		/// call throws NullReferenceException.
		/// </summary>
		public Boolean IsArrived()
		{
			return ArrivalScheduleItemCondition.IsFinished();
		}

		public Boolean IsDepartured()
		{
			return DepartureScheduleItemCondition.IsFinished();
		}

		public Boolean IsFuture
		{
			// Counts events of any type, so the first arrival event of any kind ends the future
			// state.
			get { return ArrivalScheduleItemCondition.EventCollection.ScheduleItemConditionEvents.Count == 0; }
		}

		public Boolean IsArrivalMissing()
		{
			return ArrivalScheduleItemCondition.IsMissing();
		}

		public Boolean IsDepartureMissing()
		{
			return DepartureScheduleItemCondition.IsMissing();
		}

		public Boolean IsArrivalSkipped()
		{
			return ArrivalScheduleItemCondition.IsSkipped();
		}

		public Boolean IsDepartureSkipped()
		{
			return DepartureScheduleItemCondition.IsSkipped();
		}

		public Boolean IsArrivalOnTime()
		{
			return ArrivalScheduleItemCondition.IsOnTime();
		}

		public Boolean IsDepartureOnTime()
		{
			return DepartureScheduleItemCondition.IsOnTime();
		}

		public Boolean IsArrivalEarly()
		{
			return ArrivalScheduleItemCondition.IsEarly();
		}

		public Boolean IsDepartureEarly()
		{
			return DepartureScheduleItemCondition.IsEarly();
		}

		public void AddArrivalEvent(ScheduleItemConditionEvent scheduleItemConditionEvent)
		{
			ArrivalScheduleItemCondition.AddEvent(scheduleItemConditionEvent);
		}

		public void AddDepartureEvent(ScheduleItemConditionEvent scheduleItemConditionEvent)
		{
			DepartureScheduleItemCondition.AddEvent(scheduleItemConditionEvent);
		}

		public ScheduleItemConditionEvent CurrentInfoArrivalEvent
		{
			get { return ArrivalScheduleItemCondition.GetCurrentInfoEvent(); }
		}

		public ScheduleItemConditionEvent CurrentInfoDepartureEvent
		{
			get { return DepartureScheduleItemCondition.GetCurrentInfoEvent(); }
		}

		public ScheduleItemConditionEvent ActuallArrivalEvent
		{
			// Gives the same result as GetActuallArrivalEvent; the departure pair below mirrors
			// this.
			get { return ArrivalScheduleItemCondition.GetActuallFinishedEvent(); }
		}

		public ScheduleItemConditionEvent ActuallDepartureEvent
		{
			get { return DepartureScheduleItemCondition.GetActuallFinishedEvent(); }
		}

		public ScheduleItemConditionEvent GetActuallArrivalEvent()
		{
			return ArrivalScheduleItemCondition.GetActuallFinishedEvent();
		}

		public ScheduleItemConditionEvent GetActuallDepartureEvent()
		{
			return DepartureScheduleItemCondition.GetActuallFinishedEvent();
		}

		/// <summary>
		/// The arrival events of the given types, in collection order.
		/// </summary>
		public ScheduleItemConditionEventCollection GetArrivalEvents(HashSet<ScheduleItemConditionEventTypes> eventTypes)
		{
			return new ScheduleItemConditionEventCollection(ArrivalScheduleItemCondition.EventCollection.GetConditionEvents(eventTypes));
		}

		public ScheduleItemConditionEvent GetArrivalEvent(ScheduleItemConditionEventTypes eventType)
		{
			// Only the first matching event in collection order is returned, and null when nothing
			// matches.
			List<ScheduleItemConditionEvent> events = ArrivalScheduleItemCondition.EventCollection.GetConditionEvents(eventType);
			if (events.Count > 0)
			{
				return events[0];
			}
			return null;
		}

		public ScheduleItemConditionEvent GetDepartureEvent(ScheduleItemConditionEventTypes eventType)
		{
			List<ScheduleItemConditionEvent> events = DepartureScheduleItemCondition.EventCollection.GetConditionEvents(eventType);
			if (events.Count > 0)
			{
				return events[0];
			}
			return null;
		}

		public CorridorScheduleItemCondition CorridorScheduleItemCondition
		{
			// Each typed accessor returns null when no condition of that type is present; an
			// instance of a derived type also matches.
			get { return (CorridorScheduleItemCondition)GetScheduleItemCondition(typeof(CorridorScheduleItemCondition)); }
		}

		public SpeedScheduleItemCondition SpeedScheduleItemCondition
		{
			get { return (SpeedScheduleItemCondition)GetScheduleItemCondition(typeof(SpeedScheduleItemCondition)); }
		}

		public SensorBinScheduleItemCondition SensorBinScheduleItemCondition
		{
			get { return (SensorBinScheduleItemCondition)GetScheduleItemCondition(typeof(SensorBinScheduleItemCondition)); }
		}

		public ArrivalScheduleItemCondition ArrivalScheduleItemCondition
		{
			get { return (ArrivalScheduleItemCondition)GetScheduleItemCondition(typeof(ArrivalScheduleItemCondition)); }
		}

		public DepartureScheduleItemCondition DepartureScheduleItemCondition
		{
			get { return (DepartureScheduleItemCondition)GetScheduleItemCondition(typeof(DepartureScheduleItemCondition)); }
		}

		public Boolean IsValid()
		{
			// Station, its MapStruct and both arrival and departure conditions are required before
			// any date check is made.
			if (Station != null && Station.MapStruct != null && ArrivalScheduleItemCondition != null && DepartureScheduleItemCondition != null)
			{

				// For example, arrival 10:00 and departure 10:15 is valid; equal times, or a
				// missing date, fall through to the travel-time test.
				if (this.Dates.ArrivalDate != null && this.Dates.DepartureDate != null && this.Dates.ArrivalDate < this.Dates.DepartureDate) 
					return true;

				// Fallback for items without an ordered pair of dates: arrival and departure both
				// 10:00 with 5 minutes of travel time is valid, while zero or null travel time
				// makes the item invalid.
				if (this.Dates.TravelTimeToNextItem != null && this.Dates.TravelTimeToNextItem > TimeSpan.Zero) 
					return true;

				return false;
			}
			return false;
		}

		public ScheduleItemCondition GetScheduleItemCondition(Type scheduleItemConditionType)
		{
			// Returns on the first instance found, so later conditions of the same type are
			// ignored here.
			foreach (ScheduleItemCondition scheduleItemCondition in this.ScheduleItemConditions)
			{
				if (scheduleItemConditionType.IsInstanceOfType(scheduleItemCondition))
				{
					return scheduleItemCondition;
				}
			}
			return null;
		}

		public List<ScheduleItemCondition> GetScheduleItemConditions(Type scheduleItemConditionType)
		{
			// Collects every matching condition in list order; the result is empty, not null, when
			// none match.
			List<ScheduleItemCondition> scheduleItemConditions = new List<ScheduleItemCondition>();
			foreach (ScheduleItemCondition scheduleItemCondition in this.ScheduleItemConditions)
			{
				if (scheduleItemConditionType.IsInstanceOfType(scheduleItemCondition))
				{
					scheduleItemConditions.Add(scheduleItemCondition);
				}
			}
			return scheduleItemConditions;
		}

		public Boolean HasScheduleItemConditions(Type scheduleItemConditionType)
		{
			foreach (ScheduleItemCondition scheduleItemCondition in this.ScheduleItemConditions)
			{
				if (scheduleItemConditionType.IsInstanceOfType(scheduleItemCondition))
				{
					return true;
				}
			}
			return false;
		}

		public DatePeriod GetDepartureDatePeriod(DateTime? prevActuallArivalDate, ScheduleItemDates prevDates)
		{
			// Both bounds come from Dates using the previous item's actual arrival and dates; if
			// either bound is null, no period is built and null is returned.
			DateTime? departureDateFrom = GetDepartureDateFrom(prevActuallArivalDate, prevDates);
			DateTime? departureDateTo = GetDepartureDateTo(prevActuallArivalDate, prevDates);
			if (departureDateFrom == null || departureDateTo == null)
			{
				return null;
			}
			return new DatePeriod(departureDateFrom.Value, departureDateTo.Value);
		}

		public DateTime? GetDepartureDateFrom(DateTime? prevActuallArivalDate, ScheduleItemDates prevDates)
		{
			return Dates.GetDepartureDateFrom(prevActuallArivalDate, prevDates);
		}

		public DateTime? GetDepartureDateTo(DateTime? prevActuallArivalDate, ScheduleItemDates prevDates)
		{
			return Dates.GetDepartureDateTo(prevActuallArivalDate, prevDates);
		}

		public DatePeriod GetArrivalDatePeriod(DateTime? prevActuallDepartureDate, ScheduleItemDates prevDates)
		{
			// Same rule as the departure period, here driven by the previous item's actual
			// departure date.
			var arrivalDateFrom = GetArrivalDateFrom(prevActuallDepartureDate, prevDates);
			var arrivalDateTo = GetArrivalDateTo(prevActuallDepartureDate, prevDates);
			if (arrivalDateFrom == null || arrivalDateTo == null)
			{
				return null;
			}
			return new DatePeriod(arrivalDateFrom.Value, arrivalDateTo.Value);
		}

		public DateTime? GetArrivalDateFrom(DateTime? prevActuallDepartureDate, ScheduleItemDates prevDates)
		{
			return Dates.GetArrivalDateFrom(prevActuallDepartureDate, prevDates);
		}

		public DateTime? GetArrivalDateTo(DateTime? prevActuallDepartureDate, ScheduleItemDates prevDates)
		{
			return Dates.GetArrivalDateTo(prevActuallDepartureDate, prevDates);
		}

		public void ToLocalTime()
		{
			Dates.ToLocalTime();
			// Every event of every condition is converted along with Dates, so comparisons between
			// schedule dates and event times stay in one time base.
			foreach (ScheduleItemCondition scheduleItemCondition in this.ScheduleItemConditions)
			{
				// Conditions without an event collection are skipped instead of failing.
				if (scheduleItemCondition.EventCollection != null)
				{
					foreach (ScheduleItemConditionEvent scheduleItemConditionEvent in scheduleItemCondition.EventCollection.ScheduleItemConditionEvents)
					{
						scheduleItemConditionEvent.ToLocalTime();
					}
				}
			}
		}

		public void ToUniversalTime()
		{
			// Mirrors ToLocalTime, converting Dates and all events back to universal time.
			Dates.ToUniversalTime();
			foreach (ScheduleItemCondition scheduleItemCondition in this.ScheduleItemConditions)
			{
				if (scheduleItemCondition.EventCollection != null)
				{
					foreach (ScheduleItemConditionEvent scheduleItemConditionEvent in scheduleItemCondition.EventCollection.ScheduleItemConditionEvents)
					{
						scheduleItemConditionEvent.ToUniversalTime();
					}
				}
			}
		}
	}
}
