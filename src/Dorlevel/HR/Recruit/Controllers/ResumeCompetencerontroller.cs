/*
 * Manages the competences recorded on one CV: listing them, looking up qualities and competences
 * for pickers, and adding, editing and deleting entries. Initialize points ViewBag.SearchUrl at
 * this controller's Search action. The quality lookup offers only qualities marked to be
 * questioned on recruit, and the competence lookup can be narrowed to the chosen quality through
 * parentValue. Add and Edit ask ResumeDAO.ExitQuality before saving and refuse the entry with a
 * form error when it returns true. After each successful write the reply is a script that calls
 * TransactionCompleted with "CvCompetenceTransaction".
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class ResumeCompetenceController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Recruit/ResumeCompetence");
        }
        public override string PageTitle
        {
            get { return LangEducation.Competence.Translate(); }
        }
        public ActionResult ListCompetence(string id)
        {
            // The CV id is passed to the view so the grid can request that CV's rows.
            ViewBag.CvId = id;            
            return View();
        }
        [Telerik.Web.Mvc.GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCvCompetenceTransactions(string id, Telerik.Web.Mvc.GridCommand command)
        {
            IList<Telerik.Web.Mvc.SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
            {
                sortDescriptors = new List<Telerik.Web.Mvc.SortDescriptor>();
                sortDescriptors.Add(new Telerik.Web.Mvc.SortDescriptor { Member = "PositionCompetenceCode", SortDirection = System.ComponentModel.ListSortDirection.Descending });
            }
            // Convert.ToInt32 turns a null id into 0 and throws FormatException for text that is
            // not a number.
            var entities = ResumeDAO.QualitiesForRecruit(Convert.ToInt32(id));           
            return GridViewModel(new NGridData<CvPositionCompetenceEntity>("ListCompetence", entities));
        }


        public ActionResult GetCompetenceByQuality(string text,string parentValue)
        {
            Expression<Func<CompetenceEntity, bool>> whereExpression = null;
            // With an empty parentValue no quality filter is applied, so all competences matching
            // the keyword are returned.
            if (!string.IsNullOrEmpty(parentValue))
            {
                whereExpression = c => c.QualityCode == Convert.ToInt32(parentValue);
            }

            // Matches text anywhere in Code or Name and returns only the first page of 10 results.
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<CompetenceEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, whereExpression, (byte)Dorlevel.Framework.Persister.Utils.NMatchMode.Anywhere));
        }

        public ActionResult GetQualityByType(string text)
        {
            Expression<Func<QualityEntity, bool>> whereExpression = null;
            // Only qualities whose BeQuestionedOnRecruit is Yes can be chosen.
            whereExpression = c => c.BeQuestionedOnRecruit == YesNoEnum.Yes;
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<QualityEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, whereExpression, (byte)Dorlevel.Framework.Persister.Utils.NMatchMode.Anywhere));
        }
        public ActionResult Add(int id)
        {
            CompetenceEntity competenceEntity = new CompetenceEntity();
            var entity = new CvPositionCompetenceEntity { CvId = id };
            // Gives the view a non-null Competence object to bind its nested fields to.
            entity.Competence = competenceEntity;
            return View(entity);
        }

        [HttpPost]
        public ActionResult Add(CvPositionCompetenceEntity entity)
        {
            if (ModelState.IsValid)
            {
                // When ExitQuality returns true, drops any model state for Code and puts the
                // message on Name. It also clears CompetenceCode, so the re-shown form has no
                // competence selected. Competence.Quality must be loaded here, or building the
                // message throws.
                if (ResumeDAO.ExitQuality(entity))
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Name", string.Format(LangHRCommon.Employee_Qualities_ExitQuality.Translate(), entity.Competence.Quality.Name));
                    entity.CompetenceCode = null;
                    return View(entity);
                }
                // Only reached when the form is valid and ExitQuality returned false.
                BaseDAO.Save(entity);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "CvCompetenceTransaction"));
            }
            else
                return View(entity);
        }
        public ActionResult Edit(int id)
        {
            var model = BaseDAO.Get<CvPositionCompetenceEntity>(id);
            return View(model);
        }
        [HttpPost]
        public ActionResult Edit(CvPositionCompetenceEntity model)
        {
            if (ModelState.IsValid)
            {
                // Same rejection rule as Add, checked before the update.
                if(ResumeDAO.ExitQuality(model))
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Name", string.Format(LangHRCommon.Employee_Qualities_ExitQuality.Translate(), model.Competence.Quality.Name));
                    model.CompetenceCode = null;
                    return View(model);
                }
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "CvCompetenceTransaction"));
            }
            else
                return View(model);
        }

        public ActionResult Delete(int id)
        {
            // The confirmation view needs only the key.
            return View(new CvPositionCompetenceEntity { PositionCompetenceCode = id }); 
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // Loads the entity by id before passing it to BaseDAO.Delete.
            var entity = BaseDAO.Get<CvPositionCompetenceEntity>(id);
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "CvCompetenceTransaction"));
        }
    }
}
