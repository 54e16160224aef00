/*
 * Turns SharpMap geometries into MapStruct objects, passing every coordinate through the
 * configured AbstractGeoSystemConverter. ConvertToMapStruct dispatches on the geometry type and
 * expands multi-part geometries into one output per part. It uses ConvertLineString and
 * ConvertPolygon to pack converted points into flat integer arrays. A polygon yields several
 * outputs: its exterior ring, then each of its interior rings.
 */
namespace Dalmevio.Map.DataConverters {
    using System.Collections.Generic;
    using SharpMap.Geometries;
    using Dalmevio.Map.Tools;
    using Dalmevio.Map.Tools.dataConverters.geoSystem;

    public class ShapeFileGeometryConverter {

        public AbstractGeoSystemConverter GeoSystemConverter {
            get;
            set;
        }

        /// <summary>
        /// With no argument, coordinates go through a WGS84ToComboGeoSystemConverter.
        /// </summary>
        public ShapeFileGeometryConverter() {
            this.GeoSystemConverter = new WGS84ToComboGeoSystemConverter();
        }

        public ShapeFileGeometryConverter(AbstractGeoSystemConverter geoSystemConverter) {
            this.GeoSystemConverter = geoSystemConverter;
        }

        /// <summary>
        /// Returns an empty list for null input and throws, carrying the geometry's text, for any
        /// type not handled below.
        /// </summary>
        public List<MapStruct> ConvertToMapStruct(Geometry shapeGeometry) {
            List<MapStruct> maps = new List<MapStruct>();

            if (shapeGeometry is Polygon) {
                maps.AddRange(this.ConvertPolygon((Polygon)shapeGeometry));
            } else if ( shapeGeometry is MultiPolygon ) {
                foreach ( Polygon polygon in ((MultiPolygon) shapeGeometry).Polygons ) {
                    maps.AddRange(this.ConvertPolygon(polygon));
                }
            } else if ( shapeGeometry is LineString ) {
                LineString polyLine = (LineString)shapeGeometry;
                maps.Add(this.ConvertLineString(polyLine));
            } else if ( shapeGeometry is MultiLineString ) {
                foreach ( LineString polyLine in ((MultiLineString)shapeGeometry).LineStrings ) {
                    maps.Add(this.ConvertLineString(polyLine));
                }
            } else if ( shapeGeometry is Point ) {
                Point point = (Point)shapeGeometry;
                // The converted point itself is the output, with no wrapping structure.
                maps.Add(this.GeoSystemConverter.Convert(point.X, point.Y));
            } else if (shapeGeometry != null) {
                throw new System.Exception(shapeGeometry.ToString());
            }

            return maps;
        }

        private MapStruct ConvertLineString(LineString lineString) {
            // Coordinates are interleaved as x,y, so a 3-point line gives six ints:
            // x0,y0,x1,y1,x2,y2.
            int[] linePoints = new int[2 * lineString.NumPoints];
            for ( int i = 0; i < lineString.NumPoints; i++ ) {
                MapPoint mapPnt = this.GeoSystemConverter.Convert(lineString.Point(i).X, lineString.Point(i).Y);
                linePoints[2 * i] = mapPnt.X;
                linePoints[2 * i + 1] = mapPnt.Y;
            }
            return new MapLine(linePoints);
        }

        /// <summary>
        /// Each ring becomes its own MapPolygon, with the exterior ring always first in the list.
        /// Interior rings differ from it only by Data1 being set to 1.
        /// </summary>
        private List<MapStruct> ConvertPolygon(Polygon polygon) {
            List<MapStruct> polygons = new List<MapStruct>();

            LinearRing extIntRing = polygon.ExteriorRing;
            int[] polPoints = new int[2 * extIntRing.NumPoints];
            for ( int i = 0; i < extIntRing.NumPoints; i++ ) {
                MapPoint mapPnt = this.GeoSystemConverter.Convert(extIntRing.Point(i).X, extIntRing.Point(i).Y);
                polPoints[2 * i] = mapPnt.X;
                polPoints[2 * i + 1] = mapPnt.Y;
            }
            polygons.Add(new MapPolygon(polPoints));

            // A polygon with no interior rings skips this loop and returns a single-element list.
            for ( int i = 0; i < polygon.NumInteriorRing; i++ ) {
                LinearRing intIntRing = polygon.InteriorRing(i);
                polPoints = new int[2 * intIntRing.NumPoints];
                for ( int j = 0; j < intIntRing.NumPoints; j++ ) {
                    MapPoint mapPnt = this.GeoSystemConverter.Convert(intIntRing.Point(j).X, intIntRing.Point(j).Y);
                    polPoints[2 * j] = mapPnt.X;
                    polPoints[2 * j + 1] = mapPnt.Y;
                }
                MapPolygon pol = new MapPolygon(polPoints);
                pol.Data1 = 1;
                polygons.Add(pol);
            }
            return polygons;
        }

    }
}
