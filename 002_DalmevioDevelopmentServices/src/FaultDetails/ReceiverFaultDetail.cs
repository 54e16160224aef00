/*
 * Represents an exception and each of its inner exceptions as nested serializable receiver
 * details, one level per exception.
 */
#region Namespaces

using System;
using System.Runtime.Serialization;

#endregion

namespace Dalmevio.Development.Services.FaultDetails
{
	[DataContract]
	public class ReceiverFaultDetail : FaultDetail
	{
		#region Variables Declaration

		protected ReceiverFaultDetail innerFaultDetail;

		#endregion

		#region Properties

		[DataMember]
		public ReceiverFaultDetail InnerFaultDetail
		{
			get { return this.innerFaultDetail; }
			set { this.innerFaultDetail = value; }
		}

		#endregion

		#region Constructors

		public ReceiverFaultDetail(Exception exception)
			: base(exception)
		{
			if (exception == null)
			{
				return;
			}

			// Each call goes one level deeper; a null InnerException yields a final detail with no
			// message, stack trace or inner detail, which ends the recursion.
			this.innerFaultDetail = new ReceiverFaultDetail(exception.InnerException);
		}

		#endregion
	}
}
