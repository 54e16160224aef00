using System;

namespace Dalmevio.Map.Tools.dataConverters.geoSystem
{
	/// <summary>
	/// Turns coordinates of some geo system into the map's integer coordinates.
	/// </summary>
	public abstract class AbstractGeoSystemConverter
	{
		public abstract MapPoint Convert(double x, double y);
	}

	/// <summary>
	/// WGS84 degrees (x = longitude, y = latitude) to the map's integer coordinates: millionths of
	/// a degree, rounded.
	/// </summary>
	public class WGS84ToComboGeoSystemConverter : AbstractGeoSystemConverter
	{
		public const double Scale = 1000000.0;

		public override MapPoint Convert(double x, double y) {
			return new MapPoint((int) Math.Round(x * Scale), (int) Math.Round(y * Scale));
		}
	}
}
