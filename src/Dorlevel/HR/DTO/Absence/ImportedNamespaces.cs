// Namespaces that the files import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.DTO.Absence
{
}

namespace Dorlevel.HR.DTO.Attendance
{
}

namespace Dorlevel.HR.DTO.Attributes
{
}

namespace Dorlevel.HR.DTO.Authorization
{
}

namespace Dorlevel.HR.DTO.Base
{
}

namespace Dorlevel.HR.DTO.Common.GarnishmentLaw
{
}

namespace Dorlevel.HR.DTO.Criteria.CriteriaDto
{
}

namespace Dorlevel.HR.DTO.Customer
{
}

namespace Dorlevel.HR.DTO.Employee.GarnishmentLaw
{
}

namespace Dorlevel.HR.DTO.Exchange
{
}

namespace Dorlevel.HR.DTO.Leave
{
}

namespace Dorlevel.HR.DTO.Management
{
}

namespace Dorlevel.HR.DTO.Order
{
}

namespace Dorlevel.HR.DTO.PayrollOperation.EmployeePaid
{
}

namespace Dorlevel.HR.DTO.PayrollOperation.OtherVariance
{
}

namespace Dorlevel.HR.DTO.Performance.Evaluation
{
}

namespace Dorlevel.HR.DTO.Personel
{
}

namespace Dorlevel.HR.DTO.Personnel.Recruitment
{
}

namespace Dorlevel.HR.DTO.Recruit.Competition
{
}

namespace Dorlevel.HR.DTO.Request
{
}

namespace Dorlevel.HR.DTO.Robot
{
}

namespace Dorlevel.HR.DTO.Servis
{
}

namespace Dorlevel.HR.DTO.Shift
{
}

namespace Dorlevel.HR.DTO.Surveytry
{
}

namespace Dorlevel.HR.DTO.Union
{
}

namespace Dorlevel.HR.DTO.WorkTime
{
}

namespace Dorlevel.DataAccessLayer.Criteria
{
}

namespace Dorlevel.DataAccessLayer.Order
{
}

namespace Dorlevel.GridLookup.DataSource
{
}

namespace Dorlevel.HR.Catalogs.Enums
{
}

namespace Dorlevel.HR.DTO.Api.Parent
{
}

namespace Dorlevel.HR.DTO.Authorization.EmployeeSeeAuthorization
{
}

namespace Dorlevel.HR.DTO.Catalog
{
}

namespace Dorlevel.HR.DTO.Common.OrganizationalDefinitions
{
}

namespace Dorlevel.HR.DTO.Common.School
{
}

namespace Dorlevel.HR.DTO.Dashboard
{
}

namespace Dorlevel.HR.DTO.Employee.Personnel
{
}

namespace Dorlevel.HR.DTO.EmployeeToApprove
{
}

namespace Dorlevel.HR.DTO.Enums.Mail
{
}

namespace Dorlevel.HR.DTO.Enums.Absentee
{
}

namespace Dorlevel.HR.DTO.Equipment
{
}

namespace Dorlevel.HR.DTO.Filtering
{
}

namespace Dorlevel.HR.DTO.Financial
{
}

namespace Dorlevel.HR.DTO.HrCommon.Dto
{
}

namespace Dorlevel.HR.DTO.LFlow.Workflow
{
}

namespace Dorlevel.HR.DTO.Mail.Tags
{
}

namespace Dorlevel.HR.DTO.Main.Organization
{
}

namespace Dorlevel.HR.DTO.Organization.OrgItem
{
}

namespace Dorlevel.HR.DTO.Organization.PositionDirective
{
}

namespace Dorlevel.HR.DTO.OrganizationChart
{
}

namespace Dorlevel.HR.DTO.OrganizationManagement.Scenario
{
}

namespace Dorlevel.HR.DTO.OrganizationManagement.ScenarioDifference
{
}

namespace Dorlevel.HR.DTO.Param.Dto
{
}

namespace Dorlevel.HR.DTO.Rule
{
}

namespace Dorlevel.HR.DTO.Survey
{
}

namespace Dorlevel.HR.DTO.SurveyTests
{
}

namespace Dorlevel.HR.DTO.SurveyTests.Query
{
}

namespace Dorlevel.HR.DTO.SystemObject
{
}

namespace Dorlevel.HR.DTO.User.DTO
{
}

namespace Dorlevel.HR.DTO.Validation
{
}

namespace Dorlevel.HR.Dto.Employee.Base
{
}
