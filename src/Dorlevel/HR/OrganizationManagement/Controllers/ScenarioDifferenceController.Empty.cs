#region Using Directives

using Dorlevel.Framework.Web.Mvc;
using System.Web.Mvc;
using Dorlevel.HR.Business.Abstraction.Organization;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Organization.Scenario;
using Dorlevel.HR.Entity.Employee.Assignment;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using System.Web.UI;
using System.Net.Mail;
using Dorlevel.HR.Business;
using Dorlevel.Framework.Core;

using System.Web.UI.WebControls;

using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.DataState;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Entity.Employee.Personnel;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Organization;
using Dorlevel.HR.Entity.Organization.Signal;
using Dorlevel.HR.Web.Helpers;

#endregion Using Directives

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public partial class ScenarioDifferenceController : NHrController
    {        
    }
}
