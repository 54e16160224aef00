/*
 * Builds the WCF bindings used by client services and sets the process-wide HTTP proxy.
 * CreateCustomBinding puts the timeout on a fresh CustomBinding as both send and receive timeout,
 * then extendCustomBinding does one of two things. It either stacks security, binary encoding and
 * HTTP(S) transport elements onto that binding, or builds and returns a standard system binding,
 * copying the timeouts only where it does so explicitly. Every path raises reader quotas and
 * message size to Int32.MaxValue. SetProxyConfiguration changes static networking state, so it
 * affects every later HTTP request in the process.
 */
using System;
using System.Net;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using WcfExtensions.ServiceModel.Channels;
using Dalmevio.Development.Services.Data;
using Dalmevio.Development.Tools;

namespace Dalmevio.Development.Services.Bindings
{
    public class ComboCustomBinding
    {
        #region Static Constructor and Properties
        static ComboCustomBinding()
        {
            // Runs once before first use of the class: it turns off Expect100Continue and, because
            // UseDefaultProxy is true, keeps the system default proxy.
            SetProxyConfiguration(new ProxyData { UseDefaultProxy = true });
        }
        /// <summary>
        /// Getter-only with an initializer, so this is always false.
        /// </summary>
        public static bool ForceHttpsForUserClientServices { get; } = false;
        #endregion // Static Constructor and Properties

        #region SetProxyConfiguration
        public static void SetProxyConfiguration(ProxyData proxyData)
        {
            // Request bodies are sent at once instead of after a 100 Continue reply; this applies
            // whether or not a custom proxy follows.
            ServicePointManager.Expect100Continue = false;
            // The branch runs only when UseDefaultProxy is false; otherwise
            // WebRequest.DefaultWebProxy is left as it was.
            if (!proxyData.UseDefaultProxy == true)
            {
                WebProxy webProxy = new WebProxy();
                string url = "http://" + proxyData.ProxyServerAddress;
                int port;
                // If the URL fails validation or the port is not an integer, Address stays unset,
                // but the proxy is still installed below.
                if (EmailAddressValidator.ValidateUrl(url) && int.TryParse(proxyData.ProxyServerPort, out port))
                {
                    webProxy.Address = new Uri(url + ":" + proxyData.ProxyServerPort);
                }
                // Only when both name and password are empty are the process's default network
                // credentials used; if either is given, both go into a NetworkCredential.
                if (string.IsNullOrEmpty(proxyData.ProxyUserName) && string.IsNullOrEmpty(proxyData.ProxyPassword))
                {
                    webProxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                }
                else
                {
                    webProxy.Credentials = new NetworkCredential(proxyData.ProxyUserName, proxyData.ProxyPassword);
                }
                WebRequest.DefaultWebProxy = webProxy;
            }
        }
        #endregion // SetProxyConfiguration

        #region CreateCustomBinding
        public static Binding CreateCustomBinding(BindingType bindingType, bool useHttps, TimeSpan timeout)
        {
            CustomBinding customBind = new CustomBinding();
            customBind.SendTimeout = timeout;
            customBind.ReceiveTimeout = timeout;
            return extendCustomBinding(bindingType, useHttps, customBind);
        }
        /// <summary>
        /// For example, 90 gives TimeSpan(0, 90, 0), which is 1 hour 30 minutes; the default is 5
        /// minutes.
        /// </summary>
        public static Binding CreateCustomBinding(BindingType bindingType, bool useHttps, int timeOutInMinutes = 5)
        {
            CustomBinding customBind = new CustomBinding();
            customBind.SendTimeout = new TimeSpan(0, timeOutInMinutes, 0);
            customBind.ReceiveTimeout = new TimeSpan(0, timeOutInMinutes, 0);
            return extendCustomBinding(bindingType, useHttps, customBind);
        }
        private static Binding extendCustomBinding(BindingType bindingType, bool useHttps, CustomBinding customBind)
        {
            // Used only by the Standard and NewGzip cases, which build an element stack.
            SecurityBindingElement secureElem = null;
            switch (bindingType)
            {
                case BindingType.Standard:
                    {
                        if (useHttps)
                        {
                            // Over HTTPS the user name travels under transport security; over
                            // plain HTTP it is protected by message security using the service
                            // certificate.
                            secureElem = SecurityBindingElement.CreateUserNameOverTransportBindingElement();
                        }
                        else
                        {
                            secureElem = SecurityBindingElement.CreateUserNameForCertificateBindingElement();
                        }
                        // Replay detection is off on both sides, and timestamps up to 23 hours
                        // away from the local clock are still accepted.
                        secureElem.LocalServiceSettings.DetectReplays = false;
                        secureElem.LocalServiceSettings.MaxClockSkew = TimeSpan.FromHours(23);
                        secureElem.LocalClientSettings.DetectReplays = false;
                        secureElem.LocalClientSettings.MaxClockSkew = TimeSpan.FromHours(23);
                        // Elements go in top to bottom: security, then the encoder, with the
                        // transport appended after the switch. A CustomBinding needs its transport
                        // last and its encoder directly above it.
                        customBind.Elements.Add(secureElem);
                        BinaryMessageEncodingBindingElement bmeb = new BinaryMessageEncodingBindingElement();
                        // Maximum quotas, so large arrays, long strings and deeply nested messages
                        // are not rejected while reading.
                        bmeb.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                        bmeb.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
                        bmeb.ReaderQuotas.MaxDepth = Int32.MaxValue;
                        bmeb.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
                        bmeb.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                        customBind.Elements.Add(bmeb);
                        // Leaving the switch leads to the transport element being appended below.
                        break;
                    }
                case BindingType.NewGzip:
                    {
                        // Added first, so compression sits above security in this stack; the rest
                        // matches the Standard case.
                        CompressionBindingElement cls = new CompressionBindingElement(CompressionAlgorithm.Gzip, CompressionLevel.Normal);
                        customBind.Elements.Add(cls);
                        if (useHttps)
                        {
                            secureElem = SecurityBindingElement.CreateUserNameOverTransportBindingElement();
                        }
                        else
                        {
                            secureElem = SecurityBindingElement.CreateUserNameForCertificateBindingElement();
                        }
                        secureElem.LocalServiceSettings.DetectReplays = false;
                        secureElem.LocalServiceSettings.MaxClockSkew = TimeSpan.FromHours(23);
                        secureElem.LocalClientSettings.DetectReplays = false;
                        secureElem.LocalClientSettings.MaxClockSkew = TimeSpan.FromHours(23);
                        customBind.Elements.Add(secureElem);
                        BinaryMessageEncodingBindingElement bmeb = new BinaryMessageEncodingBindingElement();
                        bmeb.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                        bmeb.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
                        bmeb.ReaderQuotas.MaxDepth = Int32.MaxValue;
                        bmeb.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
                        bmeb.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                        customBind.Elements.Add(bmeb);
                        break;
                    }
                case BindingType.BasicHttp:
                    {
                        // Returned directly: useHttps and the timeouts on customBind are not used,
                        // so the binding keeps its own default timeouts and security mode.
                        BasicHttpBinding httpBind = new BasicHttpBinding();
                        httpBind.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                        httpBind.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
                        httpBind.ReaderQuotas.MaxDepth = Int32.MaxValue;
                        httpBind.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
                        httpBind.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                        httpBind.MaxReceivedMessageSize = Int32.MaxValue; //2GB limit on message size
                        return httpBind;
                    }
                case BindingType.BasicNetNamedPipe:
                    {
                        // As with BasicHttp, the timeouts on customBind are not copied to this
                        // binding.
                        NetNamedPipeBinding namedBindig = new NetNamedPipeBinding()
                        {
                            ReaderQuotas =
                            {
                                MaxArrayLength = Int32.MaxValue,
                                MaxBytesPerRead = Int32.MaxValue,
                                MaxDepth = Int32.MaxValue,
                                MaxNameTableCharCount = Int32.MaxValue,
                                MaxStringContentLength = Int32.MaxValue
                            },
                            MaxReceivedMessageSize = Int32.MaxValue, //2GB limit on message size
                            Security =
                            {
                                Mode = NetNamedPipeSecurityMode.None,
                                Transport =
                                {
                                    ProtectionLevel = ProtectionLevel.EncryptAndSign
                                }
                            }
                        };
                        return namedBindig;
                    }
                case BindingType.NetTcp:
                    {
                        // Message security with user-name credentials; the timeouts are copied
                        // from customBind, and useHttps plays no part.
                        NetTcpBinding tcpBinding = new NetTcpBinding(SecurityMode.Message)
                        {
                            SendTimeout = customBind.SendTimeout,
                            ReceiveTimeout = customBind.ReceiveTimeout,
                            MaxReceivedMessageSize = Int32.MaxValue, //2GB limit on message size
                            MaxBufferSize = Int32.MaxValue
                        };
                        tcpBinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
                        if (Type.GetType("Mono.Runtime") != null)
                        {
                            // Mono 6.8 has no secure conversation, which message security over TCP needs
                            tcpBinding.Security.Mode = SecurityMode.None;
                        }
                        setMaxQuotas(tcpBinding.ReaderQuotas);
                        return tcpBinding;
                    }
                case BindingType.WS:
                    {
                        // With HTTPS the transport is secured and the user name goes in the
                        // message; without it, message security alone protects the call.
                        WSHttpBinding wsBinding = new WSHttpBinding(useHttps ? SecurityMode.TransportWithMessageCredential : SecurityMode.Message);
                        return setWsHttpBinding(wsBinding, customBind);
                    }
                case BindingType.Ws2007HttpWithTCPAuthentication:
                    {
                        // the user is authenticated by the user service (over TCP), so no message credentials here
                        WS2007HttpBinding ws2007Binding = new WS2007HttpBinding(useHttps ? SecurityMode.Transport : SecurityMode.None)
                        {
                            SendTimeout = customBind.SendTimeout,
                            ReceiveTimeout = customBind.ReceiveTimeout,
                            MaxReceivedMessageSize = Int32.MaxValue //2GB limit on message size
                        };
                        setMaxQuotas(ws2007Binding.ReaderQuotas);
                        return ws2007Binding;
                    }
            }
            // Reached from Standard, NewGzip, or an enum value no case matches; in that last case
            // customBind holds only the transport element.
            if (useHttps)
            {
                HttpsTransportBindingElement http = new HttpsTransportBindingElement();
                http.TransferMode = TransferMode.Buffered;
                http.MaxReceivedMessageSize = Int32.MaxValue; //2GB limit on message size
                // Each request opens a new connection instead of reusing one.
                http.KeepAliveEnabled = false;
                // Buffered transfer holds the whole message in memory, so the buffer matches the
                // largest allowed message. The cast cannot overflow because the value was just set
                // to Int32.MaxValue.
                http.MaxBufferSize = (int)http.MaxReceivedMessageSize;
                customBind.Elements.Add(http);
            }
            else
            {
                HttpTransportBindingElement http = new HttpTransportBindingElement();
                http.TransferMode = TransferMode.Buffered;
                http.MaxReceivedMessageSize = Int32.MaxValue; //2GB limit on message size
                http.KeepAliveEnabled = false;
                http.MaxBufferSize = (int)http.MaxReceivedMessageSize;
                customBind.Elements.Add(http);
            }
            return customBind;
        }
        /// <summary>
        /// Copies the timeouts from customBind; the caller has already chosen the security mode in
        /// the WSHttpBinding constructor.
        /// </summary>
        private static Binding setWsHttpBinding(WSHttpBinding wsBinding, CustomBinding customBind)
        {
            wsBinding.SendTimeout = customBind.SendTimeout;
            wsBinding.ReceiveTimeout = customBind.ReceiveTimeout;
            wsBinding.MaxReceivedMessageSize = Int32.MaxValue; //2GB limit on message size
            wsBinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
            // one message exchange per call with the service certificate known to the client (Mono 6.8 has neither
            // security sessions nor credential negotiation)
            wsBinding.Security.Message.EstablishSecurityContext = false;
            wsBinding.Security.Message.NegotiateServiceCredential = false;
            setMaxQuotas(wsBinding.ReaderQuotas);
            return wsBinding;
        }
        /// <summary>
        /// Shared by the NetTcp, WS and Ws2007 cases; the other cases set the same values inline.
        /// </summary>
        private static void setMaxQuotas(System.Xml.XmlDictionaryReaderQuotas quotas)
        {
            quotas.MaxArrayLength = Int32.MaxValue;
            quotas.MaxBytesPerRead = Int32.MaxValue;
            quotas.MaxDepth = Int32.MaxValue;
            quotas.MaxNameTableCharCount = Int32.MaxValue;
            quotas.MaxStringContentLength = Int32.MaxValue;
        }
        #endregion // CreateCustomBinding
    }
}
