// Stand-in for the OWIN interface library (Owin.dll, not served by NuGet): the application builder that middleware is added to.
using System.Collections.Generic;

namespace Owin
{
    public interface IAppBuilder
    {
        IDictionary<string, object> Properties { get; }

        IAppBuilder Use(object middleware, params object[] args);
    }
}
