/*
 * Sends a notification email when an education plan participant reports they cannot join, and
 * records the outcome in the mail log. SendNotJoinMail loads the participant row by the DTO's Id,
 * then the plan through the participant's EducationCode, and the employee rows through
 * EmployeeCode. It takes the company's stored template from GetNotJoinInfoMailTemplateOrDefault,
 * or a built-in translated one if none is stored, and fills its placeholders. It addresses the
 * mail to the HR admin addresses and the employee's current supervisors, then sends it. The send
 * and the success log entry run inside a try, and its catch writes a failure log entry instead of
 * rethrowing.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Education;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Api.Education;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Sys = System;


namespace Dorlevel.HR.Business.Education
{
    public class EducationPlanParticipantBusiness : IEducationPlanParticipantBusiness, IBusiness
    {

        private readonly ICodeRepository<EducationPlanEntity> _educationPlanRepository;

        private readonly IRepository<EducationPlanParticipantEntity> _educationPlanParticipantRepository;

        /// <summary>
        /// Only the plan and participant repositories are injected; employee, organization and mail
        /// data are reached through static DAO calls and business objects created locally.
        /// </summary>
        public EducationPlanParticipantBusiness(ICodeRepository<EducationPlanEntity> educationPlanRepository,
            IRepository<EducationPlanParticipantEntity> educationPlanParticipantRepository)
        {
            _educationPlanRepository = educationPlanRepository;
            _educationPlanParticipantRepository = educationPlanParticipantRepository;
        }

        public void SendNotJoinMail(B2EEducationNotJoinDTO notJoin)
        {
            // These lookups run outside the try, so their exceptions reach the caller instead of
            // the failure log; this includes First() on an empty query result.
            var planParticipant = _educationPlanParticipantRepository.GetById(notJoin.Id.ToInt());
            var plan = _educationPlanRepository.GetById(planParticipant.EducationCode);
            var employee = BaseDAO.GetByExpression<EmployeeNameSurnameEntity>(i => i.EmployeeId == planParticipant.EmployeeCode, 0).First();
            var employeeComm = BaseDAO.GetByExpression<EmployeeCommunicationEntity>(i => i.EmployeeId == planParticipant.EmployeeCode, 0).First();

            var mailTemplate = GetNotJoinInfoMailTemplateOrDefault();

            // The message is created before the try so that the catch can pass the partly built
            // message to the failure log.
            MailMessage objMail = new MailMessage();
            try
            {
                var template = mailTemplate.MailTemplateContent;
                // The plan definition, participant name and reason are HTML-encoded before they go
                // into the body; the formatted dates and times are inserted as they are.
                template = template.Replace("##EgitimAdi##", WebUtility.HtmlEncode(plan.Definition));
                // Both null and DateTime.MinValue count as unset and blank the placeholder; for
                // example, a null PlanBeginDate replaces ##BaslangicTarihi## with an empty string.
                // Any other value is formatted with the current culture's short date pattern.
                template = template.Replace("##BaslangicTarihi##",
                    plan.PlanBeginDate.HasValue && plan.PlanBeginDate.Value != DateTime.MinValue
                        ? plan.PlanBeginDate.Value.ToShortDateString()
                        : string.Empty);
                template = template.Replace("##BitisTarihi##",
                    plan.PlanEndDate.HasValue && plan.PlanEndDate.Value != DateTime.MinValue
                        ? plan.PlanEndDate.Value.ToShortDateString()
                        : string.Empty);
                // The time placeholders follow the same rule, but only the time part is rendered,
                // through ToShortTimeString.
                template = template.Replace("##BaslangicSaati##",
                    plan.PlanStartTime.HasValue && plan.PlanStartTime.Value != DateTime.MinValue
                        ? plan.PlanStartTime.Value.ToShortTimeString()
                        : string.Empty);


                template = template.Replace("##BitisSaati##",
                    plan.PlanEndTime.HasValue && plan.PlanEndTime.Value != DateTime.MinValue
                        ? plan.PlanEndTime.Value.ToShortTimeString()
                        : string.Empty);
                template = template.Replace("##KatilimciAdiSoyadi##", WebUtility.HtmlEncode(employee.NameSurname));
                template = template.Replace("##KatilamamaNedeni##", WebUtility.HtmlEncode(notJoin.Reason));

                var mailAdrSent = SettingsHelper.Instance.GeneralInfoSenderEmail;


                // The sender comes from the shared settings instance; MailAddress throws on an
                // empty or malformed value, which lands in the outer catch and is logged as a
                // failure.
                objMail.From = new MailAddress(mailAdrSent);


                using (var employeeBuss = new Employee.EmployeeBusiness())
                {
                    // The HR admin addresses are added to To. Add parses the string, so several
                    // comma-separated addresses are accepted, and an empty result is skipped
                    // because Add rejects an empty string.
                    var mailCCAdrs = employeeBuss.GetHrAdminsCCMailAddresses(0);
                    if (!string.IsNullOrEmpty(mailCCAdrs))
                    {
                        objMail.To.Add(mailCCAdrs);
                    }
                }

                using (var employeeBuss = new Employee.EmployeeBusiness())
                {
                    // Positions are read from the org history for today only, so supervisors are
                    // resolved as of the send date.
                    var positions = OrganizationChartDAO.GetOrgHistoryByDate(employee.Code, DateTime.Today,
                        DateTime.Today);
                    var supervisorMail = employeeBuss.GetSupervisorMailAddresses(positions);
                    if (!string.IsNullOrEmpty(supervisorMail))
                    {
                        objMail.To.Add(supervisorMail);
                    }
                }

                objMail.Subject = mailTemplate.MailTemplateSubject;
                objMail.Body = template;

                try
                {
                    // Extra CC/BCC recipients configured for this template id are applied after
                    // the main recipients; any error here is swallowed and the mail is still sent.
                    using (var ccBccBuss = new Business.Mail.CcBccBusiness())
                    {
                        ccBccBuss.AddCcBcc(objMail, mailTemplate.MailTemplateId, CcBccTypeEnum.MailTemplate,
                            employee.EmployeeId);
                    }
                }
                catch (Sys.Exception)
                {
                }

                // A send failure jumps to the outer catch and is logged with success false and the
                // exception message.
                SendEmailDAO.SendEMail(objMail);

                try
                {
                    // The success entry has its own catch; without it, a logging error would reach
                    // the outer catch and the mail would also be logged as failed.
                    SendEmailDAO.AddMailLogToMsg(objMail, string.Empty,
                        planParticipant.EmployeeCode.ToString(), ModuleTypeEnum.Education.ToInt(),
                        EducationMailTemplateTypeEnum.PlanNotJoinParticipantInfoBefore.ToInt(), true);
                }
                catch (Sys.Exception)
                {
                }

            }
            catch (Sys.Exception ex)
            {
                // Logging the failure is best-effort; if it throws too, the error is discarded and
                // SendNotJoinMail returns normally.
                try
                {
                    SendEmailDAO.AddMailLogToMsg(objMail, ex.Message.ToString(),
                        planParticipant.EmployeeCode.ToString(), ModuleTypeEnum.Education.ToInt(),
                        EducationMailTemplateTypeEnum.PlanNotJoinParticipantInfoBefore.ToInt(), false);
                }
                catch (Sys.Exception)
                {
                }
            }
        }

        private MailTemplateEntity GetNotJoinInfoMailTemplateOrDefault()
        {
            // Looks up a template for the Education module, this template type and the current
            // user's company; if several match, the first row returned is used.
            var mailTemplate = BaseDAO.GetByExpression<MailTemplateEntity>(e => e.InternalModuleTypeId == (byte)ModuleTypeEnum.Education
                                                            && e.GeneralMailTemplateTypeId ==
                                                            (byte)EducationMailTemplateTypeEnum
                                                                .PlanNotJoinParticipantInfoBefore
                                                            && e.EntityId == LogonDetail.Current.CompanyId, 0);
            if (mailTemplate.Count > 0)
            {
                return mailTemplate[0];
            }

            // When no stored template matches, a default is built in memory.
            return GetDefaultNotJoinInfoMailTemplate();
        }

        private MailTemplateEntity GetDefaultNotJoinInfoMailTemplate()
        {
            // This default is not saved. Its subject and body come from translated language
            // resources, so the placeholders are replaced only if the translated text contains
            // them.
            return new MailTemplateEntity
            {
                InternalModuleTypeId = 2,
                GeneralMailTemplateTypeId =
                    7,
                MailTemplateSubject = NLanguageResource.Translate(LangEducation.PlanNotJoin),
                MailTemplateContent =
                    NLanguageResource.Translate(LangEducation.PlanNotJoinInfo),
                EntityId = LogonDetail.Current.CompanyId
            };
        }
    }
}
