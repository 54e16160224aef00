using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Dalmevio.Development.Tools.Credentials
{
    /// <summary>
    /// Accepts the services' own (self-issued) server certificates on https: a certificate passes when it is valid or its
    /// subject is the given name; with an empty name only a valid certificate passes.
    /// </summary>
    public class PermissiveCertificatePolicy
    {
        private readonly string subjectName;

        private PermissiveCertificatePolicy(string subjectName)
        {
            this.subjectName = subjectName;
            ServicePointManager.ServerCertificateValidationCallback += RemoteCertValidate;
        }

        public static PermissiveCertificatePolicy Enact(string subjectName)
        {
            return new PermissiveCertificatePolicy(subjectName);
        }

        private bool RemoteCertValidate(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            return error == SslPolicyErrors.None || (!string.IsNullOrEmpty(subjectName) && cert.Subject == subjectName);
        }
    }
}
