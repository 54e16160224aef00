// Stand-in admin and video WCF servers (the real ones are not in this repo), hosted with the product's 002 bindings and
// the stand-in test certificate and login check of stubs/WcfServers (DalmevioComboServicesCert.pfx.b64, StandInHost.cs).
// Usage: mono AdminVideoServers.exe [base address, default http://127.0.0.1:8740] [binding type, default
// Ws2007HttpWithTCPAuthentication] [data folder, default AdminVideoData/ beside the program: admin.xml and recordings/].
// The admin service answers at <base>/AdminService/<binding type>, the video service at <base>/VideoService/<binding type>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Dalmevio.Combo.AdminWcfServiceProxy;
using Dalmevio.Development.Services.Bindings;
using Dalmevio.Stubs.WcfServers;
using Dalmevio.Video.ServiceProxy;

namespace Dalmevio.Stubs.AdminVideoServers
{
    public static class Program
    {
        /// <summary>Opens both services; the users (login "company\user" and password) are the User elements of admin.xml.</summary>
        public static List<ServiceHost> Start(string baseAddress, BindingType bindingType, string dataFolder)
        {
            Dictionary<string, string> users = XElement.Load(Path.Combine(dataFolder, "admin.xml")).Elements("User")
                .ToDictionary(u => (string)u.Attribute("Login"), u => (string)u.Attribute("Password"));
            return new List<ServiceHost>
            {
                open(new AdminWcfService(dataFolder), typeof(IAdminWcfService), baseAddress + "/AdminService/" + bindingType, bindingType, users),
                open(new VideoWcfService(Path.Combine(dataFolder, "recordings")), typeof(IVideoWcfService), baseAddress + "/VideoService/" + bindingType, bindingType, users),
            };
        }

        private static ServiceHost open(object service, Type contract, string address, BindingType bindingType, Dictionary<string, string> users)
        {
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, ComboCustomBinding.CreateCustomBinding(bindingType, false), address);
            StandInHost.Open(host, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Certificates", "DalmevioComboServicesCert.pfx.b64"), users);
            return host;
        }

        public static void Main(string[] args)
        {
            List<ServiceHost> hosts = Start(args.Length > 0 ? args[0] : "http://127.0.0.1:8740",
                (BindingType)Enum.Parse(typeof(BindingType), args.Length > 1 ? args[1] : "Ws2007HttpWithTCPAuthentication"),
                args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AdminVideoData"));
            StandInHost.Run(hosts);
        }
    }
}
