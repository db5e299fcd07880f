/*
 * Handles the exam certificate records that belong to one exam evaluation: a list page, add, edit
 * and delete forms, and the data source for the list's grid. The GET actions render a view bound
 * to a new entity, a loaded entity or a bare id. The POST actions save, update or delete through
 * BaseDAO. On success they add a notification and return a script that calls TransactionCompleted
 * with "ExamCertificateTransaction", the same name the grid endpoint gives its data.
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
    public class ExamCertificateController : NHrController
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

        public ActionResult ListExamCertificates(int ExamEvaluationId)
        {
            // The evaluation id is passed to the view through ViewBag, since this view has no
            // model.
            ViewBag.ExamEvaluationId = ExamEvaluationId;
            return View();
        }

        public ActionResult Add(int id)
        {
            // Clearing ModelState makes the form render from the new entity rather than from model
            // state left over from binding the id.
            ModelState.Clear();
            return View(new ExamCertificateEntity() { ExamEvaluationId = id });
        }

        [HttpPost]
        public ActionResult Add(ExamCertificateEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                AddSuccessNotification();
                // A valid save returns a script instead of a view; an invalid model returns the
                // same form with its validation errors.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ExamCertificateTransaction"));
            }
            return View(model);
        }

        public ActionResult Edit(int id)
        {
            ExamCertificateEntity data = BaseDAO.Get<ExamCertificateEntity>(id);
            return View(data);
        }

        [HttpPost]
        public ActionResult Edit(int id, ExamCertificateEntity model)
        {
            // The id is put in ViewBag before validation so the form still has it when it is shown
            // again on failure.
            ViewBag.ExamCertificateId = id;
            if (ModelState.IsValid)
            {
                // Only the posted model is updated; the id parameter does not change which record
                // is written.
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ExamCertificateTransaction"));
            }
            return View(model);
        }

        public ActionResult Delete(int id)
        {
            // The confirmation view gets an entity holding only the id; nothing is read from
            // storage here.
            return View(new ExamCertificateEntity() { ExamCertificateId = id });
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The record is loaded by id before it is deleted; the FormCollection parameter gives
            // this overload a different signature from GET Delete(int).
            ExamCertificateEntity data = BaseDAO.Get<ExamCertificateEntity>(id);
            BaseDAO.Delete(data);

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ExamCertificateTransaction"));
        }
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetExamCertificateTransactions(int ExamEvaluationId, GridCommand command)
        {
            // The evaluation filter is added to any filters the grid sent, so rows are always
            // limited to this one evaluation.
            command.FilterDescriptors.Add(new FilterDescriptor("ExamEvaluationId", FilterOperator.IsEqualTo, ExamEvaluationId));
            IList<SortDescriptor> sorts = null;
            // With no sort sent by the grid, for example on first load, the rows are ordered by
            // ExamCertificateId ascending, so the order across pages is fixed.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                sorts = new List<SortDescriptor>() { new SortDescriptor() { Member = "ExamCertificateId", SortDirection = ListSortDirection.Ascending } };
            }
            // The page number and page size come straight from the grid command.
            PageOf<ExamCertificateEntity> examcertificatetransactions = CommonDAO.GetEntitiesByFilterAlias<ExamCertificateEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorts);            

            return GridViewModel(new NGridData<ExamCertificateEntity>("ExamCertificateTransaction", examcertificatetransactions));
        }
    }
}
