/*
 * Copies an exception's message and stack trace into a serializable data contract, which the
 * sender, receiver and login subclasses extend with a chain of inner details.
 */
#region Namespaces

using System;
using System.Runtime.Serialization;

#endregion

namespace Dalmevio.Development.Services.FaultDetails
{
	[DataContract]
	public class FaultDetail
	{
		#region Variable Declaration

		protected string message;
		protected string stackTrace;

		#endregion

		#region Properties

		[DataMember]
		public string Message
		{
			get { return this.message; }
			set { this.message = value; }
		}

		[DataMember]
		public string StackTrace
		{
			get { return this.stackTrace; }
			set { this.stackTrace = value; }
		}

		#endregion

		#region Constructors

		public FaultDetail(Exception exception)
		{
			// A null exception leaves both fields null instead of throwing, which lets the
			// subclasses pass a missing InnerException to this constructor.
			if (exception == null)
			{
				return;
			}

			this.message = exception.Message;
			this.stackTrace = exception.StackTrace;
		}

		#endregion
	}
}
