/*
 * Handles the exam competence records that belong to one exam evaluation, using the same list,
 * form and grid flow as the certificate controller. GET actions render views for a new, loaded or
 * id-only entity. POST actions persist through BaseDAO and, when they succeed, return a script
 * that calls TransactionCompleted with "ExamCompetenceTransaction". The grid endpoint labels its
 * paged, evaluation-filtered data with that same name.
 */
#region

using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Common.Const;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using System.ComponentModel;
using System.Collections.Generic;

#endregion

namespace Dorlevel.HR.Education.Controllers
{
    public class ExamCompetenceController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.Edu_Exam_Evaluate);
            }
        }

        public ActionResult ListExamCompetences(int ExamEvaluationId)
        {
            // The view has no model, so ViewBag carries the evaluation id to it.
            ViewBag.ExamEvaluationId = ExamEvaluationId;
            return View();
        }

        public ActionResult Add(int id)
        {
            // ModelState is cleared so the new form shows the entity's values rather than state
            // from binding the route id.
            ModelState.Clear();
            return View(new ExamCompetenceEntity() { ExamEvaluationId = id });
        }

        [HttpPost]
        public ActionResult Add(ExamCompetenceEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                AddSuccessNotification();
                // Only valid input is saved and answered with the script; otherwise the form is
                // returned with its errors.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ExamCompetenceTransaction"));
            }
            return View(model);
        }

        public ActionResult Edit(int id)
        {
            ExamCompetenceEntity data = BaseDAO.Get<ExamCompetenceEntity>(id);
            return View(data);
        }

        [HttpPost]
        public ActionResult Edit(int id, ExamCompetenceEntity model)
        {
            // It is set before validation so that a redisplayed form still receives it.
            ViewBag.ExamCompetenceId = id;
            if (ModelState.IsValid)
            {
                // The update writes the bound model; id is used only for ViewBag.
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ExamCompetenceTransaction"));
            }
            return View(model);
        }

        public ActionResult Delete(int id)
        {
            // Only the id is set for the confirmation page; no record is loaded.
            return View(new ExamCompetenceEntity() { ExamCompetenceId = id });
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The entity is fetched by id and then deleted; FormCollection keeps this overload's
            // signature apart from GET Delete(int).
            ExamCompetenceEntity data = BaseDAO.Get<ExamCompetenceEntity>(id);
            BaseDAO.Delete(data);

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ExamCompetenceTransaction"));
        }
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetExamCompetenceTransactions(int ExamEvaluationId, GridCommand command)
        {
            // This filter is appended to the grid's own filters, so only competences of the given
            // evaluation are returned.
            command.FilterDescriptors.Add(new FilterDescriptor("ExamEvaluationId", FilterOperator.IsEqualTo, ExamEvaluationId));
            IList<SortDescriptor> sorts = null;
            // When the grid sends no sort columns, ExamCompetenceId ascending is used so that
            // paging follows a fixed order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                sorts = new List<SortDescriptor>() { new SortDescriptor() { Member = "ExamCompetenceId", SortDirection = ListSortDirection.Ascending } };
            }
            PageOf<ExamCompetenceEntity> examcompetencetransactions = CommonDAO.GetEntitiesByFilterAlias<ExamCompetenceEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorts);            

            return GridViewModel(new NGridData<ExamCompetenceEntity>("ExamCompetenceTransaction", examcompetencetransactions));
        }
    }
}
