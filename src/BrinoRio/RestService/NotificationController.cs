using Dorlevel.Common.Enum;
using Dorlevel.Common.Model;
using Dorlevel.Database.Repository;
using BrinoRio.Repository;
using BrinoRio.WebSocket;
using Dorlevel.Utils;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace BrinoRio.RestService
{

    public class NotificationController : ApiController
    {

        public bool CheckModel(NotificationModel value)
        {
            bool ret = false;

            switch (value.TYPE)
            {
                case NotificationType.Opendoor:
                    ret = false;
                    break;
                case NotificationType.Message:
                    ret = false;
                    break;
                case NotificationType.Approval:
                    ret = false;
                    break;
                case NotificationType.Reminder:
                    ret = false;
                    break;

                case NotificationType.Alert:
                    ret = false;
                    break;
                case NotificationType.UpdateCashFlow:
                    ret = true;
                    break;
                case NotificationType.DeleteCashFlow:
                    ret = false;
                    break;
                case NotificationType.RejectCashFlow:
                    ret = false;
                    break;

                default:
                    break;
            }

            return ret;
        }

        [HttpGet]
        [ActionName("KillByPID")]
        [DorlevelTrursted]
        public HttpResponseMessage KillByPID(int SSOuserId,int PID)
        {

            NotificationModel msg = new NotificationModel();
            msg.TITLE   = "Sistem Uyarısı";
            msg.MESSAGE = "Sistem yöneticisi tarafından oturumunuz kapatılmıştır, Uygulamanız %s sn içerisinde kapanacaktır";
            msg.SSOUSERID = SSOuserId;
            msg.RELEASEDATE = DateTime.Now.AddSeconds(-1);
            msg.TYPE = NotificationType.KillByHost;
            msg.RECIPENTS.Add(new RecipentModel() { SSOUSERID = SSOuserId });

            WebSocketServerRunner.Instance.SendNotification(msg,PID);

            return Request.CreateResponse(HttpStatusCode.OK, msg);

        }

        [HttpGet]
        [ActionName("All")]
        [DorlevelTrursted]
        public IEnumerable<NotificationModel> All()
        {
            using (NotificationRepo repo = new NotificationRepo())
            {
                return repo.GetAll();
            }
        }

        [DorlevelTrursted]
        [HttpGet]
        public NotificationModel Get(int id)
        {
            using (NotificationRepo repo = new NotificationRepo())
            {
                return repo.GetById(id);
            }
        }

        [DorlevelTrursted]
        [HttpPost]
        public HttpResponseMessage Post([FromBody] Dorlevel.Common.Model.NotificationModel value)
        {

            if (CheckModel(value))
            {
                using (NotificationRepo repo = new NotificationRepo())
                {
                    NotificationModel retVal = null;
                    if (value.ID > 0)
                    {
                        retVal = repo.Update(value);
                    }
                    else
                    {
                        retVal = repo.Insert(value);
                    }

                    WebSocketServerRunner.Instance.SendNotification(value);

                    return Request.CreateResponse(HttpStatusCode.OK, retVal);
                }
            }
            else
            {
                return Request.CreateResponse(HttpStatusCode.NotAcceptable, value);
            }
        }

        [DorlevelTrursted]
        public HttpResponseMessage Put(int id, [FromBody] string value)
        {
            return Request.CreateResponse(HttpStatusCode.MethodNotAllowed, id);
        }

        [DorlevelTrursted]
        public HttpResponseMessage Delete(int id)
        {
            try
            {
                using (NotificationRepo repo = new NotificationRepo())
                {
                    var item = repo.GetById(id);
                    if (item.isAssigned())
                    {
                        if (CheckModel(item))
                        {
                            if (repo.Delete(item))
                                return Request.CreateResponse(HttpStatusCode.OK, item);

                            else
                                return Request.CreateResponse(HttpStatusCode.NotFound, item);
                        }
                        else
                        {
                            return Request.CreateResponse(HttpStatusCode.NotFound, item);
                        }
                    }
                    else
                    {
                        return Request.CreateResponse(HttpStatusCode.NotFound, item);
                    }
                }
            }
            catch (Exception)
            {
                return Request.CreateResponse(HttpStatusCode.InternalServerError, id);
            }
        }
    }
}
