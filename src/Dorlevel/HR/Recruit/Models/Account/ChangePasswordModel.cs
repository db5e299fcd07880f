using System.Web;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Recruit.Models.Account
{
    public class ChangePasswordModel : IModel
    {
        /// <summary>
        /// DataType.Password is only a rendering hint. It marks all three fields as password inputs
        /// and adds no validation of its own.
        /// </summary>
        [HRDisplayName(LangRecruit.OldPassword)]
        [DataType(DataType.Password)]
        [NRequired]
        public string OldPassword { get; set; }

        [HRDisplayName(LangRecruit.NewPassword2)]
        [DataType(DataType.Password)]
        [NRequired]
        public string NewPassword { get; set; }

        [HRDisplayName(LangRecruit.RetypeNewPassword)]
        [DataType(DataType.Password)]
        [NRequired]
        public string ConfirmNewPassword { get; set; }
    }
}
