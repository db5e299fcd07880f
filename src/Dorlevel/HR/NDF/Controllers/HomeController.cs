using Dorlevel.Framework.Core.Constants;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using NDF.Service.Contracts.DTO;
using NDF.Service.Contracts.Proxy;
using NDF.Service.Contracts.Services;
using NDF.Service.Contracts.Services.Request;
using NDF.Service.Contracts.Services.Response;
using NDF.Service.Contracts.Types.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using System.Web.Configuration;
using Dorlevel.Framework.Utils.NToolkit;
using System.Web;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web;
using Dorlevel.Framework.WebBase.Constants;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.Lib.Constants;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;


namespace Dorlevel.HR.NDF.Controllers
{
    public class HomeController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangHRCommon.HrOnlineForm); }
        }

        public ActionResult Index()
        {
            List<ProjectDTO> projects = new List<ProjectDTO>();

            GetProjectListResponse response =NDFManagementServiceClient.Instance().GetProjectListWithMenu(new GetProjectListRequest() { TemplateType = NDFTemplateType.Web });
            if (response.Assigned() && response.ResultCode == ResultCodes.Success)
            {
                projects = response.Projects.ToList();
            }

            return View(projects);
        }

        public static string CreateTokenString(IDictionary<string, string> urlParameters)
        {
            string querystring = string.Join("&", urlParameters.Select(p => string.Format("{0}={1}", p.Key, HttpUtility.UrlEncode(p.Value))).ToArray());
            return Dorlevel.Framework.Utils.NToolkit.Security.DESEncrypt(querystring);

        }

        private Dictionary<string, string> GetParameterDict()
        {
            var parameters = new Dictionary<string, string>()
            {
                { "uid", SsoServiceManager.GetSsoUniqueId()},
                { "ssouserid", SsoServiceManager.GetSsoUserId().ToString()},
                {"ENTITYID",LogonDetail.Current.CompanyId.ToString()}
            };
            return parameters;
        }

        public ActionResult LoadIFrame(string  src)
        {
            
           var ndfServer= HRWebConfiguration.NDFStaticDomainName;
           Dictionary<string, string> parameters=GetParameterDict();
            string token = System.Web.HttpUtility.UrlEncode(CreateTokenString(parameters));
            string url = string.Format("http://{0}?TOKEN={1}",new string[] { src,token});
            if (!string.IsNullOrWhiteSpace(ndfServer)) {
                ViewBag.Src = url.Replace("http://", ndfServer);
                
                }
            else
                ViewBag.Src = url;
            // the token goes only to the NDF server (its management service's host) or to the configured static domain
            if (!HRWebConfiguration.IsNDFAddress((string)ViewBag.Src))
                return new HttpStatusCodeResult(System.Net.HttpStatusCode.Forbidden);
            return View();
        }
    }
}
