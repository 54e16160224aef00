using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using Dalmevio.Combo.Device;
using Dalmevio.Combo.ComboType;
using Dalmevio.Text;
using Dalmevio.Development.Tools;

namespace Dalmevio.Combo.Device.ComboRecord
{
    /// <summary>
    /// Outgoing SMS 
    /// <br /><br />SMS messages that have been sent.
    /// <br /><br />This kind has neither device-relevant prior history nor follow-up records.
    /// <br />A follow-up record embedded in a record of this type is a copy.
    /// </summary>
    /// <remarks>This type of record is created from a static array of bytes that originally represents an entire stream.
    /// <br />When other types of records are removed, and then this type of record is to be created, 
    /// <br />the residual stream maintained in the holder must be revised for the preprocessed stream, 
    /// <br />because only bytes that contribute to creation of records are to be removed from the holder.
    /// <para /> See <see cref="Dalmevio.Combo.Device.ComboRecord.ComboRecord_1.CreateByteArray"/>, with: 
    /// <see cref="Dalmevio.Combo.Device.ComboRecord.ComboRecord_7.CreateDbRecData"/> and 
    /// <see cref="Dalmevio.Combo.Device.ComboRecord.ComboRecord_9.PreprocessSmsData_v1"/>.
    /// </remarks>
    public class ComboRecord_9 : ComboRecord_7
    {
        #region Initialization
        /// <summary>
        /// New <see cref="Dalmevio.Combo.Device.ComboRecord.ComboRecord_9"/>: Constructor for COMBO SMS Outgoing (SMS Sent)
        /// <br /><br />Creates a new record from a specified type of data structure of COMBO SMS data (SMS messages) and from a byte array.
        /// <br />See <see cref="Dalmevio.Combo.Device.ComboRecord.ComboRecord_7.#ctor()"/> for constructor details.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
       public ComboRecord_9() : base()
       {
       }
        #endregion

        #region Methods
        #region Public methods

        /// <summary>
        /// Create record and return data structure created from record byte data.
        /// <br />Returns data structure of type <see cref="Dalmevio.Combo.ComboType.DbRecData"/> that contains original record byte data and computed data.
        /// </summary>
        /// <param name="inputParams">Class (structure) of type <see cref="Dalmevio.Combo.Device.ComboRecord.CreateComboRecordParameters"/> to use 
        /// <br />as input to create data structure of type <see cref="Dalmevio.Combo.Device.ComboRecord.ComboRecord_9"/>.</param>
        /// <param name="outputParams">Class (structure) of type <see cref="Dalmevio.Combo.Device.ComboRecord.CreateComboRecordOutputParameters"/> 
        /// <br />to use as output for status details of creating data structure of type  <see cref="Dalmevio.Combo.Device.ComboRecord.ComboRecord_9"/>.</param>
        /// <returns>Data structure of type <see cref="Dalmevio.Combo.ComboType.DbRecData"/> that contains data of type <see cref="Dalmevio.Combo.Device.ComboRecord.ComboRecord_1"/>.
        /// </returns>
        /// <remarks>The input parameter contains the bytes to read and a variable which gets the number of read bytes (output).
        /// <br />Issuer record and follow-up records must be read within other records of this type, because this type of record 
        /// <br />is not imported from device itself and needs important preprocessing of stream, which cannot be done here.
        /// <br />Output parameters do not contain valuable information but work as additionals.</remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override DbRecData CreateDbRecData(CreateComboRecordParameters inputParams, CreateComboRecordOutputParameters outputParams)
        {
            int positionsOfPduId = 0;
            // Both locals are out targets of PreprocessSmsData_v1, so the callee must assign them
            // and these zero initializers are never read. totalBytes is stored in
            // inputParams.BytesRead only after the base call, so whatever count the base reading
            // leaves there is always replaced. The reported count therefore comes from
            // preprocessing the whole raw stream, not from the preprocessed buffer the base class
            // reads. This matters because the holder removes only bytes that contributed to
            // records. Moving that assignment above the base call would let the base overwrite it.
            // positionsOfPduId is received here but not read again in this method.
            int totalBytes = 0;
            // Preprocess stream
            inputParams.Data = PreprocessSmsData_v1(inputParams.Data, inputParams.Offset,
                new HashSet<int>() { 32, 40 }, new HashSet<int>() { 6 }, out totalBytes, out positionsOfPduId);
            // Create and get data structure for this record type by reading data stream from valid offset
            DbRecData dbRecData = base.CreateDbRecData(inputParams, outputParams);
            // Set total bytes read
            inputParams.BytesRead = totalBytes;
            // The type and state flags are set after the base call so they replace any values the
            // base gave the record. The type number is used as it stands.
            dbRecData.RecType = 4;
            // The three features are combined with bitwise OR into a single argument, so they are
            // activated together in one call. Dropping one from the expression leaves that feature
            // unset by this method.
            dbRecData.SetActiveRecStateFeature((RecStateFeatures.HasEmbReport | RecStateFeatures.HasMapping | RecStateFeatures.IsSmsDel));
            // Return available byte array
            return dbRecData;
        }

        /// <summary>
        /// Create byte array from data structure (adjust length also).
        /// <br />Returns array of bytes created from specified data structure.
        /// </summary>
        /// <returns>null: Writing data structure of type <see cref="Dalmevio.Combo.Device.ComboRecord.ComboRecord_1"/> is not supported.
        /// </returns>
        /// <remarks>Do not call this method because writes of data (<see cref="Dalmevio.Combo.ComboType.DbRecData"/>) of this kind of record type are not supported.</remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override byte[] CreateByteArray(DbRecData dbRecData)
        {
            // Return no data byte array on error
            return null;
        }

        #endregion Public methods
        #endregion Methods
    }
}
