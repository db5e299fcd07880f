using System;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.SafetyAndHealth;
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
    /// Root cause definitions can be shared by all companies (EntityId -1) or owned by one company.
    /// </summary>
    public class RootCausesController : CodeNameBaseController<RootCausesEntity>
    {
        #region -- Properties --


        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangSafetyAndHealth.RootCausesTitle);
            }
        }

        #endregion

        #region -- Overrides --

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // Digits are joined, not added. For example, 3 joined with 7 gives 37, not 10.
            MenuItemId = Convert.ToInt32(((int)MenuEnum.SystemDefinitions).ToString() + ((int)MenuOption.RootCauses).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/RootCauses";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "RootCausesGridLookUp";
            }
        }


        public override ActionResult Add(RootCausesEntity entity)
        {
            // Blank codes are stopped here with a "Code" error, so base.Add never sees them.
            if (!string.IsNullOrWhiteSpace(entity.Code))
            {
                // base.Add runs inside this persister and is committed after it returns. An
                // exception skips the commit.
                using (NPersister persister = new NPersister())
                {
                    // A null or No AsGeneral leaves EntityId to the normal path. Yes forces -1 and
                    // sets NoAutoEntityId.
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
            RootCausesEntity entity = BaseDAO.Get<RootCausesEntity>(code);
            
            // EntityId -1 is shown as AsGeneral Yes and anything else as No.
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

        public override ActionResult Edit(string code, RootCausesEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                // A No or missing AsGeneral assigns the current company's id, so an edit can
                // narrow a shared root cause to one company.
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
