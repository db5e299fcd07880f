using System;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.Mvc
{
    public class NUrlHelper
    {
        public static String GetControllerPath(string url, string controllerName)
        {
            if (url.Assigned() && controllerName.Assigned())
            {
                var parts = url.Split('/');
                // Scans from the end so the last matching segment wins, and stops at 1 so parts[i
                // - 1] always exists. "a/Shop/Orders/list" with "Orders" gives "../Shop/Orders".
                for (int i = parts.Length - 1; i > 0; i--)
                {
                    if (parts[i].Equals(controllerName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return "../" + parts[i - 1] + "/" + controllerName;
                    }
                }
            }
            // Returned when either input is not assigned or no segment after the first matches.
            return string.Empty;
        }
    }
}
