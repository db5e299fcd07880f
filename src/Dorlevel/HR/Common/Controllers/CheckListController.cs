#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Telerik.Web.Mvc.Infrastructure.Implementation;
using Dorlevel.Framework.Core.NLog;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Lib;

#endregion

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Maintains check lists. A record with EntityId -1 is general; any other EntityId ties it to
    /// one company.
    /// </summary>
    public class CheckListController : CodeNameBaseController<CheckListEntity>
    {

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.EmployeCheckList);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Joins the decimal digits of the two enum values and parses the result, e.g. 12 and 3
            // give 123, not 15.
            this.MenuItemId = Convert.ToInt32(((int)MenuItem.HRCardCheckList).ToString() + ((int)MenuSubItem.CheckList).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/CheckList";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "CheckListGridLookUp";
            }
        }


        protected override void AddFilterDescriptor(FilterDescriptorCollection filters, string keyword)
        {
            base.AddFilterDescriptor(filters, keyword);
            // Besides the base code/name filters, the keyword also matches any part of the item
            // type name.
            filters.Add(new Telerik.Web.Mvc.FilterDescriptor("ItemType.Name", Telerik.Web.Mvc.FilterOperator.Contains, keyword));
        }



        public virtual ActionResult EditCheckList(string code)
        {
            CheckListEntity entity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<CheckListEntity>(code);
            // AsGeneral is not read from storage; it is derived here from the -1 marker so the
            // form shows it.
            if (entity.EntityId == -1)
                entity.AsGeneral = YesNoEnum.Yes;
            else entity.AsGeneral = YesNoEnum.No;
            return View(entity);
        }

        
        [HttpPost]
        public ActionResult AddCheckList(CheckListEntity entity)
        {
            if (!ModelState.IsValid)
            {
                if (entity.DebitTemplate.Code == 0 && entity.DebitTemplate.Name == null)
                {
                    entity.DebitTemplate = null;
                }
                ModelState.Remove("DebitTemplate.Code");

            }
            if (entity.AsGeneral == YesNoEnum.Yes)
            {
                // General records are stored under the -1 marker and flagged NoAutoEntityId. When
                // AsGeneral is No, EntityId is left as posted.
                entity.EntityId = -1;
                entity.NoAutoEntityId = true; 
            }
                
            if (ModelState.IsValid)
            {
                // Uniqueness looks only at Code, across all records whatever their EntityId.
                if (BaseDAO.Count<CheckListEntity>(t => t.Code == entity.Code) > 0)
                    {
                        ModelState.Remove("Code");
                        ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(Resource.LangHRCommon.CodeIsInUsed),entity.Code));
                        // The Code error replaces any earlier one, and the field is emptied before
                        // the form is shown again.
                        entity.Code = string.Empty;
                        return View(entity);
                    }
                BaseDAO.Save(entity);
                AddSuccessNotification();
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            else
            {
                return View("Add", entity);
            }
        }

        [HttpPost]
        public ActionResult EditCheckList(string code, CheckListEntity entity)
        {
            if (!ModelState.IsValid)
            {
                if (entity.DebitTemplate.Code == 0 && entity.DebitTemplate.Name == null)
                {
                    entity.DebitTemplate = null;
                }
                ModelState.Remove("DebitTemplate.Code");
            }

           // Unlike Add, Edit always sets EntityId, so a record that stops being general moves to
           // the logged-on user's company.
           if(entity.AsGeneral== YesNoEnum.Yes)
            entity.EntityId = -1;
            else  entity.EntityId = (Dorlevel.HR.Lib.LogonDetail.Current).CompanyId;

            // Keeps the code from the route so the form can show it again.
            ViewBag.Code = code;
            if (this.ModelState.IsValid)
            {
                BaseDAO.Update(entity);
                                
                AddSuccessNotification();
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            else
            {
                return View("Edit", entity);
            }
        }

    }
}
