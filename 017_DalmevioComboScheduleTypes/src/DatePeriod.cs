using System;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public class DatePeriod
	{
		public DatePeriod(DateTime from, DateTime to) {
			From = from;
			To = to;
		}

		[DataMember]
		public DateTime From { get; set; }

		[DataMember]
		public DateTime To { get; set; }
	}
}
