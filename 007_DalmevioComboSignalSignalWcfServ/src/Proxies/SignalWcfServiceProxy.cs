/*
 * Keeps one lazily created proxy that callers use to connect to the signal service, fetch signal
 * type data and shut the connection down, forwarding each call to the static SignalService. Every
 * forwarded call catches its exception and hands it to processException. That method logs the
 * exception, marks its source as the service and raises ExceptionOccured, or rethrows the
 * exception when nobody is subscribed. Initialize must run first, because SignalService.Instance
 * builds its client from the address that InitializeService stores.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using log4net;
using Dalmevio.Combo.Signal.SignalWcfServiceProxy.Services;
using Dalmevio.Combo.Signal.Data;
using Dalmevio.Development.Tools.Interfaces;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Signal.SignalWcfServiceProxy.Proxies
{
  public class SignalWcfServiceProxy : IDisposable, IExceptionReporter
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(SignalWcfServiceProxy));

    #region "Variables"
    /// <summary>
    /// Shared lock for lazy creation of the single proxy, so all threads get the same object.
    /// </summary>
    private static Object toSync = new Object();
    private static SignalWcfServiceProxy instance = null;
    /// <summary>
    /// Backing delegate for ExceptionOccured. While it is null, processException rethrows instead
    /// of reporting.
    /// </summary>
    private ExceptionOccuredEventHandler exceptionOccured;
    #endregion

    #region "Functions"
    private void processException(ExceptionData exData)
    {
      log.Error("processException throwning new exception", exData.Exception);
        
      exData.Source = ExceptionSource.Service;
      if (exceptionOccured != null)
      {
        exceptionOccured(this, exData);
      }
      else
      {
        throw exData.Exception; // no-one is listening, throw exception
      }
    }
    #endregion

    #region "Properties"
    public bool IsInitialized
    {
      get { return SignalService.IsInitialized; }
    }

    public static SignalWcfServiceProxy Instance
    {
      get
      {
        lock (toSync)
        {
          // The null check sits inside the lock, so two threads racing here cannot each create a
          // proxy.
          if (instance == null)
          {
            instance = new SignalWcfServiceProxy();
          }

          return instance;
        }
      }
    }
    #endregion

    #region "Constructors/Functions"
    public void Initialize(string serviceAddress, string companyName, string userName, string password)
    {
      try
      {
        SignalService.InitializeService(serviceAddress, Dalmevio.Development.Services.Bindings.BindingType.NetTcp, companyName, userName, password); // initialize the single SignalService instance for usage by this proxy
      }
      catch (Exception ex)
      {
        // When a handler is subscribed, the caller sees no exception. InitializeService stores the
        // address before it builds the client, so IsInitialized can be true even though building
        // the client failed.
        processException(new ExceptionData()
        {
          Exception = ex,
          Type = ExceptionType.AddClientAsObserver,
          MessageToShow = DbTranslator.Translate("Combo.TDF.Text.ERROR_CONNECTING_TO_SERVER", null, null),
          SuggestedAction = ExceptionAction.Continue,
        });
      }
    }

    public void Close()
    {
      try
      {
        SignalService.Clear(); // clear the service, should signal away registered gui clients
      }
      catch (Exception ex)
      {
        log.Warn(ex);
      }
    }

    public List<SignalTypeData> GetSignalTypeDataList(int? companyId, bool mergeWithDefault)
    {
      try
      {
        // SignalService.Instance replaces a faulted client, so a call made after an earlier
        // channel failure gets a fresh client.
        return SignalService.Instance.GetSignalTypeDataList(companyId, mergeWithDefault);
      }
      catch(Exception e)
      {
        processException(new ExceptionData()
        {
          Exception = e,
          Type = ExceptionType.GetAggregatedPropertyData,
          SuggestedAction = ExceptionAction.Continue,
          MessageToShow = DbTranslator.Translate("Combo.TDF.Text.ERROR_FETCHING_SIGNAL_INFORMATION", null, null),
        });
        // Reached only when a subscribed handler took the exception, so callers must handle a null
        // list.
        return null;
      }
    }

    public void Dispose()
    {
      // After Close or before Initialize the stored address is empty. Skipping here keeps Instance
      // from building a client from an empty address.
      if (SignalService.IsInitialized)
      {
        SignalService.Instance.Close();
      }
    }

    public event ExceptionOccuredEventHandler ExceptionOccured
    {
      add
      {
        ExceptionOccuredEventHandler tmp;
        // Lock-free add: combine the new handler with a snapshot and publish it with
        // CompareExchange. If another thread changed the field in between, CompareExchange returns
        // that newer value and the loop retries with it.
        ExceptionOccuredEventHandler tmp3 = exceptionOccured;
        do
        {
          tmp = tmp3;
          ExceptionOccuredEventHandler value2 = (ExceptionOccuredEventHandler)System.Delegate.Combine(tmp, value);
          tmp3 = System.Threading.Interlocked.CompareExchange<ExceptionOccuredEventHandler>(ref exceptionOccured, value2, tmp);
        }
        while (tmp3 != tmp);
      }

      remove
      {
        ExceptionOccuredEventHandler tmp;
        ExceptionOccuredEventHandler tmp3 = exceptionOccured;
        do
        {
          tmp = tmp3;
          // Removing the last handler leaves null, which puts processException back into rethrow
          // mode.
          ExceptionOccuredEventHandler value2 = (ExceptionOccuredEventHandler)System.Delegate.Remove(tmp, value);
          tmp3 = System.Threading.Interlocked.CompareExchange<ExceptionOccuredEventHandler>(ref exceptionOccured, value2, tmp);
        }
        while (tmp3 != tmp);
      }
    }
    #endregion
  }
}
