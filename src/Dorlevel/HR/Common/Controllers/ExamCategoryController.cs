using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Interfaces.Education;
using Dorlevel.HR.Common.Helpers;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Common.Controllers
{
    public class ExamCategoryController : CodeNameBaseController<ExamCategoryEntity>
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.ExamCategoryEn); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The menu id is the digits of both enum values placed side by side, so 3 and 17 give
            // 317.
            MenuItemId = Convert.ToInt32(((int)HRMenu.CommonDefinition).ToString() + ((int)MenuItem.ExamType).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/ExamCategory";
        }

        protected override string LookUpGridName
        {
            get { return "ExamCategoryGridLookUp"; }
        }


        public override ActionResult Add(ExamCategoryEntity entity)
        {
            // A blank or whitespace code returns the form with an error and never opens a
            // transaction or calls base.Add. This Add has no special-character check.
            if (!string.IsNullOrWhiteSpace(entity.Code))
            {
                using (var tran = new Framework.Persister.NPersister())
                {
                    // Choosing general stores EntityId -1, and Edit converts that back to
                    // AsGeneral Yes.
                    if (entity.AsGeneral == YesNoEnum.Yes)
                    {
                        entity.EntityId = -1;
                        entity.NoAutoEntityId = true;
                    }

                    var result = base.Add(entity);
                    tran.Commit();
                    return result;
                }
            }
            else
            {
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.InvalidCodeValidation));
                return View(entity);
            }
        }

        public override ActionResult Edit(string code)
        {
            var entity = BaseDAO.Get<ExamCategoryEntity>(code);

            // Only -1 is treated as general. Any other EntityId becomes No.
            if (entity.EntityId == -1)
                entity.AsGeneral = YesNoEnum.Yes;
            else
                entity.AsGeneral = YesNoEnum.No;
            return View(entity);
        }

        public override ActionResult Edit(string code, ExamCategoryEntity entity)
        {
            using (var tran = new Framework.Persister.NPersister())
            {
                // No replaces the stored id with the current company's, so a general category
                // becomes company-owned on save.
                if (entity.AsGeneral == YesNoEnum.Yes)
                {
                    entity.EntityId = -1;                    
                }
                else
                {
                    entity.EntityId = LogonDetail.Current.CompanyId;                    
                }

                var result = base.Edit(code, entity);

                tran.Commit();
                return result;
            }
        }
    }
}
