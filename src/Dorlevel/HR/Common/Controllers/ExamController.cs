/*
 * Handles exam definitions in the HR web app: listing through a lookup view, adding, editing and
 * deleting, with each action gated by NActionAuthorize for the Exam option and its operation type.
 * Add and Edit both post an ExamDefinitionEntity, make CategoryCode follow the chosen category,
 * map the AsGeneral flag onto EntityId, validate, and then save or update through BaseDAO. On
 * success they reply with a JavaScript call to TransactionCompleted carrying the lookup grid name
 * instead of a view. Delete passes straight to the base controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

using Telerik.Web.Mvc;

using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.Framework.Web.Security.Controller;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Catalog.Education;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Common;

namespace Dorlevel.HR.Common.Controllers
{
    public class ExamController : CodeNameBaseController<ExamDefinitionEntity>
    { 
        #region Methods

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.ExamPageTitle);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The menu id is built as text by appending "44" to the numeric value of
            // MenuIdEnum.Common and parsing the result, so a Common value of 3 would give "344"
            // and then 344.
            this.MenuItemId = Convert.ToInt32(((short)MenuIdEnum.Common).ToString() + 44.ToString()); // Sınav Tanımı
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Exam";
        }

        protected override string LookUpGridName
        {
            get
            {
                // This name is passed to TransactionCompleted after a successful Add or Edit.
                return "ExamGridLookUp";
            }
        }

        [NActionAuthorize((short)CommonOptions.Exam, 4, OperationType.List)]
        public override ActionResult List()
        {
            // List has no view logic of its own and returns whatever LookUp returns.
            return LookUp();
        }

        [NActionAuthorize((short)CommonOptions.Exam, 4, OperationType.List)]
        public override ActionResult LookUp()
        {
            return View();
        }

        #region Add Methods
        [NActionAuthorize((short)CommonOptions.Exam, 4, OperationType.Add)]
        public override ActionResult Add(ExamDefinitionEntity entity)
        {

            // Kategori Boş ise Code Null Olarak Set Edilmelidir!!!
            if (entity.Category == null)
                entity.CategoryCode = null;
            else if (entity.Category.Code == null)
            {
                // A category object that has no Code counts as no category, so both Category and
                // CategoryCode are cleared and cannot disagree.
                entity.Category = null;
                entity.CategoryCode = null;
            }
            else if (entity.Category != null)
                entity.CategoryCode = entity.Category.Code;

            if (entity.AsGeneral == YesNoEnum.Yes)
            {
                // An EntityId of -1 marks the exam as general, and the Edit GET action reads the
                // same value to set AsGeneral. When the exam is not general, Add leaves EntityId
                // as posted.
                entity.EntityId = -1;
                entity.NoAutoEntityId = true;
            }

            if (ModelState.IsValid)
            {
                // Codes must be unique across all exam definitions. On a clash, the error is
                // attached to Code and the code is blanked before the form is shown again.
                if (BaseDAO.Count<ExamDefinitionEntity>(t => t.Code == entity.Code) > 0)
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.CodeDuplicated), entity.Code));
                    entity.Code = string.Empty;
                    return View(entity);
                }

                // A missing or zero maximum score is rejected. Negative values pass this check.
                if (entity.ExamMaxScore == 0 || (!entity.ExamMaxScore.HasValue))
                {
                    ModelState.Remove("ExamMaxScore");
                    ModelState.AddModelError("ExamMaxScore", string.Format(NLanguageResource.Translate(LangEducation.ExamMaxScoreMustMouseBeGreaterThanValue), entity.ExamMaxScore));
                    return View(entity);
                }

                // Saving happens only after both the duplicate check and the score check succeed.
                BaseDAO.Save(entity);
                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            else
                return View("Add", entity);
        }
        #endregion

        #region Edit Methods

        [NActionAuthorize((short)CommonOptions.Exam, 4, OperationType.Edit)]
        public override ActionResult Edit(string code)
        {
            ExamDefinitionEntity entity = BaseDAO.Get<ExamDefinitionEntity>(code);

            // AsGeneral is not stored and is rebuilt from EntityId: -1 means Yes, and any other
            // value means No.
            if (entity.EntityId == -1)
                entity.AsGeneral = YesNoEnum.Yes;
            else
                entity.AsGeneral = YesNoEnum.No;



            return View(entity);
        }


        [NActionAuthorize((short)CommonOptions.Exam, 4, OperationType.Edit)]
        public override ActionResult Edit(string code, ExamDefinitionEntity entity)
        {
            // The route code is kept in ViewBag so the form can use it if it is shown again.
            ViewBag.Code = code;

            // Kategori Boş ise Code Null Olarak Set Edilmelidir!!!
            if (entity.Category == null)
                entity.CategoryCode = null;
            else if (entity.Category.Code == null)
            {
                entity.Category = null;
                entity.CategoryCode = null;
            }
            else if (entity.Category != null)
                entity.CategoryCode = entity.Category.Code;

            // Unlike Add, a non-general exam is tied to the current user's CompanyId, so changing
            // a general exam to non-general moves it to that company.
            if (entity.AsGeneral == YesNoEnum.Yes)
                entity.EntityId = -1;
            else
                entity.EntityId = LogonDetail.Current.CompanyId;
            if (ModelState.IsValid)
            {
                // Edit has no duplicate-code check and applies only the same max-score rule as
                // Add.
                if (entity.ExamMaxScore == 0 || (!entity.ExamMaxScore.HasValue))
                {
                    ModelState.Remove("ExamMaxScore");
                    ModelState.AddModelError("ExamMaxScore", string.Format(NLanguageResource.Translate(LangEducation.ExamMaxScoreMustMouseBeGreaterThanValue), entity.ExamMaxScore));
                    return View(entity);
                }
                BaseDAO.Update(entity);
                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            else
                return View(entity);
        }
        #endregion

        #region Delete Methods
        [NActionAuthorize((short)CommonOptions.Exam, 4, OperationType.Delete)]
        public override ActionResult Delete(string code)
        {
            // Delete reuses the base behaviour and only adds the Delete authorization.
            return base.Delete(code);
        }

        [HttpPost]
        [NActionAuthorize((short)CommonOptions.Exam, 4, OperationType.Delete)]
        public override ActionResult Delete(string code, FormCollection collection)
        {
            return base.Delete(code, collection);
        }
        #endregion
        #endregion
    }
}
