using System.Security.Cryptography.X509Certificates;
using ValvaTia.Shared.Helpers.Contracts;

namespace ValvaTia.Shared.Helpers
{
    /// <summary>
    /// Navigator Web API'ye istemci sertifikası: yerel makinenin kişisel deposunda parmak iziyle aranır; yoksa null (sertifikasız bağlantı).
    /// </summary>
    public class CertificateHelper : ICertificateHelper
    {
        public X509Certificate2 GetCertificate(string thumbprint)
        {
            if (string.IsNullOrWhiteSpace(thumbprint))
                return null;

            var store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            try
            {
                store.Open(OpenFlags.ReadOnly);
                var certificates = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
                return certificates.Count > 0 ? certificates[0] : null;
            }
            finally
            {
                store.Close();
            }
        }
    }
}
