using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Integration;

namespace Dorlevel.HR.DTO.Payroll
{
    /// <summary>
    /// Credentials bundle. It derives from CustomizableDTO, unlike the payroll DTOs that implement
    /// IHRDTO.
    /// </summary>
    public class PayrollAuthenticationDTO : CustomizableDTO
    {
        [HRDisplayName(LangHRCommon.DomainName)]
        public string DomainName { get; set; }

        [HRDisplayName(LangHRCommon.Username)]
        public string Username { get; set; }

        /// <summary>
        /// The "Password" hint only affects how the field is rendered, not the string it holds.
        /// </summary>
        [HRDisplayName(LangHRCommon.Password)]
        [NUIHint("Password")]
        public string Password { get; set; }
    }
}
