using System;
using System.Runtime.Serialization;

namespace Dalmevio.Map.Tools
{
	/// <summary>
	/// Something drawn on the map, in the map's integer coordinates (longitude and latitude in
	/// millionths of a degree, see dataConverters.geoSystem). Data1 is a free tag for the user.
	/// </summary>
	[Serializable]
	[DataContract]
	[KnownType(typeof(MapPoint))]
	[KnownType(typeof(MapLine))]
	[KnownType(typeof(MapPolygon))]
	public abstract partial class MapStruct
	{
		[DataMember]
		public int Data1 { get; set; }
	}

	[Serializable]
	[DataContract]
	public partial class MapPoint : MapStruct
	{
		public MapPoint(int x, int y) {
			X = x;
			Y = y;
		}

		/// <summary>Longitude.</summary>
		[DataMember]
		public int X { get; set; }

		/// <summary>Latitude.</summary>
		[DataMember]
		public int Y { get; set; }
	}

	/// <summary>
	/// A polyline; Points holds x0,y0,x1,y1,...
	/// </summary>
	[Serializable]
	[DataContract]
	public partial class MapLine : MapStruct
	{
		public MapLine(int[] points) {
			Points = points;
		}

		[DataMember]
		public int[] Points { get; set; }
	}

	/// <summary>
	/// A closed ring; Points holds x0,y0,x1,y1,...
	/// </summary>
	[Serializable]
	[DataContract]
	public partial class MapPolygon : MapStruct
	{
		public MapPolygon(int[] points) {
			Points = points;
		}

		[DataMember]
		public int[] Points { get; set; }
	}

	/// <summary>
	/// A circle around a map point; the radius is in metres.
	/// </summary>
	public class MapCircle
	{
		public MapCircle(MapPoint center, int radius) {
			Center = center;
			Radius = radius;
		}

		public MapPoint Center { get; private set; }

		public int Radius { get; private set; }
	}
}
