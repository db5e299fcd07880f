using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.Framework.Utils.Extensions;
using System.Net.Mail;
using Dorlevel.HR.DataAccess.Mail;
using System.Data;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib.Helpers.Company;

namespace Dorlevel.HR.DataAccess.B2E
{
    public class EducationDAO
    {
        public static DataTable FindDistinctEducationNames(string like)
        {
            using (NPersister persister = new NPersister())
            {
                using (var adapter = persister.CreateDbDataAdapter())
                {
                    var dataTable = new DataTable();
                    string sql = "SELECT DISTINCT KOD, ISIM FROM (SELECT KOD, ACIKLAMA ISIM FROM " +
                    "TBLEGTTANIM WHERE dbo.LOCALIZE(UPPER(ACIKLAMA)) like dbo.LOCALIZE(UPPER('%' + @like + '%')) " +
                                 " UNION SELECT EGTTANIMKODU KOD, EGITIMADI ISIM FROM TBLEGTTALEP WHERE dbo.LOCALIZE(UPPER(EGITIMADI)) like dbo.LOCALIZE(UPPER('%' + @like + '%')) ) x";

                    adapter.SelectCommand.CommandText = sql;
                    var likeParameter = adapter.SelectCommand.CreateParameter();
                    likeParameter.ParameterName = "@like";
                    likeParameter.Value = like ?? string.Empty;
                    adapter.SelectCommand.Parameters.Add(likeParameter);
                    dataTable = adapter.LoadTable(false);
                    return dataTable;
                }
            }
        }

        public static void AddEmployeeToEducation(B2EEducationPlanRequestEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                using (persister.CreateDbDataAdapter())
                {
                    persister.Update(entity);
                    var participant = new EducationPlanParticipantEntity
                    {
                        EmployeeCode = entity.EmployeeCode,
                        EducationCode = entity.EducationPlanCode
                    };
                    persister.Save(participant);

                    persister.Commit();
                }
            }
        }

        public static void EducationPlanRequestMail(B2EEducationPlanRequestEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                EmployeeEntity employee = BaseDAO.Get<EmployeeEntity>(entity.EmployeeCode);
                EducationPlanEntity plan = BaseDAO.Get<EducationPlanEntity>(entity.EducationPlanCode);

                MailMessage mail = new MailMessage();

                string senderMailAdress = SettingsHelper.Instance.GeneralInfoSenderEmail;
                mail.From = new MailAddress(senderMailAdress);

                AddAllHrAdminToMailAsReceiver(mail, employee.EntityId);

                IList<MailTemplateEntity> res = BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ((int)Dorlevel.HR.Entity.Enums.Mail.ModuleTypeEnum.Egitim).ToInt() && i.GeneralMailTemplateTypeId == ((byte)Dorlevel.HR.Entity.Enums.Mail.EducationMailTemplateTypeEnum.PlanProcess).ToByte(), 0);

                if (res.Count > 0)
                {
                    string mailBody = res[0].MailTemplateContent;
                    mailBody = mailBody.Replace("##TalepEdenAdi##", employee.Name);
                    mailBody = mailBody.Replace("##TalepEdenSoyadi##", employee.Surname);
                    mailBody = mailBody.Replace("##EgitimAdi##", plan.Education.Name);
                    mailBody = mailBody.Replace("##BasTar##", plan.PlanBeginDate.ToDateTime().ToShortDateString());
                    mailBody = mailBody.Replace("##BitTar##", plan.PlanEndDate.ToDateTime().ToShortDateString());

                    mail.Subject = res[0].MailTemplateSubject;
                    mail.Body = mailBody;
                }
                else
                {
                    string body = employee.Name + " " + employee.Surname + ", " + plan.PlanBeginDate.ToDateTime().ToShortDateString() + " - " + plan.PlanEndDate.ToDateTime().ToShortDateString();
                    body += " tarihleri arasında yapacağınız " + plan.Education.Name + " eğitimi için katılım talebi göndermiştir.";
                    mail.Subject = "Planlanan Eğitime Katılım Talebi";
                    mail.Body = body;
                }

                SendEmailDAO.SendEMail(mail);

                persister.Flush();
                persister.Commit();
            }
        }
        public static void EduactionRequestMail(B2EEducationRequestEntity model)
        {
            using (NPersister persister = new NPersister())
            {
                model.DemandantEmployee = BaseDAO.Get<EmployeeSummaryEntity>(model.DemandantEmployeeId);

                MailMessage mail = new MailMessage();

                string senderMailAdress = SettingsHelper.Instance.GeneralInfoSenderEmail;
                mail.From = new MailAddress(senderMailAdress);

                AddAllHrAdminToMailAsReceiver(mail, model.DemandantEmployee.EntityId);

                IList<MailTemplateEntity> res = BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ((int)Dorlevel.HR.Entity.Enums.Mail.ModuleTypeEnum.Egitim).ToInt() && i.GeneralMailTemplateTypeId == ((byte)Dorlevel.HR.Entity.Enums.Mail.EducationMailTemplateTypeEnum.Demand).ToByte(), 0);

                if (res.Count > 0)
                {
                    string mailBody = res[0].MailTemplateContent;
                    mailBody = mailBody.Replace("##TalepEdenAdi##", model.DemandantEmployee.Name);
                    mailBody = mailBody.Replace("##TalepEdenSoyadi##", model.DemandantEmployee.Surname);
                    mailBody = mailBody.Replace("##EgitimAdi##", (model.Name.IsEmpty()) ? model.Education.Name : model.Name);
                    mailBody = mailBody.Replace("##Aciklama##", model.RequestReason);
                    if (model.PlanRequestBegin != null && model.PlanRequestEnd != null)
                    {
                        mailBody = mailBody.Replace("##BasTar##", model.PlanRequestBegin.ToDateTime().ToShortDateString());
                        mailBody = mailBody.Replace("##BitTar##", model.PlanRequestEnd.ToDateTime().ToShortDateString());
                    }
                    mail.Subject = res[0].MailTemplateSubject;
                    mail.Body = mailBody;
                }
                else
                {
                    string body = model.DemandantEmployee.Name + " " + model.DemandantEmployee.Surname + " isimli çalışanınız yeni bir eğitim talebinde bulundu.<br />";
                    body += "<br /> Talep ile ilgili bilgiler: <br /><br />";
                    body += "Eğitim Adı: " + ((model.Name.IsEmpty()) ? model.Education.Name : model.Name) + "<br />";
                    body += "Açıklama: " + model.RequestReason + "<br />";
                    if (model.PlanRequestBegin != null && model.PlanRequestEnd != null)
                    {
                        body += "İstenilen Tarih: " + model.PlanRequestBegin.ToDateTime().ToShortDateString() + " - " + model.PlanRequestEnd.ToDateTime().ToShortDateString() + "<br />";
                    }
                    mail.Subject = "Yeni Eğitim Talebi";
                    mail.Body = body;
                }

                SendEmailDAO.SendEMail(mail);

                persister.Flush();
                persister.Commit();
            }
        }

        public static void AddAllHrAdminToMailAsReceiver(MailMessage message, int companyId = 0)
        {
            var companyName = companyId != 0 ? companyId.ToString() + "RCNIK" : CompanyHelper.GetCompanyName();
            var admins = BaseDAO.GetByExpression<HRUserHrAdminEntity>(i => i.Company == companyName, 0);
            foreach (var admin in admins)
            {
                if (admin.EmployeeId.HasValue && BaseDAO.Get<EmployeeCommunicationEntity>(admin.EmployeeId).WorkEmail != null)
                {
                    message.To.Add(new MailAddress(BaseDAO.Get<EmployeeCommunicationEntity>(admin.EmployeeId).WorkEmail));
                }
            }
        }
    }
}
