using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.Schedule.Types
{
	/// <summary>
	/// Planned dates of a schedule item: fixed arrival/departure dates, or the travel time from
	/// this item to the next one when the next item's arrival is planned relative to departure.
	/// </summary>
	/// <remarks>
	/// Windows: arrival is expected from the departure at the previous item (the actual one when
	/// known, else the planned one) up to the planned arrival, which is ArrivalDate or, without it,
	/// that departure plus the previous item's TravelTimeToNextItem. Departure is expected from
	/// the arrival (actual when known, else planned) up to DepartureDate.
	/// </remarks>
	[Serializable]
	[DataContract]
	public class ScheduleItemDates
	{
		[DataMember]
		public DateTime? ArrivalDate { get; set; }

		[DataMember]
		public DateTime? DepartureDate { get; set; }

		[DataMember]
		public TimeSpan? TravelTimeToNextItem { get; set; }

		public DateTime? GetArrivalDateFrom(DateTime? prevActuallDepartureDate, ScheduleItemDates prevDates) {
			if (prevActuallDepartureDate != null) {
				return prevActuallDepartureDate;
			}
			return (prevDates != null) ? prevDates.DepartureDate : null;
		}

		public DateTime? GetArrivalDateTo(DateTime? prevActuallDepartureDate, ScheduleItemDates prevDates) {
			if (ArrivalDate != null) {
				return ArrivalDate;
			}
			DateTime? from = GetArrivalDateFrom(prevActuallDepartureDate, prevDates);
			if (from == null || prevDates == null || prevDates.TravelTimeToNextItem == null) {
				return null;
			}
			return from.Value + prevDates.TravelTimeToNextItem.Value;
		}

		public DateTime? GetDepartureDateFrom(DateTime? prevActuallArivalDate, ScheduleItemDates prevDates) {
			return prevActuallArivalDate ?? ArrivalDate;
		}

		public DateTime? GetDepartureDateTo(DateTime? prevActuallArivalDate, ScheduleItemDates prevDates) {
			return DepartureDate;
		}

		public void ToLocalTime() {
			ArrivalDate = (ArrivalDate != null) ? ArrivalDate.Value.ToLocalTime() : (DateTime?) null;
			DepartureDate = (DepartureDate != null) ? DepartureDate.Value.ToLocalTime() : (DateTime?) null;
		}

		public void ToUniversalTime() {
			ArrivalDate = (ArrivalDate != null) ? ArrivalDate.Value.ToUniversalTime() : (DateTime?) null;
			DepartureDate = (DepartureDate != null) ? DepartureDate.Value.ToUniversalTime() : (DateTime?) null;
		}
	}
}
