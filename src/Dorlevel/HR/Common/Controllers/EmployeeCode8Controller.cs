using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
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
    public class EmployeeCode8Controller : CodeNameBaseController<EmployeeCode8Entity>
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.EmployeeCodeIn8); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The menu id is the two enum values joined as digits, not summed, so 3 and 15 give
            // 315. Convert.ToInt32 throws if the result exceeds the int range.
            MenuItemId = Convert.ToInt32(((int) HRMenu.CommonDefinition).ToString() + ((int) MenuItem.Employee8).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/EmployeeCode8";
        }

        protected override string LookUpGridName
        {
            get { return "EmployeeCode8GridLookUp"; }
        }

        public override ActionResult Add(string code)
        {
            return View(new EmployeeCode8Entity());
        }

        public override ActionResult Add(EmployeeCode8Entity entity)
        {
            using (var tran = new Framework.Persister.NPersister())
            {
                // General records are stored with EntityId -1, the value Edit maps back to
                // AsGeneral Yes. Only this path sets NoAutoEntityId.
                if (entity.AsGeneral == YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                    entity.NoAutoEntityId = true;
                }

                if (!string.IsNullOrWhiteSpace(entity.Code))
                {
                    if (RegExHelper.CheckSpecialCharacters(entity.Code))
                    {
                        // Dropping earlier Code errors first leaves the special-character message
                        // as the only one shown for the field.
                        ModelState.Remove("Code");
                        ModelState.AddModelError("Code",
                            NLanguageResource.Translate(LangHRCommon.SpecialCharacterValidation));
                        return View(entity);
                    }
                }
                else
                {
                    // Execution continues past this error, and base.Add is still called.
                    ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.InvalidCodeValidation));
                }

                var result = base.Add(entity);
                // If the special-character check returned above or base.Add threw, the using block
                // ends without Commit.
                tran.Commit();
                return result;
            }
        }

        public override ActionResult Edit(string code)
        {
            var entity = BaseDAO.Get<EmployeeCode8Entity>(code);

            // EntityId -1 is read as general. Every other id is shown as belonging to a company.
            if (entity.EntityId == -1)
                entity.AsGeneral = YesNoEnum.Yes;
            else
                entity.AsGeneral = YesNoEnum.No;
            return View(entity);
        }

        public override ActionResult Edit(string code, EmployeeCode8Entity entity)
        {
            using (var tran = new Framework.Persister.NPersister())
            {
                // On save, No writes the current company's id, so the record leaves the general
                // pool.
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
