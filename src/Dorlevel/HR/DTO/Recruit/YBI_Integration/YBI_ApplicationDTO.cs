using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.ModelEntity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Recruit.YBI_Integration
{
    /// <summary>
    /// ApplyDate can never be null and defaults to DateTime.MinValue. ResponseDate is nullable and
    /// stays null when no response date is recorded.
    /// </summary>
    public class YBI_ApplicationDTO : IHRDTO
    {
        [HRDisplayName(LangRecruit._100)]//Müracaat ID
        public virtual Int32 ApplicationID { get; set; }

        [HRDisplayName(LangRecruit._48)]//İlan Kodu
        public virtual Int32 AdvertisementID { get; set; }

        [HRDisplayName(LangRecruit._78)]//Özgeçmiş ID
        public virtual int UserCvID { get; set; }

        public virtual DateTime ApplyDate { get; set; }

        /// <summary>
        /// Plain bool, so an unset value reads as false.
        /// </summary>
        public virtual bool AutoApply { get; set; }

        public virtual DateTime? ResponseDate { get; set; }

        [HRDisplayName(LangRecruit._71)]//Kapak Mektubu
        public virtual string CoverLetter { get; set; }
    }

}
