/*
 * Shows the log history for one recruitment record. The single action takes an id from the
 * request, asks RecruitDAO for the matching CvLogEntity rows and hands that list straight to its
 * view as the model, with no filtering, sorting or paging in the controller.
 */
#region Using

using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Helpers;
using Dorlevel.Framework.Core.Interfaces;
using Dorlevel.Framework.Core.SecurityHelper;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.SharedViews;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Controllers;
using Telerik.Web.Mvc;
using System.Collections;
using System.Web;
using Dorlevel.Reporting.Engine;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity;
using System.Net.Mail;
using System.Linq.Expressions;
using Telerik.Web.Mvc.Extensions;
using TweetSharp;
using Telerik.Web.Mvc.UI;

#endregion Using

namespace Dorlevel.HR.Recruit.Controllers
{
    public class ActivityAndLogsController : NHrController
    {
        public ActionResult ListActivityAndLogs(int id)
        {
            // The id is passed through unchecked, so the view gets whatever list GetLogDetails
            // returns for it.
            IList<CvLogEntity> f = RecruitDAO.GetLogDetails(id);

            return View(f);
        }
    }
}
