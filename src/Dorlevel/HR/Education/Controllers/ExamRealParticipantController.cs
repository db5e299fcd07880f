#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
#endregion

namespace Dorlevel.HR.Education.Controllers
{
    /// <summary>
    /// Sınav Gerçek Katılımcı Listesi Denetleyicisi.
    /// </summary>
    public class ExamRealParticipantController : NHrController
    {
        #region PageTitle
        /// <summary>
        /// Gets the title of the page.
        /// </summary>
        /// <value>The title of the page.</value>
        public override string PageTitle
        {
            get
            {
                return (LangEducation.Exam_Real_Companents.Translate());
            }
        }

        #endregion

        #region Initialize
        /// <summary>
        /// Gets called before the action method is invoked. Hazırlamalar
        /// "SearchUrl" için burası yapılmalı Sınav Katılımcı Listesindeki
        /// modal pencerelerinde kaydet buton açıklamalarında sınav bulunamadı yazıyor
        /// </summary>
        /// <param name="requestContext">RequestContext.</param>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // This is set for every action of this controller, because the modal save-button texts
            // depend on SearchUrl.
            this.ViewBag.SearchUrl = this.Url.Action("Search", "../Education/EducationReal");
        }
        #endregion

        #region List
        /// <summary>
        /// Listeler.
        /// </summary>
        /// <param name="RealEducationId">The real education id.</param>
        /// <param name="examCode">The exam code.</param>
        /// <returns>ActionResult.</returns>
        public ActionResult ListExamParticipants(string RealEducationId, string examCode)
        {
            // Convert.ToInt32 turns a null id into 0 and throws FormatException on non-numeric
            // text. The lookup below uses the raw string.
            ViewBag.RealEducationId = Convert.ToInt32(RealEducationId);
            ViewBag.ExamId = examCode;

            EducationRealEntity educationRep = BaseDAO.Get<EducationRealEntity>(RealEducationId);
            // Finished is true only when the real education's active flag is No. Every other value
            // counts as not finished.
            if (educationRep.active == YesNoEnum.No)
                this.ViewBag.Finished = true;
            else
                this.ViewBag.Finished = false;
            return View();
        }
        #endregion

        #region SelectExam
        /// <summary>
        /// Sınav seçilip bu sınava ait sınav tarihi Ortak İşlemler
        /// modeline aktarılıyor ve ilgili sayfa buna göre düzenleniyor.
        /// </summary>
        /// <param name="RealEducationId">The real education id.</param>
        /// <param name="ExamId">The exam id.</param>
        /// <returns>ActionResult.</returns>
        public ActionResult Add(int RealEducationId, string ExamId)
        {
            var model = new EmployeeExamEntity();
            this.ViewBag.RealEducationId = RealEducationId;
            model.RealEducationId = RealEducationId;
            model.ExamCode = ExamId;
            //İlgili sınavın bitiş terimi değiştirilen tarih ile aynıdır.
            var realEdu = BaseDAO.Get<EducationRealEntity>(model.RealEducationId.ToString());
            // The exam date always comes from the real education's RealEndDate. Add (POST) and
            // both scoring actions use the same source.
            model.ExamDate = realEdu.RealEndDate;
            model.Exam = BaseDAO.Get<ExamDefinitionEntity>(model.ExamCode);
            return View(model);
        }
        #endregion

        #region Add
        /// <summary>
        /// Yeni sınav katılımcı listesi sayfasında yeni bir giriş.
        /// </summary>
        /// <param name="realId">The real education id.</param>
        /// <param name="model">The model.</param>
        /// <returns>ActionResult.</returns>
        [HttpPost]
        public ActionResult Add(
                                int? realId, 
                                EmployeeExamEntity model
                               )
        {
            // RealEducationId, ExamDate and ExamID are always overwritten from the real education
            // identified by realId, so whatever the form posted for them is ignored.
            model.RealEducationId = realId;
            EducationRealEntity realEdu = BaseDAO.Get<EducationRealEntity>(realId.ToString());
            model.ExamDate = realEdu.RealEndDate;
            // The `as` cast yields null when ExamDefinition is not a CodeNameEntity, and reading
            // Code then throws before validation runs.
            model.ExamID = Convert.ToInt32((realEdu.Education.ExamDefinition as CodeNameEntity).Code);
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                this.AddSuccessNotification();
                // The response is a script that calls the client-side completion handler. It is
                // not a page, so the calling modal must run it.
                return this.JavaScript("ExamParticipantTransactionCompleted();");
            }
            // On validation errors the Add form is shown again with the model's server-set fields
            // already filled in.
            return View("Add", model);
        }
        #endregion

        #region _GetEducationRealExamParticipantTransactions
        /// <summary>
        /// Gerçek eğitimlerin katılımcılarını alır.
        /// </summary>
        /// <param name="realEduCode">The real edu code.</param>
        /// <param name="command">The command.</param>
        /// <returns>ActionResult.</returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationRealExamParticipantTransactions(
                                                                            int realEduCode,
                                                                            GridCommand command
                                                                        )
        {
            var entities = getExamParticipants(
                                                realEduCode, 
                                                command
                                              );
            return GridViewModel(
                                    new NGridData<EmployeeExamEntity>(
                                                                        "EducationRealExamParticipantTransaction", 
                                                                        entities
                                                                     )
                                );
        }
        #endregion

        #region getExamParticipants
        /// <summary>
        /// Sınav katılımcıları
        /// </summary>
        /// <param name="realEduCode">The real edu code.</param>
        /// <param name="command">The command.</param>
        /// <returns>PageOf&lt;EmployeeExamEntity&gt;.</returns>
        private static PageOf<EmployeeExamEntity> getExamParticipants(
                                                                        int? realEduCode, 
                                                                        GridCommand command
                                                                      )
        {
            IList<SortDescriptor> sorts = null;
            // When the grid sends no sort, rows are ordered by EmployeeCode ascending, so the page
            // order stays the same between requests.
            if (command.SortDescriptors.Count > 0)
                sorts = command.SortDescriptors;
            else
                sorts = new List<SortDescriptor>
                                {
                                    new SortDescriptor
                                    {
                                        Member = "EmployeeCode",
                                        SortDirection = System.ComponentModel.ListSortDirection.Ascending
                                    }
                                };
            // The real-education filter is added to the filters the grid sent. This keeps every
            // page restricted to that real education's participants. The command object itself is
            // modified.
            command.FilterDescriptors.Add(
                                            new FilterDescriptor
                                                (
                                                    "RealEducationId", 
                                                    FilterOperator.IsEqualTo, 
                                                    realEduCode
                                                 )
                                         );
            var entities = CommonDAO.GetEntitiesByFilterAlias<EmployeeExamEntity>(
                                                                                    command.FilterDescriptors,
                                                                                    command.Page,
                                                                                    command.PageSize,
                                                                                    sorts
                                                                                 );
            return entities;
        }
        #endregion

        #region _Edit
        /// <summary>
        /// Üzerine tıklanılan sınav katılımcı satırını günceller.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="command">The command.</param>
        /// <returns>ActionResult.</returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _Edit(
                                    EmployeeExamEntity model, 
                                    GridCommand command
                                 )
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
            }

            // The grid data is reloaded even when validation failed, so the grid always gets a
            // page back. Without an update, that page shows the stored values.
            var entities = getExamParticipants(model.RealEducationId, command);
            return GridViewModel
                                    (
                                      new NGridData<EmployeeExamEntity>
                                         (
                                            "EducationRealExamParticipantTransaction", 
                                            entities
                                          )
                                    );
        }
        #endregion

        #region _Delete
        /// <summary>
        /// Deletes the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>ActionResult.</returns>
        public ActionResult Delete(int id)
        {
            var model = BaseDAO.Get<EmployeeExamEntity>(id);
            return View(model);
        }

        /// <summary>
        /// Deletes the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="collection">The collection.</param>
        /// <returns>ActionResult.</returns>
        [HttpPost]
        public ActionResult Delete(
                                        int id, 
                                        FormCollection collection
                                  )
        {
            var model = BaseDAO.Get<EmployeeExamEntity>(id);
            // The record is loaded first and then deleted as an entity, not by id.
            BaseDAO.Delete(model);
            this.AddSuccessNotification();
            return this.JavaScript("ExamParticipantTransactionCompleted();");
        }
        #endregion

        #region TotalScoring
        /// <summary>
        /// Seçilen sınav katılımcılarının puan girişlerini yapar.
        /// </summary>
        /// <param name="educationRealId">The education real id.</param>
        /// <param name="ExamId">The exam id.</param>
        /// <returns>ActionResult.</returns>
        public ActionResult TotalScoring(
                                            int educationRealId,
                                            string ExamId
                                        )
        {

            IList<EmployeeExamEntity> list = BaseDAO.GetByExpression<EmployeeExamEntity>(
                                                                                            i =>
                                                                                                 i.RealEducationId ==
                                                                                                 educationRealId
                                                                                                    && i.ExamCode == ExamId, 0
                                                                                         );
            String rez = "";
            if (list.Count > 0)
            {
                // This builds a comma-separated ExamID string, e.g. ExamIDs 5, 7 and 9 give
                // "5,7,9". An empty result leaves the string empty, and ExamRealTotalScoring and
                // SetSelectedExamScores react to that empty value.
                rez = list.First().ExamID.ToString();
                // The first value is already written without a leading comma, so it is removed
                // before the loop appends the rest with separators. This changes only the local
                // list.
                list.RemoveAt(0);
                foreach (var item in list)
                {
                    rez = rez + "," + item.ExamID;
                }
            }
            ViewBag.ParticipantCodeList = rez;
            var model = new EmployeeExamEntity();

            model.ExamCode = ExamId;
            model.Exam = BaseDAO.Get<ExamDefinitionEntity>(ExamId);
            // The real education is looked up by the string form of its id, as in the other
            // actions.
            model.ExamDate = BaseDAO.Get<EducationRealEntity>(educationRealId.ToString()).RealEndDate;
            return View("ExamRealTotalScoring", model);
        }
        #endregion

        #region ExamRealTotalScoring
        /// <summary>
        /// Seçilen sınav katılımcılarının puan girişlerini yapar.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="educationRealId">The education real id.</param>
        /// <param name="ExamId">The exam id.</param>
        /// <returns>ActionResult.</returns>
        public ActionResult ExamRealTotalScoring(
                                                    string list, 
                                                    int educationRealId,
                                                    string ExamId
                                                )
        {
            ViewBag.ParticipantCodeList = list;
            var model = new EmployeeExamEntity();

            model.ExamCode = ExamId;
            model.Exam = BaseDAO.Get<ExamDefinitionEntity>(ExamId);
            model.ExamDate = BaseDAO.Get<EducationRealEntity>(educationRealId.ToString()).RealEndDate;

            // A null or empty list records a model error but the view is still rendered, so the
            // message appears on the scoring form.
            if (list == "" || list == null)
            {
                ModelState.AddModelError("list", string.Format(LangEducation.EduReal_EmplPle.Translate()));
            }
            
            return View(model);
        }
        #endregion

        #region SetSelectedExamScores
        /// <summary>
        /// Sınav katılımcı listesindeki toplu sınav girişi işlemlerini seçilen
        /// listenin kodlarını bulup elemanları sınava girmiş sayıp puan bilgisini veri 
        /// tabanına atıyor.
        /// </summary>
        /// <param name="list">Sınav seçim listesi.</param>
        /// <param name="model">The model.</param>
        /// <returns>ActionResult.</returns>
        [HttpPost]
        public ActionResult SetSelectedExamScores(
                                                    string list, 
                                                    EmployeeExamEntity model
                                                 )
        {
            // A null list updates nothing but still returns the completion script, so the client
            // treats it as finished.
            if (list != null)
            {
                // Splitting keeps empty entries for doubled or trailing commas, e.g. "5,,7," gives
                // "5", "", "7", "". The check below skips those empties.
                String[] arr = list.Split(new char[] {','});
                foreach (string item in arr)
                {
                    if (item != "")
                    {
                        // A non-numeric entry makes Convert.ToInt32 throw FormatException, and
                        // entries after it are not processed.
                        int Id = Convert.ToInt32(item);
                        EmployeeExamEntity emplExam = BaseDAO.Get<EmployeeExamEntity>(Id);
                        // Every listed participant receives the same score from the posted model.
                        // No other field of the model is copied.
                        emplExam.Score = model.Score;
                        BaseDAO.Update(emplExam);
                    }
                }
            }
            return this.JavaScript("ExamParticipantTransactionCompleted();");
        }
        #endregion
    }
}
