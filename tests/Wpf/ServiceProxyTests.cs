using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Dalmevio.Combo.AdminWcfServiceProxy;
using Dalmevio.Combo.Calc.Core.Algorithms.Fuel.Custom;
using Dalmevio.Development.Services.Bindings;
using Dalmevio.Video.Data;
using Dalmevio.Video.ServiceProxy;
using Xunit;

namespace Dalmevio.Tests.Wpf
{
    /// <summary>The stand-in admin and video servers on 127.0.0.1, over a copy of their shipped data.</summary>
    public class AdminVideoServersFixture : IDisposable
    {
        public readonly string BaseAddress;
        public readonly string DataFolder = Path.Combine(Path.GetTempPath(), "wpf-servers-" + Guid.NewGuid().ToString("N"));
        private readonly List<ServiceHost> hosts;

        public AdminVideoServersFixture()
        {
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AdminVideoData");
            foreach (string file in Directory.GetFiles(data, "*", SearchOption.AllDirectories))
            {
                string copy = DataFolder + file.Substring(data.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            BaseAddress = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            hosts = Dalmevio.Stubs.AdminVideoServers.Program.Start(BaseAddress, BindingType.Ws2007HttpWithTCPAuthentication, DataFolder);
        }

        public void Dispose()
        {
            hosts.ForEach(h => h.Abort());
            Directory.Delete(DataFolder, true);
        }
    }

    public class ServiceProxyTests : IClassFixture<AdminVideoServersFixture>
    {
        private readonly AdminVideoServersFixture servers;

        public ServiceProxyTests(AdminVideoServersFixture servers)
        {
            this.servers = servers;
        }

        [Fact]
        public void FuelConfigIsSavedAndLoadedPerObjectThroughTheAdminService()
        {
            AdminServiceProxy admin = AdminServiceProxy.Instance;
            admin.Initialize(servers.BaseAddress + "/AdminService", BindingType.Ws2007HttpWithTCPAuthentication, "Demo", "demo", "demo");
            FuelFilter kalman = new KalmanFilter { FilterParams = new List<FilterParam> { new FilterParam { Key = "MinimalSubWindowLength", Value = 0.75 } } };
            // As FuelClient.saveFilterListBox builds it.
            string config = new ObjectFuelConfig(1, new List<FuelFilter> { kalman.GetCopy(), new HolesFilter() },
                new List<FilterParam> { new FilterParam { Key = "WindowSize", Value = 5 }, new FilterParam { Key = "InLimitsPercent", Value = 2.5 } }).toXml();

            Assert.Null(admin.LoadCalcFuelConfig(1));
            admin.UpdateCalcFuelConfig(1, config);
            ObjectFuelConfig loaded = new ObjectFuelConfig(1, admin.LoadCalcFuelConfig(1));

            Assert.Equal(new[] { "Kalman", "Holes" }, loaded.FuelFilters.Select(f => f.FilterName));
            Assert.Equal(0.75, loaded.FuelFilters[0].FilterParams.Single().Value);
            // FuelClient.setFilterListBox unboxes these as int and double.
            Assert.Equal(5, (int)loaded.CommonFilterParams.Find(a => a.Key == "WindowSize").Value);
            Assert.Equal(2.5, (double)loaded.CommonFilterParams.Find(a => a.Key == "InLimitsPercent").Value);
            Assert.Null(admin.LoadCalcFuelConfig(2));
            Assert.Equal("Truck 1", admin.GetObj(1).ObjName);
            Assert.Equal(350, admin.GetObjAdditionalData(1).FuelTank1 + admin.GetObjAdditionalData(1).FuelTank2);
        }

        [Fact]
        public void VideoProxyGivesTheRecordersOfTheLivePublishingPoints()
        {
            // As VideoPluginControl.loadData calls it.
            VideoServiceProxy service = new VideoServiceProxy();
            service.Initialize(servers.BaseAddress + "/VideoService", BindingType.Ws2007HttpWithTCPAuthentication, "Demo", "demo", "demo");

            List<string> points = service.GetLivePublishingPoints();
            Recorder recorder = service.GetAvailableRecordings(points[0]);

            Assert.Equal(new[] { "10.0.0.5", "10.0.0.6" }, points);
            Assert.Equal("10.0.0.5", recorder.Name);
            Assert.Equal(new[] { new DateTime(2024, 5, 6, 8, 0, 0), new DateTime(2024, 5, 6, 9, 0, 0) }, recorder.Recordings.Select(r => r.StartTime));
            Assert.Equal(new DateTime(2024, 5, 6, 9, 15, 0), recorder.Recordings[1].StopTime);
        }
    }
}
