/*
 * Deletes announcements together with their attached documents, and mails a new announcement to
 * employees. SendMailToEmployees first gets the recipients' contact rows through
 * GetEmployeesComms. It then fills the new-announcement mail template with the announcement's
 * title and tag-stripped text, and sends one message to each employee who has a work email.
 */
namespace Dorlevel.HR.DataAccess.Utils
{
    using System;
    using System.Collections.Generic;

    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Utils.Extensions;
    using NHibernate;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.HR.Entity.Common.Announcement;
    using Dorlevel.Framework.Entity;
    using Dorlevel.HR.Entity.Common;
    using System.Linq.Expressions;
    using Dorlevel.HR.Entity.Enums.Mail;
    using Dorlevel.HR.Entity.Mail;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Lib;
    using System.Net.Mail;
    using Dorlevel.HR.DataAccess.Mail;
    using System.Text.RegularExpressions;

    public class AnnouncementDAO
    {
        /// <summary>
        /// Duyuru silinir.
        /// </summary>
        public static void DeleteAnnouncement(int id)
        {
            // Yuklenen ek silinir.
            foreach (var item in BaseDAO.GetByExpression<AnnouncementDocumentEntity>(t => t.Id == id))
            {
                // Each link row is deleted before the document it points to, and every link is
                // deleted before the announcement itself.
                BaseDAO.Delete(item);
                BaseDAO.Delete(item.Document);
            }

            // Duyuru silinir.
            AnnouncementEntity announcement = BaseDAO.Get<AnnouncementEntity>(id);
            BaseDAO.Delete(announcement);
        }

        public static void SendMailToEmployees(AnnouncementEntity announcement)
        {
            var personComms = GetEmployeesComms(announcement.EntityId);

            using (NPersister persister = new NPersister())
            {
                var mailTemp = BaseDAO.GetByExpression<MailTemplateEntity>(
                    i => i.InternalModuleTypeId == ModuleTypeEnum.GeneralOperations.ToInt() &&
                    i.GeneralMailTemplateTypeId == GeneralMailTemplateTypeEnum.NewAnnouncement.ToByte());

                // Without a matching template, nothing is sent and nothing is committed.
                if (mailTemp.Count > 0)
                {
                    string body = mailTemp[0].MailTemplateContent;
                    body = body.Replace("##DuyuruAdi##", announcement.Description);

                    // Turns encoded angle brackets back into real ones so the next step can strip
                    // them as tags. For example, "&lt;b&gt;Hi&lt;/b&gt;&amp;nbsp;all" becomes
                    // "<b>Hi</b>&amp;nbsp;all", then "Hi&amp;nbsp;all", and finally "Hi all".
                    string content = Regex.Replace(Regex.Replace(announcement.AnnouncementText, @"(\&lt;)", "<"), @"(\&gt;)", ">");
                    // The lazy pattern removes each tag on its own instead of everything between
                    // the first < and the last >. Because . does not match a line break, a tag
                    // split across lines stays in the text.
                    content = Regex.Replace(content, @"<.*?>", string.Empty);
                    content = Regex.Replace(content, "&amp;nbsp;", " ");

                    // This overwrites the caller's announcement text with the plain version.
                    announcement.AnnouncementText = content;

                    body = body.Replace("##DuyuruIcerik##", announcement.AnnouncementText);

                    foreach (var person in personComms)
                    {
                        // Employees with an empty work email are skipped; each of the others loads
                        // its EmployeeEntity to fill the name placeholders.
                        if (!person.WorkEmail.IsEmpty())
                        {
                            var emp = BaseDAO.Get<EmployeeEntity>(person.EmployeeId);
                            // Placeholders are filled on a copy, so body keeps the shared template
                            // text for the next employee.
                            string tempBody = body;
                            tempBody = tempBody.Replace("##CalisanAdi##", emp.Name);
                            tempBody = tempBody.Replace("##CalisanSoyadi##", emp.Surname);

                            string emailSender = SettingsHelper.Instance.GeneralInfoSenderEmail;
                            SendEmailDAO.SendEMail(
                                new MailMessage()
                                {
                                    From = new MailAddress(emailSender),
                                    To = { new MailAddress(person.WorkEmail) },
                                    Subject = mailTemp[0].MailTemplateSubject,
                                    Body = tempBody
                                });
                        }
                    }

                    persister.Flush();
                    persister.Commit();
                }
            }
        }

        private static IList<EmployeeCommunicationEntity> GetEmployeesComms(int entityId)
        {
            using (NPersister persister = new NPersister())
            {
                try
                {
                    IQuery query;
                    // An entityId of -1 selects every employee's contact row; any other value
                    // filters by IsletmeKodu.
                    if (entityId != -1)
                    {
                        query = persister.GetNamedQuery("GetEmployeesComm")
                                     .SetInt32("IsletmeKodu", entityId);
                    }
                    else
                    {
                        query = persister.GetNamedQuery("GetAllEmployeesComm");
                    }
                    // Columns are mapped to EmployeeCommunicationEntity properties by alias, so
                    // the results are plain objects that remain usable after the persister is
                    // disposed.
                    query.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<EmployeeCommunicationEntity>());
                    var result = query.List<EmployeeCommunicationEntity>();

                    return result;
                }
                catch (Exception exc)
                {
                    throw exc;
                }

            }

        }
    }
}
