/*
 * Manages the competence score bands that belong to a quality record, and lets a user add, edit,
 * list and delete them. A new band's begin value is one more than the highest end value already
 * stored for that quality. The Add post checks the end value against the begin value and against
 * the quality's EvaluationUnit before saving. The grid and Edit views do not trust the stored
 * BeginValue: they recompute it from the nearest band that ends lower. Successful posts return a
 * JavaScript snippet that calls TransactionCompleted with the grid name CompetenceTransaction.
 */
using Microsoft.CSharp.RuntimeBinder;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.UI;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.DataAccess.General;

namespace Dorlevel.HR.Education.Controllers
{
    public class CompetenceController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.PerformanceSystem);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // base.Initialize must run first because the MVC Controller creates its Url helper
            // there, and the next line needs that helper.
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Competence");
        }

        public ActionResult Add(int qualityCode)
        {
            
            CompetenceEntity entity = new CompetenceEntity();
            entity.QualityCode = qualityCode;
            // Proposes the next band's start. For example, with bands ending at 10 and 20 this
            // gives 21; for a quality with no bands it gives 0.
            entity.BeginValue = GetLastEndValueOfCompetenceTransactions(qualityCode);
            return View(entity);
        }

        [HttpPost]
        public ActionResult Add(CompetenceEntity model)
        {
            // Rejects an end value of zero or below, whatever the begin value is.
            if (model.EndValue <= 0)
            {
                ModelState.AddModelError("EndValue", NLanguageResource.Translate(LangHRCommon.PleaseEnter0BiggerNumber));
            }

            // Rejects a band that ends before it starts; for example, begin 21 with end 15 fails
            // here.
            if (model.EndValue < model.BeginValue
                && model.BeginValue != null)
            {
                ModelState.AddModelError("EndValue", NLanguageResource.Translate(LangHRCommon.ValueToMustBeBigerFrom));
            }

            if (ModelState.IsValid)
            {
                // Loads the parent quality, whose EvaluationUnit is the highest end value a band
                // may have.
                var transactions = BaseDAO.Get<QualityEntity>(model.QualityCode);
                // A null begin counts as 0. For example, with begin 21 and EvaluationUnit 100, an
                // end of 50 is saved and an end of 120 falls through to the error below.
                if (model.EndValue >= (model.BeginValue == null ? 0 : (double)model.BeginValue) && model.EndValue <= transactions.EvaluationUnit)
                {
                    BaseDAO.Save(model);
                    AddSuccessNotification();
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "CompetenceTransaction"));
                }
                else
                {
                    // The translated message is filled with the begin value (0 when null) and the
                    // EvaluationUnit; any ", ," in the result is collapsed to ",".
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEducation.FinalValueMustBeBetweenMinAndMax3), string.Format("{0}", model.BeginValue == null ? 0 : (double)model.BeginValue), transactions.EvaluationUnit).Replace(", ,", ","));
                }
                
                
            }
            // Re-renders the form together with the model errors added above.
            return View(model);
        }

        public ActionResult Edit(string code)
        {
            ViewBag.Code = code;

            CompetenceEntity entity = BaseDAO.Get<CompetenceEntity>(Convert.ToInt32(code));
            // Shows a begin value derived from the neighbouring band. For example, with bands
            // ending at 10, 20 and 30, editing the 30 band shows 21.
            entity.BeginValue = GetEndValueOfCompetenceTransaction(entity.QualityCode, entity.EndValue);
            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(string code, CompetenceEntity entity, FormCollection prototypes)
        {
            if (ModelState.IsValid)
            {
                // Saves whatever the bound entity holds once model binding validation passes; this
                // action does not repeat Add's range checks.
                BaseDAO.Update(entity);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "CompetenceTransaction"));
            }

            return View(entity);
        }

        public ActionResult Search(string keyword, SearchCommand command)
        {
            var results = CompetenceDAO.Search(keyword, command.Page, command.PageSize);

            return View(results);
        }

        /// <summary>
        /// Kodu 0 dan başlatıyoruz bu nedenle yan yana gelen kayıtların önceki kaydın bitiş değeri + 1'den başlatıyoruz.
        /// </summary>
        private double GetEndValueOfCompetenceTransaction(int QualityCode, double EndValue)
        {

            var filters = new List<IFilterDescriptor>();
            filters.Add(new FilterDescriptor("QualityCode", FilterOperator.IsEqualTo, QualityCode));
            filters.Add(new FilterDescriptor("EndValue", FilterOperator.IsLessThan, EndValue));

            var sorters = new List<SortDescriptor> { new SortDescriptor { Member = "EndValue", SortDirection = System.ComponentModel.ListSortDirection.Descending } };

            // Takes page 1 with a page size of 1, sorted by EndValue descending, which returns the
            // single band of this quality with the largest EndValue strictly below the given one.
            var results = CommonDAO.GetEntitiesByFilterAlias<CompetenceEntity>(filters, 1, 1, sorters);
            CompetenceEntity entityValues = results.PageOfResults.FirstOrDefault();
            if (entityValues == null)
            {
                // If no lower band exists, the band is the first one and starts at 0.
                return 0;
            }
            return entityValues.EndValue + 1;
        }

        public double GetLastEndValueOfCompetenceTransactions(int QualityCode)
        {
            var filters = new List<IFilterDescriptor>();
            filters.Add(new FilterDescriptor("QualityCode", FilterOperator.IsEqualTo, QualityCode));

            var sorters = new List<SortDescriptor> { new SortDescriptor { Member = "EndValue", SortDirection = System.ComponentModel.ListSortDirection.Descending } };

            // Runs the same query as above but without the less-than filter, so it finds the
            // highest EndValue of the quality.
            var results = CommonDAO.GetEntitiesByFilterAlias<CompetenceEntity>(filters, 1, 1, sorters);
            CompetenceEntity entityValues = results.PageOfResults.FirstOrDefault();
            if (entityValues == null)
            {
                return 0;
            }
            return entityValues.EndValue + 1;
        }

        public ActionResult ListCompetences(string qualityCode)
        {
            // Convert.ToInt32 turns a null string into 0 and throws on text that is not a number.
            ViewBag.QualityCode = Convert.ToInt32(qualityCode);
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCompetenceTransactions(int QualityCode, GridCommand command)
        {
            command.FilterDescriptors.Add(new FilterDescriptor("QualityCode", FilterOperator.IsEqualTo, QualityCode)); //Musabakaya bağlı işlemler için quality  filtrelenir.

            IList<SortDescriptor> sortDescriptors = null;
            // Keeps the client's sort order when one is sent; otherwise it sorts by Code
            // ascending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor> { new SortDescriptor { Member = "Code", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            var results = CommonDAO.GetEntitiesByFilterAlias<CompetenceEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            // Runs one extra query per row to replace each row's BeginValue with the previous
            // band's end plus 1 before the grid is rendered.
            for (int i = 0; i < results.PageOfResults.Count(); i++) //Grid View'da puanları düzeltiyoruz
            {
                results.PageOfResults.ElementAt(i).BeginValue = GetEndValueOfCompetenceTransaction(QualityCode, results.PageOfResults.ElementAt(i).EndValue);
            }

            return GridViewModel(new NGridData<CompetenceEntity>("CompetenceTransaction", results));
        }

        public ActionResult Delete(string id)
        {
            // Only fills in Code for the confirmation view; nothing is loaded from the database
            // here.
            CompetenceEntity entity = new CompetenceEntity();
            entity.Code = Convert.ToInt32(id);

            return View(entity);
        }


        [HttpPost]
        public ActionResult Delete(string id, FormCollection collection)
        {
            // Loads the full entity by id first, then deletes it.
            CompetenceEntity entity = BaseDAO.Get<CompetenceEntity>(Convert.ToInt32(id));
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "CompetenceTransaction"));
        }
    }
}
