/*
 * Bundles what FaultParser.Parse learns about a failure: its category, a display message, the
 * exception it started from and, when the inner exception was a FaultException, that fault.
 */
#region Namespaces

using System;
using System.ServiceModel;

#endregion

namespace Dalmevio.Development.Services.Tools
{
	public class ExceptionDescription
	{
		#region Variables Declaration

		private ErrorType errorType;
		private System.Exception originalException;
		/// <summary>
		/// Parse sets this only when the inner exception is a FaultException; otherwise it stays
		/// null.
		/// </summary>
		private FaultException innerFaultException;
		private string message;

		#endregion

		#region Properties

		public Dalmevio.Development.Services.Tools.ErrorType ErrorType
		{
			get { return errorType; }
			set { errorType = value; }
		}

		public string Message
		{
			get { return message; }
			set { message = value; }
		}

		public System.Exception OriginalException
		{
			get { return originalException; }
			set { originalException = value; }
		}

		public System.ServiceModel.FaultException InnerFaultException
		{
			get { return innerFaultException; }
			set { innerFaultException = value; }
		}

		#endregion
	}
}
