/*
 * Sets up the screen that schedules the absence calculation as a background job through the AJM
 * base controller. Initialize fills ViewBag with the route, event name and menu id that the shared
 * views read. GetAjmInfo packages the job as the AbsenteeCalculation type to run, plus the
 * logged-on user's company and SSO identity as execution parameters. The AbsenceAjm action opens
 * the scheduling form with defaults, and the two grid hooks fix the job list's default order and
 * width.
 */
namespace Dorlevel.HR.Main.Controllers
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web.Mvc;

    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Core.Security.Account;
    using Dorlevel.Framework.DTO.Object;
    using Dorlevel.Framework.Resource.SourceTexts;
    using Dorlevel.Framework.SecurityManager;
    using Dorlevel.Framework.Web.Security.Attributes;
    using Dorlevel.Framework.Web.Security.Authorization;
    using Dorlevel.Framework.SharedViews.Controllers;
    using Dorlevel.Framework.SharedViews.Model;

    using Dorlevel.HR.AJM;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Entity;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Entity.Enums.Common;
    using Dorlevel.HR.Web.Mvc;
    using Dorlevel.HR.Business.Common;
    using Dorlevel.HR.Business.Payroll;
    using Dorlevel.Framework.Core.Security.Authorization;
    using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

    using Telerik.Web.Mvc;

    #endregion

    public class AbsenceAjmController : AJMController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.Controller = GetControllerName();
            ViewBag.EventName = GetEventName();
            // The menu id is built by writing the two short enum values as decimal text one after
            // the other and parsing the result. If Absence were 5 and List were 1, the id would be
            // 51, not 6.
            ViewBag.MId = Convert.ToInt32(Convert.ToString((short)BaseSecurity.Absence) + Convert.ToString((short)OperationType.List));
        }

        protected override string GetControllerName()
        {
            return "../HRMain/AbsenceAjm";
        }

        protected override string GetEventName()
        {
            return "AbsenceCalculation";
        }

        /// <summary>
        /// The eventName argument is not consulted. Every call returns a fresh task for the same
        /// calculation type, filled with the current session's values.
        /// </summary>
        protected override NAjmTaskInfo GetAjmInfo(string eventName)
        {
            Dictionary<string, object> executionParams = new Dictionary<string, object>();

            // These values are read from the current logon when the request runs, so the job
            // carries the company and SSO user of whoever scheduled it.
            executionParams["_AjmEntityId"] = LogonDetail.Current.CompanyId;
            executionParams["_AjmSsoUserId"] = LogonDetail.Current.SsoUserId;
            executionParams["_AjmSsoUsername"] = LogonDetail.Current.SsoUserName;
            executionParams["_AjmSsoEncPass"] = LogonDetail.Current.SsoUserEncPassword;
            executionParams["_AjmSsoUserSid"] = LogonDetail.Current.SsoUserSid;

            // The assembly-qualified name lets the job host load the calculation type from its
            // name alone.
            string assemblyQualifiedName = typeof(AbsenteeCalculation).AssemblyQualifiedName;

            NAjmTaskInfo ajmInfo = new NAjmTaskInfo()
            {
                AsmQualifiedTypeName = assemblyQualifiedName,
                RequiresDBConnection = true,
                UserID = LogonDetail.Current.UserId,
                ExecutionParams = executionParams
            };

            return ajmInfo;
        }

        public virtual ActionResult AbsenceAjm()
        {
            // MVC input helpers prefer values in ModelState over values in the model, so clearing
            // it makes the form show the defaults set below rather than values posted with the
            // request.
            this.ModelState.Clear();

            AjmModel model = new AjmModel();
            model.StartDateTime = System.DateTime.Now;
            // The job window opens now and ends one year later. The job runs on a schedule, and a
            // missed firing is skipped.
            model.ExpireDateTime = System.DateTime.Now.AddYears(1);
            model.ExecType = NAjmTaskSettingsBase.ExecType.Scheduled;
            model.Misfire = NAjmTaskSettingsBase.MisFireInstruction.DoNothing;
            return View(model);            
        }
        protected override void AddSortDescriptor(IList<SortDescriptor> sortDescriptors)
        {
            // Jobs are listed newest first, by descending Id.
            sortDescriptors.Add(new SortDescriptor { Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Descending });
        }
      
        protected override int GetGridWidth()
        {
            return 1249;
        }
    }
}
