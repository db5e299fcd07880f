using System;
using Dorlevel.HR.DTO.LFlow;
using Newtonsoft.Json;
using RestSharp;

namespace Dorlevel.HR.Business.LFlow.RestAdapter.LFLow
{
    /// <summary>
    /// REST adapter of the LFlow workflow server (its url comes from the LFlow settings).
    /// </summary>
    public class LFlowClient : ILFlowClient
    {
        public LFlowAccessTokenResultDTO Login(LFlowRestLoginRequestDTO loginRequest, string url)
        {
            return Call<LFlowAccessTokenResultDTO>(url, "api/auth/login", Method.POST, loginRequest, null);
        }

        public void Logout(LFlowAccessTokenResultDTO token, string url)
        {
            Call<AccessTokenResultDTO>(url, "api/auth/logout", Method.POST, null, token.AccessToken);
        }

        public LFlowUserDTO GetLFlowUserInfo(string token, string url)
        {
            return Call<LFlowUserDTO>(url, "api/auth/userinfo", Method.GET, null, token);
        }

        public LFlowUserMenuResultDTO getFormMenu(LFlowAccessTokenResultDTO token, string url, string pass)
        {
            var request = new RestRequest("api/form/menu", Method.GET);
            request.AddQueryParameter("pass", pass);
            return Execute<LFlowUserMenuResultDTO>(url, request, token.AccessToken);
        }

        public WorkFlowDTO getWorkflow(LFlowAccessTokenResultDTO token, string url, int? id)
        {
            return Call<WorkFlowDTO>(url, "api/form/workflow/" + id, Method.GET, null, token.AccessToken);
        }

        public SecurityInfoParentDTO GetSecurityInfo(string url)
        {
            return Call<SecurityInfoParentDTO>(url, "api/security/info", Method.GET, null, null);
        }

        private static T Call<T>(string url, string resource, Method method, object body, string accessToken)
        {
            var request = new RestRequest(resource, method);
            if (body != null)
            {
                request.AddParameter("application/json", JsonConvert.SerializeObject(body), ParameterType.RequestBody);
            }
            return Execute<T>(url, request, accessToken);
        }

        private static T Execute<T>(string url, RestRequest request, string accessToken)
        {
            if (!string.IsNullOrEmpty(accessToken))
            {
                request.AddHeader("Authorization", "Bearer " + accessToken);
            }
            var response = new RestClient(url).Execute(request);
            if (!response.IsSuccessful)
            {
                throw new InvalidOperationException("LFlow: " + request.Resource + " " + (int)response.StatusCode + " " + response.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<T>(response.Content);
        }
    }
}
