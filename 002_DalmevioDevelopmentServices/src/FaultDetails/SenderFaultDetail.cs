/*
 * Turns an exception and its inner-exception chain into nested serializable sender details, one
 * level for each exception.
 */
#region Namespaces

using System;
using System.Runtime.Serialization;

#endregion

namespace Dalmevio.Development.Services.FaultDetails
{
	[DataContract]
	public class SenderFaultDetail : FaultDetail
	{
		#region Variables Declaration

		protected SenderFaultDetail innerFaultDetail;

		#endregion

		#region Properties

		[DataMember]
		public SenderFaultDetail InnerFaultDetail
		{
			get { return this.innerFaultDetail; }
			set { this.innerFaultDetail = value; }
		}

		#endregion

		#region Constructors

		public SenderFaultDetail(Exception exception)
			: base(exception)
		{
			if (exception == null)
			{
				return;
			}

			// Recursion stops at the first null InnerException, which produces a last, empty
			// detail whose message, stack trace and inner detail are all null.
			this.innerFaultDetail = new SenderFaultDetail(exception.InnerException);
		}

		#endregion
	}
}
