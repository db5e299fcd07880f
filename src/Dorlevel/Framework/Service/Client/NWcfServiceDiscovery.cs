using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Service.Client
{
    [ComVisible(false)]
    public sealed class NWcfServiceDiscovery
    {
        public static string[] FindEndPoints(Type serviceInterfaceType)
        {
            // Sends a UDP multicast probe. Find blocks for the criteria's duration and returns an
            // empty array when nothing answers.
            System.ServiceModel.Discovery.DiscoveryClient discoveryClient = new System.ServiceModel.Discovery.DiscoveryClient(new System.ServiceModel.Discovery.UdpDiscoveryEndpoint());
            try
            {
                return discoveryClient.Find(new System.ServiceModel.Discovery.FindCriteria(serviceInterfaceType)).Endpoints.Select<System.ServiceModel.Discovery.EndpointDiscoveryMetadata, string>(s=> s.Address.Uri.ToString()).ToArray();
            }
            finally
            {
                // Closed in finally so the discovery channel is released even when Find throws.
                discoveryClient.Close();
            }
        }
    }
}
