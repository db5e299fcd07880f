/*
 * Manages the score ranges used to evaluate participants of one education: listing them in a grid,
 * adding, editing and deleting them, and checking them against the education's maximum score. The
 * list action stores the education code in session state, and isLastScoreEqualToEducationScore
 * reads it from there, so that check depends on the list page having been opened first in the same
 * session. Add and edit run the same maximum-score validation, and each successful change returns
 * a script that calls the client function EvaluationTransactionCompleted with the grid's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Web.Mvc;
using Telerik.Web.Mvc;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Validation;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Mail;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationParticipantEvaluationController : NHrController
    {

        /// <summary>
        /// Backed by session state, so the value carries across requests and is null until
        /// ListEducationParticipantEvaluations sets it.
        /// </summary>
        string EduCode { get { return Session["EduCode"] as string; } set { Session["EduCode"] = value; } }
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
        }

        #region Override
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.EducationParticipant); }
        }
        #endregion


        public ActionResult ListEducationParticipantEvaluations(string EducationCode)
        {
            EduCode = EducationCode;
            ViewBag.EducationCode = EducationCode;
            return View();
        }

        #region ADD - EDIT - DELETE
        /// <summary>
        /// Prefills the start of the new range one point above the highest existing range end for
        /// this education, or 0 when none exists; id here is the education code, not a record id.
        /// </summary>
        public ActionResult Add(string id)
        {
            ModelState.Clear();
            EducationParticipantEvaluationEntity model = new EducationParticipantEvaluationEntity()
            {
                EducationCode = id
            };
            model.ScoreRangeBeginValue = GetScoreRangeOfLastEvaluationTransactions(id);
            return View(model);
        }
        /// <summary>
        /// Validates against the education's maximum score before saving; on failure the form is
        /// returned with the model errors so the user can correct it.
        /// </summary>
        [HttpPost]
        public ActionResult Add(EducationParticipantEvaluationEntity model)
        {

            ValidateParticipantEvaluation(model, EducationDAO.GetEducationDetails(model.EducationCode));
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                this.AddSuccessNotification();
                return this.JavaScript(string.Format("EvaluationTransactionCompleted('{0}');", "EducationParticipantEvaluationTransaction"));
            }
            return View(model);
        }

        /// <summary>
        /// Adds an error on ScoreRangeEndValue when the range end exceeds the education's maximum
        /// score; with a maximum of 100, an end of 101 fails and 100 passes. No error is added when
        /// the maximum is null.
        /// </summary>
        private void ValidateParticipantEvaluation(EducationParticipantEvaluationEntity entity, EducationDefinitionEntity education)
        {
            //1.Error
            if (entity.ScoreRangeEndValue > education.ScoreRatingMaxScore && education.ScoreRatingMaxScore != null)
            {
                ModelState.AddModelError("ScoreRangeEndValue", NLanguageResource.Translate(LangEducation.Error_ScoreRangeEndValue));
            }
            
        }


        public ActionResult Edit(int id)
        {
            EducationParticipantEvaluationEntity model = BaseDAO.Get<EducationParticipantEvaluationEntity>(id);
            return View(model);
        }

        /// <summary>
        /// The id is put in ViewBag so the view can read it when the form is re-rendered after
        /// failed validation.
        /// </summary>
        [HttpPost]
        public ActionResult Edit(int id, EducationParticipantEvaluationEntity model)
        {
            ViewBag.EducationEvaluationId = id;

            ValidateParticipantEvaluation(model, EducationDAO.GetEducationDetails(model.EducationCode));
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                this.AddSuccessNotification();
                return this.JavaScript(string.Format("EvaluationTransactionCompleted('{0}');", "EducationParticipantEvaluationTransaction"));
            }
            return View(model);
        }

        /// <summary>
        /// Only builds a model carrying the id for the confirmation view; nothing is loaded until
        /// the POST.
        /// </summary>
        public ActionResult Delete(int id)
        {
            return View(new EducationParticipantEvaluationEntity()
            {
                EducationEvaluationId = id
            });
        }

        /// <summary>
        /// Loads the full record by id before deleting it, then returns the same completion script
        /// as add and edit.
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            EducationParticipantEvaluationEntity model = BaseDAO.Get<EducationParticipantEvaluationEntity>(id);

            BaseDAO.Delete(model);
            this.AddSuccessNotification();
            return this.JavaScript(string.Format("EvaluationTransactionCompleted('{0}');", "EducationParticipantEvaluationTransaction"));
        }

        #endregion

        #region Grids

        /// <summary>
        /// Restricts the grid to the given education code. When the grid sends no sort, it orders
        /// ranges by ScoreRangeEndValue ascending so they read from lowest to highest score. The
        /// NGridData name matches the one passed to EvaluationTransactionCompleted after each
        /// change.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationEvaluationTransactions(string EducationCode, GridCommand command)
        {
            ViewBag.EducationCode = EducationCode;

            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sorters = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorters = command.SortDescriptors;
            }
            else
            {
                sorters = new List<SortDescriptor>
                              {
                                  new SortDescriptor {Member = "ScoreRangeEndValue", SortDirection =System.ComponentModel.ListSortDirection.Ascending }

                              };
            }
            PageOf<EducationParticipantEvaluationEntity> participantEvaluations = CommonDAO.GetEntitiesByFilterAlias<EducationParticipantEvaluationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorters);

            return GridViewModel(new NGridData<EducationParticipantEvaluationEntity>("EducationParticipantEvaluationTransaction", participantEvaluations));
        }
        
        #endregion

        #region Soft Validation
        /// <summary>
        /// Requests a single row sorted by ScoreRangeEndValue descending, which is the range with
        /// the highest end. With ranges ending at 49 and 79, the row ending at 79 is returned and
        /// the method yields 80; with no ranges it yields 0.
        /// </summary>
        private double GetScoreRangeOfLastEvaluationTransactions(string EducationCode)
        {

            //Evaluation transaction filtreleme-sıralama komutları oluşturuldu
            List<IFilterDescriptor> filters = new List<IFilterDescriptor>();
            filters.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            List<SortDescriptor> sorters = new List<SortDescriptor>
                                                   {
                                                       new SortDescriptor {Member = "ScoreRangeEndValue", SortDirection = System.ComponentModel.ListSortDirection.Descending}
                                                   };

            //en büyük puanın tespiti için son satır seçildi
            PageOf<EducationParticipantEvaluationEntity> evaluations = CommonDAO.GetEntitiesByFilterAlias<EducationParticipantEvaluationEntity>(filters, 1, 1, sorters);
            EducationParticipantEvaluationEntity lastScoreEvaluation = evaluations.PageOfResults.FirstOrDefault();

            //gelen değer "null" boş gelmesi demek puanlama tablosu boş demektir.
            if (lastScoreEvaluation == null)
            {
                return 0;
            }
            //bir üst satıra geçilmes için, +1 ile dönülür.
            return lastScoreEvaluation.ScoreRangeEndValue + 1;
        }

        /// <summary>
        /// Tells whether the ranges already reach the education's maximum score, using the session
        /// education code. With a maximum of 100 and a last range ending at 99, the next start is
        /// 100 and the result is true; with a null maximum it is false.
        /// </summary>
        public bool isLastScoreEqualToEducationScore()
        {
            var lastEvaluationScoreEndValue = GetScoreRangeOfLastEvaluationTransactions(EduCode);
            var puan = EducationDAO.GetEducationDetails(EduCode).ScoreRatingMaxScore;
            if (lastEvaluationScoreEndValue >= puan && puan != null)
                return true;
            else
                return false;
        }

        #endregion
    }
}
