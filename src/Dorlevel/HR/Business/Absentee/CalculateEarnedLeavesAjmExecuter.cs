/*
 * Runs the scheduled earned-leave calculation job: reads its mode and date range from the task
 * parameters, calculates earned leave for all employees, stores the results, then may email a
 * notice. In daily mode the range is today to today; otherwise the executionTime and
 * executionEndTime parameters give it. The result of GetEarnedLeaveRoot carries two lists,
 * EarnedLeave and EarnedLeaveNext, which are added in that order. Any exception inside the outer
 * try block is logged and swallowed rather than rethrown.
 */
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.AJM;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Net.Mail;

namespace Dorlevel.HR.Business.Absentee
{
    public class CalculateEarnedLeavesAjmExecuter : HrBaseAJMExecuter
    {
        protected override void Executer(NAjmExecArgs args)
        {
            NTrace.Instance().Info("CalculateEarnedLeavesAjmExecuter has been started");

            // A missing or null parameter only logs a warning; execution continues with a null
            // value.
            object executionTime = null;
            if (!args.TaskParams.TryGetValue("executionTime", out executionTime) || executionTime == null)
            {
                NTrace.Instance().Warn("executionTime is null..");
            }

            object executionEndTime = null;
            if (!args.TaskParams.TryGetValue("executionEndTime", out executionEndTime) || executionEndTime == null)
            {
                NTrace.Instance().Warn("executionEndTime is null..");
            }

            object isDailyTaskForEarnedLeavesObj = null;

            if (!args.TaskParams.TryGetValue("isDailyTaskForEarnedLeaves", out isDailyTaskForEarnedLeavesObj) || isDailyTaskForEarnedLeavesObj == null)
            {
                NTrace.Instance().Warn("isDailyTaskForEarnedLeaves is null..");
            }

            // Convert.ToBoolean returns false for null, so a missing flag selects the range mode.
            var isDailyTaskForEarnedLeaves = Convert.ToBoolean(isDailyTaskForEarnedLeavesObj);

            // The entity id is read with the indexer, not TryGetValue, and outside the try block,
            // so a failure here is not handled by this method.
            int ajmEntityId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);

            var earneLeave = new EarnedLeave();
            try
            {
                // The ternary only picks the date range, and both branches call the same
                // calculation; for example, with the daily flag true, start and end are both
                // DateTime.Today.
                var list = earneLeave.GetEarnedLeaveRoot(isDailyTaskForEarnedLeaves ? 
                    earneLeave.CalculateEarnedLeaveForAllEmployee(ajmEntityId, DateTime.Today, DateTime.Today)
                    : earneLeave.CalculateEarnedLeaveForAllEmployee(ajmEntityId, executionTime.ToDateTime(), executionEndTime.ToDateTime()));

                NTrace.Instance().Info("List completed");
                earneLeave.Add(list.EarnedLeave);
                NTrace.Instance().Info("AddEarnedLeaves completed");
                earneLeave.AddEarnedLeavesNext(list.EarnedLeaveNext);
                NTrace.Instance().Info("AddEarnedLeavesNext completed");

                // The notice goes out only when the setting is enabled and the address is not
                // blank.
                var earnedLeaveCalculationNotificationAddress = SettingsHelper.Instance.EarnedLeaveCalculationNotificationAdress;
                if (SettingsHelper.Instance.EarnedLeaveCalculationNotification && !string.IsNullOrWhiteSpace(earnedLeaveCalculationNotificationAddress))
                {
                    MailMessage msg = new MailMessage()
                    {
                        From = new MailAddress(SettingsHelper.Instance.GeneralInfoSenderEmail),
                        Subject = NLanguageResource.Translate(LangAbsence.AutomatedVacationProcessInformation),
                        Body = isDailyTaskForEarnedLeaves ? NLanguageResource.Translate(LangAbsence.AutomatedVacationProcessDailyMessage) : string.Format(NLanguageResource.Translate(LangAbsence.AutomatedVacationProcessMessage), executionTime.ToDateTime().ToShortDateString(), executionEndTime.ToDateTime().ToShortDateString())
                    };

                    msg.To.Add(earnedLeaveCalculationNotificationAddress);

                    try
                    {
                        SendEmailDAO.SendEMail(msg);
                        // The success log has its own try block, so a logging error is not
                        // reported as a send failure.
                        try
                        {
                            SendEmailDAO.AddMailLogToMsg(msg, "", "", 0, 0, true);
                        }
                        catch (Exception ex)
                        {
                            NTrace.Instance().Error("Unexpected error while adding succsess mail log to AddMailLogToMsg in CalculateEarnedLeavesAjmExecuter", ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        NTrace.Instance().Error("Unexpected error while sending Email in CalculateEarnedLeavesAjmExecuter", ex);
                        try
                        {
                            // The failure log stores the inner exception text when there is one,
                            // otherwise the whole exception, with the flag false.
                            SendEmailDAO.AddMailLogToMsg(msg, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), "", 0, 0, false);
                        }
                        catch (Exception exx)
                        {
                            NTrace.Instance().Error("Unexpected error while adding failed mail log to AddMailLogToMsg in CalculateEarnedLeavesAjmExecuter", exx);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error("Unexpected error in CalculateEarnedLeavesAjmExecuter", ex);
            }
        }
    }
}
