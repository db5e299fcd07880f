/*
 * Builds URLs for JavaScript files embedded as resources in an assembly, for use from ASP.NET MVC
 * views. GetCatalogStr picks the file name and wraps it in NJSString. NScript prefixes that name
 * with the RootNamespace() value of a type's assembly to form the resource name. WebResourceUrl
 * turns the resource name into a URL by calling a non-public AssemblyResourceLoader method through
 * reflection. The reflected method is looked up once and cached in a static field shared by all
 * callers.
 */
using System;
using System.Web.UI;
using System.Web.Mvc;
using System.Reflection;
using System.Web.Handlers;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Core.Types;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Scripts
{
    #region Types

    public class NJSString : NString
    {
        internal NJSString(char[] value) : base(value) { }
        internal NJSString(string value) : base(value) { }

        /// <summary>
        /// Hides rather than overrides the base ToString, so it runs only when the static type is
        /// NJSString, and returns the raw stored text.
        /// </summary>
        internal new string ToString()
        {
            return InternalStr;
        }

        public static bool operator ==(NJSString a, NJSString b)
        {
            if (object.ReferenceEquals(a, b)) return true;
            if (object.ReferenceEquals(a, null) || object.ReferenceEquals(b, null)) return false;
            // Two distinct instances holding the same text compare equal here, while a null on one
            // side only gives false.
            return a.InternalStr == b.InternalStr;
        }

        public static bool operator !=(NJSString a, NJSString b)
        {
            return !(a == b);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    #endregion

    #region Extensions
    public static class NScriptExtensions
    {
        #region Internal

        /// <summary>
        /// Stays null until the first WebResourceUrl call finds a five-parameter overload.
        /// </summary>
        private static MethodInfo webresUrlMethod = null;
        private static object urlMethodLocker = new object();

        private static string WebResourceUrl<T>(string resourceName)
        {
            if (resourceName.NotAssigned())
                throw new ArgumentNullException("resourceName");
            // Checks again inside the lock so that only one thread scans for the method while
            // others wait and reuse its result.
            if (webresUrlMethod.NotAssigned())
            {
                lock (urlMethodLocker)
                {
                    if (webresUrlMethod.NotAssigned())
                    {
                        // Takes the first overload with five parameters, matching the five
                        // arguments passed when it is invoked below.
                        MemberInfo[] members = typeof(AssemblyResourceLoader).GetMember("GetWebResourceUrlInternal", BindingFlags.NonPublic | BindingFlags.Static);
                        foreach (var member in members)
                        {
                            MethodInfo method = member as MethodInfo;
                            if (method.Assigned())
                            {
                                if (method.GetParameters().Length == 5)
                                {
                                    webresUrlMethod = method;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // When no overload was found the field stays null, so every call repeats the locked
            // scan before reaching this branch.
            if (webresUrlMethod.NotAssigned()) // Mono's System.Web has GetResourceUrl(Assembly, string, bool) in its place
                return (string)typeof(AssemblyResourceLoader).GetMethod("GetResourceUrl", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(Assembly), typeof(string), typeof(bool) }, null).Invoke(null, new object[] { typeof(T).Assembly, resourceName, false });

            return (string)webresUrlMethod.Invoke(null, new object[] { typeof(T).Assembly, resourceName, false, false, null });

        }

        #endregion

        public static string NScript<T>(this HtmlHelper helper, NJSString scriptURL)
        {
            // For a root namespace "My.App" and script "grid.min.js", the resource name becomes
            // "My.App.grid.min.js".
            return WebResourceUrl<T>(typeof(T).Assembly.RootNamespace() + "." + scriptURL.ToString());
        }

        /// <summary>
        /// Çerçevenin kendi betikleri (CatalogFW): betik, CatalogFW'nin bulunduğu assembly'nin gömülü kaynağıdır
        /// </summary>
        public static string NScript(this HtmlHelper helper, NJSString scriptURL)
        {
            return NScript<CatalogFW>(helper, scriptURL);
        }

        public static NJSString GetCatalogStr(string jsName)
        {
            string minifiedStr = ".min.js";

            // With a debugger attached, "grid" becomes "grid.js", and otherwise it becomes
            // "grid.min.js".
            if(System.Diagnostics.Debugger.IsAttached)
                minifiedStr = ".js";

            return new NJSString(jsName + minifiedStr);
        }
    }
    #endregion
}
