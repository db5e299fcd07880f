using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

using Telerik.Web.Mvc;

using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web.Security.Controller;
using Dorlevel.HR.DataAccess.Base;
using Dorlevel.Framework.Core.UnitOfWorks;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.Catalog.Common;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.Document;
using Dorlevel.HR.Business.Document;
using Dorlevel.HR.Business;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Common;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Document groups reuse the id/name base controller and add an editor for the org item tied to
    /// a group.
    /// </summary>
    public class DocumentGroupController : IdNameBaseController<DocumentGroupAllEntity>
    {
        #region Methods

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.LangDocumentGroup_Title);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The two enum values are joined as decimal text and then parsed, so values 3 and 15
            // give 315, not 18. A negative part or a result over int range makes the parse throw.
            this.MenuItemId = Convert.ToInt32(((short)MenuIdEnum.Common).ToString() + ((short)MenuIdEnum.Employee).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/DocumentGroup";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "DocumentGroupGridLookUp";
            }
        }

        public ActionResult SetOrgItem(int documentGroupId)
        {
            using (DocumentGroupBusiness business = new DocumentGroupBusiness())
            {
                DocGroupOrgItemDTO dto = business.GetOrgItemByDocumentGroupId(documentGroupId);
                // A group with no org item yet gets an empty DTO carrying only the group id, so
                // the same view serves create and edit.
                if (dto == null)
                {
                    dto = new DocGroupOrgItemDTO();
                    dto.DocumentGroupId = documentGroupId;
                }
                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult SetOrgItem(DocGroupOrgItemDTO dto)
        {
            using (DocumentGroupBusiness business = new DocumentGroupBusiness())
            {
                business.SaveDocumentOrgItem(dto);
                AddSuccessNotification();
                // The reply is script that closes the popup window instead of a rendered page.
                return JavaScript("Dorlevel.Window.close();");
            }
        }
        #endregion
    }
}
