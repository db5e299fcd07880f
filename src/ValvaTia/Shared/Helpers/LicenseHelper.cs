using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NAF.Common;
using NAF.Common.Types.Patterns;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using NAF.Common.Utils.Extensions;
namespace ValvaTia.Shared.Helpers
{
    public class LicenseHelper
    {
        public static string LicenseRestServerAddress = string.Empty;
        public static bool GetBoolValue(int flagNum)
        {
            bool value = false;

            // Blocks on the async call. A failed request, a missing "value" or a non-boolean value
            // all give false.
            var result = Task.Run(() => GetRestValue<JObject>(flagNum, "flags/bool")).Result;
            if ((result != null) && (result["value"].Assigned()))
            {
                if (!Boolean.TryParse(result["value"].ToString(), out value))
                {
                    value = false;
                }
            }
            else
            {
                value = false;
            }
            return value;
        }
        public static string GetStringValue(int flagNum)
        {
            string value = new string('\0', 255);

            var result = Task.Run(() => GetRestValue<JObject>(flagNum, "flags/text")).Result;
            // A failed request or a missing "value" gives an empty string, never null.
            if (result.Assigned() && result["value"].Assigned())
            {
                value = result["value"].ToString();
            }
            else
            {
                value = string.Empty;
            }
            return value;
        }

        public static int GetIntegerValue(int flagNum)
        {
            int value = 0;

            var result = Task.Run(() => GetRestValue<JObject>(flagNum, "flags/numeric")).Result;

            // A failed request, a missing value or an unparsable value all give 0, so a real 0
            // looks the same as a failure.
            if (result.Assigned() && result["value"].Assigned())
            {
                if (!Int32.TryParse(result["value"].ToString(), out value))
                {
                    value = 0;
                }
            }
            else
            {
                value = 0;
            }

            return value;
        }

        /// <summary>
        /// The URL is "{address}/{flagUrl}/{flagNum}", so 4553 with "flags/bool" gives
        /// "{address}/flags/bool/4553". Errors are traced, never rethrown. On failure it returns
        /// default(T), or an empty string when T is string.
        /// </summary>
        public static async Task<T> GetRestValue<T>(int flagNum, string flagUrl)
        {
            try
            {
                var licenseRestUrl = $"{LicenseRestServerAddress}/{flagUrl}/{flagNum}";
                var result = await NSingleton<RestHelper>.Instance().RestServiceCall<T>(licenseRestUrl, HttpMethod.Get, RestHelper.GetHeaderDefaultParameters());
                if (!result.HasError)
                {
                    return result.Result;
                }
            }
            catch
            {
                // On an exception both this message and the one below are written. When HasError
                // is set, only the one below is written.
                NSingleton<NAF.Common.Utils.Diagnostics.Tracing.NTrace>.Instance().Error($"{flagUrl} rest license server read failed with exception");
            }
            NSingleton<NAF.Common.Utils.Diagnostics.Tracing.NTrace>.Instance().Error($"{flagUrl} rest license server read failed");

            if (typeof(T) == typeof(string)) return (T)(object)string.Empty;

            return default(T);
        }
    }
}
