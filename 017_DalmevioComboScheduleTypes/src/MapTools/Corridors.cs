using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Dalmevio.Text;

namespace Dalmevio.Map.Tools
{
	/// <summary>
	/// A band of Width metres along a polyline axis (Points: x0,y0,x1,y1,... in map coordinates).
	/// Text form: "width:x0,y0,x1,y1,...".
	/// </summary>
	[Serializable]
	public class Corridor
	{
		/// <summary>Metres per millionth of a degree of latitude.</summary>
		public const double MetresPerUnit = 0.1113195;

		public Corridor(int width, int[] points) {
			Width = width;
			Points = points;
		}

		public int Width { get; private set; }

		public int[] Points { get; private set; }

		public static Corridor Parse(string text) {
			StringTokenizer tokenizer = new StringTokenizer(text, ":");
			int width = int.Parse(tokenizer.Next(), CultureInfo.InvariantCulture);
			string[] coords = tokenizer.Next().Split(',');
			if (coords.Length < 2 || coords.Length % 2 != 0) {
				throw new FormatException("A corridor needs x,y pairs: " + text);
			}
			int[] points = Array.ConvertAll(coords, c => int.Parse(c.Trim(), CultureInfo.InvariantCulture));
			return new Corridor(width, points);
		}

		public string AsString() {
			return Width.ToString(CultureInfo.InvariantCulture) + ":" + string.Join(",", Array.ConvertAll(Points, p => p.ToString(CultureInfo.InvariantCulture)));
		}

		/// <summary>
		/// Distance in metres from the point to the axis, on a plane laid at the point.
		/// </summary>
		public float DistanceTo(MapPoint point) {
			double kx = MetresPerUnit * Math.Cos(point.Y / 1000000.0 * Math.PI / 180.0);
			double best = double.MaxValue;
			for (int i = 0; i < Points.Length; i += 2) {
				double ax = (Points[i] - point.X) * kx, ay = (Points[i + 1] - point.Y) * MetresPerUnit;
				int j = Math.Min(i + 2, Points.Length - 2);
				double bx = (Points[j] - point.X) * kx, by = (Points[j + 1] - point.Y) * MetresPerUnit;
				double dx = bx - ax, dy = by - ay, len = dx * dx + dy * dy;
				double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, -(ax * dx + ay * dy) / len));
				best = Math.Min(best, Math.Sqrt((ax + t * dx) * (ax + t * dx) + (ay + t * dy) * (ay + t * dy)));
			}
			return (float) best;
		}
	}

	/// <summary>
	/// Corridors kept as text, one "width:x0,y0,..." per corridor, separated by '|'.
	/// </summary>
	[Serializable]
	public class CorridorCollection
	{
		private readonly List<Corridor> corridors = new List<Corridor>();

		public CorridorCollection(string text) {
			StringTokenizer tokenizer = new StringTokenizer(text, "|");
			for (string s = NextOrNull(tokenizer); s != null; s = NextOrNull(tokenizer)) {
				corridors.Add(Corridor.Parse(s));
			}
		}

		private static string NextOrNull(StringTokenizer tokenizer) {
			try {
				return tokenizer.Next();
			}
			catch (InvalidOperationException) {
				return null;
			}
		}

		public IList<Corridor> Corridors {
			get { return corridors; }
		}

		public string AsString() {
			return string.Join("|", corridors.ConvertAll(c => c.AsString()));
		}
	}

	/// <summary>
	/// Spatial index of corridors: each corridor's bounding box, widened by half its width, kept
	/// sorted by its west edge once ReorganizeTree has run, so that a query stops at the first box
	/// lying east of it.
	/// </summary>
	[Serializable]
	public class SpatialCorridorCollection
	{
		private class Entry
		{
			public Corridor Corridor;
			public int MinX, MinY, MaxX, MaxY;
		}

		private readonly List<Entry> entries = new List<Entry>();
		private bool organized = true;

		public int Count {
			get { return entries.Count; }
		}

		public void AddCorridors(List<Corridor> corridors) {
			foreach (Corridor corridor in corridors) {
				Entry e = new Entry { Corridor = corridor, MinX = int.MaxValue, MinY = int.MaxValue, MaxX = int.MinValue, MaxY = int.MinValue };
				for (int i = 0; i < corridor.Points.Length; i += 2) {
					e.MinX = Math.Min(e.MinX, corridor.Points[i]);
					e.MaxX = Math.Max(e.MaxX, corridor.Points[i]);
					e.MinY = Math.Min(e.MinY, corridor.Points[i + 1]);
					e.MaxY = Math.Max(e.MaxY, corridor.Points[i + 1]);
				}
				int dy = Units(corridor.Width / 2.0, 0), dx = Units(corridor.Width / 2.0, Math.Max(Math.Abs(e.MinY), Math.Abs(e.MaxY)));
				e.MinX -= dx; e.MaxX += dx; e.MinY -= dy; e.MaxY += dy;
				entries.Add(e);
			}
			organized = false;
		}

		public void ReorganizeTree() {
			entries.Sort((a, b) => a.MinX.CompareTo(b.MinX));
			organized = true;
		}

		/// <summary>
		/// Corridors whose band meets the circle, each with the distance (m) from the circle's
		/// centre to its axis.
		/// </summary>
		public Dictionary<Corridor, float> GetInteractingCorridors(MapCircle circle) {
			Dictionary<Corridor, float> result = new Dictionary<Corridor, float>();
			int dy = Units(circle.Radius, 0), dx = Units(circle.Radius, Math.Abs(circle.Center.Y) + dy);
			foreach (Entry e in entries) {
				if (organized && e.MinX > circle.Center.X + dx) {
					break;
				}
				if (e.MaxX < circle.Center.X - dx || e.MinX > circle.Center.X + dx || e.MaxY < circle.Center.Y - dy || e.MinY > circle.Center.Y + dy) {
					continue;
				}
				float distance = e.Corridor.DistanceTo(circle.Center);
				if (distance <= e.Corridor.Width / 2.0 + circle.Radius) {
					result[e.Corridor] = distance;
				}
			}
			return result;
		}

		/// <summary>
		/// Map units that cover the given metres east-west at the given latitude (or north-south
		/// when the latitude is 0), rounded up.
		/// </summary>
		private static int Units(double metres, int latitude) {
			double cos = Math.Max(0.01, Math.Cos(Math.Min(89.0, latitude / 1000000.0) * Math.PI / 180.0));
			return (int) Math.Ceiling(metres / Corridor.MetresPerUnit / cos) + 1;
		}
	}
}
