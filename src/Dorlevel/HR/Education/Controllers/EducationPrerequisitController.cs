/*
 * Handles the MVC screens that manage the prerequisites attached to one education. There is a grid
 * listing, plus add, edit and delete dialogs whose POST actions persist through BaseDAO and reply
 * with a JavaScript call to TransactionCompleted naming "EducationPrerequisitTransaction". Each
 * prerequisite has one subject: exam, education, certificate, competence or language. Add and Edit
 * copy the chosen subject's Code into that subject's key field before saving. The grid action
 * restricts rows to one education code and sorts by PrerequisitId when the client sends no sort.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criterion;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.LogUtils;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationPrerequisitController : NHrController
    {
        #region * Properties and Fields

        /// <summary>
        /// The base call must run first because it sets up the request context that Url depends on.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.Education_Prerequisits_Title);
          }
        }

        #endregion

        /// <summary>
        /// Only stores the education code in ViewBag for the view; no rows are loaded here.
        /// </summary>
        public ActionResult ListEducationPrerequisits(string EducationCode)
        {
            ViewBag.EducationCode = EducationCode;
            return View();
        }

        #region * Add

        public ActionResult Add(string id)
        {
            // Clearing ModelState discards anything bound from the incoming id, so the blank form
            // renders without stale values or validation messages.
            ModelState.Clear();

            // Here id is the education code that the new prerequisite will belong to.
            return View(new EducationPrerequisitEntity { EducationCode = id });
        }

        [HttpPost]
        public ActionResult Add(EducationPrerequisitEntity model)
        {
            // Only the selected subject's object is read, so it must have been posted; if it is
            // null, reading its Code throws a NullReferenceException. A subject value outside the
            // five cases leaves the model unchanged.
            switch ((int)model.PrerequisitSubject)
            {
                case ((int)EducationPrerequisitSubject.Exam):
                    // For example, with subject Exam and a posted exam whose Code is "E1",
                    // PrerequisitExamCode becomes "E1" and the other four subject objects are set
                    // to null.
                    model.PrerequisitExamCode = model.PrerequisitExam.Code;
                    model.PrerequisitCertificate = null;
                    model.PrerequisitCompetence = null;
                    model.PrerequisitEducation = null;
                    model.PrerequisitLanguage = null;
                    break;
                case ((int)EducationPrerequisitSubject.Education):
                    model.PrerequisitEducationCode = model.PrerequisitEducation.Code;
                    model.PrerequisitCertificate = null;
                    model.PrerequisitCompetence = null;
                    model.PrerequisitExam = null;
                    model.PrerequisitLanguage = null;
                    break;
                case ((int)EducationPrerequisitSubject.Certificate):
                    model.PrerequisitCertificateId = model.PrerequisitCertificate.Code;
                    model.PrerequisitExam = null;
                    model.PrerequisitCompetence = null;
                    model.PrerequisitEducation = null;
                    model.PrerequisitLanguage = null;
                    break;
                case ((int)EducationPrerequisitSubject.Competence):
                    model.PrerequisitCompetenceId = model.PrerequisitCompetence.Code;
                    model.PrerequisitCertificate = null;
                    model.PrerequisitEducation = null;
                    model.PrerequisitExam = null;
                    model.PrerequisitLanguage = null;
                    break;
                case ((int)EducationPrerequisitSubject.Language):
                    // The language Code is converted with Convert.ToInt32 because the language key
                    // is an integer; text that is not a number makes the conversion throw.
                    model.PrerequisitLanguageId = Convert.ToInt32(model.PrerequisitLanguage.Code);
                    model.PrerequisitCertificate = null;
                    model.PrerequisitEducation = null;
                    model.PrerequisitExam = null;
                    model.PrerequisitCompetence = null;
                    break;
            }

            // Validity comes from model binding; the switch above does not add or remove errors.
            if (ModelState.IsValid)
            {
                // Save inserts the new row; success returns script rather than a view so the
                // client can react.
                BaseDAO.Save(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationPrerequisitTransaction"));
            }

            // On invalid input the form is shown again with the posted model and its errors.
            return View(model);
        }

        #endregion

        #region * Edit

        /// <summary>
        /// For GET, id is the prerequisite's primary key, not the education code.
        /// </summary>
        public ActionResult Edit(int id)
        {
            EducationPrerequisitEntity model = BaseDAO.Get<EducationPrerequisitEntity>(id);

            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(string id, EducationPrerequisitEntity model)
        {
            // Unlike Add, this clears the other subjects' key fields rather than their objects.
            // When the subject changes on edit, the old key is therefore wiped before Update runs.
            switch ((int)model.PrerequisitSubject)
            {
                case ((int)EducationPrerequisitSubject.Exam):
                    model.PrerequisitCertificateId = null;
                    model.PrerequisitCompetenceId = null;
                    model.PrerequisitEducationCode = null;
                    model.PrerequisitLanguageId = null;
                    model.PrerequisitExamCode = model.PrerequisitExam.Code;
                    break;
                case ((int)EducationPrerequisitSubject.Education):
                    model.PrerequisitCertificateId = null;
                    model.PrerequisitCompetenceId = null;
                    model.PrerequisitExamCode = null;
                    model.PrerequisitLanguageId = null;
                    model.PrerequisitEducationCode = model.PrerequisitEducation.Code;
                    break;
                case ((int)EducationPrerequisitSubject.Certificate):
                    model.PrerequisitExamCode = null;
                    model.PrerequisitCompetenceId = null;
                    model.PrerequisitEducationCode = null;
                    model.PrerequisitLanguageId = null;
                    model.PrerequisitCertificateId = model.PrerequisitCertificate.Code;
                    break;
                case ((int)EducationPrerequisitSubject.Competence):
                    model.PrerequisitCertificateId = null;
                    model.PrerequisitEducationCode = null;
                    model.PrerequisitExamCode = null;
                    model.PrerequisitLanguageId = null;
                    model.PrerequisitCompetenceId = model.PrerequisitCompetence.Code;
                    break;
                case ((int)EducationPrerequisitSubject.Language):
                    model.PrerequisitCertificateId = null;
                    model.PrerequisitEducationCode = null;
                    model.PrerequisitExamCode = null;
                    model.PrerequisitCompetenceId = null;
                    // The same integer conversion as in Add applies, with the same failure on
                    // non-numeric codes.
                    model.PrerequisitLanguageId = Convert.ToInt32(model.PrerequisitLanguage.Code);
                    break;
            }

            // Here the string id is treated as the education code and kept for the redisplayed
            // view, so it differs from the integer id used by GET Edit.
            ViewBag.EducationCode = id;

            if (ModelState.IsValid)
            {
                // Update writes the existing row, which is identified by the posted model.
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationPrerequisitTransaction"));
            }

            return View(model);
        }

        #endregion

        #region * Delete

        /// <summary>
        /// Builds a placeholder holding only the key, which is enough for the confirmation view to
        /// post back.
        /// </summary>
        public ActionResult Delete(int id)
        {
            return View(new EducationPrerequisitEntity { PrerequisitId = id });

        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The entity is reloaded by id before deletion; the FormCollection parameter serves
            // only to separate this overload from the GET one.
            EducationPrerequisitEntity model = BaseDAO.Get<EducationPrerequisitEntity>(id);

            BaseDAO.Delete(model);

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationPrerequisitTransaction"));
        }

        #endregion

        #region * _Get

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationPrerequisitTransactions(string EducationCode, GridCommand command)
        {
            // This equality filter is appended to any filters the user set, so only rows of the
            // given education are returned.
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sorts = null;

            // Client sort descriptors are used only when present and non-empty; otherwise a
            // default sort applies.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                // The default ascending sort on PrerequisitId gives the paged query a fixed order.
                sorts = new List<SortDescriptor>
                        {
                            new SortDescriptor
                                {
                                    Member = "PrerequisitId",
                                    SortDirection = System.ComponentModel.ListSortDirection.Ascending
                                }
                        };
            }
            // Filtering, paging and sorting are all passed to the query, so the grid receives one
            // page rather than the full set.
            var result = CommonDAO.GetEntitiesByFilterAlias<EducationPrerequisitEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorts);


            // The grid name passed here matches the one that the POST actions pass to
            // TransactionCompleted.
            return GridViewModel(new NGridData<EducationPrerequisitEntity>("EducationPrerequisitTransaction", result));
        }
        #endregion
    }
}
