#region Using Directives

using System;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Telerik.Web.Mvc.Infrastructure.Implementation;
using Dorlevel.HR.Lib;

#endregion

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Maintains check list types. It uses the same -1 general marker as check lists.
    /// </summary>
    public class CheckListTypeController : CodeNameBaseController<CheckListTypeEntity>
    {

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.EmployeCheckListType);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Joins the decimal digits of both enum values, e.g. 12 and 4 give 124.
            this.MenuItemId = Convert.ToInt32(((int)MenuItem.HRCardCheckList).ToString() + ((int)MenuSubItem.CheckListType).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/CheckListType";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "CheckListTypeGridLookUp";
            }
        }

        /// <summary>
        /// Adds no filter of its own; the keyword goes only through the base filters.
        /// </summary>
        protected override void AddFilterDescriptor(FilterDescriptorCollection filters, string keyword)
        {
            base.AddFilterDescriptor(filters, keyword);
        }

        public override ActionResult Add(CheckListTypeEntity entity)
        {
            // EntityId must be set before base.Add saves. Commit runs whatever base.Add returns,
            // and an exception skips it.
            using (NPersister persister = new NPersister())
            {
                if (entity.AsGeneral == YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                    entity.NoAutoEntityId = true; 
                }
                ActionResult result = base.Add(entity);
                persister.Commit();
                return result;
            }
        }

        public override ActionResult Edit(string code)
        {
            CheckListTypeEntity entity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<CheckListTypeEntity>(code);
            // AsGeneral is derived from the -1 marker for display; it is not stored.
            if (entity.EntityId == -1)
                entity.AsGeneral = YesNoEnum.Yes;
            else entity.AsGeneral = YesNoEnum.No;
            return View(entity);
        }

        public override ActionResult Edit(string code, CheckListTypeEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                // A record that is not general always gets the current logon's company, whatever
                // EntityId was posted.
                if (entity.AsGeneral == YesNoEnum.Yes)
                    entity.EntityId = -1;
                else entity.EntityId = (Dorlevel.HR.Lib.LogonDetail.Current).CompanyId;
                var result = base.Edit(code, entity);
                persister.Commit();
                return result;
            }
        }        
    }
}
