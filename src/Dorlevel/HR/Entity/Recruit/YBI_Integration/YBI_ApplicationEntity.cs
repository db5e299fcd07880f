using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Recruit.YBI_Integration
{
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class YBI_ApplicationEntity : CodeNameEntity
    {
        /// <summary>
        /// The three ids are non-nullable ints, and ApplyDate reads DateTime.MinValue if never set.
        /// </summary>
        public virtual int ApplicationID { get; set; }
        public virtual int AdvertisementID { get; set; }
        public virtual int UserCvID { get; set; }
        public virtual DateTime ApplyDate { get; set; }
        public virtual bool AutoApply { get; set; }
        public virtual DateTime? ResponseDate { get; set; }
        public virtual string CoverLetter { get; set; }

        /// <summary>
        /// Kept apart from ApplyDate and ResponseDate; null until set.
        /// </summary>
        public virtual DateTime? CreateDateInNETIKS { get; set; }
        public virtual DateTime? UpdateDateInNETIKS { get; set; }
    }
}
