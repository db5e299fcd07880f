/*
 * Enumerates notification source kinds as Standard, Approval and Annual, numbered from 1.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.B2E.Notification
{
    public enum SourceTypeEnum
    {
        Standard = 1,
        Approval = 2,
        Annual = 3
    }
}
