using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.Schedule.Types
{
	/// <summary>
	/// A schedule item as stored in the database: the point it stops at and its planned dates.
	/// </summary>
	[Serializable]
	[DataContract]
	public class DbScheduleItemData
	{
		public DbScheduleItemData() {
			Dates = new ScheduleItemDates();
		}

		[DataMember]
		public int PointId { get; set; }

		[DataMember]
		public ScheduleItemDates Dates { get; set; }
	}
}
