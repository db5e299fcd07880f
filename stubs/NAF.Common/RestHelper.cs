// Stand-in for NAF.Common (vendor-internal framework, not published): RestHelper makes a JSON REST call over HttpClient and reports errors in the result instead of throwing.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace NAF.Common
{
    public class RestResult<T>
    {
        public bool HasError { get; set; }

        public string ErrorMessage { get; set; }

        public T Result { get; set; }
    }

    public class RestHelper
    {
        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        /// <summary>The headers every call sends (JSON in and out).</summary>
        public static Dictionary<string, string> GetHeaderDefaultParameters()
        {
            return new Dictionary<string, string> { { "Accept", "application/json" } };
        }

        public async Task<RestResult<T>> RestServiceCall<T>(string url, HttpMethod method, Dictionary<string, string> headers, object body = null)
        {
            var result = new RestResult<T>();
            try
            {
                using (var request = new HttpRequestMessage(method, url))
                {
                    if (headers != null)
                        foreach (var header in headers)
                            request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    if (body != null)
                        request.Content = new StringContent(JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
                    using (var response = await Client.SendAsync(request).ConfigureAwait(false))
                    {
                        var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        if (!response.IsSuccessStatusCode)
                        {
                            result.HasError = true;
                            result.ErrorMessage = (int)response.StatusCode + " " + response.ReasonPhrase;
                            return result;
                        }
                        result.Result = typeof(T) == typeof(string) ? (T)(object)content : JsonConvert.DeserializeObject<T>(content);
                    }
                }
            }
            catch (Exception ex)
            {
                result.HasError = true;
                result.ErrorMessage = ex.Message;
            }
            return result;
        }
    }
}
