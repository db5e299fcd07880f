using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Main.Models
{
    public class LogonModel : IModel
    {
        /// <summary>
        /// The 50-character limit matches ResetPasswordModel.UserName.
        /// </summary>
        [HRDisplayName(LangHRCommon.USERNAME)]
        [NStringLength(50)]
        public string UserName { get; set; }

        [NUIHint("Password")]
        [HRDisplayName(LangHRCommon.USERPASSWORD)]
        public string Password { get; set; }

        [HRDisplayName(LangHRCommon.USERREMEMBERME)]
        public bool RememberMe { get; set; }

        /// <summary>
        /// The field is labelled with the employee entity name.
        /// </summary>
        [HRDisplayName(LangEmployee.ENTITYNAME)]
        public int EntityId { get; set; }

        [HRDisplayName(LangHRCommon.USERSELECTEDLANG)]
        public LanguageTypeEnum CurrentLanguage { get; set; }

        [HRDisplayName(LangHRCommon.LOGONLICENSETYPE)]
        [NStringLength(200)]
        public string License { get; set; }

        /// <summary>
        /// This has no display-name attribute, unlike License above it.
        /// </summary>
        [NStringLength(50)]
        public string LogoLicenseType { get; set; }
    }

    public class ChangePasswordModel : IValidatableObject, IModel
    {
        [HRDisplayName(LangHRCommon.USEROLDPASSWORD, true)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Password)]
        public string OldPassword { get; set; }
        [DataType(System.ComponentModel.DataAnnotations.DataType.Password)]
        [HRDisplayName(LangHRCommon.USERNEWPASSWORD, true)]
        [NRequired()]
        public string NewPassword { get; set; }
        [DataType(System.ComponentModel.DataAnnotations.DataType.Password)]
        [HRDisplayName(LangHRCommon.USERNEWPASSWORDCONFIRM)]
        public string ConfirmPassword { get; set; }


        /// <summary>
        /// Adds at most one result, and only when the two new-password fields differ.
        /// </summary>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // string.Equals is ordinal and case-sensitive, so "Abc" and "abc" do not match. A null
            // ConfirmPassword always counts as a mismatch. The message is a literal, not a
            // resource lookup like the display names.
            if (!NewPassword.Equals(ConfirmPassword))
                yield return new System.ComponentModel.DataAnnotations.ValidationResult("Girmiş olduğunuz yeni şifre ile doğrulama şifresi aynı olmalı");
        }
    }

    public class AnnouncementDetail : IModel
    { 
        public Dorlevel.HR.Entity.Common.AnnouncementEntity announcement { get; set; }
        public IList<Dorlevel.HR.Entity.Common.Announcement.AnnouncementDocumentEntity> documents { get; set; }
    }

    public class Announcement : IModel
    {
        public IList<Dorlevel.HR.Entity.Common.AnnouncementSummaryEntity> announcements { get; set; }
        public IList<Dorlevel.HR.Entity.Common.Announcement.AnnouncementDocumentEntity> documents { get; set; }
    }
  
}
