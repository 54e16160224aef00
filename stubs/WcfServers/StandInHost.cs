// Part of the stand-in WCF servers (stubs/WcfServers, linked into stubs/AdminVideoServers): opens a stand-in's
// ServiceHost with its test certificate and the stand-in login check, and serves until stopped.
using System;
using System.Collections.Generic;
using System.IdentityModel.Selectors;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using Dalmevio.Development.Services.Exceptions;

namespace Dalmevio.Stubs.WcfServers
{
    internal static class StandInHost
    {
        /// <summary>
        /// The service certificate and the login check go in as a ServiceCredentials behavior of the description
        /// (Mono 6.8 ignores host.Credentials set before Open).
        /// </summary>
        public static void Open(ServiceHost host, string certificateFile, Dictionary<string, string> users)
        {
            ServiceCredentials credentials = new ServiceCredentials();
            credentials.ServiceCertificate.Certificate = new X509Certificate2(Convert.FromBase64String(File.ReadAllText(certificateFile)), "stand-in");
            credentials.UserNameAuthentication.UserNamePasswordValidationMode = UserNamePasswordValidationMode.Custom;
            credentials.UserNameAuthentication.CustomUserNamePasswordValidator = new LoginValidator(users);
            host.Description.Behaviors.Remove<ServiceCredentials>();
            host.Description.Behaviors.Add(credentials);
            host.Open();
        }

        /// <summary>Prints the hosts' addresses and serves until Enter (with no console input: until killed).</summary>
        public static void Run(List<ServiceHost> hosts)
        {
            foreach (ServiceHost host in hosts)
                foreach (ServiceEndpoint endpoint in host.Description.Endpoints)
                    Console.WriteLine("listening at " + endpoint.Address);
            Console.WriteLine("Press Enter to stop (with no console input: runs until killed).");
            if (Console.ReadLine() == null)
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            hosts.ForEach(h => h.Abort());
        }

        /// <summary>A login passes when "company\user" is known with that password; else the LoginException fault.</summary>
        private class LoginValidator : UserNamePasswordValidator
        {
            private readonly Dictionary<string, string> users;

            public LoginValidator(Dictionary<string, string> users)
            {
                this.users = users;
            }

            public override void Validate(string userName, string password)
            {
                string known;
                if (userName == null || !users.TryGetValue(userName, out known) || known != password)
                    throw new FaultException<LoginException>(new LoginException("Invalid login", userName), "Invalid login", new FaultCode("LoginException"));
            }
        }
    }
}
