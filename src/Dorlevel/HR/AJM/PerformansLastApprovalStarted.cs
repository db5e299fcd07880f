/*
 * Starts the approval process for performance employees whose approval process begins today, as a
 * scheduled job. Execute reads the same task parameters as the other jobs and builds a logon
 * detail. It then selects every approval-type performance process whose BeginDate equals today.
 * For each of them it walks the process's interim-period employees. For each employee it creates
 * an ApprovalBusiness; when starting the approval succeeds, it moves one step forward and commits.
 * Progress is collected in the log field and written to a text file if anything throws.
 */
using System;

using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Diagnostics.Tracing;


using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account.Provider;
using Dorlevel.Framework.Entity.AJM;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Announcement;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.DataAccess.Main;
using System.Net.Mail;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Utils.Extensions;
using NHibernate;
using Dorlevel.Framework.AJM;
using System.IO;
using NHibernate.Criterion;
using Dorlevel.Framework.Diagnostics;
using NHibernate.Transform;
using Dorlevel.Framework.Persister.Database.Entities;
using Dorlevel.Framework.Types;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Entity.Performance;

namespace Dorlevel.HR.AJM
{
    public class PerformansLastApprovalStarted : Dorlevel.Framework.AJM.Contracts.INAjmExecute
    {
        #region Method [Execute]
        /// <summary>
        /// This is an instance field, so repeated Execute calls on the same instance keep appending
        /// to one string.
        /// </summary>
        private string log="PerformansLastApprovalStarted  has been started";
        public void Execute(NAjmExecArgs args)
        {
        log += "Execution has been started";
            Dorlevel.Framework.Core.Cfg.NAppConfiguration.Configure();
            try
            {
            log += "inside try";
                // The entity id, user id and username keys are required; a missing key or a
                // non-numeric id ends the job in the outer catch.
                var entityId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);
                var userId = Convert.ToInt32(args.TaskParams["_AjmSsoUserId"]);
                log += "entityId:" + entityId + ";; userId:" + userId;
                var username = args.TaskParams["_AjmSsoUsername"].ToString();
                log += "--username:" + username + ";;";
                var encPassword = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoEncPass"))
                    encPassword = (args.TaskParams["_AjmSsoEncPass"].Assigned()) ? args.TaskParams["_AjmSsoEncPass"].ToString() : string.Empty;
                var userSid = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoUserSid"))
                    userSid = (args.TaskParams["_AjmSsoUserSid"].Assigned()) ? args.TaskParams["_AjmSsoUserSid"].ToString() : string.Empty;
                log += "--userSid:" + userSid + ";;";
                LogonDetail logonDetail = new LogonDetail();
                logonDetail.BranchId = entityId;
                logonDetail.CompanyId = entityId;
                logonDetail.GroupId = -999;
                logonDetail.UserName = username;
                logonDetail.UserId = userId;
                log += "--loginafter---";
                using (var persister = new NPersister())
                {
                    using (var dataAdapter = persister.CreateDbDataAdapter())
                    {
                        log += "start // ";
                        // Only processes with the Approval process id whose BeginDate equals today
                        // are picked. Running the job on any other day finds none for a given
                        // process.
                        var processs = BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.BeginDate == DateTime.Today.Date && i.ProcessId == Dorlevel.HR.Entity.Enums.Performance.ProcessEnum.Approval);
                        foreach (var process in processs)
                        {
                            var interimEmployees = BaseDAO.GetByExpression<PerformanceEmployeeEntity>(i => i.InterimPeriodId == process.InterimPeriodId);
                            foreach (var interimEmployee in interimEmployees)
                            {
                                // Each employee gets a new ApprovalBusiness bound to the
                                // PerformanceOrganizationGoal type and that employee's
                                // interim-period id.
                                var business = new ApprovalBusiness(ApprovalProcessTypeEnum.PerformanceOrganizationGoal, interimEmployee.InterimPeriodEmployeeId);
                                try
                                {
                                    // ProcessNextStep and Commit run only when the start reports
                                    // success. Commit is called inside the loop, once per
                                    // successful employee, so work already committed stays if a
                                    // later employee fails.
                                    var isSuccess = business.StartApprovalProcess(interimEmployee.InterimPeriodEmployeeId);
                                    if (isSuccess)
                                    {
                                        business.ProcessNextStep();
                                        persister.Commit();
                                    }
                                }
                                finally
                                {
                                    // The finally block disposes the business even when starting
                                    // throws. The exception still propagates to the outer catch
                                    // and stops the remaining employees.
                                    if (business.Assigned())
                                        business.Dispose();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                try
                {
                    // If writing the log to the working directory fails, a fixed path on drive C
                    // is tried instead.
                    System.IO.File.WriteAllText(System.Environment.CurrentDirectory + "\\perfhata.txt", log+exc.ToString());
                }
                catch (Exception ex)
                {
                    System.IO.File.WriteAllText(@"c:\perfhata.txt",log+exc.ToString());
                }
            }
        }

        #endregion Method [Execute]

    }
}
