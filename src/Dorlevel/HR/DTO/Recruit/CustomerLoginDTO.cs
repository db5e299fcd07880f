using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using UIBoilerplate.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Recruit
{
    public class CustomerLoginDTO : CustomizableDTO
    {

        [HRDisplayName(LangHRCommon.Username)]
        [UIDefaults(Required = true)]
        public String UserName { get; set; }

        /// <summary>
        /// DataType.Password marks this for masked input when rendered through the standard data
        /// annotation templates.
        /// </summary>
        [HRDisplayName(LangHRCommon.PasswordText)]
        [UIDefaults(Required = true)]
        [DataType(DataType.Password)]
        public String Password { get; set; }

        [HRDisplayName(LangHRCommon.RememberMe)]
        [UIDefaults(Required = true)]
        public Boolean RememberMe { get; set; }
    }
}
