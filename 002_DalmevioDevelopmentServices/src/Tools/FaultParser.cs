/*
 * Turns a caught exception into an ExceptionDescription by classifying a WCF FaultException found
 * as its inner exception by fault code name, and logs a whole exception chain through log4net.
 */
#region Namespaces

using Dalmevio.Development.Services.Properties;
using log4net;
using System;
using System.ServiceModel;

#endregion

namespace Dalmevio.Development.Services.Tools
{
	public static class FaultParser
	{
		#region Public Methods

		public static ExceptionDescription Parse(Exception exception)
		{
			ExceptionDescription description = new ExceptionDescription
			{
				OriginalException = exception,
				ErrorType = ErrorType.Unknown
			};

			// Only the direct inner exception is examined; the outer exception must not be null,
			// because its InnerException is read first.
			if (exception.InnerException != null && exception.InnerException is FaultException)
			{
				description.InnerFaultException = exception.InnerException as FaultException;

				if (description.InnerFaultException.Code.Name.Equals("ServiceAllocationException"))
				{
					description.ErrorType = ErrorType.Privilege;
					description.Message = DbTranslator.Translate("наведен обект не съществува в възложеното Ви от администратора на страницата!");
				}
				else if (description.InnerFaultException.Code.Name.Equals("LoginException"))
				{
					description.ErrorType = ErrorType.Login;
					description.Message = DbTranslator.Translate("Невалидни данни за вход!");
				}
				else if (description.InnerFaultException.Code.Name.Equals("AFISEmptyCreditException"))
				{
					description.ErrorType = ErrorType.Credit;
					// For credit faults the fault's own message is used instead of a fixed text;
					// any other fault code leaves ErrorType Unknown and Message unset.
					description.Message = DbTranslator.Translate(description.InnerFaultException.Message);
				}
			}
			else
			{
				description.Message = exception.Message + "\n\n" + exception.StackTrace;
			}
			return description;
		}

		public static void LogExceptionWithInners(ILog log, Exception exception)
		{
			if (exception == null)
			{
				return;
			}

			// Logs the outer exception first, then each inner one in turn, until a null ends the
			// recursion.
			log.Error(exception);
			FaultParser.LogExceptionWithInners(log, exception.InnerException);
		}

		#endregion
	}
}
