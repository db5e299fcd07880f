using Dorlevel.Common;
using Dorlevel.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace BrinoRio.RestService
{
    public static class WebApiExtensions
    {
        /// <summary>
        /// When a header repeats, only its first value is returned. A missing header gives null.
        /// </summary>
        public static string GetHeader(this HttpRequestMessage request, string key)
        {
            IEnumerable<string> keys = null;

            if (!request.Headers.TryGetValues(key, out keys)) return null;

            return keys.First();
        }

        /// <summary>
        /// This is the same lookup fixed to the Trustedkey header, and header names match without
        /// regard to case.
        /// </summary>
        public static string GetDorlevelTrustedKey(this HttpRequestMessage request)
        {
            string key = "Trustedkey";
            IEnumerable<string> keys = null;

            if (!request.Headers.TryGetValues(key, out keys)) return null;

            return keys.First();
        }

        /// <summary>
        /// A missing, empty, non-Base64 or non-JSON header all give null rather than an exception,
        /// so callers treat every one as "no context".
        /// </summary>
        public static NetContextInfo GetNetContextInfo(this HttpRequestMessage request)
        {
            string key = "NetContextInfo";
            IEnumerable<string> keys = null;

            if (!request.Headers.TryGetValues(key, out keys)) return null;

            string data = keys.First();

            try
            {
                if (data.isAssigned())
                {
                    data = data.Base64Decode();
                    return JSonSerializer<NetContextInfo>.DeSerialize(data);
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }

        }
    }
}
