/*
 * Carries the fields of a templated e-mail (subject, body, sender, recipient), plus the template
 * type and the CV and interview codes it relates to. All of them are plain properties with display
 * labels.
 */
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Recruit.Models
{
    public class EmailModel : IModel
    {
        [HRDisplayName(LangEmployee.Subject)]
        public virtual string MailTemplateSubject { get; set; }

        [HRDisplayName(LangEmployee.TemplateContent)]
        public virtual string MailTemplateContent { get; set; }

        [HRDisplayName(LangEmployee.ToMail2)]
        public virtual string ToMail { get; set; }

        [HRDisplayName(LangEmployee.FromMail)]
        public virtual string FromMail { get; set; }

        [HRDisplayName(LangEmployee.TemporaryCvStatus)]
        public virtual MailTemplateTypeEnum? MailTemplateTypeId { get; set; }

       /// <summary>
       /// Read-only text for the template type, produced by the Translate extension on the nullable
       /// enum and recomputed on every read.
       /// </summary>
       [HRDisplayName(LangEmployee.TemporaryCvStatus)]
        public virtual string MailTemplateTypeIdDisplay
        {
            get
            {
                return MailTemplateTypeId.Translate();
            }
        }




        public virtual int CvCode { get; set; }
        public virtual int InterviewCode { get; set; }
       
    }
}
