/*
 * Handles the create, edit, delete and list screens for constraint section records, which tie a
 * constraint to organization codes (main region, sub region, department, unit, position, section).
 * Posted add and edit models must carry at least one of those six codes. A "general" record is
 * stored with EntityId -1, and Edit reads that -1 back as AsGeneral = Yes. Each successful post
 * returns a script call to TransactionCompleted with "ConstraintSectionList", the same name used
 * for the paged grid data. A keyword lookup returns at most 10 constraint definitions as JSON.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.LogSolution;
using Dorlevel.Framework.Web.Authorization;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Business.Action;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Lib;
using Dorlevel.Reporting.Engine;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.DataAccess.CustomEntities;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Business.Organization;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public class ConstraintSectionController : NHrController
    {

        #region Overriden members

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/ConstraintSection");
            // The two numbers are joined as strings, not added: "403" + "4" gives 4034, the same
            // 403/4 pair passed to the authorization attributes below.
            this.MenuItemId = Convert.ToInt32(403.ToString() + 4.ToString());
        }

        #endregion Overriden members

        #region Instant UI-Events methods

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangSafetyAndHealth.ConstraintSectionController_12040); }
        }

        public ActionResult Add(string id)
        {
            ModelState.Clear();
            // Convert.ToInt32 turns a null id into 0 and throws FormatException on non-numeric
            // text.
            return View(new ConstraintSectionEntity { ConstraintSectionId = Convert.ToInt32(id) });
        }

        [NActionAuthorizeAttribute(403, 4, OperationType.Create)]
        [HttpPost]
        public ActionResult Add(ConstraintSectionEntity model)
        {

            // All six codes null means the record points at no organization level, so the form is
            // shown again with an error formatted with ConstraintSectionId.
            if (model.MainRegionCode == null && model.SubRegionCode == null && model.DepartmentCode == null && model.UnitCode == null && model.PositionCode == null && model.SectionCode == null)
            {
                ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangSafetyAndHealth.ConstraintSectionController_12042), model.ConstraintSectionId));
                return View(model);
            }

            // This database check runs before ModelState.IsValid is consulted, so a failing record
            // returns here even when binding also produced errors.
            if (ConstraintSectionDAO.IsValidRecord(model) == false)
            {
                ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangSafetyAndHealth.ConstraintSectionController_12043), model.ConstraintSectionId));
                return View(model);
            }

            if (ModelState.IsValid)
            {
                // A general record may only use codes whose organization item has EntityId -1.
                // Null codes are skipped, and the || chain stops at the first code that resolves
                // to a non-general item, which rejects the save.
                if (model.AsGeneral == YesNoEnum.Yes)
                {
                    if ((model.MainRegionCode != null && new OrganizationItemBusiness().GetMainRegionByCode(model.MainRegionCode).EntityId != -1)
                        || (model.SubRegionCode != null && new OrganizationItemBusiness().GetSubRegionByCode(model.SubRegionCode).EntityId != -1)
                        || ((model.SectionCode != null && new OrganizationItemBusiness().GetOrgSectionByCode(model.SectionCode).EntityId != -1))
                        || (model.DepartmentCode != null && new OrganizationItemBusiness().GetOrgDepartmentByCode(model.DepartmentCode).EntityId != -1)
                        || (model.UnitCode != null && new OrganizationItemBusiness().GetOrgUnitByCode(model.UnitCode).EntityId != -1)
                        || (model.PositionCode != null && new OrganizationItemBusiness().GetPositionByCode(model.PositionCode).EntityId != -1))
                    {
                        ModelState.AddModelError("MainRegionCode", string.Format(NLanguageResource.Translate(LangSafetyAndHealth.ConstraintSection_Validate_Error), model.ConstraintSectionId));
                        return View(model);
                    }
                }

                if (model.AsGeneral == YesNoEnum.Yes)
                {
                    // EntityId -1 is the marker that Edit later reads back as AsGeneral = Yes, and
                    // NoAutoEntityId is set together with it.
                    model.EntityId = -1;
                    model.NoAutoEntityId = true;
                }

                BaseDAO.Save(model);

                AddSuccessNotification();
                // The client receives the script TransactionCompleted('ConstraintSectionList');
                // rather than a view.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ConstraintSectionList"));
            }

            return View(model);

        }

        public ActionResult Edit(int id)
        {
            ConstraintSectionEntity entity = BaseDAO.Get<ConstraintSectionEntity>(id);
            // This maps the stored marker back to the form's choice: EntityId -1 becomes Yes, and
            // any other value becomes No.
            if (entity.EntityId==-1)
            {
                entity.AsGeneral = YesNoEnum.Yes;
            }
            else
            {
                entity.AsGeneral = YesNoEnum.No;
            }
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorizeAttribute(403, 4, OperationType.Update)]
        public ActionResult Edit(ConstraintSectionEntity model)
        {

            // Edit repeats only the empty-code guard. It runs neither IsValidRecord nor the
            // general organization-item check that Add runs.
            if (model.MainRegionCode == null && model.SubRegionCode == null && model.DepartmentCode == null && model.UnitCode == null && model.PositionCode == null && model.SectionCode == null)
            {
                ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangSafetyAndHealth.ConstraintSectionController_12042), model.ConstraintSectionId));
                return View(model);
            }

            if (ModelState.IsValid)
            {
                // Here EntityId is always set explicitly: -1 for a general record, and otherwise
                // the company of the current logon, so an edit can move a record between general
                // and company-specific.
                if (model.AsGeneral == YesNoEnum.Yes)
                    model.EntityId = -1;
                else
                    model.EntityId = LogonDetail.Current.CompanyId;

                BaseDAO.Update(model);

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ConstraintSectionList"));
            }
            return View(model);

        }

        public ActionResult Delete(int id)
        {
            // The confirmation view gets only the id; nothing is loaded until the post.
            return View(new ConstraintSectionEntity { ConstraintSectionId = id });
        }

        [HttpPost]
        [NActionAuthorizeAttribute(403, 4, OperationType.Delete)]
        public ActionResult Delete(string id)
        {
            // The record is reloaded by id before deletion, so only the id from the post is used.
            var model = BaseDAO.Get<ConstraintSectionEntity>(Convert.ToInt32(id));

            BaseDAO.Delete(model);

            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "ConstraintSectionList"));
        }

        #endregion Instant UI-Events methods

        [NActionAuthorizeAttribute(403, 4)]
        public ActionResult ListConstraintSection(string id)
        {
            // The id is passed to the view through ViewBag.
            ViewBag.ConstraintSectionId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetConstraintSectionList(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptorObj = null;
            // Sorting from the grid is used when present. Otherwise it defaults to ConstraintCode
            // descending, so the list has a fixed order on first load.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptorObj = command.SortDescriptors;
            }
            else
            {
                sortDescriptorObj = new List<SortDescriptor>() { new SortDescriptor() { Member = "ConstraintCode", SortDirection = ListSortDirection.Descending } };
            }
            // Filters, page number and page size come from the grid command and are applied in the
            // query. The resulting page is wrapped under "ConstraintSectionList", the name the
            // post actions pass to TransactionCompleted.
            Dorlevel.Framework.Core.DataAccess.Result.PageOf<EmployeeConstraintSectionEntity> page = CommonDAO.GetEntitiesByFilterAlias<EmployeeConstraintSectionEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptorObj);
            return GridViewModel(new NGridData<EmployeeConstraintSectionEntity>("ConstraintSectionList", page));
        }

        public ActionResult GetConstraintSection(string text)
        {
            // The pageSize of 10 caps the lookup results for any keyword.
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<ConstraintDefinitionEntity>(text, pageSize: 10));
        }

    }
}
