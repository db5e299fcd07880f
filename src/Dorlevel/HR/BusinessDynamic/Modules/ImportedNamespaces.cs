// Namespaces of the HR web modules that the files import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.BusinessDynamic.Modules
{
}

namespace Dorlevel.HR.BusinessDynamic.Modules.LogonModulesAssembly
{
}

namespace Dorlevel.HR.BusinessDynamic.Modules.LogonModulesAssembly.Login.Logon
{
}

namespace Dorlevel.HR.Catalog.Common
{
}

namespace Dorlevel.HR.Catalog.Education
{
}

namespace Dorlevel.HR.Common.Code
{
}

namespace Dorlevel.HR.Common.HelperClasses
{
}

namespace Dorlevel.HR.Common.Helpers
{
}

namespace Dorlevel.HR.Constant
{
}

namespace Dorlevel.HR.DAO
{
}

namespace Dorlevel.HR.Dynamic.Definitions
{
}

namespace Dorlevel.HR.Employee.Models.Onboarding
{
}

namespace Dorlevel.HR.Employee.OrganizationManagement.ViewModels.Home
{
}

namespace Dorlevel.HR.Fields.Absentee
{
}

namespace Dorlevel.HR.Fields.Employee
{
}

namespace Dorlevel.HR.Main.Utilities
{
}

namespace Dorlevel.HR.Main.Views.Shared
{
}

namespace Dorlevel.HR.Messages
{
}

namespace Dorlevel.HR.NewPayroll.Infrastructure
{
}

namespace Dorlevel.HR.OrganizationManagement.AutoCompletes
{
}

namespace Dorlevel.HR.OrganizationManagement.Helpers
{
}

namespace Dorlevel.HR.OrganizationManagement.Resource
{
}

namespace Dorlevel.HR.OrganizationManagement.Resource.Resources
{
}

namespace Dorlevel.HR.OrganizationManagement.ViewModels.Home
{
}

namespace Dorlevel.HR.OrganizationManagement.ViewModels.Scenario
{
}

namespace Dorlevel.HR.SafetyAndHealth.Client_Utils
{
}

namespace Dorlevel.HR.User.Infrastructure
{
}

namespace Dorlevel.HR.Util.Methods.Employee
{
}

namespace Dorlevel.HR.Util.Security
{
}

namespace Dorlevel.HR.Utils
{
}

namespace Dorlevel.HR.Utils.WorkflowUtils
{
}

namespace Dorlevel.HR.Web.Areas.B2E.Controllers
{
}

namespace Dorlevel.HR.Web.Areas.Workspace.Controllers
{
}

namespace Dorlevel.HR.Web.Attributes
{
}

namespace Dorlevel.HR.Web.Controllers
{
}

namespace Dorlevel.HR.Web.Core.Helpers
{
}

namespace Dorlevel.HR.Web.Core.Sendemail
{
}

namespace Dorlevel.HR.Web.Core.Service
{
}

namespace Dorlevel.HR.Web.DAO
{
}

namespace Dorlevel.HR.Web.DAO.Employee
{
}

namespace Dorlevel.HR.Web.DAO.OrganizationChart
{
}

namespace Dorlevel.HR.Web.DTOAttribute
{
}

namespace Dorlevel.HR.Web.Gridx
{
}

namespace Dorlevel.HR.Web.HRAttributes
{
}

namespace Dorlevel.HR.Web.Helpers
{
}

namespace Dorlevel.HR.Web.Helpers.ControllerHelpers
{
}

namespace Dorlevel.HR.Web.Helpers.Employee
{
}

namespace Dorlevel.HR.Web.Lib
{
}

namespace Dorlevel.HR.Web.Manager
{
}

namespace Dorlevel.HR.Web.ModelFactories.Common
{
}

namespace Dorlevel.HR.Web.Models
{
}

namespace Dorlevel.HR.Web.Models.Common
{
}

namespace Dorlevel.HR.Web.Models.Employee
{
}

namespace Dorlevel.HR.Web.Models.SafetyAndHealth.ERecete
{
}

namespace Dorlevel.HR.Web.Mvc.Helpers
{
}

namespace Dorlevel.HR.Web.Security.Authorization
{
}

namespace Dorlevel.HR.Web.Security.Logon
{
}

namespace Dorlevel.HR.Web.State
{
}

namespace Dorlevel.HR.Web.SystemParameter.Helper
{
}

namespace Dorlevel.HR.Web.UIMessages
{
}

namespace Dorlevel.HR.Web.Utilities
{
}

namespace DorlevelWebApp.PerformanceMonitoring
{
}
