/*
 * Mirrors an exception and its chain of inner exceptions as nested serializable login details, one
 * level per exception.
 */
#region Namespaces

using System;
using System.Runtime.Serialization;

#endregion

namespace Dalmevio.Development.Services.FaultDetails
{
	[DataContract]
	public class LoginFaultDetail : FaultDetail
	{
		#region Variables Declaration

		protected LoginFaultDetail innerFaultDetail;

		#endregion

		#region Properties

		[DataMember]
		public LoginFaultDetail InnerFaultDetail
		{
			get { return this.innerFaultDetail; }
			set { this.innerFaultDetail = value; }
		}

		#endregion

		#region Constructors

		public LoginFaultDetail(Exception exception)
			: base(exception)
		{
			if (exception == null)
			{
				return;
			}

			// Recurses into InnerException; when that is null the nested detail is built empty and
			// the recursion stops, so every chain ends in a detail with null fields.
			this.innerFaultDetail = new LoginFaultDetail(exception.InnerException);
		}

		#endregion
	}
}
