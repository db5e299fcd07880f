using System;
using System.Collections.Specialized;
using System.Text;

namespace ValvaTia.Shared.Extensions
{
    public static class NameValueCollectionExtensions
    {
        public static string ToQueryString(this NameValueCollection source)
        {
            // The result always starts with "?", so an empty collection yields "?" alone.
            StringBuilder sb = new StringBuilder("?");
            bool first = true;
            foreach (string key in source.AllKeys)
            {
                string[] values = source.GetValues(key);
                // Keys without values are skipped. A key with several values emits one pair per
                // value, e.g. a=1&a=2.
                if (values == null) continue;
                foreach (string v in values)
                {
                    if (!first) sb.Append("&");
                    sb.AppendFormat("{0}={1}", Uri.EscapeDataString(key), Uri.EscapeDataString(v));
                    first = false;
                }
            }
            return sb.ToString();
        }
    }
}
