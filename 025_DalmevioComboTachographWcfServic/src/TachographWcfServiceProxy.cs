/*
 * Wraps a generated WCF tachograph client so callers share one connection that rebuilds itself,
 * with one error policy for every call. Client hands out the inner channel under a lock and builds
 * a new one through CreateInstance when none exists or it has faulted, reusing the stored address,
 * binding type and login. Each service method forwards to Client, and any exception is logged and
 * passed to processException. That method raises ExceptionOccured if anyone subscribed and
 * otherwise throws the exception again. When a subscriber takes the error, the method returns a
 * fallback value (null, -1 or int.MinValue) instead of a result, and Close aborts the current
 * channel under the same lock.
 */
using log4net;
using Dalmevio.Combo.Tachograph.WcfService.ServiceReference;
using Dalmevio.Combo.UserData;
using Dalmevio.Development.Services.Bindings;
using System;
using System.Reflection;
using System.ServiceModel;
using Dalmevio.Combo.Tachograph.Data;
using System.Collections.Generic;
using Dalmevio.Development.Tools.Interfaces;
using Dalmevio.Development.Translator;
using System.Security.Cryptography.X509Certificates;
using Dalmevio.Combo.Tachograph.WcfService.Properties;
using Dalmevio.Combo.UserData.Data;
using System.ServiceModel.Channels;

namespace Dalmevio.Combo.Tachograph.WcfService
{
    public class TachographWcfServiceProxy
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Current channel, replaced by Client when it is null or faulted and aborted by Close;
        /// both of those touch it under serviceToSync.
        /// </summary>
        private TachographWcfServiceClient client;
        /// <summary>
        /// Base address that CreateInstance extends with the service path; it defaults to the
        /// resource value set in the constructor.
        /// </summary>
        private string serviceAddress;
        /// <summary>
        /// Per-instance lock object guarding creation and teardown of client. It is created in the
        /// constructor, so every instance, including those from CreateInstance, has one before
        /// Client is read.
        /// </summary>
        private object serviceToSync;
        /// <summary>
        /// Credentials kept so a faulted client can be rebuilt with the same company, user and
        /// password; the shared instance holds whatever the parameterless LoginData constructor
        /// gives.
        /// </summary>
        private LoginData loginData;
        /// <summary>
        /// Binding type used for rebuilt clients; it stays WS unless CreateInstance set another.
        /// </summary>
        private BindingType bindingType = BindingType.WS;

        public TachographWcfServiceClient Client
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get 
            {
                lock (serviceToSync)
                {
                    // The || short-circuits, so State, which reads client directly, is only
                    // evaluated once a client exists.
                    if (client == null || State == CommunicationState.Faulted)
                    {
                        // Only the inner client of the temporary proxy is kept. Its event
                        // subscribers and settings are discarded; the binding is the one that
                        // created the first client (WS for the shared instance).
                        client = CreateInstance(serviceAddress, bindingType, loginData.CompanyName, loginData.UserName, loginData.Password).client;
                    }
                    return client; 
                }
            }
        }

        /// <summary>
        /// Lock guarding lazy creation of the shared instance.
        /// </summary>
        private static object instanceToSync = new object();
        private static TachographWcfServiceProxy instance;

        public static TachographWcfServiceProxy Instance
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get 
            {
                // The lock makes concurrent first callers get one object. The shared instance uses
                // the parameterless constructor, so its first Client call connects with the
                // default address, the default login and the WS binding.
                lock (instanceToSync)
                {
                    if (instance == null)
                    {
                        instance = new TachographWcfServiceProxy();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Backing delegate for ExceptionOccured; processException checks it to decide between
        /// notifying and rethrowing.
        /// </summary>
        private ExceptionOccuredEventHandler ExceptionOccuredEventHandler;

        public event ExceptionOccuredEventHandler ExceptionOccured
        {
            [System.Diagnostics.DebuggerStepThrough()]
            add
            {
                ExceptionOccuredEventHandler @event = ExceptionOccuredEventHandler;
                ExceptionOccuredEventHandler comparand;
                // Adds without a lock: it combines with the delegate it read and swaps only if no
                // other thread changed the field meanwhile, otherwise it retries with the newer
                // value.
                do
                {
                    comparand = @event;
                    ExceptionOccuredEventHandler value2 = (ExceptionOccuredEventHandler)Delegate.Combine(comparand, value);
                    @event = System.Threading.Interlocked.CompareExchange<ExceptionOccuredEventHandler>(ref ExceptionOccuredEventHandler, value2, comparand);
                }
                while ((object)@event != (object)comparand);
            }
            [System.Diagnostics.DebuggerStepThrough()]
            remove
            {
                ExceptionOccuredEventHandler @event = ExceptionOccuredEventHandler;
                ExceptionOccuredEventHandler comparand;
                // Same retry loop as add, using Delegate.Remove; removing a handler that is not
                // subscribed leaves the list unchanged.
                do
                {
                    comparand = @event;
                    ExceptionOccuredEventHandler value2 = (ExceptionOccuredEventHandler)Delegate.Remove(comparand, value);
                    @event = System.Threading.Interlocked.CompareExchange<ExceptionOccuredEventHandler>(ref ExceptionOccuredEventHandler, value2, comparand);
                }
                while ((object)@event != (object)comparand);
            }
        }

        /// <summary>
        /// Reads client directly, without creating one or taking the lock.
        /// </summary>
        public CommunicationState State
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return client.State; }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public static TachographWcfServiceProxy CreateInstance(string wcfServiceAddress, BindingType bindingType, string companyName, string userName, string password)
        {
            // Each call builds a fresh binding and a new proxy object, so the returned proxy is
            // separate from Instance and has its own lock and event list.
            Binding binding = ComboCustomBinding.CreateCustomBinding(bindingType, false, 5);
            TachographWcfServiceProxy instance = new TachographWcfServiceProxy();
            instance.serviceAddress = wcfServiceAddress;
            instance.bindingType = bindingType;
            instance.loginData = new LoginData(companyName, userName, password);
            TachographWcfServiceClient client = null;
            // The endpoint is the base address plus a fixed service path and the binding type's
            // name, for example base + "/Tachograph/TachographService/WS" for BindingType.WS, so
            // each binding type reaches its own endpoint.
            client = new TachographWcfServiceClient(binding, 
                                                     new EndpointAddress(new Uri(wcfServiceAddress+"/Tachograph/TachographService/" + bindingType.ToString()),
                                                                         EndpointIdentity.CreateDnsIdentity("test")));
            // The server is authenticated against this certificate, which is loaded from embedded
            // resources.
            client.ClientCredentials.ServiceCertificate.DefaultCertificate = new X509Certificate2(Properties.Resources.ComboUserServiceCert);
            // The user name sent is company and user joined by a backslash, so company "C" and
            // user "U" give "C\U".
            client.ClientCredentials.UserName.UserName = String.Format("{0}\\{1}", companyName, userName);
            client.ClientCredentials.UserName.Password = password;
            instance.client = client;
            return instance;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public TachographWcfServiceProxy()
            :base()
        {
            // Defaults used by the shared instance; CreateInstance overwrites the address and
            // login right after calling this constructor.
            this.serviceAddress = Resources.Resources.LocalAdress;
            this.serviceToSync = new object();
            this.loginData = new LoginData();
        }

        #region Tachograph Service Methods

        [System.Diagnostics.DebuggerStepThrough()]
        public List<TachoData> GetAll()
        {
            try
            {
                // Client may rebuild a faulted channel before this call. The null below is
                // returned only when an ExceptionOccured subscriber handled the error.
                return Client.GetAll();
            }
            catch (Exception ex)
            {
                log.Error("Error getting all Tachograph Data!");
                processException(new ExceptionData()
                {
                    Exception = ex,
                    Type = ExceptionType.CommunicationException,
                    SuggestedAction = ExceptionAction.Rethrow,
                    MessageToShow = DbTranslator.Translate("PRIREVANCOMBOTACHOGRAPH_WCFSERVICEPROXY_EXCEPTIONMESSAGE00", null, null)
                });
            }
            return null;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void InsertData(int objid, string companyName, byte[] file)
        {
            try
            {
                // With no return value, a caller learns of a handled failure only through the
                // event.
                Client.InsertData(objid, companyName, file);
            }
            catch (Exception ex)
            {
                log.Error("Error inserting Tachograph Data!");
                processException(new ExceptionData()
                {
                    Exception = ex,
                    Type = ExceptionType.CommunicationException,
                    SuggestedAction = ExceptionAction.Rethrow,
                    MessageToShow = DbTranslator.Translate("PRIREVANCOMBOTACHOGRAPH_WCFSERVICEPROXY_EXCEPTIONMESSAGE00", null, null)
                });
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public List<TachoData> GetFiltered(FilterOptions filterOptions)
        {
            try
            {
                // Same pattern as GetAll with its own translated message key; the null below comes
                // from the handled-error path.
                return Client.GetFiltered(filterOptions);
            }
            catch (Exception ex)
            {
                log.Error("Error getting Filtered Tachograph Data!");
                processException(new ExceptionData()
                {
                    Exception = ex,
                    Type = ExceptionType.CommunicationException,
                    SuggestedAction = ExceptionAction.Rethrow,
                    MessageToShow = DbTranslator.Translate("PRIREVANCOMBOTACHOGRAPH_WCFSERVICEPROXY_EXCEPTIONMESSAGE01", null, null)
                });
            }
            return null;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public byte[] GetBlobFile(int id)
        {
            try
            {
                // Each operation uses its own message key, so the user sees text specific to the
                // failed operation.
                return Client.GetBlobFile(id);
            }
            catch (Exception ex)
            {
                log.Error("Error getting Blob File!");
                processException(new ExceptionData()
                {
                    Exception = ex,
                    Type = ExceptionType.CommunicationException,
                    SuggestedAction = ExceptionAction.Rethrow,
                    MessageToShow = DbTranslator.Translate("PRIREVANCOMBOTACHOGRAPH_WCFSERVICEPROXY_EXCEPTIONMESSAGE02", null, null)
                });

            }
            return null;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public long StartTachographSession(int objId)
        {
            try
            {
                return Client.StartTachographSession(objId);
            }
            catch (Exception ex)
            {
                log.Error("Error starting Tachograph Session!");
                processException(new ExceptionData()
                {
                    Exception = ex,
                    Type = ExceptionType.CommunicationException,
                    SuggestedAction = ExceptionAction.Rethrow,
                    MessageToShow = DbTranslator.Translate("PRIREVANCOMBOTACHOGRAPH_WCFSERVICEPROXY_EXCEPTIONMESSAGE03", null, null)
                });
                // -1 signals a handled error to callers that expect a session id.
                return -1;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void StopTachographSession(int objId, long sessionId)
        {
            try
            {
                Client.StopTachographSession(objId, sessionId);
            }
            catch (Exception ex)
            {
                log.Error("Error stopping Tachograph Session!");
                processException(new ExceptionData()
                {
                    Exception = ex,
                    Type = ExceptionType.CommunicationException,
                    SuggestedAction = ExceptionAction.Rethrow,
                    MessageToShow = DbTranslator.Translate("PRIREVANCOMBOTACHOGRAPH_WCFSERVICEPROXY_EXCEPTIONMESSAGE04", null, null)
                });
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public int SendDataToTachograph(int objId, long sessionId, byte[] data, int timeout)
        {
            try
            {
                return Client.SendDataToTachograph(objId, sessionId, data, timeout);
            }
            catch (Exception ex)
            {
                log.Error("Error sending data to Tachograph");
                processException(new ExceptionData()
                {
                    Exception = ex,
                    Type = ExceptionType.CommunicationException,
                    SuggestedAction = ExceptionAction.Rethrow,
                    MessageToShow = DbTranslator.Translate("PRIREVANCOMBOTACHOGRAPH_WCFSERVICEPROXY_EXCEPTIONMESSAGE05", null, null)
                });
            }
            // Reached only when processException returned, that is when a subscriber exists;
            // int.MinValue then marks the handled error.
            return int.MinValue;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public byte[] ReceiveDataFromTachograph(int objId, long sessionId, int timeout)
        {
            try
            {
                return Client.ReceiveDataFromTachograph(objId, sessionId, timeout);
            }
            catch (Exception ex)
            {
                log.Error("Error receiving daata from Tachograph");
                processException(new ExceptionData()
                {
                    Exception = ex,
                    Type = ExceptionType.CommunicationException,
                    SuggestedAction = ExceptionAction.Rethrow,
                    MessageToShow = DbTranslator.Translate("PRIREVANCOMBOTACHOGRAPH_WCFSERVICEPROXY_EXCEPTIONMESSAGE06", null, null)
                });
            }
            // A null result means the error went to a subscriber, as in GetBlobFile.
            return null;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public List<CardReaderOperation> UpdateCardReaderStatus(CardReaderStatusData cardReaderStatusData)
        {
            try
            {
                // The service answers a status update with a list of card reader operations; null
                // is returned on a handled error.
                return Client.UpdateCardReaderStatus(cardReaderStatusData);
            }
            catch (Exception ex)
            {
                log.Error("Error updating CardReader Status");
                processException(new ExceptionData()
                {
                    Exception = ex,
                    Type = ExceptionType.CommunicationException,
                    SuggestedAction = ExceptionAction.Rethrow,
                    MessageToShow = DbTranslator.Translate("PRIREVANCOMBOTACHOGRAPH_WCFSERVICEPROXY_EXCEPTIONMESSAGE07", null, null)
                });
            }
            return null;
        }

        #endregion


        [System.Diagnostics.DebuggerStepThrough()]
        public void Close()
        {
            try
            {
                // Takes the same lock as Client, so a channel is not aborted while it is being
                // replaced.
                lock (serviceToSync)
                {
                    if (client != null)
                    {
                        // Abort tears the channel down at once without a graceful close. The field
                        // is kept, and an aborted client is Closed rather than Faulted, so Client
                        // keeps returning it.
                        client.Abort();
                    }
                }
            }
            catch (Exception ex)
            {
                // Teardown failures are only logged as warnings, so Close does not pass them on.
                log.Warn(ex);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void processException(ExceptionData exceptionData)
        {
            // The exception is logged first, whichever path follows.
            log.Error("ProcessException", exceptionData.Exception);
            // SuggestedAction, Type and MessageToShow are left to the subscriber; this method only
            // checks whether one exists.
            if (ExceptionOccuredEventHandler != null)
            {
                // Source is set only on the event path.
                exceptionData.Source = ExceptionSource.UserService;
                ExceptionOccuredEventHandler(this, exceptionData);
            }
            else
            {
                // With no subscriber the exception propagates out of the calling service method,
                // so that method's fallback return is not reached.
                throw exceptionData.Exception;
            }
        }

    }
}
