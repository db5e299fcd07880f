/*
 * Wraps LFlow REST adapter calls in small service classes for reading a user from a token, logging
 * in and out, fetching form menus and workflows, and reading security info. Each wrapper method
 * creates its own RestAdapter.LFLow.LFlowClient, passes its arguments straight through and returns
 * the adapter's result unchanged, so the classes share no state. The token from Login is what the
 * other form calls take.
 */
using System.Web;
using System.DirectoryServices.AccountManagement;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO.LFlow;

namespace Dorlevel.HR.Business.LFlow
{
    public class IdentityProviderServiceClient
    {
        /// <summary>
        /// Injected client kept for the object's lifetime, unlike the other classes, which build a
        /// new LFlowClient on every call.
        /// </summary>
        private readonly ILFlowClient _lflowRestClient;
        public IdentityProviderServiceClient(ILFlowClient lflowRestClient)
        {
            this._lflowRestClient = lflowRestClient;
        }

        public void Register(LFlowAccessTokenResultDTO token)
        {
        }
    }



    public class TokenParserServiceClient
    {
        public LFlowUserDTO GetLFlowUserInfo(string token,string url)
        {
            var client = new RestAdapter.LFLow.LFlowClient();
            var logonUser=client.GetLFlowUserInfo(token, url);
            return logonUser;
        }
    }

    public class IndependentFormClient
    {
        public LFlowAccessTokenResultDTO Login(LFlowRestLoginRequestDTO loginRequest,string url)
        {
            var client = new RestAdapter.LFLow.LFlowClient();
            var token = client.Login(loginRequest,url);
            return token;
        }

        public void Logout(LFlowAccessTokenResultDTO token,string url)
        {
            var client = new RestAdapter.LFLow.LFlowClient();
            client.Logout(token, url);
        }

        public LFlowUserMenuResultDTO GetFormMenu(LFlowAccessTokenResultDTO token, string url, string pass)
        {
            var client = new RestAdapter.LFLow.LFlowClient();
            var menu = client.getFormMenu(token, url, pass);
            return menu;
        }

        /// <summary>
        /// The nullable id goes to getWorkflow as is, so the adapter decides what a null id means.
        /// </summary>
        public WorkFlowDTO GetIndependentForm(LFlowAccessTokenResultDTO token, string url, int? id)
        {
            var client = new RestAdapter.LFLow.LFlowClient();
            var form = client.getWorkflow(token, url, id);
            return form;
        }
    }

    public class SecurityInfoServiceClient
    {
        public SecurityInfoParentDTO GetSecurityInfo(string url)
        { 
            var client = new RestAdapter.LFLow.LFlowClient();
            var securityInfo = client.GetSecurityInfo(url);
            return securityInfo;
        }
    }
}
