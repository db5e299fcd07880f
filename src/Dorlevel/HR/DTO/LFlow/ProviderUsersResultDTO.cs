/*
 * Access-token result that also carries provider users, exposed under the name MenuList.
 */
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums;
using System.Collections.Generic;
using System.Web;

namespace Dorlevel.HR.DTO.LFlow
{
    public class ProviderUsersResultDTO : AccessTokenResultDTO
    {
        public List<ProviderUserDTO> MenuList { get; set; }
    }
}
