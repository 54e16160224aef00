using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using Dalmevio.Combo.Signal.Data;
using Dalmevio.Combo.Signal.SignalWcfServiceProxy.Proxies;
using Dalmevio.Combo.Signal.SignalWcfServiceProxy.Services;
using Dalmevio.Combo.Tachograph.Data;
using Dalmevio.Combo.Tachograph.WcfService;
using Dalmevio.Combo.UserData.Data;
using Dalmevio.Development.Services.Bindings;
using Dalmevio.Development.Services.Data;
using Dalmevio.Development.Services.Tools;
using Dalmevio.Development.Tools.Interfaces;
using WcfExtensions.ServiceModel.Channels;

namespace Dalmevio.Examples
{
    // Examples of 030, 002, 007 and 025 (README, wcf section), against the stand-in servers of stubs/WcfServers.
    public static partial class Examples
    {
        /// <summary>WcfBindings: the channel stack of each 002 binding type, then the HTTP proxy setting.</summary>
        public static void WcfBindings(string[] args)
        {
            foreach (BindingType bindingType in Enum.GetValues(typeof(BindingType)))
            {
                Binding binding = ComboCustomBinding.CreateCustomBinding(bindingType, false);
                Console.WriteLine("{0,-32} {1,-8} {2}", bindingType, binding.CreateBindingElements().Find<TransportBindingElement>().Scheme,
                    string.Join(" > ", binding.CreateBindingElements().Select(e => e.GetType().Name.Replace("BindingElement", ""))));
            }
            ComboCustomBinding.SetProxyConfiguration(new ProxyData { UseDefaultProxy = false, ProxyServerAddress = "127.0.0.1", ProxyServerPort = "3128" });
            Console.WriteLine("HTTP proxy: " + ((System.Net.WebProxy)System.Net.WebRequest.DefaultWebProxy).Address);
        }

        /// <summary>WcfFaults: a login fault as an ErrorType, and a timeout / fault wrapped as the service exceptions.</summary>
        public static void WcfFaults(string[] args)
        {
            ExceptionDescription login = FaultParser.Parse(new CommunicationException("call failed", new FaultException("Invalid login", new FaultCode("LoginException"))));
            Console.WriteLine("LoginException fault: " + login.ErrorType + " (" + login.Message + ")");
            foreach (Exception e in new Exception[] { new TimeoutException(), new FaultException("no such vehicle"), new InvalidOperationException() })
            {
                Exception wrapped;
                bool expected = ServiceExceptionParser.TryParse(e, out wrapped);
                Console.WriteLine(e.GetType().Name + " -> " + (expected ? wrapped.GetType().Name : "not a service exception"));
            }
        }

        /// <summary>WcfGzip: the size of a message body before and after 030's gzip compressor, and back.</summary>
        public static void WcfGzip(string[] args)
        {
            string text = string.Concat(Enumerable.Repeat("tachograph record; ", 500));
            Message original = Message.CreateMessage(MessageVersion.Soap12WSAddressing10, "urn:example", text);
            int before = Encoding.UTF8.GetByteCount(original.ToString());
            Message compressed = new MessageCompressor(CompressionAlgorithm.Gzip, WcfExtensions.ServiceModel.Channels.CompressionLevel.Normal)
                .CompressMessage(Message.CreateMessage(MessageVersion.Soap12WSAddressing10, "urn:example", text));
            Console.WriteLine("message: {0} bytes, compressed: {1} bytes", before, Encoding.UTF8.GetByteCount(compressed.CreateBufferedCopy(int.MaxValue).CreateMessage().ToString()));
            Console.WriteLine("decompressed body equal: " + (MessageCompressor.DecompressMessage(compressed).GetBody<string>() == text));
        }

        /// <summary>SignalTypes [net.tcp base] [company] [user] [password] [company id]: a company's signal types, alone and merged with the defaults.</summary>
        public static void SignalTypes(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "net.tcp://127.0.0.1:8201";
            SignalWcfServiceProxy proxy = SignalWcfServiceProxy.Instance;
            proxy.ExceptionOccured += (sender, e) => Console.WriteLine("ExceptionOccured: " + e.MessageToShow + " - " + e.Exception.Message);
            proxy.Initialize(address, args.Length > 1 ? args[1] : "Demo", args.Length > 2 ? args[2] : "demo", args.Length > 3 ? args[3] : "demo");
            int companyId = args.Length > 4 ? int.Parse(args[4]) : 7;
            foreach (bool merge in new[] { false, true })
            {
                List<SignalTypeData> types = proxy.GetSignalTypeDataList(companyId, merge);
                Console.WriteLine("company {0}, merged with defaults: {1}: {2}", companyId, merge,
                    types == null ? "(failed)" : string.Join(", ", types.Select(t => t.Id + " " + t.Name + (t.CompanyId == null ? " (default)" : ""))));
            }
            proxy.Close();
        }

        /// <summary>
        /// SignalBadLogin [http base]: a wrong password over the Standard binding (http, user name for certificate; the
        /// proxy's own Initialize takes NetTcp, which runs without security on Mono) reaches the ExceptionOccured handler,
        /// and is thrown when nobody listens.
        /// </summary>
        public static void SignalBadLogin(string[] args)
        {
            SignalService.InitializeService(args.Length > 0 ? args[0] : "http://127.0.0.1:8200", BindingType.Standard, "Demo", "demo", "wrong");
            SignalWcfServiceProxy proxy = SignalWcfServiceProxy.Instance;
            ExceptionOccuredEventHandler handler = (sender, e) => Console.WriteLine("ExceptionOccured: " + e.Source + ": " + e.Exception.Message);
            proxy.ExceptionOccured += handler;
            Console.WriteLine("result: " + (proxy.GetSignalTypeDataList(7, true) == null ? "null" : "signal types"));
            proxy.ExceptionOccured -= handler;
            try
            {
                proxy.GetSignalTypeDataList(7, true);
            }
            catch (Exception e)
            {
                Console.WriteLine("no listener, thrown: " + e.GetType().Name + ": " + e.Message);
            }
            proxy.Close();
        }

        /// <summary>Tachograph [http base] [binding type] [company] [user] [password]: every operation of the tachograph proxies.</summary>
        public static void Tachograph(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8200";
            BindingType bindingType = args.Length > 1 ? (BindingType)Enum.Parse(typeof(BindingType), args[1]) : BindingType.Standard;
            string company = args.Length > 2 ? args[2] : "Demo", user = args.Length > 3 ? args[3] : "demo", password = args.Length > 4 ? args[4] : "demo";
            var proxy = new TachographWcfServiceInstanceProxy(address, bindingType, company, user, password);
            proxy.ExceptionOccured += (sender, e) => Console.WriteLine("ExceptionOccured: " + e.MessageToShow + " - " + e.Exception.Message);
            proxy.InsertData(12, company, Encoding.ASCII.GetBytes("driver card download"));
            proxy.InsertData(13, company, new byte[] { 1, 2, 3 });
            Console.WriteLine("all files: " + string.Join(", ", proxy.GetAll().Select(f => f.Id + ":vehicle " + f.ObjId + ":" + f.Size + " bytes")));
            List<TachoData> filtered = proxy.GetFiltered(new FilterOptions { ObjId = 12 });
            Console.WriteLine("files of vehicle 12: " + filtered.Count + ", first: " + Encoding.ASCII.GetString(proxy.GetBlobFile(filtered[0].Id)));
            long session = proxy.StartTachographSession(12);
            Console.WriteLine("session " + session + ", card reader operations: " + string.Join(", ",
                proxy.UpdateCardReaderStatus(new CardReaderStatusData { ObjId = 12, CardInserted = true }).Select(o => "serve session " + o.SessionId)));
            Console.WriteLine("sent " + proxy.SendDataToTachograph(12, session, new byte[] { 0x76, 0x06 }, 1000) + " bytes, received "
                + BitConverter.ToString(proxy.ReceiveDataFromTachograph(12, session, 1000)));
            proxy.StopTachographSession(12, session);
            proxy.RemoteLog(12, "Download", "Info", "card read");
            proxy.RemoteLogWithTime(12, "Download", "Warning", "card expired", DateTime.UtcNow.AddMinutes(-1));
            Console.WriteLine(proxy.GetTachoApiReport(12, DateTime.UtcNow.AddDays(-1), DateTime.UtcNow.AddDays(1), "Activity"));
            Console.WriteLine(proxy.GetTachoApiAdvice(12, DateTime.UtcNow.AddDays(1)));
            Console.WriteLine("infringements: " + proxy.GetTachoApiInfringements(12, DateTime.UtcNow.AddDays(1)));
            proxy.Close();

            // the singleton-style proxy: the same service through CreateInstance
            TachographWcfServiceProxy other = TachographWcfServiceProxy.CreateInstance(address, bindingType, company, user, password);
            Console.WriteLine("files seen by TachographWcfServiceProxy: " + other.GetAll().Count);
            other.Close();
        }

        /// <summary>TachographBadLogin [http base]: a wrong password reaches the ExceptionOccured handler.</summary>
        public static void TachographBadLogin(string[] args)
        {
            var proxy = new TachographWcfServiceInstanceProxy(args.Length > 0 ? args[0] : "http://127.0.0.1:8200", BindingType.Standard, "Demo", "demo", "wrong");
            proxy.ExceptionOccured += (sender, e) => Console.WriteLine("ExceptionOccured: " + e.Source + ": " + e.Exception.Message
                + " -> " + FaultParser.Parse(new CommunicationException("", e.Exception)).ErrorType);
            Console.WriteLine("result: " + (proxy.GetAll() == null ? "null" : "files"));
            proxy.Close();
        }
    }
}
