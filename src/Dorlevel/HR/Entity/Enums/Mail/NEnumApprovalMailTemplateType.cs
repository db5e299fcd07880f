using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// Onay Maili Şablonu tipi. Çalışan datasının mi yoksa onay akışi datasının mı
    /// şablon içerisinde kullanılacağını belirtir.
    /// </summary>
    public class NEnumApprovalMailTemplateType : NEnumStringType<ApprovalMailTemplateTypeEnum>
    {
    }
}
