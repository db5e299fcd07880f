/*
 * An MVC controller for the score ranges that evaluate one exam, each row keyed by an exam code.
 * The GET actions render the add, edit and delete forms, and the POST actions save, update or
 * delete through BaseDAO. On success they return a script that calls TransactionCompleted with the
 * grid name "ExamEvaluationTransaction", which matches the name the grid action gives its data.
 * The grid action and the add form both query rows by exam code and order them by
 * ScoreRangeEndValue.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Education.Controllers
{
    public class ExamEvaluationController : NHrController
    {
        #region System Methods

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // Runs before every action, so each view of this controller gets the same SearchUrl.
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Exam");
        }

        #endregion // System Methods

        public override string PageTitle { get { return LangEducation.Exam_Evaluation.Translate(); } }

        #region Actions

        #region View

        public ActionResult ListExamEvaluations(string ExamCode)
        {
            ViewBag.ExamCode = ExamCode;
            return View();
        }

        #endregion

        #region New 

        public ActionResult Add(string id)
        {
            ModelState.Clear();
            // ModelState is cleared so the form shows the values of this new entity. The begin
            // value continues from the highest existing range, e.g. ranges ending at 49 and 79
            // give 80, and an exam with no rows gives 0.
            var ExamEvaluationEntity = new ExamEvaluationEntity { ExamCode = id, ScoreRangeBeginValue = GetScoreRangeOfLastEvaluationTransactions(id) };

            return View(ExamEvaluationEntity);
        }

        [NActionAuthorize(402, 4, OperationType.Insert)]
        [HttpPost]
        public ActionResult Add(ExamEvaluationEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);

                AddSuccessNotification();

                // The client gets a script instead of a view. An invalid model falls through and
                // re-renders the form with the posted values.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ExamEvaluationTransaction"));
            }

            return View(model);
        }

        #endregion

        #region Edit

        public ActionResult Edit(int id)
        {
            ExamEvaluationEntity ExamEvaluationEntity = BaseDAO.Get<ExamEvaluationEntity>(id);

            return View(ExamEvaluationEntity);
        }

        [NActionAuthorize(402, 4, OperationType.Update)]
        [HttpPost]
        public ActionResult Edit(int id, ExamEvaluationEntity model)
        {
            // Set before validation so a re-rendered form still carries the row id.
            ViewBag.ExamEvaluationId = id;
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "ExamEvaluationTransaction"));
            }

            return View(model);
        }

        #endregion

        #region Delete

        public ActionResult Delete(int id)
        {
            return View(new ExamEvaluationEntity { ExamEvaluationId = id });
        }

        [NActionAuthorize(402, 4, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The row is loaded by id and then deleted. The FormCollection parameter only gives
            // this POST overload a signature distinct from the GET one.
            ExamEvaluationEntity ExamEvaluationEntity = BaseDAO.Get<ExamEvaluationEntity>(id);

            BaseDAO.Delete(ExamEvaluationEntity);

            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "ExamEvaluationTransaction"));
        }
        #endregion

        #endregion

        #region GridActions
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetExamEvaluationTransactions(string ExamCode,GridCommand command)
        {
            // Appended to the filters the grid sent, so only rows of this exam code are returned.
            command.FilterDescriptors.Add(new FilterDescriptor("ExamCode", FilterOperator.IsEqualTo, ExamCode));

            IList<SortDescriptor> sortDescriptors = null;

            // A sort chosen in the grid wins. Otherwise rows are listed by end value ascending, so
            // ranges read from low to high scores.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else 
            {
                sortDescriptors = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = "ScoreRangeEndValue",
                        SortDirection = ListSortDirection.Ascending
                    }
                };
            }


            PageOf<ExamEvaluationEntity> result = CommonDAO.GetEntitiesByFilterAlias<ExamEvaluationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<ExamEvaluationEntity>("ExamEvaluationTransaction", result));
        }

        private double GetScoreRangeOfLastEvaluationTransactions(string ExamCode) 
        {
            var filters = new List<IFilterDescriptor>();
            filters.Add(new FilterDescriptor("ExamCode", FilterOperator.IsEqualTo, ExamCode));

            List<SortDescriptor> desc = new List<SortDescriptor>() {
                new SortDescriptor()
                {
                    Member = "ScoreRangeEndValue",
                    SortDirection = ListSortDirection.Descending
                }
            };

            // Page 1 with page size 1, sorted by end value descending, yields at most the single
            // row with the highest end value.
            var examEvaluations = CommonDAO.GetEntitiesByFilterAlias<ExamEvaluationEntity>(filters,1,1,desc);

            var lastEvaluation = examEvaluations.PageOfResults.FirstOrDefault();

            if (lastEvaluation == null)
                return 0;

            // One past the previous end, e.g. an end of 59 gives a begin of 60.
            return lastEvaluation.ScoreRangeEndValue+1;
        }
        #endregion
    }
}
