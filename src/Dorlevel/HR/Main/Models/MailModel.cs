using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Main.Models
{
    public class MailModel : IModel
    {
        [HRDisplayName(LangEmployee.MAILTMPSUBTITLE)]
        public virtual string MailTemplateSubject { get; set; }
        [HRDisplayName(LangEmployee.MAILTMPTITLE)]
        public virtual string MailTemplateContent { get; set; }
        /// <summary>
        /// Both addresses carry NRequired, while the template fields may be left empty.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.MAILSENDTO)]
        public virtual string ToMail { get; set; }
        [NRequired]
        [HRDisplayName(LangEmployee.MAILSENDFROM)]
        public virtual string FromMail { get; set; }
        /// <summary>
        /// The type id is held as a string, not an int.
        /// </summary>
        [HRDisplayName(LangEmployee.MAILTMPTYPE)]
        public virtual string MailTemplateTypeId { get; set; }
    }
}
