/*
 * Wraps an HttpClient for a JSON API and turns every call into a Result. Each public method builds
 * its request through CreateRequest, which stamps the current authentication and language
 * properties onto it, then sends it and reads the body as a string. The body is deserialized as
 * SuccessResult on a 2xx status and as ErrorResult otherwise. Exceptions are caught and folded
 * into ErrorResult, so callers check the Result instead of catching. The three properties are read
 * on every request, so they can be changed between calls.
 */
using ValvaTia.Shared.Extensions;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ValvaTia.Shared.JsonConverters;
using ValvaTia.Shared.Models.Commands;
using ValvaTia.Shared.Models.WrapperModels;

namespace ValvaTia.Shared.HttpClients
{
    public class NavClient : INavClient
    {
        private readonly HttpClient _httpClient;
        /// <summary>
        /// The scheme only takes effect when AuthenticationToken is non-blank.
        /// </summary>
        public string AuthenticationScheme { get; set; }
        public string AuthenticationToken { get; set; }
        public string AcceptLanguage { get; set; }

        /// <summary>
        /// Configures the injected HttpClient itself: relative request URIs passed to the methods
        /// resolve against serverAddress, and every request asks for JSON. serverAddress must be an
        /// absolute URI, or the Uri constructor throws.
        /// </summary>
        public NavClient(HttpClient httpClient, string serverAddress)
        {
            _httpClient = httpClient;
            _httpClient.BaseAddress = new Uri(serverAddress);
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        private HttpRequestMessage CreateRequest(HttpMethod method, string requestUri, HttpContent content = null)
        {
            var request = new HttpRequestMessage(method, requestUri) { Content = content };
            // A null or whitespace token sends no Authorization header at all, rather than a
            // header with an empty credential.
            request.Headers.Authorization =
                string.IsNullOrWhiteSpace(AuthenticationToken) ? null : new AuthenticationHeaderValue(AuthenticationScheme, AuthenticationToken);
            // Set on each request rather than on DefaultRequestHeaders, so changing AcceptLanguage
            // never alters the shared client.
            request.Headers.Add("Accept-Language", AcceptLanguage);
            return request;
        }

        public async Task<Result<TResponse>> GetAsync<TResponse>(string requestUri, CancellationToken ct = default)
        {
            try
            {
                var response = await _httpClient.SendAsync(CreateRequest(HttpMethod.Get, requestUri), ct);
                var content = await response.Content.ReadAsStringAsync();                
                // Only GET success bodies are read with NavObjectTemplateBaseConverter; the POST,
                // PUT and DELETE methods deserialize without it.
                if (response.IsSuccessStatusCode)
                    return content.FromJson<SuccessResult<TResponse>>(new NavObjectTemplateBaseConverter());
                // A non-success body is expected to hold an ErrorResult payload; the HTTP status
                // code itself is not carried into the result.
                return content.FromJson<ErrorResult<TResponse>>();
            }
            catch (Exception e)
            {
                // Anything thrown above ends here, including cancellation through ct and any
                // exception from FromJson, and becomes an ErrorResult holding only the exception
                // message.
                return new ErrorResult<TResponse>(e.Message);
            }
        }

        public async Task<Result<TResponse>> PostAsync<TResponse, TRequest>(string requestUri, TRequest item, CancellationToken ct = default)
        {
            try
            {
                // The item is serialized with ToJson and sent as UTF-8 application/json.
                var data = new StringContent(item.ToJson(), Encoding.UTF8, "application/json");
                var response = await _httpClient.SendAsync(CreateRequest(HttpMethod.Post, requestUri, data), ct);
                var content = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode) return content.FromJson<SuccessResult<TResponse>>();
                return content.FromJson<ErrorResult<TResponse>>();
            }
            catch (Exception e)
            {
                return new ErrorResult<TResponse>(e.Message);
            }
        }

        /// <summary>
        /// Sends a POST with no content; otherwise it behaves like the overload above.
        /// </summary>
        public async Task<Result<TResponse>> PostAsync<TResponse>(string requestUri, CancellationToken ct = default)
        {           
            try
            {
                var response = await _httpClient.SendAsync(CreateRequest(HttpMethod.Post, requestUri), ct);
                var content = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode) return content.FromJson<SuccessResult<TResponse>>();
                return content.FromJson<ErrorResult<TResponse>>();
            }
            catch (Exception e)
            {
                return new ErrorResult<TResponse>(e.Message);
            }
        }

        /// <summary>
        /// Same flow as the POST overload with a body, except TRequest must implement ICommand.
        /// </summary>
        public async Task<Result<TResponse>> PutAsync<TResponse, TRequest>(string requestUri, TRequest item, CancellationToken ct = default)
            where TRequest : ICommand
        {
            try
            {
                var data = new StringContent(item.ToJson(), Encoding.UTF8, "application/json");
                var response = await _httpClient.SendAsync(CreateRequest(HttpMethod.Put, requestUri, data), ct);
                var content = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode) return content.FromJson<SuccessResult<TResponse>>();
                return content.FromJson<ErrorResult<TResponse>>();
            }
            catch (Exception e)
            {
                return new ErrorResult<TResponse>(e.Message);
            }
        }

        public async Task<Result<bool>> DeleteAsync<TId>(string requestUri, TId id, CancellationToken ct = default)
        {
            try
            {
                // The id is appended as a path segment in its string form. For example, requestUri
                // "orders" with id 42 becomes "orders/42", resolved against the base address.
                var response = await _httpClient.SendAsync(CreateRequest(HttpMethod.Delete, $"{requestUri}/{id}"), ct);
                var content = await response.Content.ReadAsStringAsync();
                // Even on success the body must deserialize as a SuccessResult<bool>; a bare
                // status with no body is not enough.
                if (response.IsSuccessStatusCode) return content.FromJson<SuccessResult<bool>>();
                return content.FromJson<ErrorResult<bool>>();
            }
            catch (Exception e)
            {
                return new ErrorResult<bool>(e.Message);
            }
        }

        public async Task<Result<bool>> DeleteAsync(string requestUri, CancellationToken ct = default)
        {
            try
            {
                // A null requestUri becomes an empty relative URI, so the DELETE goes to the base
                // address itself.
                var response = await _httpClient.SendAsync(CreateRequest(HttpMethod.Delete, requestUri ?? ""), ct);
                var content = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode) return content.FromJson<SuccessResult<bool>>();
                return content.FromJson<ErrorResult<bool>>();
            }
            catch (Exception e)
            {
                return new ErrorResult<bool>(e.Message);
            }
        }
    }
}
