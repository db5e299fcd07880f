using Dorlevel.Common.Model;
using Dorlevel.Reminder.Manager;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace BrinoRio.RestService
{
    /// <summary>
    /// Every action requires the Trustedkey check through DorlevelTrursted. No NetContextInfo
    /// header is needed here.
    /// </summary>
    public class ReminderController : BaseController
    {
        [ActionName("GetByUserID")]
        [HttpGet]
        [DorlevelTrursted]
        public IEnumerable<ReminderModel> GetByUserID(int? UserID)
        {
            // UserID may be null and is passed to the manager unchanged.
            return ReminderManager.Instance.GetByUserID(UserID);
        }

        [ActionName("All")]
        [HttpGet]
        [DorlevelTrursted]
        public IEnumerable<ReminderModel> All()
        {
            return ReminderManager.Instance.GetAll();
        }

        [DorlevelTrursted]
        public ReminderModel Get(int id)
        {
            return ReminderManager.Instance.Get(id);
        }

        [DorlevelTrursted]
        public HttpResponseMessage Post([FromBody] ReminderModel value)
        {
            return Request.CreateResponse(HttpStatusCode.OK, ReminderManager.Instance.Post(value));
        }

        [DorlevelTrursted]
        public HttpResponseMessage Put(int id, [FromBody] string value)
        {
            // Put is routed but always answers 405 with the id as the body, and never touches the
            // store.
            return Request.CreateResponse(HttpStatusCode.MethodNotAllowed, id);
        }

        [DorlevelTrursted]
        public HttpResponseMessage Delete(int id)
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, ReminderManager.Instance.Delete(id));
            }
            catch (Exception ex)
            {
                // The manager signals a missing id by throwing with the message "404". Any other
                // exception becomes a 500 with the id as the body, and the message is dropped.
                if (ex.Message == "404")
                {
                    return Request.CreateResponse(HttpStatusCode.NotFound, id);
                }
                return Request.CreateResponse(HttpStatusCode.InternalServerError, id);
            }
        }
    }
}
