using Dorlevel.Common;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Model;
using Dorlevel.Scheduler.Manager;
using Dorlevel.Utils;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace BrinoRio.RestService
{
    /// <summary>
    /// Every action requires the Trustedkey check. Unless noted otherwise, failures come back
    /// through ReturnError as 500.
    /// </summary>
    public class ScheduleTaskController : BaseController
    {
        [ActionName("GetTasksByFilter")]
        [HttpGet]
        [DorlevelTrursted]
        public HttpResponseMessage GetTasksByFilter(string Company, int? BranchCode, int? UserID)
        {
            try
            {
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.GetTasksByFilter(Company, BranchCode, UserID));
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [ActionName("GetTasksByBranchCode")]
        [HttpGet]
        [DorlevelTrursted]
        public HttpResponseMessage GetTasksByBranchCode(string Company, int? BranchCode)
        {
            try
            {
                // This calls the same manager method as GetTasksByFilter but passes no UserID.
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.GetTasksByFilter(Company, BranchCode));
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
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.GetAll());
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [ActionName("CheckNetopenX")]
        [HttpGet]
        [DorlevelTrursted]
        public HttpResponseMessage CheckNetopenX()
        {
            try
            {
                return ReturnSuccess(UtiliyExtentions.NetOpenXRegistred());
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [ActionName("GetCustomAssembly")]
        [HttpGet]
        [DorlevelTrursted]
        public HttpResponseMessage GetCustomAssembly()
        {
            try
            {
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.GetCustomAssambly());
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// The two GetCustomDllOptionList overloads are told apart only by ActionName. This one is
        /// reached as GetCustomDllList, and the other takes a Name.
        /// </summary>
        [ActionName("GetCustomDllList")]
        [HttpGet]
        [DorlevelTrursted]
        public HttpResponseMessage GetCustomDllOptionList()
        {
            try
            {
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.GetCustomDllList());
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [ActionName("GetCustomDllOptionList")]
        [HttpGet]
        [DorlevelTrursted]
        public HttpResponseMessage GetCustomDllOptionList(string Name)
        {
            try
            {
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.GetCustomDllOptionList(Name));
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [ActionName("ExecuteImmediately")]
        [HttpGet]
        [DorlevelTrursted]
        public HttpResponseMessage ExecuteImmediately(int id)
        {
            try
            {
                // The task runs on the thread pool and the reply is true at once. That reply means
                // only that the run was started: T is never awaited, so exceptions inside it never
                // reach the catch below.
                System.Threading.Tasks.Task T = System.Threading.Tasks.Task.Run(() =>
                {
                    DorlevelScheduleTaskManager.Instance.ExecuteImmediately(id);
                });
                return ReturnSuccess(true);
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [DorlevelTrursted]
        public HttpResponseMessage Get(int id)
        {
            try
            {
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.Get(id));
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [ActionName("UncompletedTasksOnQueue")]
        [HttpGet]
        [DorlevelTrursted]
        public HttpResponseMessage UncompletedTasksOnQueue()
        {
            try
            {
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.UncompletedTasksOnQueue());
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [ActionName("TransferToOtherDb")]
        [HttpGet]
        [DorlevelTrursted]
        public HttpResponseMessage TransferToOtherDb(string SourceDb, string TargetDb, bool OldItemDisable, int? TaskId)
        {
            try
            {
                // TaskId may be null and is passed to the manager unchanged, along with both
                // database names.
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.TransferToOtherDb(SourceDb, TargetDb, OldItemDisable, TaskId));
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [DorlevelTrursted]
        public HttpResponseMessage Post([FromBody] SchedulerTaskModel value)
        {
            try
            {
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.Post(value));
            }
            catch (Exception ex)
            {
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        [DorlevelTrursted]
        public HttpResponseMessage Put(int id, [FromBody] string value)
        {
            // Put always answers 405, whatever the input.
            return ReturnError(HttpStatusCode.MethodNotAllowed);
        }

        [DorlevelTrursted]
        public HttpResponseMessage Delete(int id)
        {
            try
            {
                return ReturnSuccess(DorlevelScheduleTaskManager.Instance.Delete(id));
            }
            catch (Exception ex)
            {
                // This uses the same "404" message convention as ReminderController, but the
                // NotFound reply here carries no id.
                if (ex.Message == "404")
                {
                    return ReturnError(HttpStatusCode.NotFound);
                }
                return ReturnError(ex, HttpStatusCode.InternalServerError);
            }
        }

        private void RRepo_OnAfterDelete(object sender)
        {
            // sender must be a SchedulerTaskModel that also implements INetSchedulerTask, or the
            // cast throws InvalidCastException.
            DorlevelScheduleTaskManager.Instance.DoDeleteJob((INetSchedulerTask)(SchedulerTaskModel)sender);
        }
    }
}
