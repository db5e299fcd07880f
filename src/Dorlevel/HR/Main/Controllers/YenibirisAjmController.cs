/*
 * Sets up a scheduled background job for the yenibiris.com recruitment integration on top of the
 * shared AJM scheduling controller. The base controller relies on the overridden hooks for the
 * controller path, event name, task info, grid sorting and grid width. The YenibirisAjm action
 * builds a default periodic schedule model for the view. Before the form is shown, it checks
 * whether the integration is enabled for the default entity and, if so, tries a login with the
 * stored credentials; the outcome sets a status message and the AddTaskForYBI flag that the view
 * reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorlevel.Framework.Core.Configuration;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.SharedViews.Controllers;
using System.Web.Mvc;
using Dorlevel.Framework.SharedViews.Model;
using Dorlevel.Framework.AJM.Schedule;
using Dorlevel.Framework.Core.Utility;
using Dorlevel.Framework.SharedViews.Filters;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;
using System.Web.Security;
using Dorlevel.Framework.Core.UNESGridSupport;
using Dorlevel.Framework.Web.Configuration;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Business.Integration;
using Dorlevel.HR.AJM;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.Main.Controllers
{
    public class YenibirisAjmController : AJMController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // Base initialization runs first, so the ViewBag values set below are added after the
            // base setup.
            base.Initialize(requestContext);
            this.ViewBag.Controller = GetControllerName();
            this.ViewBag.EventName = GetEventName();
            // Concatenates "406" and "1" into the string "4061", which converts to the integer
            // 4061.
            this.ViewBag.MId = Convert.ToInt32(406.ToString() + 1.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRMain/YenibirisAjm";
        }

        protected override string GetEventName()
        {

            return "YenibirisIntegration";

        }

        protected override NAjmTaskInfo GetAjmInfo(string eventName)
        {

            Dictionary<string, object> executionParams = new Dictionary<string, object>();
            // The current logon's company is captured when the task is defined and passed to the
            // job through its execution parameters.
            executionParams["CompanyId"] = LogonDetail.Current.CompanyId;

            // The assembly-qualified name identifies the job type by a string, so the scheduler
            // can locate the type from the task info alone.
            string asmQualifiedTypeName = typeof(YenibirisIntegrationAJM).AssemblyQualifiedName;

            NAjmTaskInfo ajmTaskInfo = new NAjmTaskInfo()
            {
                AsmQualifiedTypeName = asmQualifiedTypeName,
                RequiresDBConnection = false,
                UserID = LogonDetail.Current.UserId,
                ExecutionParams = executionParams
            };

            return ajmTaskInfo;

        }


        public virtual ActionResult YenibirisAjm()
        {
            int entityId = HRWebConfiguration.DefaultEntityId;
            // Clearing ModelState makes the view render the defaults set below rather than any
            // posted values.
            ModelState.Clear();
            AjmModel ajmModel = new AjmModel();

            ajmModel.StartDateTime = DateTime.Now;
            // The default schedule runs periodically from now until one year later, and missed
            // runs are skipped and logged.
            ajmModel.ExpireDateTime = DateTime.Now.AddYears(1);
            ajmModel.ExecType = NAjmTaskSettingsBase.ExecType.Periodic;
            ajmModel.Misfire = NAjmTaskSettingsBase.MisFireInstruction.SkipAndLog;

            //Kontrol
            if (RecruitSettingsHelper.Instance(entityId).YBI_Connection)
            {
                // This assumes at least one settings row matches the entity, because ss[0] is
                // indexed directly. That row is then reloaded by its Id to read the stored
                // credentials.
                var ss = BaseDAO.GetByExpression<RecruitSettingsEntity>(m => m.EntityId == entityId);
                RecruitSettingsEntity recruitSettingsEntity = BaseDAO.Get<RecruitSettingsEntity>(ss[0].Id);

                var user = recruitSettingsEntity.YBI_User;
                var password = recruitSettingsEntity.YBI_Password;

                LoginInformation loginInformation = new LoginInformation();
                loginInformation.UserName = user;
                loginInformation.Password = password;

                RecruitIntegration ri = new RecruitIntegration("yenibiris.com");
                var result = ri.Login(loginInformation);

                // Adding the task is enabled only when the login succeeds; both other branches set
                // AddTaskForYBI to false.
                if (result)
                {
                    ViewBag.YenibirisStatus = "Bağlantı başarılı..";
                    ViewBag.AddTaskForYBI = true;
                }
                else
                {
                    ViewBag.YenibirisStatus = "Kullanıcı Adı ve Şifre alanlarını doğru giriniz..";
                    ViewBag.AddTaskForYBI = false;
                }

                // The integration session is closed after every completed login attempt, whether
                // it succeeded or failed.
                ri.Close();
            }
            else
            {
                ViewBag.YenibirisStatus = "Yenibiris.com Entegrasyonu -Hayır- olarak seçili..";
                ViewBag.AddTaskForYBI = false;
            }

            return View(ajmModel);
        }

        protected override void AddSortDescriptor(IList<SortDescriptor> sortDescriptors)
        {
            // Sorting by Id in descending order lists the tasks with the highest Id first in the
            // grid.
            sortDescriptors.Add(new SortDescriptor { Member = "Id", SortDirection = ListSortDirection.Descending });
        }

        protected override int GetGridWidth()
        {
            return 1249;
        }
    }
}
