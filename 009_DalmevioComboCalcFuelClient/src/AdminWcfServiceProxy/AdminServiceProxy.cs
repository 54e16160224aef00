using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Dalmevio.Combo.UserData;
using Dalmevio.Development.Services.Bindings;
using Dalmevio.Development.Tools.Credentials;

namespace Dalmevio.Combo.AdminWcfServiceProxy
{
    /// <summary>The admin service: the objects' data and the fuel calculation config stored per object.</summary>
    [ServiceContract(Namespace = "http://dalmevio.com/admin")]
    public interface IAdminWcfService
    {
        [OperationContract]
        ObjData GetObj(int objId);

        [OperationContract]
        ObjAdditionalData GetObjAdditionalData(int objId);

        /// <summary>The object's fuel config XML; null when none is stored.</summary>
        [OperationContract]
        string LoadCalcFuelConfig(int objId);

        [OperationContract]
        void UpdateCalcFuelConfig(int objId, string config);
    }

    /// <summary>The admin tools' one client of the admin service; the host initializes it with the service's address.</summary>
    public class AdminServiceProxy
    {
        private static readonly AdminServiceProxy instance = new AdminServiceProxy();
        private ChannelFactory<IAdminWcfService> factory;
        private IAdminWcfService service;

        public static AdminServiceProxy Instance
        {
            get { return instance; }
        }

        /// <summary>Must run before any call; the service listens at address/binding type name.</summary>
        public void Initialize(string wcfServiceAddress, BindingType bindingType, string companyName, string userName, string password)
        {
            if (factory != null)
                factory.Abort();
            bool useHttps = wcfServiceAddress.StartsWith("https");
            Uri uri = new Uri(wcfServiceAddress + "/" + bindingType);
            // The service certificate and the user's credentials serve a binding with message security over http (WS); the
            // host's Ws2007HttpWithTCPAuthentication has none (no security over http, transport only over https) and sends neither.
            factory = new ChannelFactory<IAdminWcfService>(ComboCustomBinding.CreateCustomBinding(bindingType, useHttps),
                useHttps ? new EndpointAddress(uri) : new EndpointAddress(uri, EndpointIdentity.CreateDnsIdentity("DalmevioComboServices")));
            if (!useHttps)
                factory.Credentials.ServiceCertificate.DefaultCertificate = new X509Certificate2(AppDomain.CurrentDomain.BaseDirectory + "/Certificates/DalmevioComboServicesCert.cer");
            factory.Credentials.UserName.UserName = CompanyUserCredentials.GetCredentialsString(companyName, userName);
            factory.Credentials.UserName.Password = password;
            service = factory.CreateChannel();
        }

        public ObjData GetObj(int objId)
        {
            return service.GetObj(objId);
        }

        public ObjAdditionalData GetObjAdditionalData(int objId)
        {
            return service.GetObjAdditionalData(objId);
        }

        public string LoadCalcFuelConfig(int objId)
        {
            return service.LoadCalcFuelConfig(objId);
        }

        public void UpdateCalcFuelConfig(int objId, string config)
        {
            service.UpdateCalcFuelConfig(objId, config);
        }
    }
}
