// Stand-in Signal and Tachograph WCF servers (the real ones are not in this repo), hosted on ServiceHost with the
// product's own 002 bindings and test certificates (Certificates/*.pfx.b64: base64 text of a PKCS#12 file, made with openssl; see README).
// Usage: mono WcfServers.exe [http base, default http://127.0.0.1:8200] [net.tcp base, default net.tcp://127.0.0.1:8201] [data file]
// Tachograph: <http base>/Tachograph/TachographService/<Standard|NewGzip|WS|BasicHttp>; Signal: <net.tcp base>/DalmevioComboServices/NetTcp
// and <http base>/DalmevioComboServices/Standard (on Mono NetTcp runs without security, so a login is checked only there).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Dalmevio.Combo.Signal.Data;
using Dalmevio.Combo.Signal.SignalWcfServiceProxy.SignalWcfService;
using Dalmevio.Combo.Tachograph.WcfService.ServiceReference;
using Dalmevio.Development.Services.Bindings;

namespace Dalmevio.Stubs.WcfServers
{
    public static class Program
    {
        private static readonly BindingType[] tachographBindings = { BindingType.Standard, BindingType.NewGzip, BindingType.WS, BindingType.BasicHttp };

        /// <summary>Opens both services; the users ("company\user" to password) and signal types come from the data file.</summary>
        public static List<ServiceHost> Start(string httpBase, string tcpBase, string dataFile, out TachographStandIn tachograph)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Dictionary<string, string> users = new Dictionary<string, string>();
            List<SignalTypeData> signalTypes = new List<SignalTypeData>();
            foreach (string[] f in File.ReadAllLines(dataFile ?? Path.Combine(dir, "standin-data.txt")).Where(l => l.Length > 0 && l[0] != '#').Select(l => l.Split(new[] { ' ' }, 4)))
            {
                if (f[0] == "user")
                    users[f[1]] = f[2];
                else
                    signalTypes.Add(new SignalTypeData { CompanyId = f[1] == "-" ? (int?)null : int.Parse(f[1]), Id = int.Parse(f[2]), Name = f[3] });
            }
            tachograph = new TachographStandIn();
            ServiceHost tachographHost = new ServiceHost(tachograph);
            foreach (BindingType bindingType in tachographBindings)
                tachographHost.AddServiceEndpoint(typeof(ITachographWcfService), ComboCustomBinding.CreateCustomBinding(bindingType, false), httpBase + "/Tachograph/TachographService/" + bindingType);
            ServiceHost signalHost = new ServiceHost(new SignalStandIn(signalTypes));
            signalHost.AddServiceEndpoint(typeof(ISignalWcfService), ComboCustomBinding.CreateCustomBinding(BindingType.NetTcp, false), tcpBase + "/DalmevioComboServices/NetTcp");
            signalHost.AddServiceEndpoint(typeof(ISignalWcfService), ComboCustomBinding.CreateCustomBinding(BindingType.Standard, false), httpBase + "/DalmevioComboServices/Standard");
            StandInHost.Open(tachographHost, Path.Combine(dir, "Certificates", "ComboUserServiceCert.pfx.b64"), users);
            StandInHost.Open(signalHost, Path.Combine(dir, "Certificates", "DalmevioComboServicesCert.pfx.b64"), users);
            return new List<ServiceHost> { tachographHost, signalHost };
        }

        public static void Main(string[] args)
        {
            TachographStandIn tachograph;
            List<ServiceHost> hosts = Start(args.Length > 0 ? args[0] : "http://127.0.0.1:8200", args.Length > 1 ? args[1] : "net.tcp://127.0.0.1:8201",
                args.Length > 2 ? args[2] : null, out tachograph);
            StandInHost.Run(hosts);
        }
    }
}
