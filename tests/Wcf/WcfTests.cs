using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Dalmevio.Combo.Signal.SignalWcfServiceProxy.Proxies;
using Dalmevio.Combo.Signal.SignalWcfServiceProxy.Services;
using Dalmevio.Combo.Tachograph.Data;
using Dalmevio.Combo.Tachograph.WcfService;
using Dalmevio.Combo.UserData.Data;
using Dalmevio.Development.Services.Bindings;
using Dalmevio.Development.Services.Data;
using Dalmevio.Development.Services.Exceptions;
using Dalmevio.Development.Services.Tools;
using Dalmevio.Development.Tools.Interfaces;
using WcfExtensions.ServiceModel.Channels;
using Xunit;

namespace Dalmevio.Tests.Wcf
{
    /// <summary>The proxy test changes the program-wide default web proxy, and the stand-in servers' hosts read the
    /// configuration, which Mono does not read safely from two threads at once: nothing else runs beside them.</summary>
    [CollectionDefinition("Default web proxy", DisableParallelization = true)]
    public class DefaultWebProxyCollection
    {
    }

    [Collection("Default web proxy")]
    public class BindingTests
    {
        [Fact]
        public void EachBindingTypeBuildsItsChannelStack()
        {
            Func<BindingType, BindingElementCollection> stack = t => ComboCustomBinding.CreateCustomBinding(t, false, TimeSpan.FromSeconds(30)).CreateBindingElements();

            Assert.IsType<CompressionBindingElement>(stack(BindingType.NewGzip)[0]);
            Assert.NotNull(stack(BindingType.NewGzip).Find<SymmetricSecurityBindingElement>());
            Assert.Null(stack(BindingType.Standard).Find<CompressionBindingElement>());
            Assert.Equal("net.tcp", stack(BindingType.NetTcp).Find<TransportBindingElement>().Scheme);
            Assert.NotNull(stack(BindingType.WS).Find<SymmetricSecurityBindingElement>());
            Assert.Equal("http", stack(BindingType.Ws2007HttpWithTCPAuthentication).Find<TransportBindingElement>().Scheme);
            Assert.Equal(TimeSpan.FromSeconds(30), ComboCustomBinding.CreateCustomBinding(BindingType.WS, false, TimeSpan.FromSeconds(30)).SendTimeout);
        }

        [Fact]
        public void GzipCompressorShrinksTheBodyAndRestoresIt()
        {
            string text = string.Concat(Enumerable.Repeat("record;", 1000));
            Message compressed = new MessageCompressor(CompressionAlgorithm.Gzip, CompressionLevel.Normal)
                .CompressMessage(Message.CreateMessage(MessageVersion.Soap12WSAddressing10, "urn:a", text));

            Assert.Equal("urn:a", compressed.Headers.Action);
            MessageBuffer buffer = compressed.CreateBufferedCopy(int.MaxValue);
            Assert.True(buffer.CreateMessage().ToString().Length < text.Length / 5);
            Assert.Equal(text, MessageCompressor.DecompressMessage(buffer.CreateMessage()).GetBody<string>());
            // a message that was never compressed (a fault from a lower layer) passes unchanged
            Message plain = Message.CreateMessage(MessageVersion.Soap12WSAddressing10, "urn:b", "x");
            Assert.Same(plain, MessageCompressor.DecompressMessage(plain));
        }

        [Fact]
        public void ProxyConfigurationSetsTheDefaultWebProxy()
        {
            IWebProxy before = WebRequest.DefaultWebProxy;
            try
            {
                ComboCustomBinding.SetProxyConfiguration(new ProxyData { UseDefaultProxy = false, ProxyServerAddress = "127.0.0.1", ProxyServerPort = "3128", ProxyUserName = "u", ProxyPassword = "p" });
                WebProxy proxy = (WebProxy)WebRequest.DefaultWebProxy;
                Assert.Equal(new Uri("http://127.0.0.1:3128"), proxy.Address);
                Assert.Equal("u", ((NetworkCredential)proxy.Credentials).UserName);
            }
            finally
            {
                WebRequest.DefaultWebProxy = before;
            }
        }

        [Fact]
        public void FaultsBecomeErrorTypesAndServiceExceptions()
        {
            Assert.Equal(ErrorType.Login, FaultParser.Parse(new Exception("", new FaultException("x", new FaultCode("LoginException")))).ErrorType);
            Assert.Equal(ErrorType.Privilege, FaultParser.Parse(new Exception("", new FaultException("x", new FaultCode("ServiceAllocationException")))).ErrorType);
            ExceptionDescription other = FaultParser.Parse(new TimeoutException("slow"));
            Assert.Equal(ErrorType.Unknown, other.ErrorType);
            Assert.StartsWith("slow", other.Message);

            Exception wrapped;
            Assert.True(ServiceExceptionParser.TryParse(new EndpointNotFoundException(), out wrapped));
            Assert.IsType<ServiceCommunicationException>(wrapped);
            Assert.True(ServiceExceptionParser.TryParse(new FaultException("bad"), out wrapped));
            Assert.IsType<ServiceExecutionException>(wrapped);
            Assert.False(ServiceExceptionParser.TryParse(new InvalidOperationException(), out wrapped));
            Assert.Null(wrapped);
        }
    }

    [Collection("Default web proxy")]
    public class StandInServiceTests : IClassFixture<WcfStandInFixture>
    {
        private readonly WcfStandInFixture servers;

        public StandInServiceTests(WcfStandInFixture servers)
        {
            this.servers = servers;
        }

        [Fact]
        public void SignalTypesOfACompanyAloneAndMergedWithDefaults()
        {
            SignalWcfServiceProxy proxy = SignalWcfServiceProxy.Instance;
            proxy.Initialize(servers.TcpBase, "Demo", "demo", "demo");
            Assert.True(proxy.IsInitialized);

            Assert.Equal(new[] { "Cargo door", "Refrigerator" }, proxy.GetSignalTypeDataList(7, false).Select(t => t.Name));
            Assert.Equal(new[] { "Ignition", "Cargo door", "Fuel level", "Refrigerator" }, proxy.GetSignalTypeDataList(7, true).Select(t => t.Name));
            Assert.Equal(3, proxy.GetSignalTypeDataList(null, false).Count);

            // a fault goes to the listener, or is thrown when nobody listens
            List<ExceptionData> reported = new List<ExceptionData>();
            ExceptionOccuredEventHandler handler = (s, e) => reported.Add(e);
            proxy.ExceptionOccured += handler;
            Assert.Null(proxy.GetSignalTypeDataList(99, true));
            proxy.ExceptionOccured -= handler;
            Assert.Equal(ExceptionSource.Service, reported.Single().Source);
            Assert.IsAssignableFrom<FaultException>(reported.Single().Exception);
            Assert.ThrowsAny<FaultException>(() => proxy.GetSignalTypeDataList(99, true));

            proxy.Close();
            Assert.False(proxy.IsInitialized);
        }

        [Fact]
        public void SignalBadLoginReachesExceptionOccured()
        {
            // the Standard binding (http) checks the login on Mono; the proxy's own Initialize takes NetTcp
            SignalService.InitializeService(servers.HttpBase, BindingType.Standard, "Demo", "demo", "wrong");
            List<ExceptionData> reported = new List<ExceptionData>();
            ExceptionOccuredEventHandler handler = (s, e) => reported.Add(e);
            SignalWcfServiceProxy proxy = SignalWcfServiceProxy.Instance;
            proxy.ExceptionOccured += handler;
            Assert.Null(proxy.GetSignalTypeDataList(7, true));
            proxy.ExceptionOccured -= handler;
            proxy.Close();
            Assert.Contains("Invalid login", reported.Single().Exception.Message);
        }

        [Fact]
        public void TachographInstanceProxyDoesEveryOperation()
        {
            var proxy = new TachographWcfServiceInstanceProxy(servers.HttpBase, BindingType.Standard, "Demo", "demo", "demo");
            proxy.InsertData(501, "Demo", new byte[] { 1, 2, 3 });
            proxy.InsertData(502, "Demo", new byte[] { 4 });
            Assert.True(proxy.GetAll().Count >= 2);
            TachoData file = proxy.GetFiltered(new FilterOptions { ObjId = 501 }).Single();
            Assert.Equal(new byte[] { 1, 2, 3 }, proxy.GetBlobFile(file.Id));

            long session = proxy.StartTachographSession(501);
            Assert.Equal(session, proxy.UpdateCardReaderStatus(new CardReaderStatusData { ObjId = 501, CardInserted = true }).Single().SessionId);
            Assert.Equal(2, proxy.SendDataToTachograph(501, session, new byte[] { 9, 8 }, 100));
            Assert.Equal(new byte[] { 9, 8 }, proxy.ReceiveDataFromTachograph(501, session, 100));
            proxy.StopTachographSession(501, session);
            Assert.Empty(proxy.UpdateCardReaderStatus(new CardReaderStatusData { ObjId = 501, CardInserted = true }));

            proxy.RemoteLog(501, "Download", "Info", "started");
            proxy.RemoteLogWithTime(501, "Download", "Error", "card error", new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc));
            Assert.Contains(servers.Tachograph.Log, l => l.StartsWith("2024-01-02 03:04:05Z\t501\tDownload\tError\tcard error"));
            Assert.Contains("card error", proxy.GetTachoApiInfringements(501, DateTime.UtcNow.AddDays(1)));
            Assert.Equal("Activity report of vehicle 501: 1 files, 3 bytes", proxy.GetTachoApiReport(501, DateTime.UtcNow.AddDays(-1), DateTime.UtcNow.AddDays(1), "Activity"));
            Assert.StartsWith("Last data of driver 501", proxy.GetTachoApiAdvice(501, DateTime.UtcNow.AddDays(1)));
            proxy.Close();
        }

        [Fact]
        public void NewGzipBindingCarriesTheCalls()
        {
            var proxy = new TachographWcfServiceInstanceProxy(servers.HttpBase, BindingType.NewGzip, "Demo", "demo", "demo");
            byte[] file = Enumerable.Range(0, 5000).Select(i => (byte)(i % 7)).ToArray();
            proxy.InsertData(601, "Demo", file);
            Assert.Equal(file, proxy.GetBlobFile(proxy.GetFiltered(new FilterOptions { ObjId = 601 }).Single().Id));
            proxy.Close();
        }

        [Fact]
        public void TachographBadLoginReachesExceptionOccuredOrIsThrown()
        {
            var proxy = new TachographWcfServiceInstanceProxy(servers.HttpBase, BindingType.Standard, "Demo", "demo", "wrong");
            Assert.ThrowsAny<Exception>(() => proxy.GetAll());
            List<ExceptionData> reported = new List<ExceptionData>();
            proxy.ExceptionOccured += (s, e) => reported.Add(e);
            Assert.Null(proxy.GetAll());
            Assert.Contains("Invalid login", reported.Single().Exception.Message);
            proxy.Close();
        }

        [Fact]
        public void TachographProxyCallsThroughItsSelfHealingClient()
        {
            TachographWcfServiceProxy proxy = TachographWcfServiceProxy.CreateInstance(servers.HttpBase, BindingType.WS, "Demo", "demo", "demo");
            proxy.InsertData(701, "Demo", new byte[] { 7 });
            Assert.Equal(new byte[] { 7 }, proxy.GetBlobFile(proxy.GetFiltered(new FilterOptions { ObjId = 701 }).Single().Id));
            proxy.Close();

            // the shared instance has no client until its first call builds one (at the default 127.0.0.1 address, with no login)
            List<ExceptionData> reported = new List<ExceptionData>();
            ExceptionOccuredEventHandler handler = (s, e) => reported.Add(e);
            TachographWcfServiceProxy.Instance.ExceptionOccured += handler;
            Assert.Null(TachographWcfServiceProxy.Instance.GetAll());
            TachographWcfServiceProxy.Instance.ExceptionOccured -= handler;
            Assert.IsNotType<NullReferenceException>(reported.Single().Exception);
        }
    }
}
