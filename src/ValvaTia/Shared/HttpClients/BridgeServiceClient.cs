using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.Models.BridgeService;
using ValvaTia.Shared.Models.WrapperModels;

namespace ValvaTia.Shared.HttpClients
{
    /// <summary>
    /// Every call returns a Result instead of throwing; HTTP failures and exceptions both come back
    /// as error results.
    /// </summary>
    public class BridgeServiceClient : IBridgeServiceClient
    {
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Stays null until SetAcceptLanguageHeader is called; requests then go out with "tr".
        /// </summary>
        private string _acceptLanguage;

        public BridgeServiceClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public void SetAcceptLanguageHeader(string culture)
        {
            _acceptLanguage = culture;
        }

        public async Task<Result<BridgeLoginResponse>> LoginAsync(BridgeLoginRequest request, CancellationToken ct = default)
        {
            return await PostAsync<BridgeLoginRequest, BridgeLoginResponse>("api/bridge/login", request, ct);
        }

        public async Task<Result<BridgeLoginResponse>> LoginAsync(BridgeDorlevelLoginRequest request, CancellationToken ct = default)
        {
            return await PostAsync<BridgeDorlevelLoginRequest, BridgeLoginResponse>("api/bridge/login/dorlevel", request, ct);
        }

        public async Task<Result<bool>> LogoutAsync(BridgeLogoutRequest request, CancellationToken ct = default)
        {
            return await PostAsync<BridgeLogoutRequest, bool>("api/bridge/logout", request, ct);
        }

        public async Task<Result<BridgeMethodResponse>> ExecuteAsync(BridgeMethodRequest request, CancellationToken ct = default)
        {
            return await PostAsync<BridgeMethodRequest, BridgeMethodResponse>("api/bridge/method", request, ct);
        }

        public async Task<Result<BridgeMethodResponse>> GetFormulaResultAsync(BridgeFunctionRequest request, CancellationToken ct = default)
        {
            return await PostAsync<BridgeFunctionRequest, BridgeMethodResponse>("api/bridge/formula", request, ct);
        }

        /// <summary>
        /// Any exception, including cancellation or bad JSON, becomes an ErrorResult carrying only
        /// the exception message.
        /// </summary>
        private async Task<Result<TResponse>> PostAsync<TRequest, TResponse>(string requestUri, TRequest item, CancellationToken ct)
        {
            try
            {
                SetRequestHeaders();
                var data = new StringContent(item.ToJson(), Encoding.UTF8, "application/json");
                var response = await _httpClient.PostAsync(requestUri, data, ct);
                var content = await response.Content.ReadAsStringAsync();
                // The status code decides which wrapper the body is parsed as; error bodies must
                // match ErrorResult's JSON shape.
                if (response.IsSuccessStatusCode) return content.FromJson<SuccessResult<TResponse>>();
                return content.FromJson<ErrorResult<TResponse>>();
            }
            catch (Exception e)
            {
                return new ErrorResult<TResponse>(e.Message);
            }
        }

        private void SetRequestHeaders()
        {
            // Add appends rather than replaces, so the old value is removed first; otherwise each
            // call would add another language.
            _httpClient.DefaultRequestHeaders.Remove("Accept-Language");
            _httpClient.DefaultRequestHeaders.Add("Accept-Language", _acceptLanguage ?? "tr");
        }
    }
}
