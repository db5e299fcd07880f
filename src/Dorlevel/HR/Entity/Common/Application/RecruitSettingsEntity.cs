using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common.Application
{
    /// <summary>
    /// Recruitment site settings of a company (banner contents and image, sign-up options, Yenibiris connection, KVKK letters).
    /// </summary>
    [Serializable]
    public class RecruitSettingsEntity : NEntity, IHaveEntityId
    {
        public virtual int Id { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.BannerContent1Title)]
        public virtual string Content1Title { get; set; }

        [HRDisplayName(LangEmployee.BannerContent1)]
        public virtual string Content1 { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.BannerContent2Title)]
        public virtual string Content2Title { get; set; }

        [HRDisplayName(LangEmployee.BannerContent2)]
        public virtual string Content2 { get; set; }

        public virtual byte[] Image { get; set; }

        [HRDisplayName(LangEmployee.ImageWidth)]
        public virtual int? Width { get; set; }

        [HRDisplayName(LangEmployee.ImageHeight)]
        public virtual int? Height { get; set; }

        [HRDisplayName(LangRecruit.BlockApplicationNoPhoto)]
        public virtual YesNoEnum? BlockApplicationNoPhoto { get; set; }

        [HRDisplayName(LangRecruit.ShowAnnouncementOnRecruit)]
        public virtual YesNoEnum? ShowAnnouncementOnRecruit { get; set; }

        [HRDisplayName(LangRecruit.ShowPoweredBy)]
        public virtual YesNoEnum? ShowPoweredBy { get; set; }

        [HRDisplayName(LangRecruit.CopyrightText)]
        public virtual string CopyrightText { get; set; }


        [HRDisplayName(LangRecruit.ShowIdentityNoOnSignUp)]
        public virtual YesNoEnum? ShowIdentityNoOnSignUp { get; set; }

        [HRDisplayName(LangRecruit.IdentityNoRequiredOnSignUp)]
        public virtual YesNoEnum? IdentityNoRequiredOnSignUp { get; set; }

        [HRDisplayName(LangRecruit.ShowFirmInfoOnAdvertisements)]
        public virtual YesNoEnum? ShowFirmInfoOnAdvertisements { get; set; }

        [HRDisplayName(LangRecruit.YBIConnetion)]
        public virtual YesNoEnum? YBI_Connection { get; set; }

        [HRDisplayName(LangRecruit.YBIUser)]
        public virtual string YBI_User { get; set; }

        [HRDisplayName(LangRecruit.YBIPassword)]
        [NUIHint("Password")]
        public virtual string YBI_Password { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangRecruit.KvkkConfirmationLetterHeader)]
        public virtual string KvkkConfirmationLetterHeader { get; set; }
        [HRDisplayName(LangRecruit.KvkkConfirmationLetterContent)]
        public virtual string KvkkConfirmationLetterContent { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangRecruit.ClarificationConfirmationLetterHeader)]
        public virtual string ClarificationConfirmationLetterHeader { get; set; }
        [HRDisplayName(LangRecruit.ClarificationConfirmationLetterContent)]
        public virtual string ClarificationConfirmationLetterContent { get; set; }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
