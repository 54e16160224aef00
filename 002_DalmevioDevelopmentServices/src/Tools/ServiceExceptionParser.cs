/*
 * Maps service-call exceptions to the service's own types: timeouts and unreachable endpoints
 * become communication errors, faults become execution errors, and anything else is reported as
 * unexpected.
 */
#region Namespaces

using Dalmevio.Development.Services.Exceptions;
using Dalmevio.Development.Services.Properties;
using System;
using System.Net.Sockets;
using System.ServiceModel;

#endregion

namespace Dalmevio.Development.Services.Tools
{
	public class ServiceExceptionParser
	{
		#region Constructors

		/// <summary>
		/// The private constructor means the class is used only through its static method.
		/// </summary>
		private ServiceExceptionParser()
		{ 
		}

		#endregion

		#region Methods

		public static bool TryParse(Exception e, out Exception newException)
		{
			bool isExpected = true;
			String reason = String.Empty;

			if (e is TimeoutException)
			{
				newException = new Exceptions.ServiceCommunicationException(reason, e);
			}
			else if (e is EndpointNotFoundException)
			{
				newException = new Exceptions.ServiceCommunicationException(reason, e);
			}
			else if (e is FaultException)
			{
				newException = new ServiceExecutionException(e.Message, e);
			}
			else
			{
				// Unrecognised exceptions yield false and a null newException, which callers must
				// check before use.
				isExpected = false;
				newException = null;
			}

			return isExpected;
		}

		#endregion
	}
}
