using System.Security.Cryptography.X509Certificates;

namespace ValvaTia.Shared.Helpers.Contracts
{
    public interface ICertificateHelper
    {
        /// <summary>
        /// Looks the certificate up by thumbprint, a hex hash string, not by subject name.
        /// </summary>
        X509Certificate2 GetCertificate(string thumbprint);
    }
}
