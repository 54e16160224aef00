using System;
using System.Runtime.Serialization;
using Dalmevio.Combo.PointData.Data;
using Dalmevio.Map.Tools;

namespace Dalmevio.Combo.Schedule.Types
{
	/// <summary>
	/// The place a schedule item stops at: its point and the map structure (area) drawn for it,
	/// which is set once the point's area is known.
	/// </summary>
	[Serializable]
	[DataContract]
	public class ScheduleItemStation
	{
		public ScheduleItemStation(ComboPoint point) {
			Point = point;
		}

		[DataMember]
		public ComboPoint Point { get; set; }

		[DataMember]
		public MapStruct MapStruct { get; set; }
	}
}
