/*
 * Emails an education plan's summary to each of its educators and reads education plans as DTOs,
 * either one by code, all of them, or one page at a time. SendMailToEducators loads the plan, its
 * first location and its educators, builds one HTML body shared by all recipients, then sends and
 * logs each message. Every send result is written through SendEmailDAO with a success flag, and
 * the persister is flushed and committed only after the loop. The paged read uses the same total
 * estimate as other paging helpers, mapping entities through EducationPlanMapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Business.Education
{
    public class EducationPlanEducatorBusiness
    {
        #region BaseClass Functions

        /// <summary>
        /// Eğitim planının mail adresi olan eğiticilerine mail atılır.
        /// Mail eğitimlerle ilgili bilgileri içerir.
        /// </summary>
        public static string SendMailToEducators(string educationCode)
        {
            using (var persister = new NPersister())
            {
                // The education code must name an existing plan, because plan is used below
                // without a null check.
                var educationPlanEducatorLst = BaseDAO.GetByExpression<EducationPlanEducatorEntity>(i => i.EducationCode == educationCode);

                var plan = BaseDAO.Get<EducationPlanEntity>(educationCode);

                var mailBody = string.Empty;

                //maillerde eğitimin yapılacağı mekan görünür.
                var educationPlanLocationList = BaseDAO.GetByExpression<EducationPlanLocationEntity>(i => i.EducationCode == plan.Code);

                var EducationPlanLocationName = string.Empty;

                // Only the first location linked to the plan is looked up; with no location or no
                // matching record, the location line is left out of the body.
                if (educationPlanLocationList.Count > 0)
                {
                    var locationEntityList = BaseDAO.GetByExpression<LocationEntity>(i => i.Code == educationPlanLocationList.First().LocationCode);

                    if (locationEntityList.Count > 0)
                    {
                        EducationPlanLocationName = locationEntityList.First().Name;
                    }
                }

                // The body is built once, holding the plan dates, education name, optional
                // location and start and end times, and is reused unchanged for every educator.
                mailBody = "<b>" + plan.PlanBeginDate.ToDateTime().ToShortDateString() + " - " + plan.PlanEndDate.ToDateTime().ToShortDateString() + "</b>" + NLanguageResource.Translate(LangEducation.tarihleri_arasýnda) + "<br></p>" +
                    "<p><b>" + NLanguageResource.Translate(LangEmployee.E001_001) + "</b> : " + plan.Education.Name + "</p>" +
                    ((!string.IsNullOrWhiteSpace(EducationPlanLocationName)) ? "<p><b>" + NLanguageResource.Translate(LangEducation.Yer) + "</b> : " + EducationPlanLocationName + "</p>" : string.Empty) +
                    "<p><b>" + NLanguageResource.Translate(LangEducation.Saat) + "</b> : " + plan.PlanStartTime.ToDateTime().ToShortTimeString() + " - " + plan.PlanEndTime.ToDateTime().ToShortTimeString() + " </p>";

                var isContains0mail = false;

                foreach (var educatorItem in educationPlanEducatorLst)
                {
                    var educator = educatorItem.Educator;

                    // Educators without an address are skipped and only flagged; the rest still
                    // get their mail.
                    if (educator.Email.IsEmpty())
                    {
                        isContains0mail = true;
                        continue;
                    }
                    
                    var mailMessage = new MailMessage();

                    try
                    {
                        var messageBodyF = mailBody;

                        mailMessage.Subject = NLanguageResource.Translate(LangEmployee.yeni_eğitim_bilgisi);

                        var systemEmail = SettingsHelper.Instance.GeneralInfoSenderEmail;

                        mailMessage.From = new MailAddress(systemEmail);

                        mailMessage.To.Add(new MailAddress(educator.Email));

                        mailMessage.Body = messageBodyF;

                        //Mail attılıyor
                        try
                        {
                            //Mail attılıyor
                            SendEmailDAO.SendEMail(mailMessage);
                        }
                        catch (Exception ex)
                        {
                            // A send failure rethrows into the outer catch, which logs the message
                            // with the error text and a false success flag.
                            throw;
                        }

                        try
                        {
                            // The success log runs only after SendEMail returns; a failure while
                            // logging goes to Elmah and does not count as a send failure.
                            SendEmailDAO.AddMailLogToMsg(mailMessage, string.Empty, plan.Code, (int)ModuleTypeEnum.Education, (int)EducationMailTemplateTypeEnum.EducationPlanning, true);
                        }
                        catch (Exception exception)
                        {
                            exception.LogExceptionToElmah();
                        }
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            // Failure logging is wrapped again so that one educator's error cannot
                            // stop the loop for the remaining educators.
                            SendEmailDAO.AddMailLogToMsg(mailMessage, ex.Message.ToString(), plan.Code.ToString(), (int)ModuleTypeEnum.Education, (int)EducationMailTemplateTypeEnum.EducationPlanning, false);
                        }
                        catch (Exception exception)
                        {
                            exception.LogExceptionToElmah();
                        }
                    }
                }

                // Flush and Commit run once after every educator has been handled; an exception
                // escaping earlier skips them.
                persister.Flush();
                persister.Commit();

                // The returned text is empty unless at least one educator had no address, in which
                // case it is the translated notice for that case.
                if (isContains0mail)
                {
                    return NLanguageResource.Translate(LangEducation.Eðiticilerden_birinin_mail_adresi_olmadýðý_için_mail_gönderilmedi);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// FilterDTO.Criteria yerine NCriteria kullanılarak genel amaçlı sayfalı listeleme.
        /// </summary>
        /// <params name="criteria">FilterDTO.Criteria yerine kullanılacak where.</params>
        /// <params name="page">Sayfa indeks.</params>
        /// <params name="pageSize">Sayfa size. Her sayfada kaç tane kayıt olacağı.</params>
        /// <params name="list">Sıralama kriterleri.</params>
        /// <returns>Filtreden dönen sayfalı sayfa sayfalı liste.</returns>
        public static PageOf<EducationPlanDTO> GetEducationPlans(Framework.Core.DataAccess.Criteria.NCriteria nCriteria, int page, int pageSize, IList<Framework.Core.DataAccess.Criteria.NOrder> list)
        {
            // The caller's criteria, page, size and ordering are passed straight to the filtered
            // query, with no FilterDTO involved.
            var returnList = BaseDAO.GetEntitiesByFilterAlias<EducationPlanEntity>(nCriteria, page, pageSize, list);

            return setPageOfEntity(returnList, page, pageSize);
        }

        #region

        private static PageOf<EducationPlanDTO> setPageOfEntity(List<EducationPlanEntity> pageOf, int page, int pageSize)
        {
            var items = new List<EducationPlanDTO>();

            foreach (var item in pageOf)
            {
                items.Add(EducationPlanMapper.EntityToDto(item));
            }

            return new PageOf<EducationPlanDTO>
            {
                Total = pageOf.Count < pageSize ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = items,
                PageSize = pageSize
            };
        }

        #endregion

        #endregion BaseClass Functions

        public static EducationPlanDTO GetEducationPlanDto(string code)
        {
            var entity = BaseDAO.Get<EducationPlanEntity>(code);
            return EducationPlanMapper.EntityToDto(entity);
        }

        public static IList<EducationPlanDTO> GetEducationPlans()
        {
            var list = new List<EducationPlanDTO>();
            foreach (var item in BaseDAO.GetAll<EducationPlanEntity>())
            {
                // Unlike the paged and single-plan reads, which use EducationPlanMapper, this
                // overload maps through GenericMapper.
                list.Add(GenericMapper<EducationPlanEntity, EducationPlanDTO>.GetDto(item));
            }

            return list;
        }
    }
}
