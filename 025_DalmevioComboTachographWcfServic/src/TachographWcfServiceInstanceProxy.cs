using System;
using System.Collections.Generic;
using Dalmevio.Development.Services.Bindings;
using Dalmevio.Development.Tools.Interfaces;
using log4net;
using System.Reflection;
using Dalmevio.Combo.Tachograph.Data;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.UserData.Data;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Tachograph.WcfService
{
/// <summary>
/// Wcf service proxy.
/// Class used to communicate with wcf service
/// </summary>
public class TachographWcfServiceInstanceProxy
{
    #region private fields
    #region private constants and readonly values

    /// <summary>
    /// instance of log4net logger
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

    #endregion

    #region private members

    /// <summary>
    /// proxy to the service
    /// </summary>
    protected ServiceReference.TachographWcfServiceClient client;

    /// <summary>
    /// full address of wcf service to which this client will connect
    /// </summary>
    protected string serviceAddress;

    /// <summary>
    /// structure with login data
    /// </summary>
    protected LoginData loginData;

    #endregion

    #endregion  

    /// <summary>
    /// Protected parameterless constructor, here to prevent from being directly instantatiated 
    /// </summary>
    protected TachographWcfServiceInstanceProxy()
    {
        // An instance built this way has no client, so every service call on it fails and goes
        // through processException.
        serviceAddress = Resources.Resources.LocalAdress;
        loginData = new LoginData();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TachographWcfServiceInstanceProxy"/> class.
    /// </summary>
    /// <param name="wcfServiceAddress">the address of wcf service to connect to</param>
    /// <param name="bindingType">the binding type used to talk to the wcf service</param>
    /// <param name="companyName">the name of the company owning the added correction file</param>
    /// <param name="userName">the name of the user uploading the correction file</param>
    /// <param name="password">the password used to authenticate this user as member of a company</param>
    public TachographWcfServiceInstanceProxy(string wcfServiceAddress, BindingType bindingType, string companyName, string userName, string password)
    {
        // These defaults are overwritten a few lines below; they repeat what the protected
        // constructor sets.
        serviceAddress = Resources.Resources.LocalAdress;
        loginData = new LoginData();

        // A custom binding is built from the requested binding type; the same bindingType is also
        // embedded in the endpoint path, so the two must stay consistent.
        var binding = ComboCustomBinding.CreateCustomBinding(bindingType, false, 5);

        serviceAddress = wcfServiceAddress;
        loginData = new LoginData(companyName, userName, password);

        // The endpoint URI is the service address, then LocalAddressText, then the binding type
        // name appended as text. The DNS identity must match the CN of the service certificate, or
        // WCF rejects the server during the secure handshake.
        var endPoint = new EndpointAddress(new Uri(wcfServiceAddress + Resources.Resources.LocalAddressText + bindingType), EndpointIdentity.CreateDnsIdentity(Resources.Resources.ComboServiceCertificateCN));

        // create a channel
        client = new ServiceReference.TachographWcfServiceClient(binding, endPoint);

        // The service certificate is loaded from embedded bytes and used as the default
        // certificate to encrypt messages to the service, so no certificate store lookup is needed
        // on the client machine.
        client.ClientCredentials.ServiceCertificate.DefaultCertificate = new X509Certificate2(Properties.Resources.ComboUserServiceCert);
        client.ClientCredentials.UserName.UserName = string.Format(@"{0}\{1}", companyName, userName);
        client.ClientCredentials.UserName.Password = password;
    }

    #region public events

    /// <summary>
    /// Event raised when connection problems or protocol errors occur.
    /// </summary>
    public event ExceptionOccuredEventHandler ExceptionOccured;

    #endregion

    /// <summary>
    /// Gets all files uploaded so far.
    /// </summary>
    /// <returns></returns>
    public List<TachoData> GetAll()
    {
        try
        {
            return client.GetAll();
        }
        catch (Exception ex)
        {
            log.Error("Error retrieving all files");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });

            // A null result means the call failed and was reported through ExceptionOccured; it is
            // distinct from an empty list returned by the service.
            return null;
        }
    }

    /// <summary>
    /// Inserts the correction file to the database.
    /// </summary>
    /// <param name="objid">The objid.</param>
    /// <param name="companyName">Name of the company.</param>
    /// <param name="file">The file.</param>
    public void InsertData(int objid, string companyName, byte[] file)
    {
        try
        {
            // A failure here is reported only through the event or a rethrow; with a handler
            // attached, the caller gets no sign that the insert did not happen.
            client.InsertData(objid, companyName, file);
        }
        catch (Exception ex)
        {
            log.Error("Error remote file inserting file");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });
        }
    }

    /// <summary>
    /// Gets the files filtered by specified criteria.
    /// </summary>
    /// <param name="filterOptions">The filter options.</param>
    /// <returns></returns>
    public List<TachoData> GetFiltered(FilterOptions filterOptions)
    {
        try
        {
            return client.GetFiltered(filterOptions);
        }
        catch (Exception ex)
        {
            log.Error("Error remote file filtering files");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });

            // A null result means the call failed and was reported through ExceptionOccured, not
            // that no file matched.
            return null;
        }
    }

    /// <summary>
    /// Gets the BLOB file.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns></returns>
    public byte[] GetBlobFile(int id)
    {
        try
        {
            return client.GetBlobFile(id);
        }
        catch (Exception ex)
        {
            log.Error("Error remote file getting file");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });

            // A null result means the download failed and was reported through ExceptionOccured.
            return null;
        }
    }

    /// <summary>
    /// Starts the tachograph session.
    /// </summary>
    /// <param name="objId">The object unique identifier.</param>
    /// <returns></returns>
    public long StartTachographSession(int objId)
    {
        try
        {
            return client.StartTachographSession(objId);
        }
        catch (Exception ex)
        {
            log.Error("Error starting remote tachograph session");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });

            // -1 signals a failed session start only when an ExceptionOccured handler is attached;
            // without one the exception propagates instead.
            return -1;
        }
    }

    /// <summary>
    /// Stops the tachograph session.
    /// </summary>
    /// <param name="objId"></param>
    /// <param name="sessionId">The session unique identifier.</param>
    public void StopTachographSession(int objId, long sessionId)
    {
        try
        {
            // A failure here leaves the remote session state unknown; with a handler attached it
            // is not visible to the caller.
            client.StopTachographSession(objId, sessionId);
        }
        catch (Exception ex)
        {
            log.Error("Error closing remote tachograph session");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });
        }
    }

    /// <summary>
    /// Sends data to tachograph.
    /// </summary>
    /// <param name="objId">The object unique identifier.</param>
    /// <param name="sessionId">The session unique identifier.</param>
    /// <param name="data">The data.</param>
    /// <param name="timeout">The timeout in milliseconds.</param>
    public int SendDataToTachograph(int objId, long sessionId, byte[] data, int timeout)
    {
        try
        {
            return client.SendDataToTachograph(objId, sessionId, data, timeout);
        }
        catch (Exception ex)
        {
            log.Error("Error sending remote data to tachograph");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });
        }

        // int.MinValue is returned only after a handled failure, so callers can tell it apart from
        // any count the service returns.
        return int.MinValue;
    }

    /// <summary>
    /// Receives data from tachograph.
    /// </summary>
    /// <param name="objId">The object unique identifier.</param>
    /// <param name="sessionId">The session unique identifier.</param>
    /// <param name="timeout">The timeout in milliseconds.</param>
    public byte[] ReceiveDataFromTachograph(int objId, long sessionId, int timeout)
    {
        try
        {
            return client.ReceiveDataFromTachograph(objId, sessionId, timeout);
        }
        catch (Exception ex)
        {
            log.Error("Error receiving remote data from tachograph");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });
        }

        // A null result means the receive failed and was reported through ExceptionOccured.
        return null;
    }

    /// <summary>
    /// Updates the card reader status.
    /// </summary>
    /// <param name="cardReaderStatusData">The card reader status data.</param>
    /// <returns></returns>
    public List<CardReaderOperation> UpdateCardReaderStatus(CardReaderStatusData cardReaderStatusData)
    {
        try
        {
            return client.UpdateCardReaderStatus(cardReaderStatusData);
        }
        catch (Exception ex)
        {
            log.Error("Error updating remote tachograph card reader status");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });
        }

        // A null result means the status update failed; it is distinct from an empty operation
        // list.
        return null;
    }

    /// <summary>
    /// Remotes the log.
    /// </summary>
    /// <param name="objId">The object unique identifier.</param>
    /// <param name="operation">The operation.</param>
    /// <param name="severity">The severity.</param>
    /// <param name="message">The message.</param>
    public void RemoteLog(int objId, string operation, string severity, string message)
    {
        try
        {
            // Remote logging failures go through the same exception path, so with no handler
            // attached a logging call can throw.
            client.RemoteLog(objId, operation, severity, message);
        }
        catch (Exception ex)
        {
            log.Error("Error sending remote log to tachograph");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });
        }
    }

    /// <summary>
    /// Sends the remote log with timestamp to tachograph.
    /// </summary>
    /// <param name="objId">The object unique identifier.</param>
    /// <param name="operation">The operation.</param>
    /// <param name="severity">The severity.</param>
    /// <param name="message">The message.</param>
    /// <param name="time">The time.</param>
    public void RemoteLogWithTime(int objId, string operation, string severity, string message, DateTime time)
    {
        try
        {
            client.RemoteLogWithTime(objId, operation, severity, message, time);
        }
        catch (Exception ex)
        {
            log.Error("Error sending remote log with timestamp to tachograph");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });
        }
    }

    /// <summary>
    /// Gets the tacho API report.
    /// </summary>
    /// <param name="id">The ID.</param>
    /// <param name="startTime">The start time.</param>
    /// <param name="stopTime">The stop time.</param>
    /// <returns></returns>
    public string GetTachoApiReport(int id, DateTime startTime, DateTime stopTime, string reportType)
    {
        try
        {
            return client.GetTachoApiReport(id, startTime, stopTime, reportType);
        }
        catch (Exception ex)
        {
            log.Error("Error retrieving tacho API report");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });
        }

        // A null result means the report request failed and was reported through ExceptionOccured.
        return null;
    }

    /// <summary>
    /// Gets the TachoApi advice.
    /// </summary>
    /// <param name="driverId">The driver id.</param>
    /// <param name="stopTime">The stop time.</param>
    /// <returns></returns>
	public string GetTachoApiAdvice(int driverId, DateTime stopTime)
    {
        try
        {
            return client.GetTachoApiAdvice(driverId, stopTime);
        }
        catch (Exception ex)
        {
            log.Error("Error retrieving tacho API advice");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });
        }

        // A null result means the advice request failed and was reported through ExceptionOccured.
        return null;
    }

	/// <summary>
    /// Gets the TachoApi infringements.
	/// </summary>
	/// <param name="driverId">The driver id.</param>
	/// <param name="stopTime">The stop time.</param>
	/// <returns></returns>
	public string GetTachoApiInfringements(int driverId, DateTime stopTime)
    {
        try
        {
            return client.GetTachoApiInfringements(driverId, stopTime);
        }
        catch (Exception ex)
        {
            log.Error("Error retrieving tacho API infringements");
            processException(new ExceptionData
            {
                Exception = ex,
                Type = ExceptionType.None,
                SuggestedAction = ExceptionAction.HandeledByCaller,
                MessageToShow = DbTranslator.Translate("Communication_Exception", null, null)
            });
        }

        // A null result means the infringements request failed and was reported through
        // ExceptionOccured.
        return null;
    }

    /// <summary>
    /// Closes this instance and gets it out of final state 
    /// </summary>
    public void Close()
    {
        try
        {
            // Client is null when the protected constructor was used, since only the public
            // constructor creates it.
            if (client != null)
            {
                // Abort is used rather than Close so that a channel already in the Faulted state
                // can still be torn down; Close on a faulted channel throws. Any pending calls are
                // cut off without waiting.
                client.Abort();
            }
        }
        catch (Exception ex)
        {
            // Failures while aborting are only logged as warnings so that shutdown never throws.
            log.Warn(ex);
        }
    }

    /// <summary>
    /// Processes the exception.
    /// </summary>
    /// <param name="exceptionData">The exception data.</param>
    private void processException(ExceptionData exceptionData)
    {
        log.Error("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", exceptionData.Exception);

        // Whether callers get an exception or a fallback value depends only on whether
        // ExceptionOccured has a subscriber at the moment of the failure.
        if (ExceptionOccured != null)
        {
            // Source is stamped only on the event path; when the exception is rethrown, the
            // ExceptionData is discarded.
            exceptionData.Source = ExceptionSource.AccessLayer;

            ExceptionOccured(this, exceptionData);
        }
        else
        {
            // No subscriber means nobody will see the failure, so the original exception is
            // rethrown; with a subscriber the wrapper methods swallow it and return their fallback
            // value instead. Because the exception object is rethrown with "throw ex" semantics,
            // its stack trace restarts here.
            throw exceptionData.Exception;
        }
    }

    public CommunicationState State
    {
        get
        {
            // There is no null check here, so reading State on an instance built with the
            // protected constructor throws NullReferenceException.
            return client.State;
        }
    }
}
}
