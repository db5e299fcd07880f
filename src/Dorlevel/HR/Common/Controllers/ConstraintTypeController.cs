using Dorlevel.Framework.Entity.Grid;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Catalogs.Virtuals;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Catalogs.Controllers;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class ConstraintTypeController: CodeNameBaseController<ConstraintDefinitionEntity>
    {
        public override string PageTitle { get { return Dorlevel.Framework.Resource.NLanguageResource.Translate(LangSafetyAndHealth._12005); } }
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The two numbers are joined as text, not added: "400" + "50" gives "40050", so
            // MenuItemId is 40050, not 450.
            this.MenuItemId = Convert.ToInt32(400.ToString() + 50.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/ConstraintType";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "ConstraintTypeGridLookUp";
            }
        }
        /// <summary>
        /// A general definition is stored with EntityId -1. The GET Edit action reads that value
        /// back to set AsGeneral.
        /// </summary>
        public override ActionResult Add(ConstraintDefinitionEntity entity)
        {
            using (NPersister persister = new NPersister())
            {

                if (entity.AsGeneral==YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                    entity.NoAutoEntityId = true;
                }
                
                // base.Add runs inside this persister's scope. The result is returned only after
                // Commit.
                ActionResult _ar = base.Add(entity);

                persister.Commit();
                return _ar;
            }
        }
        public  override ActionResult Edit(string code)
        {
            // AsGeneral is not read from storage here. It is derived from EntityId, where -1 means
            // general.
            ConstraintDefinitionEntity entity = BaseDAO.Get<ConstraintDefinitionEntity>(code);
            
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
        public override ActionResult Edit(string code, ConstraintDefinitionEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                if (entity.AsGeneral==YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                }
                else
                {
                    // A non-general definition belongs to the logged-on company. Clearing
                    // AsGeneral on edit moves it to the current company.
                    entity.EntityId = LogonDetail.Current.CompanyId;
                }
                ActionResult _ar = base.Edit(code,entity) ;
                persister.Commit();
                return _ar;
            }

        }
    }
}
