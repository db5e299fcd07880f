using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.ViewData;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.Common.Helpers;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Common.Controllers
{
    public class EmployeeCodeGroupController : CodeNameBaseController<EmployeeCodeGroupEntity>
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.EmployeeCodeGroupEn); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The two enum values are concatenated as text and then parsed. For example, 3 and 16
            // give 316, not 19. A result beyond the int range makes Convert.ToInt32 throw.
            MenuItemId = Convert.ToInt32(((int) HRMenu.CommonDefinition).ToString() + ((int) MenuItem.EmployeegroupDef).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/EmployeeCodeGroup";
        }

        protected override string LookUpGridName
        {
            get { return "EmployeeCodeGroupGridLookUp"; }
        }

        public override ActionResult Add(string code)
        {
            return View(new EmployeeCodeGroupEntity());
        }

        public override ActionResult Add(EmployeeCodeGroupEntity entity)
        {
            using (var tran = new Framework.Persister.NPersister())
            {
                // EntityId -1 marks a group shared as general, and Edit turns it back into
                // AsGeneral Yes. NoAutoEntityId is set together with it.
                if (entity.AsGeneral == YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                    entity.NoAutoEntityId = true;
                }

                if (!string.IsNullOrWhiteSpace(entity.Code))
                {
                    if (RegExHelper.CheckSpecialCharacters(entity.Code))
                    {
                        // Removing the Code entry discards binding errors already recorded for it,
                        // leaving only the special-character error.
                        ModelState.Remove("Code");
                        ModelState.AddModelError("Code",
                            NLanguageResource.Translate(LangHRCommon.SpecialCharacterValidation));
                        return View(entity);
                    }
                }
                else
                {
                    // A blank or whitespace code only records an error. The method does not
                    // return, and base.Add runs next.
                    ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.InvalidCodeValidation));
                }

                var result = base.Add(entity);
                // Commit happens only after base.Add returns normally, never on the early return
                // above.
                tran.Commit();
                return result;
            }
        }

        public override ActionResult Edit(string code)
        {
            var entity = BaseDAO.Get<EmployeeCodeGroupEntity>(code);

            // Only an EntityId of -1 counts as general.
            if (entity.EntityId == -1)
                entity.AsGeneral = YesNoEnum.Yes;
            else
                entity.AsGeneral = YesNoEnum.No;
            return View(entity);
        }

        public override ActionResult Edit(string code, EmployeeCodeGroupEntity entity)
        {
            using (var tran = new Framework.Persister.NPersister())
            {
                // Saving with No ties the group to the logged-in company's id, replacing -1 or any
                // earlier company.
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
