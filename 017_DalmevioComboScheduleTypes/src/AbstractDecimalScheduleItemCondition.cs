/*
 * Holds a float range for subclasses that test one reading against it, keeping the two bounds and
 * the inherited Parameter text in step. Setting either bound re-encodes Parameter, and the
 * constructor decodes Parameter back into the fields, so both paths leave them matching.
 * Check(float) returns true when the value lies outside the inclusive range, and each subclass
 * chooses which reading to pass in.
 */
using System;
using System.Runtime.Serialization;
using Dalmevio.Combo.ComboType;
using Dalmevio.Text;

namespace Dalmevio.Combo.Schedule.Types
{
	[Serializable]
	[DataContract]
	public abstract class AbstractDecimalScheduleItemCondition : ScheduleItemCondition
	{
		// Members
		float minValue;	
		float maxValue;	

		[DataMember]
		public float MinValue {
			get {
				return minValue;
			}
			set {
				this.minValue = value;
				EncodeParameter();				
			}
		}

		[DataMember]
		public float MaxValue {
			get {
				return maxValue;
			}
			set {
				this.maxValue = value;
				EncodeParameter();				
			}
		}
	
		// Methods
		protected override void EncodeParameter() {
			// With bounds 10 and 20 this produces "10;20;", the layout DecodeParameter splits on
			// ";".
			this.Parameter = minValue + ";" + maxValue + ";";
		}

		protected override void DecodeParameter() {
			StringTokenizer tokenizer = new StringTokenizer(this.Parameter, ";");
			// Malformed or short text is ignored, so a bound keeps its default of zero or any
			// value already parsed before the failure.
			try {
				this.minValue = Single.Parse(tokenizer.Next());
				this.maxValue = Single.Parse(tokenizer.Next());
			}
			catch (Exception) { 
			}
		}

		// Constructors
		public AbstractDecimalScheduleItemCondition(DbScheduleItemConditionData dbScheduleItemConditionData) : base(dbScheduleItemConditionData) {
			DecodeParameter();
		}

		protected bool Check(float value) {
			// Both bounds are inclusive: with 10 to 20, an input of 20 gives false and 25 gives
			// true.
			if (value < this.MinValue || value > this.MaxValue) {
			    return true;
		  	}
		  	return false;
		}

	}

}
