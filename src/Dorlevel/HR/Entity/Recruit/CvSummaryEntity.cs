using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Dynamic;


namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Unlike the string-coded lookups in this folder, Code here is an integer. Name and
    /// Description are both capped at 50 characters.
    /// </summary>
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResSummary), EntityState(EntityState.Development)]
    public class CvSummaryEntity : IdCodeNameEntity
    {
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResSummaryCode)]
        public override Int32 Code
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResSummaryName), NStringLength(50)]
        public override string Name
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResSummaryName), NStringLength(50)]
        public override string Description
        {
            get;
            set;
        }
    }
}
