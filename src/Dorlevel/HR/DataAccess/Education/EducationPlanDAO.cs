/*
 * Data access for education plans: keyword search, saving a plan together with approved training
 * requests, emailing participants, deleting participants and listing plans that have not been
 * realized. Each method opens its own NPersister session and mostly goes through BaseDAO helpers
 * for single-entity reads, counts and deletes. saveEducationPlan wraps its session in an
 * NTransaction, so the plan, the request updates and the new participants are committed together.
 * Plans are matched to participants and realized records through the plan's Code.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Persister.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib;
using NHibernate.Mapping.ByCode;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Employee;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.DataAccess.Education
{
    /// <summary>
    /// Stateless holder of static query and update methods; no fields are shared between calls.
    /// </summary>
    public class EducationPlanDAO
    {
        /// <summary>
        /// Returns one page of plans whose Code or Definition contains the keyword anywhere.
        /// </summary>
        public static PageOf<EducationPlanEntity> Search(String keyword, Int32 page, Int32 pageSize)
        {
            using (NPersister persister = new NPersister())
            {
                // The two LIKE expressions are OR-ed, so a match on either column is enough.
                Junction disjunction = Restrictions.Disjunction()
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Code"), keyword, NMatchMode.Anywhere))
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Definition"), keyword, NMatchMode.Anywhere));

                EducationPlanEntity entity = null;
                // Only these five columns are loaded and then copied onto new EducationPlanEntity
                // objects through the aliases, so other properties of the returned entities stay
                // unset.
                var list = persister.QueryOver<EducationPlanEntity>()
                .SelectList(builder => builder
                    .Select(f => f.Code).WithAlias(() => entity.Code)
                    .Select(f => f.Definition).WithAlias(() => entity.Definition)
                    .Select(f => f.Name).WithAlias(() => entity.Name)
                    .Select(f => f.PlanBeginDate).WithAlias(() => (entity.PlanBeginDate))
                    .Select(f => f.PlanEndDate).WithAlias(() => (entity.PlanEndDate))
                    )
                .TransformUsing(Transformers.AliasToBean<EducationPlanEntity>())
                .Where(disjunction);
                // BaseDAO.PageOf applies the page number and size to the built query.
                return BaseDAO.PageOf(list, page, pageSize);
            }
        }

        /// <summary>
        /// selectedRequests has the form "ids|reason", where ids is a comma-separated list of
        /// request ids, for example "7,9|Approved".
        /// </summary>
        public static void saveEducationPlan(EducationPlanEntity model,String selectedRequests=null)
        {
            using (NTransaction trans = NTransaction.BeginTransaction())
            {
                using (NPersister persister = new NPersister())
                {
                    persister.Save(model);
                    // Flushing writes the plan before the requests and participants that refer to
                    // its Code are handled.
                    persister.Flush();

                    if (selectedRequests != "" && selectedRequests != null)
                    {
                        //request id'ler ve Hr onay aciklamasi
                        string[] requests = selectedRequests.ToString().Split('|');
                        //request id'lerin listesi
                        string[] requestIds = requests[0].ToString().Split(',');

                        // With "7,9|Approved", requests 7 and 9 are each marked HR-confirmed with
                        // reason "Approved", and each one's demandant becomes a participant unless
                        // already enrolled in this plan.
                        foreach (var item in requestIds)
                        {
                            B2EEducationRequestEntity requestEntity = BaseDAO.Get<B2EEducationRequestEntity>(item);
                            requestEntity.HrConfirmation = 1;
                            requestEntity.HrConfirmationReason = requests[1].ToString();
                            persister.Update(requestEntity);

                            // ayni egitime ayni kisi zaten kayitli ise veya
                            // ayni request id birden fazla kez secilmis ise eklemeden devam ediyor
                            if (BaseDAO.Count<EducationPlanParticipantEntity>(i => i.EducationCode == model.Code && i.EmployeeCode == requestEntity.DemandantEmployeeId) == 0 && !empInRequestMoreThanOnce(item, requestIds))
                            {
                                EducationPlanParticipantEntity participant = new EducationPlanParticipantEntity();
                                participant.EmployeeCode = requestEntity.DemandantEmployeeId;
                                participant.EducationCode = model.Code;
                                persister.Save(participant);
                            }
                        }
                    }

                    // The persister commits before the surrounding transaction, which completes
                    // the whole save.
                    persister.Commit();
                }
                trans.Commit();
            }
        }

        /// <summary>
        /// Counts exact matches of requestId in requestList and returns true only for two or more;
        /// an id absent from the list gives 0 and false.
        /// </summary>
        private static bool empInRequestMoreThanOnce(String requestId, String[] requestList)
        {
            int count = 0;
            foreach (String item in requestList)
                if (item == requestId)
                    count += 1;

            if (count <= 1)
                return false;
            return true;
        }

        /// <summary>
        /// Sends one templated email to each participant that has a work address.
        /// </summary>
        public static void SendMailToParticipants(IList<EducationPlanParticipantEntity> participants, EducationPlanEntity plan)
        {
            using (NPersister persister = new NPersister())
            {
                // The template is the first one stored for the B2E module with the education
                // request mail type; when none exists, nothing is sent.
                IList<MailTemplateEntity> mailTemplates = BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.B2E.ToInt() && i.GeneralMailTemplateTypeId == EducationMailTemplateTypeEnum.EducationRequest.ToByte(), 0);
                if (mailTemplates.Count > 0)
                {
                    String mailContent = mailTemplates[0].MailTemplateContent;
                    // Plan-level placeholders (education name, subject, begin and end dates) are
                    // filled once and shared by all recipients.
                    mailContent = mailContent.Replace("##EgitimAdi##", plan.Education.Name);
                    mailContent = mailContent.Replace("##EgitimKonusu##", plan.Education.Definition);
                    mailContent = mailContent.Replace("##BasTar##", plan.PlanBeginDate.ToDateTime().ToShortDateString());
                    mailContent = mailContent.Replace("##BitTar##", plan.PlanEndDate.ToDateTime().ToShortDateString());
                    foreach (EducationPlanParticipantEntity p in participants)
                    {
                        EmployeeCommunicationEntity comEntity = BaseDAO.Get<EmployeeCommunicationEntity>(p.EmployeeCode);
                        // Participants whose communication record has an empty work email are
                        // skipped.
                        if (!comEntity.WorkEmail.IsEmpty())
                        {
                            // Name placeholders are filled on a per-participant copy, so the
                            // shared text keeps its placeholders for the next recipient.
                            String contentParticipants = mailContent;
                            contentParticipants = contentParticipants.Replace("##KatilimciAdi##", p.Employee.Name);
                            contentParticipants = contentParticipants.Replace("##KatilimciSoyadi##", p.Employee.Surname);

                            // The sender address is read from the general settings for each
                            // message.
                            var senderEmail = SettingsHelper.Instance.GeneralInfoSenderEmail;

                            MailMessage mailMessage = new MailMessage
                            {
                                From = new MailAddress(senderEmail),
                                Subject = mailTemplates[0].MailTemplateSubject,
                                Body = contentParticipants
                            };
                            mailMessage.To.Add(new MailAddress(comEntity.WorkEmail));
                            SendEmailDAO.SendEMail(mailMessage);
                        }
                    }
                    persister.Flush();
                    persister.Commit();
                }
            }
        }

        /// <summary>
        /// Deletes a single plan participant through BaseDAO.
        /// </summary>
        public static void Delete(EducationPlanParticipantEntity ent)
        {
            BaseDAO.Delete(ent);
        }

        /// <summary>
        /// Lists plans of the logged-on company that are still in the being-planned status and
        /// match the keyword, as a single page.
        /// </summary>
        public static PageOf<EducationPlanEntity> GetUnrealizedEducationPlans(String text,String[] columns)
        {
            using (NPersister persister = new NPersister())
            {
                persister.CreateCriteria<EducationPlanEntity>("p").Add(
                Subqueries.NotExists(
                    DetachedCriteria.For<EducationRealEntity>("r").Add(Restrictions.EqProperty("r.EducationPlanCode", "p.Code")).SetProjection(Projections.Property("r.EducationPlanCode"))));

                // The keyword is wrapped in percent signs for a contains match, and the named
                // query result is mapped onto EducationPlanEntity by alias.
                var qo = persister.GetNamedQuery("GenUnrealizedEducationPlansKeyword").SetInt32("entityId", LogonDetail.Current.CompanyId).SetParameter("planStatus", (int)EducationPlanTypeEnum.BeingPlanned).SetString("keyword", '%' + text + '%');
                qo.SetResultTransformer(Transformers.AliasToBean(typeof(EducationPlanEntity)));
                IList<EducationPlanEntity> result = qo.List<EducationPlanEntity>();

                foreach (EducationPlanEntity education in result)
                {
                    // Name holds the education definition key here, so the definition is loaded
                    // with it for each plan.
                    education.Education = BaseDAO.Get<EducationDefinitionEntity>(education.Name);
                    // Builds a display text such as "[E01] Safety {begin date}" from the key,
                    // definition name and short begin date.
                    education.setDescription("[" + education.Name + "] " + education.Education.Name + " {" + education.PlanBeginDate.Value.ToShortDateString() + "}");
                }

                // Everything is returned as page 1, with page size and total both equal to the
                // result count.
                PageOf<EducationPlanEntity> results = new PageOf<EducationPlanEntity>()
                {
                    PageOfResults = result,
                    PageNumber = 1,
                    PageSize = result.Count,
                    Total = result.Count,
                };
                return results;
            }
        }
    }
}
