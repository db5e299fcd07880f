using System.Collections.Generic;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Business.Common
{
    public class GroupCompanyBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Keeps the DAO's order, one DTO per entity; no group companies yields an empty list.
        /// </summary>
        public List<GroupCompanyDTO> GetGroupCompanies()
        {
            List<GroupCompanyEntity> gc = EmployeeProfileDAO.GetGroupCompany();
            List<GroupCompanyDTO> gcDtoList = new List<GroupCompanyDTO>();
            foreach (var radio in gc)
            {
                // Each entity gets its own new DTO, so no two list items share an instance; the
                // mapper's result is cast back to GroupCompanyDTO.
                gcDtoList.Add((GroupCompanyDTO)GeneralMapper.GetDto(radio, new GroupCompanyDTO()));
            }
            return gcDtoList;
        }

        public int GetGroupCompanyCount()
        {
            return EmployeeProfileDAO.GetGroupCompanyCount();
        }
    }
}
