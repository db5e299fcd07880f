/*
 * Serves a grid of candidate applications and a two-step delete for a single application. The list
 * page renders without data, and its grid fetches rows through the custom-binding action, which
 * hands the grid's filters, paging and sorting to the data layer. Deleting starts with a GET that
 * shows the application for confirmation. A POST then removes it, logs the removal against the
 * candidate, and returns a script telling the page that the ApplicationTransactions grid changed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class MyApplicationsController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangRecruit.MaApplications); }
        }

        public ActionResult ListApplications()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetApplicationTransactions(GridCommand command)
        {
            // When the user has chosen no sort, rows fall back to InsertDate descending, so the
            // newest applications appear on page one.
            IList<SortDescriptor> sorts = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0) //sort
                sorts = command.SortDescriptors;
            else //newest first
                sorts = new List<SortDescriptor>() { new SortDescriptor { Member = "InsertDate", SortDirection = ListSortDirection.Descending } };
            
            var grid = CommonDAO.GetEntitiesByFilterAlias<CvCandidateApplicationEntity>(command.FilterDescriptors,
                                                                                       command.Page, command.PageSize,
                                                                                       sorts);
            // The name ApplicationTransactions must match the grid on the page and the name passed
            // to TransactionCompleted after a delete.
            return GridViewModel(new NGridData<CvCandidateApplicationEntity>("ApplicationTransactions", grid));
        }

        public ActionResult ApplicationDelete(int id)
        {
            // ModelState is emptied so the confirmation view renders from the loaded entity rather
            // than from bound request values.
            ModelState.Clear();

            var entity = BaseDAO.Get<CvCandidateApplicationEntity>(id);
            return View(entity);
        }

        [HttpPost]
        public ActionResult ApplicationDelete(int id, FormCollection collection)
        {
            ModelState.Clear();

            var entity = BaseDAO.Get<CvCandidateApplicationEntity>(id);
            BaseDAO.Delete(entity);
            // The log call uses the entity loaded before Delete, reading its CandidateCode from
            // that object, and ToInt turns the code into the numeric object id.
            RecruitDAO.createEventLog(LogTypeEnum.RemoveApplicaiton, ObjectTypeEnum.Candidate, entity.CandidateCode.ToInt(),
                                      NLanguageResource.Translate(LangRecruit.Cancel));
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ApplicationTransactions"));
        }
    }
}
