/*
 * Holds one shared WCF client for the signal service, together with the address, binding type and
 * credentials used to build it, all in static fields guarded by one lock. InitializeService stores
 * the settings and builds the client. Instance hands the client out, building it on first use and
 * again whenever its channel has faulted. Clear aborts the client and resets every setting, so
 * IsInitialized turns false. The public CreateInstance builds a separate client from its own
 * arguments and never touches the shared state.
 */
using System;
using System.ServiceModel;
using Dalmevio.Combo.Signal.SignalWcfServiceProxy.SignalWcfService;
using Dalmevio.Combo.Signal.Data;
using Dalmevio.Development.Services.Bindings;

using Dalmevio.Development.Tools.Credentials;
using Dalmevio.Development.Services.Tools;

namespace Dalmevio.Combo.Signal.SignalWcfServiceProxy.Services
{
  public class SignalService
  {
    #region "Variables"
    /// <summary>
    /// Shared client. After a fault it is replaced, not reopened.
    /// </summary>
    private static SignalWcfService.SignalWcfServiceClient instance = null;
    private static string userName;
    private static string password;
    private static string companyName;
    /// <summary>
    /// The empty string marks the not-yet-initialized state that IsInitialized reads.
    /// </summary>
    private static string serviceAddress = string.Empty;
    private static BindingType bindingType = BindingType.NetTcp;
    private static Object toSync = new Object();
    /// <summary>
    /// Set from the stored address in InitializeService. It chooses between the two endpoint setups
    /// in createInstance.
    /// </summary>
    private static bool useHttps = false;
    #endregion

    #region "Properties"
    public static bool IsInitialized
    {
      get { return !string.IsNullOrEmpty(serviceAddress); }
    }

    public static SignalWcfService.SignalWcfServiceClient Instance
    {
      get
      {
        lock (toSync)
        {
          if (instance == null)
          {
            // Precondition: InitializeService must have stored a non-empty address, otherwise new
            // Uri in createInstance throws on the empty string.
            PermissiveCertificatePolicy.Enact("");
            createInstance();
          }
          
          // A faulted ClientBase cannot be used again, so a new client takes its place.
          if (instance.State == CommunicationState.Faulted)
          {
            createInstance();
          }
          
          return instance;
        }
      }
    }
    #endregion

    #region "Functions"
    public static SignalWcfService.SignalWcfServiceClient CreateInstance(string wcfServiceAddress, BindingType bindingType, string companyName, string userName, string password)
    {
      SignalWcfService.SignalWcfServiceClient newInstance = null;

      PermissiveCertificatePolicy.Enact("");
      System.ServiceModel.Channels.Binding binding = ComboCustomBinding.CreateCustomBinding(bindingType, wcfServiceAddress.Contains("https"), 5); // set binding to use so as to guarantee client and server are synchronized 
      if (wcfServiceAddress.Contains("https"))
      {
        newInstance = new Signal.SignalWcfServiceProxy.SignalWcfService.SignalWcfServiceClient(binding, new EndpointAddress(new Uri(wcfServiceAddress + "/" + bindingType.ToString())));
      }
      else
      {
        newInstance = new Signal.SignalWcfServiceProxy.SignalWcfService.SignalWcfServiceClient(binding, new EndpointAddress(new Uri(wcfServiceAddress + "/Http/" + bindingType.ToString()), EndpointIdentity.CreateDnsIdentity("DalmevioUserService")));
        // The certificate file is read from the Certificates folder under the application base
        // directory. The constructor throws if the file is missing.
        newInstance.ClientCredentials.ServiceCertificate.DefaultCertificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(AppDomain.CurrentDomain.BaseDirectory + "/Certificates/ComboUserServiceCert.cer");
      }
      
      // The user name field carries the company and user name combined by CompanyUserCredentials.
      // The password is passed through unchanged.
      newInstance.ClientCredentials.UserName.UserName = CompanyUserCredentials.GetCredentialsString(companyName, userName);
      newInstance.ClientCredentials.UserName.Password = password;

      // change maximumitemsinobjectgraph of dataserializer just like in the service
      foreach (var currentOperation in newInstance.Endpoint.Contract.Operations)
      {
        var serializerBehavior = currentOperation.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>();
        if (serializerBehavior != null) // Mono 6.8 puts no serializer behavior on a client's operations
          serializerBehavior.MaxItemsInObjectGraph = 10000000;
      }

      // The returned client is never stored in instance, so the caller owns it and must close it.
      return newInstance;
    }

    /// <summary>
    /// Overwrites instance without closing the previous client. Instance and InitializeService call
    /// it while holding toSync.
    /// </summary>
    private static void createInstance()
    {
      System.ServiceModel.Channels.Binding binding = ComboCustomBinding.CreateCustomBinding(bindingType, useHttps, 5); // set binding to use so as to guarantee client and server are synchronized 
      
      if (useHttps)
      {
        // serviceAddress already holds the full path built by InitializeService, so nothing is
        // appended here, unlike in CreateInstance.
        instance = new Signal.SignalWcfServiceProxy.SignalWcfService.SignalWcfServiceClient(binding, new EndpointAddress(new Uri(serviceAddress)));
      }
      else
      {
        instance = new Signal.SignalWcfServiceProxy.SignalWcfService.SignalWcfServiceClient(binding, new EndpointAddress(new Uri(serviceAddress), EndpointIdentity.CreateDnsIdentity("DalmevioComboServices")));
        instance.ClientCredentials.ServiceCertificate.DefaultCertificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(AppDomain.CurrentDomain.BaseDirectory + "/Certificates/DalmevioComboServicesCert.cer");
      }

      instance.ClientCredentials.UserName.UserName = CompanyUserCredentials.GetCredentialsString(companyName, userName);
      instance.ClientCredentials.UserName.Password = password;
      
      // change maximumitemsinobjectgraph of dataserializer just like in the service
      foreach (var currentOperation in instance.Endpoint.Contract.Operations)
      {
        var serializerBehavior = currentOperation.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>();
        if (serializerBehavior != null) // Mono 6.8 puts no serializer behavior on a client's operations
          serializerBehavior.MaxItemsInObjectGraph = 10000000;
      }
    }

    public static void InitializeService(string wcfServiceAddress, BindingType bindingType, string companyName, string userName, string password)
    {
      lock (toSync)
      {
        if (!string.IsNullOrEmpty(wcfServiceAddress))
        {
          serviceAddress = wcfServiceAddress + "/DalmevioComboServices/" + Enum.GetName(typeof(BindingType), bindingType);
          useHttps = serviceAddress.Contains("https");
        }

        SignalService.bindingType = bindingType;
        SignalService.companyName = companyName;
        SignalService.userName = userName;
        SignalService.password = password;

        // Builds the client right away, replacing any existing one. If this throws, serviceAddress
        // stays set.
        if (!string.IsNullOrEmpty(serviceAddress))
        {
          createInstance();
        }
      }
    }

    public static void RecreateInstance()
    {
      // Rebuilds the shared client from the stored settings. This path does not take toSync.
      createInstance();
    }

    public static void Clear()
    {
      lock (toSync)
      {
        if (instance != null)
        {
          // Abort tears the channel down at once, even when it is faulted, where Close could
          // throw.
          instance.Abort();
        }

        instance = null;
        userName = null;
        password = null;
        companyName = null;
        // Resetting to empty makes IsInitialized false, so the proxy's Dispose no longer reaches
        // Instance.
        serviceAddress = string.Empty;
        bindingType = BindingType.NetTcp;
        useHttps = false;
      }
    }
    #endregion
  }
}
