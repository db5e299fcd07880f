using Dorlevel.CashFlow.Manager;
using Dorlevel.CashFlow.Model;
using Dorlevel.Common;
using Dorlevel.Utils;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace BrinoRio.RestService
{
    /// <summary>
    /// Every action here goes through the NetContext filter, which answers 401 unless a
    /// NetContextInfo header parses. GetReport is the one action it lets through without that
    /// header.
    /// </summary>
    [NetContext]
    public class CashFlowController : BaseController
    {
        [ActionName("GetDetail")]
        [HttpGet]
        public HttpResponseMessage Detail()
        {
            // The redirect target is built from the AppDomain base directory, so it changes with
            // where the host is installed.
            string fPath = AppDomain.CurrentDomain.BaseDirectory;
            var response = Request.CreateResponse(HttpStatusCode.MovedPermanently);
            response.Headers.Location = new Uri(fPath + "WebRoot\\CashFlow\\test.html");

            return response;
        }

        [HttpGet]
        [ActionName("GetReport")]
        public HttpResponseMessage GetReportByGuid(string pGuid)
        {
            // This uses Instance() with no context because GetReport is reached without a
            // NetContextInfo header.
            var x = CashFlowManager.Instance().GetLinkMapByGuid(pGuid);
            var response = Request.CreateResponse(HttpStatusCode.MovedPermanently);
            response.Headers.Location = new Uri(x.Link);

            return response;
        }

        [ActionName("GetDashboardData")]
        [HttpPost]
        public HttpResponseMessage GetDashboardData()
        {
            try
            {
                // This is null when the ReportParam header is missing or empty, and the manager
                // receives that null as is.
                CashFlowModel model = GetReportParam();
                NetContextInfo ctx = GetNetContext();
                CashFlowDashboard result = Dorlevel.CashFlow.Manager.CashFlowManager.Instance(ctx).GetDashboardData(model);
                return ReturnSuccess(result);
            }
            catch (Exception ex)
            {
                // Only this action logs before answering 500. The others return the error without
                // logging.
                LogMe.Add("Hata:" + ex.Message, LogType.Error);
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [ActionName("GetLinkMap")]
        [HttpPost]
        public HttpResponseMessage GetLinkMap()
        {
            try
            {
                // This is the raw Link header value, or null when the header is missing or empty.
                string model = GetLinkParam();
                NetContextInfo ctx = GetNetContext();
                CashFlowLinkMap result = Dorlevel.CashFlow.Manager.CashFlowManager.Instance(ctx).GetLinkMap(model);
                return ReturnSuccess(result);
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        private string GetLinkParam()
        {
            string param = Request.GetHeader("Link");

            if (param.isAssigned())
                return param;
            else
                return null;
        }

        /// <summary>
        /// The header holds Base64 of a JSON CashFlowModel. A decode or parse failure throws here,
        /// and the calling action turns it into a 500.
        /// </summary>
        private CashFlowModel GetReportParam()
        {
            string param = Request.GetHeader("ReportParam");
            if (param.isAssigned())
            {
                string data = param.Base64Decode();
                return JSonSerializer<CashFlowModel>.DeSerialize(data);
            }
            else
                return null;
        }


        [HttpGet]
        [ActionName("GetDataByDate")]
        public HttpResponseMessage GetDataByDate(DateTime PStartDate, DateTime PEndDate)
        {
            try
            {
                NetContextInfo ctx = GetNetContext();
                List<FinansTempModel> result = CashFlowManager.Instance(ctx).GetDataByDate(PStartDate, PEndDate);
                return ReturnSuccess(result);
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [HttpGet]
        [ActionName("TestData")]
        public HttpResponseMessage TestData()
        {
            try
            {
                NetContextInfo ctx = GetNetContext();
                List<FinansTempModel> result = CashFlowManager.Instance(ctx).GetTestData();
                return ReturnSuccess(result);
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// This parses the header a second time. The NetContext filter has already rejected
        /// requests where it would come back null.
        /// </summary>
        private NetContextInfo GetNetContext()
        {
            var ctx = Request.GetNetContextInfo();
            return ctx;
        }
    }
}
