/*
 * Runs as a scheduled AJM job that sends a reminder for one approval step that is still waiting
 * for a decision. It reads the entity id, the SSO user id and username, and the optional
 * encrypted-password and user-SID values from the task parameters. It then builds a logon context
 * and updates the network session. If an object id is supplied, it loads that step and, when the
 * step is in progress, its master record. It resolves the master's process type to an
 * IApprovalProcess implementation and passes that implementation's reminder notification to
 * NotificationManager. Progress text is appended to the log string, which is written to a file
 * when an exception is caught.
 */
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.SsoService;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Notification;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Calculation;
using System;
using System.IO;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.DTO.Absentee;

namespace Dorlevel.HR.Business.Ajm
{
    public class ApprovalRemainder : INAjmExecute
    {
        /// <summary>
        /// Field, not local: it is never reset, so when the same instance runs Execute more than
        /// once, each run appends to the text left by the previous runs.
        /// </summary>
        string log = "ApprovalRemainder  has been started";

        public void Execute(NAjmExecArgs args)
        {
            try
            {
                // Configuration is loaded first so that the DAO and business calls below run
                // against configured settings.
                NAppConfiguration.Configure();
                int branchId = 0;
                log += "Execution has been started";

                log += "args.TaskParams.Count" + args.TaskParams.Count + "\n";
                // A non-numeric value makes Convert.ToInt32 throw; the outer catch handles it, and
                // no notification is sent.
                branchId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);
                log += "entityId" + branchId + "\n";
                int userId = Convert.ToInt32(args.TaskParams["_AjmSsoUserId"]);
                log += "userId" + userId + "\n";
                var user = args.TaskParams["_AjmSsoUsername"].ToString();
                log += "username" + user + "\n";
                String encPassword = string.Empty;
                // The parameter is optional: a missing key or an unassigned value both leave
                // encPassword as an empty string.
                if (args.TaskParams.ContainsKey("_AjmSsoEncPass"))
                {
                    encPassword = (args.TaskParams["_AjmSsoEncPass"].Assigned()) ? args.TaskParams["_AjmSsoEncPass"].ToString() : string.Empty;
                }
                // Only the presence of the value is logged, masked as "***"; an empty value logs
                // nothing after the label.
                log += "encPassword" + (string.IsNullOrEmpty(encPassword) ? string.Empty : "***") + "\n";
                string pass = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoUserSid"))
                {
                    pass = (args.TaskParams["_AjmSsoUserSid"].Assigned()) ? args.TaskParams["_AjmSsoUserSid"].ToString() : string.Empty;
                }
                log += "userSid" + pass + "\n";
                // The same id fills both BranchId and CompanyId, and GroupId is set to the fixed
                // value -999.
                LogonDetail ld = new LogonDetail();
                ld.BranchId = branchId;
                ld.CompanyId = branchId;
                ld.GroupId = -999;
                ld.UserName = user;
                ld.UserId = userId;
                // This inner catch writes its own error file and then lets execution continue, so
                // the reminder is still attempted even if the session update failed.
                try
                {

                    log += "netsession update started..";
                    AccountDAO.UpdateNetSessionWithUserName(ld, user);
                    log += "netsession update end..";

                    // Sets the ambient logon so that later business calls run as authenticated
                    // under this job's company.
                    LogonDetail.Current.IsAuthenticated = true;
                    LogonDetail.Current.CompanyId = ld.CompanyId;
                }
                catch (Exception ex)
                {
                    File.WriteAllText("c:\\AJMHataDosyasıApprovalRemainder.txt", ex.ToString() + " " + ex.Message + " " + log);
                }
                int instanceId = 0;
                // Without an object id the job ends here and sends nothing.
                if (args.TaskParams["_AjmObjectId"].Assigned())
                {
                    instanceId = Convert.ToInt32(args.TaskParams["_AjmObjectId"]);

                    log += "end of getting instance..";
                    using (var approvalInsBusiness = new ApprovalInsBusiness())
                    {
                        // The object id is used as the id of an approval instance step, not of the
                        // master record.
                        ApprovalInsStepsDTO stepDto = approvalInsBusiness.GetApprovalInsStep(instanceId);
                        log += "end of getting insstep..";

                        // Steps in any status other than InProgress are skipped without a
                        // notification.
                        if (stepDto.StepStatus == ApprovalStatusEnum.InProgress)
                        {
                            ApprovalInsMasterDTO masterDto = approvalInsBusiness.GetApprovalIns(stepDto.AppInsMasterId);
                            log += "end of getting insmaster..";

                            // ProcessTypeId goes through its string form, so Enum.Parse reads it
                            // as a number; for example, 3 maps to the enum member whose value is
                            // 3. An unparseable value throws into the outer catch.
                            var processTypeEnumValue = Enum.Parse(typeof(ApprovalProcessTypeEnum), masterDto.ProcessTypeId.ToString());
                            var type = (ApprovalProcessTypeEnum)processTypeEnumValue;
                            // Looks up the implementing class for the process type; a type with no
                            // entry in BusineeClasses throws into the outer catch.
                            var approvalProcessManager = CalculationHelper.GetInstance<IApprovalProcess>(ApprovalProcessType.BusineeClasses[type]);
                            using (var notificationManager = new NotificationManager())
                            {
                                log += "mail send started..";
                                // The process object is loaded first and handed to the reminder
                                // builder. For ApprovalPerReqProcess both calls return null, so
                                // Notify receives null.
                                notificationManager.Notify(approvalProcessManager.GetRemainderNotificationObject(stepDto, approvalProcessManager.GetProcessObject(masterDto.ProcessObjectId)));
                                log += "mail send end..";
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Records the failure both in a file, together with the accumulated log, and
                // through NTrace.
                File.WriteAllText("c:\\AJMHataDosyasıApprovalRemainder2.txt", ex.ToString() + " " + log);
                NSingleton<NTrace>.Instance().Error(ex, true);
            }
        }
    }
}
