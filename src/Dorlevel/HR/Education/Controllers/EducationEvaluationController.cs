/*
 * Handles an education's evaluation score ranges: a list page, add, edit, delete, a grid data
 * source and a JSON lookup. A new range starts one above the highest existing end value, which is
 * found by a one-row query sorted by ScoreRangeEndValue descending. ListEducationEvaluations
 * stores the education code in a static field, and isLastScoreEqualToEducationScore later reads it
 * to run that same query. Saves, updates and deletes go through BaseDAO and reply with a
 * TransactionCompleted script naming the EducationEvaluationTransaction grid.
 */
using Dorlevel.Framework.Entity.NHR.General;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Network;
using Dorlevel.Framework.Web.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Core.DataAccess;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationEvaluationController : NHrController
    {
        //*******Start: Controller methods*******//

        private static string EduCode;

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // The base call comes first because in ASP.NET MVC it creates the Url helper used on
            // the next line.
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.educationEducatorEntity);
            }
        }

        public ActionResult ListEducationEvaluations(string EducationCode)
        {
            EduCode = EducationCode;

            ViewBag.EducationCode = EducationCode;

            return View();
        }

        //Yeni Ekleme
        public ActionResult Add(string id)
        {
            // Clearing the model state lets the view show the prefilled begin value, not
            // request-bound entries.
            ModelState.Clear();

            EducationEvaluationEntity educationEvaluation = new EducationEvaluationEntity
            {
                EducationCode = id,
            };

            // The begin value is prefilled from existing ranges. For example, if the highest range
            // ends at 49, the new one begins at 50. With no ranges it begins at 0.
            educationEvaluation.ScoreRangeBeginValue = GetScoreRangeOfLastEvaluationTransactions(id);

            return View(educationEvaluation);
        }

        //Yeni Ekleme
        [HttpPost]
        public ActionResult Add(EducationEvaluationEntity model)
        {
            ValidateEvaluation(model, EducationDAO.GetEducationDetails(model.EducationCode));
            
                // An invalid model re-renders the form with the posted values.
                if (ModelState.IsValid)
                {
                    BaseDAO.Save(model);

                    AddSuccessNotification();

                    return this.JavaScript
                        (string.Format("TransactionCompleted('{0}');", "EducationEvaluationTransaction"));
                }

                return View(model);
            
        }

        private void ValidateEvaluation(EducationEvaluationEntity entity, EducationDefinitionEntity education)
        {
        }

        public ActionResult Edit(int id)
        {
            // Evaluations are keyed by a numeric id, unlike educators.
            EducationEvaluationEntity model = BaseDAO.Get<EducationEvaluationEntity>(id);

            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(int id, EducationEvaluationEntity model)
        {
            // The id is placed in ViewBag before validation, so a re-rendered form still has it.
            ViewBag.EducationEvaluationId = id;
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);

                AddSuccessNotification();

                return this.JavaScript
                    (string.Format("TransactionCompleted('{0}');", "EducationEvaluationTransaction"));
            }

            return View(model);
        }

        public ActionResult Delete(int id)
        {
            // Only the id is set, because the confirmation view posts it back to the overload
            // below.
            return View(new EducationEvaluationEntity { EducationEvaluationId = id });
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The FormCollection parameter only separates this overload from Delete(int).
            EducationEvaluationEntity entity = BaseDAO.Get<EducationEvaluationEntity>(id);

            BaseDAO.Delete(entity);

            AddSuccessNotification();

            return this.JavaScript
                (string.Format("TransactionCompleted('{0}');", "EducationEvaluationTransaction"));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationEvaluationTransactions(string EducationCode, GridCommand command)
        {
            // The education filter is appended to the grid's own filters. Without a sort from the
            // grid, ranges are listed from the lowest end value up.
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sortDescriptors = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor() { Member = "ScoreRangeEndValue", SortDirection = System.ComponentModel.ListSortDirection.Ascending }
                };

            var models = CommonDAO.GetEntitiesByFilterAlias<EducationEvaluationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<EducationEvaluationEntity>("EducationEvaluationTransaction", models));
        }

        private double GetScoreRangeOfLastEvaluationTransactions(string EducationCode)
        {
            var filters = new List<IFilterDescriptor>();
            filters.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));

            List<SortDescriptor> sortDescriptors = new List<SortDescriptor>()
            {
                new SortDescriptor() { Member = "ScoreRangeEndValue", SortDirection = System.ComponentModel.ListSortDirection.Descending }
            };

            // Page 1 with a page size of 1, sorted descending, returns just the range with the
            // largest end. For ranges ending at 49 and 79, the result is the one ending at 79, so
            // the method returns 80.
            var educationEvaluation = CommonDAO.GetEntitiesByFilterAlias<EducationEvaluationEntity>(filters, 1, 1, sortDescriptors);

            var lastEvaluation = educationEvaluation.PageOfResults.FirstOrDefault();

            // An education with no evaluations starts its first range at 0.
            if (lastEvaluation == null)
                return 0.00;

            return lastEvaluation.ScoreRangeEndValue + 1;

        }

        public bool isLastScoreEqualToEducationScore()
        {
            // This uses the code stored by the most recent ListEducationEvaluations call, not a
            // request parameter.
            double lastScore = GetScoreRangeOfLastEvaluationTransactions(EduCode);

            if (lastScore >= 0)
                return true;

            return false;
        }

        public ActionResult GetEducationEvaluationValues(string text, string parentValue)
        {          
            // The typed text and the parent value are passed straight to the DAO, and the result
            // goes back as JSON.
            var education = EducationDAO.GetEducationEvaluationList(text, parentValue);

            return NJson(education);
        }

        //*******Finish: Controller methods*******//
    }
}
