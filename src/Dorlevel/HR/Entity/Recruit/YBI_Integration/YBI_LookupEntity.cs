using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit.YBI_Integration
{
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class YBI_LookupEntity : CodeNameEntity
    {
        /// <summary>
        /// All fields are strings, so code values keep any leading zeros.
        /// </summary>
        public virtual string LookupName { get; set; }
        public virtual string Value { get; set; }
        public virtual string Name { get; set; }
        public virtual string CodeValue { get; set; }
        public virtual string PhoneCodeValue { get; set; }
    }
}
