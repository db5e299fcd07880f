using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Proxy.DTOProxy;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Security;
using Dorlevel.Framework.Utils.Environment;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Tanim;
using Dorlevel.HR.Lib.Jobs;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.JsonResults;
using Dorlevel.Reporting.Core.Managers;
using Dorlevel.Reporting.Core.Managers.DomainObjects;
using Dorlevel.Reporting.Core.Managers.FileObjects;
using Dorlevel.Reporting.DTO;
using Dorlevel.Reporting.DTO.Configuration;
using Dorlevel.Reporting.Resource;
using Dorlevel.Reporting.Web.JsonResults;
using Dorlevel.Reporting.Web.Models;
using Telerik.ReportViewer.Mvc;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;
using Dorlevel.OrgChart.Web.Models;
using Dorlevel.Framework.Web.EntityDefinitions;
using Dorlevel.HR.DTO.Rapor;
using Dorlevel.HR.Web.Models;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Lib.Components.Deferment;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Reporting.Core.Managers.Export;
using Dorlevel.Reporting.DTO.Export;

namespace Dorlevel.Common.Controllers
{
    /// <summary>
    /// Adds no actions of its own. Every action is inherited from the reporting PrintController and
    /// exposed here under the Dorlevel.Common.Controllers namespace.
    /// </summary>
    public class PrintController : Dorlevel.Reporting.Web.Controllers.PrintController
    {
        /// <summary>
        /// Only calls the base, so request setup is the same as the reporting controller's.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }
    }
}
