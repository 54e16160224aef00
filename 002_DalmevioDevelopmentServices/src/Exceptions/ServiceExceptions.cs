#region Namespaces

using System;

#endregion

namespace Dalmevio.Development.Services.Exceptions
{
	/// <summary>
	/// The service could not be reached (timeout, no endpoint); the original exception is the inner one.
	/// </summary>
	public class ServiceCommunicationException : Exception
	{
		public ServiceCommunicationException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}

	/// <summary>
	/// The service was reached and answered with a fault; the fault is the inner exception.
	/// </summary>
	public class ServiceExecutionException : Exception
	{
		public ServiceExecutionException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
