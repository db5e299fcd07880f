using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace Dorlevel.HR.DTO.Recruit.Home
{
    /// <summary>
    /// Settings for the recruitment home page, covering the banner texts and image, sign-up
    /// options, and confirmation letter texts.
    /// </summary>
    public class RecruitSettingsDTO : CustomizableDTO
    {
        public virtual int Id { get; set; }

        /// <summary>
        /// Both banner titles are capped at 250 characters. Their content fields have no length
        /// limit here.
        /// </summary>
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

        /// <summary>
        /// Raw image bytes. Width and Height are stored separately and may be null.
        /// </summary>
        public virtual byte[] Image { get; set; }

        [HRDisplayName(LangEmployee.ImageWidth)]
        public virtual int? Width { get; set; }

        [HRDisplayName(LangEmployee.ImageHeight)]
        public virtual int? Height { get; set; }

        /// <summary>
        /// These yes/no switches are nullable, so null is a third state meaning not set.
        /// </summary>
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

        /// <summary>
        /// Marked with the Password UI hint so the value is edited through the password template.
        /// </summary>
        [HRDisplayName(LangRecruit.YBIPassword)]
        [NUIHint("Password")]
        public virtual string YBI_Password { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangRecruit.KvkkConfirmationLetterHeader)]
        public virtual string KvkkConfirmationLetterHeader { get; set; }

        /// <summary>
        /// AllowHtml lets MVC request validation accept markup in this field. The same applies to
        /// the clarification letter content.
        /// </summary>
        [AllowHtml]
        [HRDisplayName(LangRecruit.KvkkConfirmationLetterContent)]
        public virtual string KvkkConfirmationLetterContent { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangRecruit.ClarificationConfirmationLetterHeader)]
        public virtual string ClarificationConfirmationLetterHeader { get; set; }

        [AllowHtml]
        [HRDisplayName(LangRecruit.ClarificationConfirmationLetterContent)]
        public virtual string ClarificationConfirmationLetterContent { get; set; }
    }
}
