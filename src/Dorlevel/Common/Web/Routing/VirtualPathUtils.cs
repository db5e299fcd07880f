using System;
using System.Web;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Web.Routing
{
    public sealed class VirtualPathUtils
    {
        #region private fields

        private static System.Globalization.CultureInfo _culture = System.Globalization.CultureInfo.GetCultureInfo("en-US");

        #endregion

        #region public methods

        public static string NormalizeUrl(string url)
        {
            return NormalizeUrl(url, true);
        }

        /// <summary>
        /// Example: "/MyApp/Api/Users?id=3" with application path "/MyApp" gives "API/USERS". For a
        /// root application the path is "/", the prefix is empty, and nothing is removed.
        /// </summary>
        public static string NormalizeUrl(string url, bool removeAppPath)
        {
            string result = url.Trim();

            result = result.Trim(new char[] { '\\', '/', '~' });

            if (removeAppPath)
            {
                // Outside a request there is no application path, and the URL keeps its prefix.
                try
                {

                    string appPath = HttpContext.Current.Request.ApplicationPath.Substring(1).ToUpper(_culture);
                    if (result.ToUpper(_culture).StartsWith(appPath))
                    {
                        result = result.Substring(appPath.Length);
                    }
                }
                catch { }
            }

            // Slashes are trimmed again because removing the application prefix leaves a leading
            // "/".
            result = result.Trim(new char[] { '\\', '/' });
            return ClearParameters(result).ToUpper(_culture);
        }

        public static string ClearParameters(string path)
        {
            int index = path.IndexOf("?");

            if (index < 0)
            {
                return path;
            }

            return path.Substring(0, index);
        } 

        #endregion
    }
}
