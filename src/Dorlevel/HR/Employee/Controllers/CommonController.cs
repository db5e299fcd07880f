namespace Dorlevel.HR.Employee.Controllers
{
    using System.Web;
    using System.Web.Mvc;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Web._Attributes;
    using Dorlevel.Framework.Web.Data;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Mvc.Helpers.Exporting;
    using Dorlevel.Framework.Core.Data;
    using Dorlevel.Framework.Web.Entities.Grid;
    using Dorlevel.Framework.Core.DataAccess;
    using TelerikGridNameSpace;
    using Dorlevel.Framework.Entity.Grid;

    /// <summary>
    /// Declares no members of its own, so everything this class does is inherited unchanged from
    /// NHrController.
    /// </summary>
    public class CommonController : NHrController
    {
    }
}
