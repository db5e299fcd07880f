using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.UI;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using System;
using System.ComponentModel;
using System.Web.Mvc;
using System.Collections.Generic;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Education.Controllers
{
    public class ExamController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.Exams); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            ViewBag.SearchUrl = Url.Action("Search", "../Education/Exam");

            // Concatenates the decimal digits of the two ids, not their sum: module 3 and
            // submodule 12 give "3" + "12", which is 312. The joined digits must fit in an int, or
            // Convert.ToInt32 throws.
            MenuItemId = Convert.ToInt32(((short)HrModules.PersonnelManage).ToString() + ((short)YonetimFormSubModuleTree.Sinavlar).ToString());
        }

        public ActionResult Add()
        {
            var entity = new ExamDefinitionEntity();

            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize((short)HrModules.PersonnelManage, (short)YonetimFormSubModuleTree.Sinavlar, OperationType.Insert)]
        public ActionResult Add(ExamDefinitionEntity model)
        {
            ///VERIL ADD EDERKEN ViewBag.CurrencyTypes ALANI NULL DÖNDÜĞÜ IÇIN EKLEDIM
            if (HRWebConfiguration.IsPayrollOn)
            {
                // The view's currency dropdown needs this list again whenever the form is
                // re-rendered after a failed post.
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            //Desktop tarafıyla uyumlu çalışması için yapıldı. Desktopta veritabanına kayıt atarken CurrencyTypeEnum fielda atmadan, CurrencyTypeId alanına kayıt atıyor. Dolayısıyla
            //kayıtları görebilmek adına bunu yaptım.
            if (!HRWebConfiguration.IsPayrollOn)
            {
                if (model.CurrencyEnum != null)
                {
                    int currencyType = (int)model.CurrencyEnum;
                    // The byte cast keeps only the low 8 bits, so enum values must stay within
                    // 0–255. For example, 300 would be stored as 44.
                    model.CurrencyTypeId = (byte)currencyType;
                }
                else
                {
                    // A missing currency is stored as 0. Edit reads a null id back as enum value
                    // 0, so both cases reopen as the same currency.
                    model.CurrencyTypeId = (byte)0;
                }
            }

            if (model.Category == null)
            {
                model.CategoryCode = null;
            }
            else if (model.Category.Code == null)
            {
                model.Category = null;
                model.CategoryCode = null;
            }
            else if (model.Category != null)
            {
                model.CategoryCode = model.Category.Code;
            }
            if (model.AsGeneral == YesNoEnum.Yes)
            {
                // -1 is the marker for a general exam. Edit GET rebuilds AsGeneral from this exact
                // value, so the two must change together.
                model.EntityId = -1;
                model.NoAutoEntityId = true;
            }

            if (ModelState.IsValid)
            {
                //sinav maximum skoru 0 olamaz
                if ((model.ExamMaxScore == 0) || (model.ExamMaxScore == null))
                {
                    // The field's entry is removed first so that this message is the only error
                    // the re-rendered form shows for ExamMaxScore.
                    ModelState.Remove("ExamMaxScore");
                    ModelState.AddModelError("ExamMaxScore", String.Format(NLanguageResource.Translate(LangEducation.ErrorMessageForExamMaxScore), model.ExamMaxScore));
                    return View(model);
                }

                BaseDAO.Save(model);
                AddSuccessNotification();
                // Redirecting after the save keeps a browser refresh from posting the form again.
                return Redirect(Url.Action("Edit", "../Education/Exam", new { code = model.Code }));
            }
            else
            {
                return View(new ExamDefinitionEntity());
            }
        }

        public ActionResult Edit(string code)
        {
            ViewBag.Code = code;

            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            // A request without a code has nothing to edit and is sent to the Add form.
            if (!string.IsNullOrEmpty(code))
            {
                var entity = BaseDAO.Get<ExamDefinitionEntity>(code);
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    if (entity.CurrencyTypeId != null)
                    {
                        int currencyTypeId = (int)entity.CurrencyTypeId;
                        // Enum.GetName returns null when no CurrencyTypeEnum member has this
                        // value, and Enum.Parse then throws. So a stored CurrencyTypeId must match
                        // a defined member.
                        string type = Enum.GetName(typeof(CurrencyTypeEnum), currencyTypeId);
                        entity.CurrencyEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), type);
                    }
                    else
                    {
                        entity.CurrencyEnum = (CurrencyTypeEnum)0;
                    }
                }
                // Mirrors the -1 marker written by the POST actions back into the form's AsGeneral
                // choice.
                if (entity.EntityId == -1)
                {
                    entity.AsGeneral = YesNoEnum.Yes;
                    entity.NoAutoEntityId = true;
                }
                else
                {
                    entity.AsGeneral = YesNoEnum.No;
                }
                return View(entity);
            }

            return Redirect(Url.Action("Add", "../Education/Exam"));
        }

        [NActionAuthorize((short)HrModules.PersonnelManage, (short)YonetimFormSubModuleTree.Sinavlar, OperationType.Update)]
        [HttpPost]
        public ActionResult Edit(string code, ExamDefinitionEntity entity, FormCollection collection)
        {
            //Desktop tarafıyla uyumlu çalışması için yapıldı. Desktopta veritabanına kayıt atarken CurrencyTypeEnum fielda atmadan, CurrencyTypeId alanına kayıt atıyor. Dolayısıyla
            //kayıtları görebilmek adına bunu yaptım.
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                if (entity.CurrencyEnum != null)
                {
                    int currencyType = (int)entity.CurrencyEnum;
                    entity.CurrencyTypeId = (byte)currencyType;
                }
                else
                {
                    entity.CurrencyTypeId = (byte)0;
                }
            }
            if (entity.Category == null)
            {
                entity.CategoryCode = null;
            }
            else if (entity.Category.Code == null)
            {
                entity.Category = null;
                entity.CategoryCode = null;
            }
            else if (entity.Category != null)
            {
                entity.CategoryCode = entity.Category.Code;
            }

            if (entity.AsGeneral == YesNoEnum.Yes)
            {
                entity.EntityId = -1;
            }
            else
            {
                // A non-general exam is reassigned to the current user's company on every update.
                entity.EntityId = LogonDetail.Current.CompanyId;
            }

            if (ModelState.IsValid)
            {
                //sinav maximum skoru 0 olamaz
                if ((entity.ExamMaxScore == 0) || (entity.ExamMaxScore == null))
                {
                    ModelState.Remove("ExamMaxScore");
                    ModelState.AddModelError("ExamMaxScore", String.Format(NLanguageResource.Translate(LangEducation.ErrorMessageForExamMaxScore), entity.ExamMaxScore));
                    return View(entity);
                }

                BaseDAO.Update(entity);
                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Education/Exam", new { code = entity.Code }));
            }

            return View(entity);
        }

        public ActionResult Search(string keyword, SearchCommand command)
        {
            PageOf<ExamDefinitionEntity> entities = ExamDAO.Search(keyword, command.Page, command.PageSize);
            return View(entities);
        }

        public ActionResult GetMaxCodeStartingWith(string start)
        {
            // Returns, as JSON, the largest Code beginning with the given prefix. GET is allowed
            // so it can be fetched with a plain request.
            return Json(BaseDAO.GetMaxThatStartsWith<ExamDefinitionEntity>(m => m.Code, start, null), JsonRequestBehavior.AllowGet);
        }

        public ActionResult ExamExists(string code)
        {
            // Reports whether any exam already uses this code.
            bool exists = BaseDAO.Count<ExamDefinitionEntity>(m => m.Code == code) > 0;
            return Json(exists, JsonRequestBehavior.AllowGet);
        }

        [NActionAuthorize((short)HrModules.PersonnelManage, (short)YonetimFormSubModuleTree.Sinavlar, OperationType.Select)]
        public ActionResult ListExams()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetExamList(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;

            // When the grid sends no sort order, it falls back to Name, descending.
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member = "Name",
                        SortDirection = ListSortDirection.Descending
                    }
                };
            }

            PageOf<ExamDefinitionEntity> entities = CommonDAO.GetEntitiesByFilterAlias<ExamDefinitionEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            // "ExamList" must match the grid name that Delete passes to TransactionCompleted.
            return GridViewModel(new NGridData<ExamDefinitionEntity>("ExamList", entities));
        }

        public ActionResult Delete(string code)
        {
            var entity = BaseDAO.Get<ExamDefinitionEntity>(code);
            return View(entity);
        }

        [NActionAuthorize((short)HrModules.PersonnelManage, (short)YonetimFormSubModuleTree.Sinavlar, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(string code, FormCollection collection)
        {
            var entity = BaseDAO.Get<ExamDefinitionEntity>(code);
            try
            {
                BaseDAO.Delete(entity);
            }
            catch (Exception ex)
            {
                // Uses the message two levels down when that inner exception exists, and otherwise
                // the outer message.
                string detail = (ex.InnerException != null && ex.InnerException.InnerException != null) ? ex.InnerException.InnerException.Message : ex.Message;
                ModelState.AddModelError("", NLanguageResource.Translate(LangEducation.AnErrorOccurredWhileDeleting) + ": <br />" + detail);
                return View(entity);
            }

            AddSuccessNotification();

            // On success, returns script rather than a view. The page's TransactionCompleted is
            // called with the grid name.
            return JavaScript(String.Format("TransactionCompleted('{0}');", "ExamList"));

        }
    }
}
