/*
 * Reads a shapefile, or only its dBase attribute file, through SharpMap and fills a ShapeFileData
 * record by record. Headers come from the first record's table column captions, each record's
 * ItemArray becomes a data row, and shapefile loads also store each record's geometry. After the
 * loop, DataLoaded builds the header index so the result can be queried by name. Every 10000
 * records, starting at record 0, progress is logged and a full garbage collection is forced.
 */
namespace Dalmevio.Map.DataConverters {

    using SharpMap.Geometries;
    using System;
    using System.IO;
    using System.Text;

    public class ShapeFileRawDataLoader {
        /// <summary>
        /// The logger is named after the declaring type, found through reflection.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        private Encoding defaultEncoding;

        public ShapeFileRawDataLoader() {
        }

        public ShapeFileRawDataLoader(Encoding defaultEncoding) {
            this.defaultEncoding = defaultEncoding;
        }

        public ShapeFileData loadData(string fullPathName) {
            return this.loadData(new FileInfo(fullPathName));
        }

        public ShapeFileData loadData(FileInfo shapeFileInfo) {
            SharpMap.Data.Providers.ShapeFile shapeFile = new SharpMap.Data.Providers.ShapeFile(shapeFileInfo.FullName);
            // A null encoding leaves the reader's own encoding in place.
            if ( this.defaultEncoding != null ) {
                shapeFile.Encoding = this.defaultEncoding;
            }
            shapeFile.Open();

            // The feature count pre-sizes both lists and is also the loop bound.
            ShapeFileData shapeFileData = new ShapeFileData((int)shapeFile.GetFeatureCount());
            for ( uint i = 0; i < shapeFile.GetFeatureCount(); i++ ) {
                SharpMap.Data.FeatureDataRow feature = shapeFile.GetFeature(i);
                // Headers are taken once, from the first feature; with zero features, the header
                // list and the index stay empty.
                if ( i == 0 ) {
                    foreach ( System.Data.DataColumn dc in feature.Table.Columns ) {
                        shapeFileData.DataHeaders.Add(dc.Caption);
                    }
                }

                shapeFileData.Data.Add(feature.ItemArray);
                shapeFileData.Geometries.Add(feature.Geometry);

                if(i % 10000 == 0) {
                    log.Debug(i.ToString() + "/" + shapeFile.GetFeatureCount().ToString());

                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            shapeFileData.DataLoaded();

            // The file is closed only after DataLoaded, so an exception during the loop leaves it
            // open.
            shapeFile.Close();
            shapeFile = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            return shapeFileData;
        }

        public ShapeFileData loadDbfData(FileInfo dbfFileInfo) {
            SharpMap.Data.Providers.DbaseReader dbfFile = new SharpMap.Data.Providers.DbaseReader(dbfFileInfo.FullName);
            // Unlike loadData, this assigns the encoding even when it is null.
            dbfFile.Encoding = this.defaultEncoding;
            dbfFile.Open();

            ShapeFileData shapeFileData = new ShapeFileData((int)dbfFile.NumberOfRecords);
            for ( uint i = 0; i < dbfFile.NumberOfRecords; i++ ) {
                SharpMap.Data.FeatureDataRow feature = dbfFile.GetFeature(i, dbfFile.NewTable);
                if ( i == 0 ) {
                    foreach ( System.Data.DataColumn dc in feature.Table.Columns ) {
                        shapeFileData.DataHeaders.Add(dc.Caption);
                    }
                }

                // No geometries are stored, so Geometries stays empty, a case that SortUsingData
                // handles.
                shapeFileData.Data.Add(feature.ItemArray);

                if ( i % 10000 == 0 ) {
                    log.Debug(i.ToString() + "/" + dbfFile.NumberOfRecords.ToString());

                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            shapeFileData.DataLoaded();

            dbfFile.Close();

            return shapeFileData;
        }
    }
}
