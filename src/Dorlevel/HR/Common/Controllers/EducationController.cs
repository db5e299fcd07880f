using System;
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
    public class EducationController : CodeNameBaseController<EducationDefinitionEntity>
    { 
        #region Methods

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.EducationPageTitle);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            this.MenuItemId = Convert.ToInt32(((short)MenuIdEnum.Common).ToString() + 43.ToString()); // Eğitim Tanımı
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Education";
        }

        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get
            {
                return CodeNameSortingColumn.Code;
            }
        }

        protected override string LookUpGridName
        {
            get
            {
                return "EducationGridLookUp";
            }
        }
        #endregion

        public override ActionResult Add(EducationDefinitionEntity entity)
        {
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
            EducationDefinitionEntity entity = BaseDAO.Get<EducationDefinitionEntity>(code);
            if (entity.EntityId == -1)
                entity.AsGeneral = YesNoEnum.Yes;
            else
                entity.AsGeneral = YesNoEnum.No;
            return View(entity);
        }

        public override ActionResult Edit(string code, EducationDefinitionEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                if (entity.AsGeneral == YesNoEnum.Yes)
                    entity.EntityId = -1;
                else
                    entity.EntityId = LogonDetail.Current.CompanyId;

                var result = base.Edit(code, entity);
                persister.Commit();
                return result;
            }
        }
    }
}
