/*
 * Condition on binary sensor inputs that holds a 64-bit mask. The mask is stored in Parameter as
 * hex text with its byte pairs in reverse order, and SensorMaskAsString and Parse convert between
 * the two forms. Construction decodes Parameter; a failure is logged and the mask keeps its
 * default of zero. Check returns true when any bit of the record's SensorBin is also set in the
 * mask.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using Dalmevio.Combo.ComboType;
using log4net;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public class SensorBinScheduleItemCondition : ScheduleItemCondition
	{

		/// <summary>
		/// One logger is shared by all instances of this class.
		/// </summary>
		static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		long sensorMask;

		[DataMember]
		public long SensorMask {
			get {
				return sensorMask;
			}
			set {
				this.sensorMask = value;
				EncodeParameter();				
			}
		}

		protected override void EncodeParameter() {
			this.Parameter = SensorMaskAsString();
		}

		protected override void DecodeParameter() {
			try {
				// If this throws, sensorMask keeps its previous value, zero at construction, and
				// with zero Check returns false for every record.
				this.sensorMask = Parse(this.Parameter);
			}
			catch (Exception ex) {
				log.Error(ex.Message + ex.StackTrace);
			}
		}

		public SensorBinScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) : base(dbScheduleItemConditionData) {
			DecodeParameter();
		}
	
		public override ScheduleItemConditionTypes ConditionType {
			get {
				return ScheduleItemConditionTypes.SensorBin;
			}
		}

		public override bool Check(DbRecData dbRecData) {
			// With mask 0x05, a SensorBin of 0x04 gives true and 0x02 gives false.
			if ((dbRecData.SensorBin & this.sensorMask) == 0) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Pads to at least eight hex digits and to an even count, then reverses byte pairs; for
		/// example 0x1234 becomes "00001234" and then "34120000".
		/// </summary>
		public string SensorMaskAsString() {
			string mask = Convert.ToString(sensorMask, 16).ToUpper();
			// For 0x12345 the text "12345" has odd length, so it pads to the larger of 8 and 6,
			// giving "00012345"; reversing the pairs then gives "45230100".
			mask = mask.PadLeft(Math.Max(8, mask.Length + mask.Length % 2), '0');
			StringBuilder sb = new StringBuilder(mask.Length);
			for (int i = mask.Length - 1; i >= 0; i-=2) {
				sb.Append(mask[i-1]);
				sb.Append(mask[i]);				
			}
			return sb.ToString();
		}

		/// <summary>
		/// Inverse of SensorMaskAsString: "34120000" turns back into "00001234" and parses as
		/// 0x1234, and the pair loop needs an even length.
		/// </summary>
		public long Parse(string _sensorMask) {
			if (_sensorMask == null) {
				throw new ArgumentNullException("sensorMask");	
			}
			if (_sensorMask.Length > 32 || _sensorMask.Length % 2 != 0) {
				throw new ArgumentOutOfRangeException("sensorMask", "The length mapust be less then 32 and even !");
			}
			StringBuilder mask = new StringBuilder(_sensorMask.Length);
			for (int i = (_sensorMask.Length - 1); i >= 0; i-=2) {
				mask.Append(_sensorMask[i-1]);
				mask.Append(_sensorMask[i]);				
			}
			return Convert.ToInt64(mask.ToString(), 16);
		}
	}

}
