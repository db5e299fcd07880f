using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Recruit
{
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class WorkExperienceTypeEntity : CodeNameEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual Int32 Id { get; set; }

        [HRDisplayName(LangRecruitEnum.ResourceKeys.ResFromName)]
        public override String Name { get; set; }

        [NStringLength(20)]
        public override String Code { get; set; }

        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }
    }
}
