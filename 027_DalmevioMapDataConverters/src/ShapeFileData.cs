/*
 * Holds an attribute table loaded from a shapefile or dBase file, together with its geometries:
 * row i of the data list pairs with geometry i when geometries exist. A loader fills the header,
 * data and geometry lists through the exposed properties, then calls DataLoaded, which builds an
 * upper-cased name-to-column index. The name lookups, the typed getters, HasHeader and
 * SortUsingData all depend on that index, so DataLoaded must run first. Lookups ignore case
 * because both the stored keys and the queried names are upper-cased. SortUsingData reorders rows
 * and geometries together, so the pairing by index survives a sort.
 */
namespace Dalmevio.Map.DataConverters {
    using System.Collections.Generic;
    using SharpMap.Geometries;
    using System.Text;
    using System;

    public class ShapeFileData {

        private List<string> dataHeaders = null;
        /// <summary>
        /// Stays null until DataLoaded runs; it maps each upper-cased header to that column's
        /// position in every row array.
        /// </summary>
        private Dictionary<string,int> headerName2HeaderIndex = null;
        /// <summary>
        /// One object array per feature, with values in DataHeaders order; the typed getters read a
        /// DBNull value back as null.
        /// </summary>
        private List<object[]> data = null;
        private List<Geometry> geometries = null;

        /// <summary>
        /// Pre-sizes the data and geometry lists to the expected feature count, so loading does not
        /// regrow them.
        /// </summary>
        public ShapeFileData(int geoCapacity) {
            this.dataHeaders = new List<string>();
            this.data = new List<object[]>(geoCapacity);
            this.geometries = new List<Geometry>(geoCapacity);
        }

        public ShapeFileData() {
            this.dataHeaders = new List<string>();
            this.data = new List<object[]>();
            this.geometries = new List<Geometry>();
        }

        public void DataLoaded() {
            // The index is rebuilt from scratch on each call, so calling again picks up headers
            // added later. Two headers that differ only in case make Add throw ArgumentException.
            this.headerName2HeaderIndex = new Dictionary<string,int>();
            for(int i = 0; i < this.dataHeaders.Count; i++) {
                this.headerName2HeaderIndex.Add(this.dataHeaders[i].ToUpper(), i);
            }
        }

        public string GetDataConvertedToString(int objNum) {
            StringBuilder dataString = new StringBuilder("");
            // Builds "NAME:value " pairs, each followed by a space, in dictionary enumeration
            // order, e.g. "NAME:Oslo POP:700 ".
            foreach ( KeyValuePair<string,int> kvp in this.headerName2HeaderIndex ) {
                dataString.Append(kvp.Key + ":" + data[objNum][kvp.Value] + " ");
            }
            return dataString.ToString();
        }

        public String GetDataConvertedToString(int objNum, String dataHeaderName) {
            // A name that is not in the index makes the dictionary indexer throw
            // KeyNotFoundException, here and in the typed getters.
            int headerIndex = this.headerName2HeaderIndex[dataHeaderName.ToUpper()];
            return this.data[objNum][headerIndex].ToString();
        }


        public string GetDataAsString(int objNum, string dataHeaderName) {
            int headerIndex = this.headerName2HeaderIndex[dataHeaderName.ToUpper()];
            // A DBNull field returns null, and the numeric getters below follow the same pattern.
            if ( this.data[objNum][headerIndex] is DBNull ) {
                return null;
            } else {
                // This unboxing cast, like those in the getters below, needs the stored value to
                // be exactly that type. For example, a boxed int read through GetDataAsInt64
                // throws InvalidCastException rather than widening.
                return (string)this.data[objNum][headerIndex];
            }
        }

        public double? GetDataAsDouble(int objNum, string dataHeaderName) {
            int headerIndex = this.headerName2HeaderIndex[dataHeaderName.ToUpper()];
            if ( this.data[objNum][headerIndex] is DBNull ) {
                return null;
            } else {
                return (double)this.data[objNum][headerIndex];
            }
        }

        public long? GetDataAsInt64(int objNum, string dataHeaderName) {
            int headerIndex = this.headerName2HeaderIndex[dataHeaderName.ToUpper()];
            if ( this.data[objNum][headerIndex] is DBNull ) {
                return null;
            } else {
                return (long)this.data[objNum][headerIndex];
            }
        }

        public int? GetDataAsInt32(int objNum, string dataHeaderName) {
            int headerIndex = this.headerName2HeaderIndex[dataHeaderName.ToUpper()];
            if ( this.data[objNum][headerIndex] is DBNull ) {
                return null;
            } else {
                return (int)this.data[objNum][headerIndex];
            }
        }

        public short? GetDataAsInt16(int objNum, string dataHeaderName) {
            int headerIndex = this.headerName2HeaderIndex[dataHeaderName.ToUpper()];
            if ( this.data[objNum][headerIndex] is DBNull ) {
                return null;
            } else {
                return (short)this.data[objNum][headerIndex];
            }
        }

        public bool HasHeader(string dataHeaderName) {
            // FindDataHeaderIndex upper-cases the name again, so this ToUpper does not change the
            // result.
            int headerIndex = this.FindDataHeaderIndex(dataHeaderName.ToUpper());
            return headerIndex != -1;
        }

        /// <summary>
        /// Returns -1 when the name is absent, where the getters throw.
        /// </summary>
        public int FindDataHeaderIndex(string dataHeaderName) {
            if ( !this.headerName2HeaderIndex.ContainsKey(dataHeaderName.ToUpper()) ) {
                return -1;
            } else {
                return this.headerName2HeaderIndex[dataHeaderName.ToUpper()];
            }
        }

        /// <summary>
        /// Returns the live list held in the field; loaders append headers to it before calling
        /// DataLoaded.
        /// </summary>
        public List<string> DataHeaders {
            get {
                return this.dataHeaders;
            }
        }
        
        public List<object[]> Data {
            get {
                return this.data;
            }
        }
        
        public List<Geometry> Geometries {
            get {
                return this.geometries;
            }
        }

        /// <summary>
        /// Writes one line of headers, then one line per row, each value followed by a semicolon,
        /// e.g. "ID;NAME;\n1;Oslo;\n", and ends with a blank line.
        /// </summary>
        public override string ToString() {
            string info = "";
            for(int i = 0; i < this.DataHeaders.Count; i++) {
                info += this.DataHeaders[i] + ";";
            }
            info += "\n";
            for(int i = 0; i < this.Data.Count; i++) {
                for(int j = 0; j < this.Data[i].Length; j++)
                    info += this.Data[i][j] + ";";
                info += "\n";
            }
            info += "\n";
            return info;
        }

        /// <summary>
        /// Sorts rows by several fields in priority order; ascModes[i] chooses ascending order for
        /// field i, so ascModes needs at least as many entries as dataFieldNames.
        /// </summary>
        public void SortUsingData(string[] dataFieldNames, bool[] ascModes) {
            // make the names be always in UPPER
            for(int i = 0; i < dataFieldNames.Length; i++) {
                // This overwrites the caller's array entries with the upper-cased names.
                dataFieldNames[i] = dataFieldNames[i].ToUpper();
            }
            // check all dataFieldNames
            foreach ( string name in dataFieldNames ) {
                if ( !this.headerName2HeaderIndex.ContainsKey(name) ) {
                    // A single unknown name leaves the data unsorted, with no error raised.
                    return;
                }
            }

            int[] dataFieldIndexes = new int[dataFieldNames.Length];
            for ( int i = 0; i < dataFieldNames.Length; i++ ) {
                dataFieldIndexes[i] = headerName2HeaderIndex[dataFieldNames[i]];
            }

            // Sorts row numbers instead of rows, so one permutation can then be applied to both
            // rows and geometries.
            List<int> objNumbers = new List<int>(this.data.Count);
            for ( int i = 0; i < this.data.Count; i++ ) {
                objNumbers.Add(i);
            }

            objNumbers.Sort(delegate(int objNum1, int objNum2)
            {
                // Fields are compared in order, and the first nonzero result decides; a descending
                // field swaps the operands. E.g. sorting by CITY ascending and POP descending,
                // rows (A,5) and (A,9) tie on CITY, then POP compares 9 with 5, so (A,9) comes
                // first. Every compared value is cast to IComparable.
                int res = 0;
                for ( int i = 0; i < dataFieldIndexes.Length; i++ ) {
                    res = 0;
                    if ( ascModes[i] ) {
                        res = ((IComparable)this.data[objNum1][dataFieldIndexes[i]]).CompareTo((IComparable)this.data[objNum2][dataFieldIndexes[i]]);
                    } else {
                        res = ((IComparable)this.data[objNum2][dataFieldIndexes[i]]).CompareTo((IComparable)this.data[objNum1][dataFieldIndexes[i]]);
                    }
                    if ( res != 0 ) {
                        break;
                    }
                }
                return res;
            });

            List<object[]> newData = new List<object[]>();
            List<Geometry> newGeometries = new List<Geometry>();
            for(int i = 0; i < objNumbers.Count; i++) {
                newData.Add(this.data[objNumbers[i]]);
                // Data-only loads leave Geometries empty, so the geometry list is rebuilt only
                // when it has entries.
                if(this.geometries.Count > 0) {
                    newGeometries.Add(this.geometries[objNumbers[i]]);
                }
            }
            // Both lists are replaced by new ones, so lists obtained earlier from Data or
            // Geometries keep the old order.
            this.data = newData;
            this.geometries = newGeometries;
        }

    }
}
