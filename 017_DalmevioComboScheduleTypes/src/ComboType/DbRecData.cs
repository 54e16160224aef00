using System;

namespace Dalmevio.Combo.ComboType
{
	/// <summary>
	/// State flags of a device record; each set flag marks something the record shows.
	/// </summary>
	[Flags]
	public enum RecStateFeatures : long
	{
		InfoBit1 = 1 << 0,
		InfoBit2 = 1 << 1,
		SensorAnalog1 = 1 << 2,
		SensorAnalog2 = 1 << 3,
		SensorDigital1 = 1 << 4,
		SensorDigital2 = 1 << 5,
		SensorState1 = 1 << 6,
		SensorState2 = 1 << 7,
		SensorState3 = 1 << 8
	}

	/// <summary>
	/// One decoded device record: GPS position in the map's integer coordinates (see
	/// Dalmevio.Map.Tools.dataConverters.geoSystem), GPS accuracy (m) and speed, sensor values and
	/// the record's state flags.
	/// </summary>
	[Serializable]
	public partial class DbRecData
	{
		public int GpsLongitude { get; set; }
		public int GpsLatitude { get; set; }
		public float GpsAccuracy { get; set; }
		public float GpsSpeed { get; set; }
		public float SensorRota { get; set; }
		public float SensorTemp1 { get; set; }
		public long SensorBin { get; set; }
		public RecStateFeatures RecState { get; set; }

		public void SetActiveRecStateFeature(RecStateFeatures feature) {
			RecState |= feature;
		}
	}

	/// <summary>
	/// An event record; StopRecId is the record that ended the event, 0 while it lasts.
	/// </summary>
	[Serializable]
	public class DbEventRec
	{
		public long StopRecId { get; set; }
	}
}
