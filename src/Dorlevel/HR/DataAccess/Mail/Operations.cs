/*
 * Reads SMTP settings, sends HTML mail through SmtpClient, writes sent or failed mails to a mail
 * log, and looks up mail templates with NHibernate criteria. SendEMail gets its settings from
 * GetSmtpValues as a positional string array: index 0 is the host, 1 the user name, 2 the
 * password, 3 the port and 4 the SSL flag. The array length tells which optional entries are
 * present. SendEMail disposes the message whether or not sending works, so callers must not reuse
 * it afterwards.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using Dorlevel.Forerunner.Bridge;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.NService;
using NHibernate.Criterion;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Common;
using System.Web;
using System.Collections;
using Dorlevel.Common.Products;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.Entity.Logging;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Logging;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DataAccess.ApplicationData;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Entity.Enums.Mail;

namespace Dorlevel.HR.DataAccess.Mail
{
    public static class SendEmailDAO
    {
        /// <summary>
        /// Builds the same positional array from the bridge global object. The array has three
        /// slots, or four when the EPOSTA/EPOSTAPORT custom parameter is found, so no SSL entry is
        /// ever produced here.
        /// </summary>
        public static string[] GetSmtpValues_Old()
        {
            string[] smtp = new string[3];

            using (FrBridgeGlobal objGlobal = GlobalDataProvider.NewBridge())
            {
                RCFRBridge.IGV igv = objGlobal.RCBasisClass as RCFRBridge.IGV;

                // This group-value lookup alone decides whether a port slot exists and is filled.
                bool isPortFix = objGlobal.RCBasisClass.CustomParams.FindGrpVal("EPOSTA", "EPOSTAPORT");
                if (isPortFix)
                {
                    smtp = new string[4];
                }
                smtp[0] = igv.SMTPServerName;        //smtpsname
                smtp[1] = igv.SMTPUserName;          //smtpuname
                smtp[2] = igv.SMTPUserPassword;      //smtpupwd
                if (isPortFix)
                {
                    smtp[3] = objGlobal.RCBasisClass.CustomParams.get_GrpStrValue("EPOSTA", "EPOSTAPORT");       //port            
                }
            }

            return smtp;
        }


        /// <summary>
        /// Picks one CodeParamEntity by company and turns it into the positional SMTP array. For
        /// Logo products with no company, it takes the first record that has a non-blank server
        /// name. Otherwise the key is the company id followed by "RCNIK", so company 7 reads
        /// "7RCNIK".
        /// </summary>
        public static string[] GetSmtpValues()
        {
            int companyId = Dorlevel.HR.Lib.LogonDetail.Current.CompanyId;

            // If the Logo loop finds no record with a server name, this fresh instance is what
            // gets read below.
            CodeParamEntity codeParam = new CodeParamEntity();
            if (Dorlevel.HR.Lib.ProductConf.IsLogo)
            {
                if (companyId <= 0)
                {
                    foreach (CodeParamEntity item in Dorlevel.Framework.Core.DataAccess.BaseDAO.GetAll<CodeParamEntity>())
                    {
                        if (!string.IsNullOrWhiteSpace(item.SmtpSName))
                        {
                            codeParam = item;
                            break;
                        }
                    }
                }
                else
                {
                    codeParam = (CodeParamEntity)Framework.Core.DataAccess.BaseDAO.Get<CodeParamEntity>(companyId + "RCNIK");
                }
            }
            else
            {
                if (companyId <= 0)
                {
                    // Outside Logo products a missing company falls back to company 1, giving the
                    // key "1RCNIK".
                    companyId = 1;
                }
                codeParam = (CodeParamEntity)Framework.Core.DataAccess.BaseDAO.Get<CodeParamEntity>(companyId + "RCNIK");
            }

            // The length encodes the optional parts: 3 means no port, 4 means a port, 5 means a
            // port plus SSL. SSL is only looked at when a port is set.
            string[] smtp = new string[3];

            if (codeParam.Assigned())
            {
                if (codeParam.SmtpPort.Assigned())
                {
                    smtp = new string[4];

                    if (codeParam.UseSSL.Assigned())
                    {
                        smtp = new string[5];
                        smtp[4] = codeParam.UseSSL.ToString(); //UseSSL  
                    }

                    smtp[3] = codeParam.SmtpPort;       //port            
                }

                smtp[0] = codeParam.SmtpSName;      //smtpsname
                smtp[1] = codeParam.SmtpUName;      //smtpuname

                // The stored password is decrypted with GetAes. An unset password yields null, so
                // SendEMail then sends without credentials.
                smtp[2] = codeParam.SmtpUPWD.Assigned() ? Dorlevel.HR.Lib.Encryption.GetAes(codeParam.SmtpUPWD, false) : null; //smtpupwd
            }


            return smtp;
        }

        /// <summary>
        /// Forces an HTML body, configures the client from GetSmtpValues, checks the sender and
        /// recipients, converts the text, and sends. Any failure is rethrown as a new exception
        /// carrying the translated failure text and the original message text.
        /// </summary>
        public static void SendEMail(MailMessage msg)
        {
            msg.IsBodyHtml = true;

            using (SmtpClient smtp = new SmtpClient())
            {
                NetworkCredential credential = new NetworkCredential();

                try
                {
                    string[] smtpValues = SendEmailDAO.GetSmtpValues();

                    // Without a server name nothing can be sent, so the user is pointed to the
                    // company/branch parameter screen to check the SMTP settings.
                    if (smtpValues[0].NotAssigned())
                    {
                        throw new Exception("E-posta gönderilemiyor<br>Lütfen Yardımcı Prg. -> Şirket / Şube / Parametre Tanımları ekranından SMTP ayarlarınızı kontrol ediniz");
                    }

                    smtp.Host = smtpValues[0]; 

                    // SSL is enabled only when the fifth entry equals bool.TrueString.
                    // GetSmtpValues writes UseSSL.ToString(), so a true value gives "True" and
                    // matches.
                    if (smtpValues.Length > 4 && smtpValues[4] == bool.TrueString)
                    {
                        smtp.DeliveryMethod = SmtpDeliveryMethod.Network; 
                        smtp.EnableSsl = true;
                    }

                    if (smtpValues.Length > 3)
                    {
                        // A non-numeric port makes Convert.ToInt32 throw, which the catch below
                        // rewraps like any other error.
                        smtp.Port = Convert.ToInt32(smtpValues[3]);
                    }

                    // Credentials are set only when both user name and password are present.
                    if (smtpValues[1].Assigned() && smtpValues[2].Assigned())
                    {
                        credential.UserName = smtpValues[1];
                        credential.Password = smtpValues[2]; 

                        smtp.Credentials = credential;
                    }                    

                    if (string.IsNullOrWhiteSpace(msg.From.Address))
                    {
                        throw new Exception("E-posta gönderilemiyor.<br>Gönderim yapacak e-posta adresi bulunamamıştır.<br> Lütfen gönderim yapacak e-posta adresinin tanımlı olduğundan emin olunuz.");
                    }

                    if (msg.To.Count == 0)
                    {
                        throw new Exception("E-posta gönderilemiyor.<br>Gönderim yapılacak e-posta adres(ler)i bulunamamıştır.<br> Lütfen gönderim yapılacak e-posta adres(ler)inin tanımlı olduğundan emin olunuz.");
                    }

                    // Subject and body pass through TurkishConvertor before sending, so the sent
                    // text can differ from what the caller set.
                    if (msg.Subject.Assigned())
                    {

                        msg.Subject = TurkishConvertor.ConvertToTurkish(msg.Subject);
                    }

                    if (msg.Body.Assigned())
                    {
                        msg.Body = TurkishConvertor.ConvertToTurkish(msg.Body);
                    }

                    smtp.Send(msg);
                }
                catch (Exception ex)
                {
                    // Only the message text of the caught exception is kept, prefixed with the
                    // translated send-failure text.
                    throw new Exception(LangUser.E_posta_gönderimi_batarsz_olmutur.Translate() + " - " + ex.Message);
                }
                finally
                {
                    // Disposal happens on success and failure alike, which ends the caller's use
                    // of the message.
                    if (msg.Assigned())
                    {
                        msg.Dispose();
                        GC.SuppressFinalize(msg);
                    }
                }
            }
        }

        /// <summary>
        /// Gönderilen (sent) ya da gönderilemeyen maili, hatasıyla (description), maile sebep olan nesnenin id'si, modülü ve
        /// mail şablonu tipiyle mail loguna (MailLogEntity) yazar.
        /// </summary>
        public static void AddMailLogToMsg(MailMessage msg, string description, string objectId, int moduleType, int mailTemplateType, bool sent)
        {
            // Recipients are joined with semicolons, so two addresses become "a@x;b@y". Status is
            // 1 for sent and 0 for failed, and Date uses local time.
            var log = new MailLogEntity
            {
                ErrorMessage = description,
                Content = msg.Body,
                Subject = msg.Subject,
                To = string.Join(";", msg.To.Select(a => a.Address)),
                From = msg.From == null ? null : msg.From.Address,
                Date = DateTime.Now,
                ObjectId = objectId,
                ModuleType = moduleType,
                ModuleInternalType = mailTemplateType,
                Status = sent ? 1 : 0
            };
            BaseDAO.Save(log);
        }

        public static MailTemplateEntity GetMailTemplateContent(MailTemplateTypeEnum templateType, ModuleTypeEnum module)
        {
            // The disjunction holds a single AND clause, so it matches rows where both the general
            // template type and the module equal the given values.
            Disjunction disjunction = Restrictions.Disjunction();

            disjunction.Add(Restrictions.And(Restrictions.Eq("GeneralMailTemplateTypeId", (byte)templateType), Restrictions.Eq("InternalModuleTypeId", (byte)module)));

            // At most 10 rows are fetched and only the first is returned, or null when none match.
            IList<MailTemplateEntity> list = (IList<MailTemplateEntity>)Framework.Core.DataAccess.BaseDAO.GetEntitiesByCriteria<MailTemplateEntity>(disjunction, 10, false);

            if (list.Count <= 0)
            {
                return null;
            }

            return list[0];
        }

        public static IList<MailTemplateEntity> GetMailTemplate(MailTemplateTypeEnum templateType)
        {
            Disjunction disjunction = Restrictions.Disjunction();

            // This filters on the internal template type column, unlike GetMailTemplateContent,
            // which uses the general type together with the module.
            disjunction.Add(Restrictions.Eq("InternalMailTemplateTypeId", (byte)templateType));

            IList<MailTemplateEntity> list = (IList<MailTemplateEntity>)Framework.Core.DataAccess.BaseDAO.GetEntitiesByCriteria<MailTemplateEntity>(disjunction, 10, false);

            // An empty result gives null rather than an empty list, so callers must check for
            // null.
            if (list.Count <= 0)
            {
                return null;
            }
            return list.ToList();
        }

        public static IList<MailTemplateTypeEnum> GetMailTemplateTypeEnumList()
        {
            // Lists every enum value, sorted by its translated name rather than by numeric value.
            return ((IEnumerable<MailTemplateTypeEnum>)Enum.GetValues(typeof(MailTemplateTypeEnum))).Cast<MailTemplateTypeEnum>().OrderBy(e => e.Translate()).ToList<MailTemplateTypeEnum>();
        }

        public static MailTemplateEntity GetMailTemplateContentById(int TemplateId)
        {
            Disjunction disjunction = Restrictions.Disjunction();

            // Filters by template id; the first of at most 10 fetched rows is returned, or null
            // when none exist.
            disjunction.Add(Restrictions.Eq("MailTemplateId", TemplateId));

            IList<MailTemplateEntity> list = (IList<MailTemplateEntity>)Framework.Core.DataAccess.BaseDAO.GetEntitiesByCriteria<MailTemplateEntity>(disjunction, 10, false);

            if (list.Count <= 0)
            {
                return null;
            }

            return list[0];
        }

    }
}
