using Microsoft.Owin;
using Dorlevel.Common;
using Dorlevel.Database;
using BrinoRio.WebSocket;
using Dorlevel.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace BrinoRio.RestService
{
    /// <summary>
    /// This is a pass-through stage that changes nothing in the request or response and only awaits
    /// the next component.
    /// </summary>
    public class DorlevelMiddleware : OwinMiddleware
    {
        public DorlevelMiddleware(OwinMiddleware next) : base(next)
        {
        }

        public async override Task Invoke(IOwinContext context)
        {
            await Next.Invoke(context);
        }
    }
}
