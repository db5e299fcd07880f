using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Integration
{
    public class IntegrationSettingsDTO : IdCodeNameDTO , IHRDTO
    {
        /// <summary>
        /// Length limits are 8 for the code, 255 for the name, database and username, and 128 for
        /// the password.
        /// </summary>
        [HRDisplayName(LangHRCommon.Code)]
        [NStringLength(8)]
        public override string Code { get; set; }

        [HRDisplayName(LangHRCommon.Name)]
        [NStringLength(255)]
        public override string Name { get; set; }

        [HRDisplayName(LangHRCommon.Base)]
        [NStringLength(255)]
        public string DatabaseName { get; set; }

        [HRDisplayName(LangHRCommon.Username)]
        [NStringLength(255)]
        public string Username { get; set; }

        /// <summary>
        /// DataType.Password marks this as password data for views built from metadata.
        /// </summary>
        [HRDisplayName(LangHRCommon.Password)]
        [NStringLength(128)]
        [DataType(DataType.Password)]
        public string Password { get; set; }
    }
}
