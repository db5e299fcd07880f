using System;

namespace Dorlevel.NetFlow.Service.Contracts.Interfaces
{
    /// <summary>
    /// Internal because it has no access modifier. UrlPath and UrlDescription are read-only, unlike
    /// Url and UrlTypeName.
    /// </summary>
    interface INUrlActivity:INActivity
    {
        String Url { get; set; }
        String UrlTypeName { get; set; }

        String UrlPath { get; }
        String UrlDescription { get; }
    }
}
