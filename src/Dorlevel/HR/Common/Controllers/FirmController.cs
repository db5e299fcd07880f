using System;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;




namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Firm definitions can be shared by all companies (EntityId -1) or belong to one.
    /// </summary>
    public class FirmController : CodeNameBaseController<FirmEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.PageTitle);
            }
        }

        #region -- Overrides --

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // The menu id is built by joining digits, not by adding numbers. For example, values 3
            // and 12 give 312.
            MenuItemId = Convert.ToInt32(((int)MenuEnum.SystemDefinitions).ToString() + ((int)MenuOption.Firm).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Firm";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "FirmGridLookUp";
            }
        }


        public override ActionResult Add(FirmEntity entity)
        {
            // A blank code is rejected before any persister is opened.
            if (!string.IsNullOrWhiteSpace(entity.Code))
            {                
                // base.Add runs inside this persister, and Commit follows whatever result it
                // returns. An exception leaves the block without committing.
                using (NPersister persister = new NPersister())
                {
                    // A general firm is stored with EntityId -1. NoAutoEntityId is set only on
                    // this path.
                    if (entity.AsGeneral != null && entity.AsGeneral == YesNoEnum.Yes)
                    {
                        entity.EntityId = -1;
                        entity.NoAutoEntityId = true;
                    }
                    ActionResult result = base.Add(entity);
                    persister.Commit();
                    return result; 
                }
            }
            else
            {
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.NCarriesErrorNotEmpty));
                return View(entity);
            }
        }

        public override ActionResult Edit(string code)
        {
            FirmEntity entity = BaseDAO.Get<FirmEntity>(code);
            // AsGeneral is not stored directly. It is derived here from EntityId -1.
            if (entity.EntityId == -1)
            {
                entity.AsGeneral = YesNoEnum.Yes;
            }
            else
            {
                entity.AsGeneral = YesNoEnum.No;
            }

            return View(entity);
        }

        public override ActionResult Edit(string code, FirmEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                // Without AsGeneral Yes, the firm is reassigned to the logged-on company.
                // NoAutoEntityId is not set on edit.
                if (entity.AsGeneral != null && entity.AsGeneral == YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                }
                else
                {
                    entity.EntityId = LogonDetail.Current.CompanyId;
                }
                ActionResult result = base.Edit(code, entity);
                persister.Commit();
                return result; 
            }
            
        }
        #endregion
    }
}
