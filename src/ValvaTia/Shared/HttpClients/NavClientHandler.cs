using System.Net.Http;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace ValvaTia.Shared.HttpClients
{
    public class NavClientHandler
    {
        private readonly X509Certificate2 _certificate;
        public NavClientHandler(X509Certificate2 certificate)
        {
            _certificate = certificate;
        }

        /// <summary>
        /// With no certificate the handler keeps default protocols and offers no client
        /// certificate; with one, TLS 1.2 is forced.
        /// </summary>
        public HttpClientHandler GetHandler() 
        {
			var clientHandler = new HttpClientHandler();
			if (_certificate != null)
			{
                clientHandler.SslProtocols = SslProtocols.Tls12;
				clientHandler.ClientCertificates.Add(_certificate);
			}
			return clientHandler;
		}
    }
}
