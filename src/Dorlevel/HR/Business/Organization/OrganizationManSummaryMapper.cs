/*
 * Maps a position history summary entity to an OrgHistoryDTO by copying matching members through
 * GenericMapper. It then replaces the id with the position item id and loads the employee only
 * when the entity carries a positive employee id.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.DTO.Base;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.ReportHelper;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DataAccess.Payroll;
using Dorlevel.HR.Business.Employee;

namespace Dorlevel.HR.Business.Organization
{
    public class OrganizationManSummaryMapper
    {
        public static OrgHistoryDTO GetDto(PositionHistoryAllSummaryEntity entity, bool withDetails = false)
        {
            var dto = GenericMapper<PositionHistoryAllSummaryEntity, OrgHistoryDTO>.GetDto(entity);
            // This overrides whatever Id the generic copy set, so the DTO is identified by its
            // position item.
            dto.Id = entity.PositionItemId;
            // An EmployeeId that is null, 0 or negative skips the lookup and leaves Employee as
            // the generic mapper set it.
            if (entity.EmployeeId.HasValue)
            {
                if (entity.EmployeeId.Value > 0)
                    dto.Employee = EmployeeBusiness.GetById(entity.EmployeeId.Value, false);
            }
            return dto;
        }
    }
}
