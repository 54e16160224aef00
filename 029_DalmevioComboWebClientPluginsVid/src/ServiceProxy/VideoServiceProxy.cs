using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Dalmevio.Development.Services.Bindings;
using Dalmevio.Development.Tools.Credentials;
using Dalmevio.Video.Data;

namespace Dalmevio.Video.ServiceProxy
{
    /// <summary>The video service: the live publishing points (recorders) and the recordings each one keeps.</summary>
    [ServiceContract(Namespace = "http://dalmevio.com/video")]
    public interface IVideoWcfService
    {
        [OperationContract]
        List<string> GetLivePublishingPoints();

        [OperationContract]
        Recorder GetAvailableRecordings(string publishingPoint);
    }

    /// <summary>Client of the video service at an address, over one of the product's bindings, as a company user.</summary>
    public class VideoServiceProxy
    {
        private ChannelFactory<IVideoWcfService> factory;
        private IVideoWcfService service;

        /// <summary>Must run before any query; the service listens at address/binding type name.</summary>
        public void Initialize(string wcfServiceAddress, BindingType bindingType, string companyName, string userName, string password)
        {
            bool useHttps = wcfServiceAddress.StartsWith("https");
            Uri uri = new Uri(wcfServiceAddress + "/" + bindingType);
            // The service certificate and the user's credentials serve a binding with message security over http (WS); the
            // host's Ws2007HttpWithTCPAuthentication has none (no security over http, transport only over https) and sends neither.
            factory = new ChannelFactory<IVideoWcfService>(ComboCustomBinding.CreateCustomBinding(bindingType, useHttps),
                useHttps ? new EndpointAddress(uri) : new EndpointAddress(uri, EndpointIdentity.CreateDnsIdentity("DalmevioComboServices")));
            if (!useHttps)
                factory.Credentials.ServiceCertificate.DefaultCertificate = new X509Certificate2(AppDomain.CurrentDomain.BaseDirectory + "/Certificates/DalmevioComboServicesCert.cer");
            factory.Credentials.UserName.UserName = CompanyUserCredentials.GetCredentialsString(companyName, userName);
            factory.Credentials.UserName.Password = password;
            service = factory.CreateChannel();
        }

        /// <summary>The names (addresses) of the publishing points that are live now.</summary>
        public List<string> GetLivePublishingPoints()
        {
            return service.GetLivePublishingPoints();
        }

        /// <summary>The recorder of a publishing point with the recordings it keeps.</summary>
        public Recorder GetAvailableRecordings(string publishingPoint)
        {
            return service.GetAvailableRecordings(publishingPoint);
        }
    }
}
