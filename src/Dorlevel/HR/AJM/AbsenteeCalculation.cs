using System;

using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Business.Main;
using Dorlevel.HR.DTO.Main;
using Dorlevel.Framework.Types;

using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Tracing;
using Dorlevel.Framework.Core.Security.Account.Provider;
using Dorlevel.Framework.Entity.AJM.Main;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Persister.Database;
using NHibernate;
using NHibernate.Transform;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity.AJM;
using System.Net.Mail;
using Dorlevel.Framework.Resource;
using System.IO;

namespace Dorlevel.HR.AJM
{
    /// <summary>
    /// Scheduled job that updates the session for the task's user, then calculates and stores
    /// today's earned leave for every employee of the entity.
    /// </summary>
    public class AbsenteeCalculation : INAjmExecute
    {
        #region Method [Execute]

        /// <summary>
        /// Instance field with no reset, so each Execute on the same object appends to the text
        /// from earlier runs.
        /// </summary>
        private string log="AbsenteeCalculation  has been started";

        public void Execute(NAjmExecArgs args)
        {
            // Outside the try block, so a configuration failure reaches the caller instead of the
            // error files.
            Dorlevel.Framework.Core.Cfg.NAppConfiguration.Configure();
            
            int entityId = 0;
            try
            {
                log += "Execution has been started";
                log += "args.TaskParams.Count" + args.TaskParams.Count + "\n";
                foreach (var item in args.TaskParams)
                {
                    log += "item.Key: " + item.Key +"\n";
                    if (item.Value != null)
                    {
                        log += "item.Value: " + item.Value.ToString()+ "\n";
                    }
                    else
                    {
                        log += "item.Value: " + item.Value +"\n";
                    }
                }
                // The entity id, user id and username keys are required; a missing one throws into
                // the outer handler and no leave is calculated.
                entityId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);
                log = log + "entityId" + entityId + "\n";
                var userId = Convert.ToInt32(args.TaskParams["_AjmSsoUserId"]);
                log = log + "userId" + userId + "\n";
                var username = args.TaskParams["_AjmSsoUsername"].ToString();
                log = log + "username" + username + "\n";
                // Password and SID are optional; absent or unassigned values become empty strings.
                var encPassword = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoEncPass"))
                    encPassword = (args.TaskParams["_AjmSsoEncPass"].Assigned()) ? args.TaskParams["_AjmSsoEncPass"].ToString() : string.Empty;
                log = log + "encPassword" + (string.IsNullOrEmpty(encPassword) ? string.Empty : "****") + "\n";
                var userSid = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoUserSid"))
                    userSid = (args.TaskParams["_AjmSsoUserSid"].Assigned()) ? args.TaskParams["_AjmSsoUserSid"].ToString() : string.Empty;
                log = log + "userSid" + userSid + "\n";

                LogonDetail logonDetail = new LogonDetail();
                // The entity id is used as both branch and company id.
                logonDetail.BranchId = entityId;
                logonDetail.CompanyId = entityId;
                logonDetail.GroupId = -999;
                logonDetail.UserName = username;
                logonDetail.UserId = userId;
                // A failed session update is written to a file and the leave calculation still
                // runs.
                try
                {
                    AccountDAO.UpdateNetSessionWithUserName(logonDetail,username);
                }
                catch (Exception exc)
                {
                    File.WriteAllText("c:\\AJMHataDosyasıAnsenteeCalculation.txt", exc.ToString() + " " + log);
                }

                EarnedLeave earnedLeaveBusiness = new EarnedLeave();

                var earnedLeaveList = earnedLeaveBusiness.CalculateEarnedLeaveForAllEmployee(entityId, DateTime.Today, DateTime.Today);

                new EarnedLeave().Add(earnedLeaveList);
            }
            catch (Exception exc)
            {
                // If this write fails, the same text goes to the C: root; a failure there escapes
                // before the trace call.
                try
                {
                    System.IO.File.WriteAllText(System.Environment.CurrentDirectory + "\\hata.txt", exc.ToString());
                }
                catch (Exception ex)
                {
                    System.IO.File.WriteAllText(@"c:\hata.txt", exc.ToString());
                }
                NTrace.Instance().Error(exc);
            }
        }

        #endregion Method [Execute]

    }
}
