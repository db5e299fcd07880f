using Dorlevel.Framework.Core.Mapping;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Employee;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Organization
{
    public class OrganizationManBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Position history rows matching filterDTO, mapped to OrgHistoryDTO through
        /// OrganizationManMapper.
        /// </summary>
        public List<OrgHistoryDTO> GetOrgHistory(FilterDTO filterDTO)
        {
            List<OrgHistoryDTO> returnList = Get<PositionHistoryEntity, OrgHistoryDTO>(filterDTO, typeof(OrganizationManMapper), false);

            return returnList;
        }
    }
}
