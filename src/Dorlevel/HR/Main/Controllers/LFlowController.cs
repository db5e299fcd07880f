/*
 * Opens an LFlow independent form for the current user and later ends that session. Index logs in
 * anonymously with the SSO user name, then fetches the form with the returned login info. The
 * resulting DTO, carrying the access token, goes to the view. LogOut takes that token back from
 * the page to close the session.
 */
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.LFlow;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.LFlow;
using Dorlevel.HR.DTO.LFlow.Workflow;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.LFlow;
using Dorlevel.HR.Lib.Settings.LFlow;
using System;
using System.Web;
using System.Web.Mvc;

namespace Dorlevel.HR.Main.Controllers
{
    public class LFlowController : NHrController
    {
        /// <summary>
        /// Every client call here gets its base URL from this helper.
        /// </summary>
        LFlowHelper lFlowHelper = new LFlowHelper();

        public ActionResult Index(string name, int formId)
        {
            ViewBag.Name = name;

            var loginInfo = new IndependentFormClient().Login(new LFlowRestLoginRequestDTO
            {
                ExternalIdpProviderType = ExternalIdpProviderTypeEnum.Anonymous,
                Username = LogonDetail.Current.SsoUserName,
            }, lFlowHelper.getLFlowUrl());

            var workFlowDTO = new IndependentFormClient().GetIndependentForm(loginInfo, lFlowHelper.getLFlowUrl(), formId);
            workFlowDTO.AccessToken = loginInfo.AccessToken;
            // Appends with "&", so this assumes ResumeUrl already contains a query string.
            workFlowDTO.ResumeUrl = workFlowDTO.ResumeUrl + "&WfNoHeader=1";

            return View(workFlowDTO);
        }

        [HttpPost]
        public ActionResult LogOut(string token)
        {
            // Logout expects the token wrapped in a DTO, so the raw string is placed in one.
            LFlowAccessTokenResultDTO accessToken = new LFlowAccessTokenResultDTO();
            accessToken.AccessToken = token;

            new IndependentFormClient().Logout(accessToken, lFlowHelper.getLFlowUrl());

            return Json("success");
        }
    }
}
