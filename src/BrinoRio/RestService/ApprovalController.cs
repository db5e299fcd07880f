using Microsoft.Owin.Hosting;
using Dorlevel.Common;
using Dorlevel.OnlineApproval.Api;
using Dorlevel.OnlineApproval.Manager;
using Dorlevel.OnlineApproval.Models;
using Dorlevel.OnlineApproval.Templates;
using Dorlevel.Utils;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using OnlineApproval = Dorlevel.OnlineApproval;

namespace BrinoRio.RestService
{
    public class ApprovalController : BaseController
    {
        [ActionName("Generate")]
        [HttpPost]
        [DorlevelTrursted]
        public HttpResponseMessage Generate([FromBody] ApprovalModel value)
        {
            try
            {
                var data = ApprovalManager.Instance.DoPostDataGenerateLinks(value);
                data.HostUri = GetHostUri();
                return ReturnSuccess(data);
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [ActionName("UpdateLink")]
        [HttpPost]
        [DorlevelTrursted]
        public HttpResponseMessage UpdateLink([FromBody] ApprovalModel value)
        {
            try
            {
                var data = value;
                data.HostUri = GetHostUri();
                return ReturnSuccess(data);
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [ActionName("All")]
        [HttpGet]
        [DorlevelTrursted]
        public HttpResponseMessage All()
        {
            try
            {
                var data = ApprovalManager.Instance.GetAll();
                foreach (var item in data)
                {
                    item.HostUri = GetHostUri();
                }
                return ReturnSuccess(data);
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        private Uri GetHostUri()
        {
            string uriString = Url.Request.RequestUri.GetLeftPart(UriPartial.Path);
            uriString = uriString.Replace(Url.Request.RequestUri.AbsolutePath, "").Trim();

            return new Uri(uriString);
        }


        [ActionName("Process")]
        [HttpGet]
        public HttpResponseMessage Process(string EncryptedToken)
        {
            ApproveHtml model = new ApproveHtml();
            model.PageType = AprroveHTMLPageType.Error;

            ApprovalExecuteResult result = ApprovalManager.Instance.DoTokenProcess(GetRemoteIP(), EncryptedToken);

            if (result.ResultType == OnlineApproval.Enums.ApprovalExecuteResultType.Success)
            {
                ApprovalModel res = (ApprovalModel)result.Result;
                res.HostUri = GetHostUri();
                model.Model = res;
            }

            switch (result.ResultType)
            {
                case OnlineApproval.Enums.ApprovalExecuteResultType.NoData:
                    model.PageType = AprroveHTMLPageType.Error;
                    model.Description = "Onaylanacak / Red edilecek uygun kayıt bulunamadı.";
                    break;
                case OnlineApproval.Enums.ApprovalExecuteResultType.Success:
                    ApprovalModel approval = (ApprovalModel)result.Result;
                    switch (approval.DURUM)
                    {
                        case OnlineApproval.Enums.ApprovalStatus.Completed:
                            model.PageType = AprroveHTMLPageType.Success;
                            break;
                        case OnlineApproval.Enums.ApprovalStatus.Refused:
                            model.PageType = AprroveHTMLPageType.Refuse;
                            break;
                        default:
                            break;
                    }

                    break;

                case OnlineApproval.Enums.ApprovalExecuteResultType.ExecuteError:

                    model.PageType = AprroveHTMLPageType.Error;
                    model.DescriptionDetail = ((Exception)result.Result).Message;

                    break;
                case OnlineApproval.Enums.ApprovalExecuteResultType.AlreadyProcessed:
                    model.PageType = AprroveHTMLPageType.AlreadyAction;
                    break;
                case OnlineApproval.Enums.ApprovalExecuteResultType.ApprovalServiceClosed:
                    model.PageType = AprroveHTMLPageType.Error;
                    model.Description = "Online onay sistemi Şirket - Şube - Parametre Tanımlamalarından kapatılmış.";
                    break;

                default:
                    break;
            }

            string response = model.TransformText();

            var resp = new HttpResponseMessage();
            resp.Content = new StringContent(response, System.Text.Encoding.UTF8, "text/html");

            return resp;
        }
    }
}
