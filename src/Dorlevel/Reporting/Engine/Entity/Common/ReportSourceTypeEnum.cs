using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Entity.Caching;
using Dorlevel.Framework.Entity.Enums;
using Dorlevel.Reporting.Contracts.Enums;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    public enum ReportSourceTypeEnum
    {
         /// <summary>
         /// NDBValue numbers equal the implicit ordinals 0–4; inserting a member mid-list breaks
         /// that match.
         /// </summary>
         [NDBValue(0)]
        Default,
          [NDBValue(1)]
        Table,
         [NDBValue(2)]
        View,
         [NDBValue(3)]
        Procedure,
        [NDBValue(4)]
        Function
     
    }
}
