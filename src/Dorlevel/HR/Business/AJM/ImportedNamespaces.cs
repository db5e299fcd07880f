// Namespaces that the HR web modules' files import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.Business.AJM
{
}

namespace Dorlevel.HR.Business.Absentee
{
}

namespace Dorlevel.HR.Business.Abstraction.Organization
{
}

namespace Dorlevel.HR.Business.AccessRight
{
}

namespace Dorlevel.HR.Business.Action
{
}

namespace Dorlevel.HR.Business.Administration
{
}

namespace Dorlevel.HR.Business.Ajm
{
}

namespace Dorlevel.HR.Business.Announcement
{
}

namespace Dorlevel.HR.Business.Api.B2E
{
}

namespace Dorlevel.HR.Business.Api.Education
{
}

namespace Dorlevel.HR.Business.ApprovalProcess
{
}

namespace Dorlevel.HR.Business.AuxiliaryClasses.WorkflowRouting
{
}

namespace Dorlevel.HR.Business.B2E
{
}

namespace Dorlevel.HR.Business.Calendar
{
}

namespace Dorlevel.HR.Business.Common
{
}

namespace Dorlevel.HR.Business.Common.Classification
{
}

namespace Dorlevel.HR.Business.Common.OrganizationalDefinitions
{
}

namespace Dorlevel.HR.Business.Criteria
{
}

namespace Dorlevel.HR.Business.Debit
{
}

namespace Dorlevel.HR.Business.Document
{
}

namespace Dorlevel.HR.Business.Employee.Adapter
{
}

namespace Dorlevel.HR.Business.Employee.Debt
{
}

namespace Dorlevel.HR.Business.Employee.Personnel
{
}

namespace Dorlevel.HR.Business.Employee.Validators
{
}

namespace Dorlevel.HR.Business.Financial
{
}

namespace Dorlevel.HR.Business.GeneralOperation.SSK
{
}

namespace Dorlevel.HR.Business.Graph
{
}

namespace Dorlevel.HR.Business.HRExporting
{
}

namespace Dorlevel.HR.Business.HRSystemParameter
{
}

namespace Dorlevel.HR.Business.HeadCountPlanning
{
}

namespace Dorlevel.HR.Business.Integration.Logo.Generic
{
}

namespace Dorlevel.HR.Business.Integration.Payroll
{
}

namespace Dorlevel.HR.Business.Integration.Working
{
}

namespace Dorlevel.HR.Business.Interfaces.Common
{
}

namespace Dorlevel.HR.Business.Interfaces.Common.School
{
}

namespace Dorlevel.HR.Business.Interfaces.Criteria
{
}

namespace Dorlevel.HR.Business.Interfaces.Debit
{
}

namespace Dorlevel.HR.Business.Interfaces.Integration
{
}

namespace Dorlevel.HR.Business.Interfaces.Organization
{
}

namespace Dorlevel.HR.Business.Interfaces.School
{
}

namespace Dorlevel.HR.Business.LFlow
{
}

namespace Dorlevel.HR.Business.Mail
{
}

namespace Dorlevel.HR.Business.Main.Organization
{
}

namespace Dorlevel.HR.Business.Occupational
{
}

namespace Dorlevel.HR.Business.Organization.Validators
{
}

namespace Dorlevel.HR.Business.OrganizationChart
{
}

namespace Dorlevel.HR.Business.Performance
{
}

namespace Dorlevel.HR.Business.Personnel
{
}

namespace Dorlevel.HR.Business.Personnel.WorkProgram
{
}

namespace Dorlevel.HR.Business.Printing
{
}

namespace Dorlevel.HR.Business.Recruit
{
}

namespace Dorlevel.HR.Business.Reporting.ReportHelpManager
{
}

namespace Dorlevel.HR.Business.SafetyAndHealth.Reports
{
}

namespace Dorlevel.HR.Business.SearchEngine.Core.Helpers
{
}

namespace Dorlevel.HR.Business.SearchEngine.Core.Interface
{
}

namespace Dorlevel.HR.Business.Security.DataAccess.Repositories
{
}

namespace Dorlevel.HR.Business.SendDataFiles
{
}

namespace Dorlevel.HR.Business.Services
{
}

namespace Dorlevel.HR.Business.SignalR
{
}

namespace Dorlevel.HR.Business.SmartFilters
{
}

namespace Dorlevel.HR.Business.SuggestionComplaint
{
}

namespace Dorlevel.HR.Business.SystemManagement
{
}

namespace Dorlevel.HR.Business.User
{
}

namespace Dorlevel.HR.Business.UserFacade
{
}

namespace Dorlevel.HR.Business.Util
{
}

namespace Dorlevel.HR.Business.Validations
{
}

namespace Dorlevel.HR.Business.Validations.Catalog
{
}
