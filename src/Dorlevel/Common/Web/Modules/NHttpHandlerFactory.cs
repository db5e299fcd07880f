using System;
using System.Collections.Concurrent;
using System.Web;
using Dorlevel.Common.Web.Routing;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Web.Modules
{
    public sealed class NHttpHandlerFactory
    {
        #region private fields

        private static ConcurrentDictionary<string, NHttpHandler> _handlers;
        /// <summary>
        /// A fixed culture keeps upper-casing of verbs independent of the server's culture.
        /// </summary>
        private static System.Globalization.CultureInfo _culture = System.Globalization.CultureInfo.GetCultureInfo("en-US");

        #endregion

        #region constructors

        static NHttpHandlerFactory()
        {
            _handlers = new ConcurrentDictionary<string, NHttpHandler>();
        }

        #endregion

        #region public methods

        public static void RegisterHttpHandler(string path, string type, NHttpMethod method)
        {
            // throwOnError is true, so an unknown type name fails at registration rather than at
            // request time.
            RegisterHttpHandler(path, System.Type.GetType(type, true), method);
        }

        public static void RegisterHttpHandler(string path, string type)
        {
            RegisterHttpHandler(path, type, NHttpMethod.ALL);
        }

        public static void RegisterHttpHandler(string path, Type type)
        {
            RegisterHttpHandler(path, type, NHttpMethod.ALL);
        }

        public static void RegisterHttpHandler(string path, Type type, NHttpMethod method)
        {
            if (!typeof(IHttpHandler).IsAssignableFrom(type))
            {
                throw new Exception(string.Format("Handler type '{0}' must inherit from System.Web.IHttpHandler", type.FullName));
            }

            // The key is normalized the same way the module normalizes request URLs, so lookups
            // match: "~/api/x?a=1" becomes "API/X".
            path = VirtualPathUtils.ClearParameters(VirtualPathUtils.NormalizeUrl(path));

            NHttpHandler handler = new NHttpHandler()
            {
                Path = path,
                Type = type,
                Method = method
            };

            // One handler per path. Registering GET and then POST for the same path keeps only the
            // POST entry.
            _handlers.AddOrUpdate(path, handler, (p, hnd) => { return handler; });
        }

        #endregion

        #region internal methods

        internal static NHttpHandler GetHttpHandler(string path)
        {
            return GetHttpHandler(path, NHttpMethod.ALL);
        }

        internal static NHttpHandler GetHttpHandler(string path, string method)
        {
            return GetHttpHandler(path, ConvertToNHttpMethod(method));
        }

        /// <summary>
        /// The path must already be normalized. A handler matches when either side is ALL or the
        /// methods are equal.
        /// </summary>
        internal static NHttpHandler GetHttpHandler(string path, NHttpMethod method)
        {
            NHttpHandler handler = null;
            _handlers.TryGetValue(path, out handler);

            if (handler.Assigned())
            {
                if (handler.Method == NHttpMethod.ALL || method == NHttpMethod.ALL || handler.Method == method)
                {
                    return handler;
                }
            }

            return null;
        }

        internal static NHttpMethod ConvertToNHttpMethod(string httpMethod)
        {
            // Verbs not listed here, such as OPTIONS, become ALL and so match any handler
            // registered for the path.
            switch (httpMethod.ToUpper(_culture).Trim())
            {
                case "GET": return NHttpMethod.GET;
                case "POST": return NHttpMethod.POST;
                case "HEAD": return NHttpMethod.HEAD;
                case "DELETE": return NHttpMethod.DELETE;
                case "PUT": return NHttpMethod.PUT;
                default: return NHttpMethod.ALL;
            }
        }

        #endregion
    }
}
